namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActionVerifyInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class ActionVerifyInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DefaultStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RequestStateIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public bool DefaultState {
            get {
                return this.DefaultStateField;
            }
            set {
                this.DefaultStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public System.Nullable<int> EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public System.Nullable<int> RequestStateID {
            get {
                return this.RequestStateIDField;
            }
            set {
                this.RequestStateIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginDetailInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class LoginDetailInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginLogoutInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class LoginLogoutInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginNewInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class LoginNewInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginRefreshInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class LoginRefreshInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsAllPublicInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class SettingsAllPublicInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserEditLoginInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class UserEditLoginInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LanguageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Language {
            get {
                return this.LanguageField;
            }
            set {
                this.LanguageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserEditPasswordInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class UserEditPasswordInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordNewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordOldField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string PasswordNew {
            get {
                return this.PasswordNewField;
            }
            set {
                this.PasswordNewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string PasswordOld {
            get {
                return this.PasswordOldField;
            }
            set {
                this.PasswordOldField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentDetailInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class DocumentDetailInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DocIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public int DocID {
            get {
                return this.DocIDField;
            }
            set {
                this.DocIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityDocumentAllInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityDocumentAllInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityDocumentNewInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityDocumentNewInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityDocumentDelInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityDocumentDelInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityLogAllInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityLogAllInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteAllInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityNoteAllInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteDelInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityNoteDelInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteDetailInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityNoteDetailInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NoteIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public int NoteID {
            get {
                return this.NoteIDField;
            }
            set {
                this.NoteIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteEditInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityNoteEditInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NoteIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public int EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int NoteID {
            get {
                return this.NoteIDField;
            }
            set {
                this.NoteIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteNewInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class EntityNoteNewInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int EntityID {
            get {
                return this.EntityIDField;
            }
            set {
                this.EntityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EntityType {
            get {
                return this.EntityTypeField;
            }
            set {
                this.EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestStateAllInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class RequestStateAllInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategoryAllProjectInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class CategoryAllProjectInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ProjectID {
            get {
                return this.ProjectIDField;
            }
            set {
                this.ProjectIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectUserAllInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class ProjectUserAllInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ProjectID {
            get {
                return this.ProjectIDField;
            }
            set {
                this.ProjectIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestDetailInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class RequestDetailInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReqIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ReqID {
            get {
                return this.ReqIDField;
            }
            set {
                this.ReqIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestEditInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class RequestEditInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CategoryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FixedVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HendlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime? PlannedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProblemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReqIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SeverityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SoldTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SourceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SprintField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public System.Nullable<int> CategoryID {
            get {
                return this.CategoryIDField;
            }
            set {
                this.CategoryIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string FixedVersion {
            get {
                return this.FixedVersionField;
            }
            set {
                this.FixedVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string Hendler {
            get {
                return this.HendlerField;
            }
            set {
                this.HendlerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public System.Nullable<System.DateTime> PlannedDate {
            get {
                return this.PlannedDateField;
            }
            set {
                this.PlannedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Problem {
            get {
                return this.ProblemField;
            }
            set {
                this.ProblemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public int ReqID {
            get {
                return this.ReqIDField;
            }
            set {
                this.ReqIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public System.Nullable<int> SeverityID {
            get {
                return this.SeverityIDField;
            }
            set {
                this.SeverityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public System.Nullable<int> SoldTime {
            get {
                return this.SoldTimeField;
            }
            set {
                this.SoldTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public int SourceID {
            get {
                return this.SourceIDField;
            }
            set {
                this.SourceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Sprint {
            get {
                return this.SprintField;
            }
            set {
                this.SprintField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestNewInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class RequestNewInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FixedVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PlannedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProblemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SeverityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SourceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public int CategoryID {
            get {
                return this.CategoryIDField;
            }
            set {
                this.CategoryIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string FixedVersion {
            get {
                return this.FixedVersionField;
            }
            set {
                this.FixedVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public System.DateTime PlannedDate {
            get {
                return this.PlannedDateField;
            }
            set {
                this.PlannedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Problem {
            get {
                return this.ProblemField;
            }
            set {
                this.ProblemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public int ProjectID {
            get {
                return this.ProjectIDField;
            }
            set {
                this.ProjectIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public int SeverityID {
            get {
                return this.SeverityIDField;
            }
            set {
                this.SeverityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public int SourceID {
            get {
                return this.SourceIDField;
            }
            set {
                this.SourceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeverityAllInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class SeverityAllInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceAllProjectInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class SourceAllProjectInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ProjectID {
            get {
                return this.ProjectIDField;
            }
            set {
                this.ProjectIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VersionAllProjectInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class VersionAllProjectInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public int ProjectID {
            get {
                return this.ProjectIDField;
            }
            set {
                this.ProjectIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MemberDetailLoginInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class MemberDetailLoginInput : IxvatraAppContracts.ApplicationInput, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IApplicationWebserviceChannel : IApplicationWebservice, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ApplicationWebserviceClient : System.ServiceModel.ClientBase<IApplicationWebservice>, IApplicationWebservice {
        
        private BeginOperationDelegate onBeginActionVerifyDelegate;
        
        private EndOperationDelegate onEndActionVerifyDelegate;
        
        private System.Threading.SendOrPostCallback onActionVerifyCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginDetailDelegate;
        
        private EndOperationDelegate onEndLoginDetailDelegate;
        
        private System.Threading.SendOrPostCallback onLoginDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginLogoutDelegate;
        
        private EndOperationDelegate onEndLoginLogoutDelegate;
        
        private System.Threading.SendOrPostCallback onLoginLogoutCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginNewDelegate;
        
        private EndOperationDelegate onEndLoginNewDelegate;
        
        private System.Threading.SendOrPostCallback onLoginNewCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginRefreshDelegate;
        
        private EndOperationDelegate onEndLoginRefreshDelegate;
        
        private System.Threading.SendOrPostCallback onLoginRefreshCompletedDelegate;
        
        private BeginOperationDelegate onBeginSettingsAllPublicDelegate;
        
        private EndOperationDelegate onEndSettingsAllPublicDelegate;
        
        private System.Threading.SendOrPostCallback onSettingsAllPublicCompletedDelegate;
        
        private BeginOperationDelegate onBeginUserEditLoginDelegate;
        
        private EndOperationDelegate onEndUserEditLoginDelegate;
        
        private System.Threading.SendOrPostCallback onUserEditLoginCompletedDelegate;
        
        private BeginOperationDelegate onBeginUserEditPasswordDelegate;
        
        private EndOperationDelegate onEndUserEditPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onUserEditPasswordCompletedDelegate;
        
        private BeginOperationDelegate onBeginDocumentDetailDelegate;
        
        private EndOperationDelegate onEndDocumentDetailDelegate;
        
        private System.Threading.SendOrPostCallback onDocumentDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityDocumentAllDelegate;
        
        private EndOperationDelegate onEndEntityDocumentAllDelegate;
        
        private System.Threading.SendOrPostCallback onEntityDocumentAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityDocumentNewDelegate;
        
        private EndOperationDelegate onEndEntityDocumentNewDelegate;
        
        private System.Threading.SendOrPostCallback onEntityDocumentNewCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityDocumentDelDelegate;
        
        private EndOperationDelegate onEndEntityDocumentDelDelegate;
        
        private System.Threading.SendOrPostCallback onEntityDocumentDelCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityLogAllDelegate;
        
        private EndOperationDelegate onEndEntityLogAllDelegate;
        
        private System.Threading.SendOrPostCallback onEntityLogAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityNoteAllDelegate;
        
        private EndOperationDelegate onEndEntityNoteAllDelegate;
        
        private System.Threading.SendOrPostCallback onEntityNoteAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityNoteDelDelegate;
        
        private EndOperationDelegate onEndEntityNoteDelDelegate;
        
        private System.Threading.SendOrPostCallback onEntityNoteDelCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityNoteDetailDelegate;
        
        private EndOperationDelegate onEndEntityNoteDetailDelegate;
        
        private System.Threading.SendOrPostCallback onEntityNoteDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityNoteEditDelegate;
        
        private EndOperationDelegate onEndEntityNoteEditDelegate;
        
        private System.Threading.SendOrPostCallback onEntityNoteEditCompletedDelegate;
        
        private BeginOperationDelegate onBeginEntityNoteNewDelegate;
        
        private EndOperationDelegate onEndEntityNoteNewDelegate;
        
        private System.Threading.SendOrPostCallback onEntityNoteNewCompletedDelegate;
        
        private BeginOperationDelegate onBeginProjectAllUserDelegate;
        
        private EndOperationDelegate onEndProjectAllUserDelegate;
        
        private System.Threading.SendOrPostCallback onProjectAllUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestAllDelegate;
        
        private EndOperationDelegate onEndRequestAllDelegate;
        
        private System.Threading.SendOrPostCallback onRequestAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestAllMyWorkDelegate;
        
        private EndOperationDelegate onEndRequestAllMyWorkDelegate;
        
        private System.Threading.SendOrPostCallback onRequestAllMyWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestStateAllDelegate;
        
        private EndOperationDelegate onEndRequestStateAllDelegate;
        
        private System.Threading.SendOrPostCallback onRequestStateAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginCategoryAllProjectDelegate;
        
        private EndOperationDelegate onEndCategoryAllProjectDelegate;
        
        private System.Threading.SendOrPostCallback onCategoryAllProjectCompletedDelegate;
        
        private BeginOperationDelegate onBeginProjectUserAllDelegate;
        
        private EndOperationDelegate onEndProjectUserAllDelegate;
        
        private System.Threading.SendOrPostCallback onProjectUserAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestDetailDelegate;
        
        private EndOperationDelegate onEndRequestDetailDelegate;
        
        private System.Threading.SendOrPostCallback onRequestDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestEditDelegate;
        
        private EndOperationDelegate onEndRequestEditDelegate;
        
        private System.Threading.SendOrPostCallback onRequestEditCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestNewDelegate;
        
        private EndOperationDelegate onEndRequestNewDelegate;
        
        private System.Threading.SendOrPostCallback onRequestNewCompletedDelegate;
        
        private BeginOperationDelegate onBeginSeverityAllDelegate;
        
        private EndOperationDelegate onEndSeverityAllDelegate;
        
        private System.Threading.SendOrPostCallback onSeverityAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginSourceAllProjectDelegate;
        
        private EndOperationDelegate onEndSourceAllProjectDelegate;
        
        private System.Threading.SendOrPostCallback onSourceAllProjectCompletedDelegate;
        
        private BeginOperationDelegate onBeginVersionAllProjectDelegate;
        
        private EndOperationDelegate onEndVersionAllProjectDelegate;
        
        private System.Threading.SendOrPostCallback onVersionAllProjectCompletedDelegate;
        
        private BeginOperationDelegate onBeginMemberDetailLoginDelegate;
        
        private EndOperationDelegate onEndMemberDetailLoginDelegate;
        
        private System.Threading.SendOrPostCallback onMemberDetailLoginCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestEditRequestStateDelegate;
        
        private EndOperationDelegate onEndRequestEditRequestStateDelegate;
        
        private System.Threading.SendOrPostCallback onRequestEditRequestStateCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestStateAllRequestDelegate;
        
        private EndOperationDelegate onEndRequestStateAllRequestDelegate;
        
        private System.Threading.SendOrPostCallback onRequestStateAllRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginRequestStateTreeDetailDelegate;
        
        private EndOperationDelegate onEndRequestStateTreeDetailDelegate;
        
        private System.Threading.SendOrPostCallback onRequestStateTreeDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginWorksheetAllDelegate;
        
        private EndOperationDelegate onEndWorksheetAllDelegate;
        
        private System.Threading.SendOrPostCallback onWorksheetAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ApplicationWebserviceClient() : 
                base(ApplicationWebserviceClient.GetDefaultBinding(), ApplicationWebserviceClient.GetDefaultEndpointAddress()) {
        }
        
        public ApplicationWebserviceClient(EndpointConfiguration endpointConfiguration) : 
                base(ApplicationWebserviceClient.GetBindingForEndpoint(endpointConfiguration), ApplicationWebserviceClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public ApplicationWebserviceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ApplicationWebserviceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public ApplicationWebserviceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ApplicationWebserviceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public ApplicationWebserviceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ActionVerifyCompletedEventArgs> ActionVerifyCompleted;
        
        public event System.EventHandler<LoginDetailCompletedEventArgs> LoginDetailCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LoginLogoutCompleted;
        
        public event System.EventHandler<LoginNewCompletedEventArgs> LoginNewCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LoginRefreshCompleted;
        
        public event System.EventHandler<SettingsAllPublicCompletedEventArgs> SettingsAllPublicCompleted;
        
        public event System.EventHandler<UserEditLoginCompletedEventArgs> UserEditLoginCompleted;
        
        public event System.EventHandler<UserEditPasswordCompletedEventArgs> UserEditPasswordCompleted;
        
        public event System.EventHandler<DocumentDetailCompletedEventArgs> DocumentDetailCompleted;
        
        public event System.EventHandler<EntityDocumentAllCompletedEventArgs> EntityDocumentAllCompleted;
        
        public event System.EventHandler<EntityDocumentNewCompletedEventArgs> EntityDocumentNewCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EntityDocumentDelCompleted;
        
        public event System.EventHandler<EntityLogAllCompletedEventArgs> EntityLogAllCompleted;
        
        public event System.EventHandler<EntityNoteAllCompletedEventArgs> EntityNoteAllCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EntityNoteDelCompleted;
        
        public event System.EventHandler<EntityNoteDetailCompletedEventArgs> EntityNoteDetailCompleted;
        
        public event System.EventHandler<EntityNoteEditCompletedEventArgs> EntityNoteEditCompleted;
        
        public event System.EventHandler<EntityNoteNewCompletedEventArgs> EntityNoteNewCompleted;
        
        public event System.EventHandler<ProjectAllUserCompletedEventArgs> ProjectAllUserCompleted;
        
        public event System.EventHandler<RequestAllCompletedEventArgs> RequestAllCompleted;
        
        public event System.EventHandler<RequestAllMyWorkCompletedEventArgs> RequestAllMyWorkCompleted;
        
        public event System.EventHandler<RequestStateAllCompletedEventArgs> RequestStateAllCompleted;
        
        public event System.EventHandler<CategoryAllProjectCompletedEventArgs> CategoryAllProjectCompleted;
        
        public event System.EventHandler<ProjectUserAllCompletedEventArgs> ProjectUserAllCompleted;
        
        public event System.EventHandler<RequestDetailCompletedEventArgs> RequestDetailCompleted;
        
        public event System.EventHandler<RequestEditCompletedEventArgs> RequestEditCompleted;
        
        public event System.EventHandler<RequestNewCompletedEventArgs> RequestNewCompleted;
        
        public event System.EventHandler<SeverityAllCompletedEventArgs> SeverityAllCompleted;
        
        public event System.EventHandler<SourceAllProjectCompletedEventArgs> SourceAllProjectCompleted;
        
        public event System.EventHandler<VersionAllProjectCompletedEventArgs> VersionAllProjectCompleted;
        
        public event System.EventHandler<MemberDetailLoginCompletedEventArgs> MemberDetailLoginCompleted;
        
        public event System.EventHandler<RequestEditRequestStateCompletedEventArgs> RequestEditRequestStateCompleted;
        
        public event System.EventHandler<RequestStateAllRequestCompletedEventArgs> RequestStateAllRequestCompleted;
        
        public event System.EventHandler<RequestStateTreeDetailCompletedEventArgs> RequestStateTreeDetailCompleted;
        
        public event System.EventHandler<WorksheetAllCompletedEventArgs> WorksheetAllCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginActionVerify(ActionVerifyInput actionVerifyInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActionVerify(actionVerifyInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<ActionVerifyOutput> IApplicationWebservice.EndActionVerify(System.IAsyncResult result) {
            return base.Channel.EndActionVerify(result);
        }
        
        private System.IAsyncResult OnBeginActionVerify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ActionVerifyInput actionVerifyInput = ((ActionVerifyInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginActionVerify(actionVerifyInput, callback, asyncState);
        }
        
        private object[] OnEndActionVerify(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ActionVerifyOutput> retVal = ((IApplicationWebservice)(this)).EndActionVerify(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActionVerifyCompleted(object state) {
            if ((this.ActionVerifyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ActionVerifyCompleted(this, new ActionVerifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ActionVerifyAsync(ActionVerifyInput actionVerifyInput) {
            this.ActionVerifyAsync(actionVerifyInput, null);
        }
        
        public void ActionVerifyAsync(ActionVerifyInput actionVerifyInput, object userState) {
            if ((this.onBeginActionVerifyDelegate == null)) {
                this.onBeginActionVerifyDelegate = new BeginOperationDelegate(this.OnBeginActionVerify);
            }
            if ((this.onEndActionVerifyDelegate == null)) {
                this.onEndActionVerifyDelegate = new EndOperationDelegate(this.OnEndActionVerify);
            }
            if ((this.onActionVerifyCompletedDelegate == null)) {
                this.onActionVerifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActionVerifyCompleted);
            }
            base.InvokeAsync(this.onBeginActionVerifyDelegate, new object[] {
                        actionVerifyInput}, this.onEndActionVerifyDelegate, this.onActionVerifyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginLoginDetail(LoginDetailInput loginDetailInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginDetail(loginDetailInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginDetailOutput IApplicationWebservice.EndLoginDetail(System.IAsyncResult result) {
            return base.Channel.EndLoginDetail(result);
        }
        
        private System.IAsyncResult OnBeginLoginDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoginDetailInput loginDetailInput = ((LoginDetailInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginLoginDetail(loginDetailInput, callback, asyncState);
        }
        
        private object[] OnEndLoginDetail(System.IAsyncResult result) {
            LoginDetailOutput retVal = ((IApplicationWebservice)(this)).EndLoginDetail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginDetailCompleted(object state) {
            if ((this.LoginDetailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginDetailCompleted(this, new LoginDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginDetailAsync(LoginDetailInput loginDetailInput) {
            this.LoginDetailAsync(loginDetailInput, null);
        }
        
        public void LoginDetailAsync(LoginDetailInput loginDetailInput, object userState) {
            if ((this.onBeginLoginDetailDelegate == null)) {
                this.onBeginLoginDetailDelegate = new BeginOperationDelegate(this.OnBeginLoginDetail);
            }
            if ((this.onEndLoginDetailDelegate == null)) {
                this.onEndLoginDetailDelegate = new EndOperationDelegate(this.OnEndLoginDetail);
            }
            if ((this.onLoginDetailCompletedDelegate == null)) {
                this.onLoginDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginDetailCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDetailDelegate, new object[] {
                        loginDetailInput}, this.onEndLoginDetailDelegate, this.onLoginDetailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginLoginLogout(LoginLogoutInput loginLogoutInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginLogout(loginLogoutInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IApplicationWebservice.EndLoginLogout(System.IAsyncResult result) {
            base.Channel.EndLoginLogout(result);
        }
        
        private System.IAsyncResult OnBeginLoginLogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoginLogoutInput loginLogoutInput = ((LoginLogoutInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginLoginLogout(loginLogoutInput, callback, asyncState);
        }
        
        private object[] OnEndLoginLogout(System.IAsyncResult result) {
            ((IApplicationWebservice)(this)).EndLoginLogout(result);
            return null;
        }
        
        private void OnLoginLogoutCompleted(object state) {
            if ((this.LoginLogoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginLogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginLogoutAsync(LoginLogoutInput loginLogoutInput) {
            this.LoginLogoutAsync(loginLogoutInput, null);
        }
        
        public void LoginLogoutAsync(LoginLogoutInput loginLogoutInput, object userState) {
            if ((this.onBeginLoginLogoutDelegate == null)) {
                this.onBeginLoginLogoutDelegate = new BeginOperationDelegate(this.OnBeginLoginLogout);
            }
            if ((this.onEndLoginLogoutDelegate == null)) {
                this.onEndLoginLogoutDelegate = new EndOperationDelegate(this.OnEndLoginLogout);
            }
            if ((this.onLoginLogoutCompletedDelegate == null)) {
                this.onLoginLogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginLogoutCompleted);
            }
            base.InvokeAsync(this.onBeginLoginLogoutDelegate, new object[] {
                        loginLogoutInput}, this.onEndLoginLogoutDelegate, this.onLoginLogoutCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginLoginNew(LoginNewInput loginNewInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginNew(loginNewInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginNewOutput IApplicationWebservice.EndLoginNew(System.IAsyncResult result) {
            return base.Channel.EndLoginNew(result);
        }
        
        private System.IAsyncResult OnBeginLoginNew(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoginNewInput loginNewInput = ((LoginNewInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginLoginNew(loginNewInput, callback, asyncState);
        }
        
        private object[] OnEndLoginNew(System.IAsyncResult result) {
            LoginNewOutput retVal = ((IApplicationWebservice)(this)).EndLoginNew(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginNewCompleted(object state) {
            if ((this.LoginNewCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginNewCompleted(this, new LoginNewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginNewAsync(LoginNewInput loginNewInput) {
            this.LoginNewAsync(loginNewInput, null);
        }
        
        public void LoginNewAsync(LoginNewInput loginNewInput, object userState) {
            if ((this.onBeginLoginNewDelegate == null)) {
                this.onBeginLoginNewDelegate = new BeginOperationDelegate(this.OnBeginLoginNew);
            }
            if ((this.onEndLoginNewDelegate == null)) {
                this.onEndLoginNewDelegate = new EndOperationDelegate(this.OnEndLoginNew);
            }
            if ((this.onLoginNewCompletedDelegate == null)) {
                this.onLoginNewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginNewCompleted);
            }
            base.InvokeAsync(this.onBeginLoginNewDelegate, new object[] {
                        loginNewInput}, this.onEndLoginNewDelegate, this.onLoginNewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginLoginRefresh(LoginRefreshInput loginRefreshInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginRefresh(loginRefreshInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IApplicationWebservice.EndLoginRefresh(System.IAsyncResult result) {
            base.Channel.EndLoginRefresh(result);
        }
        
        private System.IAsyncResult OnBeginLoginRefresh(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoginRefreshInput loginRefreshInput = ((LoginRefreshInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginLoginRefresh(loginRefreshInput, callback, asyncState);
        }
        
        private object[] OnEndLoginRefresh(System.IAsyncResult result) {
            ((IApplicationWebservice)(this)).EndLoginRefresh(result);
            return null;
        }
        
        private void OnLoginRefreshCompleted(object state) {
            if ((this.LoginRefreshCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginRefreshCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginRefreshAsync(LoginRefreshInput loginRefreshInput) {
            this.LoginRefreshAsync(loginRefreshInput, null);
        }
        
        public void LoginRefreshAsync(LoginRefreshInput loginRefreshInput, object userState) {
            if ((this.onBeginLoginRefreshDelegate == null)) {
                this.onBeginLoginRefreshDelegate = new BeginOperationDelegate(this.OnBeginLoginRefresh);
            }
            if ((this.onEndLoginRefreshDelegate == null)) {
                this.onEndLoginRefreshDelegate = new EndOperationDelegate(this.OnEndLoginRefresh);
            }
            if ((this.onLoginRefreshCompletedDelegate == null)) {
                this.onLoginRefreshCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginRefreshCompleted);
            }
            base.InvokeAsync(this.onBeginLoginRefreshDelegate, new object[] {
                        loginRefreshInput}, this.onEndLoginRefreshDelegate, this.onLoginRefreshCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginSettingsAllPublic(SettingsAllPublicInput settingsAllPublicInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSettingsAllPublic(settingsAllPublicInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SettingsAllPublicOutput> IApplicationWebservice.EndSettingsAllPublic(System.IAsyncResult result) {
            return base.Channel.EndSettingsAllPublic(result);
        }
        
        private System.IAsyncResult OnBeginSettingsAllPublic(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SettingsAllPublicInput settingsAllPublicInput = ((SettingsAllPublicInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginSettingsAllPublic(settingsAllPublicInput, callback, asyncState);
        }
        
        private object[] OnEndSettingsAllPublic(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SettingsAllPublicOutput> retVal = ((IApplicationWebservice)(this)).EndSettingsAllPublic(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSettingsAllPublicCompleted(object state) {
            if ((this.SettingsAllPublicCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SettingsAllPublicCompleted(this, new SettingsAllPublicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SettingsAllPublicAsync(SettingsAllPublicInput settingsAllPublicInput) {
            this.SettingsAllPublicAsync(settingsAllPublicInput, null);
        }
        
        public void SettingsAllPublicAsync(SettingsAllPublicInput settingsAllPublicInput, object userState) {
            if ((this.onBeginSettingsAllPublicDelegate == null)) {
                this.onBeginSettingsAllPublicDelegate = new BeginOperationDelegate(this.OnBeginSettingsAllPublic);
            }
            if ((this.onEndSettingsAllPublicDelegate == null)) {
                this.onEndSettingsAllPublicDelegate = new EndOperationDelegate(this.OnEndSettingsAllPublic);
            }
            if ((this.onSettingsAllPublicCompletedDelegate == null)) {
                this.onSettingsAllPublicCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSettingsAllPublicCompleted);
            }
            base.InvokeAsync(this.onBeginSettingsAllPublicDelegate, new object[] {
                        settingsAllPublicInput}, this.onEndSettingsAllPublicDelegate, this.onSettingsAllPublicCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginUserEditLogin(UserEditLoginInput userEditLoginInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserEditLogin(userEditLoginInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserEditLoginOutput IApplicationWebservice.EndUserEditLogin(System.IAsyncResult result) {
            return base.Channel.EndUserEditLogin(result);
        }
        
        private System.IAsyncResult OnBeginUserEditLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserEditLoginInput userEditLoginInput = ((UserEditLoginInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginUserEditLogin(userEditLoginInput, callback, asyncState);
        }
        
        private object[] OnEndUserEditLogin(System.IAsyncResult result) {
            UserEditLoginOutput retVal = ((IApplicationWebservice)(this)).EndUserEditLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUserEditLoginCompleted(object state) {
            if ((this.UserEditLoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UserEditLoginCompleted(this, new UserEditLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserEditLoginAsync(UserEditLoginInput userEditLoginInput) {
            this.UserEditLoginAsync(userEditLoginInput, null);
        }
        
        public void UserEditLoginAsync(UserEditLoginInput userEditLoginInput, object userState) {
            if ((this.onBeginUserEditLoginDelegate == null)) {
                this.onBeginUserEditLoginDelegate = new BeginOperationDelegate(this.OnBeginUserEditLogin);
            }
            if ((this.onEndUserEditLoginDelegate == null)) {
                this.onEndUserEditLoginDelegate = new EndOperationDelegate(this.OnEndUserEditLogin);
            }
            if ((this.onUserEditLoginCompletedDelegate == null)) {
                this.onUserEditLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserEditLoginCompleted);
            }
            base.InvokeAsync(this.onBeginUserEditLoginDelegate, new object[] {
                        userEditLoginInput}, this.onEndUserEditLoginDelegate, this.onUserEditLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginUserEditPassword(UserEditPasswordInput userEditPasswordInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserEditPassword(userEditPasswordInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserEditPasswordOutput IApplicationWebservice.EndUserEditPassword(System.IAsyncResult result) {
            return base.Channel.EndUserEditPassword(result);
        }
        
        private System.IAsyncResult OnBeginUserEditPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserEditPasswordInput userEditPasswordInput = ((UserEditPasswordInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginUserEditPassword(userEditPasswordInput, callback, asyncState);
        }
        
        private object[] OnEndUserEditPassword(System.IAsyncResult result) {
            UserEditPasswordOutput retVal = ((IApplicationWebservice)(this)).EndUserEditPassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUserEditPasswordCompleted(object state) {
            if ((this.UserEditPasswordCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UserEditPasswordCompleted(this, new UserEditPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UserEditPasswordAsync(UserEditPasswordInput userEditPasswordInput) {
            this.UserEditPasswordAsync(userEditPasswordInput, null);
        }
        
        public void UserEditPasswordAsync(UserEditPasswordInput userEditPasswordInput, object userState) {
            if ((this.onBeginUserEditPasswordDelegate == null)) {
                this.onBeginUserEditPasswordDelegate = new BeginOperationDelegate(this.OnBeginUserEditPassword);
            }
            if ((this.onEndUserEditPasswordDelegate == null)) {
                this.onEndUserEditPasswordDelegate = new EndOperationDelegate(this.OnEndUserEditPassword);
            }
            if ((this.onUserEditPasswordCompletedDelegate == null)) {
                this.onUserEditPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUserEditPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginUserEditPasswordDelegate, new object[] {
                        userEditPasswordInput}, this.onEndUserEditPasswordDelegate, this.onUserEditPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginDocumentDetail(DocumentDetailInput documentDetailInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDocumentDetail(documentDetailInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DocumentDetailOutput IApplicationWebservice.EndDocumentDetail(System.IAsyncResult result) {
            return base.Channel.EndDocumentDetail(result);
        }
        
        private System.IAsyncResult OnBeginDocumentDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DocumentDetailInput documentDetailInput = ((DocumentDetailInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginDocumentDetail(documentDetailInput, callback, asyncState);
        }
        
        private object[] OnEndDocumentDetail(System.IAsyncResult result) {
            DocumentDetailOutput retVal = ((IApplicationWebservice)(this)).EndDocumentDetail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDocumentDetailCompleted(object state) {
            if ((this.DocumentDetailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DocumentDetailCompleted(this, new DocumentDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DocumentDetailAsync(DocumentDetailInput documentDetailInput) {
            this.DocumentDetailAsync(documentDetailInput, null);
        }
        
        public void DocumentDetailAsync(DocumentDetailInput documentDetailInput, object userState) {
            if ((this.onBeginDocumentDetailDelegate == null)) {
                this.onBeginDocumentDetailDelegate = new BeginOperationDelegate(this.OnBeginDocumentDetail);
            }
            if ((this.onEndDocumentDetailDelegate == null)) {
                this.onEndDocumentDetailDelegate = new EndOperationDelegate(this.OnEndDocumentDetail);
            }
            if ((this.onDocumentDetailCompletedDelegate == null)) {
                this.onDocumentDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDocumentDetailCompleted);
            }
            base.InvokeAsync(this.onBeginDocumentDetailDelegate, new object[] {
                        documentDetailInput}, this.onEndDocumentDetailDelegate, this.onDocumentDetailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityDocumentAll(EntityDocumentAllInput entityDocumentAllInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityDocumentAll(entityDocumentAllInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EntityDocumentAllOutput> IApplicationWebservice.EndEntityDocumentAll(System.IAsyncResult result) {
            return base.Channel.EndEntityDocumentAll(result);
        }
        
        private System.IAsyncResult OnBeginEntityDocumentAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityDocumentAllInput entityDocumentAllInput = ((EntityDocumentAllInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityDocumentAll(entityDocumentAllInput, callback, asyncState);
        }
        
        private object[] OnEndEntityDocumentAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EntityDocumentAllOutput> retVal = ((IApplicationWebservice)(this)).EndEntityDocumentAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEntityDocumentAllCompleted(object state) {
            if ((this.EntityDocumentAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityDocumentAllCompleted(this, new EntityDocumentAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityDocumentAllAsync(EntityDocumentAllInput entityDocumentAllInput) {
            this.EntityDocumentAllAsync(entityDocumentAllInput, null);
        }
        
        public void EntityDocumentAllAsync(EntityDocumentAllInput entityDocumentAllInput, object userState) {
            if ((this.onBeginEntityDocumentAllDelegate == null)) {
                this.onBeginEntityDocumentAllDelegate = new BeginOperationDelegate(this.OnBeginEntityDocumentAll);
            }
            if ((this.onEndEntityDocumentAllDelegate == null)) {
                this.onEndEntityDocumentAllDelegate = new EndOperationDelegate(this.OnEndEntityDocumentAll);
            }
            if ((this.onEntityDocumentAllCompletedDelegate == null)) {
                this.onEntityDocumentAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityDocumentAllCompleted);
            }
            base.InvokeAsync(this.onBeginEntityDocumentAllDelegate, new object[] {
                        entityDocumentAllInput}, this.onEndEntityDocumentAllDelegate, this.onEntityDocumentAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityDocumentNew(EntityDocumentNewInput entityDocumentNewInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityDocumentNew(entityDocumentNewInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EntityDocumentNewOut IApplicationWebservice.EndEntityDocumentNew(System.IAsyncResult result) {
            return base.Channel.EndEntityDocumentNew(result);
        }
        
        private System.IAsyncResult OnBeginEntityDocumentNew(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityDocumentNewInput entityDocumentNewInput = ((EntityDocumentNewInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityDocumentNew(entityDocumentNewInput, callback, asyncState);
        }
        
        private object[] OnEndEntityDocumentNew(System.IAsyncResult result) {
            EntityDocumentNewOut retVal = ((IApplicationWebservice)(this)).EndEntityDocumentNew(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEntityDocumentNewCompleted(object state) {
            if ((this.EntityDocumentNewCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityDocumentNewCompleted(this, new EntityDocumentNewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityDocumentNewAsync(EntityDocumentNewInput entityDocumentNewInput) {
            this.EntityDocumentNewAsync(entityDocumentNewInput, null);
        }
        
        public void EntityDocumentNewAsync(EntityDocumentNewInput entityDocumentNewInput, object userState) {
            if ((this.onBeginEntityDocumentNewDelegate == null)) {
                this.onBeginEntityDocumentNewDelegate = new BeginOperationDelegate(this.OnBeginEntityDocumentNew);
            }
            if ((this.onEndEntityDocumentNewDelegate == null)) {
                this.onEndEntityDocumentNewDelegate = new EndOperationDelegate(this.OnEndEntityDocumentNew);
            }
            if ((this.onEntityDocumentNewCompletedDelegate == null)) {
                this.onEntityDocumentNewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityDocumentNewCompleted);
            }
            base.InvokeAsync(this.onBeginEntityDocumentNewDelegate, new object[] {
                        entityDocumentNewInput}, this.onEndEntityDocumentNewDelegate, this.onEntityDocumentNewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityDocumentDel(EntityDocumentDelInput entityDocumentDelInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityDocumentDel(entityDocumentDelInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IApplicationWebservice.EndEntityDocumentDel(System.IAsyncResult result) {
            base.Channel.EndEntityDocumentDel(result);
        }
        
        private System.IAsyncResult OnBeginEntityDocumentDel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityDocumentDelInput entityDocumentDelInput = ((EntityDocumentDelInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityDocumentDel(entityDocumentDelInput, callback, asyncState);
        }
        
        private object[] OnEndEntityDocumentDel(System.IAsyncResult result) {
            ((IApplicationWebservice)(this)).EndEntityDocumentDel(result);
            return null;
        }
        
        private void OnEntityDocumentDelCompleted(object state) {
            if ((this.EntityDocumentDelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityDocumentDelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityDocumentDelAsync(EntityDocumentDelInput entityDocumentDelInput) {
            this.EntityDocumentDelAsync(entityDocumentDelInput, null);
        }
        
        public void EntityDocumentDelAsync(EntityDocumentDelInput entityDocumentDelInput, object userState) {
            if ((this.onBeginEntityDocumentDelDelegate == null)) {
                this.onBeginEntityDocumentDelDelegate = new BeginOperationDelegate(this.OnBeginEntityDocumentDel);
            }
            if ((this.onEndEntityDocumentDelDelegate == null)) {
                this.onEndEntityDocumentDelDelegate = new EndOperationDelegate(this.OnEndEntityDocumentDel);
            }
            if ((this.onEntityDocumentDelCompletedDelegate == null)) {
                this.onEntityDocumentDelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityDocumentDelCompleted);
            }
            base.InvokeAsync(this.onBeginEntityDocumentDelDelegate, new object[] {
                        entityDocumentDelInput}, this.onEndEntityDocumentDelDelegate, this.onEntityDocumentDelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityLogAll(EntityLogAllInput entityLogAllInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityLogAll(entityLogAllInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EntityLogAllOutput> IApplicationWebservice.EndEntityLogAll(System.IAsyncResult result) {
            return base.Channel.EndEntityLogAll(result);
        }
        
        private System.IAsyncResult OnBeginEntityLogAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityLogAllInput entityLogAllInput = ((EntityLogAllInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityLogAll(entityLogAllInput, callback, asyncState);
        }
        
        private object[] OnEndEntityLogAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EntityLogAllOutput> retVal = ((IApplicationWebservice)(this)).EndEntityLogAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEntityLogAllCompleted(object state) {
            if ((this.EntityLogAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityLogAllCompleted(this, new EntityLogAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityLogAllAsync(EntityLogAllInput entityLogAllInput) {
            this.EntityLogAllAsync(entityLogAllInput, null);
        }
        
        public void EntityLogAllAsync(EntityLogAllInput entityLogAllInput, object userState) {
            if ((this.onBeginEntityLogAllDelegate == null)) {
                this.onBeginEntityLogAllDelegate = new BeginOperationDelegate(this.OnBeginEntityLogAll);
            }
            if ((this.onEndEntityLogAllDelegate == null)) {
                this.onEndEntityLogAllDelegate = new EndOperationDelegate(this.OnEndEntityLogAll);
            }
            if ((this.onEntityLogAllCompletedDelegate == null)) {
                this.onEntityLogAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityLogAllCompleted);
            }
            base.InvokeAsync(this.onBeginEntityLogAllDelegate, new object[] {
                        entityLogAllInput}, this.onEndEntityLogAllDelegate, this.onEntityLogAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityNoteAll(EntityNoteAllInput entityNoteAllInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityNoteAll(entityNoteAllInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EntityNoteAllOutput> IApplicationWebservice.EndEntityNoteAll(System.IAsyncResult result) {
            return base.Channel.EndEntityNoteAll(result);
        }
        
        private System.IAsyncResult OnBeginEntityNoteAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityNoteAllInput entityNoteAllInput = ((EntityNoteAllInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityNoteAll(entityNoteAllInput, callback, asyncState);
        }
        
        private object[] OnEndEntityNoteAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EntityNoteAllOutput> retVal = ((IApplicationWebservice)(this)).EndEntityNoteAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEntityNoteAllCompleted(object state) {
            if ((this.EntityNoteAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityNoteAllCompleted(this, new EntityNoteAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityNoteAllAsync(EntityNoteAllInput entityNoteAllInput) {
            this.EntityNoteAllAsync(entityNoteAllInput, null);
        }
        
        public void EntityNoteAllAsync(EntityNoteAllInput entityNoteAllInput, object userState) {
            if ((this.onBeginEntityNoteAllDelegate == null)) {
                this.onBeginEntityNoteAllDelegate = new BeginOperationDelegate(this.OnBeginEntityNoteAll);
            }
            if ((this.onEndEntityNoteAllDelegate == null)) {
                this.onEndEntityNoteAllDelegate = new EndOperationDelegate(this.OnEndEntityNoteAll);
            }
            if ((this.onEntityNoteAllCompletedDelegate == null)) {
                this.onEntityNoteAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityNoteAllCompleted);
            }
            base.InvokeAsync(this.onBeginEntityNoteAllDelegate, new object[] {
                        entityNoteAllInput}, this.onEndEntityNoteAllDelegate, this.onEntityNoteAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityNoteDel(EntityNoteDelInput entityNoteDelInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityNoteDel(entityNoteDelInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IApplicationWebservice.EndEntityNoteDel(System.IAsyncResult result) {
            base.Channel.EndEntityNoteDel(result);
        }
        
        private System.IAsyncResult OnBeginEntityNoteDel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityNoteDelInput entityNoteDelInput = ((EntityNoteDelInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityNoteDel(entityNoteDelInput, callback, asyncState);
        }
        
        private object[] OnEndEntityNoteDel(System.IAsyncResult result) {
            ((IApplicationWebservice)(this)).EndEntityNoteDel(result);
            return null;
        }
        
        private void OnEntityNoteDelCompleted(object state) {
            if ((this.EntityNoteDelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityNoteDelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityNoteDelAsync(EntityNoteDelInput entityNoteDelInput) {
            this.EntityNoteDelAsync(entityNoteDelInput, null);
        }
        
        public void EntityNoteDelAsync(EntityNoteDelInput entityNoteDelInput, object userState) {
            if ((this.onBeginEntityNoteDelDelegate == null)) {
                this.onBeginEntityNoteDelDelegate = new BeginOperationDelegate(this.OnBeginEntityNoteDel);
            }
            if ((this.onEndEntityNoteDelDelegate == null)) {
                this.onEndEntityNoteDelDelegate = new EndOperationDelegate(this.OnEndEntityNoteDel);
            }
            if ((this.onEntityNoteDelCompletedDelegate == null)) {
                this.onEntityNoteDelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityNoteDelCompleted);
            }
            base.InvokeAsync(this.onBeginEntityNoteDelDelegate, new object[] {
                        entityNoteDelInput}, this.onEndEntityNoteDelDelegate, this.onEntityNoteDelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityNoteDetail(EntityNoteDetailInput entityNoteDetailInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityNoteDetail(entityNoteDetailInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EntityNoteDetailOutput> IApplicationWebservice.EndEntityNoteDetail(System.IAsyncResult result) {
            return base.Channel.EndEntityNoteDetail(result);
        }
        
        private System.IAsyncResult OnBeginEntityNoteDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityNoteDetailInput entityNoteDetailInput = ((EntityNoteDetailInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityNoteDetail(entityNoteDetailInput, callback, asyncState);
        }
        
        private object[] OnEndEntityNoteDetail(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EntityNoteDetailOutput> retVal = ((IApplicationWebservice)(this)).EndEntityNoteDetail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEntityNoteDetailCompleted(object state) {
            if ((this.EntityNoteDetailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityNoteDetailCompleted(this, new EntityNoteDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityNoteDetailAsync(EntityNoteDetailInput entityNoteDetailInput) {
            this.EntityNoteDetailAsync(entityNoteDetailInput, null);
        }
        
        public void EntityNoteDetailAsync(EntityNoteDetailInput entityNoteDetailInput, object userState) {
            if ((this.onBeginEntityNoteDetailDelegate == null)) {
                this.onBeginEntityNoteDetailDelegate = new BeginOperationDelegate(this.OnBeginEntityNoteDetail);
            }
            if ((this.onEndEntityNoteDetailDelegate == null)) {
                this.onEndEntityNoteDetailDelegate = new EndOperationDelegate(this.OnEndEntityNoteDetail);
            }
            if ((this.onEntityNoteDetailCompletedDelegate == null)) {
                this.onEntityNoteDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityNoteDetailCompleted);
            }
            base.InvokeAsync(this.onBeginEntityNoteDetailDelegate, new object[] {
                        entityNoteDetailInput}, this.onEndEntityNoteDetailDelegate, this.onEntityNoteDetailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityNoteEdit(EntityNoteEditInput entityNoteEditInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityNoteEdit(entityNoteEditInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EntityNoteEditOutput IApplicationWebservice.EndEntityNoteEdit(System.IAsyncResult result) {
            return base.Channel.EndEntityNoteEdit(result);
        }
        
        private System.IAsyncResult OnBeginEntityNoteEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityNoteEditInput entityNoteEditInput = ((EntityNoteEditInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityNoteEdit(entityNoteEditInput, callback, asyncState);
        }
        
        private object[] OnEndEntityNoteEdit(System.IAsyncResult result) {
            EntityNoteEditOutput retVal = ((IApplicationWebservice)(this)).EndEntityNoteEdit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEntityNoteEditCompleted(object state) {
            if ((this.EntityNoteEditCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityNoteEditCompleted(this, new EntityNoteEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityNoteEditAsync(EntityNoteEditInput entityNoteEditInput) {
            this.EntityNoteEditAsync(entityNoteEditInput, null);
        }
        
        public void EntityNoteEditAsync(EntityNoteEditInput entityNoteEditInput, object userState) {
            if ((this.onBeginEntityNoteEditDelegate == null)) {
                this.onBeginEntityNoteEditDelegate = new BeginOperationDelegate(this.OnBeginEntityNoteEdit);
            }
            if ((this.onEndEntityNoteEditDelegate == null)) {
                this.onEndEntityNoteEditDelegate = new EndOperationDelegate(this.OnEndEntityNoteEdit);
            }
            if ((this.onEntityNoteEditCompletedDelegate == null)) {
                this.onEntityNoteEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityNoteEditCompleted);
            }
            base.InvokeAsync(this.onBeginEntityNoteEditDelegate, new object[] {
                        entityNoteEditInput}, this.onEndEntityNoteEditDelegate, this.onEntityNoteEditCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginEntityNoteNew(EntityNoteNewInput entityNoteNewInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEntityNoteNew(entityNoteNewInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EntityNoteNewOutput IApplicationWebservice.EndEntityNoteNew(System.IAsyncResult result) {
            return base.Channel.EndEntityNoteNew(result);
        }
        
        private System.IAsyncResult OnBeginEntityNoteNew(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EntityNoteNewInput entityNoteNewInput = ((EntityNoteNewInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginEntityNoteNew(entityNoteNewInput, callback, asyncState);
        }
        
        private object[] OnEndEntityNoteNew(System.IAsyncResult result) {
            EntityNoteNewOutput retVal = ((IApplicationWebservice)(this)).EndEntityNoteNew(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEntityNoteNewCompleted(object state) {
            if ((this.EntityNoteNewCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EntityNoteNewCompleted(this, new EntityNoteNewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EntityNoteNewAsync(EntityNoteNewInput entityNoteNewInput) {
            this.EntityNoteNewAsync(entityNoteNewInput, null);
        }
        
        public void EntityNoteNewAsync(EntityNoteNewInput entityNoteNewInput, object userState) {
            if ((this.onBeginEntityNoteNewDelegate == null)) {
                this.onBeginEntityNoteNewDelegate = new BeginOperationDelegate(this.OnBeginEntityNoteNew);
            }
            if ((this.onEndEntityNoteNewDelegate == null)) {
                this.onEndEntityNoteNewDelegate = new EndOperationDelegate(this.OnEndEntityNoteNew);
            }
            if ((this.onEntityNoteNewCompletedDelegate == null)) {
                this.onEntityNoteNewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEntityNoteNewCompleted);
            }
            base.InvokeAsync(this.onBeginEntityNoteNewDelegate, new object[] {
                        entityNoteNewInput}, this.onEndEntityNoteNewDelegate, this.onEntityNoteNewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginProjectAllUser(ProjectAllUserInput projectAllUserInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProjectAllUser(projectAllUserInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<ProjectAllUserOutput> IApplicationWebservice.EndProjectAllUser(System.IAsyncResult result) {
            return base.Channel.EndProjectAllUser(result);
        }
        
        private System.IAsyncResult OnBeginProjectAllUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProjectAllUserInput projectAllUserInput = ((ProjectAllUserInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginProjectAllUser(projectAllUserInput, callback, asyncState);
        }
        
        private object[] OnEndProjectAllUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ProjectAllUserOutput> retVal = ((IApplicationWebservice)(this)).EndProjectAllUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnProjectAllUserCompleted(object state) {
            if ((this.ProjectAllUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ProjectAllUserCompleted(this, new ProjectAllUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ProjectAllUserAsync(ProjectAllUserInput projectAllUserInput) {
            this.ProjectAllUserAsync(projectAllUserInput, null);
        }
        
        public void ProjectAllUserAsync(ProjectAllUserInput projectAllUserInput, object userState) {
            if ((this.onBeginProjectAllUserDelegate == null)) {
                this.onBeginProjectAllUserDelegate = new BeginOperationDelegate(this.OnBeginProjectAllUser);
            }
            if ((this.onEndProjectAllUserDelegate == null)) {
                this.onEndProjectAllUserDelegate = new EndOperationDelegate(this.OnEndProjectAllUser);
            }
            if ((this.onProjectAllUserCompletedDelegate == null)) {
                this.onProjectAllUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProjectAllUserCompleted);
            }
            base.InvokeAsync(this.onBeginProjectAllUserDelegate, new object[] {
                        projectAllUserInput}, this.onEndProjectAllUserDelegate, this.onProjectAllUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestAll(RequestAllInput requestAllInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestAll(requestAllInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RequestAllOutput> IApplicationWebservice.EndRequestAll(System.IAsyncResult result) {
            return base.Channel.EndRequestAll(result);
        }
        
        private System.IAsyncResult OnBeginRequestAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestAllInput requestAllInput = ((RequestAllInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestAll(requestAllInput, callback, asyncState);
        }
        
        private object[] OnEndRequestAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RequestAllOutput> retVal = ((IApplicationWebservice)(this)).EndRequestAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestAllCompleted(object state) {
            if ((this.RequestAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestAllCompleted(this, new RequestAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestAllAsync(RequestAllInput requestAllInput) {
            this.RequestAllAsync(requestAllInput, null);
        }
        
        public void RequestAllAsync(RequestAllInput requestAllInput, object userState) {
            if ((this.onBeginRequestAllDelegate == null)) {
                this.onBeginRequestAllDelegate = new BeginOperationDelegate(this.OnBeginRequestAll);
            }
            if ((this.onEndRequestAllDelegate == null)) {
                this.onEndRequestAllDelegate = new EndOperationDelegate(this.OnEndRequestAll);
            }
            if ((this.onRequestAllCompletedDelegate == null)) {
                this.onRequestAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestAllCompleted);
            }
            base.InvokeAsync(this.onBeginRequestAllDelegate, new object[] {
                        requestAllInput}, this.onEndRequestAllDelegate, this.onRequestAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestAllMyWork(RequestAllMyWorkInput requestAllMyWork, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestAllMyWork(requestAllMyWork, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RequestAllMyWorkOutput> IApplicationWebservice.EndRequestAllMyWork(System.IAsyncResult result) {
            return base.Channel.EndRequestAllMyWork(result);
        }
        
        private System.IAsyncResult OnBeginRequestAllMyWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestAllMyWorkInput requestAllMyWork = ((RequestAllMyWorkInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestAllMyWork(requestAllMyWork, callback, asyncState);
        }
        
        private object[] OnEndRequestAllMyWork(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RequestAllMyWorkOutput> retVal = ((IApplicationWebservice)(this)).EndRequestAllMyWork(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestAllMyWorkCompleted(object state) {
            if ((this.RequestAllMyWorkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestAllMyWorkCompleted(this, new RequestAllMyWorkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestAllMyWorkAsync(RequestAllMyWorkInput requestAllMyWork) {
            this.RequestAllMyWorkAsync(requestAllMyWork, null);
        }
        
        public void RequestAllMyWorkAsync(RequestAllMyWorkInput requestAllMyWork, object userState) {
            if ((this.onBeginRequestAllMyWorkDelegate == null)) {
                this.onBeginRequestAllMyWorkDelegate = new BeginOperationDelegate(this.OnBeginRequestAllMyWork);
            }
            if ((this.onEndRequestAllMyWorkDelegate == null)) {
                this.onEndRequestAllMyWorkDelegate = new EndOperationDelegate(this.OnEndRequestAllMyWork);
            }
            if ((this.onRequestAllMyWorkCompletedDelegate == null)) {
                this.onRequestAllMyWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestAllMyWorkCompleted);
            }
            base.InvokeAsync(this.onBeginRequestAllMyWorkDelegate, new object[] {
                        requestAllMyWork}, this.onEndRequestAllMyWorkDelegate, this.onRequestAllMyWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestStateAll(RequestStateAllInput requestStateAllInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestStateAll(requestStateAllInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RequestStateAllOutput> IApplicationWebservice.EndRequestStateAll(System.IAsyncResult result) {
            return base.Channel.EndRequestStateAll(result);
        }
        
        private System.IAsyncResult OnBeginRequestStateAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestStateAllInput requestStateAllInput = ((RequestStateAllInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestStateAll(requestStateAllInput, callback, asyncState);
        }
        
        private object[] OnEndRequestStateAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RequestStateAllOutput> retVal = ((IApplicationWebservice)(this)).EndRequestStateAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestStateAllCompleted(object state) {
            if ((this.RequestStateAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestStateAllCompleted(this, new RequestStateAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestStateAllAsync(RequestStateAllInput requestStateAllInput) {
            this.RequestStateAllAsync(requestStateAllInput, null);
        }
        
        public void RequestStateAllAsync(RequestStateAllInput requestStateAllInput, object userState) {
            if ((this.onBeginRequestStateAllDelegate == null)) {
                this.onBeginRequestStateAllDelegate = new BeginOperationDelegate(this.OnBeginRequestStateAll);
            }
            if ((this.onEndRequestStateAllDelegate == null)) {
                this.onEndRequestStateAllDelegate = new EndOperationDelegate(this.OnEndRequestStateAll);
            }
            if ((this.onRequestStateAllCompletedDelegate == null)) {
                this.onRequestStateAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestStateAllCompleted);
            }
            base.InvokeAsync(this.onBeginRequestStateAllDelegate, new object[] {
                        requestStateAllInput}, this.onEndRequestStateAllDelegate, this.onRequestStateAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginCategoryAllProject(CategoryAllProjectInput categoryAllProjectInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCategoryAllProject(categoryAllProjectInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<CategoryAllProjectOutput> IApplicationWebservice.EndCategoryAllProject(System.IAsyncResult result) {
            return base.Channel.EndCategoryAllProject(result);
        }
        
        private System.IAsyncResult OnBeginCategoryAllProject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CategoryAllProjectInput categoryAllProjectInput = ((CategoryAllProjectInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginCategoryAllProject(categoryAllProjectInput, callback, asyncState);
        }
        
        private object[] OnEndCategoryAllProject(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<CategoryAllProjectOutput> retVal = ((IApplicationWebservice)(this)).EndCategoryAllProject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCategoryAllProjectCompleted(object state) {
            if ((this.CategoryAllProjectCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CategoryAllProjectCompleted(this, new CategoryAllProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CategoryAllProjectAsync(CategoryAllProjectInput categoryAllProjectInput) {
            this.CategoryAllProjectAsync(categoryAllProjectInput, null);
        }
        
        public void CategoryAllProjectAsync(CategoryAllProjectInput categoryAllProjectInput, object userState) {
            if ((this.onBeginCategoryAllProjectDelegate == null)) {
                this.onBeginCategoryAllProjectDelegate = new BeginOperationDelegate(this.OnBeginCategoryAllProject);
            }
            if ((this.onEndCategoryAllProjectDelegate == null)) {
                this.onEndCategoryAllProjectDelegate = new EndOperationDelegate(this.OnEndCategoryAllProject);
            }
            if ((this.onCategoryAllProjectCompletedDelegate == null)) {
                this.onCategoryAllProjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCategoryAllProjectCompleted);
            }
            base.InvokeAsync(this.onBeginCategoryAllProjectDelegate, new object[] {
                        categoryAllProjectInput}, this.onEndCategoryAllProjectDelegate, this.onCategoryAllProjectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginProjectUserAll(ProjectUserAllInput projectUserAllInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProjectUserAll(projectUserAllInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<ProjectUserAllOutput> IApplicationWebservice.EndProjectUserAll(System.IAsyncResult result) {
            return base.Channel.EndProjectUserAll(result);
        }
        
        private System.IAsyncResult OnBeginProjectUserAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ProjectUserAllInput projectUserAllInput = ((ProjectUserAllInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginProjectUserAll(projectUserAllInput, callback, asyncState);
        }
        
        private object[] OnEndProjectUserAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ProjectUserAllOutput> retVal = ((IApplicationWebservice)(this)).EndProjectUserAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnProjectUserAllCompleted(object state) {
            if ((this.ProjectUserAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ProjectUserAllCompleted(this, new ProjectUserAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ProjectUserAllAsync(ProjectUserAllInput projectUserAllInput) {
            this.ProjectUserAllAsync(projectUserAllInput, null);
        }
        
        public void ProjectUserAllAsync(ProjectUserAllInput projectUserAllInput, object userState) {
            if ((this.onBeginProjectUserAllDelegate == null)) {
                this.onBeginProjectUserAllDelegate = new BeginOperationDelegate(this.OnBeginProjectUserAll);
            }
            if ((this.onEndProjectUserAllDelegate == null)) {
                this.onEndProjectUserAllDelegate = new EndOperationDelegate(this.OnEndProjectUserAll);
            }
            if ((this.onProjectUserAllCompletedDelegate == null)) {
                this.onProjectUserAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProjectUserAllCompleted);
            }
            base.InvokeAsync(this.onBeginProjectUserAllDelegate, new object[] {
                        projectUserAllInput}, this.onEndProjectUserAllDelegate, this.onProjectUserAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestDetail(RequestDetailInput requestDetailInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestDetail(requestDetailInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestDetailOutput IApplicationWebservice.EndRequestDetail(System.IAsyncResult result) {
            return base.Channel.EndRequestDetail(result);
        }
        
        private System.IAsyncResult OnBeginRequestDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestDetailInput requestDetailInput = ((RequestDetailInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestDetail(requestDetailInput, callback, asyncState);
        }
        
        private object[] OnEndRequestDetail(System.IAsyncResult result) {
            RequestDetailOutput retVal = ((IApplicationWebservice)(this)).EndRequestDetail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestDetailCompleted(object state) {
            if ((this.RequestDetailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestDetailCompleted(this, new RequestDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestDetailAsync(RequestDetailInput requestDetailInput) {
            this.RequestDetailAsync(requestDetailInput, null);
        }
        
        public void RequestDetailAsync(RequestDetailInput requestDetailInput, object userState) {
            if ((this.onBeginRequestDetailDelegate == null)) {
                this.onBeginRequestDetailDelegate = new BeginOperationDelegate(this.OnBeginRequestDetail);
            }
            if ((this.onEndRequestDetailDelegate == null)) {
                this.onEndRequestDetailDelegate = new EndOperationDelegate(this.OnEndRequestDetail);
            }
            if ((this.onRequestDetailCompletedDelegate == null)) {
                this.onRequestDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestDetailCompleted);
            }
            base.InvokeAsync(this.onBeginRequestDetailDelegate, new object[] {
                        requestDetailInput}, this.onEndRequestDetailDelegate, this.onRequestDetailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestEdit(RequestEditInput requestEditInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestEdit(requestEditInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestEditOutput IApplicationWebservice.EndRequestEdit(System.IAsyncResult result) {
            return base.Channel.EndRequestEdit(result);
        }
        
        private System.IAsyncResult OnBeginRequestEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestEditInput requestEditInput = ((RequestEditInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestEdit(requestEditInput, callback, asyncState);
        }
        
        private object[] OnEndRequestEdit(System.IAsyncResult result) {
            RequestEditOutput retVal = ((IApplicationWebservice)(this)).EndRequestEdit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestEditCompleted(object state) {
            if ((this.RequestEditCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestEditCompleted(this, new RequestEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestEditAsync(RequestEditInput requestEditInput) {
            this.RequestEditAsync(requestEditInput, null);
        }
        
        public void RequestEditAsync(RequestEditInput requestEditInput, object userState) {
            if ((this.onBeginRequestEditDelegate == null)) {
                this.onBeginRequestEditDelegate = new BeginOperationDelegate(this.OnBeginRequestEdit);
            }
            if ((this.onEndRequestEditDelegate == null)) {
                this.onEndRequestEditDelegate = new EndOperationDelegate(this.OnEndRequestEdit);
            }
            if ((this.onRequestEditCompletedDelegate == null)) {
                this.onRequestEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestEditCompleted);
            }
            base.InvokeAsync(this.onBeginRequestEditDelegate, new object[] {
                        requestEditInput}, this.onEndRequestEditDelegate, this.onRequestEditCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestNew(RequestNewInput requestNewInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestNew(requestNewInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestNewOutput IApplicationWebservice.EndRequestNew(System.IAsyncResult result) {
            return base.Channel.EndRequestNew(result);
        }
        
        private System.IAsyncResult OnBeginRequestNew(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestNewInput requestNewInput = ((RequestNewInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestNew(requestNewInput, callback, asyncState);
        }
        
        private object[] OnEndRequestNew(System.IAsyncResult result) {
            RequestNewOutput retVal = ((IApplicationWebservice)(this)).EndRequestNew(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestNewCompleted(object state) {
            if ((this.RequestNewCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestNewCompleted(this, new RequestNewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestNewAsync(RequestNewInput requestNewInput) {
            this.RequestNewAsync(requestNewInput, null);
        }
        
        public void RequestNewAsync(RequestNewInput requestNewInput, object userState) {
            if ((this.onBeginRequestNewDelegate == null)) {
                this.onBeginRequestNewDelegate = new BeginOperationDelegate(this.OnBeginRequestNew);
            }
            if ((this.onEndRequestNewDelegate == null)) {
                this.onEndRequestNewDelegate = new EndOperationDelegate(this.OnEndRequestNew);
            }
            if ((this.onRequestNewCompletedDelegate == null)) {
                this.onRequestNewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestNewCompleted);
            }
            base.InvokeAsync(this.onBeginRequestNewDelegate, new object[] {
                        requestNewInput}, this.onEndRequestNewDelegate, this.onRequestNewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginSeverityAll(SeverityAllInput severityAllInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSeverityAll(severityAllInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SeverityAllOutput> IApplicationWebservice.EndSeverityAll(System.IAsyncResult result) {
            return base.Channel.EndSeverityAll(result);
        }
        
        private System.IAsyncResult OnBeginSeverityAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SeverityAllInput severityAllInput = ((SeverityAllInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginSeverityAll(severityAllInput, callback, asyncState);
        }
        
        private object[] OnEndSeverityAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SeverityAllOutput> retVal = ((IApplicationWebservice)(this)).EndSeverityAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSeverityAllCompleted(object state) {
            if ((this.SeverityAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SeverityAllCompleted(this, new SeverityAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SeverityAllAsync(SeverityAllInput severityAllInput) {
            this.SeverityAllAsync(severityAllInput, null);
        }
        
        public void SeverityAllAsync(SeverityAllInput severityAllInput, object userState) {
            if ((this.onBeginSeverityAllDelegate == null)) {
                this.onBeginSeverityAllDelegate = new BeginOperationDelegate(this.OnBeginSeverityAll);
            }
            if ((this.onEndSeverityAllDelegate == null)) {
                this.onEndSeverityAllDelegate = new EndOperationDelegate(this.OnEndSeverityAll);
            }
            if ((this.onSeverityAllCompletedDelegate == null)) {
                this.onSeverityAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSeverityAllCompleted);
            }
            base.InvokeAsync(this.onBeginSeverityAllDelegate, new object[] {
                        severityAllInput}, this.onEndSeverityAllDelegate, this.onSeverityAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginSourceAllProject(SourceAllProjectInput sourceAllProjectInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSourceAllProject(sourceAllProjectInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SourceAllProjectOutput> IApplicationWebservice.EndSourceAllProject(System.IAsyncResult result) {
            return base.Channel.EndSourceAllProject(result);
        }
        
        private System.IAsyncResult OnBeginSourceAllProject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SourceAllProjectInput sourceAllProjectInput = ((SourceAllProjectInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginSourceAllProject(sourceAllProjectInput, callback, asyncState);
        }
        
        private object[] OnEndSourceAllProject(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SourceAllProjectOutput> retVal = ((IApplicationWebservice)(this)).EndSourceAllProject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSourceAllProjectCompleted(object state) {
            if ((this.SourceAllProjectCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SourceAllProjectCompleted(this, new SourceAllProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SourceAllProjectAsync(SourceAllProjectInput sourceAllProjectInput) {
            this.SourceAllProjectAsync(sourceAllProjectInput, null);
        }
        
        public void SourceAllProjectAsync(SourceAllProjectInput sourceAllProjectInput, object userState) {
            if ((this.onBeginSourceAllProjectDelegate == null)) {
                this.onBeginSourceAllProjectDelegate = new BeginOperationDelegate(this.OnBeginSourceAllProject);
            }
            if ((this.onEndSourceAllProjectDelegate == null)) {
                this.onEndSourceAllProjectDelegate = new EndOperationDelegate(this.OnEndSourceAllProject);
            }
            if ((this.onSourceAllProjectCompletedDelegate == null)) {
                this.onSourceAllProjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSourceAllProjectCompleted);
            }
            base.InvokeAsync(this.onBeginSourceAllProjectDelegate, new object[] {
                        sourceAllProjectInput}, this.onEndSourceAllProjectDelegate, this.onSourceAllProjectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginVersionAllProject(VersionAllProjectInput versionAllProjectInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVersionAllProject(versionAllProjectInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<VersionAllProjectOutput> IApplicationWebservice.EndVersionAllProject(System.IAsyncResult result) {
            return base.Channel.EndVersionAllProject(result);
        }
        
        private System.IAsyncResult OnBeginVersionAllProject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VersionAllProjectInput versionAllProjectInput = ((VersionAllProjectInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginVersionAllProject(versionAllProjectInput, callback, asyncState);
        }
        
        private object[] OnEndVersionAllProject(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<VersionAllProjectOutput> retVal = ((IApplicationWebservice)(this)).EndVersionAllProject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVersionAllProjectCompleted(object state) {
            if ((this.VersionAllProjectCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.VersionAllProjectCompleted(this, new VersionAllProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VersionAllProjectAsync(VersionAllProjectInput versionAllProjectInput) {
            this.VersionAllProjectAsync(versionAllProjectInput, null);
        }
        
        public void VersionAllProjectAsync(VersionAllProjectInput versionAllProjectInput, object userState) {
            if ((this.onBeginVersionAllProjectDelegate == null)) {
                this.onBeginVersionAllProjectDelegate = new BeginOperationDelegate(this.OnBeginVersionAllProject);
            }
            if ((this.onEndVersionAllProjectDelegate == null)) {
                this.onEndVersionAllProjectDelegate = new EndOperationDelegate(this.OnEndVersionAllProject);
            }
            if ((this.onVersionAllProjectCompletedDelegate == null)) {
                this.onVersionAllProjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVersionAllProjectCompleted);
            }
            base.InvokeAsync(this.onBeginVersionAllProjectDelegate, new object[] {
                        versionAllProjectInput}, this.onEndVersionAllProjectDelegate, this.onVersionAllProjectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginMemberDetailLogin(MemberDetailLoginInput memberDetailLoginInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberDetailLogin(memberDetailLoginInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MemberDetailLoginOutput IApplicationWebservice.EndMemberDetailLogin(System.IAsyncResult result) {
            return base.Channel.EndMemberDetailLogin(result);
        }
        
        private System.IAsyncResult OnBeginMemberDetailLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberDetailLoginInput memberDetailLoginInput = ((MemberDetailLoginInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginMemberDetailLogin(memberDetailLoginInput, callback, asyncState);
        }
        
        private object[] OnEndMemberDetailLogin(System.IAsyncResult result) {
            MemberDetailLoginOutput retVal = ((IApplicationWebservice)(this)).EndMemberDetailLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberDetailLoginCompleted(object state) {
            if ((this.MemberDetailLoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberDetailLoginCompleted(this, new MemberDetailLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberDetailLoginAsync(MemberDetailLoginInput memberDetailLoginInput) {
            this.MemberDetailLoginAsync(memberDetailLoginInput, null);
        }
        
        public void MemberDetailLoginAsync(MemberDetailLoginInput memberDetailLoginInput, object userState) {
            if ((this.onBeginMemberDetailLoginDelegate == null)) {
                this.onBeginMemberDetailLoginDelegate = new BeginOperationDelegate(this.OnBeginMemberDetailLogin);
            }
            if ((this.onEndMemberDetailLoginDelegate == null)) {
                this.onEndMemberDetailLoginDelegate = new EndOperationDelegate(this.OnEndMemberDetailLogin);
            }
            if ((this.onMemberDetailLoginCompletedDelegate == null)) {
                this.onMemberDetailLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberDetailLoginCompleted);
            }
            base.InvokeAsync(this.onBeginMemberDetailLoginDelegate, new object[] {
                        memberDetailLoginInput}, this.onEndMemberDetailLoginDelegate, this.onMemberDetailLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestEditRequestState(RequestEditRequestStateInput requestEditRequestStateInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestEditRequestState(requestEditRequestStateInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestEditRequestStateOutput IApplicationWebservice.EndRequestEditRequestState(System.IAsyncResult result) {
            return base.Channel.EndRequestEditRequestState(result);
        }
        
        private System.IAsyncResult OnBeginRequestEditRequestState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestEditRequestStateInput requestEditRequestStateInput = ((RequestEditRequestStateInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestEditRequestState(requestEditRequestStateInput, callback, asyncState);
        }
        
        private object[] OnEndRequestEditRequestState(System.IAsyncResult result) {
            RequestEditRequestStateOutput retVal = ((IApplicationWebservice)(this)).EndRequestEditRequestState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestEditRequestStateCompleted(object state) {
            if ((this.RequestEditRequestStateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestEditRequestStateCompleted(this, new RequestEditRequestStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestEditRequestStateAsync(RequestEditRequestStateInput requestEditRequestStateInput) {
            this.RequestEditRequestStateAsync(requestEditRequestStateInput, null);
        }
        
        public void RequestEditRequestStateAsync(RequestEditRequestStateInput requestEditRequestStateInput, object userState) {
            if ((this.onBeginRequestEditRequestStateDelegate == null)) {
                this.onBeginRequestEditRequestStateDelegate = new BeginOperationDelegate(this.OnBeginRequestEditRequestState);
            }
            if ((this.onEndRequestEditRequestStateDelegate == null)) {
                this.onEndRequestEditRequestStateDelegate = new EndOperationDelegate(this.OnEndRequestEditRequestState);
            }
            if ((this.onRequestEditRequestStateCompletedDelegate == null)) {
                this.onRequestEditRequestStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestEditRequestStateCompleted);
            }
            base.InvokeAsync(this.onBeginRequestEditRequestStateDelegate, new object[] {
                        requestEditRequestStateInput}, this.onEndRequestEditRequestStateDelegate, this.onRequestEditRequestStateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestStateAllRequest(RequestStateAllRequestInput requestStateAllRequestInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestStateAllRequest(requestStateAllRequestInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RequestStateAllRequestOutput> IApplicationWebservice.EndRequestStateAllRequest(System.IAsyncResult result) {
            return base.Channel.EndRequestStateAllRequest(result);
        }
        
        private System.IAsyncResult OnBeginRequestStateAllRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestStateAllRequestInput requestStateAllRequestInput = ((RequestStateAllRequestInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestStateAllRequest(requestStateAllRequestInput, callback, asyncState);
        }
        
        private object[] OnEndRequestStateAllRequest(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RequestStateAllRequestOutput> retVal = ((IApplicationWebservice)(this)).EndRequestStateAllRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestStateAllRequestCompleted(object state) {
            if ((this.RequestStateAllRequestCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestStateAllRequestCompleted(this, new RequestStateAllRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestStateAllRequestAsync(RequestStateAllRequestInput requestStateAllRequestInput) {
            this.RequestStateAllRequestAsync(requestStateAllRequestInput, null);
        }
        
        public void RequestStateAllRequestAsync(RequestStateAllRequestInput requestStateAllRequestInput, object userState) {
            if ((this.onBeginRequestStateAllRequestDelegate == null)) {
                this.onBeginRequestStateAllRequestDelegate = new BeginOperationDelegate(this.OnBeginRequestStateAllRequest);
            }
            if ((this.onEndRequestStateAllRequestDelegate == null)) {
                this.onEndRequestStateAllRequestDelegate = new EndOperationDelegate(this.OnEndRequestStateAllRequest);
            }
            if ((this.onRequestStateAllRequestCompletedDelegate == null)) {
                this.onRequestStateAllRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestStateAllRequestCompleted);
            }
            base.InvokeAsync(this.onBeginRequestStateAllRequestDelegate, new object[] {
                        requestStateAllRequestInput}, this.onEndRequestStateAllRequestDelegate, this.onRequestStateAllRequestCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginRequestStateTreeDetail(RequestStateTreeDetailInput requestStateTreeDetailInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestStateTreeDetail(requestStateTreeDetailInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RequestStateTreeDetailOutput> IApplicationWebservice.EndRequestStateTreeDetail(System.IAsyncResult result) {
            return base.Channel.EndRequestStateTreeDetail(result);
        }
        
        private System.IAsyncResult OnBeginRequestStateTreeDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RequestStateTreeDetailInput requestStateTreeDetailInput = ((RequestStateTreeDetailInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginRequestStateTreeDetail(requestStateTreeDetailInput, callback, asyncState);
        }
        
        private object[] OnEndRequestStateTreeDetail(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RequestStateTreeDetailOutput> retVal = ((IApplicationWebservice)(this)).EndRequestStateTreeDetail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRequestStateTreeDetailCompleted(object state) {
            if ((this.RequestStateTreeDetailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RequestStateTreeDetailCompleted(this, new RequestStateTreeDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestStateTreeDetailAsync(RequestStateTreeDetailInput requestStateTreeDetailInput) {
            this.RequestStateTreeDetailAsync(requestStateTreeDetailInput, null);
        }
        
        public void RequestStateTreeDetailAsync(RequestStateTreeDetailInput requestStateTreeDetailInput, object userState) {
            if ((this.onBeginRequestStateTreeDetailDelegate == null)) {
                this.onBeginRequestStateTreeDetailDelegate = new BeginOperationDelegate(this.OnBeginRequestStateTreeDetail);
            }
            if ((this.onEndRequestStateTreeDetailDelegate == null)) {
                this.onEndRequestStateTreeDetailDelegate = new EndOperationDelegate(this.OnEndRequestStateTreeDetail);
            }
            if ((this.onRequestStateTreeDetailCompletedDelegate == null)) {
                this.onRequestStateTreeDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestStateTreeDetailCompleted);
            }
            base.InvokeAsync(this.onBeginRequestStateTreeDetailDelegate, new object[] {
                        requestStateTreeDetailInput}, this.onEndRequestStateTreeDetailDelegate, this.onRequestStateTreeDetailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IApplicationWebservice.BeginWorksheetAll(WorksheetAllInput worksheetAllInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWorksheetAll(worksheetAllInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<WorksheetAllOutput> IApplicationWebservice.EndWorksheetAll(System.IAsyncResult result) {
            return base.Channel.EndWorksheetAll(result);
        }
        
        private System.IAsyncResult OnBeginWorksheetAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WorksheetAllInput worksheetAllInput = ((WorksheetAllInput)(inValues[0]));
            return ((IApplicationWebservice)(this)).BeginWorksheetAll(worksheetAllInput, callback, asyncState);
        }
        
        private object[] OnEndWorksheetAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<WorksheetAllOutput> retVal = ((IApplicationWebservice)(this)).EndWorksheetAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnWorksheetAllCompleted(object state) {
            if ((this.WorksheetAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.WorksheetAllCompleted(this, new WorksheetAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void WorksheetAllAsync(WorksheetAllInput worksheetAllInput) {
            this.WorksheetAllAsync(worksheetAllInput, null);
        }
        
        public void WorksheetAllAsync(WorksheetAllInput worksheetAllInput, object userState) {
            if ((this.onBeginWorksheetAllDelegate == null)) {
                this.onBeginWorksheetAllDelegate = new BeginOperationDelegate(this.OnBeginWorksheetAll);
            }
            if ((this.onEndWorksheetAllDelegate == null)) {
                this.onEndWorksheetAllDelegate = new EndOperationDelegate(this.OnEndWorksheetAll);
            }
            if ((this.onWorksheetAllCompletedDelegate == null)) {
                this.onWorksheetAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWorksheetAllCompleted);
            }
            base.InvokeAsync(this.onBeginWorksheetAllDelegate, new object[] {
                        worksheetAllInput}, this.onEndWorksheetAllDelegate, this.onWorksheetAllCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IApplicationWebservice CreateChannel() {
            return new ApplicationWebserviceClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IApplicationWebservice)) {
                System.ServiceModel.Channels.CustomBinding customBinding = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement encodingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                customBinding.Elements.Add(encodingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement transportElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                transportElement.MaxBufferSize = int.MaxValue;
                transportElement.MaxReceivedMessageSize = int.MaxValue;
                customBinding.Elements.Add(transportElement);
                return customBinding;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IApplicationWebservice)) {
                return new System.ServiceModel.EndpointAddress("https://request.taskservice.example/Webservice/ApplicationWebservice.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return ApplicationWebserviceClient.GetBindingForEndpoint(EndpointConfiguration.WSHttpBinding_IApplicationWebservice);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return ApplicationWebserviceClient.GetEndpointAddress(EndpointConfiguration.WSHttpBinding_IApplicationWebservice);
        }
        
        private class ApplicationWebserviceClientChannel : ChannelBase<IApplicationWebservice>, IApplicationWebservice {
            
            public ApplicationWebserviceClientChannel(System.ServiceModel.ClientBase<IApplicationWebservice> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginActionVerify(ActionVerifyInput actionVerifyInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = actionVerifyInput;
                System.IAsyncResult _result = base.BeginInvoke("ActionVerify", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<ActionVerifyOutput> EndActionVerify(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<ActionVerifyOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<ActionVerifyOutput>)(base.EndInvoke("ActionVerify", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoginDetail(LoginDetailInput loginDetailInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = loginDetailInput;
                System.IAsyncResult _result = base.BeginInvoke("LoginDetail", _args, callback, asyncState);
                return _result;
            }
            
            public LoginDetailOutput EndLoginDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                LoginDetailOutput _result = ((LoginDetailOutput)(base.EndInvoke("LoginDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoginLogout(LoginLogoutInput loginLogoutInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = loginLogoutInput;
                System.IAsyncResult _result = base.BeginInvoke("LoginLogout", _args, callback, asyncState);
                return _result;
            }
            
            public void EndLoginLogout(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("LoginLogout", _args, result);
            }
            
            public System.IAsyncResult BeginLoginNew(LoginNewInput loginNewInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = loginNewInput;
                System.IAsyncResult _result = base.BeginInvoke("LoginNew", _args, callback, asyncState);
                return _result;
            }
            
            public LoginNewOutput EndLoginNew(System.IAsyncResult result) {
                object[] _args = new object[0];
                LoginNewOutput _result = ((LoginNewOutput)(base.EndInvoke("LoginNew", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoginRefresh(LoginRefreshInput loginRefreshInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = loginRefreshInput;
                System.IAsyncResult _result = base.BeginInvoke("LoginRefresh", _args, callback, asyncState);
                return _result;
            }
            
            public void EndLoginRefresh(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("LoginRefresh", _args, result);
            }
            
            public System.IAsyncResult BeginSettingsAllPublic(SettingsAllPublicInput settingsAllPublicInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = settingsAllPublicInput;
                System.IAsyncResult _result = base.BeginInvoke("SettingsAllPublic", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SettingsAllPublicOutput> EndSettingsAllPublic(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SettingsAllPublicOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<SettingsAllPublicOutput>)(base.EndInvoke("SettingsAllPublic", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUserEditLogin(UserEditLoginInput userEditLoginInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userEditLoginInput;
                System.IAsyncResult _result = base.BeginInvoke("UserEditLogin", _args, callback, asyncState);
                return _result;
            }
            
            public UserEditLoginOutput EndUserEditLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserEditLoginOutput _result = ((UserEditLoginOutput)(base.EndInvoke("UserEditLogin", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUserEditPassword(UserEditPasswordInput userEditPasswordInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userEditPasswordInput;
                System.IAsyncResult _result = base.BeginInvoke("UserEditPassword", _args, callback, asyncState);
                return _result;
            }
            
            public UserEditPasswordOutput EndUserEditPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserEditPasswordOutput _result = ((UserEditPasswordOutput)(base.EndInvoke("UserEditPassword", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDocumentDetail(DocumentDetailInput documentDetailInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = documentDetailInput;
                System.IAsyncResult _result = base.BeginInvoke("DocumentDetail", _args, callback, asyncState);
                return _result;
            }
            
            public DocumentDetailOutput EndDocumentDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                DocumentDetailOutput _result = ((DocumentDetailOutput)(base.EndInvoke("DocumentDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEntityDocumentAll(EntityDocumentAllInput entityDocumentAllInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityDocumentAllInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityDocumentAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EntityDocumentAllOutput> EndEntityDocumentAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EntityDocumentAllOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<EntityDocumentAllOutput>)(base.EndInvoke("EntityDocumentAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEntityDocumentNew(EntityDocumentNewInput entityDocumentNewInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityDocumentNewInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityDocumentNew", _args, callback, asyncState);
                return _result;
            }
            
            public EntityDocumentNewOut EndEntityDocumentNew(System.IAsyncResult result) {
                object[] _args = new object[0];
                EntityDocumentNewOut _result = ((EntityDocumentNewOut)(base.EndInvoke("EntityDocumentNew", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEntityDocumentDel(EntityDocumentDelInput entityDocumentDelInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityDocumentDelInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityDocumentDel", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEntityDocumentDel(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EntityDocumentDel", _args, result);
            }
            
            public System.IAsyncResult BeginEntityLogAll(EntityLogAllInput entityLogAllInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityLogAllInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityLogAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EntityLogAllOutput> EndEntityLogAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EntityLogAllOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<EntityLogAllOutput>)(base.EndInvoke("EntityLogAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEntityNoteAll(EntityNoteAllInput entityNoteAllInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityNoteAllInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityNoteAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EntityNoteAllOutput> EndEntityNoteAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EntityNoteAllOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<EntityNoteAllOutput>)(base.EndInvoke("EntityNoteAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEntityNoteDel(EntityNoteDelInput entityNoteDelInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityNoteDelInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityNoteDel", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEntityNoteDel(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("EntityNoteDel", _args, result);
            }
            
            public System.IAsyncResult BeginEntityNoteDetail(EntityNoteDetailInput entityNoteDetailInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityNoteDetailInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityNoteDetail", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EntityNoteDetailOutput> EndEntityNoteDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EntityNoteDetailOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<EntityNoteDetailOutput>)(base.EndInvoke("EntityNoteDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEntityNoteEdit(EntityNoteEditInput entityNoteEditInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityNoteEditInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityNoteEdit", _args, callback, asyncState);
                return _result;
            }
            
            public EntityNoteEditOutput EndEntityNoteEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                EntityNoteEditOutput _result = ((EntityNoteEditOutput)(base.EndInvoke("EntityNoteEdit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEntityNoteNew(EntityNoteNewInput entityNoteNewInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entityNoteNewInput;
                System.IAsyncResult _result = base.BeginInvoke("EntityNoteNew", _args, callback, asyncState);
                return _result;
            }
            
            public EntityNoteNewOutput EndEntityNoteNew(System.IAsyncResult result) {
                object[] _args = new object[0];
                EntityNoteNewOutput _result = ((EntityNoteNewOutput)(base.EndInvoke("EntityNoteNew", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginProjectAllUser(ProjectAllUserInput projectAllUserInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = projectAllUserInput;
                System.IAsyncResult _result = base.BeginInvoke("ProjectAllUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<ProjectAllUserOutput> EndProjectAllUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<ProjectAllUserOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<ProjectAllUserOutput>)(base.EndInvoke("ProjectAllUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestAll(RequestAllInput requestAllInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestAllInput;
                System.IAsyncResult _result = base.BeginInvoke("RequestAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RequestAllOutput> EndRequestAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RequestAllOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<RequestAllOutput>)(base.EndInvoke("RequestAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestAllMyWork(RequestAllMyWorkInput requestAllMyWork, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestAllMyWork;
                System.IAsyncResult _result = base.BeginInvoke("RequestAllMyWork", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RequestAllMyWorkOutput> EndRequestAllMyWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RequestAllMyWorkOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<RequestAllMyWorkOutput>)(base.EndInvoke("RequestAllMyWork", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestStateAll(RequestStateAllInput requestStateAllInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestStateAllInput;
                System.IAsyncResult _result = base.BeginInvoke("RequestStateAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RequestStateAllOutput> EndRequestStateAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RequestStateAllOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<RequestStateAllOutput>)(base.EndInvoke("RequestStateAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCategoryAllProject(CategoryAllProjectInput categoryAllProjectInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = categoryAllProjectInput;
                System.IAsyncResult _result = base.BeginInvoke("CategoryAllProject", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<CategoryAllProjectOutput> EndCategoryAllProject(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<CategoryAllProjectOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<CategoryAllProjectOutput>)(base.EndInvoke("CategoryAllProject", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginProjectUserAll(ProjectUserAllInput projectUserAllInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = projectUserAllInput;
                System.IAsyncResult _result = base.BeginInvoke("ProjectUserAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<ProjectUserAllOutput> EndProjectUserAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<ProjectUserAllOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<ProjectUserAllOutput>)(base.EndInvoke("ProjectUserAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestDetail(RequestDetailInput requestDetailInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestDetailInput;
                System.IAsyncResult _result = base.BeginInvoke("RequestDetail", _args, callback, asyncState);
                return _result;
            }
            
            public RequestDetailOutput EndRequestDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                RequestDetailOutput _result = ((RequestDetailOutput)(base.EndInvoke("RequestDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestEdit(RequestEditInput requestEditInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestEditInput;
                System.IAsyncResult _result = base.BeginInvoke("RequestEdit", _args, callback, asyncState);
                return _result;
            }
            
            public RequestEditOutput EndRequestEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                RequestEditOutput _result = ((RequestEditOutput)(base.EndInvoke("RequestEdit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestNew(RequestNewInput requestNewInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestNewInput;
                System.IAsyncResult _result = base.BeginInvoke("RequestNew", _args, callback, asyncState);
                return _result;
            }
            
            public RequestNewOutput EndRequestNew(System.IAsyncResult result) {
                object[] _args = new object[0];
                RequestNewOutput _result = ((RequestNewOutput)(base.EndInvoke("RequestNew", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSeverityAll(SeverityAllInput severityAllInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = severityAllInput;
                System.IAsyncResult _result = base.BeginInvoke("SeverityAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SeverityAllOutput> EndSeverityAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SeverityAllOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<SeverityAllOutput>)(base.EndInvoke("SeverityAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSourceAllProject(SourceAllProjectInput sourceAllProjectInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sourceAllProjectInput;
                System.IAsyncResult _result = base.BeginInvoke("SourceAllProject", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SourceAllProjectOutput> EndSourceAllProject(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SourceAllProjectOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<SourceAllProjectOutput>)(base.EndInvoke("SourceAllProject", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginVersionAllProject(VersionAllProjectInput versionAllProjectInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = versionAllProjectInput;
                System.IAsyncResult _result = base.BeginInvoke("VersionAllProject", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<VersionAllProjectOutput> EndVersionAllProject(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<VersionAllProjectOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<VersionAllProjectOutput>)(base.EndInvoke("VersionAllProject", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMemberDetailLogin(MemberDetailLoginInput memberDetailLoginInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = memberDetailLoginInput;
                System.IAsyncResult _result = base.BeginInvoke("MemberDetailLogin", _args, callback, asyncState);
                return _result;
            }
            
            public MemberDetailLoginOutput EndMemberDetailLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                MemberDetailLoginOutput _result = ((MemberDetailLoginOutput)(base.EndInvoke("MemberDetailLogin", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestEditRequestState(RequestEditRequestStateInput requestEditRequestStateInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestEditRequestStateInput;
                System.IAsyncResult _result = base.BeginInvoke("RequestEditRequestState", _args, callback, asyncState);
                return _result;
            }
            
            public RequestEditRequestStateOutput EndRequestEditRequestState(System.IAsyncResult result) {
                object[] _args = new object[0];
                RequestEditRequestStateOutput _result = ((RequestEditRequestStateOutput)(base.EndInvoke("RequestEditRequestState", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestStateAllRequest(RequestStateAllRequestInput requestStateAllRequestInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestStateAllRequestInput;
                System.IAsyncResult _result = base.BeginInvoke("RequestStateAllRequest", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RequestStateAllRequestOutput> EndRequestStateAllRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RequestStateAllRequestOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<RequestStateAllRequestOutput>)(base.EndInvoke("RequestStateAllRequest", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRequestStateTreeDetail(RequestStateTreeDetailInput requestStateTreeDetailInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = requestStateTreeDetailInput;
                System.IAsyncResult _result = base.BeginInvoke("RequestStateTreeDetail", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RequestStateTreeDetailOutput> EndRequestStateTreeDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RequestStateTreeDetailOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<RequestStateTreeDetailOutput>)(base.EndInvoke("RequestStateTreeDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginWorksheetAll(WorksheetAllInput worksheetAllInput, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = worksheetAllInput;
                System.IAsyncResult _result = base.BeginInvoke("WorksheetAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<WorksheetAllOutput> EndWorksheetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<WorksheetAllOutput> _result = ((System.Collections.ObjectModel.ObservableCollection<WorksheetAllOutput>)(base.EndInvoke("WorksheetAll", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IApplicationWebservice,
        }
    }
}
#pragma warning restore 1591

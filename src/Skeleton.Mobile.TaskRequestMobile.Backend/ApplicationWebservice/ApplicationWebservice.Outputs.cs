namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActionVerifyOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class ActionVerifyOutput : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginDetailOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class LoginDetailOutput : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginNewOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class LoginNewOutput : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingsAllPublicOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class SettingsAllPublicOutput : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserEditLoginOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class UserEditLoginOutput : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserEditPasswordOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class UserEditPasswordOutput : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentDetailOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class DocumentDetailOutput : object {
        
        private byte[] ContentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content {
            get {
                return this.ContentField;
            }
            set {
                this.ContentField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityDocumentAllOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class EntityDocumentAllOutput : object {
        
        private System.Nullable<System.DateTime> DateField;
        
        private string DescriptionField;
        
        private string DisplayNameField;
        
        private string DocumentHashField;
        
        private string FileNameExtensionField;
        
        private System.Nullable<int> IDField;
        
        private System.Nullable<int> ID_DocumentField;
        
        private string ID_RoleField;
        
        private System.Nullable<int> ID_UserField;
        
        private System.Nullable<long> SizeField;
        
        private string UserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentHash {
            get {
                return this.DocumentHashField;
            }
            set {
                this.DocumentHashField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileNameExtension {
            get {
                return this.FileNameExtensionField;
            }
            set {
                this.FileNameExtensionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Document {
            get {
                return this.ID_DocumentField;
            }
            set {
                this.ID_DocumentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Role {
            get {
                return this.ID_RoleField;
            }
            set {
                this.ID_RoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_User {
            get {
                return this.ID_UserField;
            }
            set {
                this.ID_UserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Size {
            get {
                return this.SizeField;
            }
            set {
                this.SizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityDocumentNewOut", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class EntityDocumentNewOut : object {
        
        private int IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityLogAllOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class EntityLogAllOutput : object {
        
        private System.Nullable<System.DateTime> DateField;
        
        private string DescriptionField;
        
        private string EntityLogTypeField;
        
        private string ID_EntityLogTypeField;
        
        private string ID_RoleField;
        
        private System.Nullable<int> ID_UserField;
        
        private string UserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityLogType {
            get {
                return this.EntityLogTypeField;
            }
            set {
                this.EntityLogTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_EntityLogType {
            get {
                return this.ID_EntityLogTypeField;
            }
            set {
                this.ID_EntityLogTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Role {
            get {
                return this.ID_RoleField;
            }
            set {
                this.ID_RoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_User {
            get {
                return this.ID_UserField;
            }
            set {
                this.ID_UserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteAllOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class EntityNoteAllOutput : object {
        
        private System.Nullable<System.DateTime> DateInsertField;
        
        private System.Nullable<int> IDField;
        
        private string ID_RoleField;
        
        private System.Nullable<int> ID_UserInsertField;
        
        private string NoteField;
        
        private string UserInsertField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateInsert {
            get {
                return this.DateInsertField;
            }
            set {
                this.DateInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Role {
            get {
                return this.ID_RoleField;
            }
            set {
                this.ID_RoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserInsert {
            get {
                return this.ID_UserInsertField;
            }
            set {
                this.ID_UserInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                this.NoteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserInsert {
            get {
                return this.UserInsertField;
            }
            set {
                this.UserInsertField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteDetailOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class EntityNoteDetailOutput : object {
        
        private System.Nullable<System.DateTime> DateInsertField;
        
        private System.Nullable<int> IDField;
        
        private string ID_RoleField;
        
        private System.Nullable<int> ID_UserInsertField;
        
        private string NoteField;
        
        private string UserInsertField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateInsert {
            get {
                return this.DateInsertField;
            }
            set {
                this.DateInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Role {
            get {
                return this.ID_RoleField;
            }
            set {
                this.ID_RoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserInsert {
            get {
                return this.ID_UserInsertField;
            }
            set {
                this.ID_UserInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                this.NoteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserInsert {
            get {
                return this.UserInsertField;
            }
            set {
                this.UserInsertField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteEditOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class EntityNoteEditOutput : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestAllMyWorkOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class RequestAllMyWorkOutput : object {
        
        private string CategoryField;
        
        private System.Nullable<System.DateTime> DateInsertField;
        
        private System.Nullable<System.DateTime> DateUpdateField;
        
        private string DisplayNameField;
        
        private System.Nullable<decimal> EstimateField;
        
        private System.Nullable<decimal> HoursField;
        
        private System.Nullable<int> IDField;
        
        private System.Nullable<int> ID_CategoryField;
        
        private System.Nullable<int> ID_ProjectField;
        
        private string ID_RequestStateField;
        
        private string ID_SeverityField;
        
        private System.Nullable<int> ID_SourceField;
        
        private System.Nullable<int> ID_UserAssignedField;
        
        private System.Nullable<int> ID_UserInsertField;
        
        private System.Nullable<int> ID_UserUpdateField;
        
        private System.Nullable<int> ID_VersionField;
        
        private System.Nullable<bool> IsHiddenField;
        
        private string ProjectField;
        
        private string RequestStateField;
        
        private string SeverityField;
        
        private string SourceField;
        
        private string UserAssignedField;
        
        private string UserInsertField;
        
        private string UserUpdateField;
        
        private string VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateInsert {
            get {
                return this.DateInsertField;
            }
            set {
                this.DateInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateUpdate {
            get {
                return this.DateUpdateField;
            }
            set {
                this.DateUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Estimate {
            get {
                return this.EstimateField;
            }
            set {
                this.EstimateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hours {
            get {
                return this.HoursField;
            }
            set {
                this.HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Category {
            get {
                return this.ID_CategoryField;
            }
            set {
                this.ID_CategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Project {
            get {
                return this.ID_ProjectField;
            }
            set {
                this.ID_ProjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_RequestState {
            get {
                return this.ID_RequestStateField;
            }
            set {
                this.ID_RequestStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Severity {
            get {
                return this.ID_SeverityField;
            }
            set {
                this.ID_SeverityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Source {
            get {
                return this.ID_SourceField;
            }
            set {
                this.ID_SourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserAssigned {
            get {
                return this.ID_UserAssignedField;
            }
            set {
                this.ID_UserAssignedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserInsert {
            get {
                return this.ID_UserInsertField;
            }
            set {
                this.ID_UserInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserUpdate {
            get {
                return this.ID_UserUpdateField;
            }
            set {
                this.ID_UserUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Version {
            get {
                return this.ID_VersionField;
            }
            set {
                this.ID_VersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsHidden {
            get {
                return this.IsHiddenField;
            }
            set {
                this.IsHiddenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Project {
            get {
                return this.ProjectField;
            }
            set {
                this.ProjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestState {
            get {
                return this.RequestStateField;
            }
            set {
                this.RequestStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Severity {
            get {
                return this.SeverityField;
            }
            set {
                this.SeverityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                this.SourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAssigned {
            get {
                return this.UserAssignedField;
            }
            set {
                this.UserAssignedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserInsert {
            get {
                return this.UserInsertField;
            }
            set {
                this.UserInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserUpdate {
            get {
                return this.UserUpdateField;
            }
            set {
                this.UserUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestStateAllOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class RequestStateAllOutput : object {
        
        private string DisplayNameField;
        
        private string IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategoryAllProjectOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class CategoryAllProjectOutput : object {
        
        private string DisplayNameField;
        
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectUserAllOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class ProjectUserAllOutput : object {
        
        private string DisplayNameField;
        
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestDetailOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class RequestDetailOutput : object {
        
        private string CategoryField;
        
        private System.Nullable<System.DateTime> DateDueField;
        
        private System.Nullable<System.DateTime> DateInsertField;
        
        private System.Nullable<System.DateTime> DateReminderField;
        
        private System.Nullable<System.DateTime> DateUpdateField;
        
        private string DisplayNameField;
        
        private System.Nullable<decimal> EstimateField;
        
        private System.Nullable<decimal> HoursField;
        
        private System.Nullable<int> IDField;
        
        private System.Nullable<int> ID_CategoryField;
        
        private System.Nullable<int> ID_ProjectField;
        
        private string ID_RequestStateField;
        
        private string ID_SeverityField;
        
        private System.Nullable<int> ID_SourceField;
        
        private System.Nullable<int> ID_UserAssignedField;
        
        private System.Nullable<int> ID_UserInsertField;
        
        private System.Nullable<int> ID_UserTesterField;
        
        private System.Nullable<int> ID_UserUpdateField;
        
        private System.Nullable<int> ID_VersionField;
        
        private System.Nullable<bool> IsHiddenField;
        
        private System.Nullable<bool> IsInvoicedField;
        
        private string ProjectField;
        
        private System.Nullable<decimal> RealHoursField;
        
        private string RequestStateField;
        
        private string SeverityField;
        
        private string SourceField;
        
        private string UserAssignedField;
        
        private string UserInsertField;
        
        private string UserTesterField;
        
        private string UserUpdateField;
        
        private string VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateDue {
            get {
                return this.DateDueField;
            }
            set {
                this.DateDueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateInsert {
            get {
                return this.DateInsertField;
            }
            set {
                this.DateInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateReminder {
            get {
                return this.DateReminderField;
            }
            set {
                this.DateReminderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateUpdate {
            get {
                return this.DateUpdateField;
            }
            set {
                this.DateUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Estimate {
            get {
                return this.EstimateField;
            }
            set {
                this.EstimateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hours {
            get {
                return this.HoursField;
            }
            set {
                this.HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Category {
            get {
                return this.ID_CategoryField;
            }
            set {
                this.ID_CategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Project {
            get {
                return this.ID_ProjectField;
            }
            set {
                this.ID_ProjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_RequestState {
            get {
                return this.ID_RequestStateField;
            }
            set {
                this.ID_RequestStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Severity {
            get {
                return this.ID_SeverityField;
            }
            set {
                this.ID_SeverityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Source {
            get {
                return this.ID_SourceField;
            }
            set {
                this.ID_SourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserAssigned {
            get {
                return this.ID_UserAssignedField;
            }
            set {
                this.ID_UserAssignedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserInsert {
            get {
                return this.ID_UserInsertField;
            }
            set {
                this.ID_UserInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserTester {
            get {
                return this.ID_UserTesterField;
            }
            set {
                this.ID_UserTesterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_UserUpdate {
            get {
                return this.ID_UserUpdateField;
            }
            set {
                this.ID_UserUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Version {
            get {
                return this.ID_VersionField;
            }
            set {
                this.ID_VersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsHidden {
            get {
                return this.IsHiddenField;
            }
            set {
                this.IsHiddenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsInvoiced {
            get {
                return this.IsInvoicedField;
            }
            set {
                this.IsInvoicedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Project {
            get {
                return this.ProjectField;
            }
            set {
                this.ProjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RealHours {
            get {
                return this.RealHoursField;
            }
            set {
                this.RealHoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestState {
            get {
                return this.RequestStateField;
            }
            set {
                this.RequestStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Severity {
            get {
                return this.SeverityField;
            }
            set {
                this.SeverityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                this.SourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAssigned {
            get {
                return this.UserAssignedField;
            }
            set {
                this.UserAssignedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserInsert {
            get {
                return this.UserInsertField;
            }
            set {
                this.UserInsertField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserTester {
            get {
                return this.UserTesterField;
            }
            set {
                this.UserTesterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserUpdate {
            get {
                return this.UserUpdateField;
            }
            set {
                this.UserUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestEditOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class RequestEditOutput : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestNewOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class RequestNewOutput : object {
        
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeverityAllOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class SeverityAllOutput : object {
        
        private string DisplayNameField;
        
        private string IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceAllProjectOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class SourceAllProjectOutput : object {
        
        private string DisplayNameField;
        
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VersionAllProjectOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class VersionAllProjectOutput : object {
        
        private string DisplayNameField;
        
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                this.DisplayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MemberDetailLoginOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class MemberDetailLoginOutput : object {
        
        private System.Nullable<System.DateTime> DateLoginField;
        
        private System.Nullable<int> ID_ProjectField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> ID_RoleArrayField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> RoleArrayField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateLogin {
            get {
                return this.DateLoginField;
            }
            set {
                this.DateLoginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID_Project {
            get {
                return this.ID_ProjectField;
            }
            set {
                this.ID_ProjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> ID_RoleArray {
            get {
                return this.ID_RoleArrayField;
            }
            set {
                this.ID_RoleArrayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> RoleArray {
            get {
                return this.RoleArrayField;
            }
            set {
                this.RoleArrayField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateMessage", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public partial class ValidateMessage : object {
        
        private string ResourceNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName {
            get {
                return this.ResourceNameField;
            }
            set {
                this.ResourceNameField = value;
            }
        }
    }
}

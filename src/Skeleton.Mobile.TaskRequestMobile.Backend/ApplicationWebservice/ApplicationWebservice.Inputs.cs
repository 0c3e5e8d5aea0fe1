namespace IxvatraAppContracts {
    
    
    /// <summary>
    /// Base of the generated input classes: the login that every call carries.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    [System.SerializableAttribute()]
    public partial class ApplicationInput : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid ID_LoginField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID_Login {
            get {
                return this.ID_LoginField;
            }
            set {
                this.ID_LoginField = value;
            }
        }
    }
}

namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice {
    
    
    public partial class CategoryAllProjectInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ProjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Project {
            get {
                return this.ID_ProjectField;
            }
            set {
                this.ID_ProjectField = value;
            }
        }
    }
    
    public partial class ProjectUserAllInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ProjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Project {
            get {
                return this.ID_ProjectField;
            }
            set {
                this.ID_ProjectField = value;
            }
        }
    }
    
    public partial class SourceAllProjectInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ProjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Project {
            get {
                return this.ID_ProjectField;
            }
            set {
                this.ID_ProjectField = value;
            }
        }
    }
    
    public partial class VersionAllProjectInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ProjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Project {
            get {
                return this.ID_ProjectField;
            }
            set {
                this.ID_ProjectField = value;
            }
        }
    }
    
    public partial class RequestDetailInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    public partial class DocumentDetailInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    public partial class EntityDocumentDelInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    public partial class EntityNoteDelInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    public partial class EntityNoteDetailInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
    
    public partial class EntityNoteAllInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ObjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_EntityType {
            get {
                return this.ID_EntityTypeField;
            }
            set {
                this.ID_EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Object {
            get {
                return this.ID_ObjectField;
            }
            set {
                this.ID_ObjectField = value;
            }
        }
    }
    
    public partial class EntityLogAllInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ObjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_EntityType {
            get {
                return this.ID_EntityTypeField;
            }
            set {
                this.ID_EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Object {
            get {
                return this.ID_ObjectField;
            }
            set {
                this.ID_ObjectField = value;
            }
        }
    }
    
    public partial class EntityDocumentAllInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ObjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_EntityType {
            get {
                return this.ID_EntityTypeField;
            }
            set {
                this.ID_EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Object {
            get {
                return this.ID_ObjectField;
            }
            set {
                this.ID_ObjectField = value;
            }
        }
    }
    
    public partial class EntityNoteNewInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ObjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_RoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_EntityType {
            get {
                return this.ID_EntityTypeField;
            }
            set {
                this.ID_EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Object {
            get {
                return this.ID_ObjectField;
            }
            set {
                this.ID_ObjectField = value;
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
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                this.NoteField = value;
            }
        }
    }
    
    public partial class EntityNoteEditInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_RoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                this.NoteField = value;
            }
        }
    }
    
    public partial class EntityDocumentNewInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ContentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameExtensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_EntityTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ID_ObjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_RoleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content {
            get {
                return this.ContentField;
            }
            set {
                this.ContentField = value;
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
        public string FileNameExtension {
            get {
                return this.FileNameExtensionField;
            }
            set {
                this.FileNameExtensionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_EntityType {
            get {
                return this.ID_EntityTypeField;
            }
            set {
                this.ID_EntityTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Object {
            get {
                return this.ID_ObjectField;
            }
            set {
                this.ID_ObjectField = value;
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
    }
    
    public partial class RequestNewInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateReminderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EstimateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_ProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_SeverityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_SourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_UserAssignedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_UserTesterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsHiddenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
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
        public System.Nullable<System.DateTime> DateReminder {
            get {
                return this.DateReminderField;
            }
            set {
                this.DateReminderField = value;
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
        public System.Nullable<int> ID_UserTester {
            get {
                return this.ID_UserTesterField;
            }
            set {
                this.ID_UserTesterField = value;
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
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                this.NoteField = value;
            }
        }
    }
    
    public partial class RequestEditInput {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateReminderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EstimateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_ProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_RequestStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ID_SeverityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_SourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_UserAssignedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_UserTesterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsHiddenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInvoicedField;
        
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
        public System.Nullable<System.DateTime> DateReminder {
            get {
                return this.DateReminderField;
            }
            set {
                this.DateReminderField = value;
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
        public int ID {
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
        public System.Nullable<int> ID_UserTester {
            get {
                return this.ID_UserTesterField;
            }
            set {
                this.ID_UserTesterField = value;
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
        public bool IsInvoiced {
            get {
                return this.IsInvoicedField;
            }
            set {
                this.IsInvoicedField = value;
            }
        }
    }
}

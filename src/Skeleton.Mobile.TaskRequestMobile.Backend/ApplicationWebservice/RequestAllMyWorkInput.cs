/*
 * Carries a required Guid login plus nullable integer IDs for category, project, user and version,
 * a collection of request-state strings and a text, as one DataContractSerializer contract named
 * by its attribute. Compared with RequestAllInput, it has a single ID_User where that class has
 * ID_UserAssigned and ID_UserInsert, and it has no severity, source or hidden flag. Setters raise
 * PropertyChanged through RaisePropertyChanged only on an actual change.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice
{
    using System;
    
    
    /// <summary>
    /// Representa o(a) RequestAllMyWorkInput
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestAllMyWorkInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestAllMyWorkInput : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private global::System.Nullable<int> ID_CategoryField;
        
        /// <summary>
        /// This is non-nullable, so it always has a value and is always serialized, whereas every
        /// other member here may be null.
        /// </summary>
        private System.Guid ID_LoginField;
        
        private global::System.Nullable<int> ID_ProjectField;
        
        /// <summary>
        /// Null and an empty collection are distinct: the serializer writes a nil element for null
        /// and an empty element for no items.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<string> ID_RequestStateArrayField;
        
        /// <summary>
        /// A single nullable user ID; whether it is set shows only through HasValue, since it
        /// starts as null.
        /// </summary>
        private global::System.Nullable<int> ID_UserField;
        
        private global::System.Nullable<int> ID_VersionField;
        
        private string TextField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_Category {
            get {
                return this.ID_CategoryField;
            }
            set {
                // Example: setting ID_Category to 4 when it already holds 4 raises nothing;
                // setting it to null afterwards raises one event.
                if ((this.ID_CategoryField.Equals(value) != true)) {
                    this.ID_CategoryField = value;
                    this.RaisePropertyChanged("ID_Category");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ID_Login {
            get {
                return this.ID_LoginField;
            }
            set {
                // Guid value equality means only a different identifier is stored and notified.
                if ((this.ID_LoginField.Equals(value) != true)) {
                    this.ID_LoginField = value;
                    this.RaisePropertyChanged("ID_Login");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_Project {
            get {
                return this.ID_ProjectField;
            }
            set {
                if ((this.ID_ProjectField.Equals(value) != true)) {
                    this.ID_ProjectField = value;
                    this.RaisePropertyChanged("ID_Project");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.ObservableCollection<string> ID_RequestStateArray {
            get {
                return this.ID_RequestStateArrayField;
            }
            set {
                // Changing the contents of the current collection never passes through here, so no
                // PropertyChanged for ID_RequestStateArray fires; only assigning a new instance
                // does.
                if ((object.ReferenceEquals(this.ID_RequestStateArrayField, value) != true)) {
                    this.ID_RequestStateArrayField = value;
                    this.RaisePropertyChanged("ID_RequestStateArray");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_User {
            get {
                return this.ID_UserField;
            }
            set {
                if ((this.ID_UserField.Equals(value) != true)) {
                    this.ID_UserField = value;
                    this.RaisePropertyChanged("ID_User");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_Version {
            get {
                return this.ID_VersionField;
            }
            set {
                if ((this.ID_VersionField.Equals(value) != true)) {
                    this.ID_VersionField = value;
                    this.RaisePropertyChanged("ID_Version");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                // Reference comparison applies, so a runtime-built string equal in content to the
                // stored one still raises the event.
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected void RaisePropertyChanged(string propertyName) {
            // Handlers run synchronously on the setter's thread, after the field has already been
            // updated.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

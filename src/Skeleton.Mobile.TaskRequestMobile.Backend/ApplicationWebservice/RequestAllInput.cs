/*
 * Carries a required Guid login together with ten optional values as one DataContractSerializer
 * contract: six nullable integer IDs, a string ID_Severity, a collection of request-state strings,
 * a nullable hidden flag and a text. Every member other than ID_Login can be null, so a caller
 * fills only what it needs and leaves the rest unset. No DataMember sets an Order, so the
 * serializer writes members in alphabetical order, which matches the field order here. Setters
 * raise PropertyChanged only on a real change, using value equality for structs and reference
 * equality for strings and the collection.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice
{
    using System;
    
    
    /// <summary>
    /// Representa o(a) RequestAllInput
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestAllInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestAllInput : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private global::System.Nullable<int> ID_CategoryField;
        
        /// <summary>
        /// Unlike the other ID_ members, this is a non-nullable struct, so it always carries a
        /// value and is always written.
        /// </summary>
        private System.Guid ID_LoginField;
        
        private global::System.Nullable<int> ID_ProjectField;
        
        /// <summary>
        /// Holds several state strings at once. A null reference and an empty collection are
        /// different and serialize differently: the first as a nil element, the second as an empty
        /// one.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<string> ID_RequestStateArrayField;
        
        /// <summary>
        /// This is a string rather than a nullable int, so its setter uses reference comparison
        /// instead of value equality.
        /// </summary>
        private string ID_SeverityField;
        
        private global::System.Nullable<int> ID_SourceField;
        
        private global::System.Nullable<int> ID_UserAssignedField;
        
        private global::System.Nullable<int> ID_UserInsertField;
        
        private global::System.Nullable<int> ID_VersionField;
        
        /// <summary>
        /// Has three states, null, true and false, and each is kept and serialized distinctly.
        /// </summary>
        private global::System.Nullable<bool> IsHiddenField;
        
        private string TextField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_Category {
            get {
                return this.ID_CategoryField;
            }
            set {
                // Example: changing ID_Category from null to 3 raises one event; assigning 3 again
                // compares equal and raises none.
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
                // Adding or removing strings in the current collection bypasses this setter, so
                // ID_RequestStateArray raises no PropertyChanged; such changes show up only in the
                // collection's own CollectionChanged.
                if ((object.ReferenceEquals(this.ID_RequestStateArrayField, value) != true)) {
                    this.ID_RequestStateArrayField = value;
                    this.RaisePropertyChanged("ID_RequestStateArray");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Severity {
            get {
                return this.ID_SeverityField;
            }
            set {
                // A different string instance with equal characters still counts as a change here
                // and raises the event.
                if ((object.ReferenceEquals(this.ID_SeverityField, value) != true)) {
                    this.ID_SeverityField = value;
                    this.RaisePropertyChanged("ID_Severity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_Source {
            get {
                return this.ID_SourceField;
            }
            set {
                if ((this.ID_SourceField.Equals(value) != true)) {
                    this.ID_SourceField = value;
                    this.RaisePropertyChanged("ID_Source");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_UserAssigned {
            get {
                return this.ID_UserAssignedField;
            }
            set {
                if ((this.ID_UserAssignedField.Equals(value) != true)) {
                    this.ID_UserAssignedField = value;
                    this.RaisePropertyChanged("ID_UserAssigned");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_UserInsert {
            get {
                return this.ID_UserInsertField;
            }
            set {
                if ((this.ID_UserInsertField.Equals(value) != true)) {
                    this.ID_UserInsertField = value;
                    this.RaisePropertyChanged("ID_UserInsert");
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
        public global::System.Nullable<bool> IsHidden {
            get {
                return this.IsHiddenField;
            }
            set {
                // Under Nullable equality false and null are not equal, so clearing a false flag
                // to null raises an event.
                if ((this.IsHiddenField.Equals(value) != true)) {
                    this.IsHiddenField = value;
                    this.RaisePropertyChanged("IsHidden");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                // The same reference rule as ID_Severity applies: reassigning the identical
                // instance is ignored.
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first keeps an unsubscribe on another thread, between the check
            // and the call, from causing a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

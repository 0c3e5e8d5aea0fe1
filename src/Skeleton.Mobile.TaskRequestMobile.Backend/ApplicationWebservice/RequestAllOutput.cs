/*
 * Carries one flat record of 27 members for DataContractSerializer: nine nullable integer IDs, two
 * string-typed ID_ members, eleven further strings, two nullable DateTimes, two nullable decimals
 * and a nullable bool. No setter derives one member from another, so an ID and the string beside
 * it, such as ID_Project and Project, are independent, and whoever fills the object must keep them
 * consistent. No DataMember sets an Order, so members are written in alphabetical order, which
 * matches the field order. Each setter raises PropertyChanged through RaisePropertyChanged only
 * when the new value differs from the stored one.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice
{
    using System;
    
    
    /// <summary>
    /// Representa o(a) RequestAllOutput
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestAllOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestAllOutput : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Set independently of ID_Category; nothing here keeps the two in step.
        /// </summary>
        private string CategoryField;
        
        private string ColorField;
        
        /// <summary>
        /// Because it is nullable, a record without this timestamp serializes as nil rather than as
        /// a default DateTime.
        /// </summary>
        private global::System.Nullable<System.DateTime> DateInsertField;
        
        /// <summary>
        /// Independent of DateInsert; nothing here orders or checks the two timestamps against each
        /// other.
        /// </summary>
        private global::System.Nullable<System.DateTime> DateUpdateField;
        
        private string DisplayNameField;
        
        /// <summary>
        /// A decimal keeps its trailing-zero scale, yet 2.5m and 2.50m compare equal, and the
        /// setter's equality check relies on that.
        /// </summary>
        private global::System.Nullable<decimal> EstimateField;
        
        private global::System.Nullable<decimal> HoursField;
        
        /// <summary>
        /// ID is nullable like every other integer here, so a record without one can still be
        /// represented.
        /// </summary>
        private global::System.Nullable<int> IDField;
        
        private global::System.Nullable<int> ID_CategoryField;
        
        /// <summary>
        /// ID_Entity has no string member beside it in this record.
        /// </summary>
        private global::System.Nullable<int> ID_EntityField;
        
        private global::System.Nullable<int> ID_ProjectField;
        
        /// <summary>
        /// A single string, whereas RequestAllInput sends ID_RequestStateArray as a collection of
        /// strings.
        /// </summary>
        private string ID_RequestStateField;
        
        private string ID_SeverityField;
        
        private global::System.Nullable<int> ID_SourceField;
        
        private global::System.Nullable<int> ID_UserAssignedField;
        
        private global::System.Nullable<int> ID_UserInsertField;
        
        /// <summary>
        /// ID_UserUpdate and UserUpdate are set separately, like the other ID and string pairs.
        /// </summary>
        private global::System.Nullable<int> ID_UserUpdateField;
        
        private global::System.Nullable<int> ID_VersionField;
        
        /// <summary>
        /// Has three states, and null is distinct from false both in serialization and in the
        /// setter's equality test.
        /// </summary>
        private global::System.Nullable<bool> IsHiddenField;
        
        private string ProjectField;
        
        private string RequestStateField;
        
        private string SeverityField;
        
        private string SourceField;
        
        private string UserAssignedField;
        
        private string UserInsertField;
        
        private string UserUpdateField;
        
        private string VersionField;
        
        /// <summary>
        /// With no Name on DataMember, each element takes its property name, so renaming any
        /// property here changes the wire element. DataContractSerializer also expects elements in
        /// order and treats out-of-place ones as unknown.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                // Reference comparison means two separately built strings with the same text count
                // as different, so the event fires even though Category reads the same.
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Color {
            get {
                return this.ColorField;
            }
            set {
                // Color is a plain string that nothing here checks, so any text, including null,
                // is stored as given.
                if ((object.ReferenceEquals(this.ColorField, value) != true)) {
                    this.ColorField = value;
                    this.RaisePropertyChanged("Color");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DateInsert {
            get {
                return this.DateInsertField;
            }
            set {
                // DateTime equality compares ticks and ignores Kind, so assigning a Utc value with
                // the same ticks as a stored Local value raises nothing, and the old Kind stays in
                // the field.
                if ((this.DateInsertField.Equals(value) != true)) {
                    this.DateInsertField = value;
                    this.RaisePropertyChanged("DateInsert");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DateUpdate {
            get {
                return this.DateUpdateField;
            }
            set {
                // Null and any DateTime are unequal here, so clearing DateUpdate to null raises
                // one event.
                if ((this.DateUpdateField.Equals(value) != true)) {
                    this.DateUpdateField = value;
                    this.RaisePropertyChanged("DateUpdate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                // Null and a non-null string differ by reference, so the first non-null assignment
                // always raises the event.
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Estimate {
            get {
                return this.EstimateField;
            }
            set {
                // Decimal equality is numeric: with 2.5 stored, assigning 2.50 compares equal, so
                // the field keeps 2.5 and no event fires.
                if ((this.EstimateField.Equals(value) != true)) {
                    this.EstimateField = value;
                    this.RaisePropertyChanged("Estimate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Hours {
            get {
                return this.HoursField;
            }
            set {
                // The same numeric rule as Estimate applies: 8.0 replacing 8 raises nothing, while
                // 8 replacing null raises one event.
                if ((this.HoursField.Equals(value) != true)) {
                    this.HoursField = value;
                    this.RaisePropertyChanged("Hours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                // Example: null to 12 raises one event; a second 12 raises none.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_Category {
            get {
                return this.ID_CategoryField;
            }
            set {
                if ((this.ID_CategoryField.Equals(value) != true)) {
                    this.ID_CategoryField = value;
                    this.RaisePropertyChanged("ID_Category");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_Entity {
            get {
                return this.ID_EntityField;
            }
            set {
                if ((this.ID_EntityField.Equals(value) != true)) {
                    this.ID_EntityField = value;
                    this.RaisePropertyChanged("ID_Entity");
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
        public string ID_RequestState {
            get {
                return this.ID_RequestStateField;
            }
            set {
                // Unlike the numeric ID_ setters, this one compares by reference, so a new string
                // instance with the same code still raises the event.
                if ((object.ReferenceEquals(this.ID_RequestStateField, value) != true)) {
                    this.ID_RequestStateField = value;
                    this.RaisePropertyChanged("ID_RequestState");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Severity {
            get {
                return this.ID_SeverityField;
            }
            set {
                // A string, like ID_Severity in the two input classes, so the same reference rule
                // applies.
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
                // Example: ID_UserAssigned moving from 5 to 6 raises one event, even if
                // UserAssigned still holds the old text.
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
        public global::System.Nullable<int> ID_UserUpdate {
            get {
                return this.ID_UserUpdateField;
            }
            set {
                if ((this.ID_UserUpdateField.Equals(value) != true)) {
                    this.ID_UserUpdateField = value;
                    this.RaisePropertyChanged("ID_UserUpdate");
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
                // Clearing a true or false flag to null raises an event, as does changing null to
                // false.
                if ((this.IsHiddenField.Equals(value) != true)) {
                    this.IsHiddenField = value;
                    this.RaisePropertyChanged("IsHidden");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Project {
            get {
                return this.ProjectField;
            }
            set {
                // Assigning Project does not touch ID_Project, and assigning ID_Project does not
                // touch Project.
                if ((object.ReferenceEquals(this.ProjectField, value) != true)) {
                    this.ProjectField = value;
                    this.RaisePropertyChanged("Project");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestState {
            get {
                return this.RequestStateField;
            }
            set {
                // Independent of ID_RequestState; setting one leaves the other as it was.
                if ((object.ReferenceEquals(this.RequestStateField, value) != true)) {
                    this.RequestStateField = value;
                    this.RaisePropertyChanged("RequestState");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Severity {
            get {
                return this.SeverityField;
            }
            set {
                if ((object.ReferenceEquals(this.SeverityField, value) != true)) {
                    this.SeverityField = value;
                    this.RaisePropertyChanged("Severity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceField, value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAssigned {
            get {
                return this.UserAssignedField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAssignedField, value) != true)) {
                    this.UserAssignedField = value;
                    this.RaisePropertyChanged("UserAssigned");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserInsert {
            get {
                return this.UserInsertField;
            }
            set {
                if ((object.ReferenceEquals(this.UserInsertField, value) != true)) {
                    this.UserInsertField = value;
                    this.RaisePropertyChanged("UserInsert");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserUpdate {
            get {
                return this.UserUpdateField;
            }
            set {
                if ((object.ReferenceEquals(this.UserUpdateField, value) != true)) {
                    this.UserUpdateField = value;
                    this.RaisePropertyChanged("UserUpdate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                // Version sorts last alphabetically, so it is written last, and any new member
                // that sorts after it would follow it on the wire.
                if ((object.ReferenceEquals(this.VersionField, value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        /// <summary>
        /// Subscribers receive the name as the string literal passed by each setter, so renaming a
        /// property without updating its literal leaves bindings waiting for a name that no setter
        /// sends.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first means a handler unsubscribed on another thread, between
            // the null check and the call, cannot cause a NullReferenceException; handlers run
            // synchronously after the field has been updated.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

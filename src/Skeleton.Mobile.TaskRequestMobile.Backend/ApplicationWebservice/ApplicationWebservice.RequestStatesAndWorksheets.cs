/*
 * Holds the data contracts for request states and worksheets: classes named as inputs and outputs
 * for editing a request state, listing request states, reading a state-tree detail and listing
 * worksheets. Each class keeps its values in private backing fields and exposes them as serialized
 * properties. Each setter compares the new value with the stored one and raises PropertyChanged
 * only when they differ. Every class declares its own PropertyChanged event and
 * RaisePropertyChanged helper instead of sharing a base type, so a change to the notification
 * pattern has to be repeated in each class.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice
{
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors, so stepping into a
    /// property assignment does not stop inside the setter body.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestEditRequestStateInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestEditRequestStateInput : object, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Nullable, so "no hours" (null) is kept apart from zero hours; a null Hours is serialized
        /// as a nil element, not as 0.
        /// </summary>
        private global::System.Nullable<decimal> HoursField;
        
        private int IDField;
        
        private global::System.Guid ID_LoginField;
        
        private int ID_RequestStateTreeField;
        
        private string ID_RoleNoteField;
        
        private string NoteField;
        
        /// <summary>
        /// With no Name given, the member is serialized under the property name, so renaming the
        /// property changes the wire format. The default member order is alphabetical, which the
        /// declaration order here already follows.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Hours {
            get {
                return this.HoursField;
            }
            set {
                // Nullable<decimal>.Equals treats two nulls as equal and compares decimals by
                // value. Setting null over null raises nothing. Setting 1.50m over a stored 1.5m
                // also raises nothing, because 1.5m equals 1.50m, and the stored value keeps its
                // original scale.
                if ((this.HoursField.Equals(value) != true)) {
                    this.HoursField = value;
                    this.RaisePropertyChanged("Hours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID_Login {
            get {
                return this.ID_LoginField;
            }
            set {
                // Guid equality compares all 16 bytes, so an event fires only when the identifier
                // really changes.
                if ((this.ID_LoginField.Equals(value) != true)) {
                    this.ID_LoginField = value;
                    this.RaisePropertyChanged("ID_Login");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_RequestStateTree {
            get {
                return this.ID_RequestStateTreeField;
            }
            set {
                if ((this.ID_RequestStateTreeField.Equals(value) != true)) {
                    this.ID_RequestStateTreeField = value;
                    this.RaisePropertyChanged("ID_RequestStateTree");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_RoleNote {
            get {
                return this.ID_RoleNoteField;
            }
            set {
                // Strings are compared by reference, not by text. Two separate string instances
                // holding the same characters count as different, so assigning an equal but
                // distinct string raises ID_RoleNote again. Null over null raises nothing.
                if ((object.ReferenceEquals(this.ID_RoleNoteField, value) != true)) {
                    this.ID_RoleNoteField = value;
                    this.RaisePropertyChanged("ID_RoleNote");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                // Same reference check as ID_RoleNote; code that watches Note can receive an event
                // even when the text is unchanged.
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        /// <summary>
        /// The serializer does not include the event. Subscribers attached on one instance are not
        /// carried to a copy produced by serialization.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called by every setter after the field has been written, so handlers always read the new
        /// value. The property name is passed as a string literal; renaming a property without
        /// updating its literal leaves listeners watching the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot leave a null reference to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestEditRequestStateOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestEditRequestStateOutput : object, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Nothing in this class creates the collection, so ValidationMessages is null until it is
        /// assigned or deserialized. Readers need to check for null before enumerating.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<ValidateMessage> ValidationMessagesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.ObservableCollection<ValidateMessage> ValidationMessages {
            get {
                return this.ValidationMessagesField;
            }
            set {
                // Only replacing the collection reference raises ValidationMessages. Adding or
                // removing items raises the collection's own CollectionChanged instead.
                // Reassigning the same instance after editing it raises nothing here.
                if ((object.ReferenceEquals(this.ValidationMessagesField, value) != true)) {
                    this.ValidationMessagesField = value;
                    this.RaisePropertyChanged("ValidationMessages");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestStateAllRequestInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestStateAllRequestInput : object, global::System.ComponentModel.INotifyPropertyChanged {
        private global::System.Guid ID_LoginField;
        
        private int ID_RequestField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID_Login {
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
        public int ID_Request {
            get {
                return this.ID_RequestField;
            }
            set {
                // Assigning the ID already held, for example 42 over 42, raises no event.
                if ((this.ID_RequestField.Equals(value) != true)) {
                    this.ID_RequestField = value;
                    this.RaisePropertyChanged("ID_Request");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestStateAllRequestOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestStateAllRequestOutput : object, global::System.ComponentModel.INotifyPropertyChanged {
        private string DisplayNameField;
        
        /// <summary>
        /// Nullable, so a missing ID (null) stays distinct from 0 for anything bound to this entry.
        /// </summary>
        private global::System.Nullable<int> IDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                // Nullable<int>.Equals: setting 5 over 5 raises nothing; setting null over 5, or 5
                // over null, raises ID.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestStateTreeDetailInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestStateTreeDetailInput : object, global::System.ComponentModel.INotifyPropertyChanged {
        private int IDField;

        private global::System.Guid ID_LoginField;

        private int ID_RequestField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                // A plain int comparison, so setting 0 on a fresh instance raises no event because
                // the field already holds 0.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID_Login {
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
        public int ID_Request {
            get {
                return this.ID_RequestField;
            }
            set {
                if ((this.ID_RequestField.Equals(value) != true)) {
                    this.ID_RequestField = value;
                    this.RaisePropertyChanged("ID_Request");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RequestStateTreeDetailOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class RequestStateTreeDetailOutput : object, global::System.ComponentModel.INotifyPropertyChanged {
        private string DisplayNameField;
        
        private global::System.Nullable<int> IDField;
        
        private string ID_RequestStateFromField;
        
        private string ID_RequestStateToField;
        
        /// <summary>
        /// Three-valued: true, false or null. A check such as IsHours == true is false for null, so
        /// callers testing it need to decide how null is treated.
        /// </summary>
        private global::System.Nullable<bool> IsHoursField;
        
        private string RequestStateFromField;
        
        private string RequestStateToField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_RequestStateFrom {
            get {
                return this.ID_RequestStateFromField;
            }
            set {
                // A reference comparison on a string ID: an equal ID parsed into a new string
                // instance still raises ID_RequestStateFrom.
                if ((object.ReferenceEquals(this.ID_RequestStateFromField, value) != true)) {
                    this.ID_RequestStateFromField = value;
                    this.RaisePropertyChanged("ID_RequestStateFrom");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_RequestStateTo {
            get {
                return this.ID_RequestStateToField;
            }
            set {
                if ((object.ReferenceEquals(this.ID_RequestStateToField, value) != true)) {
                    this.ID_RequestStateToField = value;
                    this.RaisePropertyChanged("ID_RequestStateTo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsHours {
            get {
                return this.IsHoursField;
            }
            set {
                // Nullable<bool>.Equals: null over null or false over false raises nothing; false
                // over null raises IsHours.
                if ((this.IsHoursField.Equals(value) != true)) {
                    this.IsHoursField = value;
                    this.RaisePropertyChanged("IsHours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestStateFrom {
            get {
                return this.RequestStateFromField;
            }
            set {
                // RequestStateFrom and RequestStateTo are separate from the ID_ strings above.
                // Setting one pair does not update the other, so keeping them consistent is up to
                // whoever fills the object.
                if ((object.ReferenceEquals(this.RequestStateFromField, value) != true)) {
                    this.RequestStateFromField = value;
                    this.RaisePropertyChanged("RequestStateFrom");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestStateTo {
            get {
                return this.RequestStateToField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestStateToField, value) != true)) {
                    this.RequestStateToField = value;
                    this.RaisePropertyChanged("RequestStateTo");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="WorksheetAllInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class WorksheetAllInput : object, global::System.ComponentModel.INotifyPropertyChanged {
        private global::System.Guid ID_LoginField;
        
        private global::System.Nullable<int> ID_ProjectField;
        
        private global::System.Nullable<int> ID_RequestField;
        
        private global::System.Nullable<int> ID_UserField;
        
        /// <summary>
        /// A nullable flag with three states; null is serialized as nil, not as false.
        /// </summary>
        private global::System.Nullable<bool> IsNowField;
        
        /// <summary>
        /// Month and Year are not range-checked here. A value such as 13 for Month is stored and
        /// sent exactly as given.
        /// </summary>
        private global::System.Nullable<int> MonthField;
        
        /// <summary>
        /// Text compared by reference like the other strings; null and an empty string are
        /// different values here and serialize differently.
        /// </summary>
        private string NoteField;
        
        private global::System.Nullable<int> YearField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID_Login {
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
        public global::System.Nullable<int> ID_Request {
            get {
                return this.ID_RequestField;
            }
            set {
                if ((this.ID_RequestField.Equals(value) != true)) {
                    this.ID_RequestField = value;
                    this.RaisePropertyChanged("ID_Request");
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
        public global::System.Nullable<bool> IsNow {
            get {
                return this.IsNowField;
            }
            set {
                if ((this.IsNowField.Equals(value) != true)) {
                    this.IsNowField = value;
                    this.RaisePropertyChanged("IsNow");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Month {
            get {
                return this.MonthField;
            }
            set {
                if ((this.MonthField.Equals(value) != true)) {
                    this.MonthField = value;
                    this.RaisePropertyChanged("Month");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Year {
            get {
                return this.YearField;
            }
            set {
                if ((this.YearField.Equals(value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="WorksheetAllOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class WorksheetAllOutput : object, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// DateCreate and DateWork are nullable DateTime values. Null stays apart from
        /// DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<System.DateTime> DateCreateField;
        
        private global::System.Nullable<System.DateTime> DateWorkField;
        
        /// <summary>
        /// Estimate and Hours are separate nullable decimals. This class does not derive or compare
        /// one from the other.
        /// </summary>
        private global::System.Nullable<decimal> EstimateField;
        
        private global::System.Nullable<decimal> HoursField;
        
        private global::System.Nullable<int> IDField;
        
        private global::System.Nullable<int> ID_RequestField;
        
        private string ID_SeverityField;
        
        private global::System.Nullable<int> ID_UserField;
        
        private global::System.Nullable<bool> IsInvoicedField;
        
        private string NoteField;
        
        private string ProjectField;
        
        private string RequestField;
        
        private string SeverityField;
        
        private string UserField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DateCreate {
            get {
                return this.DateCreateField;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. A UTC value with the
                // same ticks as a stored local value counts as equal, so no event fires and the
                // stored Kind is kept.
                if ((this.DateCreateField.Equals(value) != true)) {
                    this.DateCreateField = value;
                    this.RaisePropertyChanged("DateCreate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DateWork {
            get {
                return this.DateWorkField;
            }
            set {
                if ((this.DateWorkField.Equals(value) != true)) {
                    this.DateWorkField = value;
                    this.RaisePropertyChanged("DateWork");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Estimate {
            get {
                return this.EstimateField;
            }
            set {
                // Decimal comparison by value, so 2.0m over a stored 2m raises no Estimate event.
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
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_Request {
            get {
                return this.ID_RequestField;
            }
            set {
                if ((this.ID_RequestField.Equals(value) != true)) {
                    this.ID_RequestField = value;
                    this.RaisePropertyChanged("ID_Request");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID_Severity {
            get {
                return this.ID_SeverityField;
            }
            set {
                // ID_Severity is a string, so it is compared by reference. Severity below is a
                // separate string that is not kept in step with it.
                if ((object.ReferenceEquals(this.ID_SeverityField, value) != true)) {
                    this.ID_SeverityField = value;
                    this.RaisePropertyChanged("ID_Severity");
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
        public global::System.Nullable<bool> IsInvoiced {
            get {
                return this.IsInvoicedField;
            }
            set {
                // Nullable<bool> change check: true over null raises IsInvoiced; null over null
                // does not.
                if ((this.IsInvoicedField.Equals(value) != true)) {
                    this.IsInvoicedField = value;
                    this.RaisePropertyChanged("IsInvoiced");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Project {
            get {
                return this.ProjectField;
            }
            set {
                // Project, Request and User are plain strings stored next to the numeric
                // ID_Request and ID_User. Changing an ID does not update the matching text, or the
                // reverse.
                if ((object.ReferenceEquals(this.ProjectField, value) != true)) {
                    this.ProjectField = value;
                    this.RaisePropertyChanged("Project");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Request {
            get {
                return this.RequestField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestField, value) != true)) {
                    this.RequestField = value;
                    this.RaisePropertyChanged("Request");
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
        public string User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        /// <summary>
        /// Each WorksheetAllOutput row raises its own events. A list of rows bound to a view
        /// reports field edits per row, not through the list.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same helper as the other classes: it runs synchronously on the thread that called the
        /// setter, so handlers that touch a UI have to be on that thread or marshal to it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

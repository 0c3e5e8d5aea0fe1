/*
 * Holds a nullable integer ID and an observable collection of ValidateMessage items for exchange
 * through DataContractSerializer. The wire name and namespace come from the DataContract
 * attribute, not from the class name. Each setter stores the new value and calls
 * RaisePropertyChanged only when it differs from the current one, so PropertyChanged subscribers
 * hear only about real changes.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice
{
    using System;
    
    
    /// <summary>
    /// Representa o(a) EntityNoteNewOutput
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityNoteNewOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class EntityNoteNewOutput : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private global::System.Nullable<int> IDField;
        
        private global::System.Collections.ObjectModel.ObservableCollection<Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice.ValidateMessage> ValidationMessagesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                // Nullable equality decides this: null to null or 7 to 7 raises nothing, while
                // null to 7 or 7 to null raises one event.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.ObservableCollection<Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice.ValidateMessage> ValidationMessages {
            get {
                return this.ValidationMessagesField;
            }
            set {
                // The collection is compared by reference only, so adding to or clearing the
                // current collection never reaches this setter and raises no PropertyChanged for
                // ValidationMessages; only assigning another instance does.
                if ((object.ReferenceEquals(this.ValidationMessagesField, value) != true)) {
                    this.ValidationMessagesField = value;
                    this.RaisePropertyChanged("ValidationMessages");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps a handler that is removed on another thread, between the null
            // check and the call, from causing a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

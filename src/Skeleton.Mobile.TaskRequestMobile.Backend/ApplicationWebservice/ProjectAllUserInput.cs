/*
 * Carries a display name, a nullable integer ID and a Guid login as a DataContractSerializer
 * contract. The attribute fixes the contract's name and namespace, so the class can be renamed
 * without changing the wire form. Setters update the field and raise PropertyChanged through
 * RaisePropertyChanged only when the value differs, and handlers run synchronously inside the
 * setter.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice
{
    using System;
    
    
    /// <summary>
    /// Representa o(a) ProjectAllUserInput
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProjectAllUserInput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class ProjectAllUserInput : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string DisplayNameField;
        
        private global::System.Nullable<int> IDField;
        
        /// <summary>
        /// This is a non-nullable struct, so unlike ID it cannot be left null and it always appears
        /// in the serialized form.
        /// </summary>
        private System.Guid ID_LoginField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                // Strings are compared by reference, so a string built at runtime with the same
                // characters as the stored one is a different instance and still raises the event.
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
        public System.Guid ID_Login {
            get {
                return this.ID_LoginField;
            }
            set {
                // Guid.Equals compares the full value, so only a different identifier replaces the
                // field and raises ID_Login.
                if ((this.ID_LoginField.Equals(value) != true)) {
                    this.ID_LoginField = value;
                    this.RaisePropertyChanged("ID_Login");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

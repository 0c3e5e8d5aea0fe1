/*
 * Holds a display name and a nullable integer ID as a DataContractSerializer contract named by its
 * attribute, and notifies PropertyChanged subscribers through RaisePropertyChanged whenever a
 * setter receives a value different from the stored one.
 */
namespace Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice
{
    using System;
    
    
    /// <summary>
    /// Representa o(a) ProjectAllUserOutput
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProjectAllUserOutput", Namespace="http://schemas.datacontract.org/2004/07/Skeleton.Framework")]
    public class ProjectAllUserOutput : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string DisplayNameField;
        
        private global::System.Nullable<int> IDField;
        
        /// <summary>
        /// With no Name on the DataMember attribute, the element takes the property name, so
        /// renaming DisplayName changes the wire element that the service must match.
        /// </summary>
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
                // Setting null when ID is already null counts as equal and raises nothing.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Handlers run on the setter's thread after the field has been updated, so an
            // exception from a handler leaves the new value stored and surfaces from the setter.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

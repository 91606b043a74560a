namespace RENVADEX.Core.SOAP.Remedy.TMS {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class BaseTask : BaseCoreLightItem, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string statusField;
        
        private string parentIDField;
        
        private string last_Modified_ByField;
        
        private System.Nullable<System.DateTime> last_Modified_DateField;
        
        private bool last_Modified_DateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable = false)]
        public override string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string Last_Modified_By {
            get {
                return this.last_Modified_ByField;
            }
            set {
                this.last_Modified_ByField = value;
                this.RaisePropertyChanged("Last_Modified_By");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public override System.Nullable<System.DateTime> Last_Modified_Date {
            get {
                return this.last_Modified_DateField;
            }
            set {
                this.last_Modified_DateField = value;
                this.RaisePropertyChanged("Last_Modified_Date");
                this.Last_Modified_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Modified_DateSpecified {
            get {
                return this.last_Modified_DateFieldSpecified;
            }
            set {
                this.last_Modified_DateFieldSpecified = value;
                this.RaisePropertyChanged("Last_Modified_DateSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVADEX.Core.SOAP.Remedy.HPD {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
    public class OutputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private IncidentLight incidentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IncidentLight Incident {
            get {
                return this.incidentField;
            }
            set {
                this.incidentField = value;
                this.RaisePropertyChanged("Incident");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class IncidentLight : BaseCoreLightItem, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string last_Modified_ByField;
        
        private System.Nullable<System.DateTime> last_Modified_DateField;
        
        private bool last_Modified_DateFieldSpecified;
        
        private string statusField;
        
        private string parentIDField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=false)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
    public class InputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Request_ID {
            get {
                return this.request_IDField;
            }
            set {
                this.request_IDField = value;
                this.RaisePropertyChanged("Request_ID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
    public class SetOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string incident_NumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Incident_Number {
            get {
                return this.incident_NumberField;
            }
            set {
                this.incident_NumberField = value;
                this.RaisePropertyChanged("Incident_Number");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
    public class SetInputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SetInputMapUpdate updateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SetInputMapUpdate Update {
            get {
                return this.updateField;
            }
            set {
                this.updateField = value;
                this.RaisePropertyChanged("Update");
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

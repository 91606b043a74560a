namespace RENVADEX.Core.SOAP.Remedy.CHG {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class GetInputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string infrastructure_Change_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Infrastructure_Change_ID {
            get {
                return this.infrastructure_Change_IDField;
            }
            set {
                this.infrastructure_Change_IDField = value;
                this.RaisePropertyChanged("Infrastructure_Change_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class GetOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Change changeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Change Change {
            get {
                return this.changeField;
            }
            set {
                this.changeField = value;
                this.RaisePropertyChanged("Change");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class GetListInputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class GetListOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Change[] changesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Change", IsNullable=false)]
        public Change[] Changes {
            get {
                return this.changesField;
            }
            set {
                this.changesField = value;
                this.RaisePropertyChanged("Changes");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class SetOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class InputMapping2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class OutputMapping2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ChangeWorkInfo[] workInfosField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfo", IsNullable=false)]
        public ChangeWorkInfo[] WorkInfos {
            get {
                return this.workInfosField;
            }
            set {
                this.workInfosField = value;
                this.RaisePropertyChanged("WorkInfos");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class InputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class OutputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class InputMapping4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string infrastructure_Change_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Infrastructure_Change_ID {
            get {
                return this.infrastructure_Change_IDField;
            }
            set {
                this.infrastructure_Change_IDField = value;
                this.RaisePropertyChanged("Infrastructure_Change_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    public partial class OutputMapping4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ChangeLight baseChangeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeLight BaseChange {
            get {
                return this.baseChangeField;
            }
            set {
                this.baseChangeField = value;
                this.RaisePropertyChanged("BaseChange");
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
    public class ChangeLight : BaseCoreLightItem, System.ComponentModel.INotifyPropertyChanged {
        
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
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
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
}

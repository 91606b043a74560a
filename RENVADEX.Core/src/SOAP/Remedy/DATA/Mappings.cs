namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-ApplicationProfile")]
    public partial class InputMapping5 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-ApplicationProfile")]
    public partial class InputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-DataMenuSources")]
    public partial class InputMapping53 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-DataPropertiesLookup")]
    public partial class InputMapping52 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-MetaData_FormFieldEnumValuesLookup")]
    public partial class InputMapping51 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-UserRegistry")]
    public partial class InputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string deviceGUIDField;
        
        private string deviceNameField;
        
        private System.Nullable<System.DateTime> lastLogonField;
        
        private string userEmailField;
        
        private string userNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DeviceGUID {
            get {
                return this.deviceGUIDField;
            }
            set {
                this.deviceGUIDField = value;
                this.RaisePropertyChanged("DeviceGUID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DeviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
                this.RaisePropertyChanged("DeviceName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> LastLogon {
            get {
                return this.lastLogonField;
            }
            set {
                this.lastLogonField = value;
                this.RaisePropertyChanged("LastLogon");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UserEmail {
            get {
                return this.userEmailField;
            }
            set {
                this.userEmailField = value;
                this.RaisePropertyChanged("UserEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-UserRegistry")]
    public partial class OutputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-UserRegistry")]
    public partial class InputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        private System.Nullable<System.DateTime> lastLogonField;
        
        private string userEmailField;
        
        private string userNameField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> LastLogon {
            get {
                return this.lastLogonField;
            }
            set {
                this.lastLogonField = value;
                this.RaisePropertyChanged("LastLogon");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UserEmail {
            get {
                return this.userEmailField;
            }
            set {
                this.userEmailField = value;
                this.RaisePropertyChanged("UserEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-UserRegistry")]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping6", Namespace="urn:RENVADEX4Office-UserRegistry")]
    public partial class InputMapping61 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-DataProviders")]
    public partial class InputMapping54 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping6", Namespace="urn:RENVADEX4Office-DataProviders")]
    public partial class InputMapping62 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-Data_SearchFields")]
    public partial class InputMapping511 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-Data_SortItem")]
    public partial class InputMapping512 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-Data_Config")]
    public partial class InputMapping2 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-Data_Config")]
    public partial class OutputMapping2 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping3", Namespace="urn:RENVADEX4Office-Data_Config")]
    public partial class InputMapping31 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping3", Namespace="urn:RENVADEX4Office-Data_Config")]
    public partial class OutputMapping31 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-Data_Config")]
    public partial class InputMapping59 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping1", Namespace="urn:RENVADEX4Office-Data_Strings")]
    public partial class InputMapping12 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping1", Namespace="urn:RENVADEX4Office-Data_Strings")]
    public partial class OutputMapping12 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping2", Namespace="urn:RENVADEX4Office-Data_Strings")]
    public partial class InputMapping21 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping2", Namespace="urn:RENVADEX4Office-Data_Strings")]
    public partial class OutputMapping21 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping3", Namespace="urn:RENVADEX4Office-Data_Strings")]
    public partial class InputMapping32 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping3", Namespace="urn:RENVADEX4Office-Data_Strings")]
    public partial class OutputMapping32 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-Data_Strings")]
    public partial class InputMapping510 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-ApplicationProfile")]
    public partial class AppProfileBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string instanceIdField;
        
        private string integrationPackVersionField;
        
        private string minCoreVersionField;
        
        private System.DateTime modified_DateField;
        
        private System.Nullable<System.DateTime> dataCacheExpirationDateField;
        
        private int userLicenseUsageField;
        
        private int deviceLicenseUsageField;
        
        private string loginIDField;
        
        private string groupsField;
        
        private string groupIDsField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
                this.RaisePropertyChanged("InstanceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IntegrationPackVersion {
            get {
                return this.integrationPackVersionField;
            }
            set {
                this.integrationPackVersionField = value;
                this.RaisePropertyChanged("IntegrationPackVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string MinCoreVersion {
            get {
                return this.minCoreVersionField;
            }
            set {
                this.minCoreVersionField = value;
                this.RaisePropertyChanged("MinCoreVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime Modified_Date {
            get {
                return this.modified_DateField;
            }
            set {
                this.modified_DateField = value;
                this.RaisePropertyChanged("Modified_Date");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataCacheExpirationDate {
            get {
                return this.dataCacheExpirationDateField;
            }
            set {
                this.dataCacheExpirationDateField = value;
                this.RaisePropertyChanged("DataCacheExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int UserLicenseUsage {
            get {
                return this.userLicenseUsageField;
            }
            set {
                this.userLicenseUsageField = value;
                this.RaisePropertyChanged("UserLicenseUsage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int DeviceLicenseUsage {
            get {
                return this.deviceLicenseUsageField;
            }
            set {
                this.deviceLicenseUsageField = value;
                this.RaisePropertyChanged("DeviceLicenseUsage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LoginID {
            get {
                return this.loginIDField;
            }
            set {
                this.loginIDField = value;
                this.RaisePropertyChanged("LoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
                this.RaisePropertyChanged("Groups");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GroupIDs {
            get {
                return this.groupIDsField;
            }
            set {
                this.groupIDsField = value;
                this.RaisePropertyChanged("GroupIDs");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-ApplicationProfile")]
    public partial class AppProfile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string instanceIdField;
        
        private System.DateTime modified_DateField;
        
        private string integrationPackVersionField;
        
        private string versionField;
        
        private string serverLicenseField;
        
        private string serverlanguageField;
        
        private string dbtypeField;
        
        private string dbversionField;
        
        private string dbcharsetField;
        
        private string localizedserverField;
        
        private System.Nullable<System.DateTime> dataCacheExpirationDateField;
        
        private string shortIDSeparatorField;
        
        private string incidentMatchingPatternField;
        
        private string workorderMatchingPatternField;
        
        private string changeMatchingPatternField;
        
        private string problemMatchingPatternField;
        
        private string knownErrorMatchingPatternField;
        
        private string taskMatchingPatternField;
        
        private string requestMatchingPatternField;
        
        private string vendorIDMatchingPatternField;
        
        private string cIMatchFQDNField;
        
        private string cIMatchingPatternField;
        
        private int receiveTimeoutField;
        
        private int sendTimeoutField;
        
        private int getListPageSizeField;
        
        private string smartItWebPathField;
        
        private string dWPWebPathField;
        
        private string applicationsField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
                this.RaisePropertyChanged("InstanceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime Modified_Date {
            get {
                return this.modified_DateField;
            }
            set {
                this.modified_DateField = value;
                this.RaisePropertyChanged("Modified_Date");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IntegrationPackVersion {
            get {
                return this.integrationPackVersionField;
            }
            set {
                this.integrationPackVersionField = value;
                this.RaisePropertyChanged("IntegrationPackVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ServerLicense {
            get {
                return this.serverLicenseField;
            }
            set {
                this.serverLicenseField = value;
                this.RaisePropertyChanged("ServerLicense");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serverlanguage {
            get {
                return this.serverlanguageField;
            }
            set {
                this.serverlanguageField = value;
                this.RaisePropertyChanged("serverlanguage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dbtype {
            get {
                return this.dbtypeField;
            }
            set {
                this.dbtypeField = value;
                this.RaisePropertyChanged("dbtype");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dbversion {
            get {
                return this.dbversionField;
            }
            set {
                this.dbversionField = value;
                this.RaisePropertyChanged("dbversion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dbcharset {
            get {
                return this.dbcharsetField;
            }
            set {
                this.dbcharsetField = value;
                this.RaisePropertyChanged("dbcharset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string localizedserver {
            get {
                return this.localizedserverField;
            }
            set {
                this.localizedserverField = value;
                this.RaisePropertyChanged("localizedserver");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataCacheExpirationDate {
            get {
                return this.dataCacheExpirationDateField;
            }
            set {
                this.dataCacheExpirationDateField = value;
                this.RaisePropertyChanged("DataCacheExpirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ShortIDSeparator {
            get {
                return this.shortIDSeparatorField;
            }
            set {
                this.shortIDSeparatorField = value;
                this.RaisePropertyChanged("ShortIDSeparator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IncidentMatchingPattern {
            get {
                return this.incidentMatchingPatternField;
            }
            set {
                this.incidentMatchingPatternField = value;
                this.RaisePropertyChanged("IncidentMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WorkorderMatchingPattern {
            get {
                return this.workorderMatchingPatternField;
            }
            set {
                this.workorderMatchingPatternField = value;
                this.RaisePropertyChanged("WorkorderMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ChangeMatchingPattern {
            get {
                return this.changeMatchingPatternField;
            }
            set {
                this.changeMatchingPatternField = value;
                this.RaisePropertyChanged("ChangeMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ProblemMatchingPattern {
            get {
                return this.problemMatchingPatternField;
            }
            set {
                this.problemMatchingPatternField = value;
                this.RaisePropertyChanged("ProblemMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string KnownErrorMatchingPattern {
            get {
                return this.knownErrorMatchingPatternField;
            }
            set {
                this.knownErrorMatchingPatternField = value;
                this.RaisePropertyChanged("KnownErrorMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TaskMatchingPattern {
            get {
                return this.taskMatchingPatternField;
            }
            set {
                this.taskMatchingPatternField = value;
                this.RaisePropertyChanged("TaskMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestMatchingPattern {
            get {
                return this.requestMatchingPatternField;
            }
            set {
                this.requestMatchingPatternField = value;
                this.RaisePropertyChanged("RequestMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string VendorIDMatchingPattern {
            get {
                return this.vendorIDMatchingPatternField;
            }
            set {
                this.vendorIDMatchingPatternField = value;
                this.RaisePropertyChanged("VendorIDMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CIMatchFQDN {
            get {
                return this.cIMatchFQDNField;
            }
            set {
                this.cIMatchFQDNField = value;
                this.RaisePropertyChanged("CIMatchFQDN");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CIMatchingPattern {
            get {
                return this.cIMatchingPatternField;
            }
            set {
                this.cIMatchingPatternField = value;
                this.RaisePropertyChanged("CIMatchingPattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int ReceiveTimeout {
            get {
                return this.receiveTimeoutField;
            }
            set {
                this.receiveTimeoutField = value;
                this.RaisePropertyChanged("ReceiveTimeout");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int SendTimeout {
            get {
                return this.sendTimeoutField;
            }
            set {
                this.sendTimeoutField = value;
                this.RaisePropertyChanged("SendTimeout");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int GetListPageSize {
            get {
                return this.getListPageSizeField;
            }
            set {
                this.getListPageSizeField = value;
                this.RaisePropertyChanged("GetListPageSize");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SmartItWebPath {
            get {
                return this.smartItWebPathField;
            }
            set {
                this.smartItWebPathField = value;
                this.RaisePropertyChanged("SmartItWebPath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DWPWebPath {
            get {
                return this.dWPWebPathField;
            }
            set {
                this.dWPWebPathField = value;
                this.RaisePropertyChanged("DWPWebPath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
                this.RaisePropertyChanged("Applications");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-DataMenuSources")]
    public partial class MenuSource : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sourceTypesField;
        
        private string menuTypeNameField;
        
        private string baseFormField;
        
        private int fieldIdField;
        
        private bool fieldIdFieldSpecified;
        
        private string filterField;
        
        private int overlayPropField;
        
        private string groupPaternField;
        
        private string groupReplacePaternField;
        
        private string replacementStringField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SourceTypes {
            get {
                return this.sourceTypesField;
            }
            set {
                this.sourceTypesField = value;
                this.RaisePropertyChanged("SourceTypes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string MenuTypeName {
            get {
                return this.menuTypeNameField;
            }
            set {
                this.menuTypeNameField = value;
                this.RaisePropertyChanged("MenuTypeName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string BaseForm {
            get {
                return this.baseFormField;
            }
            set {
                this.baseFormField = value;
                this.RaisePropertyChanged("BaseForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int FieldId {
            get {
                return this.fieldIdField;
            }
            set {
                this.fieldIdField = value;
                this.RaisePropertyChanged("FieldId");
                this.FieldIdSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FieldIdSpecified {
            get {
                return this.fieldIdFieldSpecified;
            }
            set {
                this.fieldIdFieldSpecified = value;
                this.RaisePropertyChanged("FieldIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
                this.RaisePropertyChanged("filter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GroupPatern {
            get {
                return this.groupPaternField;
            }
            set {
                this.groupPaternField = value;
                this.RaisePropertyChanged("GroupPatern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GroupReplacePatern {
            get {
                return this.groupReplacePaternField;
            }
            set {
                this.groupReplacePaternField = value;
                this.RaisePropertyChanged("GroupReplacePatern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string replacementString {
            get {
                return this.replacementStringField;
            }
            set {
                this.replacementStringField = value;
                this.RaisePropertyChanged("replacementString");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-MetaData_FormFieldEnumValuesLookup")]
    public partial class OutputMapping5EnumValues : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int enumIdField;
        
        private string valueField;
        
        private int overlayPropField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int enumId {
            get {
                return this.enumIdField;
            }
            set {
                this.enumIdField = value;
                this.RaisePropertyChanged("enumId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-UserRegistry")]
    public partial class UserRegistry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-DataProviders")]
    public partial class DataProvider : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string providerNameField;
        
        private string providerTypesField;
        
        private string webServiceField;
        
        private string webOperationNameField;
        
        private string qualificationField;
        
        private string filterField;
        
        private string keyMemberField;
        
        private string displayMemberField;
        
        private string valueMemberField;
        
        private string sortByField;
        
        private string distinctMemberField;
        
        private string itemTemplateField;
        
        private string selectedItemTemplateField;
        
        private int minInputLengthField;
        
        private int delayField;
        
        private string groupMemberField;
        
        private string groupDisplayMemberField;
        
        private string groupTemplateField;
        
        private string itemInGroupTemplateField;
        
        private string searchTemplateField;
        
        private string tooltipTemplateField;
        
        private int querySizeField;
        
        private string cascadingGroupField;
        
        private string cacheModeField;
        
        private int searchLimitField;
        
        private string localizeField;
        
        private string localeField;
        
        private int aPIField;
        
        private string labelField;
        
        private string watermarkField;
        
        private string baseFormField;
        
        private string ticketTypeField;
        
        private string isGlobalSearchField;
        
        private string selectedItemQualField;
        
        private string formMemberField;
        
        private string keySelectorField;
        
        private string selectorField;
        
        private string overlayPropField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ProviderName {
            get {
                return this.providerNameField;
            }
            set {
                this.providerNameField = value;
                this.RaisePropertyChanged("ProviderName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ProviderTypes {
            get {
                return this.providerTypesField;
            }
            set {
                this.providerTypesField = value;
                this.RaisePropertyChanged("ProviderTypes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WebService {
            get {
                return this.webServiceField;
            }
            set {
                this.webServiceField = value;
                this.RaisePropertyChanged("WebService");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WebOperationName {
            get {
                return this.webOperationNameField;
            }
            set {
                this.webOperationNameField = value;
                this.RaisePropertyChanged("WebOperationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
                this.RaisePropertyChanged("filter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string KeyMember {
            get {
                return this.keyMemberField;
            }
            set {
                this.keyMemberField = value;
                this.RaisePropertyChanged("KeyMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DisplayMember {
            get {
                return this.displayMemberField;
            }
            set {
                this.displayMemberField = value;
                this.RaisePropertyChanged("DisplayMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ValueMember {
            get {
                return this.valueMemberField;
            }
            set {
                this.valueMemberField = value;
                this.RaisePropertyChanged("ValueMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
                this.RaisePropertyChanged("SortBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DistinctMember {
            get {
                return this.distinctMemberField;
            }
            set {
                this.distinctMemberField = value;
                this.RaisePropertyChanged("DistinctMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ItemTemplate {
            get {
                return this.itemTemplateField;
            }
            set {
                this.itemTemplateField = value;
                this.RaisePropertyChanged("ItemTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SelectedItemTemplate {
            get {
                return this.selectedItemTemplateField;
            }
            set {
                this.selectedItemTemplateField = value;
                this.RaisePropertyChanged("SelectedItemTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int MinInputLength {
            get {
                return this.minInputLengthField;
            }
            set {
                this.minInputLengthField = value;
                this.RaisePropertyChanged("MinInputLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
                this.RaisePropertyChanged("Delay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GroupMember {
            get {
                return this.groupMemberField;
            }
            set {
                this.groupMemberField = value;
                this.RaisePropertyChanged("GroupMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GroupDisplayMember {
            get {
                return this.groupDisplayMemberField;
            }
            set {
                this.groupDisplayMemberField = value;
                this.RaisePropertyChanged("GroupDisplayMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string GroupTemplate {
            get {
                return this.groupTemplateField;
            }
            set {
                this.groupTemplateField = value;
                this.RaisePropertyChanged("GroupTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ItemInGroupTemplate {
            get {
                return this.itemInGroupTemplateField;
            }
            set {
                this.itemInGroupTemplateField = value;
                this.RaisePropertyChanged("ItemInGroupTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SearchTemplate {
            get {
                return this.searchTemplateField;
            }
            set {
                this.searchTemplateField = value;
                this.RaisePropertyChanged("SearchTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TooltipTemplate {
            get {
                return this.tooltipTemplateField;
            }
            set {
                this.tooltipTemplateField = value;
                this.RaisePropertyChanged("TooltipTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int QuerySize {
            get {
                return this.querySizeField;
            }
            set {
                this.querySizeField = value;
                this.RaisePropertyChanged("QuerySize");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CascadingGroup {
            get {
                return this.cascadingGroupField;
            }
            set {
                this.cascadingGroupField = value;
                this.RaisePropertyChanged("CascadingGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CacheMode {
            get {
                return this.cacheModeField;
            }
            set {
                this.cacheModeField = value;
                this.RaisePropertyChanged("CacheMode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int SearchLimit {
            get {
                return this.searchLimitField;
            }
            set {
                this.searchLimitField = value;
                this.RaisePropertyChanged("SearchLimit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Localize {
            get {
                return this.localizeField;
            }
            set {
                this.localizeField = value;
                this.RaisePropertyChanged("Localize");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
                this.RaisePropertyChanged("Locale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int API {
            get {
                return this.aPIField;
            }
            set {
                this.aPIField = value;
                this.RaisePropertyChanged("API");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Watermark {
            get {
                return this.watermarkField;
            }
            set {
                this.watermarkField = value;
                this.RaisePropertyChanged("Watermark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string BaseForm {
            get {
                return this.baseFormField;
            }
            set {
                this.baseFormField = value;
                this.RaisePropertyChanged("BaseForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TicketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
                this.RaisePropertyChanged("TicketType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IsGlobalSearch {
            get {
                return this.isGlobalSearchField;
            }
            set {
                this.isGlobalSearchField = value;
                this.RaisePropertyChanged("IsGlobalSearch");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SelectedItemQual {
            get {
                return this.selectedItemQualField;
            }
            set {
                this.selectedItemQualField = value;
                this.RaisePropertyChanged("SelectedItemQual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string FormMember {
            get {
                return this.formMemberField;
            }
            set {
                this.formMemberField = value;
                this.RaisePropertyChanged("FormMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string KeySelector {
            get {
                return this.keySelectorField;
            }
            set {
                this.keySelectorField = value;
                this.RaisePropertyChanged("KeySelector");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Selector {
            get {
                return this.selectorField;
            }
            set {
                this.selectorField = value;
                this.RaisePropertyChanged("Selector");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-Data_SearchFields")]
    public partial class SearchField : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formField;
        
        private string aliasField;
        
        private string namesField;
        
        private string labelField;
        
        private string labelLocalizedField;
        
        private string value_TypeField;
        
        private string fieldConjunctionField;
        
        private string defaultConjunctionField;
        
        private string defaultOperatorField;
        
        private string defaultValueField;
        
        private string isDefaultField;
        
        private string menuField;
        
        private string menuLocalizedField;
        
        private System.Nullable<int> sortOrderField;
        
        private string sortByField;
        
        private string isFutureDateField;
        
        private string dataProviderField;
        
        private string imageMsoField;
        
        private string viewQualField;
        
        private string jsonValuesField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Form {
            get {
                return this.formField;
            }
            set {
                this.formField = value;
                this.RaisePropertyChanged("Form");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
                this.RaisePropertyChanged("Alias");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
                this.RaisePropertyChanged("Names");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LabelLocalized {
            get {
                return this.labelLocalizedField;
            }
            set {
                this.labelLocalizedField = value;
                this.RaisePropertyChanged("LabelLocalized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Value_Type {
            get {
                return this.value_TypeField;
            }
            set {
                this.value_TypeField = value;
                this.RaisePropertyChanged("Value_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string FieldConjunction {
            get {
                return this.fieldConjunctionField;
            }
            set {
                this.fieldConjunctionField = value;
                this.RaisePropertyChanged("FieldConjunction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DefaultConjunction {
            get {
                return this.defaultConjunctionField;
            }
            set {
                this.defaultConjunctionField = value;
                this.RaisePropertyChanged("DefaultConjunction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DefaultOperator {
            get {
                return this.defaultOperatorField;
            }
            set {
                this.defaultOperatorField = value;
                this.RaisePropertyChanged("DefaultOperator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
                this.RaisePropertyChanged("DefaultValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
                this.RaisePropertyChanged("IsDefault");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Menu {
            get {
                return this.menuField;
            }
            set {
                this.menuField = value;
                this.RaisePropertyChanged("Menu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string MenuLocalized {
            get {
                return this.menuLocalizedField;
            }
            set {
                this.menuLocalizedField = value;
                this.RaisePropertyChanged("MenuLocalized");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
                this.RaisePropertyChanged("SortBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IsFutureDate {
            get {
                return this.isFutureDateField;
            }
            set {
                this.isFutureDateField = value;
                this.RaisePropertyChanged("IsFutureDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DataProvider {
            get {
                return this.dataProviderField;
            }
            set {
                this.dataProviderField = value;
                this.RaisePropertyChanged("DataProvider");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string imageMso {
            get {
                return this.imageMsoField;
            }
            set {
                this.imageMsoField = value;
                this.RaisePropertyChanged("imageMso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ViewQual {
            get {
                return this.viewQualField;
            }
            set {
                this.viewQualField = value;
                this.RaisePropertyChanged("ViewQual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string JsonValues {
            get {
                return this.jsonValuesField;
            }
            set {
                this.jsonValuesField = value;
                this.RaisePropertyChanged("JsonValues");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-Data_Config")]
    public partial class OutputMapping5GetListValues : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string configIDField;
        
        private string valueField;
        
        private string localeField;
        
        private int overlayPropField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ConfigID {
            get {
                return this.configIDField;
            }
            set {
                this.configIDField = value;
                this.RaisePropertyChanged("ConfigID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
                this.RaisePropertyChanged("Locale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-DataClientScript")]
    public partial class ClientScript : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int aPIField;
        
        private string scriptNameField;
        
        private string clientViewField;
        
        private string ticketTypeField;
        
        private string baseFormField;
        
        private int fieldIdField;
        
        private string typeField;
        
        private string labelField;
        
        private string watermarkField;
        
        private string titleField;
        
        private string subtitleField;
        
        private int sortOrderField;
        
        private string scriptField;
        
        private string dialogViewNameField;
        
        private string menuSourceNameField;
        
        private string canExecuteField;
        
        private int widthField;
        
        private int heightField;
        
        private string styleField;
        
        private string localeField;
        
        private int overlayPropField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int API {
            get {
                return this.aPIField;
            }
            set {
                this.aPIField = value;
                this.RaisePropertyChanged("API");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ScriptName {
            get {
                return this.scriptNameField;
            }
            set {
                this.scriptNameField = value;
                this.RaisePropertyChanged("ScriptName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ClientView {
            get {
                return this.clientViewField;
            }
            set {
                this.clientViewField = value;
                this.RaisePropertyChanged("ClientView");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TicketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
                this.RaisePropertyChanged("TicketType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string BaseForm {
            get {
                return this.baseFormField;
            }
            set {
                this.baseFormField = value;
                this.RaisePropertyChanged("BaseForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int FieldId {
            get {
                return this.fieldIdField;
            }
            set {
                this.fieldIdField = value;
                this.RaisePropertyChanged("FieldId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Watermark {
            get {
                return this.watermarkField;
            }
            set {
                this.watermarkField = value;
                this.RaisePropertyChanged("Watermark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Subtitle {
            get {
                return this.subtitleField;
            }
            set {
                this.subtitleField = value;
                this.RaisePropertyChanged("Subtitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Script {
            get {
                return this.scriptField;
            }
            set {
                this.scriptField = value;
                this.RaisePropertyChanged("Script");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DialogViewName {
            get {
                return this.dialogViewNameField;
            }
            set {
                this.dialogViewNameField = value;
                this.RaisePropertyChanged("DialogViewName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string MenuSourceName {
            get {
                return this.menuSourceNameField;
            }
            set {
                this.menuSourceNameField = value;
                this.RaisePropertyChanged("MenuSourceName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CanExecute {
            get {
                return this.canExecuteField;
            }
            set {
                this.canExecuteField = value;
                this.RaisePropertyChanged("CanExecute");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("Width");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("Height");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
                this.RaisePropertyChanged("Style");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
                this.RaisePropertyChanged("Locale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-Data_Strings")]
    public partial class OutputMapping5String : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string stringIdField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string StringId {
            get {
                return this.stringIdField;
            }
            set {
                this.stringIdField = value;
                this.RaisePropertyChanged("StringId");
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

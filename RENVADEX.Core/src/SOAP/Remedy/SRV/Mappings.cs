namespace RENVADEX.Core.SOAP.Remedy.SRV {
    /// <summary>
    /// The SOAP header of this group's ports; like the shared RENVADEX.Core.SOAP.Remedy.AuthenticationInfo
    /// it takes the namespace of the port that sends it. Callers that build the shared one pass it
    /// here through the conversion below.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AuthenticationInfo {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string password;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authentication;
        
        public static implicit operator AuthenticationInfo(RENVADEX.Core.SOAP.Remedy.AuthenticationInfo info) {
            if (info == null) {
                return null;
            }
            return new AuthenticationInfo() { userName = info.userName, password = info.password, authentication = info.authentication };
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-ServiceLookup")]
    public partial class InputMapping4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string actionField;
        
        private System.Nullable<int> int_01Field;
        
        private bool int_01FieldSpecified;
        
        private string char_01Field;
        
        private string char_02Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> Int_01 {
            get {
                return this.int_01Field;
            }
            set {
                this.int_01Field = value;
                this.RaisePropertyChanged("Int_01");
                this.Int_01Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_01Specified {
            get {
                return this.int_01FieldSpecified;
            }
            set {
                this.int_01FieldSpecified = value;
                this.RaisePropertyChanged("Int_01Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Char_01 {
            get {
                return this.char_01Field;
            }
            set {
                this.char_01Field = value;
                this.RaisePropertyChanged("Char_01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Char_02 {
            get {
                return this.char_02Field;
            }
            set {
                this.char_02Field = value;
                this.RaisePropertyChanged("Char_02");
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

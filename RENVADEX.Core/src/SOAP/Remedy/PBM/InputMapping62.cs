namespace RENVADEX.Core.SOAP.Remedy.PBM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping6", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
    public partial class InputMapping62 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InputMapping6WorkInfo1 workInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InputMapping6WorkInfo1 WorkInfo {
            get {
                return this.workInfoField;
            }
            set {
                this.workInfoField = value;
                this.RaisePropertyChanged("WorkInfo");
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

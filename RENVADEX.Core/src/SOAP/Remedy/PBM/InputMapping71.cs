namespace RENVADEX.Core.SOAP.Remedy.PBM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping7", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
    public partial class InputMapping71 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InputMapping7UpdateWorkInfo1 updateWorkInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InputMapping7UpdateWorkInfo1 UpdateWorkInfo {
            get {
                return this.updateWorkInfoField;
            }
            set {
                this.updateWorkInfoField = value;
                this.RaisePropertyChanged("UpdateWorkInfo");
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

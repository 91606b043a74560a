namespace RENVADEX.Core.SOAP.Remedy.PBM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping6", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
    public partial class OutputMapping62 : System.ComponentModel.INotifyPropertyChanged {
        
        private string work_Log_IDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Work_Log_ID {
            get {
                return this.work_Log_IDField;
            }
            set {
                this.work_Log_IDField = value;
                this.RaisePropertyChanged("Work_Log_ID");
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

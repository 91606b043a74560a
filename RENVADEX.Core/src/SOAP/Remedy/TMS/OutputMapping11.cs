namespace RENVADEX.Core.SOAP.Remedy.TMS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
    public class OutputMapping11 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string openTaskCountField;
        
        private string totalTaskCountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OpenTaskCount {
            get {
                return this.openTaskCountField;
            }
            set {
                this.openTaskCountField = value;
                this.RaisePropertyChanged("OpenTaskCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TotalTaskCount {
            get {
                return this.totalTaskCountField;
            }
            set {
                this.totalTaskCountField = value;
                this.RaisePropertyChanged("TotalTaskCount");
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

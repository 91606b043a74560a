namespace RENVADEX.Core.SOAP.Remedy.TMS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
    public class OutputMapping9 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BaseTask baseTaskField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BaseTask BaseTask {
            get {
                return this.baseTaskField;
            }
            set {
                this.baseTaskField = value;
                this.RaisePropertyChanged("BaseTask");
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

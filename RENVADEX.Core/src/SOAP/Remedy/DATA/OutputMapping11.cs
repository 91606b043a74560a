namespace RENVADEX.Core.SOAP.Remedy.DATA {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping1", Namespace="urn:RENVADEX4Office-Data_Config")]
    public class OutputMapping11 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
}

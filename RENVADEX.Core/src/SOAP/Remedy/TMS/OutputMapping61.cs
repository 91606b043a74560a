namespace RENVADEX.Core.SOAP.Remedy.TMS {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping6", Namespace="urn:MSO-TMS_WorkInfo")]
    public class OutputMapping61 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string work_Info_IDField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Work_Info_ID {
            get {
                return this.work_Info_IDField;
            }
            set {
                this.work_Info_IDField = value;
                this.RaisePropertyChanged("Work_Info_ID");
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

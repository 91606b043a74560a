namespace RENVADEX.Core.SOAP.Remedy.CHG
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:MSO-CHG_ChangeInterface_Create")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateOutputMap : System.ComponentModel.INotifyPropertyChanged
    {

        private string infrastructure_Change_IDField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Infrastructure_Change_ID
        {
            get
            {
                return this.infrastructure_Change_IDField;
            }
            set
            {
                this.infrastructure_Change_IDField = value;
                this.RaisePropertyChanged("Infrastructure_Change_ID");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVADEX.Core.SOAP.Remedy.SRM {
    
    public partial class Request {
        
        private string sRD_LocaleField;
        
        /// <summary>
        /// Locale of the request definition: a request is listed once per locale of its definition.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SRD_Locale {
            get {
                return this.sRD_LocaleField;
            }
            set {
                this.sRD_LocaleField = value;
                this.RaisePropertyChanged("SRD_Locale");
            }
        }
    }
}

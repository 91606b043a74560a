namespace RENVADEX.Core.SOAP.Remedy.EDITOR {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="urn:RENVADEX4Office-Data_Properties", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("getListValues", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=false)]
        public ArProperty[] GetListResponse1;
        
        public GetListResponse() {
        }
        
        public GetListResponse(ArProperty[] GetListResponse1) {
            this.GetListResponse1 = GetListResponse1;
        }
    }
}

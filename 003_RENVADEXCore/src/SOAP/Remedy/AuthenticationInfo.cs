namespace RENVADEX.Core.SOAP.Remedy {
    
    /// <summary>
    /// The AR server's SOAP header, shared by the WSDL groups below this namespace. It has no XML
    /// namespace of its own, so its elements take the namespace of the port that sends it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AuthenticationInfo {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string password;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authentication;
    }
}

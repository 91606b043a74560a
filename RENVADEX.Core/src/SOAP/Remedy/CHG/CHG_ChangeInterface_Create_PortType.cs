namespace RENVADEX.Core.SOAP.Remedy.CHG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-CHG_ChangeInterface_Create", ConfigurationName="RENVADEX.Core.SOAP.Remedy.CHG.CHG_ChangeInterface_Create_PortType")]
    public interface CHG_ChangeInterface_Create_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CHG_ChangeInterface_Create/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse Create(CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-CHG_ChangeInterface_Create/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse> CreateAsync(CreateRequest request);
    }
    
    public delegate void CreateInputMapProxy(CreateInputMap Create1_13817ff5);

    public delegate System.Threading.Tasks.Task CreateInputMapAsyncProxy(CreateInputMap Create_11a20bb9);
}

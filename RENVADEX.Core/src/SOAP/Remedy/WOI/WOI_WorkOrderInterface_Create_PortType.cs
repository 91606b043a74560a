namespace RENVADEX.Core.SOAP.Remedy.WOI
{
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", ConfigurationName = "RENVADEX.Core.SOAP.Remedy.WOI.WOI_WorkOrderInterface_Create_PortType")]
    public interface WOI_WorkOrderInterface_Create_PortType
    {

        [System.ServiceModel.OperationContractAttribute(Action = "urn:MSO-WOI_WorkOrderInterface_Create/Create", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Document)]
        CreateResponse Create(CreateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:MSO-WOI_WorkOrderInterface_Create/Create", ReplyAction = "*")]
        System.Threading.Tasks.Task<CreateResponse> CreateAsync(CreateRequest request);
    }
}

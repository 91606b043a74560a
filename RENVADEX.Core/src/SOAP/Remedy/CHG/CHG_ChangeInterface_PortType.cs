namespace RENVADEX.Core.SOAP.Remedy.CHG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", ConfigurationName="RENVADEX.Core.SOAP.Remedy.CHG.CHG_ChangeInterface_PortType")]
    public interface CHG_ChangeInterface_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/GetChange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetChangeResponse GetChange(GetChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/GetChange", ReplyAction="*")]
        System.Threading.Tasks.Task<GetChangeResponse> GetChangeAsync(GetChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/GetChangeList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetChangeListResponse GetChangeList(GetChangeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/GetChangeList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetChangeListResponse> GetChangeListAsync(GetChangeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/SetChange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetChangeResponse SetChange(SetChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/SetChange", ReplyAction="*")]
        System.Threading.Tasks.Task<SetChangeResponse> SetChangeAsync(SetChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/GetChangeWorkInfoList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetChangeWorkInfoListResponse GetChangeWorkInfoList(GetChangeWorkInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/GetChangeWorkInfoList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetChangeWorkInfoListResponse> GetChangeWorkInfoListAsync(GetChangeWorkInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/SetWorkInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetWorkInfoResponse SetWorkInfo(SetWorkInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/SetWorkInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<SetWorkInfoResponse> SetWorkInfoAsync(SetWorkInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/GetLastModifyDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLastModifyDateResponse GetLastModifyDate(GetLastModifyDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-CHG_ChangeInterface/GetLastModifyDate", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(GetLastModifyDateRequest request);
    }
    
    public delegate void InputMapping3Proxy(InputMapping3 SetWorkInfo1_e4d75bc2);

    public delegate void InputMapping6WorkInfoProxy(InputMapping6WorkInfo WorkInfo);

    public delegate void InputMapping7UpdateWorkInfoProxy(InputMapping7UpdateWorkInfo UpdateWorkInfo);

    public delegate void SetInputMapProxy(SetInputMap SetChange1_22f912cf);

    public delegate System.Threading.Tasks.Task InputMapping3AsyncProxy(InputMapping3 SetWorkInfo_29d4cb0);

    public delegate System.Threading.Tasks.Task InputMapping6WorkInfoAsyncProxy(InputMapping6WorkInfo WorkInfo);

    public delegate System.Threading.Tasks.Task InputMapping7UpdateWorkInfoAsyncProxy(InputMapping7UpdateWorkInfo UpdateWorkInfo);

    public delegate System.Threading.Tasks.Task SetInputMapAsyncProxy(SetInputMap SetChange_b1ae92b2);
}

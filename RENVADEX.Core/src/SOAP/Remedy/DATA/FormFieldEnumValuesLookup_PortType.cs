namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-MetaData_FormFieldEnumValuesLookup", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.FormFieldEnumValuesLookup_PortType")]
    public interface FormFieldEnumValuesLookup_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-MetaData_FormFieldEnumValuesLookup/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse2 GetList(GetListRequest2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-MetaData_FormFieldEnumValuesLookup/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse2> GetListAsync(GetListRequest2 request);
    }
    
    public delegate void InputMapping11Proxy(InputMapping11 Create1_566b0d20);

    public delegate void InputMapping12Proxy(InputMapping12 Create1_c46e6615);

    public delegate System.Threading.Tasks.Task InputMapping11AsyncProxy(InputMapping11 Create_f0dd2ac);

    public delegate System.Threading.Tasks.Task InputMapping12AsyncProxy(InputMapping12 Create_bad7be78);

    public delegate System.Threading.Tasks.Task InputMapping1AsyncProxy(InputMapping1 Create_20f930f2);
}

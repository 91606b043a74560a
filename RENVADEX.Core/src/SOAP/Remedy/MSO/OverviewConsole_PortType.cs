namespace RENVADEX.Core.SOAP.Remedy.MSO {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-MSO_Union_OverviewConsole", ConfigurationName="RENVADEX.Core.SOAP.Remedy.MSO.OverviewConsole_PortType")]
    public interface OverviewConsole_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-MSO_Union_OverviewConsole/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse GetList(GetListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-MSO_Union_OverviewConsole/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse> GetListAsync(GetListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-MSO_Union_OverviewConsole/GetLastModifyDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLastModifyDateResponse GetLastModifyDate(GetLastModifyDateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-MSO_Union_OverviewConsole/GetLastModifyDate", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(GetLastModifyDateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-MSO_Union_OverviewConsole/GetSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetScheduleResponse GetSchedule(GetScheduleRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-MSO_Union_OverviewConsole/GetSchedule", ReplyAction="*")]
        System.Threading.Tasks.Task<GetScheduleResponse> GetScheduleAsync(GetScheduleRequest request);
    }
}

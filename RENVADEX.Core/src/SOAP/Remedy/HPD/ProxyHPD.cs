namespace RENVADEX.Core.SOAP.Remedy.HPD {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-HPD_IncidentInterface_Create", ConfigurationName="RENVADEX.Core.SOAP.Remedy.HPD.HPD_IncidentInterface_Create_WSPortTypePortType")]
    public interface HPD_IncidentInterface_Create_WSPortTypePortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_IncidentInterface_Create/HelpDesk_Submit_Service", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        HelpDesk_Submit_ServiceResponse HelpDesk_Submit_Service(HelpDesk_Submit_ServiceRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_IncidentInterface_Create/HelpDesk_Submit_Service", ReplyAction="*")]
        System.Threading.Tasks.Task<HelpDesk_Submit_ServiceResponse> HelpDesk_Submit_ServiceAsync(HelpDesk_Submit_ServiceRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", ConfigurationName="RENVADEX.Core.SOAP.Remedy.HPD.HPD_IncidentInterface_PortType")]
    public interface HPD_IncidentInterface_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-HPD_IncidentInterface/Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResponse Get(GetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-HPD_IncidentInterface/Get", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResponse> GetAsync(GetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-HPD_IncidentInterface/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse GetList(GetListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-HPD_IncidentInterface/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse> GetListAsync(GetListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-HPD_IncidentInterface/Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateResponse Update(UpdateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-HPD_IncidentInterface/Update", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateResponse> UpdateAsync(UpdateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-HPD_IncidentInterface/GetLastModifyDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLastModifyDateResponse GetLastModifyDate(GetLastModifyDateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-HPD_IncidentInterface/GetLastModifyDate", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLastModifyDateResponse> GetLastModifyDateAsync(GetLastModifyDateRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-HPD_Template", ConfigurationName="RENVADEX.Core.SOAP.Remedy.HPD.HPD_TemplateInterface_PortPortType")]
    public interface HPD_TemplateInterface_PortPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse Create(CreateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse> CreateAsync(CreateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResponse1 Get(GetRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/Get", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResponse1> GetAsync(GetRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse Set(SetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse> SetAsync(SetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/Service", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ServiceResponse Service(ServiceRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/Service", ReplyAction="*")]
        System.Threading.Tasks.Task<ServiceResponse> ServiceAsync(ServiceRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse1 GetList(GetListRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_Template/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse1> GetListAsync(GetListRequest1 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", ConfigurationName="RENVADEX.Core.SOAP.Remedy.HPD.HPD_TemplateSPGAssocLookup_PortType")]
    public interface HPD_TemplateSPGAssocLookup_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_TemplateSPGAssocLookup/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse2 GetList(GetListRequest2 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_TemplateSPGAssocLookup/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse2> GetListAsync(GetListRequest2 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-HPD_WorkLog", ConfigurationName="RENVADEX.Core.SOAP.Remedy.HPD.HPD_WorkLog_WS_PortPortType")]
    public interface HPD_WorkLog_WS_PortPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_WorkLog/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse3 GetList(GetListRequest3 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_WorkLog/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse3> GetListAsync(GetListRequest3 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_WorkLog/CreateWorkLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateWorkLogResponse CreateWorkLog(CreateWorkLogRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_WorkLog/CreateWorkLog", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateWorkLogResponse> CreateWorkLogAsync(CreateWorkLogRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_WorkLog/SetWorkLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetWorkLogResponse SetWorkLog(SetWorkLogRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-HPD_WorkLog/SetWorkLog", ReplyAction="*")]
        System.Threading.Tasks.Task<SetWorkLogResponse> SetWorkLogAsync(SetWorkLogRequest request);
    }
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task CreateInputMapAsyncProxy(CreateInputMap HelpDesk_Submit_Service_ef9800a);
    
    /// <remarks/>
    public delegate void CreateInputMapProxy(CreateInputMap HelpDesk_Submit_Service1_3ed85e2f);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping3AsyncProxy(InputMapping3 Set_f975c2a9);
    
    /// <remarks/>
    public delegate void InputMapping3Proxy(InputMapping3 Set1_b2fe93e3);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task SetInputMapUpdateAsyncProxy(SetInputMapUpdate Update);
    
    /// <remarks/>
    public delegate void SetInputMapUpdateProxy(SetInputMapUpdate Update);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping4AsyncProxy(InputMapping4 Service_c0a8ce2a);
    
    /// <remarks/>
    public delegate void InputMapping4Proxy(InputMapping4 Service1_165252fe);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping11AsyncProxy(InputMapping11 Create_e2231403);
    
    /// <remarks/>
    public delegate void InputMapping11Proxy(InputMapping11 Create1_bbb9339b);

    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping6WorkInfoAsyncProxy(InputMapping6WorkInfo WorkInfo);
    
    /// <remarks/>
    public delegate void InputMapping6WorkInfoProxy(InputMapping6WorkInfo WorkInfo);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping7UpdateWorkInfoAsyncProxy(InputMapping7UpdateWorkInfo UpdateWorkInfo);
    
    /// <remarks/>
    public delegate void InputMapping7UpdateWorkInfoProxy(InputMapping7UpdateWorkInfo UpdateWorkInfo);
}

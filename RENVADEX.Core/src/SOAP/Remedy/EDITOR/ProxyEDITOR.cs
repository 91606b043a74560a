namespace RENVADEX.Core.SOAP.Remedy.EDITOR {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-MetaData_arfield", ConfigurationName="RENVADEX.Core.SOAP.Remedy.EDITOR.ArField_PortType")]
    public interface ArField_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-MetaData_arfield/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse3 GetList(GetListRequest3 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-MetaData_arfield/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse3> GetListAsync(GetListRequest3 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-Data_Properties", ConfigurationName="RENVADEX.Core.SOAP.Remedy.EDITOR.EDITOR_Properties_PortType")]
    public interface EDITOR_Properties_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Properties/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse Create(CreateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Properties/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse> CreateAsync(CreateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Properties/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse Set(SetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Properties/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse> SetAsync(SetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Properties/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse GetList(GetListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_Properties/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse> GetListAsync(GetListRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-Data_ViewDefinitions", ConfigurationName="RENVADEX.Core.SOAP.Remedy.EDITOR.ViewDefinitions_PortType")]
    public interface ViewDefinitions_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_ViewDefinitions/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse1 Create(CreateRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_ViewDefinitions/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse1> CreateAsync(CreateRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_ViewDefinitions/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse1 Set(SetRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_ViewDefinitions/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse1> SetAsync(SetRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_ViewDefinitions/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse4 GetList(GetListRequest4 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_ViewDefinitions/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse4> GetListAsync(GetListRequest4 request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainerLookup", ConfigurationName="RENVADEX.Core.SOAP.Remedy.EDITOR.arcontainerLookup_PortType")]
    public interface arcontainerLookup_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-MetaData_arcontainerLookup/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse2 GetList(GetListRequest2 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-MetaData_arcontainerLookup/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse2> GetListAsync(GetListRequest2 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainer", ConfigurationName="RENVADEX.Core.SOAP.Remedy.EDITOR.arcontainer_PortType")]
    public interface arcontainer_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-MetaData_arcontainer/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse1 GetList(GetListRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-MetaData_arcontainer/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse1> GetListAsync(GetListRequest1 request);
    }
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping3AsyncProxy(InputMapping3 Set_4c961031);
    
    /// <remarks/>
    public delegate void InputMapping3Proxy(InputMapping3 Set1_88871599);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping31AsyncProxy(InputMapping31 Set_29323cf6);
    
    /// <remarks/>
    public delegate void InputMapping31Proxy(InputMapping31 Set1_8ba12302);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping11AsyncProxy(InputMapping11 Create_4b86bfa1);

    /// <remarks/>
    public delegate void InputMapping11Proxy(InputMapping11 Create1_df160937);

    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping1AsyncProxy(InputMapping1 Create_b682624d);
    
    /// <remarks/>
    public delegate void InputMapping1Proxy(InputMapping1 Create1_5c2e3);
}

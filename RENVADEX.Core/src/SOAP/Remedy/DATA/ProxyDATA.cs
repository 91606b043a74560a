namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-DataProviders", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.Providers_PortType")]
    public interface Providers_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataProviders/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse5 GetList(GetListRequest5 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataProviders/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse5> GetListAsync(GetListRequest5 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataProviders/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse1 Create(CreateRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataProviders/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse1> CreateAsync(CreateRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataProviders/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse1 Set(SetRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataProviders/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse1> SetAsync(SetRequest1 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-SYS_Menu_Items", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.SYS_Menu_Items_PortType")]
    public interface SYS_Menu_Items_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-SYS_Menu_Items/GetMenuItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetMenuItemsResponse GetMenuItems(GetMenuItemsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-SYS_Menu_Items/GetMenuItems", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMenuItemsResponse> GetMenuItemsAsync(GetMenuItemsRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MSO-SYS_Status_Reason_Menu_Items", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.SYS_Status_Reason_Menu_Items_PortType")]
    public interface SYS_Status_Reason_Menu_Items_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-SYS_Status_Reason_Menu_Items/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse6 GetList(GetListRequest6 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:MSO-SYS_Status_Reason_Menu_Items/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse6> GetListAsync(GetListRequest6 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-Data_SearchFields", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.SearchFields_PortType")]
    public interface SearchFields_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_SearchFields/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse11 GetList(GetListRequest11 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_SearchFields/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse11> GetListAsync(GetListRequest11 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-Data_SortItem", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.SortItem_PortType")]
    public interface SortItem_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_SortItem/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse12 GetList(GetListRequest12 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-Data_SortItem/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse12> GetListAsync(GetListRequest12 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-UserRegistry", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.UserRegistry_PortType")]
    public interface UserRegistry_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-UserRegistry/Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateResponse Create(CreateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-UserRegistry/Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse> CreateAsync(CreateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-UserRegistry/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse1 GetList(GetListRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-UserRegistry/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse1> GetListAsync(GetListRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-UserRegistry/Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetResponse Set(SetRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-UserRegistry/Set", ReplyAction="*")]
        System.Threading.Tasks.Task<SetResponse> SetAsync(SetRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RENVADEX4Office-DataXaml", ConfigurationName="RENVADEX.Core.SOAP.Remedy.DATA.xaml_PortType")]
    public interface xaml_PortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataXaml/GetList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetListResponse7 GetList(GetListRequest7 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RENVADEX4Office-DataXaml/GetList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetListResponse7> GetListAsync(GetListRequest7 request);
    }
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping62AsyncProxy(InputMapping62 Create_bb68c0c);
    
    /// <remarks/>
    public delegate void InputMapping62Proxy(InputMapping62 Create1_8904dca4);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping3AsyncProxy(InputMapping3 Set_cac37a83);
    
    /// <remarks/>
    public delegate void InputMapping3Proxy(InputMapping3 Set1_da20cae3);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping7AsyncProxy(InputMapping7 Set_5f4dc5c3);
    
    /// <remarks/>
    public delegate void InputMapping7Proxy(InputMapping7 Set1_967aae8c);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping31AsyncProxy(InputMapping31 Set_bba70e00);
    
    /// <remarks/>
    public delegate void InputMapping31Proxy(InputMapping31 Set1_20461e18);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping32AsyncProxy(InputMapping32 Set_535ff5b0);
    
    /// <remarks/>
    public delegate void InputMapping32Proxy(InputMapping32 Set1_ee67751d);
    
    /// <remarks/>
    public delegate void InputMapping1Proxy(InputMapping1 Create1_7255e238);
}

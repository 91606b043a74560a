namespace RENVADEX.Core.SOAP.Remedy.DATA {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-ApplicationProfile")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-ApplicationProfile", Order=0)]
        public InputMapping5 GetList;
        
        public GetListRequest() {
        }
        
        public GetListRequest(AuthenticationInfo AuthenticationInfo, InputMapping5 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetListResponse", Namespace="urn:RENVADEX4Office-ApplicationProfile", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AppProfile", IsNullable=false)]
        public AppProfile[] GetListResponse1;
        
        public GetListResponse() {
        }
        
        public GetListResponse(AppProfile[] GetListResponse1) {
            this.GetListResponse1 = GetListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-ApplicationProfile")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-ApplicationProfile", Order=0)]
        public InputMapping6 GetLastModifyDate;
        
        public GetLastModifyDateRequest() {
        }
        
        public GetLastModifyDateRequest(AuthenticationInfo AuthenticationInfo, InputMapping6 GetLastModifyDate) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetLastModifyDate = GetLastModifyDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLastModifyDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLastModifyDateResponse", Namespace="urn:RENVADEX4Office-ApplicationProfile", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AppProfileBase", IsNullable=false)]
        public AppProfileBase[] GetLastModifyDateResponse1;
        
        public GetLastModifyDateResponse() {
        }
        
        public GetLastModifyDateResponse(AppProfileBase[] GetLastModifyDateResponse1) {
            this.GetLastModifyDateResponse1 = GetLastModifyDateResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest8 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-DataClientScript")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataClientScript", Order=0)]
        public InputMapping58 GetList;
        
        public GetListRequest8() {
        }
        
        public GetListRequest8(AuthenticationInfo AuthenticationInfo, InputMapping58 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse8 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataClientScript", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ClientScript", IsNullable=false)]
        public ClientScript[] GetListResponse;
        
        public GetListResponse8() {
        }
        
        public GetListResponse8(ClientScript[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest2 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Config")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Config", Order=0)]
        public InputMapping11 Create;
        
        public CreateRequest2() {
        }
        
        public CreateRequest2(AuthenticationInfo AuthenticationInfo, InputMapping11 Create) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Create = Create;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse2 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Config", Order=0)]
        public OutputMapping11 CreateResponse;
        
        public CreateResponse2() {
        }
        
        public CreateResponse2(OutputMapping11 CreateResponse) {
            this.CreateResponse = CreateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Config")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Config", Order=0)]
        public InputMapping2 Get;
        
        public GetRequest() {
        }
        
        public GetRequest(AuthenticationInfo AuthenticationInfo, InputMapping2 Get) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Get = Get;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResponse", Namespace="urn:RENVADEX4Office-Data_Config", Order=0)]
        public OutputMapping2 GetResponse1;
        
        public GetResponse() {
        }
        
        public GetResponse(OutputMapping2 GetResponse1) {
            this.GetResponse1 = GetResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest2 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Config")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Config", Order=0)]
        public InputMapping31 Set;
        
        public SetRequest2() {
        }
        
        public SetRequest2(AuthenticationInfo AuthenticationInfo, InputMapping31 Set) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Set = Set;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResponse2 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Config", Order=0)]
        public OutputMapping31 SetResponse;
        
        public SetResponse2() {
        }
        
        public SetResponse2(OutputMapping31 SetResponse) {
            this.SetResponse = SetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest9 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Config")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Config", Order=0)]
        public InputMapping59 GetList;
        
        public GetListRequest9() {
        }
        
        public GetListRequest9(AuthenticationInfo AuthenticationInfo, InputMapping59 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse9 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Config", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GetListValues", IsNullable=false)]
        public OutputMapping5GetListValues[] GetListResponse;
        
        public GetListResponse9() {
        }
        
        public GetListResponse9(OutputMapping5GetListValues[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest4 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-DataMenuSources")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataMenuSources", Order=0)]
        public InputMapping53 GetList;
        
        public GetListRequest4() {
        }
        
        public GetListRequest4(AuthenticationInfo AuthenticationInfo, InputMapping53 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse4 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataMenuSources", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MenuSource", IsNullable=false)]
        public MenuSource[] GetListResponse;
        
        public GetListResponse4() {
        }
        
        public GetListResponse4(MenuSource[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest3 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-DataPropertiesLookup")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataPropertiesLookup", Order=0)]
        public InputMapping52 GetList;
        
        public GetListRequest3() {
        }
        
        public GetListRequest3(AuthenticationInfo AuthenticationInfo, InputMapping52 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse3 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataPropertiesLookup", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldProperty", IsNullable=false)]
        public FieldProperty[] GetListResponse;
        
        public GetListResponse3() {
        }
        
        public GetListResponse3(FieldProperty[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest3 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Strings")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", Order=0)]
        public InputMapping12 Create;
        
        public CreateRequest3() {
        }
        
        public CreateRequest3(AuthenticationInfo AuthenticationInfo, InputMapping12 Create) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Create = Create;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse3 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", Order=0)]
        public OutputMapping12 CreateResponse;
        
        public CreateResponse3() {
        }
        
        public CreateResponse3(OutputMapping12 CreateResponse) {
            this.CreateResponse = CreateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Strings")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", Order=0)]
        public InputMapping21 Get;
        
        public GetRequest1() {
        }
        
        public GetRequest1(AuthenticationInfo AuthenticationInfo, InputMapping21 Get) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Get = Get;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", Order=0)]
        public OutputMapping21 GetResponse;
        
        public GetResponse1() {
        }
        
        public GetResponse1(OutputMapping21 GetResponse) {
            this.GetResponse = GetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest3 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Strings")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", Order=0)]
        public InputMapping32 Set;
        
        public SetRequest3() {
        }
        
        public SetRequest3(AuthenticationInfo AuthenticationInfo, InputMapping32 Set) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Set = Set;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResponse3 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", Order=0)]
        public OutputMapping32 SetResponse;
        
        public SetResponse3() {
        }
        
        public SetResponse3(OutputMapping32 SetResponse) {
            this.SetResponse = SetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest10 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_Strings")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", Order=0)]
        public InputMapping510 GetList;
        
        public GetListRequest10() {
        }
        
        public GetListRequest10(AuthenticationInfo AuthenticationInfo, InputMapping510 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse10 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_Strings", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", IsNullable=false)]
        public OutputMapping5String[] GetListResponse;
        
        public GetListResponse10() {
        }
        
        public GetListResponse10(OutputMapping5String[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest2 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-MetaData_FormFieldEnumValuesLookup")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-MetaData_FormFieldEnumValuesLookup", Order=0)]
        public InputMapping51 GetList;
        
        public GetListRequest2() {
        }
        
        public GetListRequest2(AuthenticationInfo AuthenticationInfo, InputMapping51 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse2 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-MetaData_FormFieldEnumValuesLookup", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EnumValues", IsNullable=false)]
        public OutputMapping5EnumValues[] GetListResponse;
        
        public GetListResponse2() {
        }
        
        public GetListResponse2(OutputMapping5EnumValues[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest5 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-DataProviders")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataProviders", Order=0)]
        public InputMapping54 GetList;
        
        public GetListRequest5() {
        }
        
        public GetListRequest5(AuthenticationInfo AuthenticationInfo, InputMapping54 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse5 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataProviders", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DataProvider", IsNullable=false)]
        public DataProvider[] GetListResponse;
        
        public GetListResponse5() {
        }
        
        public GetListResponse5(DataProvider[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-DataProviders")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataProviders", Order=0)]
        public InputMapping62 Create;
        
        public CreateRequest1() {
        }
        
        public CreateRequest1(AuthenticationInfo AuthenticationInfo, InputMapping62 Create) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Create = Create;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataProviders", Order=0)]
        public OutputMapping62 CreateResponse;
        
        public CreateResponse1() {
        }
        
        public CreateResponse1(OutputMapping62 CreateResponse) {
            this.CreateResponse = CreateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-DataProviders")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataProviders", Order=0)]
        public InputMapping7 Set;
        
        public SetRequest1() {
        }
        
        public SetRequest1(AuthenticationInfo AuthenticationInfo, InputMapping7 Set) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Set = Set;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataProviders", Order=0)]
        public OutputMapping7 SetResponse;
        
        public SetResponse1() {
        }
        
        public SetResponse1(OutputMapping7 SetResponse) {
            this.SetResponse = SetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMenuItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-SYS_Menu_Items")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-SYS_Menu_Items", Order=0)]
        public InputMapping55 GetMenuItems;
        
        public GetMenuItemsRequest() {
        }
        
        public GetMenuItemsRequest(AuthenticationInfo AuthenticationInfo, InputMapping55 GetMenuItems) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetMenuItems = GetMenuItems;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMenuItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMenuItemsResponse", Namespace="urn:MSO-SYS_Menu_Items", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SysMenuItem", IsNullable=false)]
        public SysMenuItem[] GetMenuItemsResponse1;
        
        public GetMenuItemsResponse() {
        }
        
        public GetMenuItemsResponse(SysMenuItem[] GetMenuItemsResponse1) {
            this.GetMenuItemsResponse1 = GetMenuItemsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest11 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_SearchFields")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_SearchFields", Order=0)]
        public InputMapping511 GetList;
        
        public GetListRequest11() {
        }
        
        public GetListRequest11(AuthenticationInfo AuthenticationInfo, InputMapping511 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse11 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_SearchFields", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SearchField", IsNullable=false)]
        public SearchField[] GetListResponse;
        
        public GetListResponse11() {
        }
        
        public GetListResponse11(SearchField[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest12 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-Data_SortItem")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_SortItem", Order=0)]
        public InputMapping512 GetList;
        
        public GetListRequest12() {
        }
        
        public GetListRequest12(AuthenticationInfo AuthenticationInfo, InputMapping512 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse12 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-Data_SortItem", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ARSortItem", IsNullable=false)]
        public ARSortItem[] GetListResponse;
        
        public GetListResponse12() {
        }
        
        public GetListResponse12(ARSortItem[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-UserRegistry")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-UserRegistry", Order=0)]
        public InputMapping1 Create;
        
        public CreateRequest() {
        }
        
        public CreateRequest(AuthenticationInfo AuthenticationInfo, InputMapping1 Create) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Create = Create;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateResponse", Namespace="urn:RENVADEX4Office-UserRegistry", Order=0)]
        public OutputMapping1 CreateResponse1;
        
        public CreateResponse() {
        }
        
        public CreateResponse(OutputMapping1 CreateResponse1) {
            this.CreateResponse1 = CreateResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-UserRegistry")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-UserRegistry", Order=0)]
        public InputMapping61 GetList;
        
        public GetListRequest1() {
        }
        
        public GetListRequest1(AuthenticationInfo AuthenticationInfo, InputMapping61 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-UserRegistry", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserRegistry", IsNullable=false)]
        public UserRegistry[] GetListResponse;
        
        public GetListResponse1() {
        }
        
        public GetListResponse1(UserRegistry[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-UserRegistry")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-UserRegistry", Order=0)]
        public InputMapping3 Set;
        
        public SetRequest() {
        }
        
        public SetRequest(AuthenticationInfo AuthenticationInfo, InputMapping3 Set) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Set = Set;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetResponse", Namespace="urn:RENVADEX4Office-UserRegistry", Order=0)]
        public OutputMapping3 SetResponse1;
        
        public SetResponse() {
        }
        
        public SetResponse(OutputMapping3 SetResponse1) {
            this.SetResponse1 = SetResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest7 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:RENVADEX4Office-DataXaml")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataXaml", Order=0)]
        public InputMapping57 GetList;
        
        public GetListRequest7() {
        }
        
        public GetListRequest7(AuthenticationInfo AuthenticationInfo, InputMapping57 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse7 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RENVADEX4Office-DataXaml", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("XamlTemplate", IsNullable=false)]
        public XamlTemplate[] GetListResponse;
        
        public GetListResponse7() {
        }
        
        public GetListResponse7(XamlTemplate[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }
}

namespace RENVADEX.Core.SOAP.Remedy.WOI
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class WOI_WorkInfo_PortTypeClient : System.ServiceModel.ClientBase<WOI_WorkInfo_PortType>, WOI_WorkInfo_PortType
	{
		
		public WOI_WorkInfo_PortTypeClient()
		{
		}
		
		public WOI_WorkInfo_PortTypeClient(string endpointConfigurationName) : 
				base(endpointConfigurationName)
		{
		}
		
		public WOI_WorkInfo_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress)
		{
		}
		
		public WOI_WorkInfo_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress)
		{
		}
		
		public WOI_WorkInfo_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress)
		{
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		GetWorkInfoResponse WOI_WorkInfo_PortType.GetWorkInfo(GetWorkInfoRequest request)
		{
			return base.Channel.GetWorkInfo(request);
		}
		
		public OutputMapping51 GetWorkInfo(AuthenticationInfo AuthenticationInfo, InputMapping51 GetWorkInfo1)
		{
			GetWorkInfoRequest inValue = new GetWorkInfoRequest();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.GetWorkInfo = GetWorkInfo1;
			GetWorkInfoResponse retVal = ((WOI_WorkInfo_PortType)(this)).GetWorkInfo(inValue);
			return retVal.GetWorkInfoResponse1;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<GetWorkInfoResponse> WOI_WorkInfo_PortType.GetWorkInfoAsync(GetWorkInfoRequest request)
		{
			return base.Channel.GetWorkInfoAsync(request);
		}
		
		public System.Threading.Tasks.Task<GetWorkInfoResponse> GetWorkInfoAsync(AuthenticationInfo AuthenticationInfo, InputMapping51 GetWorkInfo)
		{
			GetWorkInfoRequest inValue = new GetWorkInfoRequest();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.GetWorkInfo = GetWorkInfo;
			return ((WOI_WorkInfo_PortType)(this)).GetWorkInfoAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		GetWorkInfoNoDataResponse WOI_WorkInfo_PortType.GetWorkInfoNoData(GetWorkInfoNoDataRequest request)
		{
			return base.Channel.GetWorkInfoNoData(request);
		}
		
		public OutputMapping61 GetWorkInfoNoData(AuthenticationInfo AuthenticationInfo, InputMapping61 GetWorkInfoNoData1)
		{
			GetWorkInfoNoDataRequest inValue = new GetWorkInfoNoDataRequest();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.GetWorkInfoNoData = GetWorkInfoNoData1;
			GetWorkInfoNoDataResponse retVal = ((WOI_WorkInfo_PortType)(this)).GetWorkInfoNoData(inValue);
			return retVal.GetWorkInfoNoDataResponse1;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<GetWorkInfoNoDataResponse> WOI_WorkInfo_PortType.GetWorkInfoNoDataAsync(GetWorkInfoNoDataRequest request)
		{
			return base.Channel.GetWorkInfoNoDataAsync(request);
		}
		
		public System.Threading.Tasks.Task<GetWorkInfoNoDataResponse> GetWorkInfoNoDataAsync(AuthenticationInfo AuthenticationInfo, InputMapping61 GetWorkInfoNoData)
		{
			GetWorkInfoNoDataRequest inValue = new GetWorkInfoNoDataRequest();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.GetWorkInfoNoData = GetWorkInfoNoData;
			return ((WOI_WorkInfo_PortType)(this)).GetWorkInfoNoDataAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		CreateWorkInfoResponse WOI_WorkInfo_PortType.CreateWorkInfo(CreateWorkInfoRequest request)
		{
			return base.Channel.CreateWorkInfo(request);
		}
		
		public OutputMapping71 CreateWorkInfo(AuthenticationInfo AuthenticationInfo, InputMapping71 CreateWorkInfo1)
		{
			CreateWorkInfoRequest inValue = new CreateWorkInfoRequest();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.CreateWorkInfo = CreateWorkInfo1;
			CreateWorkInfoResponse retVal = ((WOI_WorkInfo_PortType)(this)).CreateWorkInfo(inValue);
			return retVal.CreateWorkInfoResponse1;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<CreateWorkInfoResponse> WOI_WorkInfo_PortType.CreateWorkInfoAsync(CreateWorkInfoRequest request)
		{
			return base.Channel.CreateWorkInfoAsync(request);
		}
		
		public System.Threading.Tasks.Task<CreateWorkInfoResponse> CreateWorkInfoAsync(AuthenticationInfo AuthenticationInfo, InputMapping71 CreateWorkInfo)
		{
			CreateWorkInfoRequest inValue = new CreateWorkInfoRequest();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.CreateWorkInfo = CreateWorkInfo;
			return ((WOI_WorkInfo_PortType)(this)).CreateWorkInfoAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		GetWorkInfoNoData_v2Response WOI_WorkInfo_PortType.GetWorkInfoNoData_v2(GetWorkInfoNoData_v2Request request)
		{
			return base.Channel.GetWorkInfoNoData_v2(request);
		}
		
		public WorkOrderWorkInfo[] GetWorkInfoNoData_v2(AuthenticationInfo AuthenticationInfo, InputMapping81 GetWorkInfoNoData_v21)
		{
			GetWorkInfoNoData_v2Request inValue = new GetWorkInfoNoData_v2Request();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.GetWorkInfoNoData_v2 = GetWorkInfoNoData_v21;
			GetWorkInfoNoData_v2Response retVal = ((WOI_WorkInfo_PortType)(this)).GetWorkInfoNoData_v2(inValue);
			return retVal.GetWorkInfoNoData_v2Response1;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<GetWorkInfoNoData_v2Response> WOI_WorkInfo_PortType.GetWorkInfoNoData_v2Async(GetWorkInfoNoData_v2Request request)
		{
			return base.Channel.GetWorkInfoNoData_v2Async(request);
		}
		
		public System.Threading.Tasks.Task<GetWorkInfoNoData_v2Response> GetWorkInfoNoData_v2Async(AuthenticationInfo AuthenticationInfo, InputMapping81 GetWorkInfoNoData_v2)
		{
			GetWorkInfoNoData_v2Request inValue = new GetWorkInfoNoData_v2Request();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.GetWorkInfoNoData_v2 = GetWorkInfoNoData_v2;
			return ((WOI_WorkInfo_PortType)(this)).GetWorkInfoNoData_v2Async(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		SetWorkInfoResponse WOI_WorkInfo_PortType.SetWorkInfo(SetWorkInfoRequest request)
		{
			return base.Channel.SetWorkInfo(request);
		}
		
		public OutputMapping9 SetWorkInfo(AuthenticationInfo AuthenticationInfo, InputMapping9 SetWorkInfo1)
		{
			SetWorkInfoRequest inValue = new SetWorkInfoRequest();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.SetWorkInfo = SetWorkInfo1;
			SetWorkInfoResponse retVal = ((WOI_WorkInfo_PortType)(this)).SetWorkInfo(inValue);
			return retVal.SetWorkInfoResponse1;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<SetWorkInfoResponse> WOI_WorkInfo_PortType.SetWorkInfoAsync(SetWorkInfoRequest request)
		{
			return base.Channel.SetWorkInfoAsync(request);
		}
		
		public System.Threading.Tasks.Task<SetWorkInfoResponse> SetWorkInfoAsync(AuthenticationInfo AuthenticationInfo, InputMapping9 SetWorkInfo)
		{
			SetWorkInfoRequest inValue = new SetWorkInfoRequest();
			inValue.AuthenticationInfo = AuthenticationInfo;
			inValue.SetWorkInfo = SetWorkInfo;
			return ((WOI_WorkInfo_PortType)(this)).SetWorkInfoAsync(inValue);
		}
	}
}

namespace RENVADEX.Core.SOAP.Remedy.DATA {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-SYS_Menu_Items")]
    public partial class SysMenuItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string menu_Item_IDField;
        
        private string statusField;
        
        private string localeField;
        
        private string instanceIdField;
        
        private string dataTagsField;
        
        private string field_IDField;
        
        private string descriptionField;
        
        private string menu_TypeField;
        
        private string menu_Label_1Field;
        
        private string menu_Value_1Field;
        
        private int menu_Order_1Field;
        
        private bool menu_Order_1FieldSpecified;
        
        private string form_Name01Field;
        
        private string used_In_WorkflowField;
        
        private bool used_In_WorkflowFieldSpecified;
        
        private string system_LockField;
        
        private bool system_LockFieldSpecified;
        
        private string menu_Value_2Field;
        
        private string menu_Label_2Field;
        
        private int selection_CodeField;
        
        private bool selection_CodeFieldSpecified;
        
        private string workflow_ExtrasField;
        
        private string menu_VisibleField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Menu_Item_ID {
            get {
                return this.menu_Item_IDField;
            }
            set {
                this.menu_Item_IDField = value;
                this.RaisePropertyChanged("Menu_Item_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", IsNullable=false, Namespace="urn:MSO-SYS_Menu_Items")]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
                this.RaisePropertyChanged("Locale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
                this.RaisePropertyChanged("InstanceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DataTags {
            get {
                return this.dataTagsField;
            }
            set {
                this.dataTagsField = value;
                this.RaisePropertyChanged("DataTags");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Field_ID {
            get {
                return this.field_IDField;
            }
            set {
                this.field_IDField = value;
                this.RaisePropertyChanged("Field_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Menu_Type {
            get {
                return this.menu_TypeField;
            }
            set {
                this.menu_TypeField = value;
                this.RaisePropertyChanged("Menu_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Menu_Label_1 {
            get {
                return this.menu_Label_1Field;
            }
            set {
                this.menu_Label_1Field = value;
                this.RaisePropertyChanged("Menu_Label_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Menu_Value_1 {
            get {
                return this.menu_Value_1Field;
            }
            set {
                this.menu_Value_1Field = value;
                this.RaisePropertyChanged("Menu_Value_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Menu_Order_1 {
            get {
                return this.menu_Order_1Field;
            }
            set {
                this.menu_Order_1Field = value;
                this.RaisePropertyChanged("Menu_Order_1");
                this.Menu_Order_1Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Menu_Order_1Specified {
            get {
                return this.menu_Order_1FieldSpecified;
            }
            set {
                this.menu_Order_1FieldSpecified = value;
                this.RaisePropertyChanged("Menu_Order_1Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Form_Name01 {
            get {
                return this.form_Name01Field;
            }
            set {
                this.form_Name01Field = value;
                this.RaisePropertyChanged("Form_Name01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Used_In_WorkflowType", IsNullable=true, Namespace="urn:MSO-SYS_Menu_Items")]
        public string Used_In_Workflow {
            get {
                return this.used_In_WorkflowField;
            }
            set {
                this.used_In_WorkflowField = value;
                this.RaisePropertyChanged("Used_In_Workflow");
                this.Used_In_WorkflowSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Used_In_WorkflowSpecified {
            get {
                return this.used_In_WorkflowFieldSpecified;
            }
            set {
                this.used_In_WorkflowFieldSpecified = value;
                this.RaisePropertyChanged("Used_In_WorkflowSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Used_In_WorkflowType", IsNullable=true, Namespace="urn:MSO-SYS_Menu_Items")]
        public string System_Lock {
            get {
                return this.system_LockField;
            }
            set {
                this.system_LockField = value;
                this.RaisePropertyChanged("System_Lock");
                this.System_LockSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool System_LockSpecified {
            get {
                return this.system_LockFieldSpecified;
            }
            set {
                this.system_LockFieldSpecified = value;
                this.RaisePropertyChanged("System_LockSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Menu_Value_2 {
            get {
                return this.menu_Value_2Field;
            }
            set {
                this.menu_Value_2Field = value;
                this.RaisePropertyChanged("Menu_Value_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Menu_Label_2 {
            get {
                return this.menu_Label_2Field;
            }
            set {
                this.menu_Label_2Field = value;
                this.RaisePropertyChanged("Menu_Label_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Selection_Code {
            get {
                return this.selection_CodeField;
            }
            set {
                this.selection_CodeField = value;
                this.RaisePropertyChanged("Selection_Code");
                this.Selection_CodeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Selection_CodeSpecified {
            get {
                return this.selection_CodeFieldSpecified;
            }
            set {
                this.selection_CodeFieldSpecified = value;
                this.RaisePropertyChanged("Selection_CodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Workflow_Extras {
            get {
                return this.workflow_ExtrasField;
            }
            set {
                this.workflow_ExtrasField = value;
                this.RaisePropertyChanged("Workflow_Extras");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Used_In_WorkflowType", IsNullable=true, Namespace="urn:MSO-SYS_Menu_Items")]
        public string Menu_Visible {
            get {
                return this.menu_VisibleField;
            }
            set {
                this.menu_VisibleField = value;
                this.RaisePropertyChanged("Menu_Visible");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SYS_Menu_Items_PortTypeClient : System.ServiceModel.ClientBase<SYS_Menu_Items_PortType>, SYS_Menu_Items_PortType {
        
        public SYS_Menu_Items_PortTypeClient() {
        }
        
        public SYS_Menu_Items_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SYS_Menu_Items_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYS_Menu_Items_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYS_Menu_Items_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsResponse RENVADEX.Core.SOAP.Remedy.DATA.SYS_Menu_Items_PortType.GetMenuItems(RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsRequest request) {
            return base.Channel.GetMenuItems(request);
        }
        
        public RENVADEX.Core.SOAP.Remedy.DATA.SysMenuItem[] GetMenuItems(RENVADEX.Core.SOAP.Remedy.AuthenticationInfo AuthenticationInfo, RENVADEX.Core.SOAP.Remedy.DATA.InputMapping55 GetMenuItems1) {
            RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsRequest inValue = new RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetMenuItems = GetMenuItems1;
            RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsResponse retVal = ((RENVADEX.Core.SOAP.Remedy.DATA.SYS_Menu_Items_PortType)(this)).GetMenuItems(inValue);
            return retVal.GetMenuItemsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsResponse> RENVADEX.Core.SOAP.Remedy.DATA.SYS_Menu_Items_PortType.GetMenuItemsAsync(RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsRequest request) {
            return base.Channel.GetMenuItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsResponse> GetMenuItemsAsync(RENVADEX.Core.SOAP.Remedy.AuthenticationInfo AuthenticationInfo, RENVADEX.Core.SOAP.Remedy.DATA.InputMapping55 GetMenuItems) {
            RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsRequest inValue = new RENVADEX.Core.SOAP.Remedy.DATA.GetMenuItemsRequest();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetMenuItems = GetMenuItems;
            return ((RENVADEX.Core.SOAP.Remedy.DATA.SYS_Menu_Items_PortType)(this)).GetMenuItemsAsync(inValue);
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-SYS_Status_Reason_Menu_Items")]
    public partial class SysStatusReasonMenuItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        private string localeField;
        
        private string dataTagsField;
        
        private string character_Field_ValueField;
        
        private string status_Reason_Menu_ItemField;
        
        private int menu_Order_1Field;
        
        private bool menu_Order_1FieldSpecified;
        
        private string form_NameField;
        
        private System.Nullable<int> selection_Field_ValueField;
        
        private string sLA_HoldField;
        
        private bool sLA_HoldFieldSpecified;
        
        private string oLA_HoldField;
        
        private bool oLA_HoldFieldSpecified;
        
        private string required_Status_ReasonField;
        
        private bool required_Status_ReasonFieldSpecified;
        
        private int selection_CodeField;
        
        private bool selection_CodeFieldSpecified;
        
        private string menu_VisibleField;
        
        private string status_Reason_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", IsNullable=false, Namespace="urn:MSO-SYS_Status_Reason_Menu_Items")]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
                this.RaisePropertyChanged("Locale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DataTags {
            get {
                return this.dataTagsField;
            }
            set {
                this.dataTagsField = value;
                this.RaisePropertyChanged("DataTags");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Character_Field_Value {
            get {
                return this.character_Field_ValueField;
            }
            set {
                this.character_Field_ValueField = value;
                this.RaisePropertyChanged("Character_Field_Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Status_Reason_Menu_Item {
            get {
                return this.status_Reason_Menu_ItemField;
            }
            set {
                this.status_Reason_Menu_ItemField = value;
                this.RaisePropertyChanged("Status_Reason_Menu_Item");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Menu_Order_1 {
            get {
                return this.menu_Order_1Field;
            }
            set {
                this.menu_Order_1Field = value;
                this.RaisePropertyChanged("Menu_Order_1");
                this.Menu_Order_1Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Menu_Order_1Specified {
            get {
                return this.menu_Order_1FieldSpecified;
            }
            set {
                this.menu_Order_1FieldSpecified = value;
                this.RaisePropertyChanged("Menu_Order_1Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Form_Name {
            get {
                return this.form_NameField;
            }
            set {
                this.form_NameField = value;
                this.RaisePropertyChanged("Form_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Selection_Field_Value {
            get {
                return this.selection_Field_ValueField;
            }
            set {
                this.selection_Field_ValueField = value;
                this.RaisePropertyChanged("Selection_Field_Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="SLA_HoldType", IsNullable=true, Namespace="urn:MSO-SYS_Status_Reason_Menu_Items")]
        public string SLA_Hold {
            get {
                return this.sLA_HoldField;
            }
            set {
                this.sLA_HoldField = value;
                this.RaisePropertyChanged("SLA_Hold");
                this.SLA_HoldSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SLA_HoldSpecified {
            get {
                return this.sLA_HoldFieldSpecified;
            }
            set {
                this.sLA_HoldFieldSpecified = value;
                this.RaisePropertyChanged("SLA_HoldSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="SLA_HoldType", IsNullable=true, Namespace="urn:MSO-SYS_Status_Reason_Menu_Items")]
        public string OLA_Hold {
            get {
                return this.oLA_HoldField;
            }
            set {
                this.oLA_HoldField = value;
                this.RaisePropertyChanged("OLA_Hold");
                this.OLA_HoldSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OLA_HoldSpecified {
            get {
                return this.oLA_HoldFieldSpecified;
            }
            set {
                this.oLA_HoldFieldSpecified = value;
                this.RaisePropertyChanged("OLA_HoldSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Required_Status_ReasonType", IsNullable=true, Namespace="urn:MSO-SYS_Status_Reason_Menu_Items")]
        public string Required_Status_Reason {
            get {
                return this.required_Status_ReasonField;
            }
            set {
                this.required_Status_ReasonField = value;
                this.RaisePropertyChanged("Required_Status_Reason");
                this.Required_Status_ReasonSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Required_Status_ReasonSpecified {
            get {
                return this.required_Status_ReasonFieldSpecified;
            }
            set {
                this.required_Status_ReasonFieldSpecified = value;
                this.RaisePropertyChanged("Required_Status_ReasonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Selection_Code {
            get {
                return this.selection_CodeField;
            }
            set {
                this.selection_CodeField = value;
                this.RaisePropertyChanged("Selection_Code");
                this.Selection_CodeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Selection_CodeSpecified {
            get {
                return this.selection_CodeFieldSpecified;
            }
            set {
                this.selection_CodeFieldSpecified = value;
                this.RaisePropertyChanged("Selection_CodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="SLA_HoldType", IsNullable=true, Namespace="urn:MSO-SYS_Status_Reason_Menu_Items")]
        public string Menu_Visible {
            get {
                return this.menu_VisibleField;
            }
            set {
                this.menu_VisibleField = value;
                this.RaisePropertyChanged("Menu_Visible");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Status_Reason_ID {
            get {
                return this.status_Reason_IDField;
            }
            set {
                this.status_Reason_IDField = value;
                this.RaisePropertyChanged("Status_Reason_ID");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListRequest6 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:MSO-SYS_Status_Reason_Menu_Items")]
        public RENVADEX.Core.SOAP.Remedy.AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-SYS_Status_Reason_Menu_Items", Order=0)]
        public RENVADEX.Core.SOAP.Remedy.DATA.InputMapping56 GetList;
        
        public GetListRequest6() {
        }
        
        public GetListRequest6(RENVADEX.Core.SOAP.Remedy.AuthenticationInfo AuthenticationInfo, RENVADEX.Core.SOAP.Remedy.DATA.InputMapping56 GetList) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.GetList = GetList;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetListResponse6 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MSO-SYS_Status_Reason_Menu_Items", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Status_Reason", IsNullable=false)]
        public RENVADEX.Core.SOAP.Remedy.DATA.SysStatusReasonMenuItem[] GetListResponse;
        
        public GetListResponse6() {
        }
        
        public GetListResponse6(RENVADEX.Core.SOAP.Remedy.DATA.SysStatusReasonMenuItem[] GetListResponse) {
            this.GetListResponse = GetListResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SYS_Status_Reason_Menu_Items_PortTypeClient : System.ServiceModel.ClientBase<SYS_Status_Reason_Menu_Items_PortType>, SYS_Status_Reason_Menu_Items_PortType {
        
        public SYS_Status_Reason_Menu_Items_PortTypeClient() {
        }
        
        public SYS_Status_Reason_Menu_Items_PortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SYS_Status_Reason_Menu_Items_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYS_Status_Reason_Menu_Items_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SYS_Status_Reason_Menu_Items_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVADEX.Core.SOAP.Remedy.DATA.GetListResponse6 RENVADEX.Core.SOAP.Remedy.DATA.SYS_Status_Reason_Menu_Items_PortType.GetList(RENVADEX.Core.SOAP.Remedy.DATA.GetListRequest6 request) {
            return base.Channel.GetList(request);
        }
        
        public RENVADEX.Core.SOAP.Remedy.DATA.SysStatusReasonMenuItem[] GetList(RENVADEX.Core.SOAP.Remedy.AuthenticationInfo AuthenticationInfo, RENVADEX.Core.SOAP.Remedy.DATA.InputMapping56 GetList1) {
            RENVADEX.Core.SOAP.Remedy.DATA.GetListRequest6 inValue = new RENVADEX.Core.SOAP.Remedy.DATA.GetListRequest6();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList1;
            RENVADEX.Core.SOAP.Remedy.DATA.GetListResponse6 retVal = ((RENVADEX.Core.SOAP.Remedy.DATA.SYS_Status_Reason_Menu_Items_PortType)(this)).GetList(inValue);
            return retVal.GetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetListResponse6> RENVADEX.Core.SOAP.Remedy.DATA.SYS_Status_Reason_Menu_Items_PortType.GetListAsync(RENVADEX.Core.SOAP.Remedy.DATA.GetListRequest6 request) {
            return base.Channel.GetListAsync(request);
        }
        
        public System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetListResponse6> GetListAsync(RENVADEX.Core.SOAP.Remedy.AuthenticationInfo AuthenticationInfo, RENVADEX.Core.SOAP.Remedy.DATA.InputMapping56 GetList) {
            RENVADEX.Core.SOAP.Remedy.DATA.GetListRequest6 inValue = new RENVADEX.Core.SOAP.Remedy.DATA.GetListRequest6();
            inValue.AuthenticationInfo = AuthenticationInfo;
            inValue.GetList = GetList;
            return ((RENVADEX.Core.SOAP.Remedy.DATA.SYS_Status_Reason_Menu_Items_PortType)(this)).GetListAsync(inValue);
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class XamlTemplate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        private string statusField;
        
        private string nameField;
        
        private string tenant_IDField;
        
        private string valueField;
        
        private string localeField;
        
        private int overlayPropField;
        
        private string categoriesField;
        
        private string matchesField;
        
        private int priorityField;
        
        private bool priorityFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Request_ID {
            get {
                return this.request_IDField;
            }
            set {
                this.request_IDField = value;
                this.RaisePropertyChanged("Request_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", IsNullable=false, Namespace="urn:RENVADEX4Office-DataXaml")]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Tenant_ID {
            get {
                return this.tenant_IDField;
            }
            set {
                this.tenant_IDField = value;
                this.RaisePropertyChanged("Tenant_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
                this.RaisePropertyChanged("Locale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
                this.RaisePropertyChanged("Categories");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Matches {
            get {
                return this.matchesField;
            }
            set {
                this.matchesField = value;
                this.RaisePropertyChanged("Matches");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
                this.PrioritySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrioritySpecified {
            get {
                return this.priorityFieldSpecified;
            }
            set {
                this.priorityFieldSpecified = value;
                this.RaisePropertyChanged("PrioritySpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

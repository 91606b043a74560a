namespace RENVADEX.Core.SOAP.Remedy.DATA {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping1", Namespace="urn:RENVADEX4Office-Data_Config")]
    public class InputMapping11 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        private string configIDField;
        
        private string tenant_IDField;
        
        private string valueField;
        
        private int overlayPropField;
        
        private string localeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Enumeration(TypeName = "StatusType", Namespace = "urn:RENVADEX4Office-Data_Config", IsNullable = false)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ConfigID {
            get {
                return this.configIDField;
            }
            set {
                this.configIDField = value;
                this.RaisePropertyChanged("ConfigID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Tenant_ID {
            get {
                return this.tenant_IDField;
            }
            set {
                this.tenant_IDField = value;
                this.RaisePropertyChanged("Tenant_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
                this.RaisePropertyChanged("Locale");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-DataClientScript")]
    public class InputMapping58 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-DataXaml")]
    public class InputMapping57 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:MSO-SYS_Status_Reason_Menu_Items")]
    public class InputMapping56 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:MSO-SYS_Menu_Items")]
    public class InputMapping55 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-DataProviders")]
    public class OutputMapping7 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Request_ID {
            get {
                return this.request_IDField;
            }
            set {
                this.request_IDField = value;
                this.RaisePropertyChanged("Request_ID");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-DataProviders")]
    public class InputMapping7 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        private bool statusFieldSpecified;
        
        private string providerNameField;
        
        private string tenant_IDField;
        
        private string qualificationField;
        
        private string providerTypesField;

        private bool providerTypesFieldSpecified;

        private string itemTemplateField;
        
        private string selectedItemTemplateField;
        
        private string displayMemberField;
        
        private string webServiceField;
        
        private int querySizeField;
        
        private string webOperationNameField;
        
        private string groupMemberField;
        
        private string groupDisplayMemberField;
        
        private string groupTemplateField;
        
        private string filterField;
        
        private int minInputLengthField;
        
        private string overlayPropField;
        
        private int delayField;
        
        private string valueMemberField;
        
        private string sortByField;
        
        private string keyMemberField;
        
        private string itemInGroupTemplateField;
        
        private string searchTemplateField;
        
        private string distinctMemberField;
        
        private string cascadingGroupField;

        private bool cascadingGroupFieldSpecified;

        private string cacheModeField;

        private bool cacheModeFieldSpecified;

        private int searchLimitField;
        
        private string tooltipTemplateField;
        
        private string overlayPropListField;
        
        private string request_IDField;
        
        private string localizeField;

        private bool localizeFieldSpecified;

        private int aPIField;

        private bool aPIFieldSpecified;

        private string labelField;
        
        private string watermarkField;
        
        private string isGlobalSearchField;

        private bool isGlobalSearchFieldSpecified;

        private string baseFormField;
        
        private string ticketTypeField;
        
        private string selectedItemQualField;
        
        private string formMemberField;
        
        private string keySelectorField;
        
        private string selectorField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        [Enumeration(TypeName = "StatusType", Namespace = "urn:RENVADEX4Office-DataProviders", IsNullable = true)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
                this.StatusSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProviderName {
            get {
                return this.providerNameField;
            }
            set {
                this.providerNameField = value;
                this.RaisePropertyChanged("ProviderName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Tenant_ID {
            get {
                return this.tenant_IDField;
            }
            set {
                this.tenant_IDField = value;
                this.RaisePropertyChanged("Tenant_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        [Enumeration(TypeName = "ProviderTypesType", Namespace = "urn:RENVADEX4Office-DataProviders", IsNullable = true)]
        public string ProviderTypes {
            get {
                return this.providerTypesField;
            }
            set {
                this.providerTypesField = value;
                this.RaisePropertyChanged("ProviderTypes");
                this.ProviderTypesSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderTypesSpecified {
            get {
                return this.providerTypesFieldSpecified;
            }
            set {
                this.providerTypesFieldSpecified = value;
                this.RaisePropertyChanged("ProviderTypesSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ItemTemplate {
            get {
                return this.itemTemplateField;
            }
            set {
                this.itemTemplateField = value;
                this.RaisePropertyChanged("ItemTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SelectedItemTemplate {
            get {
                return this.selectedItemTemplateField;
            }
            set {
                this.selectedItemTemplateField = value;
                this.RaisePropertyChanged("SelectedItemTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string DisplayMember {
            get {
                return this.displayMemberField;
            }
            set {
                this.displayMemberField = value;
                this.RaisePropertyChanged("DisplayMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string WebService {
            get {
                return this.webServiceField;
            }
            set {
                this.webServiceField = value;
                this.RaisePropertyChanged("WebService");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int QuerySize {
            get {
                return this.querySizeField;
            }
            set {
                this.querySizeField = value;
                this.RaisePropertyChanged("QuerySize");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string WebOperationName {
            get {
                return this.webOperationNameField;
            }
            set {
                this.webOperationNameField = value;
                this.RaisePropertyChanged("WebOperationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string GroupMember {
            get {
                return this.groupMemberField;
            }
            set {
                this.groupMemberField = value;
                this.RaisePropertyChanged("GroupMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string GroupDisplayMember {
            get {
                return this.groupDisplayMemberField;
            }
            set {
                this.groupDisplayMemberField = value;
                this.RaisePropertyChanged("GroupDisplayMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string GroupTemplate {
            get {
                return this.groupTemplateField;
            }
            set {
                this.groupTemplateField = value;
                this.RaisePropertyChanged("GroupTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
                this.RaisePropertyChanged("filter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int MinInputLength {
            get {
                return this.minInputLengthField;
            }
            set {
                this.minInputLengthField = value;
                this.RaisePropertyChanged("MinInputLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        [Enumeration(TypeName = "ProviderTypesType", Namespace = "urn:RENVADEX4Office-DataProviders", IsNullable = false)]
        public string overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int Delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
                this.RaisePropertyChanged("Delay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string ValueMember {
            get {
                return this.valueMemberField;
            }
            set {
                this.valueMemberField = value;
                this.RaisePropertyChanged("ValueMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string SortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
                this.RaisePropertyChanged("SortBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string KeyMember {
            get {
                return this.keyMemberField;
            }
            set {
                this.keyMemberField = value;
                this.RaisePropertyChanged("KeyMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string ItemInGroupTemplate {
            get {
                return this.itemInGroupTemplateField;
            }
            set {
                this.itemInGroupTemplateField = value;
                this.RaisePropertyChanged("ItemInGroupTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string SearchTemplate {
            get {
                return this.searchTemplateField;
            }
            set {
                this.searchTemplateField = value;
                this.RaisePropertyChanged("SearchTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string DistinctMember {
            get {
                return this.distinctMemberField;
            }
            set {
                this.distinctMemberField = value;
                this.RaisePropertyChanged("DistinctMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        [Enumeration(TypeName = "CascadingGroupType", Namespace = "urn:RENVADEX4Office-DataProviders", IsNullable = true)]
        public string CascadingGroup {
            get {
                return this.cascadingGroupField;
            }
            set {
                this.cascadingGroupField = value;
                this.RaisePropertyChanged("CascadingGroup");
                this.CascadingGroupSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CascadingGroupSpecified {
            get {
                return this.cascadingGroupFieldSpecified;
            }
            set {
                this.cascadingGroupFieldSpecified = value;
                this.RaisePropertyChanged("CascadingGroupSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        [Enumeration(TypeName = "CacheModeType", Namespace = "urn:RENVADEX4Office-DataProviders", IsNullable = true)]
        public string CacheMode {
            get {
                return this.cacheModeField;
            }
            set {
                this.cacheModeField = value;
                this.RaisePropertyChanged("CacheMode");
                this.CacheModeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CacheModeSpecified {
            get {
                return this.cacheModeFieldSpecified;
            }
            set {
                this.cacheModeFieldSpecified = value;
                this.RaisePropertyChanged("CacheModeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int SearchLimit {
            get {
                return this.searchLimitField;
            }
            set {
                this.searchLimitField = value;
                this.RaisePropertyChanged("SearchLimit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string TooltipTemplate {
            get {
                return this.tooltipTemplateField;
            }
            set {
                this.tooltipTemplateField = value;
                this.RaisePropertyChanged("TooltipTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string overlayPropList {
            get {
                return this.overlayPropListField;
            }
            set {
                this.overlayPropListField = value;
                this.RaisePropertyChanged("overlayPropList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Request_ID {
            get {
                return this.request_IDField;
            }
            set {
                this.request_IDField = value;
                this.RaisePropertyChanged("Request_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        [Enumeration(TypeName = "LocalizeType", Namespace = "urn:RENVADEX4Office-DataProviders", IsNullable = true)]
        public string Localize {
            get {
                return this.localizeField;
            }
            set {
                this.localizeField = value;
                this.RaisePropertyChanged("Localize");
                this.LocalizeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalizeSpecified {
            get {
                return this.localizeFieldSpecified;
            }
            set {
                this.localizeFieldSpecified = value;
                this.RaisePropertyChanged("LocalizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public int API {
            get {
                return this.aPIField;
            }
            set {
                this.aPIField = value;
                this.RaisePropertyChanged("API");
                this.APISpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool APISpecified {
            get {
                return this.aPIFieldSpecified;
            }
            set {
                this.aPIFieldSpecified = value;
                this.RaisePropertyChanged("APISpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string Watermark {
            get {
                return this.watermarkField;
            }
            set {
                this.watermarkField = value;
                this.RaisePropertyChanged("Watermark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        [Enumeration(TypeName = "IsGlobalSearchType", Namespace = "urn:RENVADEX4Office-DataProviders", IsNullable = true)]
        public string IsGlobalSearch {
            get {
                return this.isGlobalSearchField;
            }
            set {
                this.isGlobalSearchField = value;
                this.RaisePropertyChanged("IsGlobalSearch");
                this.IsGlobalSearchSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsGlobalSearchSpecified {
            get {
                return this.isGlobalSearchFieldSpecified;
            }
            set {
                this.isGlobalSearchFieldSpecified = value;
                this.RaisePropertyChanged("IsGlobalSearchSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string BaseForm {
            get {
                return this.baseFormField;
            }
            set {
                this.baseFormField = value;
                this.RaisePropertyChanged("BaseForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string TicketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
                this.RaisePropertyChanged("TicketType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string SelectedItemQual {
            get {
                return this.selectedItemQualField;
            }
            set {
                this.selectedItemQualField = value;
                this.RaisePropertyChanged("SelectedItemQual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string FormMember {
            get {
                return this.formMemberField;
            }
            set {
                this.formMemberField = value;
                this.RaisePropertyChanged("FormMember");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string KeySelector {
            get {
                return this.keySelectorField;
            }
            set {
                this.keySelectorField = value;
                this.RaisePropertyChanged("KeySelector");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string Selector {
            get {
                return this.selectorField;
            }
            set {
                this.selectorField = value;
                this.RaisePropertyChanged("Selector");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping6", Namespace="urn:RENVADEX4Office-DataProviders")]
    public class OutputMapping62 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Request_ID {
            get {
                return this.request_IDField;
            }
            set {
                this.request_IDField = value;
                this.RaisePropertyChanged("Request_ID");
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

namespace RENVADEX.Core.SOAP.Remedy.EDITOR {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-Data_Properties")]
    public partial class InputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        private bool statusFieldSpecified;
        
        private string baseFormField;
        
        private int fieldIdField;
        
        private bool fieldIdFieldSpecified;
        
        private string bindingField;
        
        private string dataProviderField;
        
        private string mapToField;
        
        private string regionField;
        
        private int sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        private string readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private int overlayPropField;
        
        private bool overlayPropFieldSpecified;
        
        private string labelOverrideField;
        
        private string defaultKeyValueBindingField;
        
        private string defaultValueOverrideField;
        
        private string ticketTypeField;
        
        private string clientViewField;
        
        private string oOBFieldNameField;
        
        private string watermarkField;
        
        private string groupField;
        
        private string labelPositionField;
        
        private bool labelPositionFieldSpecified;
        
        private string sharedSizeField;
        
        private bool sharedSizeFieldSpecified;
        
        private string displayModeField;
        
        private bool displayModeFieldSpecified;
        
        private string tagsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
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
        public string BaseForm {
            get {
                return this.baseFormField;
            }
            set {
                this.baseFormField = value;
                this.RaisePropertyChanged("BaseForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int FieldId {
            get {
                return this.fieldIdField;
            }
            set {
                this.fieldIdField = value;
                this.RaisePropertyChanged("FieldId");
                this.FieldIdSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FieldIdSpecified {
            get {
                return this.fieldIdFieldSpecified;
            }
            set {
                this.fieldIdFieldSpecified = value;
                this.RaisePropertyChanged("FieldIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Binding {
            get {
                return this.bindingField;
            }
            set {
                this.bindingField = value;
                this.RaisePropertyChanged("Binding");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DataProvider {
            get {
                return this.dataProviderField;
            }
            set {
                this.dataProviderField = value;
                this.RaisePropertyChanged("DataProvider");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string MapTo {
            get {
                return this.mapToField;
            }
            set {
                this.mapToField = value;
                this.RaisePropertyChanged("MapTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
                this.SortOrderSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
                this.RaisePropertyChanged("SortOrderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        [Enumeration(TypeName="ReadOnlyType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
                this.ReadOnlySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified {
            get {
                return this.readOnlyFieldSpecified;
            }
            set {
                this.readOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ReadOnlySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
                this.overlayPropSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overlayPropSpecified {
            get {
                return this.overlayPropFieldSpecified;
            }
            set {
                this.overlayPropFieldSpecified = value;
                this.RaisePropertyChanged("overlayPropSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string LabelOverride {
            get {
                return this.labelOverrideField;
            }
            set {
                this.labelOverrideField = value;
                this.RaisePropertyChanged("LabelOverride");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string DefaultKeyValueBinding {
            get {
                return this.defaultKeyValueBindingField;
            }
            set {
                this.defaultKeyValueBindingField = value;
                this.RaisePropertyChanged("DefaultKeyValueBinding");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string defaultValueOverride {
            get {
                return this.defaultValueOverrideField;
            }
            set {
                this.defaultValueOverrideField = value;
                this.RaisePropertyChanged("defaultValueOverride");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string TicketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
                this.RaisePropertyChanged("TicketType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ClientView {
            get {
                return this.clientViewField;
            }
            set {
                this.clientViewField = value;
                this.RaisePropertyChanged("ClientView");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string OOBFieldName {
            get {
                return this.oOBFieldNameField;
            }
            set {
                this.oOBFieldNameField = value;
                this.RaisePropertyChanged("OOBFieldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Watermark {
            get {
                return this.watermarkField;
            }
            set {
                this.watermarkField = value;
                this.RaisePropertyChanged("Watermark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
                this.RaisePropertyChanged("Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        [Enumeration(TypeName="LabelPositionType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string LabelPosition {
            get {
                return this.labelPositionField;
            }
            set {
                this.labelPositionField = value;
                this.RaisePropertyChanged("LabelPosition");
                this.LabelPositionSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LabelPositionSpecified {
            get {
                return this.labelPositionFieldSpecified;
            }
            set {
                this.labelPositionFieldSpecified = value;
                this.RaisePropertyChanged("LabelPositionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        [Enumeration(TypeName="SharedSizeType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string SharedSize {
            get {
                return this.sharedSizeField;
            }
            set {
                this.sharedSizeField = value;
                this.RaisePropertyChanged("SharedSize");
                this.SharedSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharedSizeSpecified {
            get {
                return this.sharedSizeFieldSpecified;
            }
            set {
                this.sharedSizeFieldSpecified = value;
                this.RaisePropertyChanged("SharedSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        [Enumeration(TypeName="DisplayModeType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string DisplayMode {
            get {
                return this.displayModeField;
            }
            set {
                this.displayModeField = value;
                this.RaisePropertyChanged("DisplayMode");
                this.DisplayModeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayModeSpecified {
            get {
                return this.displayModeFieldSpecified;
            }
            set {
                this.displayModeFieldSpecified = value;
                this.RaisePropertyChanged("DisplayModeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
                this.RaisePropertyChanged("Tags");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-Data_Properties")]
    public partial class OutputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-Data_Properties")]
    public partial class InputMapping5 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping1", Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
    public partial class InputMapping11 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping1", Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
    public partial class OutputMapping11 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping3", Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
    public partial class InputMapping31 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping3", Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
    public partial class OutputMapping31 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
    public partial class InputMapping53 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-Data_ViewDefinitions")]
    public partial class ArViewProperty : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string viewNameField;
        
        private string ticketTypeField;
        
        private string baseFormField;
        
        private string getWSField;
        
        private string getWebOperationNameField;
        
        private string createWSField;
        
        private string createWebOperationNameField;
        
        private string updateWSField;
        
        private string updateWebOperationNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ViewName {
            get {
                return this.viewNameField;
            }
            set {
                this.viewNameField = value;
                this.RaisePropertyChanged("ViewName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TicketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
                this.RaisePropertyChanged("TicketType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BaseForm {
            get {
                return this.baseFormField;
            }
            set {
                this.baseFormField = value;
                this.RaisePropertyChanged("BaseForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string GetWS {
            get {
                return this.getWSField;
            }
            set {
                this.getWSField = value;
                this.RaisePropertyChanged("GetWS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string GetWebOperationName {
            get {
                return this.getWebOperationNameField;
            }
            set {
                this.getWebOperationNameField = value;
                this.RaisePropertyChanged("GetWebOperationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CreateWS {
            get {
                return this.createWSField;
            }
            set {
                this.createWSField = value;
                this.RaisePropertyChanged("CreateWS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CreateWebOperationName {
            get {
                return this.createWebOperationNameField;
            }
            set {
                this.createWebOperationNameField = value;
                this.RaisePropertyChanged("CreateWebOperationName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string UpdateWS {
            get {
                return this.updateWSField;
            }
            set {
                this.updateWSField = value;
                this.RaisePropertyChanged("UpdateWS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string UpdateWebOperationName {
            get {
                return this.updateWebOperationNameField;
            }
            set {
                this.updateWebOperationNameField = value;
                this.RaisePropertyChanged("UpdateWebOperationName");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-MetaData_arfield")]
    public partial class InputMapping52 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-MetaData_arfield")]
    public partial class ArField : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int fieldIdField;
        
        private bool fieldIdFieldSpecified;
        
        private string fieldNameField;
        
        private string resolvedNameField;
        
        private int fOptionField;
        
        private bool fOptionFieldSpecified;
        
        private int datatypeField;
        
        private bool datatypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int fieldId {
            get {
                return this.fieldIdField;
            }
            set {
                this.fieldIdField = value;
                this.RaisePropertyChanged("fieldId");
                this.fieldIdSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fieldIdSpecified {
            get {
                return this.fieldIdFieldSpecified;
            }
            set {
                this.fieldIdFieldSpecified = value;
                this.RaisePropertyChanged("fieldIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
                this.RaisePropertyChanged("fieldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string resolvedName {
            get {
                return this.resolvedNameField;
            }
            set {
                this.resolvedNameField = value;
                this.RaisePropertyChanged("resolvedName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int fOption {
            get {
                return this.fOptionField;
            }
            set {
                this.fOptionField = value;
                this.RaisePropertyChanged("fOption");
                this.fOptionSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fOptionSpecified {
            get {
                return this.fOptionFieldSpecified;
            }
            set {
                this.fOptionFieldSpecified = value;
                this.RaisePropertyChanged("fOptionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int datatype {
            get {
                return this.datatypeField;
            }
            set {
                this.datatypeField = value;
                this.RaisePropertyChanged("datatype");
                this.datatypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datatypeSpecified {
            get {
                return this.datatypeFieldSpecified;
            }
            set {
                this.datatypeFieldSpecified = value;
                this.RaisePropertyChanged("datatypeSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-MetaData_arcontainerLookup")]
    public partial class InputMapping51 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-MetaData_arcontainerLookup")]
    public partial class ArReference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resolvedNameField;
        
        private int referenceTypeField;
        
        private bool referenceTypeFieldSpecified;
        
        private string valueShortField;
        
        private string valueLongField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string resolvedName {
            get {
                return this.resolvedNameField;
            }
            set {
                this.resolvedNameField = value;
                this.RaisePropertyChanged("resolvedName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int referenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
                this.RaisePropertyChanged("referenceType");
                this.referenceTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool referenceTypeSpecified {
            get {
                return this.referenceTypeFieldSpecified;
            }
            set {
                this.referenceTypeFieldSpecified = value;
                this.RaisePropertyChanged("referenceTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string valueShort {
            get {
                return this.valueShortField;
            }
            set {
                this.valueShortField = value;
                this.RaisePropertyChanged("valueShort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string valueLong {
            get {
                return this.valueLongField;
            }
            set {
                this.valueLongField = value;
                this.RaisePropertyChanged("valueLong");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-MetaData_arcontainer")]
    public partial class InputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-MetaData_arcontainer")]
    public partial class ArContainer : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVADEX.Core.SOAP.Remedy.TMS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
    public partial class InputMapping9 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string taskIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
                this.RaisePropertyChanged("TaskID");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
    public partial class OutputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string taskIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
                this.RaisePropertyChanged("TaskID");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
    public partial class InputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TaskObjectUpdate[] taskUpdateField;
        
        private RelationshipUpdateType[] relationshipUpdateField;
        
        private WorkInfoUpdateType[] workInfoUpdateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaskUpdate", Order=0)]
        public TaskObjectUpdate[] TaskUpdate {
            get {
                return this.taskUpdateField;
            }
            set {
                this.taskUpdateField = value;
                this.RaisePropertyChanged("TaskUpdate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RelationshipU", IsNullable=false)]
        public RelationshipUpdateType[] RelationshipUpdate {
            get {
                return this.relationshipUpdateField;
            }
            set {
                this.relationshipUpdateField = value;
                this.RaisePropertyChanged("RelationshipUpdate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfoU", IsNullable=false)]
        public WorkInfoUpdateType[] WorkInfoUpdate {
            get {
                return this.workInfoUpdateField;
            }
            set {
                this.workInfoUpdateField = value;
                this.RaisePropertyChanged("WorkInfoUpdate");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
    public partial class TaskObjectUpdate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string taskIDField;
        
        private string taskSummaryField;
        
        private string taskNotesField;
        
        private string priorityField;
        
        private bool priorityFieldSpecified;
        
        private string requestLevelField;
        
        private bool requestLevelFieldSpecified;
        
        private System.DateTime scheduledStartDateField;
        
        private bool scheduledStartDateFieldSpecified;
        
        private System.DateTime scheduledEndDateField;
        
        private bool scheduledEndDateFieldSpecified;
        
        private System.DateTime actualStartDateField;
        
        private bool actualStartDateFieldSpecified;
        
        private System.DateTime actualEndDateField;
        
        private bool actualEndDateFieldSpecified;
        
        private System.DateTime effortTrackingStartTimeField;
        
        private bool effortTrackingStartTimeFieldSpecified;
        
        private System.DateTime effortTrackingEndTimeField;
        
        private bool effortTrackingEndTimeFieldSpecified;
        
        private int budgetEstimatedTotalTimeField;
        
        private bool budgetEstimatedTotalTimeFieldSpecified;
        
        private int actualEstimatedTotalTimeField;
        
        private bool actualEstimatedTotalTimeFieldSpecified;
        
        private string autoCostCalculationUnitTypeField;
        
        private string locationCompanyField;
        
        private string regionField;
        
        private string siteGroupField;
        
        private string siteField;
        
        private string attachment1NameField;
        
        private byte[] attachment1DataField;
        
        private int attachment1OrigSizeField;
        
        private bool attachment1OrigSizeFieldSpecified;
        
        private string attachment2NameField;
        
        private byte[] attachment2DataField;
        
        private int attachment2OrigSizeField;
        
        private bool attachment2OrigSizeFieldSpecified;
        
        private string attachment3NameField;
        
        private byte[] attachment3DataField;
        
        private int attachment3OrigSizeField;
        
        private bool attachment3OrigSizeFieldSpecified;
        
        private string electronicField1Field;
        
        private string electronicField2Field;
        
        private string electronicField3Field;
        
        private string electronicTextField;
        
        private decimal electronicDecimalField;
        
        private bool electronicDecimalFieldSpecified;
        
        private int timeOutValueField;
        
        private bool timeOutValueFieldSpecified;
        
        private string timeOutUnitField;
        
        private bool timeOutUnitFieldSpecified;
        
        private string returnCodeValueField;
        
        private string statusField;
        
        private string statusReasonSelectionField;
        
        private bool statusReasonSelectionFieldSpecified;
        
        private string assignedCompanyField;
        
        private string assignedOrganizationField;
        
        private string assignedGroupField;
        
        private string assigneeField;
        
        private string assignee_GroupIDField;
        
        private string assignee_LoginIDField;
        
        private string assignee_IdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
                this.RaisePropertyChanged("TaskID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TaskSummary {
            get {
                return this.taskSummaryField;
            }
            set {
                this.taskSummaryField = value;
                this.RaisePropertyChanged("TaskSummary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TaskNotes {
            get {
                return this.taskNotesField;
            }
            set {
                this.taskNotesField = value;
                this.RaisePropertyChanged("TaskNotes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
                this.PrioritySpecified = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="RequestLevelType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=false)]
        public string RequestLevel {
            get {
                return this.requestLevelField;
            }
            set {
                this.requestLevelField = value;
                this.RaisePropertyChanged("RequestLevel");
                this.RequestLevelSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestLevelSpecified {
            get {
                return this.requestLevelFieldSpecified;
            }
            set {
                this.requestLevelFieldSpecified = value;
                this.RaisePropertyChanged("RequestLevelSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ScheduledStartDate {
            get {
                return this.scheduledStartDateField;
            }
            set {
                this.scheduledStartDateField = value;
                this.RaisePropertyChanged("ScheduledStartDate");
                this.ScheduledStartDateSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledStartDateSpecified {
            get {
                return this.scheduledStartDateFieldSpecified;
            }
            set {
                this.scheduledStartDateFieldSpecified = value;
                this.RaisePropertyChanged("ScheduledStartDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ScheduledEndDate {
            get {
                return this.scheduledEndDateField;
            }
            set {
                this.scheduledEndDateField = value;
                this.RaisePropertyChanged("ScheduledEndDate");
                this.ScheduledEndDateSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledEndDateSpecified {
            get {
                return this.scheduledEndDateFieldSpecified;
            }
            set {
                this.scheduledEndDateFieldSpecified = value;
                this.RaisePropertyChanged("ScheduledEndDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime ActualStartDate {
            get {
                return this.actualStartDateField;
            }
            set {
                this.actualStartDateField = value;
                this.RaisePropertyChanged("ActualStartDate");
                this.ActualStartDateSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualStartDateSpecified {
            get {
                return this.actualStartDateFieldSpecified;
            }
            set {
                this.actualStartDateFieldSpecified = value;
                this.RaisePropertyChanged("ActualStartDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ActualEndDate {
            get {
                return this.actualEndDateField;
            }
            set {
                this.actualEndDateField = value;
                this.RaisePropertyChanged("ActualEndDate");
                this.ActualEndDateSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEndDateSpecified {
            get {
                return this.actualEndDateFieldSpecified;
            }
            set {
                this.actualEndDateFieldSpecified = value;
                this.RaisePropertyChanged("ActualEndDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime EffortTrackingStartTime {
            get {
                return this.effortTrackingStartTimeField;
            }
            set {
                this.effortTrackingStartTimeField = value;
                this.RaisePropertyChanged("EffortTrackingStartTime");
                this.EffortTrackingStartTimeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffortTrackingStartTimeSpecified {
            get {
                return this.effortTrackingStartTimeFieldSpecified;
            }
            set {
                this.effortTrackingStartTimeFieldSpecified = value;
                this.RaisePropertyChanged("EffortTrackingStartTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime EffortTrackingEndTime {
            get {
                return this.effortTrackingEndTimeField;
            }
            set {
                this.effortTrackingEndTimeField = value;
                this.RaisePropertyChanged("EffortTrackingEndTime");
                this.EffortTrackingEndTimeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffortTrackingEndTimeSpecified {
            get {
                return this.effortTrackingEndTimeFieldSpecified;
            }
            set {
                this.effortTrackingEndTimeFieldSpecified = value;
                this.RaisePropertyChanged("EffortTrackingEndTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int BudgetEstimatedTotalTime {
            get {
                return this.budgetEstimatedTotalTimeField;
            }
            set {
                this.budgetEstimatedTotalTimeField = value;
                this.RaisePropertyChanged("BudgetEstimatedTotalTime");
                this.BudgetEstimatedTotalTimeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BudgetEstimatedTotalTimeSpecified {
            get {
                return this.budgetEstimatedTotalTimeFieldSpecified;
            }
            set {
                this.budgetEstimatedTotalTimeFieldSpecified = value;
                this.RaisePropertyChanged("BudgetEstimatedTotalTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int ActualEstimatedTotalTime {
            get {
                return this.actualEstimatedTotalTimeField;
            }
            set {
                this.actualEstimatedTotalTimeField = value;
                this.RaisePropertyChanged("ActualEstimatedTotalTime");
                this.ActualEstimatedTotalTimeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEstimatedTotalTimeSpecified {
            get {
                return this.actualEstimatedTotalTimeFieldSpecified;
            }
            set {
                this.actualEstimatedTotalTimeFieldSpecified = value;
                this.RaisePropertyChanged("ActualEstimatedTotalTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="AutoCostCalculationUnitTypeType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=false)]
        public string AutoCostCalculationUnitType {
            get {
                return this.autoCostCalculationUnitTypeField;
            }
            set {
                this.autoCostCalculationUnitTypeField = value;
                this.RaisePropertyChanged("AutoCostCalculationUnitType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string LocationCompany {
            get {
                return this.locationCompanyField;
            }
            set {
                this.locationCompanyField = value;
                this.RaisePropertyChanged("LocationCompany");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string SiteGroup {
            get {
                return this.siteGroupField;
            }
            set {
                this.siteGroupField = value;
                this.RaisePropertyChanged("SiteGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Attachment1Name {
            get {
                return this.attachment1NameField;
            }
            set {
                this.attachment1NameField = value;
                this.RaisePropertyChanged("Attachment1Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=19)]
        public byte[] Attachment1Data {
            get {
                return this.attachment1DataField;
            }
            set {
                this.attachment1DataField = value;
                this.RaisePropertyChanged("Attachment1Data");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int Attachment1OrigSize {
            get {
                return this.attachment1OrigSizeField;
            }
            set {
                this.attachment1OrigSizeField = value;
                this.RaisePropertyChanged("Attachment1OrigSize");
                this.Attachment1OrigSizeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Attachment1OrigSizeSpecified {
            get {
                return this.attachment1OrigSizeFieldSpecified;
            }
            set {
                this.attachment1OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("Attachment1OrigSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Attachment2Name {
            get {
                return this.attachment2NameField;
            }
            set {
                this.attachment2NameField = value;
                this.RaisePropertyChanged("Attachment2Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=22)]
        public byte[] Attachment2Data {
            get {
                return this.attachment2DataField;
            }
            set {
                this.attachment2DataField = value;
                this.RaisePropertyChanged("Attachment2Data");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int Attachment2OrigSize {
            get {
                return this.attachment2OrigSizeField;
            }
            set {
                this.attachment2OrigSizeField = value;
                this.RaisePropertyChanged("Attachment2OrigSize");
                this.Attachment2OrigSizeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Attachment2OrigSizeSpecified {
            get {
                return this.attachment2OrigSizeFieldSpecified;
            }
            set {
                this.attachment2OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("Attachment2OrigSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string Attachment3Name {
            get {
                return this.attachment3NameField;
            }
            set {
                this.attachment3NameField = value;
                this.RaisePropertyChanged("Attachment3Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=25)]
        public byte[] Attachment3Data {
            get {
                return this.attachment3DataField;
            }
            set {
                this.attachment3DataField = value;
                this.RaisePropertyChanged("Attachment3Data");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int Attachment3OrigSize {
            get {
                return this.attachment3OrigSizeField;
            }
            set {
                this.attachment3OrigSizeField = value;
                this.RaisePropertyChanged("Attachment3OrigSize");
                this.Attachment3OrigSizeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Attachment3OrigSizeSpecified {
            get {
                return this.attachment3OrigSizeFieldSpecified;
            }
            set {
                this.attachment3OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("Attachment3OrigSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string ElectronicField1 {
            get {
                return this.electronicField1Field;
            }
            set {
                this.electronicField1Field = value;
                this.RaisePropertyChanged("ElectronicField1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string ElectronicField2 {
            get {
                return this.electronicField2Field;
            }
            set {
                this.electronicField2Field = value;
                this.RaisePropertyChanged("ElectronicField2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string ElectronicField3 {
            get {
                return this.electronicField3Field;
            }
            set {
                this.electronicField3Field = value;
                this.RaisePropertyChanged("ElectronicField3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string ElectronicText {
            get {
                return this.electronicTextField;
            }
            set {
                this.electronicTextField = value;
                this.RaisePropertyChanged("ElectronicText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public decimal ElectronicDecimal {
            get {
                return this.electronicDecimalField;
            }
            set {
                this.electronicDecimalField = value;
                this.RaisePropertyChanged("ElectronicDecimal");
                this.ElectronicDecimalSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicDecimalSpecified {
            get {
                return this.electronicDecimalFieldSpecified;
            }
            set {
                this.electronicDecimalFieldSpecified = value;
                this.RaisePropertyChanged("ElectronicDecimalSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int TimeOutValue {
            get {
                return this.timeOutValueField;
            }
            set {
                this.timeOutValueField = value;
                this.RaisePropertyChanged("TimeOutValue");
                this.TimeOutValueSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeOutValueSpecified {
            get {
                return this.timeOutValueFieldSpecified;
            }
            set {
                this.timeOutValueFieldSpecified = value;
                this.RaisePropertyChanged("TimeOutValueSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="TimeOutUnitType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=false)]
        public string TimeOutUnit {
            get {
                return this.timeOutUnitField;
            }
            set {
                this.timeOutUnitField = value;
                this.RaisePropertyChanged("TimeOutUnit");
                this.TimeOutUnitSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeOutUnitSpecified {
            get {
                return this.timeOutUnitFieldSpecified;
            }
            set {
                this.timeOutUnitFieldSpecified = value;
                this.RaisePropertyChanged("TimeOutUnitSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string ReturnCodeValue {
            get {
                return this.returnCodeValueField;
            }
            set {
                this.returnCodeValueField = value;
                this.RaisePropertyChanged("ReturnCodeValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=false)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="Status_ReasonType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string StatusReasonSelection {
            get {
                return this.statusReasonSelectionField;
            }
            set {
                this.statusReasonSelectionField = value;
                this.RaisePropertyChanged("StatusReasonSelection");
                this.StatusReasonSelectionSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusReasonSelectionSpecified {
            get {
                return this.statusReasonSelectionFieldSpecified;
            }
            set {
                this.statusReasonSelectionFieldSpecified = value;
                this.RaisePropertyChanged("StatusReasonSelectionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string AssignedCompany {
            get {
                return this.assignedCompanyField;
            }
            set {
                this.assignedCompanyField = value;
                this.RaisePropertyChanged("AssignedCompany");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string AssignedOrganization {
            get {
                return this.assignedOrganizationField;
            }
            set {
                this.assignedOrganizationField = value;
                this.RaisePropertyChanged("AssignedOrganization");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string AssignedGroup {
            get {
                return this.assignedGroupField;
            }
            set {
                this.assignedGroupField = value;
                this.RaisePropertyChanged("AssignedGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string Assignee {
            get {
                return this.assigneeField;
            }
            set {
                this.assigneeField = value;
                this.RaisePropertyChanged("Assignee");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string Assignee_GroupID {
            get {
                return this.assignee_GroupIDField;
            }
            set {
                this.assignee_GroupIDField = value;
                this.RaisePropertyChanged("Assignee_GroupID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string Assignee_LoginID {
            get {
                return this.assignee_LoginIDField;
            }
            set {
                this.assignee_LoginIDField = value;
                this.RaisePropertyChanged("Assignee_LoginID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string Assignee_Id {
            get {
                return this.assignee_IdField;
            }
            set {
                this.assignee_IdField = value;
                this.RaisePropertyChanged("Assignee_Id");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-TMS_TaskInterface")]
    public partial class RelationshipUpdateType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string relationshipsIDField;
        
        private string relationshipsInstanceIDField;
        
        private string relationshipsStatusField;
        
        private string relatedItemIDField;
        
        private string relatedItemSourceField;
        
        private string relatedItemTypeField;
        
        private string descriptionField;
        
        private string attribute1Field;
        
        private string attribute2Field;
        
        private string attribute3Field;
        
        private string relationshipTypeField;
        
        private string formName02Field;
        
        private string taskIDField;
        
        private string taskInstanceIDField;
        
        private string lookupKeywordField;
        
        private string submitterField;
        
        private string shortDescField;
        
        private string sessionStatusField;
        
        private string z1DActionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RelationshipsID {
            get {
                return this.relationshipsIDField;
            }
            set {
                this.relationshipsIDField = value;
                this.RaisePropertyChanged("RelationshipsID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RelationshipsInstanceID {
            get {
                return this.relationshipsInstanceIDField;
            }
            set {
                this.relationshipsInstanceIDField = value;
                this.RaisePropertyChanged("RelationshipsInstanceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="RelationshipsStatusType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=false)]
        public string RelationshipsStatus {
            get {
                return this.relationshipsStatusField;
            }
            set {
                this.relationshipsStatusField = value;
                this.RaisePropertyChanged("RelationshipsStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RelatedItemID {
            get {
                return this.relatedItemIDField;
            }
            set {
                this.relatedItemIDField = value;
                this.RaisePropertyChanged("RelatedItemID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RelatedItemSource {
            get {
                return this.relatedItemSourceField;
            }
            set {
                this.relatedItemSourceField = value;
                this.RaisePropertyChanged("RelatedItemSource");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="RelatedItemTypeType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string RelatedItemType {
            get {
                return this.relatedItemTypeField;
            }
            set {
                this.relatedItemTypeField = value;
                this.RaisePropertyChanged("RelatedItemType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Attribute1 {
            get {
                return this.attribute1Field;
            }
            set {
                this.attribute1Field = value;
                this.RaisePropertyChanged("Attribute1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Attribute2 {
            get {
                return this.attribute2Field;
            }
            set {
                this.attribute2Field = value;
                this.RaisePropertyChanged("Attribute2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Attribute3 {
            get {
                return this.attribute3Field;
            }
            set {
                this.attribute3Field = value;
                this.RaisePropertyChanged("Attribute3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="RelationshipTypeType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string RelationshipType {
            get {
                return this.relationshipTypeField;
            }
            set {
                this.relationshipTypeField = value;
                this.RaisePropertyChanged("RelationshipType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string FormName02 {
            get {
                return this.formName02Field;
            }
            set {
                this.formName02Field = value;
                this.RaisePropertyChanged("FormName02");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
                this.RaisePropertyChanged("TaskID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string TaskInstanceID {
            get {
                return this.taskInstanceIDField;
            }
            set {
                this.taskInstanceIDField = value;
                this.RaisePropertyChanged("TaskInstanceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string LookupKeyword {
            get {
                return this.lookupKeywordField;
            }
            set {
                this.lookupKeywordField = value;
                this.RaisePropertyChanged("LookupKeyword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Submitter {
            get {
                return this.submitterField;
            }
            set {
                this.submitterField = value;
                this.RaisePropertyChanged("Submitter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string ShortDesc {
            get {
                return this.shortDescField;
            }
            set {
                this.shortDescField = value;
                this.RaisePropertyChanged("ShortDesc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        [RENVADEX.Core.SOAP.Enumeration(TypeName="SessionStatusType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string SessionStatus {
            get {
                return this.sessionStatusField;
            }
            set {
                this.sessionStatusField = value;
                this.RaisePropertyChanged("SessionStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string z1DAction {
            get {
                return this.z1DActionField;
            }
            set {
                this.z1DActionField = value;
                this.RaisePropertyChanged("z1DAction");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVADEX.Core.SOAP.Remedy.PBM {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping2", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
    public partial class InputMapping21 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string known_Error_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Known_Error_ID {
            get {
                return this.known_Error_IDField;
            }
            set {
                this.known_Error_IDField = value;
                this.RaisePropertyChanged("Known_Error_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping2", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
    public partial class OutputMapping21 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private KnownError knownErrorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KnownError KnownError {
            get {
                return this.knownErrorField;
            }
            set {
                this.knownErrorField = value;
                this.RaisePropertyChanged("KnownError");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping5", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
    public partial class OutputMapping51 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private KnownError[] knownErrorsField;
        
        [System.Xml.Serialization.XmlElementAttribute("KnownErrors", Order=0)]
        public KnownError[] KnownErrors {
            get {
                return this.knownErrorsField;
            }
            set {
                this.knownErrorsField = value;
                this.RaisePropertyChanged("KnownErrors");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
    public partial class OutputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string known_Error_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Known_Error_ID {
            get {
                return this.known_Error_IDField;
            }
            set {
                this.known_Error_IDField = value;
                this.RaisePropertyChanged("Known_Error_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping6", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
    public partial class InputMapping61 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string known_Error_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Known_Error_ID {
            get {
                return this.known_Error_IDField;
            }
            set {
                this.known_Error_IDField = value;
                this.RaisePropertyChanged("Known_Error_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-PBM_WorkLog")]
    public partial class OutputMapping5 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProblemWorkInfo[] workInfosField;
        
        [System.Xml.Serialization.XmlElementAttribute("WorkInfos", Order=0)]
        public ProblemWorkInfo[] WorkInfos {
            get {
                return this.workInfosField;
            }
            set {
                this.workInfosField = value;
                this.RaisePropertyChanged("WorkInfos");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-PBM_WorkLog")]
    public partial class InputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InputMapping6WorkInfo workInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InputMapping6WorkInfo WorkInfo {
            get {
                return this.workInfoField;
            }
            set {
                this.workInfoField = value;
                this.RaisePropertyChanged("WorkInfo");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-PBM_WorkLog")]
    public partial class InputMapping6WorkInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string problem_Investigation_IDField;
        
        private string workInfoStatusField;
        
        private string workInfoTypeField;
        
        private string workInfoCommSourceField;
        
        private bool workInfoCommSourceFieldSpecified;
        
        private string workInfoSummaryField;
        
        private string workInfoNotesField;
        
        private string workInfoSecureLogField;
        
        private string workInfoAttachment1NameField;
        
        private System.Nullable<int> workInfoAttachment1OrigSizeField;
        
        private bool workInfoAttachment1OrigSizeFieldSpecified;
        
        private string workInfoAttachment2NameField;
        
        private System.Nullable<int> workInfoAttachment2OrigSizeField;
        
        private bool workInfoAttachment2OrigSizeFieldSpecified;
        
        private string workInfoAttachment3NameField;
        
        private System.Nullable<int> workInfoAttachment3OrigSizeField;
        
        private bool workInfoAttachment3OrigSizeFieldSpecified;
        
        private string workLogSubmitterField;
        
        private string viewAccessField;
        
        private string workLog_Action_StatusField;
        
        private string workLog_Action_CompletedField;
        
        private byte[] workInfoAttachment1DataField;
        
        private byte[] workInfoAttachment2DataField;
        
        private byte[] workInfoAttachment3DataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Problem_Investigation_ID {
            get {
                return this.problem_Investigation_IDField;
            }
            set {
                this.problem_Investigation_IDField = value;
                this.RaisePropertyChanged("Problem_Investigation_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Enumeration(TypeName="WorkInfoStatusType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkInfoStatus {
            get {
                return this.workInfoStatusField;
            }
            set {
                this.workInfoStatusField = value;
                this.RaisePropertyChanged("WorkInfoStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [Enumeration(TypeName="WorkInfoTypeType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkInfoType {
            get {
                return this.workInfoTypeField;
            }
            set {
                this.workInfoTypeField = value;
                this.RaisePropertyChanged("WorkInfoType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        [Enumeration(TypeName="WorkInfoCommSourceType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=true)]
        public string WorkInfoCommSource {
            get {
                return this.workInfoCommSourceField;
            }
            set {
                this.workInfoCommSourceField = value;
                this.RaisePropertyChanged("WorkInfoCommSource");
                this.WorkInfoCommSourceSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoCommSourceSpecified {
            get {
                return this.workInfoCommSourceFieldSpecified;
            }
            set {
                this.workInfoCommSourceFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoCommSourceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string WorkInfoSummary {
            get {
                return this.workInfoSummaryField;
            }
            set {
                this.workInfoSummaryField = value;
                this.RaisePropertyChanged("WorkInfoSummary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string WorkInfoNotes {
            get {
                return this.workInfoNotesField;
            }
            set {
                this.workInfoNotesField = value;
                this.RaisePropertyChanged("WorkInfoNotes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [Enumeration(TypeName="WorkInfoSecureLogType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkInfoSecureLog {
            get {
                return this.workInfoSecureLogField;
            }
            set {
                this.workInfoSecureLogField = value;
                this.RaisePropertyChanged("WorkInfoSecureLog");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string WorkInfoAttachment1Name {
            get {
                return this.workInfoAttachment1NameField;
            }
            set {
                this.workInfoAttachment1NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<int> WorkInfoAttachment1OrigSize {
            get {
                return this.workInfoAttachment1OrigSizeField;
            }
            set {
                this.workInfoAttachment1OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1OrigSize");
                this.WorkInfoAttachment1OrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment1OrigSizeSpecified {
            get {
                return this.workInfoAttachment1OrigSizeFieldSpecified;
            }
            set {
                this.workInfoAttachment1OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment1OrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string WorkInfoAttachment2Name {
            get {
                return this.workInfoAttachment2NameField;
            }
            set {
                this.workInfoAttachment2NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> WorkInfoAttachment2OrigSize {
            get {
                return this.workInfoAttachment2OrigSizeField;
            }
            set {
                this.workInfoAttachment2OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2OrigSize");
                this.WorkInfoAttachment2OrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment2OrigSizeSpecified {
            get {
                return this.workInfoAttachment2OrigSizeFieldSpecified;
            }
            set {
                this.workInfoAttachment2OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment2OrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string WorkInfoAttachment3Name {
            get {
                return this.workInfoAttachment3NameField;
            }
            set {
                this.workInfoAttachment3NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> WorkInfoAttachment3OrigSize {
            get {
                return this.workInfoAttachment3OrigSizeField;
            }
            set {
                this.workInfoAttachment3OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3OrigSize");
                this.WorkInfoAttachment3OrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment3OrigSizeSpecified {
            get {
                return this.workInfoAttachment3OrigSizeFieldSpecified;
            }
            set {
                this.workInfoAttachment3OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment3OrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string WorkLogSubmitter {
            get {
                return this.workLogSubmitterField;
            }
            set {
                this.workLogSubmitterField = value;
                this.RaisePropertyChanged("WorkLogSubmitter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        [Enumeration(TypeName="ViewAccessType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string ViewAccess {
            get {
                return this.viewAccessField;
            }
            set {
                this.viewAccessField = value;
                this.RaisePropertyChanged("ViewAccess");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        [Enumeration(TypeName="WorkLog_Action_StatusType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkLog_Action_Status {
            get {
                return this.workLog_Action_StatusField;
            }
            set {
                this.workLog_Action_StatusField = value;
                this.RaisePropertyChanged("WorkLog_Action_Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        [Enumeration(TypeName="WorkLog_Action_CompletedType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkLog_Action_Completed {
            get {
                return this.workLog_Action_CompletedField;
            }
            set {
                this.workLog_Action_CompletedField = value;
                this.RaisePropertyChanged("WorkLog_Action_Completed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=17)]
        public byte[] WorkInfoAttachment1Data {
            get {
                return this.workInfoAttachment1DataField;
            }
            set {
                this.workInfoAttachment1DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Data");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=18)]
        public byte[] WorkInfoAttachment2Data {
            get {
                return this.workInfoAttachment2DataField;
            }
            set {
                this.workInfoAttachment2DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2Data");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=19)]
        public byte[] WorkInfoAttachment3Data {
            get {
                return this.workInfoAttachment3DataField;
            }
            set {
                this.workInfoAttachment3DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3Data");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-PBM_WorkLog")]
    public partial class OutputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string work_Log_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Work_Log_ID {
            get {
                return this.work_Log_IDField;
            }
            set {
                this.work_Log_IDField = value;
                this.RaisePropertyChanged("Work_Log_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-PBM_WorkLog")]
    public partial class InputMapping7 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InputMapping7UpdateWorkInfo updateWorkInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InputMapping7UpdateWorkInfo UpdateWorkInfo {
            get {
                return this.updateWorkInfoField;
            }
            set {
                this.updateWorkInfoField = value;
                this.RaisePropertyChanged("UpdateWorkInfo");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-PBM_WorkLog")]
    public partial class InputMapping7UpdateWorkInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string workInfoStatusField;
        
        private string workInfoTypeField;
        
        private string workInfoCommSourceField;
        
        private bool workInfoCommSourceFieldSpecified;
        
        private string workInfoSummaryField;
        
        private string workInfoNotesField;
        
        private string workInfoSecureLogField;
        
        private System.Nullable<System.DateTime> workInfoSubmitDateField;
        
        private bool workInfoSubmitDateFieldSpecified;
        
        private string workInfoAttachment1NameField;
        
        private System.Nullable<int> workInfoAttachment1OrigSizeField;
        
        private bool workInfoAttachment1OrigSizeFieldSpecified;
        
        private string workInfoAttachment2NameField;
        
        private System.Nullable<int> workInfoAttachment2OrigSizeField;
        
        private bool workInfoAttachment2OrigSizeFieldSpecified;
        
        private string workInfoAttachment3NameField;
        
        private System.Nullable<int> workInfoAttachment3OrigSizeField;
        
        private bool workInfoAttachment3OrigSizeFieldSpecified;
        
        private string workLogSubmitterField;
        
        private System.Nullable<System.DateTime> workLogDateField;
        
        private bool workLogDateFieldSpecified;
        
        private string viewAccessField;
        
        private string workLog_Action_StatusField;
        
        private string workLog_Action_CompletedField;
        
        private byte[] workInfoAttachment1DataField;
        
        private byte[] workInfoAttachment2DataField;
        
        private byte[] workInfoAttachment3DataField;
        
        private string instanceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Enumeration(TypeName="WorkInfoStatusType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkInfoStatus {
            get {
                return this.workInfoStatusField;
            }
            set {
                this.workInfoStatusField = value;
                this.RaisePropertyChanged("WorkInfoStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Enumeration(TypeName="WorkInfoTypeType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkInfoType {
            get {
                return this.workInfoTypeField;
            }
            set {
                this.workInfoTypeField = value;
                this.RaisePropertyChanged("WorkInfoType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        [Enumeration(TypeName="WorkInfoCommSourceType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=true)]
        public string WorkInfoCommSource {
            get {
                return this.workInfoCommSourceField;
            }
            set {
                this.workInfoCommSourceField = value;
                this.RaisePropertyChanged("WorkInfoCommSource");
                this.WorkInfoCommSourceSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoCommSourceSpecified {
            get {
                return this.workInfoCommSourceFieldSpecified;
            }
            set {
                this.workInfoCommSourceFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoCommSourceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string WorkInfoSummary {
            get {
                return this.workInfoSummaryField;
            }
            set {
                this.workInfoSummaryField = value;
                this.RaisePropertyChanged("WorkInfoSummary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string WorkInfoNotes {
            get {
                return this.workInfoNotesField;
            }
            set {
                this.workInfoNotesField = value;
                this.RaisePropertyChanged("WorkInfoNotes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [Enumeration(TypeName="WorkInfoSecureLogType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkInfoSecureLog {
            get {
                return this.workInfoSecureLogField;
            }
            set {
                this.workInfoSecureLogField = value;
                this.RaisePropertyChanged("WorkInfoSecureLog");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> WorkInfoSubmitDate {
            get {
                return this.workInfoSubmitDateField;
            }
            set {
                this.workInfoSubmitDateField = value;
                this.RaisePropertyChanged("WorkInfoSubmitDate");
                this.WorkInfoSubmitDateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoSubmitDateSpecified {
            get {
                return this.workInfoSubmitDateFieldSpecified;
            }
            set {
                this.workInfoSubmitDateFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoSubmitDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string WorkInfoAttachment1Name {
            get {
                return this.workInfoAttachment1NameField;
            }
            set {
                this.workInfoAttachment1NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<int> WorkInfoAttachment1OrigSize {
            get {
                return this.workInfoAttachment1OrigSizeField;
            }
            set {
                this.workInfoAttachment1OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1OrigSize");
                this.WorkInfoAttachment1OrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment1OrigSizeSpecified {
            get {
                return this.workInfoAttachment1OrigSizeFieldSpecified;
            }
            set {
                this.workInfoAttachment1OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment1OrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string WorkInfoAttachment2Name {
            get {
                return this.workInfoAttachment2NameField;
            }
            set {
                this.workInfoAttachment2NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> WorkInfoAttachment2OrigSize {
            get {
                return this.workInfoAttachment2OrigSizeField;
            }
            set {
                this.workInfoAttachment2OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2OrigSize");
                this.WorkInfoAttachment2OrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment2OrigSizeSpecified {
            get {
                return this.workInfoAttachment2OrigSizeFieldSpecified;
            }
            set {
                this.workInfoAttachment2OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment2OrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string WorkInfoAttachment3Name {
            get {
                return this.workInfoAttachment3NameField;
            }
            set {
                this.workInfoAttachment3NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> WorkInfoAttachment3OrigSize {
            get {
                return this.workInfoAttachment3OrigSizeField;
            }
            set {
                this.workInfoAttachment3OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3OrigSize");
                this.WorkInfoAttachment3OrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment3OrigSizeSpecified {
            get {
                return this.workInfoAttachment3OrigSizeFieldSpecified;
            }
            set {
                this.workInfoAttachment3OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment3OrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string WorkLogSubmitter {
            get {
                return this.workLogSubmitterField;
            }
            set {
                this.workLogSubmitterField = value;
                this.RaisePropertyChanged("WorkLogSubmitter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<System.DateTime> WorkLogDate {
            get {
                return this.workLogDateField;
            }
            set {
                this.workLogDateField = value;
                this.RaisePropertyChanged("WorkLogDate");
                this.WorkLogDateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkLogDateSpecified {
            get {
                return this.workLogDateFieldSpecified;
            }
            set {
                this.workLogDateFieldSpecified = value;
                this.RaisePropertyChanged("WorkLogDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        [Enumeration(TypeName="ViewAccessType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string ViewAccess {
            get {
                return this.viewAccessField;
            }
            set {
                this.viewAccessField = value;
                this.RaisePropertyChanged("ViewAccess");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        [Enumeration(TypeName="WorkLog_Action_StatusType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkLog_Action_Status {
            get {
                return this.workLog_Action_StatusField;
            }
            set {
                this.workLog_Action_StatusField = value;
                this.RaisePropertyChanged("WorkLog_Action_Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        [Enumeration(TypeName="WorkLog_Action_CompletedType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public string WorkLog_Action_Completed {
            get {
                return this.workLog_Action_CompletedField;
            }
            set {
                this.workLog_Action_CompletedField = value;
                this.RaisePropertyChanged("WorkLog_Action_Completed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=18)]
        public byte[] WorkInfoAttachment1Data {
            get {
                return this.workInfoAttachment1DataField;
            }
            set {
                this.workInfoAttachment1DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Data");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=19)]
        public byte[] WorkInfoAttachment2Data {
            get {
                return this.workInfoAttachment2DataField;
            }
            set {
                this.workInfoAttachment2DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2Data");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=20)]
        public byte[] WorkInfoAttachment3Data {
            get {
                return this.workInfoAttachment3DataField;
            }
            set {
                this.workInfoAttachment3DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3Data");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
                this.RaisePropertyChanged("InstanceId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-PBM_WorkLog")]
    public partial class OutputMapping7 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string instanceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
                this.RaisePropertyChanged("InstanceId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class GetInputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class GetOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Problem[] problemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Problems", Order=0)]
        public Problem[] Problems {
            get {
                return this.problemsField;
            }
            set {
                this.problemsField = value;
                this.RaisePropertyChanged("Problems");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class GetListInputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string problem_Investigation_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Problem_Investigation_ID {
            get {
                return this.problem_Investigation_IDField;
            }
            set {
                this.problem_Investigation_IDField = value;
                this.RaisePropertyChanged("Problem_Investigation_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class KnownErrorLight : BaseCoreLightItem, System.ComponentModel.INotifyPropertyChanged {
        
        private string iDField;
        
        private string statusField;
        
        private string last_Modified_ByField;
        
        private System.Nullable<System.DateTime> last_Modified_DateField;
        
        private bool last_Modified_DateFieldSpecified;
        
        private string parentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable=false)]
        public override string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string Last_Modified_By {
            get {
                return this.last_Modified_ByField;
            }
            set {
                this.last_Modified_ByField = value;
                this.RaisePropertyChanged("Last_Modified_By");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public override System.Nullable<System.DateTime> Last_Modified_Date {
            get {
                return this.last_Modified_DateField;
            }
            set {
                this.last_Modified_DateField = value;
                this.RaisePropertyChanged("Last_Modified_Date");
                this.Last_Modified_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Modified_DateSpecified {
            get {
                return this.last_Modified_DateFieldSpecified;
            }
            set {
                this.last_Modified_DateFieldSpecified = value;
                this.RaisePropertyChanged("Last_Modified_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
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

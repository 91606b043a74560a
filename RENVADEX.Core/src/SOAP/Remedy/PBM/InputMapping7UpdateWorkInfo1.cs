namespace RENVADEX.Core.SOAP.Remedy.PBM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
    public partial class InputMapping7UpdateWorkInfo1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string workInfoStatusField;
        
        private string workInfoTypeField;
        
        private bool workInfoTypeFieldSpecified;
        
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
        
        private bool workLog_Action_StatusFieldSpecified;
        
        private string workLog_Action_CompletedField;
        
        private bool workLog_Action_CompletedFieldSpecified;
        
        private byte[] workInfoAttachment1DataField;
        
        private byte[] workInfoAttachment2DataField;
        
        private byte[] workInfoAttachment3DataField;
        
        private string instanceIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Enumeration(TypeName="WorkInfoStatusType", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public string WorkInfoStatus {
            get {
                return this.workInfoStatusField;
            }
            set {
                this.workInfoStatusField = value;
                this.RaisePropertyChanged("WorkInfoStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [Enumeration(TypeName="WorkInfoTypeType", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public string WorkInfoType {
            get {
                return this.workInfoTypeField;
            }
            set {
                this.workInfoTypeField = value;
                this.RaisePropertyChanged("WorkInfoType");
                this.WorkInfoTypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoTypeSpecified {
            get {
                return this.workInfoTypeFieldSpecified;
            }
            set {
                this.workInfoTypeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        [Enumeration(TypeName="WorkInfoCommSourceType", Namespace="urn:MSO-PBM_KnownErrorWorkLog", IsNullable=true)]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [Enumeration(TypeName="WorkInfoSecureLogType", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public string WorkInfoSecureLog {
            get {
                return this.workInfoSecureLogField;
            }
            set {
                this.workInfoSecureLogField = value;
                this.RaisePropertyChanged("WorkInfoSecureLog");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        [Enumeration(TypeName="ViewAccessType", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public string ViewAccess {
            get {
                return this.viewAccessField;
            }
            set {
                this.viewAccessField = value;
                this.RaisePropertyChanged("ViewAccess");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        [Enumeration(TypeName="WorkLog_Action_StatusType", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public string WorkLog_Action_Status {
            get {
                return this.workLog_Action_StatusField;
            }
            set {
                this.workLog_Action_StatusField = value;
                this.RaisePropertyChanged("WorkLog_Action_Status");
                this.WorkLog_Action_StatusSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkLog_Action_StatusSpecified {
            get {
                return this.workLog_Action_StatusFieldSpecified;
            }
            set {
                this.workLog_Action_StatusFieldSpecified = value;
                this.RaisePropertyChanged("WorkLog_Action_StatusSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        [Enumeration(TypeName="WorkLog_Action_CompletedType", Namespace="urn:MSO-PBM_KnownErrorWorkLog")]
        public string WorkLog_Action_Completed {
            get {
                return this.workLog_Action_CompletedField;
            }
            set {
                this.workLog_Action_CompletedField = value;
                this.RaisePropertyChanged("WorkLog_Action_Completed");
                this.WorkLog_Action_CompletedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkLog_Action_CompletedSpecified {
            get {
                return this.workLog_Action_CompletedFieldSpecified;
            }
            set {
                this.workLog_Action_CompletedFieldSpecified = value;
                this.RaisePropertyChanged("WorkLog_Action_CompletedSpecified");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
}

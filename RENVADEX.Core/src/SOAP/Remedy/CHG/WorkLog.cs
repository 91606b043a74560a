namespace RENVADEX.Core.SOAP.Remedy.CHG
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:MSO-CHG_WorkLog")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InputMapping6WorkInfo : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string infrastructure_Change_IDField;

        private string workLog_Action_StatusField;

        private string workLog_Action_CompletedField;

        private bool workLog_Action_CompletedFieldSpecified;

        private string workInfoStatusField;

        private string workInfoTypeField;

        private string workInfoCommSourceField;

        private string workInfoSummaryField;

        private string workInfoNotesField;

        private string workInfoSecureLogField;

        private System.Nullable<System.DateTime> workInfoSubmitDateField;

        private bool workInfoSubmitDateFieldSpecified;

        private string workLogSubmitterField;

        private System.Nullable<System.DateTime> workLogDateField;

        private bool workLogDateFieldSpecified;

        private string viewAccessField;

        private string workInfoAttachment1NameField;

        private byte[] workInfoAttachment1DataField;

        private System.Nullable<int> workInfoAttachment1OrigSizeField;

        private bool workInfoAttachment1OrigSizeFieldSpecified;

        private string workInfoAttachment2NameField;

        private byte[] workInfoAttachment2DataField;

        private System.Nullable<int> workInfoAttachment2OrigSizeField;

        private bool workInfoAttachment2OrigSizeFieldSpecified;

        private string workInfoAttachment3NameField;

        private byte[] workInfoAttachment3DataField;

        private System.Nullable<int> workInfoAttachment3OrigSizeField;

        private bool workInfoAttachment3OrigSizeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public string Infrastructure_Change_ID
        {
            get
            {
                return this.infrastructure_Change_IDField;
            }
            set
            {
                this.infrastructure_Change_IDField = value;
                this.RaisePropertyChanged("Infrastructure_Change_ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        [Enumeration(TypeName = "WorkLog_Action_StatusType", Namespace = "urn:MSO-CHG_WorkLog", IsNullable = true)]
        public string WorkLog_Action_Status
        {
            get
            {
                return this.workLog_Action_StatusField;
            }
            set
            {
                this.workLog_Action_StatusField = value;
                this.RaisePropertyChanged("WorkLog_Action_Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        [Enumeration(TypeName = "WorkLog_Action_CompletedType", Namespace = "urn:MSO-CHG_WorkLog", IsNullable = true)]
        public string WorkLog_Action_Completed
        {
            get
            {
                return this.workLog_Action_CompletedField;
            }
            set
            {
                this.workLog_Action_CompletedField = value;
                this.RaisePropertyChanged("WorkLog_Action_Completed");
                this.WorkLog_Action_CompletedSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkLog_Action_CompletedSpecified
        {
            get
            {
                return this.workLog_Action_CompletedFieldSpecified;
            }
            set
            {
                this.workLog_Action_CompletedFieldSpecified = value;
                this.RaisePropertyChanged("WorkLog_Action_CompletedSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        [Enumeration(TypeName = "WorkInfoStatusType", Namespace = "urn:MSO-CHG_WorkLog", IsNullable = false)]
        public string WorkInfoStatus
        {
            get
            {
                return this.workInfoStatusField;
            }
            set
            {
                this.workInfoStatusField = value;
                this.RaisePropertyChanged("WorkInfoStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        [Enumeration(TypeName = "WorkInfoTypeType", Namespace = "urn:MSO-CHG_WorkLog", IsNullable = true)]
        public string WorkInfoType
        {
            get
            {
                return this.workInfoTypeField;
            }
            set
            {
                this.workInfoTypeField = value;
                this.RaisePropertyChanged("WorkInfoType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        [Enumeration(TypeName = "WorkInfoCommSourceType", Namespace = "urn:MSO-CHG_WorkLog", IsNullable = true)]
        public string WorkInfoCommSource
        {
            get
            {
                return this.workInfoCommSourceField;
            }
            set
            {
                this.workInfoCommSourceField = value;
                this.RaisePropertyChanged("WorkInfoCommSource");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string WorkInfoSummary
        {
            get
            {
                return this.workInfoSummaryField;
            }
            set
            {
                this.workInfoSummaryField = value;
                this.RaisePropertyChanged("WorkInfoSummary");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public string WorkInfoNotes
        {
            get
            {
                return this.workInfoNotesField;
            }
            set
            {
                this.workInfoNotesField = value;
                this.RaisePropertyChanged("WorkInfoNotes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        [Enumeration(TypeName = "WorkInfoSecureLogType", Namespace = "urn:MSO-CHG_WorkLog", IsNullable = false)]
        public string WorkInfoSecureLog
        {
            get
            {
                return this.workInfoSecureLogField;
            }
            set
            {
                this.workInfoSecureLogField = value;
                this.RaisePropertyChanged("WorkInfoSecureLog");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public System.Nullable<System.DateTime> WorkInfoSubmitDate
        {
            get
            {
                return this.workInfoSubmitDateField;
            }
            set
            {
                this.workInfoSubmitDateField = value;
                this.RaisePropertyChanged("WorkInfoSubmitDate");
                this.WorkInfoSubmitDateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoSubmitDateSpecified
        {
            get
            {
                return this.workInfoSubmitDateFieldSpecified;
            }
            set
            {
                this.workInfoSubmitDateFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoSubmitDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string WorkLogSubmitter
        {
            get
            {
                return this.workLogSubmitterField;
            }
            set
            {
                this.workLogSubmitterField = value;
                this.RaisePropertyChanged("WorkLogSubmitter");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public System.Nullable<System.DateTime> WorkLogDate
        {
            get
            {
                return this.workLogDateField;
            }
            set
            {
                this.workLogDateField = value;
                this.RaisePropertyChanged("WorkLogDate");
                this.WorkLogDateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkLogDateSpecified
        {
            get
            {
                return this.workLogDateFieldSpecified;
            }
            set
            {
                this.workLogDateFieldSpecified = value;
                this.RaisePropertyChanged("WorkLogDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        [Enumeration(TypeName = "ViewAccessType", Namespace = "urn:MSO-CHG_WorkLog", IsNullable = true)]
        public string ViewAccess
        {
            get
            {
                return this.viewAccessField;
            }
            set
            {
                this.viewAccessField = value;
                this.RaisePropertyChanged("ViewAccess");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string WorkInfoAttachment1Name
        {
            get
            {
                return this.workInfoAttachment1NameField;
            }
            set
            {
                this.workInfoAttachment1NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", Order = 14)]
        public byte[] WorkInfoAttachment1Data
        {
            get
            {
                return this.workInfoAttachment1DataField;
            }
            set
            {
                this.workInfoAttachment1DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Data");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 15)]
        public System.Nullable<int> WorkInfoAttachment1OrigSize
        {
            get
            {
                return this.workInfoAttachment1OrigSizeField;
            }
            set
            {
                this.workInfoAttachment1OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1OrigSize");
                this.WorkInfoAttachment1OrigSizeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment1OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment1OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment1OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment1OrigSizeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string WorkInfoAttachment2Name
        {
            get
            {
                return this.workInfoAttachment2NameField;
            }
            set
            {
                this.workInfoAttachment2NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", Order = 17)]
        public byte[] WorkInfoAttachment2Data
        {
            get
            {
                return this.workInfoAttachment2DataField;
            }
            set
            {
                this.workInfoAttachment2DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2Data");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public System.Nullable<int> WorkInfoAttachment2OrigSize
        {
            get
            {
                return this.workInfoAttachment2OrigSizeField;
            }
            set
            {
                this.workInfoAttachment2OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2OrigSize");
                this.WorkInfoAttachment2OrigSizeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment2OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment2OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment2OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment2OrigSizeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string WorkInfoAttachment3Name
        {
            get
            {
                return this.workInfoAttachment3NameField;
            }
            set
            {
                this.workInfoAttachment3NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", Order = 20)]
        public byte[] WorkInfoAttachment3Data
        {
            get
            {
                return this.workInfoAttachment3DataField;
            }
            set
            {
                this.workInfoAttachment3DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3Data");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public System.Nullable<int> WorkInfoAttachment3OrigSize
        {
            get
            {
                return this.workInfoAttachment3OrigSizeField;
            }
            set
            {
                this.workInfoAttachment3OrigSizeField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3OrigSize");
                this.WorkInfoAttachment3OrigSizeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfoAttachment3OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment3OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment3OrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfoAttachment3OrigSizeSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:MSO-CHG_WorkLog")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OutputMapping5 : System.ComponentModel.INotifyPropertyChanged
    {
        private ChangeWorkInfo[] workInfosField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfo", IsNullable = false)]
        public ChangeWorkInfo[] WorkInfos
        {
            get
            {
                return this.workInfosField;
            }
            set
            {
                this.workInfosField = value;
                this.RaisePropertyChanged("WorkInfos");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:MSO-CHG_WorkLog")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InputMapping5 : System.ComponentModel.INotifyPropertyChanged
    {

        private string qualificationField;

        private string startRecordField;

        private string maxLimitField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Qualification
        {
            get
            {
                return this.qualificationField;
            }
            set
            {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string startRecord
        {
            get
            {
                return this.startRecordField;
            }
            set
            {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string maxLimit
        {
            get
            {
                return this.maxLimitField;
            }
            set
            {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

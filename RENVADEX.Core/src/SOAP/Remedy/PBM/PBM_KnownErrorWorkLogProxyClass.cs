using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RENVADEX.Core.SOAP.Remedy.PBM
{
    #region InputMapping2
    [GeneratedCode("svcutil", "5.0.0.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:MSO-PBM_KnownErrorWorkLog", AnonymousType = true)]
    public class InputMapping6WorkInfo1 : INotifyPropertyChanged
    {
        private string known_Error_IDField;

        private string workInfoStatusField;

        private string workInfoTypeField;

        private string workInfoCommSourceField;

        private bool workInfoCommSourceFieldSpecified;

        private string workInfoSummaryField;

        private string workInfoNotesField;

        private string workInfoSecureLogField;

        private DateTime? workInfoSubmitDateField;

        private bool workInfoSubmitDateFieldSpecified;

        private string workInfoAttachment1NameField;

        private int? workInfoAttachment1OrigSizeField;

        private bool workInfoAttachment1OrigSizeFieldSpecified;

        private string workInfoAttachment2NameField;

        private int? workInfoAttachment2OrigSizeField;

        private bool workInfoAttachment2OrigSizeFieldSpecified;

        private string workInfoAttachment3NameField;

        private int? workInfoAttachment3OrigSizeField;

        private bool workInfoAttachment3OrigSizeFieldSpecified;

        private string workLogSubmitterField;

        private DateTime? workLogDateField;

        private bool workLogDateFieldSpecified;

        private string viewAccessField;

        private string workLog_Action_StatusField;

        private string workLog_Action_CompletedField;

        private byte[] workInfoAttachment1DataField;

        private byte[] workInfoAttachment2DataField;

        private byte[] workInfoAttachment3DataField;

        [XmlElement(Order = 0)]
        public string Known_Error_ID
        {
            get
            {
                return this.known_Error_IDField;
            }
            set
            {
                this.known_Error_IDField = value;
                RaisePropertyChanged("Known_Error_ID");
            }
        }

        [XmlElement(Order = 1)]
        [Enumeration(TypeName = "WorkInfoStatusType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = false)]
        public string WorkInfoStatus
        {
            get
            {
                return this.workInfoStatusField;
            }
            set
            {
                this.workInfoStatusField = value;
                RaisePropertyChanged("WorkInfoStatus");
            }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        [Enumeration(TypeName = "WorkInfoTypeType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = true)]
        public string WorkInfoType
        {
            get
            {
                return this.workInfoTypeField;
            }
            set
            {
                this.workInfoTypeField = value;
                RaisePropertyChanged("WorkInfoType");
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        [Enumeration(TypeName = "WorkInfoCommSourceType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = true)]
        public string WorkInfoCommSource
        {
            get
            {
                return this.workInfoCommSourceField;
            }
            set
            {
                this.workInfoCommSourceField = value;
                RaisePropertyChanged("WorkInfoCommSource");
                this.WorkInfoCommSourceSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoCommSourceSpecified
        {
            get
            {
                return this.workInfoCommSourceFieldSpecified;
            }
            set
            {
                this.workInfoCommSourceFieldSpecified = value;
                RaisePropertyChanged("WorkInfoCommSourceSpecified");
            }
        }

        [XmlElement(Order = 4)]
        public string WorkInfoSummary
        {
            get
            {
                return this.workInfoSummaryField;
            }
            set
            {
                this.workInfoSummaryField = value;
                RaisePropertyChanged("WorkInfoSummary");
            }
        }

        [XmlElement(IsNullable = true, Order = 5)]
        public string WorkInfoNotes
        {
            get
            {
                return this.workInfoNotesField;
            }
            set
            {
                this.workInfoNotesField = value;
                RaisePropertyChanged("WorkInfoNotes");
            }
        }

        [XmlElement(Order = 6)]
        [Enumeration(TypeName = "WorkInfoSecureLogType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = false)]
        public string WorkInfoSecureLog
        {
            get
            {
                return this.workInfoSecureLogField;
            }
            set
            {
                this.workInfoSecureLogField = value;
                RaisePropertyChanged("WorkInfoSecureLog");
            }
        }

        [XmlElement(IsNullable = true, Order = 7)]
        public DateTime? WorkInfoSubmitDate
        {
            get
            {
                return this.workInfoSubmitDateField;
            }
            set
            {
                this.workInfoSubmitDateField = value;
                RaisePropertyChanged("WorkInfoSubmitDate");
                this.WorkInfoSubmitDateSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoSubmitDateSpecified
        {
            get
            {
                return this.workInfoSubmitDateFieldSpecified;
            }
            set
            {
                this.workInfoSubmitDateFieldSpecified = value;
                RaisePropertyChanged("WorkInfoSubmitDateSpecified");
            }
        }

        [XmlElement(Order = 8)]
        public string WorkInfoAttachment1Name
        {
            get
            {
                return this.workInfoAttachment1NameField;
            }
            set
            {
                this.workInfoAttachment1NameField = value;
                RaisePropertyChanged("WorkInfoAttachment1Name");
            }
        }

        [XmlElement(IsNullable = true, Order = 9)]
        public int? WorkInfoAttachment1OrigSize
        {
            get
            {
                return this.workInfoAttachment1OrigSizeField;
            }
            set
            {
                this.workInfoAttachment1OrigSizeField = value;
                RaisePropertyChanged("WorkInfoAttachment1OrigSize");
                this.WorkInfoAttachment1OrigSizeSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoAttachment1OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment1OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment1OrigSizeFieldSpecified = value;
                RaisePropertyChanged("WorkInfoAttachment1OrigSizeSpecified");
            }
        }

        [XmlElement(Order = 10)]
        public string WorkInfoAttachment2Name
        {
            get
            {
                return this.workInfoAttachment2NameField;
            }
            set
            {
                this.workInfoAttachment2NameField = value;
                RaisePropertyChanged("WorkInfoAttachment2Name");
            }
        }

        [XmlElement(IsNullable = true, Order = 11)]
        public int? WorkInfoAttachment2OrigSize
        {
            get
            {
                return this.workInfoAttachment2OrigSizeField;
            }
            set
            {
                this.workInfoAttachment2OrigSizeField = value;
                RaisePropertyChanged("WorkInfoAttachment2OrigSize");
                this.WorkInfoAttachment2OrigSizeSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoAttachment2OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment2OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment2OrigSizeFieldSpecified = value;
                RaisePropertyChanged("WorkInfoAttachment2OrigSizeSpecified");
            }
        }

        [XmlElement(Order = 12)]
        public string WorkInfoAttachment3Name
        {
            get
            {
                return this.workInfoAttachment3NameField;
            }
            set
            {
                this.workInfoAttachment3NameField = value;
                RaisePropertyChanged("WorkInfoAttachment3Name");
            }
        }

        [XmlElement(IsNullable = true, Order = 13)]
        public int? WorkInfoAttachment3OrigSize
        {
            get
            {
                return this.workInfoAttachment3OrigSizeField;
            }
            set
            {
                this.workInfoAttachment3OrigSizeField = value;
                RaisePropertyChanged("WorkInfoAttachment3OrigSize");
                this.WorkInfoAttachment3OrigSizeSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoAttachment3OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment3OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment3OrigSizeFieldSpecified = value;
                RaisePropertyChanged("WorkInfoAttachment3OrigSizeSpecified");
            }
        }

        [XmlElement(Order = 14)]
        public string WorkLogSubmitter
        {
            get
            {
                return this.workLogSubmitterField;
            }
            set
            {
                this.workLogSubmitterField = value;
                RaisePropertyChanged("WorkLogSubmitter");
            }
        }

        [XmlElement(IsNullable = true, Order = 15)]
        public DateTime? WorkLogDate
        {
            get
            {
                return this.workLogDateField;
            }
            set
            {
                this.workLogDateField = value;
                RaisePropertyChanged("WorkLogDate");
                this.WorkLogDateSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkLogDateSpecified
        {
            get
            {
                return this.workLogDateFieldSpecified;
            }
            set
            {
                this.workLogDateFieldSpecified = value;
                RaisePropertyChanged("WorkLogDateSpecified");
            }
        }

        [XmlElement(Order = 16)]
        [Enumeration(TypeName = "ViewAccessType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = false)]
        public string ViewAccess
        {
            get
            {
                return this.viewAccessField;
            }
            set
            {
                this.viewAccessField = value;
                RaisePropertyChanged("ViewAccess");
            }
        }

        [XmlElement(IsNullable = true, Order = 17)]
        [Enumeration(TypeName = "WorkLog_Action_StatusType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = true)]
        public string WorkLog_Action_Status
        {
            get
            {
                return this.workLog_Action_StatusField;
            }
            set
            {
                this.workLog_Action_StatusField = value;
                RaisePropertyChanged("WorkLog_Action_Status");
            }
        }

        [XmlElement(IsNullable = true, Order = 18)]
        [Enumeration(TypeName = "WorkLog_Action_CompletedType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = true)]
        public string WorkLog_Action_Completed
        {
            get
            {
                return this.workLog_Action_CompletedField;
            }
            set
            {
                this.workLog_Action_CompletedField = value;
                RaisePropertyChanged("WorkLog_Action_Completed");
            }
        }

        [XmlElement(DataType = "base64Binary", Order = 19)]
        public byte[] WorkInfoAttachment1Data
        {
            get
            {
                return this.workInfoAttachment1DataField;
            }
            set
            {
                this.workInfoAttachment1DataField = value;
                RaisePropertyChanged("WorkInfoAttachment1Data");
            }
        }

        [XmlElement(DataType = "base64Binary", Order = 20)]
        public byte[] WorkInfoAttachment2Data
        {
            get
            {
                return this.workInfoAttachment2DataField;
            }
            set
            {
                this.workInfoAttachment2DataField = value;
                RaisePropertyChanged("WorkInfoAttachment2Data");
            }
        }

        [XmlElement(DataType = "base64Binary", Order = 21)]
        public byte[] WorkInfoAttachment3Data
        {
            get
            {
                return this.workInfoAttachment3DataField;
            }
            set
            {
                this.workInfoAttachment3DataField = value;
                RaisePropertyChanged("WorkInfoAttachment3Data");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

    #region OutputMapping3
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "OutputMapping5", Namespace = "urn:MSO-PBM_KnownErrorWorkLog")]
    public class OutputMapping52 : object, INotifyPropertyChanged
    {

        private RENVADEX.Core.SOAP.Remedy.PBM.KnownErrorWorkInfo[] workInfosField;

        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfo", IsNullable = false)]
        public RENVADEX.Core.SOAP.Remedy.PBM.KnownErrorWorkInfo[] WorkInfos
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
    #endregion

    #region PBM_KnownErrorWorkInfo
    [GeneratedCode("svcutil", "5.0.0.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class KnownErrorWorkInfo : BaseWorkInfo, INotifyPropertyChanged
        , ITalreNiaWorkInfo
    {
        #region WSDL Attributes
        private string workInfoInstanceIDField;

        private string workInfoStatusField;

        private string workInfoTypeField;

        private string workInfoCommSourceField;

        private bool workInfoCommSourceFieldSpecified;

        private string workInfoSummaryField;

        private string workInfoNotesField;

        private string parentIDField;

        private string workInfoSecureLogField;

        private DateTime? workInfoSubmitDateField;

        private bool workInfoSubmitDateFieldSpecified;

        private string workInfoAttachment1NameField;

        private int? workInfoAttachment1OrigSizeField;

        private bool workInfoAttachment1OrigSizeFieldSpecified;

        private string workInfoAttachment2NameField;

        private int? workInfoAttachment2OrigSizeField;

        private bool workInfoAttachment2OrigSizeFieldSpecified;

        private string workInfoAttachment3NameField;

        private int? workInfoAttachment3OrigSizeField;

        private bool workInfoAttachment3OrigSizeFieldSpecified;

        private string submitterField;

        private string workLogSubmitterField;

        private DateTime? workLogDateField;

        private bool workLogDateFieldSpecified;

        private string viewAccessField;

        private byte[] workInfoAttachment1DataField;

        private byte[] workInfoAttachment2DataField;

        private byte[] workInfoAttachment3DataField;
        [XmlElement(IsNullable = true, ElementName = "WorkInfoInstanceID")]
        public string InstanceId
        {
            get
            {
                return this.workInfoInstanceIDField;
            }
            set
            {
                this.workInfoInstanceIDField = value;
                RaisePropertyChanged("InstanceId");
            }
        }

        [XmlElement]
        [Enumeration(TypeName = "WorkInfoStatusType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = false)]
        public string WorkInfoStatus
        {
            get
            {
                return this.workInfoStatusField;
            }
            set
            {
                this.workInfoStatusField = value;
                RaisePropertyChanged("WorkInfoStatus");
            }
        }

        [XmlElement(IsNullable = true, ElementName = "WorkInfoType")]
        [Enumeration(TypeName = "WorkInfoTypeType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = true)]
        public string WorkInfo_Type
        {
            get
            {
                return this.workInfoTypeField;
            }
            set
            {
                this.workInfoTypeField = value;
                RaisePropertyChanged("WorkInfo_Type");
            }
        }

        [XmlElement(IsNullable = true, ElementName = "WorkInfoCommSource")]
        [Enumeration(TypeName = "WorkInfoCommSourceType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = true)]
        public string WorkInfo_Source
        {
            get
            {
                return this.workInfoCommSourceField;
            }
            set
            {
                this.workInfoCommSourceField = value;
                RaisePropertyChanged("WorkInfo_Source");
                this.WorkInfoCommSourceSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoCommSourceSpecified
        {
            get
            {
                return this.workInfoCommSourceFieldSpecified;
            }
            set
            {
                this.workInfoCommSourceFieldSpecified = value;
                RaisePropertyChanged("WorkInfoCommSourceSpecified");
            }
        }

        [XmlElement(ElementName = "WorkInfoSummary")]
        public string Summary
        {
            get
            {
                return this.workInfoSummaryField;
            }
            set
            {
                this.workInfoSummaryField = value;
                RaisePropertyChanged("Summary");
            }
        }

        [XmlElement(ElementName = "WorkInfoNotes")]
        public string Notes
        {
            get
            {
                return this.workInfoNotesField;
            }
            set
            {
                this.workInfoNotesField = value;
                RaisePropertyChanged("Notes");
            }
        }

        [XmlElement]
        public string ParentID
        {
            get
            {
                return this.parentIDField;
            }
            set
            {
                this.parentIDField = value;
                RaisePropertyChanged("ParentID");
            }
        }

        [XmlElement]
        [Enumeration(TypeName = "WorkInfoSecureLogType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = false)]
        public override string WorkInfoSecureLog
        {
            get
            {
                return this.workInfoSecureLogField;
            }
            set
            {
                this.workInfoSecureLogField = value;
                RaisePropertyChanged("WorkInfoSecureLog");
            }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? WorkInfoSubmitDate
        {
            get
            {
                return this.workInfoSubmitDateField;
            }
            set
            {
                this.workInfoSubmitDateField = value;
                RaisePropertyChanged("WorkInfoSubmitDate");
                this.WorkInfoSubmitDateSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoSubmitDateSpecified
        {
            get
            {
                return this.workInfoSubmitDateFieldSpecified;
            }
            set
            {
                this.workInfoSubmitDateFieldSpecified = value;
                RaisePropertyChanged("WorkInfoSubmitDateSpecified");
            }
        }

        [XmlElement]
        public override string WorkInfoAttachment1Name
        {
            get
            {
                return this.workInfoAttachment1NameField;
            }
            set
            {
                this.workInfoAttachment1NameField = value;
                RaisePropertyChanged("WorkInfoAttachment1Name");
            }
        }

        [XmlElement(IsNullable = true)]
        public int? WorkInfoAttachment1OrigSize
        {
            get
            {
                return this.workInfoAttachment1OrigSizeField;
            }
            set
            {
                this.workInfoAttachment1OrigSizeField = value;
                RaisePropertyChanged("WorkInfoAttachment1OrigSize");
                this.WorkInfoAttachment1OrigSizeSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoAttachment1OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment1OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment1OrigSizeFieldSpecified = value;
                RaisePropertyChanged("WorkInfoAttachment1OrigSizeSpecified");
            }
        }

        [XmlElement]
        public override string WorkInfoAttachment2Name
        {
            get
            {
                return this.workInfoAttachment2NameField;
            }
            set
            {
                this.workInfoAttachment2NameField = value;
                RaisePropertyChanged("WorkInfoAttachment2Name");
            }
        }

        [XmlElement(IsNullable = true)]
        public int? WorkInfoAttachment2OrigSize
        {
            get
            {
                return this.workInfoAttachment2OrigSizeField;
            }
            set
            {
                this.workInfoAttachment2OrigSizeField = value;
                RaisePropertyChanged("WorkInfoAttachment2OrigSize");
                this.WorkInfoAttachment2OrigSizeSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoAttachment2OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment2OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment2OrigSizeFieldSpecified = value;
                RaisePropertyChanged("WorkInfoAttachment2OrigSizeSpecified");
            }
        }

        [XmlElement]
        public override string WorkInfoAttachment3Name
        {
            get
            {
                return this.workInfoAttachment3NameField;
            }
            set
            {
                this.workInfoAttachment3NameField = value;
                RaisePropertyChanged("WorkInfoAttachment3Name");
            }
        }

        [XmlElement(IsNullable = true)]
        public int? WorkInfoAttachment3OrigSize
        {
            get
            {
                return this.workInfoAttachment3OrigSizeField;
            }
            set
            {
                this.workInfoAttachment3OrigSizeField = value;
                RaisePropertyChanged("WorkInfoAttachment3OrigSize");
                this.WorkInfoAttachment3OrigSizeSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkInfoAttachment3OrigSizeSpecified
        {
            get
            {
                return this.workInfoAttachment3OrigSizeFieldSpecified;
            }
            set
            {
                this.workInfoAttachment3OrigSizeFieldSpecified = value;
                RaisePropertyChanged("WorkInfoAttachment3OrigSizeSpecified");
            }
        }

        [XmlElement]
        public string Submitter
        {
            get
            {
                return this.submitterField;
            }
            set
            {
                this.submitterField = value;
                RaisePropertyChanged("Submitter");
            }
        }

        [XmlElement]
        public string WorkLogSubmitter
        {
            get
            {
                return this.workLogSubmitterField;
            }
            set
            {
                this.workLogSubmitterField = value;
                RaisePropertyChanged("WorkLogSubmitter");
            }
        }

        [XmlElement(IsNullable = true)]
        public DateTime? WorkLogDate
        {
            get
            {
                return this.workLogDateField;
            }
            set
            {
                this.workLogDateField = value;
                RaisePropertyChanged("WorkLogDate");
                this.WorkLogDateSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool WorkLogDateSpecified
        {
            get
            {
                return this.workLogDateFieldSpecified;
            }
            set
            {
                this.workLogDateFieldSpecified = value;
                RaisePropertyChanged("WorkLogDateSpecified");
            }
        }

        [XmlElement(ElementName = "ViewAccess")]
        [Enumeration(TypeName = "ViewAccessType", Namespace = "urn:MSO-PBM_KnownErrorWorkLog", IsNullable = false)]
        public override string View_Access
        {
            get
            {
                return this.viewAccessField;
            }
            set
            {
                this.viewAccessField = value;
                RaisePropertyChanged("View_Access");
            }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] WorkInfoAttachment1Data
        {
            get
            {
                return this.workInfoAttachment1DataField;
            }
            set
            {
                this.workInfoAttachment1DataField = value;
                RaisePropertyChanged("WorkInfoAttachment1Data");
            }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] WorkInfoAttachment2Data
        {
            get
            {
                return this.workInfoAttachment2DataField;
            }
            set
            {
                this.workInfoAttachment2DataField = value;
                RaisePropertyChanged("WorkInfoAttachment2Data");
            }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] WorkInfoAttachment3Data
        {
            get
            {
                return this.workInfoAttachment3DataField;
            }
            set
            {
                this.workInfoAttachment3DataField = value;
                RaisePropertyChanged("WorkInfoAttachment3Data");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected override void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion WSDL Attributes

        #region Local Properties
        public KnownErrorWorkInfo()
        {
            PropertyChanged += OnPropertyChanged;
        }

        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case "WorkInfoSubmitDate":
                case "WorkLogDate":
                    RaisePropertyChanged("WorkInfo_CreatedDate");
                    break;
                case "Submitter":
                case "WorkLogSubmitter":
                    RaisePropertyChanged("WorkInfo_Submitter");
                    break;
            }
        }

        public string WorkInfo_Submitter
        {
            get { return string.IsNullOrWhiteSpace(WorkLogSubmitter) ? Submitter : WorkLogSubmitter; }
        }

        public DateTime? WorkInfo_CreatedDate
        {
            get { return WorkInfoSubmitDate ?? WorkLogDate; }
        }

        public void LoadAttachmentData(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
            //get attachment data
            string qualificationString = string.Format("'InstanceId'=\"{0}\"", InstanceId);
            KnownErrorWorkInfo workInfoFull =
                server.GetKnownErrorWorkLog(credentialProxy, qualificationString, "0", "1")?.SingleOrDefault();
        
            if (workInfoFull != null)
            {
                this.WorkInfoAttachment1Data = workInfoFull.WorkInfoAttachment1Data;
                this.WorkInfoAttachment2Data = workInfoFull.WorkInfoAttachment2Data;
                this.WorkInfoAttachment3Data = workInfoFull.WorkInfoAttachment3Data;

                this._IsAttachmentDataLoaded = true;
            }

        }

        public string AttachmentSourceGUID => null;

        #endregion Local Properties
    }
    #endregion

    #region QueryKnownErrorWorkInfo
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "InputMapping5", Namespace = "urn:MSO-PBM_KnownErrorWorkLog")]
    public class InputMapping52 : object, INotifyPropertyChanged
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "OutputMapping6", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface")]
    public class OutputMapping61 : object, INotifyPropertyChanged
    {

        private KnownErrorLight baseKnownErrorField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public KnownErrorLight BaseKnownError
        {
            get
            {
                return this.baseKnownErrorField;
            }
            set
            {
                this.baseKnownErrorField = value;
                this.RaisePropertyChanged("BaseKnownError");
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
    #endregion
}

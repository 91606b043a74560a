#pragma warning disable 1591

using System;
using System.Linq;

namespace RENVADEX.Core.SOAP.Remedy.HPD {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-HPD_WorkLog")]
    public class IncidentWorkInfo : BaseWorkInfo, System.ComponentModel.INotifyPropertyChanged, ITalreNiaWorkInfo {
        
        private string workInfoInstanceIDField;
        
        private string workInfoStatusField;
        
        private string workInfoTypeField;
        
        private string workInfoCommSourceField;

        private bool workInfoCommSourceFieldSpecified;
        
        private string workInfoSummaryField;
        
        private string workInfoNotesField;
        
        private string parentIDField;
        
        private string workInfoSecureLogField;
        
        private System.Nullable<System.DateTime> workInfoSubmitDateField;

        private bool workInfoSubmitDateFieldSpecified;
        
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
        
        private string submitterField;
        
        private string workLogSubmitterField;
        
        private System.Nullable<System.DateTime> workLogDateField;

        private bool workLogDateFieldSpecified;
        
        private string viewAccessField;
        
        private string attachmentSourceFormNameField;
        
        private string attachmentSourceGUIDField;

        public IncidentWorkInfo()
        {
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnPropertyChanged);
        }


        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(WorkInfoSubmitDate):
                case nameof(WorkLogDate):
                    RaisePropertyChanged(nameof(WorkInfo_CreatedDate));
                    break;
                case nameof(Submitter):
                case nameof(WorkLogSubmitter):
                    RaisePropertyChanged(nameof(WorkInfo_Submitter));
                    break;
            }
        }

        public string WorkInfo_Submitter
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this.WorkLogSubmitter))
                {
                    return this.WorkLogSubmitter;
                }
                return this.Submitter;
            }
        }
        public DateTime? WorkInfo_CreatedDate
        {
            get
            {
                return WorkInfoSubmitDate ?? WorkLogDate;
            }
        }
        public void LoadAttachmentData(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
            string qualifier = $"'InstanceId'=\"{this.InstanceId}\"";
            var workInfoList = server.GetIncidentWorkLogList(credentialProxy, qualifier, "0", "1");
            var workInfo = workInfoList?.SingleOrDefault();
            if (workInfo != null)
            {
                this.WorkInfoAttachment1Data = workInfo.WorkInfoAttachment1Data;
                this.WorkInfoAttachment2Data = workInfo.WorkInfoAttachment2Data;
                this.WorkInfoAttachment3Data = workInfo.WorkInfoAttachment3Data;
                this._IsAttachmentDataLoaded = true;
            }
        }
        #region Public Properties
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, ElementName = "WorkInfoInstanceID")]
        public string InstanceId {
            get {
                return this.workInfoInstanceIDField;
            }
            set {
                this.workInfoInstanceIDField = value;
                this.RaisePropertyChanged("InstanceId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName = "WorkInfoStatusType",
            Namespace = "urn:MSO-HPD_WorkLog",
            IsNullable = false)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, ElementName = "WorkInfoType")]
        [Enumeration(TypeName = "WorkInfoTypeType",
            Namespace = "urn:MSO-HPD_WorkLog",
            IsNullable = true)]
        public string WorkInfo_Type {
            get {
                return this.workInfoTypeField;
            }
            set {
                this.workInfoTypeField = value;
                this.RaisePropertyChanged("WorkInfo_Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, ElementName = "WorkInfoCommSource")]
        [Enumeration(TypeName = "WorkInfoCommSourceType",
            Namespace = "urn:MSO-HPD_WorkLog",
            IsNullable = true)]
        public string WorkInfo_Source {
            get {
                return this.workInfoCommSourceField;
            }
            set {
                this.workInfoCommSourceField = value;
                this.RaisePropertyChanged("WorkInfo_Source");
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
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "WorkInfoSummary")]
        public string Summary {
            get {
                return this.workInfoSummaryField;
            }
            set {
                this.workInfoSummaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "WorkInfoNotes")]
        public string Notes {
            get {
                return this.workInfoNotesField;
            }
            set {
                this.workInfoNotesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName = "WorkInfoSecureLogType",
            Namespace = "urn:MSO-HPD_WorkLog",
            IsNullable = false)]
        public override string WorkInfoSecureLog {
            get {
                return this.workInfoSecureLogField;
            }
            set {
                this.workInfoSecureLogField = value;
                this.RaisePropertyChanged("WorkInfoSecureLog");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string WorkInfoAttachment1Name {
            get {
                return this.workInfoAttachment1NameField;
            }
            set {
                this.workInfoAttachment1NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string WorkInfoAttachment2Name {
            get {
                return this.workInfoAttachment2NameField;
            }
            set {
                this.workInfoAttachment2NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment2Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string WorkInfoAttachment3Name {
            get {
                return this.workInfoAttachment3NameField;
            }
            set {
                this.workInfoAttachment3NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment3Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ViewAccess")]
        [Enumeration(TypeName = "ViewAccessType",
            Namespace = "urn:MSO-HPD_WorkLog",
            IsNullable = false)]
        public override string View_Access {
            get {
                return this.viewAccessField;
            }
            set {
                this.viewAccessField = value;
                this.RaisePropertyChanged("View_Access");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string AttachmentSourceFormName {
            get {
                return this.attachmentSourceFormNameField;
            }
            set {
                this.attachmentSourceFormNameField = value;
                this.RaisePropertyChanged("AttachmentSourceFormName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string AttachmentSourceGUID {
            get {
                return this.attachmentSourceGUIDField;
            }
            set {
                this.attachmentSourceGUIDField = value;
                this.RaisePropertyChanged("AttachmentSourceGUID");
            }
        }
        #endregion Public Properties



        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected override void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591

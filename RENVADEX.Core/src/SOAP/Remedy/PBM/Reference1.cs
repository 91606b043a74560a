using System.Linq;

namespace RENVADEX.Core.SOAP.Remedy.PBM {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ProblemWorkInfo : BaseWorkInfo, System.ComponentModel.INotifyPropertyChanged, ITalreNiaWorkInfo {
        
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
        
        private System.Nullable<int> workInfoAttachment1OrigSizeField;
        
        private bool workInfoAttachment1OrigSizeFieldSpecified;
        
        private string workInfoAttachment2NameField;
        
        private System.Nullable<int> workInfoAttachment2OrigSizeField;
        
        private bool workInfoAttachment2OrigSizeFieldSpecified;
        
        private string workInfoAttachment3NameField;
        
        private System.Nullable<int> workInfoAttachment3OrigSizeField;
        
        private bool workInfoAttachment3OrigSizeFieldSpecified;
        
        private string submitterField;
        
        private string workLogSubmitterField;
        
        private System.Nullable<System.DateTime> workLogDateField;
        
        private bool workLogDateFieldSpecified;

        private string viewAccessField;
        
        private byte[] workInfoAttachment1DataField;
        
        private byte[] workInfoAttachment2DataField;
        
        private byte[] workInfoAttachment3DataField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, ElementName="WorkInfoInstanceID")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, ElementName="WorkInfoType")]
        [Enumeration(TypeName="WorkInfoTypeType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=true)]
        public string WorkInfo_Type {
            get {
                return this.workInfoTypeField;
            }
            set {
                this.workInfoTypeField = value;
                this.RaisePropertyChanged("WorkInfo_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, ElementName="WorkInfoCommSource")]
        [Enumeration(TypeName="WorkInfoCommSourceType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="WorkInfoSummary")]
        public string Summary {
            get {
                return this.workInfoSummaryField;
            }
            set {
                this.workInfoSummaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="WorkInfoNotes")]
        public string Notes {
            get {
                return this.workInfoNotesField;
            }
            set {
                this.workInfoNotesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="WorkInfoSecureLogType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public override string WorkInfoSecureLog {
            get {
                return this.workInfoSecureLogField;
            }
            set {
                this.workInfoSecureLogField = value;
                this.RaisePropertyChanged("WorkInfoSecureLog");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ViewAccess")]
        [Enumeration(TypeName="ViewAccessType", Namespace="urn:MSO-PBM_WorkLog", IsNullable=false)]
        public override string View_Access {
            get {
                return this.viewAccessField;
            }
            set {
                this.viewAccessField = value;
                this.RaisePropertyChanged("View_Access");
            }
        }
        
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected override void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public ProblemWorkInfo() {
            this.PropertyChanged += OnPropertyChanged;
        }

        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
	        base.OnPropertyChanged(sender, e);

	        switch (e.PropertyName) {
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

        #region ITalreNiaWorkInfo Support

        public string WorkInfo_Submitter
        {
	        get
	        {
		        if (!string.IsNullOrWhiteSpace(this.WorkLogSubmitter))
			        return this.WorkLogSubmitter;

		        return this.Submitter;
	        }
        }

        public System.DateTime? WorkInfo_CreatedDate
        {
	        get
	        {
		        return this.WorkInfoSubmitDate ?? this.WorkLogDate;
	        }
        }
        public void LoadAttachmentData(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
	        var qual = $@"'InstanceId'=""{this.InstanceId}""";
	        var workinfo = RENVADEXServerSOAPExtension
		        .GetProblemWorkInfoList(server, credentialProxy, qual, "0", "1")
		        ?.SingleOrDefault();

	        if (workinfo != null)
	        {
		        this.WorkInfoAttachment1Data = workinfo.WorkInfoAttachment1Data;
		        this.WorkInfoAttachment2Data = workinfo.WorkInfoAttachment2Data;
		        this.WorkInfoAttachment3Data = workinfo.WorkInfoAttachment3Data;

		        this._IsAttachmentDataLoaded = true;
	        }
        }

        #endregion

        #region IRemedyWorkInfo Support

        public string AttachmentSourceGUID
        {
	        get
	        {
		        return null;
	        }
        }

        #endregion
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-PBM_WorkLog")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class OutputMapping2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProblemLight baseProblemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProblemLight BaseProblem {
            get {
                return this.baseProblemField;
            }
            set {
                this.baseProblemField = value;
                this.RaisePropertyChanged("BaseProblem");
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
    public partial class ProblemLight : BaseCoreLightItem, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string statusField;
        
        private string last_Modified_ByField;
        
        private System.Nullable<System.DateTime> last_Modified_DateField;
        
        private bool last_Modified_DateFieldSpecified;
        
        private string parentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", IsNullable=false)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class InputMapping2 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class OutputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProblemWorkInfo[] workInfosField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfo", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class InputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public partial class SetOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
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

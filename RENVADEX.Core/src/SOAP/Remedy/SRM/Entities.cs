using System.Linq;
using RENVADEX.Shared.Extensions;

namespace RENVADEX.Core.SOAP.Remedy.SRM {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [TagsIgnore("Extended", "WorkInfos")]
    public partial class Request : BaseCoreItem<RequestWorkInfo>, System.ComponentModel.INotifyPropertyChanged, ITalreNiaItem, ILastModified, IID, ILastModifiedDate {
        
        private string iDField;
        
        private string instanceIdField;
        
        private string parentIDField;
        
        private string parentInstanceIdField;
        
        private string statusField;
        
        private string status_ReasonField;
        
        private bool status_ReasonFieldSpecified;
        
        private string descriptionField;
        
        private string notesField;
        
        private string priorityField;
        
        private bool priorityFieldSpecified;
        
        private string urgencyField;
        
        private bool urgencyFieldSpecified;
        
        private string impactField;
        
        private bool impactFieldSpecified;
        
        private string submitterField;
        
        private System.Nullable<System.DateTime> submit_DateField;
        
        private bool submit_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> target_DateField;
        
        private bool target_DateFieldSpecified;
        
        private string last_Modified_ByField;
        
        private System.Nullable<System.DateTime> last_Modified_DateField;
        
        private bool last_Modified_DateFieldSpecified;
        
        private string companyField;
        
        private string serviceCIField;
        
        private string serviceCI_ReconIDField;
        
        private string cIField;
        
        private string cI_ReconIDField;
        
        private string cI_FormNameField;
        
        private string assignee_SupportCompanyField;
        
        private string assignee_SupportOrganizationField;
        
        private string assignee_SupportGroupField;
        
        private string assignee_GroupIDField;
        
        private string assigneeField;
        
        private string assignee_LoginIDField;
        
        private string manager_SupportCompanyField;
        
        private string manager_SupportOrganizationField;
        
        private string manager_SupportGroupField;
        
        private string manager_GroupIDField;
        
        private string managerField;
        
        private string manager_LoginIDField;
        
        private RequestWorkInfo[] workInfosField;
        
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
        public override string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ParentInstanceId {
            get {
                return this.parentInstanceIdField;
            }
            set {
                this.parentInstanceIdField = value;
                this.RaisePropertyChanged("ParentInstanceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-SRM_RequestInterface", IsNullable=false)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:RENVADEX4Office-SRM_RequestInterface", IsNullable=true)]
        public string Status_Reason {
            get {
                return this.status_ReasonField;
            }
            set {
                this.status_ReasonField = value;
                this.RaisePropertyChanged("Status_Reason");
                this.Status_ReasonSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Status_ReasonSpecified {
            get {
                return this.status_ReasonFieldSpecified;
            }
            set {
                this.status_ReasonFieldSpecified = value;
                this.RaisePropertyChanged("Status_ReasonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-SRM_RequestInterface", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="UrgencyType", Namespace="urn:RENVADEX4Office-SRM_RequestInterface", IsNullable=true)]
        public string Urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("Urgency");
                this.UrgencySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrgencySpecified {
            get {
                return this.urgencyFieldSpecified;
            }
            set {
                this.urgencyFieldSpecified = value;
                this.RaisePropertyChanged("UrgencySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="ImpactType", Namespace="urn:RENVADEX4Office-SRM_RequestInterface", IsNullable=true)]
        public string Impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("Impact");
                this.ImpactSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImpactSpecified {
            get {
                return this.impactFieldSpecified;
            }
            set {
                this.impactFieldSpecified = value;
                this.RaisePropertyChanged("ImpactSpecified");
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public override System.Nullable<System.DateTime> Submit_Date {
            get {
                return this.submit_DateField;
            }
            set {
                this.submit_DateField = value;
                this.RaisePropertyChanged("Submit_Date");
                this.Submit_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Submit_DateSpecified {
            get {
                return this.submit_DateFieldSpecified;
            }
            set {
                this.submit_DateFieldSpecified = value;
                this.RaisePropertyChanged("Submit_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Target_Date {
            get {
                return this.target_DateField;
            }
            set {
                this.target_DateField = value;
                this.RaisePropertyChanged("Target_Date");
                this.Target_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Target_DateSpecified {
            get {
                return this.target_DateFieldSpecified;
            }
            set {
                this.target_DateFieldSpecified = value;
                this.RaisePropertyChanged("Target_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Last_Modified_By {
            get {
                return this.last_Modified_ByField;
            }
            set {
                this.last_Modified_ByField = value;
                this.RaisePropertyChanged("Last_Modified_By");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Last_Modified_Date {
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
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string ServiceCI {
            get {
                return this.serviceCIField;
            }
            set {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ServiceCI_ReconID {
            get {
                return this.serviceCI_ReconIDField;
            }
            set {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CI {
            get {
                return this.cIField;
            }
            set {
                this.cIField = value;
                this.RaisePropertyChanged("CI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CI_ReconID {
            get {
                return this.cI_ReconIDField;
            }
            set {
                this.cI_ReconIDField = value;
                this.RaisePropertyChanged("CI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CI_FormName {
            get {
                return this.cI_FormNameField;
            }
            set {
                this.cI_FormNameField = value;
                this.RaisePropertyChanged("CI_FormName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignee_SupportCompany {
            get {
                return this.assignee_SupportCompanyField;
            }
            set {
                this.assignee_SupportCompanyField = value;
                this.RaisePropertyChanged("Assignee_SupportCompany");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignee_SupportOrganization {
            get {
                return this.assignee_SupportOrganizationField;
            }
            set {
                this.assignee_SupportOrganizationField = value;
                this.RaisePropertyChanged("Assignee_SupportOrganization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignee_SupportGroup {
            get {
                return this.assignee_SupportGroupField;
            }
            set {
                this.assignee_SupportGroupField = value;
                this.RaisePropertyChanged("Assignee_SupportGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignee_GroupID {
            get {
                return this.assignee_GroupIDField;
            }
            set {
                this.assignee_GroupIDField = value;
                this.RaisePropertyChanged("Assignee_GroupID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public override string Assignee {
            get {
                return this.assigneeField;
            }
            set {
                this.assigneeField = value;
                this.RaisePropertyChanged("Assignee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignee_LoginID {
            get {
                return this.assignee_LoginIDField;
            }
            set {
                this.assignee_LoginIDField = value;
                this.RaisePropertyChanged("Assignee_LoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Manager_SupportCompany {
            get {
                return this.manager_SupportCompanyField;
            }
            set {
                this.manager_SupportCompanyField = value;
                this.RaisePropertyChanged("Manager_SupportCompany");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Manager_SupportOrganization {
            get {
                return this.manager_SupportOrganizationField;
            }
            set {
                this.manager_SupportOrganizationField = value;
                this.RaisePropertyChanged("Manager_SupportOrganization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Manager_SupportGroup {
            get {
                return this.manager_SupportGroupField;
            }
            set {
                this.manager_SupportGroupField = value;
                this.RaisePropertyChanged("Manager_SupportGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Manager_GroupID {
            get {
                return this.manager_GroupIDField;
            }
            set {
                this.manager_GroupIDField = value;
                this.RaisePropertyChanged("Manager_GroupID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
                this.RaisePropertyChanged("Manager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Manager_LoginID {
            get {
                return this.manager_LoginIDField;
            }
            set {
                this.manager_LoginIDField = value;
                this.RaisePropertyChanged("Manager_LoginID");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfo", IsNullable=false)]
        public override RequestWorkInfo[] WorkInfos {
            get {
                return this.workInfosField;
            }
            set {
                this.workInfosField = value;
                this.RaisePropertyChanged("WorkInfos");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected override void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public Request() {
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnPropertyChanged);
        }

        public string TicketType => "Request";

        [TagIgnore()] public bool IsActive => Status != "Completed" && Status != "Closed" && Status != "Cancelled" && Status != "Rejected";

        [TagIgnore()] public bool IsDuplicate => false;

        [TagIgnore()] public string GetDefaultWorkInfoSource => "Email";

        public void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, System.DateTime? workInfoDate, string[] fileNames, object[] filesData) {
            AddWorkInfo(server, credentialProxy, ID, InstanceId, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
        }

        public static void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string ID, string InstanceId, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, System.DateTime? workInfoDate, string[] fileNames, object[] filesData) {
            RENVADEXServerSOAPExtension.CreateRequestWorkLog(server, credentialProxy, new InputMapping8WorkInfoProxy(Request => {
                Request.SRID = ID;
                Request.SRInstanceID = InstanceId;
                Request.WorkInfoStatus = "Enabled";
                Request.WorkInfoCommSource = Source;
                Request.WorkInfoType = WorkInfoType;
                if (workInfoDate != null) {
                    Request.WorkLogDate = workInfoDate.Value;
                }
                if (Public) {
                    Request.WorkInfoSecureLog = "Yes";
                    Request.ViewAccess = "Public";
                } else {
                    Request.WorkInfoSecureLog = "No";
                    Request.ViewAccess = "Internal";
                }
                Request.WorkInfoSummary = summary.MaxBytes(server.Encoding, 100);
                Request.WorkInfoNotes = notes;
                Request.WorkLogSubmitter = submitter;
                TalreNiaHelper.SetAttachments(Request, fileNames, filesData);
            }));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class RequestWorkInfo : BaseWorkInfo, System.ComponentModel.INotifyPropertyChanged, ITalreNiaWorkInfo {
        
        private string instanceIdField;
        
        private string workInfoStatusField;
        
        private string workInfo_TypeField;
        
        private bool workInfo_TypeFieldSpecified;
        
        private string workInfo_SourceField;
        
        private bool workInfo_SourceFieldSpecified;
        
        private string summaryField;
        
        private string notesField;
        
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
        
        private string view_AccessField;
        
        private byte[] workInfoAttachment1DataField;
        
        private byte[] workInfoAttachment2DataField;
        
        private byte[] workInfoAttachment3DataField;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="WorkInfoInstanceID")]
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
        [Enumeration(TypeName="WorkInfoStatusType", Namespace="urn:RENVADEX4Office-SRM_WorkInfo", IsNullable=false)]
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
        [Enumeration(TypeName="WorkInfoTypeType", Namespace="urn:RENVADEX4Office-SRM_WorkInfo", IsNullable=true)]
        public string WorkInfo_Type {
            get {
                return this.workInfo_TypeField;
            }
            set {
                this.workInfo_TypeField = value;
                this.RaisePropertyChanged("WorkInfo_Type");
                this.WorkInfo_TypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfo_TypeSpecified {
            get {
                return this.workInfo_TypeFieldSpecified;
            }
            set {
                this.workInfo_TypeFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfo_TypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, ElementName="WorkInfoCommSource")]
        [Enumeration(TypeName="WorkInfoCommSourceType", Namespace="urn:RENVADEX4Office-SRM_WorkInfo", IsNullable=true)]
        public string WorkInfo_Source {
            get {
                return this.workInfo_SourceField;
            }
            set {
                this.workInfo_SourceField = value;
                this.RaisePropertyChanged("WorkInfo_Source");
                this.WorkInfo_SourceSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkInfo_SourceSpecified {
            get {
                return this.workInfo_SourceFieldSpecified;
            }
            set {
                this.workInfo_SourceFieldSpecified = value;
                this.RaisePropertyChanged("WorkInfo_SourceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="WorkInfoSummary")]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="WorkInfoNotes")]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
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
        [Enumeration(TypeName="WorkInfoSecureLogType", Namespace="urn:RENVADEX4Office-SRM_WorkInfo", IsNullable=false)]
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
        [Enumeration(TypeName="ViewAccessType", Namespace="urn:RENVADEX4Office-SRM_WorkInfo", IsNullable=false)]
        public override string View_Access {
            get {
                return this.view_AccessField;
            }
            set {
                this.view_AccessField = value;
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

        public RequestWorkInfo() {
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

        public string WorkInfo_Submitter {
            get {
                if (!string.IsNullOrWhiteSpace(this.WorkLogSubmitter))
                    return this.WorkLogSubmitter;

                return this.Submitter;
            }
        }

        public System.DateTime? WorkInfo_CreatedDate {
            get {
                return this.WorkInfoSubmitDate ?? this.WorkLogDate;
            }
        }

        public void LoadAttachmentData(RENVADEXServer server, GetCredentialProxy credentialProxy) {
            var qual = $@"'InstanceId'=""{this.InstanceId}""";
            var workinfo = RENVADEXServerSOAPExtension
                .GetRequestWorkLogList(server, credentialProxy, qual, "0", "1")
                ?.SingleOrDefault();

            if (workinfo != null) {
                this.WorkInfoAttachment1Data = workinfo.WorkInfoAttachment1Data;
                this.WorkInfoAttachment2Data = workinfo.WorkInfoAttachment2Data;
                this.WorkInfoAttachment3Data = workinfo.WorkInfoAttachment3Data;

                this._IsAttachmentDataLoaded = true;
            }
        }

        public string AttachmentSourceGUID {
            get {
                return null;
            }
        }

        #endregion
    }
}

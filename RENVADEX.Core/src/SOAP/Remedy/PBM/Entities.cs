using RENVADEX.Shared.Extensions;

namespace RENVADEX.Core.SOAP.Remedy.PBM {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [TagsIgnore("Extended", "WorkInfos")]
    public partial class Problem : BaseCoreItem<ProblemWorkInfo>, System.ComponentModel.INotifyPropertyChanged, ITalreNiaItem, ILastModified, IID, ILastModifiedDate {
        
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
        
        private ProblemWorkInfo[] workInfosField;
        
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
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", IsNullable=false)]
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
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", IsNullable=true)]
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
        [Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", IsNullable=true)]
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
        [Enumeration(TypeName="UrgencyType", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", IsNullable=true)]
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
        [Enumeration(TypeName="ImpactType", Namespace="urn:RENVADEX4Office-PBM_ProblemInterface", IsNullable=true)]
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
        public override ProblemWorkInfo[] WorkInfos {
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

        public Problem() {
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnPropertyChanged);
        }

        public string TicketType => "Problem Investigation";

        [TagIgnore()] public bool IsActive => Status != "Completed" && Status != "Closed" && Status != "Cancelled";

        [TagIgnore()] public bool IsDuplicate => false;

        [TagIgnore()] public string GetDefaultWorkInfoSource => "Email";

        public void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, System.DateTime? workInfoDate, string[] fileNames, object[] filesData) {
            AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
        }

        public static void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string ID, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, System.DateTime? workInfoDate, string[] fileNames, object[] filesData) {
            RENVADEXServerSOAPExtension.CreateProblemWorkLog(server, credentialProxy, new InputMapping6WorkInfoProxy(Request => {
                Request.Problem_Investigation_ID = ID;
                Request.WorkInfoStatus = "Enabled";
                Request.WorkInfoCommSource = Source;
                Request.WorkInfoType = WorkInfoType;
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
    [TagsIgnore("Extended", "WorkInfos")]
    public partial class KnownError : BaseCoreItem<KnownErrorWorkInfo>, System.ComponentModel.INotifyPropertyChanged, ITalreNiaItem, ILastModified, IID, ILastModifiedDate {
        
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
        
        private KnownErrorWorkInfo[] workInfosField;
        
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
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable=false)]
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
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable=true)]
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
        [Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable=true)]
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
        [Enumeration(TypeName="UrgencyType", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable=true)]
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
        [Enumeration(TypeName="ImpactType", Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable=true)]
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
        public override KnownErrorWorkInfo[] WorkInfos {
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

        public KnownError() {
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnPropertyChanged);
        }

        public string TicketType => "Known Error";

        [TagIgnore()] public bool IsActive => Status != "Corrected" && Status != "Closed" && Status != "Cancelled";

        [TagIgnore()] public bool IsDuplicate => false;

        [TagIgnore()] public string GetDefaultWorkInfoSource => "Email";

        public void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, System.DateTime? workInfoDate, string[] fileNames, object[] filesData) {
            AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
        }

        public static void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string ID, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, System.DateTime? workInfoDate, string[] fileNames, object[] filesData) {
            RENVADEXServerSOAPExtension.CreateKnownErrorWorkLog(server, credentialProxy, new InputMapping6WorkInfo1Proxy(Request => {
                Request.Known_Error_ID = ID;
                Request.WorkInfoStatus = "Enabled";
                Request.WorkInfoCommSource = Source;
                Request.WorkInfoType = WorkInfoType;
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
}

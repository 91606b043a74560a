namespace RENVADEX.Core.SOAP.Remedy.MSO {
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [TagsIgnoreAttribute(new string[] {
        "_ticketType"})]
    public class OverviewItem : BaseCoreItem<ITalreNiaWorkInfo>, System.ComponentModel.INotifyPropertyChanged, ITalreNiaItem, ILastModified, IID, ILastModifiedDate, ICustomer, IRequestedBy, ITalreNiaSchedulable {
        private string idField;
        
        private string instanceIdField;
        
        private string statusField;
        
        private string status_ReasonField;
        
        private string parentIDField;
        
        private string parentInstanceIdField;
        
        private string assignee_GroupsField;
        
        private string assignee_Groups_ParentField;
        
        private string vendor_Assignee_GroupsField;
        
        private string vendor_Assignee_Groups_ParentField;
        
        private string lookupKeywordField;
        
        private string submitterField;
        
        private System.Nullable<System.DateTime> submit_DateField;

        private bool submit_DateFieldSpecified;

        private string last_Modified_ByField;
        
        private System.Nullable<System.DateTime> last_Modified_DateField;

        private bool last_Modified_DateFieldSpecified;

        private string descriptionField;
        
        private string impactField;
        
        private string priorityField;
        
        private System.Nullable<int> priority_WeightField;

        private bool priority_WeightFieldSpecified;

        private string typeField;
        
        private string urgencyField;
        
        private string approval_ProcessField;
        
        private string change_ClassField;
        
        private string investigation_DriverField;
        
        private string investigation_JustificationField;
        
        private string isApprovalActiveField;
        
        private string risk_LevelField;
        
        private string companyField;
        
        private string departmentField;
        
        private string regionField;
        
        private string siteField;
        
        private string site_GroupField;
        
        private string customer_CompanyField;
        
        private string customer_DepartmentField;
        
        private string customer_EmailField;
        
        private string customer_FirstNameField;
        
        private string customer_FullNameField;
        
        private string customer_LastNameField;
        
        private string customer_OrganizationField;
        
        private string customer_PersonIDField;
        
        private string requestedBy_CompanyField;
        
        private string requestedBy_DepartmentField;
        
        private string requestedBy_EmailField;
        
        private string requestedBy_FirstNameField;
        
        private string requestedBy_FullNameField;
        
        private string requestedBy_LastNameField;
        
        private string requestedBy_OrganizationField;
        
        private string requestedBy_PersonIDField;
        
        private string assigneeField;
        
        private string assignee_GroupIDField;
        
        private string assignee_LoginIDField;
        
        private string assignee_SupportCompanyField;
        
        private string assignee_SupportGroupField;
        
        private string assignee_SupportOrganizationField;
        
        private string managerField;
        
        private string manager_GroupIDField;
        
        private string manager_LoginIDField;
        
        private string manager_SupportCompanyField;
        
        private string manager_SupportGroupField;
        
        private string manager_SupportOrganizationField;
        
        private string vendor_GroupField;
        
        private string vendor_NameField;
        
        private string vendor_Ticket_NumberField;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string manufacturerField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_Model_VersionField;
        
        private string product_NameField;
        
        private string resolution_Categorization_Tier_1Field;
        
        private string resolution_Categorization_Tier_2Field;
        
        private string resolution_Categorization_Tier_3Field;
        
        private string resolution_ManufacturerField;
        
        private string resolution_Product_Categorization_Tier_1Field;
        
        private string resolution_Product_Categorization_Tier_2Field;
        
        private string resolution_Product_Categorization_Tier_3Field;
        
        private string resolution_Product_Model_VersionField;
        
        private string resolution_Product_NameField;
        
        private string escalatedField;
        
        private string sLM_PriorityField;
        
        private string sLM_StatusField;
        
        private string ciField;
        
        private string cI_FormNameField;
        
        private string cI_ReconIDField;
        
        private string serviceCIField;
        
        private string serviceCI_ClassField;
        
        private string serviceCI_ReconIDField;
        
        private string reported_SourceField;
        
        private System.Nullable<System.DateTime> target_DateField;

        private bool target_DateFieldSpecified;

        private System.Nullable<System.DateTime> scheduled_Start_DateField;

        private bool scheduled_Start_DateFieldSpecified;

        private System.Nullable<System.DateTime> actual_End_DateField;

        private bool actual_End_DateFieldSpecified;

        private System.Nullable<System.DateTime> actual_Start_DateField;

        private bool actual_Start_DateFieldSpecified;

        private System.Nullable<System.DateTime> scheduled_End_DateField;

        private bool scheduled_End_DateFieldSpecified;

        private System.Nullable<System.DateTime> completed_DateField;

        private bool completed_DateFieldSpecified;

        private System.Nullable<System.DateTime> reported_DateField;

        private bool reported_DateFieldSpecified;

        private System.Nullable<System.DateTime> responded_DateField;

        private bool responded_DateFieldSpecified;

        private string fORMNAMEField;
        
        private string change_ReasonField;
        
        private string ticketTypeField;

        private bool ticketTypeFieldSpecified;

        private string record_TypeField;
        
        private string customer_LoginIDField;
        
        private string requestedBy_LoginIDField;
        
        private string templateNameField;
        
        private string templateIDField;
        
        private string detail_01Field;
        
        private string detail_02Field;
        
        private string detail_03Field;
        
        private string detail_04Field;
        
        private string detail_05Field;
        
        private System.Nullable<System.DateTime> detail_06Field;

        private bool detail_06FieldSpecified;

        private System.Nullable<System.DateTime> detail_07Field;

        private bool detail_07FieldSpecified;

        private System.Nullable<int> detail_08Field;

        private bool detail_08FieldSpecified;

        private System.Nullable<int> detail_09Field;

        private bool detail_09FieldSpecified;

        private string detail_10Field;
        
        private string detail_11Field;
        
        private string detail_12Field;
        
        private string detail_13Field;
        
        private string detail_14Field;
        
        private string detail_15Field;
        
        private string detail_16Field;
        
        private string detail_17Field;
        
        private string detail_18Field;
        
        private string detail_19Field;
        
        private string detail_20Field;
        
        private string detail_21Field;
        
        private string detail_22Field;
        
        private string detail_23Field;
        
        private System.Nullable<int> detail_24Field;

        private bool detail_24FieldSpecified;

        private System.Nullable<int> detail_25Field;

        private bool detail_25FieldSpecified;

        private System.Nullable<int> detail_26Field;

        private bool detail_26FieldSpecified;

        private System.Nullable<int> detail_27Field;

        private bool detail_27FieldSpecified;

        private string detail_28Field;
        
        private string detail_29Field;
        
        private string detail_30Field;
        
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
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Status_Reason {
            get {
                return this.status_ReasonField;
            }
            set {
                this.status_ReasonField = value;
                this.RaisePropertyChanged("Status_Reason");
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
        public string Assignee_Groups {
            get {
                return this.assignee_GroupsField;
            }
            set {
                this.assignee_GroupsField = value;
                this.RaisePropertyChanged("Assignee_Groups");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignee_Groups_Parent {
            get {
                return this.assignee_Groups_ParentField;
            }
            set {
                this.assignee_Groups_ParentField = value;
                this.RaisePropertyChanged("Assignee_Groups_Parent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Vendor_Assignee_Groups {
            get {
                return this.vendor_Assignee_GroupsField;
            }
            set {
                this.vendor_Assignee_GroupsField = value;
                this.RaisePropertyChanged("Vendor_Assignee_Groups");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Vendor_Assignee_Groups_Parent {
            get {
                return this.vendor_Assignee_Groups_ParentField;
            }
            set {
                this.vendor_Assignee_Groups_ParentField = value;
                this.RaisePropertyChanged("Vendor_Assignee_Groups_Parent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LookupKeyword {
            get {
                return this.lookupKeywordField;
            }
            set {
                this.lookupKeywordField = value;
                this.RaisePropertyChanged("LookupKeyword");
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
        public string Impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("Impact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Priority_Weight {
            get {
                return this.priority_WeightField;
            }
            set {
                this.priority_WeightField = value;
                this.RaisePropertyChanged("Priority_Weight");
                this.Priority_WeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Priority_WeightSpecified {
            get {
                return this.priority_WeightFieldSpecified;
            }
            set {
                this.priority_WeightFieldSpecified = value;
                this.RaisePropertyChanged("Priority_WeightSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("Urgency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Approval_Process {
            get {
                return this.approval_ProcessField;
            }
            set {
                this.approval_ProcessField = value;
                this.RaisePropertyChanged("Approval_Process");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Change_Class {
            get {
                return this.change_ClassField;
            }
            set {
                this.change_ClassField = value;
                this.RaisePropertyChanged("Change_Class");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Investigation_Driver {
            get {
                return this.investigation_DriverField;
            }
            set {
                this.investigation_DriverField = value;
                this.RaisePropertyChanged("Investigation_Driver");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Investigation_Justification {
            get {
                return this.investigation_JustificationField;
            }
            set {
                this.investigation_JustificationField = value;
                this.RaisePropertyChanged("Investigation_Justification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IsApprovalActive {
            get {
                return this.isApprovalActiveField;
            }
            set {
                this.isApprovalActiveField = value;
                this.RaisePropertyChanged("IsApprovalActive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Risk_Level {
            get {
                return this.risk_LevelField;
            }
            set {
                this.risk_LevelField = value;
                this.RaisePropertyChanged("Risk_Level");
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
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Site_Group {
            get {
                return this.site_GroupField;
            }
            set {
                this.site_GroupField = value;
                this.RaisePropertyChanged("Site_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_Company {
            get {
                return this.customer_CompanyField;
            }
            set {
                this.customer_CompanyField = value;
                this.RaisePropertyChanged("Customer_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_Department {
            get {
                return this.customer_DepartmentField;
            }
            set {
                this.customer_DepartmentField = value;
                this.RaisePropertyChanged("Customer_Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_Email {
            get {
                return this.customer_EmailField;
            }
            set {
                this.customer_EmailField = value;
                this.RaisePropertyChanged("Customer_Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_FirstName {
            get {
                return this.customer_FirstNameField;
            }
            set {
                this.customer_FirstNameField = value;
                this.RaisePropertyChanged("Customer_FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_FullName {
            get {
                return this.customer_FullNameField;
            }
            set {
                this.customer_FullNameField = value;
                this.RaisePropertyChanged("Customer_FullName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_LastName {
            get {
                return this.customer_LastNameField;
            }
            set {
                this.customer_LastNameField = value;
                this.RaisePropertyChanged("Customer_LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_Organization {
            get {
                return this.customer_OrganizationField;
            }
            set {
                this.customer_OrganizationField = value;
                this.RaisePropertyChanged("Customer_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_PersonID {
            get {
                return this.customer_PersonIDField;
            }
            set {
                this.customer_PersonIDField = value;
                this.RaisePropertyChanged("Customer_PersonID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_Company {
            get {
                return this.requestedBy_CompanyField;
            }
            set {
                this.requestedBy_CompanyField = value;
                this.RaisePropertyChanged("RequestedBy_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_Department {
            get {
                return this.requestedBy_DepartmentField;
            }
            set {
                this.requestedBy_DepartmentField = value;
                this.RaisePropertyChanged("RequestedBy_Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_Email {
            get {
                return this.requestedBy_EmailField;
            }
            set {
                this.requestedBy_EmailField = value;
                this.RaisePropertyChanged("RequestedBy_Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_FirstName {
            get {
                return this.requestedBy_FirstNameField;
            }
            set {
                this.requestedBy_FirstNameField = value;
                this.RaisePropertyChanged("RequestedBy_FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_FullName {
            get {
                return this.requestedBy_FullNameField;
            }
            set {
                this.requestedBy_FullNameField = value;
                this.RaisePropertyChanged("RequestedBy_FullName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_LastName {
            get {
                return this.requestedBy_LastNameField;
            }
            set {
                this.requestedBy_LastNameField = value;
                this.RaisePropertyChanged("RequestedBy_LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_Organization {
            get {
                return this.requestedBy_OrganizationField;
            }
            set {
                this.requestedBy_OrganizationField = value;
                this.RaisePropertyChanged("RequestedBy_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_PersonID {
            get {
                return this.requestedBy_PersonIDField;
            }
            set {
                this.requestedBy_PersonIDField = value;
                this.RaisePropertyChanged("RequestedBy_PersonID");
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
        public string Manager_LoginID {
            get {
                return this.manager_LoginIDField;
            }
            set {
                this.manager_LoginIDField = value;
                this.RaisePropertyChanged("Manager_LoginID");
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
        public string Vendor_Group {
            get {
                return this.vendor_GroupField;
            }
            set {
                this.vendor_GroupField = value;
                this.RaisePropertyChanged("Vendor_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Vendor_Name {
            get {
                return this.vendor_NameField;
            }
            set {
                this.vendor_NameField = value;
                this.RaisePropertyChanged("Vendor_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Vendor_Ticket_Number {
            get {
                return this.vendor_Ticket_NumberField;
            }
            set {
                this.vendor_Ticket_NumberField = value;
                this.RaisePropertyChanged("Vendor_Ticket_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Product_Categorization_Tier_1 {
            get {
                return this.product_Categorization_Tier_1Field;
            }
            set {
                this.product_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Product_Categorization_Tier_2 {
            get {
                return this.product_Categorization_Tier_2Field;
            }
            set {
                this.product_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Product_Categorization_Tier_3 {
            get {
                return this.product_Categorization_Tier_3Field;
            }
            set {
                this.product_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Categorization_Tier_1 {
            get {
                return this.resolution_Categorization_Tier_1Field;
            }
            set {
                this.resolution_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Resolution_Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Categorization_Tier_2 {
            get {
                return this.resolution_Categorization_Tier_2Field;
            }
            set {
                this.resolution_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Resolution_Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Categorization_Tier_3 {
            get {
                return this.resolution_Categorization_Tier_3Field;
            }
            set {
                this.resolution_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Resolution_Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Manufacturer {
            get {
                return this.resolution_ManufacturerField;
            }
            set {
                this.resolution_ManufacturerField = value;
                this.RaisePropertyChanged("Resolution_Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Product_Categorization_Tier_1 {
            get {
                return this.resolution_Product_Categorization_Tier_1Field;
            }
            set {
                this.resolution_Product_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Resolution_Product_Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Product_Categorization_Tier_2 {
            get {
                return this.resolution_Product_Categorization_Tier_2Field;
            }
            set {
                this.resolution_Product_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Resolution_Product_Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Product_Categorization_Tier_3 {
            get {
                return this.resolution_Product_Categorization_Tier_3Field;
            }
            set {
                this.resolution_Product_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Resolution_Product_Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Product_Model_Version {
            get {
                return this.resolution_Product_Model_VersionField;
            }
            set {
                this.resolution_Product_Model_VersionField = value;
                this.RaisePropertyChanged("Resolution_Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Product_Name {
            get {
                return this.resolution_Product_NameField;
            }
            set {
                this.resolution_Product_NameField = value;
                this.RaisePropertyChanged("Resolution_Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Escalated {
            get {
                return this.escalatedField;
            }
            set {
                this.escalatedField = value;
                this.RaisePropertyChanged("Escalated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SLM_Priority {
            get {
                return this.sLM_PriorityField;
            }
            set {
                this.sLM_PriorityField = value;
                this.RaisePropertyChanged("SLM_Priority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SLM_Status {
            get {
                return this.sLM_StatusField;
            }
            set {
                this.sLM_StatusField = value;
                this.RaisePropertyChanged("SLM_Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CI {
            get {
                return this.ciField;
            }
            set {
                this.ciField = value;
                this.RaisePropertyChanged("CI");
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
        public string ServiceCI_Class {
            get {
                return this.serviceCI_ClassField;
            }
            set {
                this.serviceCI_ClassField = value;
                this.RaisePropertyChanged("ServiceCI_Class");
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
        public string Reported_Source {
            get {
                return this.reported_SourceField;
            }
            set {
                this.reported_SourceField = value;
                this.RaisePropertyChanged("Reported_Source");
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Scheduled_Start_Date {
            get {
                return this.scheduled_Start_DateField;
            }
            set {
                this.scheduled_Start_DateField = value;
                this.RaisePropertyChanged("Scheduled_Start_Date");
                this.Scheduled_Start_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Scheduled_Start_DateSpecified {
            get {
                return this.scheduled_Start_DateFieldSpecified;
            }
            set {
                this.scheduled_Start_DateFieldSpecified = value;
                this.RaisePropertyChanged("Scheduled_Start_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Actual_End_Date {
            get {
                return this.actual_End_DateField;
            }
            set {
                this.actual_End_DateField = value;
                this.RaisePropertyChanged("Actual_End_Date");
                this.Actual_End_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Actual_End_DateSpecified {
            get {
                return this.actual_End_DateFieldSpecified;
            }
            set {
                this.actual_End_DateFieldSpecified = value;
                this.RaisePropertyChanged("Actual_End_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Actual_Start_Date {
            get {
                return this.actual_Start_DateField;
            }
            set {
                this.actual_Start_DateField = value;
                this.RaisePropertyChanged("Actual_Start_Date");
                this.Actual_Start_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Actual_Start_DateSpecified {
            get {
                return this.actual_Start_DateFieldSpecified;
            }
            set {
                this.actual_Start_DateFieldSpecified = value;
                this.RaisePropertyChanged("Actual_Start_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Scheduled_End_Date {
            get {
                return this.scheduled_End_DateField;
            }
            set {
                this.scheduled_End_DateField = value;
                this.RaisePropertyChanged("Scheduled_End_Date");
                this.Scheduled_End_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Scheduled_End_DateSpecified {
            get {
                return this.scheduled_End_DateFieldSpecified;
            }
            set {
                this.scheduled_End_DateFieldSpecified = value;
                this.RaisePropertyChanged("Scheduled_End_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Completed_Date {
            get {
                return this.completed_DateField;
            }
            set {
                this.completed_DateField = value;
                this.RaisePropertyChanged("Completed_Date");
                this.Completed_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Completed_DateSpecified {
            get {
                return this.completed_DateFieldSpecified;
            }
            set {
                this.completed_DateFieldSpecified = value;
                this.RaisePropertyChanged("Completed_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Reported_Date {
            get {
                return this.reported_DateField;
            }
            set {
                this.reported_DateField = value;
                this.RaisePropertyChanged("Reported_Date");
                this.Reported_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Reported_DateSpecified {
            get {
                return this.reported_DateFieldSpecified;
            }
            set {
                this.reported_DateFieldSpecified = value;
                this.RaisePropertyChanged("Reported_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Responded_Date {
            get {
                return this.responded_DateField;
            }
            set {
                this.responded_DateField = value;
                this.RaisePropertyChanged("Responded_Date");
                this.Responded_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Responded_DateSpecified {
            get {
                return this.responded_DateFieldSpecified;
            }
            set {
                this.responded_DateFieldSpecified = value;
                this.RaisePropertyChanged("Responded_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string FORMNAME {
            get {
                return this.fORMNAMEField;
            }
            set {
                this.fORMNAMEField = value;
                this.RaisePropertyChanged("FORMNAME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Change_Reason {
            get {
                return this.change_ReasonField;
            }
            set {
                this.change_ReasonField = value;
                this.RaisePropertyChanged("Change_Reason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, ElementName="TicketType")]
        [Enumeration(TypeName="TicketTypeType", Namespace="urn:MSO-MSO_Union_OverviewConsole", IsNullable=true)]
        public string _ticketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
                this.RaisePropertyChanged("_ticketType");
                this.TicketTypeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTypeSpecified {
            get {
                return this.ticketTypeFieldSpecified;
            }
            set {
                this.ticketTypeFieldSpecified = value;
                this.RaisePropertyChanged("TicketTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Record_Type {
            get {
                return this.record_TypeField;
            }
            set {
                this.record_TypeField = value;
                this.RaisePropertyChanged("Record_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_LoginID {
            get {
                return this.customer_LoginIDField;
            }
            set {
                this.customer_LoginIDField = value;
                this.RaisePropertyChanged("Customer_LoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_LoginID {
            get {
                return this.requestedBy_LoginIDField;
            }
            set {
                this.requestedBy_LoginIDField = value;
                this.RaisePropertyChanged("RequestedBy_LoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
                this.RaisePropertyChanged("TemplateName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TemplateID {
            get {
                return this.templateIDField;
            }
            set {
                this.templateIDField = value;
                this.RaisePropertyChanged("TemplateID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_01 {
            get {
                return this.detail_01Field;
            }
            set {
                this.detail_01Field = value;
                this.RaisePropertyChanged("Detail_01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_02 {
            get {
                return this.detail_02Field;
            }
            set {
                this.detail_02Field = value;
                this.RaisePropertyChanged("Detail_02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_03 {
            get {
                return this.detail_03Field;
            }
            set {
                this.detail_03Field = value;
                this.RaisePropertyChanged("Detail_03");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_04 {
            get {
                return this.detail_04Field;
            }
            set {
                this.detail_04Field = value;
                this.RaisePropertyChanged("Detail_04");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_05 {
            get {
                return this.detail_05Field;
            }
            set {
                this.detail_05Field = value;
                this.RaisePropertyChanged("Detail_05");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Detail_06 {
            get {
                return this.detail_06Field;
            }
            set {
                this.detail_06Field = value;
                this.RaisePropertyChanged("Detail_06");
                this.Detail_06Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Detail_06Specified {
            get {
                return this.detail_06FieldSpecified;
            }
            set {
                this.detail_06FieldSpecified = value;
                this.RaisePropertyChanged("Detail_06Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Detail_07 {
            get {
                return this.detail_07Field;
            }
            set {
                this.detail_07Field = value;
                this.RaisePropertyChanged("Detail_07");
                this.Detail_07Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Detail_07Specified {
            get {
                return this.detail_07FieldSpecified;
            }
            set {
                this.detail_07FieldSpecified = value;
                this.RaisePropertyChanged("Detail_07Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Detail_08 {
            get {
                return this.detail_08Field;
            }
            set {
                this.detail_08Field = value;
                this.RaisePropertyChanged("Detail_08");
                this.Detail_08Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Detail_08Specified {
            get {
                return this.detail_08FieldSpecified;
            }
            set {
                this.detail_08FieldSpecified = value;
                this.RaisePropertyChanged("Detail_08Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Detail_09 {
            get {
                return this.detail_09Field;
            }
            set {
                this.detail_09Field = value;
                this.RaisePropertyChanged("Detail_09");
                this.Detail_09Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Detail_09Specified {
            get {
                return this.detail_09FieldSpecified;
            }
            set {
                this.detail_09FieldSpecified = value;
                this.RaisePropertyChanged("Detail_09Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_10 {
            get {
                return this.detail_10Field;
            }
            set {
                this.detail_10Field = value;
                this.RaisePropertyChanged("Detail_10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_11 {
            get {
                return this.detail_11Field;
            }
            set {
                this.detail_11Field = value;
                this.RaisePropertyChanged("Detail_11");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_12 {
            get {
                return this.detail_12Field;
            }
            set {
                this.detail_12Field = value;
                this.RaisePropertyChanged("Detail_12");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_13 {
            get {
                return this.detail_13Field;
            }
            set {
                this.detail_13Field = value;
                this.RaisePropertyChanged("Detail_13");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_14 {
            get {
                return this.detail_14Field;
            }
            set {
                this.detail_14Field = value;
                this.RaisePropertyChanged("Detail_14");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_15 {
            get {
                return this.detail_15Field;
            }
            set {
                this.detail_15Field = value;
                this.RaisePropertyChanged("Detail_15");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_16 {
            get {
                return this.detail_16Field;
            }
            set {
                this.detail_16Field = value;
                this.RaisePropertyChanged("Detail_16");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_17 {
            get {
                return this.detail_17Field;
            }
            set {
                this.detail_17Field = value;
                this.RaisePropertyChanged("Detail_17");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_18 {
            get {
                return this.detail_18Field;
            }
            set {
                this.detail_18Field = value;
                this.RaisePropertyChanged("Detail_18");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_19 {
            get {
                return this.detail_19Field;
            }
            set {
                this.detail_19Field = value;
                this.RaisePropertyChanged("Detail_19");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_20 {
            get {
                return this.detail_20Field;
            }
            set {
                this.detail_20Field = value;
                this.RaisePropertyChanged("Detail_20");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_21 {
            get {
                return this.detail_21Field;
            }
            set {
                this.detail_21Field = value;
                this.RaisePropertyChanged("Detail_21");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_22 {
            get {
                return this.detail_22Field;
            }
            set {
                this.detail_22Field = value;
                this.RaisePropertyChanged("Detail_22");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_23 {
            get {
                return this.detail_23Field;
            }
            set {
                this.detail_23Field = value;
                this.RaisePropertyChanged("Detail_23");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Detail_24 {
            get {
                return this.detail_24Field;
            }
            set {
                this.detail_24Field = value;
                this.RaisePropertyChanged("Detail_24");
                this.Detail_24Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Detail_24Specified {
            get {
                return this.detail_24FieldSpecified;
            }
            set {
                this.detail_24FieldSpecified = value;
                this.RaisePropertyChanged("Detail_24Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Detail_25 {
            get {
                return this.detail_25Field;
            }
            set {
                this.detail_25Field = value;
                this.RaisePropertyChanged("Detail_25");
                this.Detail_25Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Detail_25Specified {
            get {
                return this.detail_25FieldSpecified;
            }
            set {
                this.detail_25FieldSpecified = value;
                this.RaisePropertyChanged("Detail_25Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Detail_26 {
            get {
                return this.detail_26Field;
            }
            set {
                this.detail_26Field = value;
                this.RaisePropertyChanged("Detail_26");
                this.Detail_26Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Detail_26Specified {
            get {
                return this.detail_26FieldSpecified;
            }
            set {
                this.detail_26FieldSpecified = value;
                this.RaisePropertyChanged("Detail_26Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Detail_27 {
            get {
                return this.detail_27Field;
            }
            set {
                this.detail_27Field = value;
                this.RaisePropertyChanged("Detail_27");
                this.Detail_27Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Detail_27Specified {
            get {
                return this.detail_27FieldSpecified;
            }
            set {
                this.detail_27FieldSpecified = value;
                this.RaisePropertyChanged("Detail_27Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_28 {
            get {
                return this.detail_28Field;
            }
            set {
                this.detail_28Field = value;
                this.RaisePropertyChanged("Detail_28");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_29 {
            get {
                return this.detail_29Field;
            }
            set {
                this.detail_29Field = value;
                this.RaisePropertyChanged("Detail_29");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Detail_30 {
            get {
                return this.detail_30Field;
            }
            set {
                this.detail_30Field = value;
                this.RaisePropertyChanged("Detail_30");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected override void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public OverviewItem() {
            this.PropertyChanged += OnPropertyChanged;
        }

        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnPropertyChanged(sender, e);

            if (e.PropertyName == "xxx")  {
                this.RaisePropertyChanged("xxx");
            }
        }

        [XmlIgnore]
        public string TicketType {
            get {
                return _ticketType ?? Record_Type;
            }
            set {

                if (String.Equals(_ticketType, value)) {
                    return;
                }

                _ticketType = value;

                RaisePropertyChanged("TicketType");
            }
        }

        private ITalreNiaItem _InnerType;
        public ITalreNiaItem InnerType {
            get {
                if (_InnerType == null)
                {
                    switch (TicketType)
                    {
                        case "Incident":
                            _InnerType = new SOAP.Remedy.HPD.Incident();
                            break;
                        case "Work Order":
                            _InnerType = new SOAP.Remedy.WOI.WorkOrder();
                            break;
                        case "Change":
                            _InnerType = new SOAP.Remedy.CHG.Change();
                            break;
                        case "Problem Investigation":
                            _InnerType = new SOAP.Remedy.PBM.Problem();
                            break;
                        case "Known Error":
                            _InnerType = new SOAP.Remedy.PBM.KnownError();
                            break;
                        case "Task":
                            _InnerType = new SOAP.Remedy.TMS.Task();
                            break;
                        case "Request":
                            _InnerType = new SOAP.Remedy.SRM.Request();
                            break;
                        default:
                            _InnerType = null;
                            break;

                    }
                }
                return _InnerType;
            }
        }
        public override bool CanAddWorkInfo => InnerType != null && InnerType.CanAddWorkInfo;

        public override int MaxAttachmentNumber => InnerType?.MaxAttachmentNumber ?? 0;

        public string GetDefaultWorkInfoSource => InnerType?.GetDefaultWorkInfoSource;

        public void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, DateTime? workInfoDate, string[] fileNames, object[] filesData) {
            switch (TicketType)
            {
                case "Incident":
                    SOAP.Remedy.HPD.Incident.AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
                    break;
                case "Work Order":
                    SOAP.Remedy.WOI.WorkOrder.AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
                    break;
                case "Change":
                    SOAP.Remedy.CHG.Change.AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
                    break;
                case "Problem Investigation":
                    SOAP.Remedy.PBM.Problem.AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
                    break;
                case "Known Error":
                    SOAP.Remedy.PBM.KnownError.AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
                    break;
                case "Task":
                    SOAP.Remedy.TMS.Task.AddWorkInfo(server, credentialProxy, ID, InstanceId, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
                    break;
                case "Request":
                    SOAP.Remedy.SRM.Request.AddWorkInfo(server, credentialProxy, ID, InstanceId, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
                    break;
            }
        }

        private ITalreNiaWorkInfo[] _WorkInfos;

        [XmlIgnore]
        public override ITalreNiaWorkInfo[] WorkInfos {
            get {
                return _WorkInfos;
            }
            set {

                if (_WorkInfos == value)
                {
                    return;
                }

                _WorkInfos = value;
                RaisePropertyChanged("WorkInfos");
            }
        }

        public string Notes => null;

        public bool NeedsAttention => !string.IsNullOrWhiteSpace(NeedsAttentionMsg);

        public string NeedsAttentionMsg => string.IsNullOrWhiteSpace(Assignee) ? "This " + TicketType + " is not assigned and needs you ownership." : null;

        public bool IsActive => false;

        public bool IsDuplicate => 
            Status_Reason == "Duplicate" ||
            Status_Reason == "Duplicate Investigation" ||
            Status_Reason == "Pending Original Incident" ||
            Status_Reason == "Pending Causal Incident Resolution" ||
            Status_Reason == "Pending Original Problem";
    }
}

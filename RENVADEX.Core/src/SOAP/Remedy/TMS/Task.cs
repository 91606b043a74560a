#pragma warning disable 1591

using System;
using RENVADEX.Shared.Extensions;

namespace RENVADEX.Core.SOAP.Remedy.TMS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute()]
    [TagsIgnore("Extended", "WorkInfos", "PhaseData", "Relationships")]
    public class Task : BaseCoreItem<TaskWorkInfo>, System.ComponentModel.INotifyPropertyChanged, ITalreNiaItem, ILastModified, IID, ILastModifiedDate, ICustomer, IRequestedBy, ITalreNiaSchedulable {
        
        private string idField;
        
        private string instanceIdField;
        
        private string statusField;
        
        private string status_ReasonField;
        
        private bool status_ReasonFieldSpecified;
        
        private string parentInstanceIdField;
        
        private string parentIDField;
        
        private string taskTypeField;
        
        private string taskNameField;
        
        private string descriptionField;
        
        private string notesField;
        
        private string priorityField;
        
        private string requestLevelField;
        
        private string assignee_SupportCompanyField;
        
        private string assignee_SupportOrganizationField;
        
        private string assignee_SupportGroupField;
        
        private string assigneeField;
        
        private System.Nullable<System.DateTime> scheduled_Start_DateField;
        
        private System.Nullable<System.DateTime> scheduled_End_DateField;
        
        private bool scheduled_End_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> actual_Start_DateField;
        
        private System.Nullable<System.DateTime> actual_End_DateField;
        
        private System.Nullable<System.DateTime> effortTrackingStartTimeField;
        
        private System.Nullable<System.DateTime> effortTrackingEndTimeField;
        
        private System.Nullable<int> budgetEstimatedTotalTimeField;
        
        private System.Nullable<int> actualEstimatedTotalTimeField;
        
        private string autoCostCalculationUnitTypeField;
        
        private System.Nullable<System.DateTime> activateTimeField;
        
        private System.Nullable<System.DateTime> assignTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        private string locationCompanyField;
        
        private string regionField;
        
        private string siteGroupField;
        
        private string siteField;
        
        private string requestedBy_CompanyField;
        
        private string requestedBy_FirstNameField;
        
        private string requestedBy_MiddleNameField;
        
        private string requestedBy_LastNameField;
        
        private string requestedBy_PhoneNumberField;
        
        private string requestedBy_OrganizationField;
        
        private string requestedBy_DepartmentField;
        
        private string requestedBy_SupportOrganizationField;
        
        private string requestedBy_SupportGroupField;
        
        private string companyField;
        
        private string customer_FirstNameField;
        
        private string customer_MiddleNameField;
        
        private string customer_LastNameField;
        
        private string customer_PhoneNumberField;
        
        private string customer_OrganizationField;
        
        private string customer_DepartmentField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_NameField;
        
        private string product_Model_VersionField;
        
        private string manufacturerField;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string character01Field;
        
        private string character02Field;
        
        private string character03Field;
        
        private string character04Field;
        
        private string character05Field;
        
        private string character06Field;
        
        private System.Nullable<int> integer01Field;
        
        private System.Nullable<int> integer02Field;
        
        private System.Nullable<int> integer03Field;
        
        private System.Nullable<double> real01Field;
        
        private System.Nullable<double> real02Field;
        
        private System.Nullable<double> real03Field;
        
        private System.Nullable<decimal> decimal01Field;
        
        private System.Nullable<decimal> decimal02Field;
        
        private System.Nullable<System.DateTime> date01Field;
        
        private System.Nullable<System.DateTime> dateTime01Field;
        
        private System.Nullable<System.DateTime> dateTime02Field;
        
        private System.Nullable<System.DateTime> time01Field;
        
        private string yesNo01Field;
        
        private string yesNo02Field;
        
        private string on01Field;
        
        private string on02Field;
        
        private string automaticCommandField;
        
        private string electronicField1Field;
        
        private string electronicField2Field;
        
        private string electronicField3Field;
        
        private string electronicTextField;
        
        private System.Nullable<decimal> electronicDecimalField;
        
        private System.Nullable<int> timeOutValueField;
        
        private string timeOutUnitField;
        
        private System.Nullable<System.DateTime> expectedTimeOutField;
        
        private System.Nullable<System.DateTime> target_DateField;
        
        private bool target_DateFieldSpecified;
        
        private string last_Modified_ByField;
        
        private string submitterField;
        
        private System.Nullable<System.DateTime> submit_DateField;
        
        private bool submit_DateFieldSpecified;
        
        private string assignee_PersonIDField;
        
        private string requestedBy_PersonIDField;
        
        private string customer_PersonIDField;
        
        private System.Nullable<System.DateTime> last_Modified_DateField;
        
        private bool last_Modified_DateFieldSpecified;
        
        private string assignee_GroupIDField;
        
        private string assignee_LoginIDField;
        
        private TaskObjectQueryPhaseData phaseDataField;
        
        private TaskWorkInfo[] workInfosField;
        
        private RelationshipQueryType[] relationshipsField;
        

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
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=false)]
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
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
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
        public override string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="TaskTypeType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string TaskType {
            get {
                return this.taskTypeField;
            }
            set {
                this.taskTypeField = value;
                this.RaisePropertyChanged("TaskType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TaskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
                this.RaisePropertyChanged("TaskName");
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
        [Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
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
        [Enumeration(TypeName="RequestLevelType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string RequestLevel {
            get {
                return this.requestLevelField;
            }
            set {
                this.requestLevelField = value;
                this.RaisePropertyChanged("RequestLevel");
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
        public override string Assignee {
            get {
                return this.assigneeField;
            }
            set {
                this.assigneeField = value;
                this.RaisePropertyChanged("Assignee");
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
        public System.Nullable<System.DateTime> Actual_Start_Date {
            get {
                return this.actual_Start_DateField;
            }
            set {
                this.actual_Start_DateField = value;
                this.RaisePropertyChanged("Actual_Start_Date");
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
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EffortTrackingStartTime {
            get {
                return this.effortTrackingStartTimeField;
            }
            set {
                this.effortTrackingStartTimeField = value;
                this.RaisePropertyChanged("EffortTrackingStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EffortTrackingEndTime {
            get {
                return this.effortTrackingEndTimeField;
            }
            set {
                this.effortTrackingEndTimeField = value;
                this.RaisePropertyChanged("EffortTrackingEndTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BudgetEstimatedTotalTime {
            get {
                return this.budgetEstimatedTotalTimeField;
            }
            set {
                this.budgetEstimatedTotalTimeField = value;
                this.RaisePropertyChanged("BudgetEstimatedTotalTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ActualEstimatedTotalTime {
            get {
                return this.actualEstimatedTotalTimeField;
            }
            set {
                this.actualEstimatedTotalTimeField = value;
                this.RaisePropertyChanged("ActualEstimatedTotalTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="AutoCostCalculationUnitTypeType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string AutoCostCalculationUnitType {
            get {
                return this.autoCostCalculationUnitTypeField;
            }
            set {
                this.autoCostCalculationUnitTypeField = value;
                this.RaisePropertyChanged("AutoCostCalculationUnitType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ActivateTime {
            get {
                return this.activateTimeField;
            }
            set {
                this.activateTimeField = value;
                this.RaisePropertyChanged("ActivateTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AssignTime {
            get {
                return this.assignTimeField;
            }
            set {
                this.assignTimeField = value;
                this.RaisePropertyChanged("AssignTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
                this.RaisePropertyChanged("EndTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LocationCompany {
            get {
                return this.locationCompanyField;
            }
            set {
                this.locationCompanyField = value;
                this.RaisePropertyChanged("LocationCompany");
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
        public string SiteGroup {
            get {
                return this.siteGroupField;
            }
            set {
                this.siteGroupField = value;
                this.RaisePropertyChanged("SiteGroup");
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
        public string RequestedBy_MiddleName {
            get {
                return this.requestedBy_MiddleNameField;
            }
            set {
                this.requestedBy_MiddleNameField = value;
                this.RaisePropertyChanged("RequestedBy_MiddleName");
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
        public string RequestedBy_PhoneNumber {
            get {
                return this.requestedBy_PhoneNumberField;
            }
            set {
                this.requestedBy_PhoneNumberField = value;
                this.RaisePropertyChanged("RequestedBy_PhoneNumber");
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
        public string RequestedBy_SupportOrganization {
            get {
                return this.requestedBy_SupportOrganizationField;
            }
            set {
                this.requestedBy_SupportOrganizationField = value;
                this.RaisePropertyChanged("RequestedBy_SupportOrganization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_SupportGroup {
            get {
                return this.requestedBy_SupportGroupField;
            }
            set {
                this.requestedBy_SupportGroupField = value;
                this.RaisePropertyChanged("RequestedBy_SupportGroup");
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
        public string Customer_MiddleName {
            get {
                return this.customer_MiddleNameField;
            }
            set {
                this.customer_MiddleNameField = value;
                this.RaisePropertyChanged("Customer_MiddleName");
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
        public string Customer_PhoneNumber {
            get {
                return this.customer_PhoneNumberField;
            }
            set {
                this.customer_PhoneNumberField = value;
                this.RaisePropertyChanged("Customer_PhoneNumber");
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
        public string Character01 {
            get {
                return this.character01Field;
            }
            set {
                this.character01Field = value;
                this.RaisePropertyChanged("Character01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Character02 {
            get {
                return this.character02Field;
            }
            set {
                this.character02Field = value;
                this.RaisePropertyChanged("Character02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Character03 {
            get {
                return this.character03Field;
            }
            set {
                this.character03Field = value;
                this.RaisePropertyChanged("Character03");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Character04 {
            get {
                return this.character04Field;
            }
            set {
                this.character04Field = value;
                this.RaisePropertyChanged("Character04");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Character05 {
            get {
                return this.character05Field;
            }
            set {
                this.character05Field = value;
                this.RaisePropertyChanged("Character05");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Character06 {
            get {
                return this.character06Field;
            }
            set {
                this.character06Field = value;
                this.RaisePropertyChanged("Character06");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Integer01 {
            get {
                return this.integer01Field;
            }
            set {
                this.integer01Field = value;
                this.RaisePropertyChanged("Integer01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Integer02 {
            get {
                return this.integer02Field;
            }
            set {
                this.integer02Field = value;
                this.RaisePropertyChanged("Integer02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Integer03 {
            get {
                return this.integer03Field;
            }
            set {
                this.integer03Field = value;
                this.RaisePropertyChanged("Integer03");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Real01 {
            get {
                return this.real01Field;
            }
            set {
                this.real01Field = value;
                this.RaisePropertyChanged("Real01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Real02 {
            get {
                return this.real02Field;
            }
            set {
                this.real02Field = value;
                this.RaisePropertyChanged("Real02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Real03 {
            get {
                return this.real03Field;
            }
            set {
                this.real03Field = value;
                this.RaisePropertyChanged("Real03");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Decimal01 {
            get {
                return this.decimal01Field;
            }
            set {
                this.decimal01Field = value;
                this.RaisePropertyChanged("Decimal01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Decimal02 {
            get {
                return this.decimal02Field;
            }
            set {
                this.decimal02Field = value;
                this.RaisePropertyChanged("Decimal02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> Date01 {
            get {
                return this.date01Field;
            }
            set {
                this.date01Field = value;
                this.RaisePropertyChanged("Date01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateTime01 {
            get {
                return this.dateTime01Field;
            }
            set {
                this.dateTime01Field = value;
                this.RaisePropertyChanged("DateTime01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateTime02 {
            get {
                return this.dateTime02Field;
            }
            set {
                this.dateTime02Field = value;
                this.RaisePropertyChanged("DateTime02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", IsNullable=true)]
        public System.Nullable<System.DateTime> Time01 {
            get {
                return this.time01Field;
            }
            set {
                this.time01Field = value;
                this.RaisePropertyChanged("Time01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="YesNo01Type", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string YesNo01 {
            get {
                return this.yesNo01Field;
            }
            set {
                this.yesNo01Field = value;
                this.RaisePropertyChanged("YesNo01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="YesNo01Type", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string YesNo02 {
            get {
                return this.yesNo02Field;
            }
            set {
                this.yesNo02Field = value;
                this.RaisePropertyChanged("YesNo02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="On01Type", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string On01 {
            get {
                return this.on01Field;
            }
            set {
                this.on01Field = value;
                this.RaisePropertyChanged("On01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="On01Type", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string On02 {
            get {
                return this.on02Field;
            }
            set {
                this.on02Field = value;
                this.RaisePropertyChanged("On02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="AutomaticCommandType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string AutomaticCommand {
            get {
                return this.automaticCommandField;
            }
            set {
                this.automaticCommandField = value;
                this.RaisePropertyChanged("AutomaticCommand");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ElectronicField1 {
            get {
                return this.electronicField1Field;
            }
            set {
                this.electronicField1Field = value;
                this.RaisePropertyChanged("ElectronicField1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ElectronicField2 {
            get {
                return this.electronicField2Field;
            }
            set {
                this.electronicField2Field = value;
                this.RaisePropertyChanged("ElectronicField2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ElectronicField3 {
            get {
                return this.electronicField3Field;
            }
            set {
                this.electronicField3Field = value;
                this.RaisePropertyChanged("ElectronicField3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ElectronicText {
            get {
                return this.electronicTextField;
            }
            set {
                this.electronicTextField = value;
                this.RaisePropertyChanged("ElectronicText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ElectronicDecimal {
            get {
                return this.electronicDecimalField;
            }
            set {
                this.electronicDecimalField = value;
                this.RaisePropertyChanged("ElectronicDecimal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TimeOutValue {
            get {
                return this.timeOutValueField;
            }
            set {
                this.timeOutValueField = value;
                this.RaisePropertyChanged("TimeOutValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="TimeOutUnitType", Namespace="urn:RENVADEX4Office-TMS_TaskInterface", IsNullable=true)]
        public string TimeOutUnit {
            get {
                return this.timeOutUnitField;
            }
            set {
                this.timeOutUnitField = value;
                this.RaisePropertyChanged("TimeOutUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpectedTimeOut {
            get {
                return this.expectedTimeOutField;
            }
            set {
                this.expectedTimeOutField = value;
                this.RaisePropertyChanged("ExpectedTimeOut");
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
        public string Assignee_PersonID {
            get {
                return this.assignee_PersonIDField;
            }
            set {
                this.assignee_PersonIDField = value;
                this.RaisePropertyChanged("Assignee_PersonID");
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
        public string Customer_PersonID {
            get {
                return this.customer_PersonIDField;
            }
            set {
                this.customer_PersonIDField = value;
                this.RaisePropertyChanged("Customer_PersonID");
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
        public TaskObjectQueryPhaseData PhaseData {
            get {
                return this.phaseDataField;
            }
            set {
                this.phaseDataField = value;
                this.RaisePropertyChanged("PhaseData");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfo", IsNullable=false)]
        public override TaskWorkInfo[] WorkInfos {
            get {
                return this.workInfosField;
            }
            set {
                this.workInfosField = value;
                this.RaisePropertyChanged("WorkInfos");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Relationship", IsNullable=false)]
        public RelationshipQueryType[] Relationships {
            get {
                return this.relationshipsField;
            }
            set {
                this.relationshipsField = value;
                this.RaisePropertyChanged("Relationships");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected override void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public Task()
        {
            PropertyChanged += OnPropertyChanged;
        }

        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);
            if (e.PropertyName == nameof(System.Threading.Tasks.TaskStatus))
            {
                RaisePropertyChanged(nameof(Status));
            }
        }

        string _customer_email;
        [System.Xml.Serialization.XmlIgnore]
        public string Customer_Email
        {
            get => _customer_email ?? String.Empty; set
            {
                if (_customer_email == value)
                    return;

                _customer_email = value;
                RaisePropertyChanged(nameof(Customer_Email));
            }
        }

        string _requestedBy_email;
        [System.Xml.Serialization.XmlIgnore]
        public string RequestedBy_Email
        {
            get => _requestedBy_email ?? String.Empty; set
            {
                if (_requestedBy_email == value)
                    return;

                _requestedBy_email = value;
                RaisePropertyChanged(nameof(RequestedBy_Email));
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string Urgency => Priority;
        [System.Xml.Serialization.XmlIgnore]
        public string Impact => Priority;

        [System.Xml.Serialization.XmlIgnore]
        public string TicketType => "Task";

        [System.Xml.Serialization.XmlIgnore]
        public override string ServiceCI { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string ServiceCI_ReconID { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string CI => null;
        [System.Xml.Serialization.XmlIgnore]
        public string CI_ReconID => null;
        [System.Xml.Serialization.XmlIgnore]
        public string CI_FormName => null;

        [System.Xml.Serialization.XmlIgnore]
        public string Manager_SupportCompany => null;
        [System.Xml.Serialization.XmlIgnore]
        public string Manager_SupportOrganization => null;
        [System.Xml.Serialization.XmlIgnore]
        public string Manager_SupportGroup => null;
        [System.Xml.Serialization.XmlIgnore]
        public string Manager_GroupID => null;
        [System.Xml.Serialization.XmlIgnore]
        public string Manager => null;
        [System.Xml.Serialization.XmlIgnore]
        public string Manager_LoginID => null;

        [System.Xml.Serialization.XmlIgnore]
        public bool IsActive => Status != "Bypassed" && Status != "Closed" && Status != "Waiting";

        [System.Xml.Serialization.XmlIgnore]
        public bool IsDuplicate => false;

        [System.Xml.Serialization.XmlIgnore]
        public bool NeedsAttention => false;
        [System.Xml.Serialization.XmlIgnore]
        public string NeedsAttentionMsg => String.IsNullOrWhiteSpace(Assignee) ? "This Task is not assigned and needs you ownership." : null;

        [System.Xml.Serialization.XmlIgnore]
        public string GetDefaultWorkInfoSource => "Email";

        public void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string submitter, string summary, string notes,
            string Source, string workInfoType, bool isPublic, DateTime? workInfoDate, string[] fileNames, object[] filesData)
        {
            AddWorkInfo(server, credentialProxy, ID, InstanceId, submitter, summary, notes, Source, workInfoType, isPublic, 
                workInfoDate, fileNames, filesData);
        }
        public static void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy,
            string id, string instanceID, string submitter, string summary, string notes, string source, string workInfoType, bool isPublic, DateTime? workInfoDate, 
            string[] fileNames, object[] filesData)
        {
            RENVADEXServerSOAPExtension.CreateTaskWorkLog(server, credentialProxy, new WorkInfoUpdateType1Proxy(UpdateRequest => {
                UpdateRequest.TaskOrTaskGroupID = id;
                UpdateRequest.TaskOrTaskGroupInstanceId = instanceID;
                UpdateRequest.Status = "Enabled";
                UpdateRequest.WorkInfoCommSource = source;
                UpdateRequest.WorkInfoType = workInfoType;
                if (workInfoDate.HasValue)
                    UpdateRequest.WorkInfoDate = workInfoDate.Value;
                if (isPublic)
                {
                    UpdateRequest.WorkInfoSecureLog = "Yes"; // public
                    UpdateRequest.ViewAccess = "Public";
                }
                else
                {
                    UpdateRequest.WorkInfoSecureLog = "No"; // internal
                    UpdateRequest.ViewAccess = "Internal";
                }
                UpdateRequest.WorkInfoSummary = summary.MaxBytes(server.Encoding, 100);
                UpdateRequest.WorkInfoNotes = notes;
                UpdateRequest.WorkInfoSubmitter = submitter;
                TalreNiaHelper.SetAttachments(UpdateRequest, fileNames, filesData);
            }));
        }
    }
}

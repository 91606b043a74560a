namespace RENVADEX.Core.SOAP.Remedy.CHG {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-CHG_ChangeInterface")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SetInputMap : OrderedCustomFieldBase, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> actual_End_DateField;
        
        private bool actual_End_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> actual_Start_DateField;
        
        private bool actual_Start_DateFieldSpecified;

        private string approval_Phase_NameField;

        private string chg_Assignee_Support_CompanyField;
        
        private string chg_Assignee_Support_GroupField;
        
        private string chg_Assignee_Support_OrganizationField;
        
        private string business_JustificationField;
        
        private bool business_JustificationFieldSpecified;
        
        private string change_ManagerField;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string change_Request_StatusField;
        
        private string change_TypeField;
        
        private string chg_Location_AddressField;
        
        private string change_ImplementerField;
        
        private string chg_Implementer_Support_CompanyField;
        
        private string chg_Implementer_Support_GroupField;
        
        private string chg_Implementer_Support_OrganizationField;
        
        private string companyField;
        
        private string chg_Manager_Support_CompanyField;
        
        private string departmentField;
        
        private string summaryField;
        
        private string notesField;
        
        private System.Nullable<System.DateTime> earliest_Start_DateField;
        
        private bool earliest_Start_DateFieldSpecified;
        
        private string environmentField;
        
        private bool environmentFieldSpecified;
        
        private string first_NameField;
        
        private string impactField;
        
        private System.Nullable<System.DateTime> in_ProductionField;
        
        private bool in_ProductionFieldSpecified;
        
        private string last_NameField;
        
        private int lead_TimeField;
        
        private bool lead_TimeFieldSpecified;
        
        private string location_CompanyField;
        
        private string manufacturerField;
        
        private string organizationField;
        
        private int performance_RatingField;
        
        private bool performance_RatingFieldSpecified;
        
        private string phone_NumberField;
        
        private string priorityField;
        
        private string product_Cat_Tier_1Field;
        
        private string product_Cat_Tier_2Field;
        
        private string product_Cat_Tier_3Field;
        
        private string product_Model_VersionField;
        
        private string product_NameField;
        
        private string reason_For_ChangeField;
        
        private bool reason_For_ChangeFieldSpecified;
        
        private string regionField;
        
        private System.Nullable<System.DateTime> requested_End_DateField;
        
        private bool requested_End_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> requested_Start_DateField;
        
        private bool requested_Start_DateFieldSpecified;
        
        private string risk_LevelField;
        
        private bool risk_LevelFieldSpecified;
        
        private System.Nullable<System.DateTime> scheduled_End_DateField;
        
        private bool scheduled_End_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> scheduled_Start_DateField;
        
        private bool scheduled_Start_DateFieldSpecified;
        
        private string siteField;
        
        private string site_GroupField;
        
        private string status_ReasonField;
        
        private bool status_ReasonFieldSpecified;
        
        private string chg_Manager_Support_GroupField;
        
        private string req_By_Support_GroupField;
        
        private string chg_Manager_Support_OrganizationField;
        
        private string req_By_Support_OrganizationField;
        
        private string timing_ReasonField;
        
        private bool timing_ReasonFieldSpecified;
        
        private string urgencyField;
        
        private string actionField;
        
        private string infrastructure_Change_IDField;
        
        private string work_Info_SummaryField;
        
        private string work_Info_NotesField;
        
        private string work_Info_TypeField;
        
        private bool work_Info_TypeFieldSpecified;
        
        private System.DateTime work_Info_DateField;
        
        private bool work_Info_DateFieldSpecified;
        
        private string work_Info_SourceField;
        
        private bool work_Info_SourceFieldSpecified;
        
        private string work_Info_LockedField;
        
        private string work_Info_View_AccessField;
        
        private System.Nullable<System.DateTime> change_Target_DateField;
        
        private bool change_Target_DateFieldSpecified;
        
        private string classField;
        
        private string change_CoordinatorField;
        
        private string vendor_CompanyField;
        
        private string vendor_OrganizationField;
        
        private string vendor_GroupField;
        
        private string vendor_Ticket_NumberField;
        
        private string aSLOGIDField;
        
        private string aSGRPIDField;
        
        private string support_Group_IDField;
        
        private string cAB_Manager_LoginField;
        
        private string serviceCIField;
        
        private string serviceCI_ReconIDField;
        
        private string vendor_Group_IDField;
        
        private string risk_Level_SpecifiedByUserField;
        
        private bool risk_Level_SpecifiedByUserFieldSpecified;
        
        private string requestor_IDField;
        
        private string future_DataSetIDField;
        
        private string enable_Assignment_EngineField;
        
        private bool enable_Assignment_EngineFieldSpecified;
        
        private string site_IDField;
        
        private string z1D_RiskQuestionsAnsweredField;
        
        private bool z1D_RiskQuestionsAnsweredFieldSpecified;
        
        public SetInputMap() {
            this.Action = "MODIFY";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Approval_Phase_Name {
            get {
                return this.approval_Phase_NameField;
            }
            set {
                this.approval_Phase_NameField = value;
                this.RaisePropertyChanged("Approval_Phase_Name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Chg_Assignee_Support_Company {
            get {
                return this.chg_Assignee_Support_CompanyField;
            }
            set {
                this.chg_Assignee_Support_CompanyField = value;
                this.RaisePropertyChanged("Chg_Assignee_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Chg_Assignee_Support_Group {
            get {
                return this.chg_Assignee_Support_GroupField;
            }
            set {
                this.chg_Assignee_Support_GroupField = value;
                this.RaisePropertyChanged("Chg_Assignee_Support_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Chg_Assignee_Support_Organization {
            get {
                return this.chg_Assignee_Support_OrganizationField;
            }
            set {
                this.chg_Assignee_Support_OrganizationField = value;
                this.RaisePropertyChanged("Chg_Assignee_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        [Enumeration(TypeName="Business_JustificationType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string Business_Justification {
            get {
                return this.business_JustificationField;
            }
            set {
                this.business_JustificationField = value;
                this.RaisePropertyChanged("Business_Justification");
                this.Business_JustificationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Business_JustificationSpecified {
            get {
                return this.business_JustificationFieldSpecified;
            }
            set {
                this.business_JustificationFieldSpecified = value;
                this.RaisePropertyChanged("Business_JustificationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Change_Manager {
            get {
                return this.change_ManagerField;
            }
            set {
                this.change_ManagerField = value;
                this.RaisePropertyChanged("Change_Manager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Change_Request_Status {
            get {
                return this.change_Request_StatusField;
            }
            set {
                this.change_Request_StatusField = value;
                this.RaisePropertyChanged("Change_Request_Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        [Enumeration(TypeName="Change_TypeType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Change_Type {
            get {
                return this.change_TypeField;
            }
            set {
                this.change_TypeField = value;
                this.RaisePropertyChanged("Change_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Chg_Location_Address {
            get {
                return this.chg_Location_AddressField;
            }
            set {
                this.chg_Location_AddressField = value;
                this.RaisePropertyChanged("Chg_Location_Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Change_Implementer {
            get {
                return this.change_ImplementerField;
            }
            set {
                this.change_ImplementerField = value;
                this.RaisePropertyChanged("Change_Implementer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Chg_Implementer_Support_Company {
            get {
                return this.chg_Implementer_Support_CompanyField;
            }
            set {
                this.chg_Implementer_Support_CompanyField = value;
                this.RaisePropertyChanged("Chg_Implementer_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Chg_Implementer_Support_Group {
            get {
                return this.chg_Implementer_Support_GroupField;
            }
            set {
                this.chg_Implementer_Support_GroupField = value;
                this.RaisePropertyChanged("Chg_Implementer_Support_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Chg_Implementer_Support_Organization {
            get {
                return this.chg_Implementer_Support_OrganizationField;
            }
            set {
                this.chg_Implementer_Support_OrganizationField = value;
                this.RaisePropertyChanged("Chg_Implementer_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Chg_Manager_Support_Company {
            get {
                return this.chg_Manager_Support_CompanyField;
            }
            set {
                this.chg_Manager_Support_CompanyField = value;
                this.RaisePropertyChanged("Chg_Manager_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<System.DateTime> Earliest_Start_Date {
            get {
                return this.earliest_Start_DateField;
            }
            set {
                this.earliest_Start_DateField = value;
                this.RaisePropertyChanged("Earliest_Start_Date");
                this.Earliest_Start_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Earliest_Start_DateSpecified {
            get {
                return this.earliest_Start_DateFieldSpecified;
            }
            set {
                this.earliest_Start_DateFieldSpecified = value;
                this.RaisePropertyChanged("Earliest_Start_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        [Enumeration(TypeName="EnvironmentType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
                this.RaisePropertyChanged("Environment");
                this.EnvironmentSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnvironmentSpecified {
            get {
                return this.environmentFieldSpecified;
            }
            set {
                this.environmentFieldSpecified = value;
                this.RaisePropertyChanged("EnvironmentSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string First_Name {
            get {
                return this.first_NameField;
            }
            set {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        [Enumeration(TypeName="ImpactType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("Impact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<System.DateTime> In_Production {
            get {
                return this.in_ProductionField;
            }
            set {
                this.in_ProductionField = value;
                this.RaisePropertyChanged("In_Production");
                this.In_ProductionSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool In_ProductionSpecified {
            get {
                return this.in_ProductionFieldSpecified;
            }
            set {
                this.in_ProductionFieldSpecified = value;
                this.RaisePropertyChanged("In_ProductionSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Last_Name {
            get {
                return this.last_NameField;
            }
            set {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public int Lead_Time {
            get {
                return this.lead_TimeField;
            }
            set {
                this.lead_TimeField = value;
                this.RaisePropertyChanged("Lead_Time");
                this.Lead_TimeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Lead_TimeSpecified {
            get {
                return this.lead_TimeFieldSpecified;
            }
            set {
                this.lead_TimeFieldSpecified = value;
                this.RaisePropertyChanged("Lead_TimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string Location_Company {
            get {
                return this.location_CompanyField;
            }
            set {
                this.location_CompanyField = value;
                this.RaisePropertyChanged("Location_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
                this.RaisePropertyChanged("Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public int Performance_Rating {
            get {
                return this.performance_RatingField;
            }
            set {
                this.performance_RatingField = value;
                this.RaisePropertyChanged("Performance_Rating");
                this.Performance_RatingSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Performance_RatingSpecified {
            get {
                return this.performance_RatingFieldSpecified;
            }
            set {
                this.performance_RatingFieldSpecified = value;
                this.RaisePropertyChanged("Performance_RatingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string Phone_Number {
            get {
                return this.phone_NumberField;
            }
            set {
                this.phone_NumberField = value;
                this.RaisePropertyChanged("Phone_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        [Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Product_Cat_Tier_1 {
            get {
                return this.product_Cat_Tier_1Field;
            }
            set {
                this.product_Cat_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Product_Cat_Tier_2 {
            get {
                return this.product_Cat_Tier_2Field;
            }
            set {
                this.product_Cat_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string Product_Cat_Tier_3 {
            get {
                return this.product_Cat_Tier_3Field;
            }
            set {
                this.product_Cat_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        [Enumeration(TypeName="Change_ReasonType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string Reason_For_Change {
            get {
                return this.reason_For_ChangeField;
            }
            set {
                this.reason_For_ChangeField = value;
                this.RaisePropertyChanged("Reason_For_Change");
                this.Reason_For_ChangeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Reason_For_ChangeSpecified {
            get {
                return this.reason_For_ChangeFieldSpecified;
            }
            set {
                this.reason_For_ChangeFieldSpecified = value;
                this.RaisePropertyChanged("Reason_For_ChangeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public System.Nullable<System.DateTime> Requested_End_Date {
            get {
                return this.requested_End_DateField;
            }
            set {
                this.requested_End_DateField = value;
                this.RaisePropertyChanged("Requested_End_Date");
                this.Requested_End_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Requested_End_DateSpecified {
            get {
                return this.requested_End_DateFieldSpecified;
            }
            set {
                this.requested_End_DateFieldSpecified = value;
                this.RaisePropertyChanged("Requested_End_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public System.Nullable<System.DateTime> Requested_Start_Date {
            get {
                return this.requested_Start_DateField;
            }
            set {
                this.requested_Start_DateField = value;
                this.RaisePropertyChanged("Requested_Start_Date");
                this.Requested_Start_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Requested_Start_DateSpecified {
            get {
                return this.requested_Start_DateFieldSpecified;
            }
            set {
                this.requested_Start_DateFieldSpecified = value;
                this.RaisePropertyChanged("Requested_Start_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        [Enumeration(TypeName="Risk_LevelType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string Risk_Level {
            get {
                return this.risk_LevelField;
            }
            set {
                this.risk_LevelField = value;
                this.RaisePropertyChanged("Risk_Level");
                this.Risk_LevelSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Risk_LevelSpecified {
            get {
                return this.risk_LevelFieldSpecified;
            }
            set {
                this.risk_LevelFieldSpecified = value;
                this.RaisePropertyChanged("Risk_LevelSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string Site_Group {
            get {
                return this.site_GroupField;
            }
            set {
                this.site_GroupField = value;
                this.RaisePropertyChanged("Site_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string Chg_Manager_Support_Group {
            get {
                return this.chg_Manager_Support_GroupField;
            }
            set {
                this.chg_Manager_Support_GroupField = value;
                this.RaisePropertyChanged("Chg_Manager_Support_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string Req_By_Support_Group {
            get {
                return this.req_By_Support_GroupField;
            }
            set {
                this.req_By_Support_GroupField = value;
                this.RaisePropertyChanged("Req_By_Support_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string Chg_Manager_Support_Organization {
            get {
                return this.chg_Manager_Support_OrganizationField;
            }
            set {
                this.chg_Manager_Support_OrganizationField = value;
                this.RaisePropertyChanged("Chg_Manager_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string Req_By_Support_Organization {
            get {
                return this.req_By_Support_OrganizationField;
            }
            set {
                this.req_By_Support_OrganizationField = value;
                this.RaisePropertyChanged("Req_By_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        [Enumeration(TypeName="Timing_ReasonType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string Timing_Reason {
            get {
                return this.timing_ReasonField;
            }
            set {
                this.timing_ReasonField = value;
                this.RaisePropertyChanged("Timing_Reason");
                this.Timing_ReasonSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Timing_ReasonSpecified {
            get {
                return this.timing_ReasonFieldSpecified;
            }
            set {
                this.timing_ReasonFieldSpecified = value;
                this.RaisePropertyChanged("Timing_ReasonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        [Enumeration(TypeName="UrgencyType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("Urgency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string Infrastructure_Change_ID
        {
            get
            {
                return this.infrastructure_Change_IDField;
            }
            set
            {
                this.infrastructure_Change_IDField = value;
                RaisePropertyChanged("Infrastructure_Change_ID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string Work_Info_Summary {
            get {
                return this.work_Info_SummaryField;
            }
            set {
                this.work_Info_SummaryField = value;
                this.RaisePropertyChanged("Work_Info_Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string Work_Info_Notes {
            get {
                return this.work_Info_NotesField;
            }
            set {
                this.work_Info_NotesField = value;
                this.RaisePropertyChanged("Work_Info_Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        [Enumeration(TypeName="WorkInfoTypeType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string Work_Info_Type {
            get {
                return this.work_Info_TypeField;
            }
            set {
                this.work_Info_TypeField = value;
                this.RaisePropertyChanged("Work_Info_Type");
                this.Work_Info_TypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Work_Info_TypeSpecified {
            get {
                return this.work_Info_TypeFieldSpecified;
            }
            set {
                this.work_Info_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Work_Info_TypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public System.DateTime Work_Info_Date {
            get {
                return this.work_Info_DateField;
            }
            set {
                this.work_Info_DateField = value;
                this.RaisePropertyChanged("Work_Info_Date");
                this.Work_Info_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Work_Info_DateSpecified {
            get {
                return this.work_Info_DateFieldSpecified;
            }
            set {
                this.work_Info_DateFieldSpecified = value;
                this.RaisePropertyChanged("Work_Info_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        [Enumeration(TypeName="WorkInfoCommSourceType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Work_Info_Source {
            get {
                return this.work_Info_SourceField;
            }
            set {
                this.work_Info_SourceField = value;
                this.RaisePropertyChanged("Work_Info_Source");
                this.Work_Info_SourceSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Work_Info_SourceSpecified {
            get {
                return this.work_Info_SourceFieldSpecified;
            }
            set {
                this.work_Info_SourceFieldSpecified = value;
                this.RaisePropertyChanged("Work_Info_SourceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        [Enumeration(TypeName="Risk_Level_SpecifiedByUserType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Work_Info_Locked {
            get {
                return this.work_Info_LockedField;
            }
            set {
                this.work_Info_LockedField = value;
                this.RaisePropertyChanged("Work_Info_Locked");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        [Enumeration(TypeName="ViewAccessType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Work_Info_View_Access {
            get {
                return this.work_Info_View_AccessField;
            }
            set {
                this.work_Info_View_AccessField = value;
                this.RaisePropertyChanged("Work_Info_View_Access");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public System.Nullable<System.DateTime> Change_Target_Date {
            get {
                return this.change_Target_DateField;
            }
            set {
                this.change_Target_DateField = value;
                this.RaisePropertyChanged("Change_Target_Date");
                this.Change_Target_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Change_Target_DateSpecified {
            get {
                return this.change_Target_DateFieldSpecified;
            }
            set {
                this.change_Target_DateFieldSpecified = value;
                this.RaisePropertyChanged("Change_Target_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        [Enumeration(TypeName="Change_ClassType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=false)]
        public string Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
                this.RaisePropertyChanged("Class");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string Change_Coordinator {
            get {
                return this.change_CoordinatorField;
            }
            set {
                this.change_CoordinatorField = value;
                this.RaisePropertyChanged("Change_Coordinator");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string Vendor_Company {
            get {
                return this.vendor_CompanyField;
            }
            set {
                this.vendor_CompanyField = value;
                this.RaisePropertyChanged("Vendor_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public string Vendor_Organization {
            get {
                return this.vendor_OrganizationField;
            }
            set {
                this.vendor_OrganizationField = value;
                this.RaisePropertyChanged("Vendor_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string Vendor_Group {
            get {
                return this.vendor_GroupField;
            }
            set {
                this.vendor_GroupField = value;
                this.RaisePropertyChanged("Vendor_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public string Vendor_Ticket_Number {
            get {
                return this.vendor_Ticket_NumberField;
            }
            set {
                this.vendor_Ticket_NumberField = value;
                this.RaisePropertyChanged("Vendor_Ticket_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public string ASLOGID {
            get {
                return this.aSLOGIDField;
            }
            set {
                this.aSLOGIDField = value;
                this.RaisePropertyChanged("ASLOGID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public string ASGRPID {
            get {
                return this.aSGRPIDField;
            }
            set {
                this.aSGRPIDField = value;
                this.RaisePropertyChanged("ASGRPID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string Support_Group_ID {
            get {
                return this.support_Group_IDField;
            }
            set {
                this.support_Group_IDField = value;
                this.RaisePropertyChanged("Support_Group_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public string CAB_Manager_Login {
            get {
                return this.cAB_Manager_LoginField;
            }
            set {
                this.cAB_Manager_LoginField = value;
                this.RaisePropertyChanged("CAB_Manager_Login");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=77)]
        public string ServiceCI {
            get {
                return this.serviceCIField;
            }
            set {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public string ServiceCI_ReconID {
            get {
                return this.serviceCI_ReconIDField;
            }
            set {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public string Vendor_Group_ID {
            get {
                return this.vendor_Group_IDField;
            }
            set {
                this.vendor_Group_IDField = value;
                this.RaisePropertyChanged("Vendor_Group_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        [Enumeration(TypeName="Risk_Level_SpecifiedByUserType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string Risk_Level_SpecifiedByUser {
            get {
                return this.risk_Level_SpecifiedByUserField;
            }
            set {
                this.risk_Level_SpecifiedByUserField = value;
                this.RaisePropertyChanged("Risk_Level_SpecifiedByUser");
                this.Risk_Level_SpecifiedByUserSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Risk_Level_SpecifiedByUserSpecified {
            get {
                return this.risk_Level_SpecifiedByUserFieldSpecified;
            }
            set {
                this.risk_Level_SpecifiedByUserFieldSpecified = value;
                this.RaisePropertyChanged("Risk_Level_SpecifiedByUserSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public string Requestor_ID {
            get {
                return this.requestor_IDField;
            }
            set {
                this.requestor_IDField = value;
                this.RaisePropertyChanged("Requestor_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
        public string Future_DataSetID {
            get {
                return this.future_DataSetIDField;
            }
            set {
                this.future_DataSetIDField = value;
                this.RaisePropertyChanged("Future_DataSetID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=83)]
        [Enumeration(TypeName="Risk_Level_SpecifiedByUserType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string Enable_Assignment_Engine {
            get {
                return this.enable_Assignment_EngineField;
            }
            set {
                this.enable_Assignment_EngineField = value;
                this.RaisePropertyChanged("Enable_Assignment_Engine");
                this.Enable_Assignment_EngineSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Enable_Assignment_EngineSpecified {
            get {
                return this.enable_Assignment_EngineFieldSpecified;
            }
            set {
                this.enable_Assignment_EngineFieldSpecified = value;
                this.RaisePropertyChanged("Enable_Assignment_EngineSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public string Site_ID {
            get {
                return this.site_IDField;
            }
            set {
                this.site_IDField = value;
                this.RaisePropertyChanged("Site_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        [Enumeration(TypeName="Risk_Level_SpecifiedByUserType", Namespace="urn:RENVADEX4Office-CHG_ChangeInterface", IsNullable=true)]
        public string z1D_RiskQuestionsAnswered {
            get {
                return this.z1D_RiskQuestionsAnsweredField;
            }
            set {
                this.z1D_RiskQuestionsAnsweredField = value;
                this.RaisePropertyChanged("z1D_RiskQuestionsAnswered");
                this.z1D_RiskQuestionsAnsweredSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_RiskQuestionsAnsweredSpecified {
            get {
                return this.z1D_RiskQuestionsAnsweredFieldSpecified;
            }
            set {
                this.z1D_RiskQuestionsAnsweredFieldSpecified = value;
                this.RaisePropertyChanged("z1D_RiskQuestionsAnsweredSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected override void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

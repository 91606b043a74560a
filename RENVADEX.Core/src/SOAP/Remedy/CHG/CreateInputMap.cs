namespace RENVADEX.Core.SOAP.Remedy.CHG {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-CHG_ChangeInterface_Create")]
    public class CreateInputMap : OrderedCustomFieldBase, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime actual_End_DateField;
        
        private bool actual_End_DateFieldSpecified;
        
        private System.DateTime actual_Start_DateField;
        
        private bool actual_Start_DateFieldSpecified;
        
        private string chg_Assignee_Support_CompanyField;
        
        private string chg_Assignee_Support_GroupField;
        
        private string chg_Assignee_Support_OrganizationField;
        
        private string change_ManagerField;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string change_TypeField;
        
        private bool change_TypeFieldSpecified;
        
        private string change_ImplementerField;
        
        private string chg_Implementer_Support_CompanyField;
        
        private string chg_Implementer_Support_GroupField;
        
        private string chg_Implementer_Support_OrganizationField;
        
        private string cI_NameField;
        
        private string companyField;
        
        private string chg_Manager_Support_CompanyField;
        
        private string summaryField;
        
        private string notesField;
        
        private string environmentField;
        
        private bool environmentFieldSpecified;
        
        private string first_NameField;
        
        private string impactField;
        
        private string last_NameField;
        
        private int lead_TimeField;
        
        private bool lead_TimeFieldSpecified;
        
        private string location_CompanyField;
        
        private string lookup_KeywordField;
        
        private string manufacturerField;
        
        private int performance_RatingField;
        
        private bool performance_RatingFieldSpecified;
        
        private string product_Cat_Tier_1Field;
        
        private string product_Cat_Tier_2Field;
        
        private string product_Cat_Tier_3Field;
        
        private string product_Model_VersionField;
        
        private string product_NameField;
        
        private string reason_For_ChangeField;
        
        private bool reason_For_ChangeFieldSpecified;
        
        private System.DateTime requested_End_DateField;
        
        private bool requested_End_DateFieldSpecified;
        
        private System.DateTime requested_Start_DateField;
        
        private bool requested_Start_DateFieldSpecified;
        
        private string risk_LevelField;
        
        private System.DateTime scheduled_End_DateField;
        
        private bool scheduled_End_DateFieldSpecified;
        
        private System.DateTime scheduled_Start_DateField;
        
        private bool scheduled_Start_DateFieldSpecified;
        
        private string schema_NameField;
        
        private string statusField;
        
        private string status_ReasonField;
        
        private bool status_ReasonFieldSpecified;
        
        private string chg_Manager_Support_GroupField;
        
        private string chg_Manager_Support_OrganizationField;
        
        private string timing_ReasonField;
        
        private bool timing_ReasonFieldSpecified;
        
        private string urgencyField;
        
        private string actionField;
        
        private string priorityField;
        
        private bool priorityFieldSpecified;
        
        private string regionField;
        
        private string siteField;
        
        private string site_GroupField;
        
        private string req_By_Phone_NumberField;
        
        private string req_By_OrganizationField;
        
        private string req_By_DepartmentField;
        
        private string req_By_GroupField;
        
        private string business_JustificationField;
        
        private bool business_JustificationFieldSpecified;
        
        private System.DateTime in_Production_DateField;
        
        private bool in_Production_DateFieldSpecified;
        
        private string middle_NameField;
        
        private string req_For_DepartmentField;
        
        private string req_For_Phone_NumberField;
        
        private string req_For_OrganizationField;
        
        private string work_Info_SummaryField;
        
        private string work_Info_NotesField;
        
        private string work_Info_TypeField;
        
        private System.DateTime work_Info_DateField;
        
        private bool work_Info_DateFieldSpecified;
        
        private string work_Info_SourceField;
        
        private bool work_Info_SourceFieldSpecified;
        
        private string work_Info_LockedField;
        
        private string work_Info_View_AccessField;
        
        private string req_For_CompanyField;
        
        private string req_For_First_NameField;
        
        private string req_For_Middle_NameField;
        
        private string req_For_Last_NameField;
        
        private string req_For_Internet_EmailField;
        
        private string serviceCIField;
        
        private string serviceCI_ReconIDField;
        
        private string template_InstanceIDField;
        
        private System.DateTime change_Target_DateField;
        
        private bool change_Target_DateFieldSpecified;
        
        private string change_CoordinatorField;
        
        private string classField;
        
        private string aSLOGIDField;
        
        private string cAB_Manager_LoginField;
        
        private string chgImpLoginIDField;
        
        private string vendor_CompanyField;
        
        private string vendor_OrganizationField;
        
        private string vendor_GroupField;
        
        private string vendor_GroupIDField;
        
        private string vendor_Ticket_NumberField;
        
        private string requesterLoginIDField;
        
        private string req_For_Login_IDField;
        
        private string risk_LevelUser_Specified1Field;
        
        private bool risk_LevelUser_Specified1FieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Actual_End_Date {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Actual_Start_Date {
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
        public string Chg_Assignee_Support_Company {
            get {
                return this.chg_Assignee_Support_CompanyField;
            }
            set {
                this.chg_Assignee_Support_CompanyField = value;
                this.RaisePropertyChanged("Chg_Assignee_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Chg_Assignee_Support_Group {
            get {
                return this.chg_Assignee_Support_GroupField;
            }
            set {
                this.chg_Assignee_Support_GroupField = value;
                this.RaisePropertyChanged("Chg_Assignee_Support_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Chg_Assignee_Support_Organization {
            get {
                return this.chg_Assignee_Support_OrganizationField;
            }
            set {
                this.chg_Assignee_Support_OrganizationField = value;
                this.RaisePropertyChanged("Chg_Assignee_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Change_Manager {
            get {
                return this.change_ManagerField;
            }
            set {
                this.change_ManagerField = value;
                this.RaisePropertyChanged("Change_Manager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        [Enumeration(TypeName="Change_TypeType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=true)]
        public string Change_Type {
            get {
                return this.change_TypeField;
            }
            set {
                this.change_TypeField = value;
                this.RaisePropertyChanged("Change_Type");
                this.Change_TypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Change_TypeSpecified {
            get {
                return this.change_TypeFieldSpecified;
            }
            set {
                this.change_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Change_TypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Change_Implementer {
            get {
                return this.change_ImplementerField;
            }
            set {
                this.change_ImplementerField = value;
                this.RaisePropertyChanged("Change_Implementer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Chg_Implementer_Support_Company {
            get {
                return this.chg_Implementer_Support_CompanyField;
            }
            set {
                this.chg_Implementer_Support_CompanyField = value;
                this.RaisePropertyChanged("Chg_Implementer_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Chg_Implementer_Support_Group {
            get {
                return this.chg_Implementer_Support_GroupField;
            }
            set {
                this.chg_Implementer_Support_GroupField = value;
                this.RaisePropertyChanged("Chg_Implementer_Support_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Chg_Implementer_Support_Organization {
            get {
                return this.chg_Implementer_Support_OrganizationField;
            }
            set {
                this.chg_Implementer_Support_OrganizationField = value;
                this.RaisePropertyChanged("Chg_Implementer_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CI_Name {
            get {
                return this.cI_NameField;
            }
            set {
                this.cI_NameField = value;
                this.RaisePropertyChanged("CI_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Chg_Manager_Support_Company {
            get {
                return this.chg_Manager_Support_CompanyField;
            }
            set {
                this.chg_Manager_Support_CompanyField = value;
                this.RaisePropertyChanged("Chg_Manager_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        [Enumeration(TypeName="EnvironmentType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string First_Name {
            get {
                return this.first_NameField;
            }
            set {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        [Enumeration(TypeName="ImpactType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=true)]
        public string Impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("Impact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string Last_Name {
            get {
                return this.last_NameField;
            }
            set {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string Location_Company {
            get {
                return this.location_CompanyField;
            }
            set {
                this.location_CompanyField = value;
                this.RaisePropertyChanged("Location_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string Lookup_Keyword {
            get {
                return this.lookup_KeywordField;
            }
            set {
                this.lookup_KeywordField = value;
                this.RaisePropertyChanged("Lookup_Keyword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Product_Cat_Tier_1 {
            get {
                return this.product_Cat_Tier_1Field;
            }
            set {
                this.product_Cat_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Product_Cat_Tier_2 {
            get {
                return this.product_Cat_Tier_2Field;
            }
            set {
                this.product_Cat_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string Product_Cat_Tier_3 {
            get {
                return this.product_Cat_Tier_3Field;
            }
            set {
                this.product_Cat_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        [Enumeration(TypeName="Reason_For_ChangeType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public System.DateTime Requested_End_Date {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public System.DateTime Requested_Start_Date {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        [Enumeration(TypeName="Risk_LevelType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=true)]
        public string Risk_Level {
            get {
                return this.risk_LevelField;
            }
            set {
                this.risk_LevelField = value;
                this.RaisePropertyChanged("Risk_Level");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public System.DateTime Scheduled_End_Date {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public System.DateTime Scheduled_Start_Date {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string Schema_Name {
            get {
                return this.schema_NameField;
            }
            set {
                this.schema_NameField = value;
                this.RaisePropertyChanged("Schema_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        [Enumeration(TypeName="StatusType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string Chg_Manager_Support_Group {
            get {
                return this.chg_Manager_Support_GroupField;
            }
            set {
                this.chg_Manager_Support_GroupField = value;
                this.RaisePropertyChanged("Chg_Manager_Support_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string Chg_Manager_Support_Organization {
            get {
                return this.chg_Manager_Support_OrganizationField;
            }
            set {
                this.chg_Manager_Support_OrganizationField = value;
                this.RaisePropertyChanged("Chg_Manager_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        [Enumeration(TypeName="Timing_ReasonType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        [Enumeration(TypeName="UrgencyType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=true)]
        public string Urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("Urgency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        [Enumeration(TypeName="PriorityType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string Site_Group {
            get {
                return this.site_GroupField;
            }
            set {
                this.site_GroupField = value;
                this.RaisePropertyChanged("Site_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string Req_By_Phone_Number {
            get {
                return this.req_By_Phone_NumberField;
            }
            set {
                this.req_By_Phone_NumberField = value;
                this.RaisePropertyChanged("Req_By_Phone_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string Req_By_Organization {
            get {
                return this.req_By_OrganizationField;
            }
            set {
                this.req_By_OrganizationField = value;
                this.RaisePropertyChanged("Req_By_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string Req_By_Department {
            get {
                return this.req_By_DepartmentField;
            }
            set {
                this.req_By_DepartmentField = value;
                this.RaisePropertyChanged("Req_By_Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string Req_By_Group {
            get {
                return this.req_By_GroupField;
            }
            set {
                this.req_By_GroupField = value;
                this.RaisePropertyChanged("Req_By_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        [Enumeration(TypeName="Business_JustificationType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public System.DateTime In_Production_Date {
            get {
                return this.in_Production_DateField;
            }
            set {
                this.in_Production_DateField = value;
                this.RaisePropertyChanged("In_Production_Date");
                this.In_Production_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool In_Production_DateSpecified {
            get {
                return this.in_Production_DateFieldSpecified;
            }
            set {
                this.in_Production_DateFieldSpecified = value;
                this.RaisePropertyChanged("In_Production_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string Middle_Name {
            get {
                return this.middle_NameField;
            }
            set {
                this.middle_NameField = value;
                this.RaisePropertyChanged("Middle_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string Req_For_Department {
            get {
                return this.req_For_DepartmentField;
            }
            set {
                this.req_For_DepartmentField = value;
                this.RaisePropertyChanged("Req_For_Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string Req_For_Phone_Number {
            get {
                return this.req_For_Phone_NumberField;
            }
            set {
                this.req_For_Phone_NumberField = value;
                this.RaisePropertyChanged("Req_For_Phone_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string Req_For_Organization {
            get {
                return this.req_For_OrganizationField;
            }
            set {
                this.req_For_OrganizationField = value;
                this.RaisePropertyChanged("Req_For_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string Work_Info_Summary {
            get {
                return this.work_Info_SummaryField;
            }
            set {
                this.work_Info_SummaryField = value;
                this.RaisePropertyChanged("Work_Info_Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string Work_Info_Notes {
            get {
                return this.work_Info_NotesField;
            }
            set {
                this.work_Info_NotesField = value;
                this.RaisePropertyChanged("Work_Info_Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        [Enumeration(TypeName="Work_Info_TypeType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
        public string Work_Info_Type {
            get {
                return this.work_Info_TypeField;
            }
            set {
                this.work_Info_TypeField = value;
                this.RaisePropertyChanged("Work_Info_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        [Enumeration(TypeName="Work_Info_SourceType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        [Enumeration(TypeName="Work_Info_LockedType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
        public string Work_Info_Locked {
            get {
                return this.work_Info_LockedField;
            }
            set {
                this.work_Info_LockedField = value;
                this.RaisePropertyChanged("Work_Info_Locked");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        [Enumeration(TypeName="Work_Info_View_AccessType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=false)]
        public string Work_Info_View_Access {
            get {
                return this.work_Info_View_AccessField;
            }
            set {
                this.work_Info_View_AccessField = value;
                this.RaisePropertyChanged("Work_Info_View_Access");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string Req_For_Company {
            get {
                return this.req_For_CompanyField;
            }
            set {
                this.req_For_CompanyField = value;
                this.RaisePropertyChanged("Req_For_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string Req_For_First_Name {
            get {
                return this.req_For_First_NameField;
            }
            set {
                this.req_For_First_NameField = value;
                this.RaisePropertyChanged("Req_For_First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public string Req_For_Middle_Name {
            get {
                return this.req_For_Middle_NameField;
            }
            set {
                this.req_For_Middle_NameField = value;
                this.RaisePropertyChanged("Req_For_Middle_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string Req_For_Last_Name {
            get {
                return this.req_For_Last_NameField;
            }
            set {
                this.req_For_Last_NameField = value;
                this.RaisePropertyChanged("Req_For_Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public string Req_For_Internet_Email {
            get {
                return this.req_For_Internet_EmailField;
            }
            set {
                this.req_For_Internet_EmailField = value;
                this.RaisePropertyChanged("Req_For_Internet_Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public string ServiceCI {
            get {
                return this.serviceCIField;
            }
            set {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public string ServiceCI_ReconID {
            get {
                return this.serviceCI_ReconIDField;
            }
            set {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string Template_InstanceID {
            get {
                return this.template_InstanceIDField;
            }
            set {
                this.template_InstanceIDField = value;
                this.RaisePropertyChanged("Template_InstanceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public System.DateTime Change_Target_Date {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=77)]
        public string Change_Coordinator {
            get {
                return this.change_CoordinatorField;
            }
            set {
                this.change_CoordinatorField = value;
                this.RaisePropertyChanged("Change_Coordinator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
        [Enumeration(TypeName="ClassType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=true)]
        public string Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
                this.RaisePropertyChanged("Class");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public string ASLOGID {
            get {
                return this.aSLOGIDField;
            }
            set {
                this.aSLOGIDField = value;
                this.RaisePropertyChanged("ASLOGID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public string CAB_Manager_Login {
            get {
                return this.cAB_Manager_LoginField;
            }
            set {
                this.cAB_Manager_LoginField = value;
                this.RaisePropertyChanged("CAB_Manager_Login");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public string ChgImpLoginID {
            get {
                return this.chgImpLoginIDField;
            }
            set {
                this.chgImpLoginIDField = value;
                this.RaisePropertyChanged("ChgImpLoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
        public string Vendor_Company {
            get {
                return this.vendor_CompanyField;
            }
            set {
                this.vendor_CompanyField = value;
                this.RaisePropertyChanged("Vendor_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public string Vendor_Organization {
            get {
                return this.vendor_OrganizationField;
            }
            set {
                this.vendor_OrganizationField = value;
                this.RaisePropertyChanged("Vendor_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public string Vendor_Group {
            get {
                return this.vendor_GroupField;
            }
            set {
                this.vendor_GroupField = value;
                this.RaisePropertyChanged("Vendor_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
        public string Vendor_GroupID {
            get {
                return this.vendor_GroupIDField;
            }
            set {
                this.vendor_GroupIDField = value;
                this.RaisePropertyChanged("Vendor_GroupID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public string Vendor_Ticket_Number {
            get {
                return this.vendor_Ticket_NumberField;
            }
            set {
                this.vendor_Ticket_NumberField = value;
                this.RaisePropertyChanged("Vendor_Ticket_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
        public string RequesterLoginID {
            get {
                return this.requesterLoginIDField;
            }
            set {
                this.requesterLoginIDField = value;
                this.RaisePropertyChanged("RequesterLoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public string Req_For_Login_ID {
            get {
                return this.req_For_Login_IDField;
            }
            set {
                this.req_For_Login_IDField = value;
                this.RaisePropertyChanged("Req_For_Login_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Risk_Level-User_Specified", IsNullable=true, Order=89)]
        [Enumeration(TypeName="Work_Info_LockedType", Namespace="urn:VELLENIA-CHG_ChangeInterface_Create", IsNullable=true)]
        public string Risk_LevelUser_Specified1 {
            get {
                return this.risk_LevelUser_Specified1Field;
            }
            set {
                this.risk_LevelUser_Specified1Field = value;
                this.RaisePropertyChanged("Risk_LevelUser_Specified1");
                this.Risk_LevelUser_Specified1Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Risk_LevelUser_Specified1Specified {
            get {
                return this.risk_LevelUser_Specified1FieldSpecified;
            }
            set {
                this.risk_LevelUser_Specified1FieldSpecified = value;
                this.RaisePropertyChanged("Risk_LevelUser_Specified1Specified");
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

namespace RENVADEX.Core.SOAP.Remedy.PBM
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_KnownErrorInterface")]
    public class InputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string searchableField;
        
        private bool searchableFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        [Enumeration(TypeName = "SearchableType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string Searchable {
            get {
                return this.searchableField;
            }
            set {
                this.searchableField = value;
                this.RaisePropertyChanged("Searchable");
                this.SearchableSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SearchableSpecified {
            get {
                return this.searchableFieldSpecified;
            }
            set {
                this.searchableFieldSpecified = value;
                this.RaisePropertyChanged("SearchableSpecified");
            }
        }

        private System.Nullable<System.DateTime> vendor_Responded_OnField;
        
        private bool vendor_Responded_OnFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> Vendor_Responded_On {
            get {
                return this.vendor_Responded_OnField;
            }
            set {
                this.vendor_Responded_OnField = value;
                this.RaisePropertyChanged("Vendor_Responded_On");
                this.Vendor_Responded_OnSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Vendor_Responded_OnSpecified {
            get {
                return this.vendor_Responded_OnFieldSpecified;
            }
            set {
                this.vendor_Responded_OnFieldSpecified = value;
                this.RaisePropertyChanged("Vendor_Responded_OnSpecified");
            }
        }

        private string z1D_Activity_TypeField;
        
        private bool z1D_Activity_TypeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        [Enumeration(TypeName = "WorkInfoTypeType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string z1D_Activity_Type {
            get {
                return this.z1D_Activity_TypeField;
            }
            set {
                this.z1D_Activity_TypeField = value;
                this.RaisePropertyChanged("z1D_Activity_Type");
                this.z1D_Activity_TypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Activity_TypeSpecified {
            get {
                return this.z1D_Activity_TypeFieldSpecified;
            }
            set {
                this.z1D_Activity_TypeFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Activity_TypeSpecified");
            }
        }

        private string stastus_ReasonField;
        
        private bool stastus_ReasonFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        [Enumeration(TypeName = "Status_ReasonType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string Stastus_Reason {
            get {
                return this.stastus_ReasonField;
            }
            set {
                this.stastus_ReasonField = value;
                this.RaisePropertyChanged("Stastus_Reason");
                this.Stastus_ReasonSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Stastus_ReasonSpecified {
            get {
                return this.stastus_ReasonFieldSpecified;
            }
            set {
                this.stastus_ReasonFieldSpecified = value;
                this.RaisePropertyChanged("Stastus_ReasonSpecified");
            }
        }

        private string product_Categorization_Tier_2Field;
        
        private string assignee_GroupsField;
        
        private string vendor_Assignee_GroupsField;
        
        private string z1D_Local_DataSetIDField;
        
        private string product_Categorization_Tier_1Field;
        
        private string assigned_Support_OrganizationField;
        
        private string assigned_Support_CompanyField;
        
        private string descriptionField;
        
        private string z1D_Char01Field;
        
        private string assignee_LoginField;
        
        private string companyField;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_NameField;
        
        private string serviceCI_ReconIDField;
        
        private string assigned_GroupField;
        
        private string support_Organization_Pblm_MgrField;
        
        private string support_Company_Pblm_MgrField;
        
        private string categorization_Tier_3Field;
        
        private string resolutionField;
        
        private string ciField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Product_Categorization_Tier_2 {
            get {
                return this.product_Categorization_Tier_2Field;
            }
            set {
                this.product_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Assignee_Groups {
            get {
                return this.assignee_GroupsField;
            }
            set {
                this.assignee_GroupsField = value;
                this.RaisePropertyChanged("Assignee_Groups");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Vendor_Assignee_Groups {
            get {
                return this.vendor_Assignee_GroupsField;
            }
            set {
                this.vendor_Assignee_GroupsField = value;
                this.RaisePropertyChanged("Vendor_Assignee_Groups");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string z1D_Local_DataSetID {
            get {
                return this.z1D_Local_DataSetIDField;
            }
            set {
                this.z1D_Local_DataSetIDField = value;
                this.RaisePropertyChanged("z1D_Local_DataSetID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Product_Categorization_Tier_1 {
            get {
                return this.product_Categorization_Tier_1Field;
            }
            set {
                this.product_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Assigned_Support_Organization {
            get {
                return this.assigned_Support_OrganizationField;
            }
            set {
                this.assigned_Support_OrganizationField = value;
                this.RaisePropertyChanged("Assigned_Support_Organization");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Assigned_Support_Company {
            get {
                return this.assigned_Support_CompanyField;
            }
            set {
                this.assigned_Support_CompanyField = value;
                this.RaisePropertyChanged("Assigned_Support_Company");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string z1D_Char01 {
            get {
                return this.z1D_Char01Field;
            }
            set {
                this.z1D_Char01Field = value;
                this.RaisePropertyChanged("z1D_Char01");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Assignee_Login {
            get {
                return this.assignee_LoginField;
            }
            set {
                this.assignee_LoginField = value;
                this.RaisePropertyChanged("Assignee_Login");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Product_Categorization_Tier_3 {
            get {
                return this.product_Categorization_Tier_3Field;
            }
            set {
                this.product_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ServiceCI_ReconID {
            get {
                return this.serviceCI_ReconIDField;
            }
            set {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Assigned_Group {
            get {
                return this.assigned_GroupField;
            }
            set {
                this.assigned_GroupField = value;
                this.RaisePropertyChanged("Assigned_Group");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Support_Organization_Pblm_Mgr {
            get {
                return this.support_Organization_Pblm_MgrField;
            }
            set {
                this.support_Organization_Pblm_MgrField = value;
                this.RaisePropertyChanged("Support_Organization_Pblm_Mgr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string Support_Company_Pblm_Mgr {
            get {
                return this.support_Company_Pblm_MgrField;
            }
            set {
                this.support_Company_Pblm_MgrField = value;
                this.RaisePropertyChanged("Support_Company_Pblm_Mgr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
                this.RaisePropertyChanged("Resolution");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string CI {
            get {
                return this.ciField;
            }
            set {
                this.ciField = value;
                this.RaisePropertyChanged("CI");
            }
        }
        
        private string categoryField;
        
        private bool categoryFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        [Enumeration(TypeName = "CategoryType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
                this.CategorySpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategorySpecified {
            get {
                return this.categoryFieldSpecified;
            }
            set {
                this.categoryFieldSpecified = value;
                this.RaisePropertyChanged("CategorySpecified");
            }
        }
        
        private string support_Group_ID_Pbm_MgrField;
        
        private string z1D_CI_FormNameField;
        
        private string temporary_WorkaroundField;
        
        private string assigned_Group_Pblm_MgrField;
        
        private string z1D_ConfirmGroupField;
        
        private string manufacturerField;
        
        private string z1D_ActionField;
        
        private string previous_PKE_CI_ReconIDField;
        
        private string pKE_CI_FormNameField;
        
        private string product_Model_VersionField;
        
        private string serviceCIField;
        
        private string categorization_Tier_1Field;
        
        private string support_Group_IDField;
        
        private string z1D_WorklogDetailsField;
        
        private string z1D_Permission_Group_ListField;
        
        private string pKE_CI_ReconIDField;
        
        private string categorization_Tier_2Field;
        
        private string detailed_DecriptionField;
        
        private string z1D_DetailsField;
        
        private string assigneeField;
        
        private string problem_Manager_LoginField;
        
        private string generic_Categorization_Tier_1Field;
        
        private string assignee_Pblm_MgrField;
        
        private string sysKnown_Error_IDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string Support_Group_ID_Pbm_Mgr {
            get {
                return this.support_Group_ID_Pbm_MgrField;
            }
            set {
                this.support_Group_ID_Pbm_MgrField = value;
                this.RaisePropertyChanged("Support_Group_ID_Pbm_Mgr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string z1D_CI_FormName {
            get {
                return this.z1D_CI_FormNameField;
            }
            set {
                this.z1D_CI_FormNameField = value;
                this.RaisePropertyChanged("z1D_CI_FormName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string Temporary_Workaround {
            get {
                return this.temporary_WorkaroundField;
            }
            set {
                this.temporary_WorkaroundField = value;
                this.RaisePropertyChanged("Temporary_Workaround");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Assigned_Group_Pblm_Mgr {
            get {
                return this.assigned_Group_Pblm_MgrField;
            }
            set {
                this.assigned_Group_Pblm_MgrField = value;
                this.RaisePropertyChanged("Assigned_Group_Pblm_Mgr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string z1D_ConfirmGroup {
            get {
                return this.z1D_ConfirmGroupField;
            }
            set {
                this.z1D_ConfirmGroupField = value;
                this.RaisePropertyChanged("z1D_ConfirmGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string z1D_Action {
            get {
                return this.z1D_ActionField;
            }
            set {
                this.z1D_ActionField = value;
                this.RaisePropertyChanged("z1D_Action");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Previous_PKE_CI_ReconID {
            get {
                return this.previous_PKE_CI_ReconIDField;
            }
            set {
                this.previous_PKE_CI_ReconIDField = value;
                this.RaisePropertyChanged("Previous_PKE_CI_ReconID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string PKE_CI_FormName {
            get {
                return this.pKE_CI_FormNameField;
            }
            set {
                this.pKE_CI_FormNameField = value;
                this.RaisePropertyChanged("PKE_CI_FormName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string ServiceCI {
            get {
                return this.serviceCIField;
            }
            set {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Support_Group_ID {
            get {
                return this.support_Group_IDField;
            }
            set {
                this.support_Group_IDField = value;
                this.RaisePropertyChanged("Support_Group_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string z1D_WorklogDetails {
            get {
                return this.z1D_WorklogDetailsField;
            }
            set {
                this.z1D_WorklogDetailsField = value;
                this.RaisePropertyChanged("z1D_WorklogDetails");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string z1D_Permission_Group_List {
            get {
                return this.z1D_Permission_Group_ListField;
            }
            set {
                this.z1D_Permission_Group_ListField = value;
                this.RaisePropertyChanged("z1D_Permission_Group_List");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string PKE_CI_ReconID {
            get {
                return this.pKE_CI_ReconIDField;
            }
            set {
                this.pKE_CI_ReconIDField = value;
                this.RaisePropertyChanged("PKE_CI_ReconID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string Detailed_Decription {
            get {
                return this.detailed_DecriptionField;
            }
            set {
                this.detailed_DecriptionField = value;
                this.RaisePropertyChanged("Detailed_Decription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string z1D_Details {
            get {
                return this.z1D_DetailsField;
            }
            set {
                this.z1D_DetailsField = value;
                this.RaisePropertyChanged("z1D_Details");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string Assignee {
            get {
                return this.assigneeField;
            }
            set {
                this.assigneeField = value;
                this.RaisePropertyChanged("Assignee");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string Problem_Manager_Login {
            get {
                return this.problem_Manager_LoginField;
            }
            set {
                this.problem_Manager_LoginField = value;
                this.RaisePropertyChanged("Problem_Manager_Login");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string Generic_Categorization_Tier_1 {
            get {
                return this.generic_Categorization_Tier_1Field;
            }
            set {
                this.generic_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Generic_Categorization_Tier_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string Assignee_Pblm_Mgr {
            get {
                return this.assignee_Pblm_MgrField;
            }
            set {
                this.assignee_Pblm_MgrField = value;
                this.RaisePropertyChanged("Assignee_Pblm_Mgr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sys-Known_Error_ID", Order=48)]
        public string SysKnown_Error_ID {
            get {
                return this.sysKnown_Error_IDField;
            }
            set {
                this.sysKnown_Error_IDField = value;
                this.RaisePropertyChanged("SysKnown_Error_ID");
            }
        }
        
        private string urgencyField;
        
        private bool urgencyFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        [Enumeration(TypeName = "UrgencyType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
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
        
        /// <remarks/>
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
        
        private string priorityField;
        
        private bool priorityFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        [Enumeration(TypeName = "PriorityType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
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
        
        /// <remarks/>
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
        
        private System.Nullable<int> priority_WeightField;
        
        private bool priority_WeightFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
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
        
        /// <remarks/>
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
        
        private System.Nullable<System.DateTime> z1D_ActivityDate_tabField;
        
        private bool z1D_ActivityDate_tabFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public System.Nullable<System.DateTime> z1D_ActivityDate_tab {
            get {
                return this.z1D_ActivityDate_tabField;
            }
            set {
                this.z1D_ActivityDate_tabField = value;
                this.RaisePropertyChanged("z1D_ActivityDate_tab");
                this.z1D_ActivityDate_tabSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_ActivityDate_tabSpecified {
            get {
                return this.z1D_ActivityDate_tabFieldSpecified;
            }
            set {
                this.z1D_ActivityDate_tabFieldSpecified = value;
                this.RaisePropertyChanged("z1D_ActivityDate_tabSpecified");
            }
        }
        
        private System.Nullable<System.DateTime> corrective_Action_DeterminedField;
        
        private bool corrective_Action_DeterminedFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public System.Nullable<System.DateTime> Corrective_Action_Determined {
            get {
                return this.corrective_Action_DeterminedField;
            }
            set {
                this.corrective_Action_DeterminedField = value;
                this.RaisePropertyChanged("Corrective_Action_Determined");
                this.Corrective_Action_DeterminedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Corrective_Action_DeterminedSpecified {
            get {
                return this.corrective_Action_DeterminedFieldSpecified;
            }
            set {
                this.corrective_Action_DeterminedFieldSpecified = value;
                this.RaisePropertyChanged("Corrective_Action_DeterminedSpecified");
            }
        }
        
        private string known_Error_StatusField;
        
        private bool known_Error_StatusFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        [Enumeration(TypeName = "StatusType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string Known_Error_Status {
            get {
                return this.known_Error_StatusField;
            }
            set {
                this.known_Error_StatusField = value;
                this.RaisePropertyChanged("Known_Error_Status");
                this.Known_Error_StatusSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Known_Error_StatusSpecified {
            get {
                return this.known_Error_StatusFieldSpecified;
            }
            set {
                this.known_Error_StatusFieldSpecified = value;
                this.RaisePropertyChanged("Known_Error_StatusSpecified");
            }
        }
        
        private string z1D_CommunicationSourceField;
        
        private bool z1D_CommunicationSourceFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        [Enumeration(TypeName = "WorkInfoCommSourceType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string z1D_CommunicationSource {
            get {
                return this.z1D_CommunicationSourceField;
            }
            set {
                this.z1D_CommunicationSourceField = value;
                this.RaisePropertyChanged("z1D_CommunicationSource");
                this.z1D_CommunicationSourceSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_CommunicationSourceSpecified {
            get {
                return this.z1D_CommunicationSourceFieldSpecified;
            }
            set {
                this.z1D_CommunicationSourceFieldSpecified = value;
                this.RaisePropertyChanged("z1D_CommunicationSourceSpecified");
            }
        }
        
        private System.Nullable<System.DateTime> workaround_Determined_OnField;
        
        private bool workaround_Determined_OnFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public System.Nullable<System.DateTime> Workaround_Determined_On {
            get {
                return this.workaround_Determined_OnField;
            }
            set {
                this.workaround_Determined_OnField = value;
                this.RaisePropertyChanged("Workaround_Determined_On");
                this.Workaround_Determined_OnSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Workaround_Determined_OnSpecified {
            get {
                return this.workaround_Determined_OnFieldSpecified;
            }
            set {
                this.workaround_Determined_OnFieldSpecified = value;
                this.RaisePropertyChanged("Workaround_Determined_OnSpecified");
            }
        }
        
        private string z1D_View_AccessField;
        
        private bool z1D_View_AccessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        [Enumeration(TypeName = "View_AccessType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string z1D_View_Access {
            get {
                return this.z1D_View_AccessField;
            }
            set {
                this.z1D_View_AccessField = value;
                this.RaisePropertyChanged("z1D_View_Access");
                this.z1D_View_AccessSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_View_AccessSpecified {
            get {
                return this.z1D_View_AccessFieldSpecified;
            }
            set {
                this.z1D_View_AccessFieldSpecified = value;
                this.RaisePropertyChanged("z1D_View_AccessSpecified");
            }
        }
        
        private System.Nullable<System.DateTime> target_Resolution_DateField;
        
        private bool target_Resolution_DateFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public System.Nullable<System.DateTime> Target_Resolution_Date {
            get {
                return this.target_Resolution_DateField;
            }
            set {
                this.target_Resolution_DateField = value;
                this.RaisePropertyChanged("Target_Resolution_Date");
                this.Target_Resolution_DateSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Target_Resolution_DateSpecified {
            get {
                return this.target_Resolution_DateFieldSpecified;
            }
            set {
                this.target_Resolution_DateFieldSpecified = value;
                this.RaisePropertyChanged("Target_Resolution_DateSpecified");
            }
        }
        
        private string view_AccessField;
        
        private bool view_AccessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        [Enumeration(TypeName = "View_AccessType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string View_Access {
            get {
                return this.view_AccessField;
            }
            set {
                this.view_AccessField = value;
                this.RaisePropertyChanged("View_Access");
                this.View_AccessSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool View_AccessSpecified {
            get {
                return this.view_AccessFieldSpecified;
            }
            set {
                this.view_AccessFieldSpecified = value;
                this.RaisePropertyChanged("View_AccessSpecified");
            }
        }
        
        private System.Nullable<System.DateTime> last_Corrected_DateField;
        
        private bool last_Corrected_DateFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public System.Nullable<System.DateTime> Last_Corrected_Date {
            get {
                return this.last_Corrected_DateField;
            }
            set {
                this.last_Corrected_DateField = value;
                this.RaisePropertyChanged("Last_Corrected_Date");
                this.Last_Corrected_DateSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Corrected_DateSpecified {
            get {
                return this.last_Corrected_DateFieldSpecified;
            }
            set {
                this.last_Corrected_DateFieldSpecified = value;
                this.RaisePropertyChanged("Last_Corrected_DateSpecified");
            }
        }
        
        private string z1D_Secure_LogField;
        
        private bool z1D_Secure_LogFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        [Enumeration(TypeName = "SearchableType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
        public string z1D_Secure_Log {
            get {
                return this.z1D_Secure_LogField;
            }
            set {
                this.z1D_Secure_LogField = value;
                this.RaisePropertyChanged("z1D_Secure_Log");
                this.z1D_Secure_LogSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Secure_LogSpecified {
            get {
                return this.z1D_Secure_LogFieldSpecified;
            }
            set {
                this.z1D_Secure_LogFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Secure_LogSpecified");
            }
        }

        private string impactField;
        
        private bool impactFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        [Enumeration(TypeName = "ImpactType", Namespace = "urn:RENVADEX4Office-PBM_KnownErrorInterface", IsNullable = true)]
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
        
        /// <remarks/>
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
        
        private System.Nullable<int> z1D_Permission_Group_IDField;
        
        private bool z1D_Permission_Group_IDFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public System.Nullable<int> z1D_Permission_Group_ID {
            get {
                return this.z1D_Permission_Group_IDField;
            }
            set {
                this.z1D_Permission_Group_IDField = value;
                this.RaisePropertyChanged("z1D_Permission_Group_ID");
                this.z1D_Permission_Group_IDSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Permission_Group_IDSpecified {
            get {
                return this.z1D_Permission_Group_IDFieldSpecified;
            }
            set {
                this.z1D_Permission_Group_IDFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Permission_Group_IDSpecified");
            }
        }
        
        private string known_Error_IDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string Known_Error_ID {
            get {
                return this.known_Error_IDField;
            }
            set {
                this.known_Error_IDField = value;
                this.RaisePropertyChanged("Known_Error_ID");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public InputMapping3()
        {
            this.z1D_Action = "MODIFY";
        }
    }
}

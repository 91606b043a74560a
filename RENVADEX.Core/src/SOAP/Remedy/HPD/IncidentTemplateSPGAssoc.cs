namespace RENVADEX.Core.SOAP.Remedy.HPD {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-HPD_TemplateSPGAssocLookup")]
    public class IncidentTemplateSPGAssoc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        private string submitterField;
        
        private string login_IDField;
        
        private string statusSGAField;
        
        private string short_DescriptionField;
        
        private string statusHistoryField;
        
        private string assignee_GroupsField;
        
        private string vendor_Assignee_GroupsField;
        
        private string vendor_Assignee_Groups_parentField;
        
        private string assignee_Groups_parentField;
        
        private string z1G_InitCompleteField;
        
        private bool z1G_InitCompleteFieldSpecified;
        
        private string z1D_Local_DataSetIDField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_NameField;
        
        private string manufacturerField;
        
        private string product_Model_VersionField;
        
        private string zTmpSearchCriteriaField;
        
        private string zTmpExternalQualViewField;
        
        private string hPD_Template_IDField;
        
        private string assignment_Support_OrganizationField;
        
        private string z1D_ExternalQualField;
        
        private string template_Category_Tier_1Field;
        
        private string template_Category_Tier_2Field;
        
        private string template_Category_Tier_3Field;
        
        private string z1D_DefinedSearchLeafSelectionField;
        
        private string z1D_TemplateCatTier1Field;
        
        private string z1D_TemplateCatTier2Field;
        
        private string z1D_TemplateCatTier3Field;
        
        private string serviceCIField;
        
        private string hPD_CIField;
        
        private string templateGUIDField;
        
        private string serviceCI_ReconIDField;
        
        private string hPD_CI_ReconIDField;
        
        private string cI_FormNameField;
        
        private string previous_ServiceCI_ReconIDField;
        
        private string previous_HPD_CI_ReconIDField;
        
        private string z1D_ServiceField;
        
        private string z1D_HPD_CIField;
        
        private string z1D_ConfirmGroupField;
        
        private string descriptionField;
        
        private string companyField;
        
        private string assigned_Support_OrganizationField;
        
        private string full_NameField;
        
        private string z1D_Char01Field;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string z1D_Char02Field;
        
        private string z1D_Char03Field;
        
        private string z1D_Char04Field;
        
        private string defaultField;
        
        private string z1D_ActionField;
        
        private string support_Group_IDField;
        
        private string person_IDField;
        
        private string z1D_Char05Field;
        
        private string z1D_Char06Field;
        
        private string z1D_Char07Field;
        
        private string z1D_Char08Field;
        
        private string z1D_Char09Field;
        
        private string service_TypeField;

        private bool service_TypeFieldSpecified;

        private string statusSGPField;
        
        private string z1D_Char10Field;
        
        private string z1D_Char11Field;
        
        private string z1D_Char12Field;
        
        private string z1D_Char13Field;
        
        private string z1D_Char14Field;
        
        private int z1D_LastcountField;

        private bool z1D_LastcountFieldSpecified;

        private string z1D_Char15Field;
        
        private string status_ReasonField;

        private bool status_ReasonFieldSpecified;

        private string detailed_DecriptionField;
        
        private string resolutionField;
        
        private string urgencyField;

        private bool urgencyFieldSpecified;

        private string impactField;

        private bool impactFieldSpecified;

        private string priorityField;

        private bool priorityFieldSpecified;

        private int priority_WeightField;

        private bool priority_WeightFieldSpecified;

        private string request_ID01Field;
        
        private string reported_SourceField;

        private bool reported_SourceFieldSpecified;

        private string assigned_GroupField;
        
        private string assigneeField;
        
        private int sort_OrderField;

        private bool sort_OrderFieldSpecified;

        private string assigned_Support_CompanyField;
        
        private string z1D_Char16Field;
        
        private string z1D_Request_IDField;
        
        private string shifts_FlagField;

        private bool shifts_FlagFieldSpecified;

        private string assigned_Group_Shift_NameField;
        
        private string assigned_Group_Shift_IDField;
        
        private string z1D_Support_Group_IDField;
        
        private string support_Group_Name_2Field;
        
        private string support_Organization_2Field;
        
        private string vendor_NameField;
        
        private string support_Group_ID_2Field;
        
        private string assigned_Group_RoleField;
        
        private string assigned_Group_Uses_OLAField;

        private bool assigned_Group_Uses_OLAFieldSpecified;

        private string assigned_Group_Uses_SLAField;

        private bool assigned_Group_Uses_SLAFieldSpecified;

        private string priority_ChangedField;

        private bool priority_ChangedFieldSpecified;

        private string status_TemplateField;
        
        private string vendor_Ticket_NumberField;
        
        private string z1D_Char17Field;
        
        private string z1D_Default_Support_Group_IDField;
        
        private string generic_Categorization_Tier_1Field;
        
        private string view_AccessField;

        private bool view_AccessFieldSpecified;

        private string author_Group_IDField;
        
        private string z1D_Char18Field;
        
        private string z1D_Char19Field;
        
        private string authorField;
        
        private string author_Login_IDField;
        
        private string z1D_Locked_DownField;

        private bool z1D_Locked_DownFieldSpecified;

        private string support_Company_2Field;
        
        private string authoring_GroupField;
        
        private string authoring_OrganizationField;
        
        private string authoring_CompanyField;
        
        private string template_NameField;
        
        private string assignee_Login_IDField;
        
        private string statusField;
        
        private string z1D_HPD_Template_IDField;
        
        private string assigned_Group_IDField;
        
        private string request_ID2Field;
        
        private string resolution_CategoryField;
        
        private string z1D_Association_FlagField;

        private bool z1D_Association_FlagFieldSpecified;

        private string vendor_OrganizationField;
        
        private string vendor_GroupField;
        
        private string vendor_Group_IDField;
        
        private string resolution_MethodField;
        
        private string resolution_Category_Tier_2Field;
        
        private string resolution_Category_Tier_3Field;
        
        private string closure_Product_Category_Tier1Field;
        
        private string closure_Product_Category_Tier2Field;
        
        private string closure_Product_Category_Tier3Field;
        
        private string closure_Product_NameField;
        
        private string closure_Product_Model_VersionField;
        
        private string closure_ManufacturerField;
        
        private string assign_To_Current_UserField;

        private bool assign_To_Current_UserFieldSpecified;

        private string support_Group_SelectionField;
        
        private string z1D_Support_Group_DescriptionField;
        
        private string automatically_Associate_Customer_CIField;

        private bool automatically_Associate_Customer_CIFieldSpecified;

        private string template_CI_Relation_TypeField;

        private bool template_CI_Relation_TypeFieldSpecified;

        private string incident_CI_Association_TypeField;

        private bool incident_CI_Association_TypeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Request_ID {
            get {
                return this.request_IDField;
            }
            set {
                this.request_IDField = value;
                this.RaisePropertyChanged("Request_ID");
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
        public string Login_ID {
            get {
                return this.login_IDField;
            }
            set {
                this.login_IDField = value;
                this.RaisePropertyChanged("Login_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Status-SGA")]
        [Enumeration(TypeName="Status-SGAType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=false)]
        public string StatusSGA {
            get {
                return this.statusSGAField;
            }
            set {
                this.statusSGAField = value;
                this.RaisePropertyChanged("StatusSGA");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Short_Description {
            get {
                return this.short_DescriptionField;
            }
            set {
                this.short_DescriptionField = value;
                this.RaisePropertyChanged("Short_Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Status-History")]
        public string StatusHistory {
            get {
                return this.statusHistoryField;
            }
            set {
                this.statusHistoryField = value;
                this.RaisePropertyChanged("StatusHistory");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Vendor_Assignee_Groups_parent {
            get {
                return this.vendor_Assignee_Groups_parentField;
            }
            set {
                this.vendor_Assignee_Groups_parentField = value;
                this.RaisePropertyChanged("Vendor_Assignee_Groups_parent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignee_Groups_parent {
            get {
                return this.assignee_Groups_parentField;
            }
            set {
                this.assignee_Groups_parentField = value;
                this.RaisePropertyChanged("Assignee_Groups_parent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string z1G_InitComplete {
            get {
                return this.z1G_InitCompleteField;
            }
            set {
                this.z1G_InitCompleteField = value;
                this.RaisePropertyChanged("z1G_InitComplete");
                this.z1G_InitCompleteSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1G_InitCompleteSpecified {
            get {
                return this.z1G_InitCompleteFieldSpecified;
            }
            set {
                this.z1G_InitCompleteFieldSpecified = value;
                this.RaisePropertyChanged("z1G_InitCompleteSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string zTmpSearchCriteria {
            get {
                return this.zTmpSearchCriteriaField;
            }
            set {
                this.zTmpSearchCriteriaField = value;
                this.RaisePropertyChanged("zTmpSearchCriteria");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string zTmpExternalQualView {
            get {
                return this.zTmpExternalQualViewField;
            }
            set {
                this.zTmpExternalQualViewField = value;
                this.RaisePropertyChanged("zTmpExternalQualView");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string HPD_Template_ID {
            get {
                return this.hPD_Template_IDField;
            }
            set {
                this.hPD_Template_IDField = value;
                this.RaisePropertyChanged("HPD_Template_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignment_Support_Organization {
            get {
                return this.assignment_Support_OrganizationField;
            }
            set {
                this.assignment_Support_OrganizationField = value;
                this.RaisePropertyChanged("Assignment_Support_Organization");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_ExternalQual {
            get {
                return this.z1D_ExternalQualField;
            }
            set {
                this.z1D_ExternalQualField = value;
                this.RaisePropertyChanged("z1D_ExternalQual");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Template_Category_Tier_1 {
            get {
                return this.template_Category_Tier_1Field;
            }
            set {
                this.template_Category_Tier_1Field = value;
                this.RaisePropertyChanged("Template_Category_Tier_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Template_Category_Tier_2 {
            get {
                return this.template_Category_Tier_2Field;
            }
            set {
                this.template_Category_Tier_2Field = value;
                this.RaisePropertyChanged("Template_Category_Tier_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Template_Category_Tier_3 {
            get {
                return this.template_Category_Tier_3Field;
            }
            set {
                this.template_Category_Tier_3Field = value;
                this.RaisePropertyChanged("Template_Category_Tier_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_DefinedSearchLeafSelection {
            get {
                return this.z1D_DefinedSearchLeafSelectionField;
            }
            set {
                this.z1D_DefinedSearchLeafSelectionField = value;
                this.RaisePropertyChanged("z1D_DefinedSearchLeafSelection");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_TemplateCatTier1 {
            get {
                return this.z1D_TemplateCatTier1Field;
            }
            set {
                this.z1D_TemplateCatTier1Field = value;
                this.RaisePropertyChanged("z1D_TemplateCatTier1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_TemplateCatTier2 {
            get {
                return this.z1D_TemplateCatTier2Field;
            }
            set {
                this.z1D_TemplateCatTier2Field = value;
                this.RaisePropertyChanged("z1D_TemplateCatTier2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_TemplateCatTier3 {
            get {
                return this.z1D_TemplateCatTier3Field;
            }
            set {
                this.z1D_TemplateCatTier3Field = value;
                this.RaisePropertyChanged("z1D_TemplateCatTier3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public string HPD_CI {
            get {
                return this.hPD_CIField;
            }
            set {
                this.hPD_CIField = value;
                this.RaisePropertyChanged("HPD_CI");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TemplateGUID {
            get {
                return this.templateGUIDField;
            }
            set {
                this.templateGUIDField = value;
                this.RaisePropertyChanged("TemplateGUID");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string HPD_CI_ReconID {
            get {
                return this.hPD_CI_ReconIDField;
            }
            set {
                this.hPD_CI_ReconIDField = value;
                this.RaisePropertyChanged("HPD_CI_ReconID");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Previous_ServiceCI_ReconID {
            get {
                return this.previous_ServiceCI_ReconIDField;
            }
            set {
                this.previous_ServiceCI_ReconIDField = value;
                this.RaisePropertyChanged("Previous_ServiceCI_ReconID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Previous_HPD_CI_ReconID {
            get {
                return this.previous_HPD_CI_ReconIDField;
            }
            set {
                this.previous_HPD_CI_ReconIDField = value;
                this.RaisePropertyChanged("Previous_HPD_CI_ReconID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Service {
            get {
                return this.z1D_ServiceField;
            }
            set {
                this.z1D_ServiceField = value;
                this.RaisePropertyChanged("z1D_Service");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_HPD_CI {
            get {
                return this.z1D_HPD_CIField;
            }
            set {
                this.z1D_HPD_CIField = value;
                this.RaisePropertyChanged("z1D_HPD_CI");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Full_Name {
            get {
                return this.full_NameField;
            }
            set {
                this.full_NameField = value;
                this.RaisePropertyChanged("Full_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char02 {
            get {
                return this.z1D_Char02Field;
            }
            set {
                this.z1D_Char02Field = value;
                this.RaisePropertyChanged("z1D_Char02");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char03 {
            get {
                return this.z1D_Char03Field;
            }
            set {
                this.z1D_Char03Field = value;
                this.RaisePropertyChanged("z1D_Char03");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char04 {
            get {
                return this.z1D_Char04Field;
            }
            set {
                this.z1D_Char04Field = value;
                this.RaisePropertyChanged("z1D_Char04");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DefaultType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
                this.RaisePropertyChanged("Default");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Person_ID {
            get {
                return this.person_IDField;
            }
            set {
                this.person_IDField = value;
                this.RaisePropertyChanged("Person_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char05 {
            get {
                return this.z1D_Char05Field;
            }
            set {
                this.z1D_Char05Field = value;
                this.RaisePropertyChanged("z1D_Char05");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char06 {
            get {
                return this.z1D_Char06Field;
            }
            set {
                this.z1D_Char06Field = value;
                this.RaisePropertyChanged("z1D_Char06");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char07 {
            get {
                return this.z1D_Char07Field;
            }
            set {
                this.z1D_Char07Field = value;
                this.RaisePropertyChanged("z1D_Char07");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char08 {
            get {
                return this.z1D_Char08Field;
            }
            set {
                this.z1D_Char08Field = value;
                this.RaisePropertyChanged("z1D_Char08");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char09 {
            get {
                return this.z1D_Char09Field;
            }
            set {
                this.z1D_Char09Field = value;
                this.RaisePropertyChanged("z1D_Char09");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Service_TypeType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Service_Type {
            get {
                return this.service_TypeField;
            }
            set {
                this.service_TypeField = value;
                this.RaisePropertyChanged("Service_Type");
                this.Service_TypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Service_TypeSpecified {
            get {
                return this.service_TypeFieldSpecified;
            }
            set {
                this.service_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Service_TypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Status-SGP", IsNullable=true)]
        [Enumeration(TypeName="Status-SGAType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string StatusSGP {
            get {
                return this.statusSGPField;
            }
            set {
                this.statusSGPField = value;
                this.RaisePropertyChanged("StatusSGP");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char10 {
            get {
                return this.z1D_Char10Field;
            }
            set {
                this.z1D_Char10Field = value;
                this.RaisePropertyChanged("z1D_Char10");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char11 {
            get {
                return this.z1D_Char11Field;
            }
            set {
                this.z1D_Char11Field = value;
                this.RaisePropertyChanged("z1D_Char11");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char12 {
            get {
                return this.z1D_Char12Field;
            }
            set {
                this.z1D_Char12Field = value;
                this.RaisePropertyChanged("z1D_Char12");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char13 {
            get {
                return this.z1D_Char13Field;
            }
            set {
                this.z1D_Char13Field = value;
                this.RaisePropertyChanged("z1D_Char13");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char14 {
            get {
                return this.z1D_Char14Field;
            }
            set {
                this.z1D_Char14Field = value;
                this.RaisePropertyChanged("z1D_Char14");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int z1D_Lastcount {
            get {
                return this.z1D_LastcountField;
            }
            set {
                this.z1D_LastcountField = value;
                this.RaisePropertyChanged("z1D_Lastcount");
                this.z1D_LastcountSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_LastcountSpecified {
            get {
                return this.z1D_LastcountFieldSpecified;
            }
            set {
                this.z1D_LastcountFieldSpecified = value;
                this.RaisePropertyChanged("z1D_LastcountSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char15 {
            get {
                return this.z1D_Char15Field;
            }
            set {
                this.z1D_Char15Field = value;
                this.RaisePropertyChanged("z1D_Char15");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="UrgencyType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="ImpactType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="PriorityType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Priority_Weight {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Request_ID01 {
            get {
                return this.request_ID01Field;
            }
            set {
                this.request_ID01Field = value;
                this.RaisePropertyChanged("Request_ID01");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Reported_SourceType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Reported_Source {
            get {
                return this.reported_SourceField;
            }
            set {
                this.reported_SourceField = value;
                this.RaisePropertyChanged("Reported_Source");
                this.Reported_SourceSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Reported_SourceSpecified {
            get {
                return this.reported_SourceFieldSpecified;
            }
            set {
                this.reported_SourceFieldSpecified = value;
                this.RaisePropertyChanged("Reported_SourceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Sort_Order {
            get {
                return this.sort_OrderField;
            }
            set {
                this.sort_OrderField = value;
                this.RaisePropertyChanged("Sort_Order");
                this.Sort_OrderSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sort_OrderSpecified {
            get {
                return this.sort_OrderFieldSpecified;
            }
            set {
                this.sort_OrderFieldSpecified = value;
                this.RaisePropertyChanged("Sort_OrderSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char16 {
            get {
                return this.z1D_Char16Field;
            }
            set {
                this.z1D_Char16Field = value;
                this.RaisePropertyChanged("z1D_Char16");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Request_ID {
            get {
                return this.z1D_Request_IDField;
            }
            set {
                this.z1D_Request_IDField = value;
                this.RaisePropertyChanged("z1D_Request_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DefaultType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Shifts_Flag {
            get {
                return this.shifts_FlagField;
            }
            set {
                this.shifts_FlagField = value;
                this.RaisePropertyChanged("Shifts_Flag");
                this.Shifts_FlagSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Shifts_FlagSpecified {
            get {
                return this.shifts_FlagFieldSpecified;
            }
            set {
                this.shifts_FlagFieldSpecified = value;
                this.RaisePropertyChanged("Shifts_FlagSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assigned_Group_Shift_Name {
            get {
                return this.assigned_Group_Shift_NameField;
            }
            set {
                this.assigned_Group_Shift_NameField = value;
                this.RaisePropertyChanged("Assigned_Group_Shift_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assigned_Group_Shift_ID {
            get {
                return this.assigned_Group_Shift_IDField;
            }
            set {
                this.assigned_Group_Shift_IDField = value;
                this.RaisePropertyChanged("Assigned_Group_Shift_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Support_Group_ID {
            get {
                return this.z1D_Support_Group_IDField;
            }
            set {
                this.z1D_Support_Group_IDField = value;
                this.RaisePropertyChanged("z1D_Support_Group_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Support_Group_Name_2 {
            get {
                return this.support_Group_Name_2Field;
            }
            set {
                this.support_Group_Name_2Field = value;
                this.RaisePropertyChanged("Support_Group_Name_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Support_Organization_2 {
            get {
                return this.support_Organization_2Field;
            }
            set {
                this.support_Organization_2Field = value;
                this.RaisePropertyChanged("Support_Organization_2");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Support_Group_ID_2 {
            get {
                return this.support_Group_ID_2Field;
            }
            set {
                this.support_Group_ID_2Field = value;
                this.RaisePropertyChanged("Support_Group_ID_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assigned_Group_Role {
            get {
                return this.assigned_Group_RoleField;
            }
            set {
                this.assigned_Group_RoleField = value;
                this.RaisePropertyChanged("Assigned_Group_Role");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DefaultType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Assigned_Group_Uses_OLA {
            get {
                return this.assigned_Group_Uses_OLAField;
            }
            set {
                this.assigned_Group_Uses_OLAField = value;
                this.RaisePropertyChanged("Assigned_Group_Uses_OLA");
                this.Assigned_Group_Uses_OLASpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Assigned_Group_Uses_OLASpecified {
            get {
                return this.assigned_Group_Uses_OLAFieldSpecified;
            }
            set {
                this.assigned_Group_Uses_OLAFieldSpecified = value;
                this.RaisePropertyChanged("Assigned_Group_Uses_OLASpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DefaultType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Assigned_Group_Uses_SLA {
            get {
                return this.assigned_Group_Uses_SLAField;
            }
            set {
                this.assigned_Group_Uses_SLAField = value;
                this.RaisePropertyChanged("Assigned_Group_Uses_SLA");
                this.Assigned_Group_Uses_SLASpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Assigned_Group_Uses_SLASpecified {
            get {
                return this.assigned_Group_Uses_SLAFieldSpecified;
            }
            set {
                this.assigned_Group_Uses_SLAFieldSpecified = value;
                this.RaisePropertyChanged("Assigned_Group_Uses_SLASpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DefaultType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Priority_Changed {
            get {
                return this.priority_ChangedField;
            }
            set {
                this.priority_ChangedField = value;
                this.RaisePropertyChanged("Priority_Changed");
                this.Priority_ChangedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Priority_ChangedSpecified {
            get {
                return this.priority_ChangedFieldSpecified;
            }
            set {
                this.priority_ChangedFieldSpecified = value;
                this.RaisePropertyChanged("Priority_ChangedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Status-SGAType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Status_Template {
            get {
                return this.status_TemplateField;
            }
            set {
                this.status_TemplateField = value;
                this.RaisePropertyChanged("Status_Template");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char17 {
            get {
                return this.z1D_Char17Field;
            }
            set {
                this.z1D_Char17Field = value;
                this.RaisePropertyChanged("z1D_Char17");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Default_Support_Group_ID {
            get {
                return this.z1D_Default_Support_Group_IDField;
            }
            set {
                this.z1D_Default_Support_Group_IDField = value;
                this.RaisePropertyChanged("z1D_Default_Support_Group_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="View_AccessType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Author_Group_ID {
            get {
                return this.author_Group_IDField;
            }
            set {
                this.author_Group_IDField = value;
                this.RaisePropertyChanged("Author_Group_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char18 {
            get {
                return this.z1D_Char18Field;
            }
            set {
                this.z1D_Char18Field = value;
                this.RaisePropertyChanged("z1D_Char18");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Char19 {
            get {
                return this.z1D_Char19Field;
            }
            set {
                this.z1D_Char19Field = value;
                this.RaisePropertyChanged("z1D_Char19");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
                this.RaisePropertyChanged("Author");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Author_Login_ID {
            get {
                return this.author_Login_IDField;
            }
            set {
                this.author_Login_IDField = value;
                this.RaisePropertyChanged("Author_Login_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DefaultType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string z1D_Locked_Down {
            get {
                return this.z1D_Locked_DownField;
            }
            set {
                this.z1D_Locked_DownField = value;
                this.RaisePropertyChanged("z1D_Locked_Down");
                this.z1D_Locked_DownSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Locked_DownSpecified {
            get {
                return this.z1D_Locked_DownFieldSpecified;
            }
            set {
                this.z1D_Locked_DownFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Locked_DownSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Support_Company_2 {
            get {
                return this.support_Company_2Field;
            }
            set {
                this.support_Company_2Field = value;
                this.RaisePropertyChanged("Support_Company_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Authoring_Group {
            get {
                return this.authoring_GroupField;
            }
            set {
                this.authoring_GroupField = value;
                this.RaisePropertyChanged("Authoring_Group");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Authoring_Organization {
            get {
                return this.authoring_OrganizationField;
            }
            set {
                this.authoring_OrganizationField = value;
                this.RaisePropertyChanged("Authoring_Organization");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Authoring_Company {
            get {
                return this.authoring_CompanyField;
            }
            set {
                this.authoring_CompanyField = value;
                this.RaisePropertyChanged("Authoring_Company");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Template_Name {
            get {
                return this.template_NameField;
            }
            set {
                this.template_NameField = value;
                this.RaisePropertyChanged("Template_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assignee_Login_ID {
            get {
                return this.assignee_Login_IDField;
            }
            set {
                this.assignee_Login_IDField = value;
                this.RaisePropertyChanged("Assignee_Login_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="StatusType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_HPD_Template_ID {
            get {
                return this.z1D_HPD_Template_IDField;
            }
            set {
                this.z1D_HPD_Template_IDField = value;
                this.RaisePropertyChanged("z1D_HPD_Template_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Assigned_Group_ID {
            get {
                return this.assigned_Group_IDField;
            }
            set {
                this.assigned_Group_IDField = value;
                this.RaisePropertyChanged("Assigned_Group_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Request_ID2 {
            get {
                return this.request_ID2Field;
            }
            set {
                this.request_ID2Field = value;
                this.RaisePropertyChanged("Request_ID2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Category {
            get {
                return this.resolution_CategoryField;
            }
            set {
                this.resolution_CategoryField = value;
                this.RaisePropertyChanged("Resolution_Category");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DefaultType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string z1D_Association_Flag {
            get {
                return this.z1D_Association_FlagField;
            }
            set {
                this.z1D_Association_FlagField = value;
                this.RaisePropertyChanged("z1D_Association_Flag");
                this.z1D_Association_FlagSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Association_FlagSpecified {
            get {
                return this.z1D_Association_FlagFieldSpecified;
            }
            set {
                this.z1D_Association_FlagFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Association_FlagSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Vendor_Organization {
            get {
                return this.vendor_OrganizationField;
            }
            set {
                this.vendor_OrganizationField = value;
                this.RaisePropertyChanged("Vendor_Organization");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Vendor_Group_ID {
            get {
                return this.vendor_Group_IDField;
            }
            set {
                this.vendor_Group_IDField = value;
                this.RaisePropertyChanged("Vendor_Group_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Method {
            get {
                return this.resolution_MethodField;
            }
            set {
                this.resolution_MethodField = value;
                this.RaisePropertyChanged("Resolution_Method");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Category_Tier_2 {
            get {
                return this.resolution_Category_Tier_2Field;
            }
            set {
                this.resolution_Category_Tier_2Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Resolution_Category_Tier_3 {
            get {
                return this.resolution_Category_Tier_3Field;
            }
            set {
                this.resolution_Category_Tier_3Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Closure_Product_Category_Tier1 {
            get {
                return this.closure_Product_Category_Tier1Field;
            }
            set {
                this.closure_Product_Category_Tier1Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Closure_Product_Category_Tier2 {
            get {
                return this.closure_Product_Category_Tier2Field;
            }
            set {
                this.closure_Product_Category_Tier2Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Closure_Product_Category_Tier3 {
            get {
                return this.closure_Product_Category_Tier3Field;
            }
            set {
                this.closure_Product_Category_Tier3Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Closure_Product_Name {
            get {
                return this.closure_Product_NameField;
            }
            set {
                this.closure_Product_NameField = value;
                this.RaisePropertyChanged("Closure_Product_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Closure_Product_Model_Version {
            get {
                return this.closure_Product_Model_VersionField;
            }
            set {
                this.closure_Product_Model_VersionField = value;
                this.RaisePropertyChanged("Closure_Product_Model_Version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Closure_Manufacturer {
            get {
                return this.closure_ManufacturerField;
            }
            set {
                this.closure_ManufacturerField = value;
                this.RaisePropertyChanged("Closure_Manufacturer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Assign_To_Current_UserType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Assign_To_Current_User {
            get {
                return this.assign_To_Current_UserField;
            }
            set {
                this.assign_To_Current_UserField = value;
                this.RaisePropertyChanged("Assign_To_Current_User");
                this.Assign_To_Current_UserSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Assign_To_Current_UserSpecified {
            get {
                return this.assign_To_Current_UserFieldSpecified;
            }
            set {
                this.assign_To_Current_UserFieldSpecified = value;
                this.RaisePropertyChanged("Assign_To_Current_UserSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Support_Group_Selection {
            get {
                return this.support_Group_SelectionField;
            }
            set {
                this.support_Group_SelectionField = value;
                this.RaisePropertyChanged("Support_Group_Selection");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string z1D_Support_Group_Description {
            get {
                return this.z1D_Support_Group_DescriptionField;
            }
            set {
                this.z1D_Support_Group_DescriptionField = value;
                this.RaisePropertyChanged("z1D_Support_Group_Description");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Assign_To_Current_UserType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Automatically_Associate_Customer_CI {
            get {
                return this.automatically_Associate_Customer_CIField;
            }
            set {
                this.automatically_Associate_Customer_CIField = value;
                this.RaisePropertyChanged("Automatically_Associate_Customer_CI");
                this.Automatically_Associate_Customer_CISpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Automatically_Associate_Customer_CISpecified {
            get {
                return this.automatically_Associate_Customer_CIFieldSpecified;
            }
            set {
                this.automatically_Associate_Customer_CIFieldSpecified = value;
                this.RaisePropertyChanged("Automatically_Associate_Customer_CISpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Template_CI_Relation_TypeType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Template_CI_Relation_Type {
            get {
                return this.template_CI_Relation_TypeField;
            }
            set {
                this.template_CI_Relation_TypeField = value;
                this.RaisePropertyChanged("Template_CI_Relation_Type");
                this.Template_CI_Relation_TypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Template_CI_Relation_TypeSpecified {
            get {
                return this.template_CI_Relation_TypeFieldSpecified;
            }
            set {
                this.template_CI_Relation_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Template_CI_Relation_TypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Template_CI_Relation_TypeType", Namespace="urn:MSO-HPD_TemplateSPGAssocLookup", IsNullable=true)]
        public string Incident_CI_Association_Type {
            get {
                return this.incident_CI_Association_TypeField;
            }
            set {
                this.incident_CI_Association_TypeField = value;
                this.RaisePropertyChanged("Incident_CI_Association_Type");
                this.Incident_CI_Association_TypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Incident_CI_Association_TypeSpecified {
            get {
                return this.incident_CI_Association_TypeFieldSpecified;
            }
            set {
                this.incident_CI_Association_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Incident_CI_Association_TypeSpecified");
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
    }
}

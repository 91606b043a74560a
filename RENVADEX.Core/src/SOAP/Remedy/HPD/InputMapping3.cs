namespace RENVADEX.Core.SOAP.Remedy.HPD {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-HPD_Template")]
    public class InputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string submitterField;
        
        private string assignee_Login_IDField;
        
        private string statusField;
        
        private string short_DescriptionField;
        
        private string instanceIdField;
        
        private string z1G_MultilanguageField;
        
        private string z1G_Enable_FrenchField;
        
        private string z1G_Enable_GermanField;
        
        private string z1G_Enable_SpanishField;
        
        private string z1G_Enable_User_Defined_1Field;
        
        private string z1G_Enable_User_Defined_2Field;
        
        private string z1G_InitCompleteField;
        
        private string zTmpGlobalDataSetIDField;
        
        private string z1G_DefaultCompanyField;
        
        private string z1G_UnrestrictedAccessMemberField;
        
        private string z1D_Local_DataSetIDField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_NameField;
        
        private string manufacturerField;
        
        private string product_Model_VersionField;
        
        private string z1D_CITblKeywordField;
        
        private string mappedTemplateUniqueIDField;
        
        private string mappedTemplateNameField;
        
        private string mappedTemplateDescriptionField;
        
        private string usedBySRMSField;
        
        private string dataTagsField;
        
        private string z1D_CIRelationshipTypeField;
        
        private string z1D_IncidentRelationTypeField;
        
        private string assignment_Support_OrganizationField;
        
        private string z1D_DefaultCompanyActionField;
        
        private int z1D_DefaultCompanyIntegerField;
        
        private bool z1D_DefaultCompanyIntegerFieldSpecified;
        
        private string template_Category_Tier_1Field;
        
        private string template_Category_Tier_2Field;
        
        private string template_Category_Tier_3Field;
        
        private string serviceCIField;
        
        private string hPD_CIField;
        
        private string serviceCI_ReconIDField;
        
        private string hPD_CI_ReconIDField;
        
        private string cI_FormNameField;
        
        private string previous_ServiceCI_ReconIDField;
        
        private string previous_HPD_CI_ReconIDField;
        
        private string z1D_TemplatePermFlagField;
        
        private string descriptionField;
        
        private string companyField;
        
        private string assigned_Support_OrganizationField;
        
        private string z1D_Char01Field;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string z1D_Char02Field;
        
        private string z1D_Char03Field;
        
        private string z1D_Char04Field;
        
        private string z1D_ActionField;
        
        private int z1D_Integer01Field;
        
        private bool z1D_Integer01FieldSpecified;
        
        private string assigned_Group_IDField;
        
        private string z1D_Char05Field;
        
        private string z1D_Char06Field;
        
        private string z1D_Char07Field;
        
        private string z1D_Char08Field;
        
        private string z1D_Char09Field;
        
        private string service_TypeField;
        
        private string z1D_Char10Field;
        
        private string z1D_Char11Field;
        
        private string z1D_Char12Field;
        
        private string z1D_Char13Field;
        
        private string z1D_Char14Field;
        
        private int z1D_LastcountField;
        
        private bool z1D_LastcountFieldSpecified;
        
        private string z1D_Char15Field;
        
        private string status_ReasonField;
        
        private string detailed_DecriptionField;
        
        private string resolutionField;
        
        private string urgencyField;
        
        private string impactField;
        
        private string priorityField;
        
        private int priority_WeightField;
        
        private bool priority_WeightFieldSpecified;
        
        private string reported_SourceField;
        
        private string assigned_GroupField;
        
        private string assigneeField;
        
        private int sort_OrderField;
        
        private bool sort_OrderFieldSpecified;
        
        private string assigned_Support_CompanyField;
        
        private string z1D_Char16Field;
        
        private string z1D_Request_IDField;
        
        private string shifts_FlagField;
        
        private string assigned_Group_Shift_NameField;
        
        private string assigned_Group_Shift_IDField;
        
        private string vendor_NameField;
        
        private string assigned_Group_RoleField;
        
        private string assigned_Group_Uses_OLAField;
        
        private string assigned_Group_Uses_SLAField;
        
        private string priority_ChangedField;
        
        private string status_TemplateField;
        
        private string z1D_Request_Type01Field;
        
        private string vendor_Ticket_NumberField;
        
        private string z1D_Char17Field;
        
        private string z1D_Default_Support_Group_IDField;
        
        private string generic_Categorization_Tier_1Field;
        
        private string view_AccessField;
        
        private string author_Group_IDField;
        
        private string z1D_Status_ReasonField;
        
        private string z1D_Char18Field;
        
        private string z1D_Char19Field;
        
        private string authorField;
        
        private string author_Login_IDField;
        
        private string z1D_Locked_DownField;
        
        private string authoring_GroupField;
        
        private string authoring_OrganizationField;
        
        private string authoring_CompanyField;
        
        private string template_NameField;
        
        private string z1D_HPD_Template_IDField;
        
        private string resolution_CategoryField;
        
        private string z1D_Association_FlagField;
        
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
        
        private string z1D_Request_Type01_localeField;
        
        private string assign_To_Current_UserField;
        
        private string customer_Company_SelectionField;
        
        private string automatically_Associate_Customer_CIField;
        
        private string template_CI_Relation_TypeField;
        
        private string incident_CI_Association_TypeField;
        
        private string hPD_Template_IDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        [Enumeration(TypeName="StatusType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
                this.RaisePropertyChanged("InstanceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("z1G_Multi-language", IsNullable=true, Order=5)]
        [Enumeration(TypeName="z1G_Multi-languageType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1G_Multilanguage {
            get {
                return this.z1G_MultilanguageField;
            }
            set {
                this.z1G_MultilanguageField = value;
                this.RaisePropertyChanged("z1G_Multilanguage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        [Enumeration(TypeName="z1G_Multi-languageType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1G_Enable_French {
            get {
                return this.z1G_Enable_FrenchField;
            }
            set {
                this.z1G_Enable_FrenchField = value;
                this.RaisePropertyChanged("z1G_Enable_French");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        [Enumeration(TypeName="z1G_Multi-languageType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1G_Enable_German {
            get {
                return this.z1G_Enable_GermanField;
            }
            set {
                this.z1G_Enable_GermanField = value;
                this.RaisePropertyChanged("z1G_Enable_German");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        [Enumeration(TypeName="z1G_Multi-languageType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1G_Enable_Spanish {
            get {
                return this.z1G_Enable_SpanishField;
            }
            set {
                this.z1G_Enable_SpanishField = value;
                this.RaisePropertyChanged("z1G_Enable_Spanish");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        [Enumeration(TypeName="z1G_Multi-languageType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1G_Enable_User_Defined_1 {
            get {
                return this.z1G_Enable_User_Defined_1Field;
            }
            set {
                this.z1G_Enable_User_Defined_1Field = value;
                this.RaisePropertyChanged("z1G_Enable_User_Defined_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        [Enumeration(TypeName="z1G_Multi-languageType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1G_Enable_User_Defined_2 {
            get {
                return this.z1G_Enable_User_Defined_2Field;
            }
            set {
                this.z1G_Enable_User_Defined_2Field = value;
                this.RaisePropertyChanged("z1G_Enable_User_Defined_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1G_InitComplete {
            get {
                return this.z1G_InitCompleteField;
            }
            set {
                this.z1G_InitCompleteField = value;
                this.RaisePropertyChanged("z1G_InitComplete");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string zTmpGlobalDataSetID {
            get {
                return this.zTmpGlobalDataSetIDField;
            }
            set {
                this.zTmpGlobalDataSetIDField = value;
                this.RaisePropertyChanged("zTmpGlobalDataSetID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string z1G_DefaultCompany {
            get {
                return this.z1G_DefaultCompanyField;
            }
            set {
                this.z1G_DefaultCompanyField = value;
                this.RaisePropertyChanged("z1G_DefaultCompany");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        [Enumeration(TypeName="z1G_UnrestrictedAccessMemberType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1G_UnrestrictedAccessMember {
            get {
                return this.z1G_UnrestrictedAccessMemberField;
            }
            set {
                this.z1G_UnrestrictedAccessMemberField = value;
                this.RaisePropertyChanged("z1G_UnrestrictedAccessMember");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string z1D_CITblKeyword {
            get {
                return this.z1D_CITblKeywordField;
            }
            set {
                this.z1D_CITblKeywordField = value;
                this.RaisePropertyChanged("z1D_CITblKeyword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string MappedTemplateUniqueID {
            get {
                return this.mappedTemplateUniqueIDField;
            }
            set {
                this.mappedTemplateUniqueIDField = value;
                this.RaisePropertyChanged("MappedTemplateUniqueID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string MappedTemplateName {
            get {
                return this.mappedTemplateNameField;
            }
            set {
                this.mappedTemplateNameField = value;
                this.RaisePropertyChanged("MappedTemplateName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string MappedTemplateDescription {
            get {
                return this.mappedTemplateDescriptionField;
            }
            set {
                this.mappedTemplateDescriptionField = value;
                this.RaisePropertyChanged("MappedTemplateDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        [Enumeration(TypeName="UsedBySRMSType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string UsedBySRMS {
            get {
                return this.usedBySRMSField;
            }
            set {
                this.usedBySRMSField = value;
                this.RaisePropertyChanged("UsedBySRMS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string DataTags {
            get {
                return this.dataTagsField;
            }
            set {
                this.dataTagsField = value;
                this.RaisePropertyChanged("DataTags");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string z1D_CIRelationshipType {
            get {
                return this.z1D_CIRelationshipTypeField;
            }
            set {
                this.z1D_CIRelationshipTypeField = value;
                this.RaisePropertyChanged("z1D_CIRelationshipType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string z1D_IncidentRelationType {
            get {
                return this.z1D_IncidentRelationTypeField;
            }
            set {
                this.z1D_IncidentRelationTypeField = value;
                this.RaisePropertyChanged("z1D_IncidentRelationType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1D_DefaultCompanyAction {
            get {
                return this.z1D_DefaultCompanyActionField;
            }
            set {
                this.z1D_DefaultCompanyActionField = value;
                this.RaisePropertyChanged("z1D_DefaultCompanyAction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int z1D_DefaultCompanyInteger {
            get {
                return this.z1D_DefaultCompanyIntegerField;
            }
            set {
                this.z1D_DefaultCompanyIntegerField = value;
                this.RaisePropertyChanged("z1D_DefaultCompanyInteger");
                this.z1D_DefaultCompanyIntegerSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_DefaultCompanyIntegerSpecified {
            get {
                return this.z1D_DefaultCompanyIntegerFieldSpecified;
            }
            set {
                this.z1D_DefaultCompanyIntegerFieldSpecified = value;
                this.RaisePropertyChanged("z1D_DefaultCompanyIntegerSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string z1D_TemplatePermFlag {
            get {
                return this.z1D_TemplatePermFlagField;
            }
            set {
                this.z1D_TemplatePermFlagField = value;
                this.RaisePropertyChanged("z1D_TemplatePermFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public int z1D_Integer01 {
            get {
                return this.z1D_Integer01Field;
            }
            set {
                this.z1D_Integer01Field = value;
                this.RaisePropertyChanged("z1D_Integer01");
                this.z1D_Integer01Specified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Integer01Specified {
            get {
                return this.z1D_Integer01FieldSpecified;
            }
            set {
                this.z1D_Integer01FieldSpecified = value;
                this.RaisePropertyChanged("z1D_Integer01Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        [Enumeration(TypeName="Service_TypeType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Service_Type {
            get {
                return this.service_TypeField;
            }
            set {
                this.service_TypeField = value;
                this.RaisePropertyChanged("Service_Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Status_Reason {
            get {
                return this.status_ReasonField;
            }
            set {
                this.status_ReasonField = value;
                this.RaisePropertyChanged("Status_Reason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        [Enumeration(TypeName="UrgencyType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("Urgency");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        [Enumeration(TypeName="ImpactType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("Impact");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        [Enumeration(TypeName="PriorityType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        [Enumeration(TypeName="Reported_SourceType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Reported_Source {
            get {
                return this.reported_SourceField;
            }
            set {
                this.reported_SourceField = value;
                this.RaisePropertyChanged("Reported_Source");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
        [Enumeration(TypeName="Shifts_FlagType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Shifts_Flag {
            get {
                return this.shifts_FlagField;
            }
            set {
                this.shifts_FlagField = value;
                this.RaisePropertyChanged("Shifts_Flag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=89)]
        [Enumeration(TypeName="Shifts_FlagType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Assigned_Group_Uses_OLA {
            get {
                return this.assigned_Group_Uses_OLAField;
            }
            set {
                this.assigned_Group_Uses_OLAField = value;
                this.RaisePropertyChanged("Assigned_Group_Uses_OLA");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=90)]
        [Enumeration(TypeName="Shifts_FlagType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Assigned_Group_Uses_SLA {
            get {
                return this.assigned_Group_Uses_SLAField;
            }
            set {
                this.assigned_Group_Uses_SLAField = value;
                this.RaisePropertyChanged("Assigned_Group_Uses_SLA");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=91)]
        [Enumeration(TypeName="Shifts_FlagType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Priority_Changed {
            get {
                return this.priority_ChangedField;
            }
            set {
                this.priority_ChangedField = value;
                this.RaisePropertyChanged("Priority_Changed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
        [Enumeration(TypeName="Status_TemplateType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public string z1D_Request_Type01 {
            get {
                return this.z1D_Request_Type01Field;
            }
            set {
                this.z1D_Request_Type01Field = value;
                this.RaisePropertyChanged("z1D_Request_Type01");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=94)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=97)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=98)]
        [Enumeration(TypeName="View_AccessType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string View_Access {
            get {
                return this.view_AccessField;
            }
            set {
                this.view_AccessField = value;
                this.RaisePropertyChanged("View_Access");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=99)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public string z1D_Status_Reason {
            get {
                return this.z1D_Status_ReasonField;
            }
            set {
                this.z1D_Status_ReasonField = value;
                this.RaisePropertyChanged("z1D_Status_Reason");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=105)]
        [Enumeration(TypeName="Shifts_FlagType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1D_Locked_Down {
            get {
                return this.z1D_Locked_DownField;
            }
            set {
                this.z1D_Locked_DownField = value;
                this.RaisePropertyChanged("z1D_Locked_Down");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=108)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=109)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=110)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=111)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=112)]
        [Enumeration(TypeName="Shifts_FlagType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string z1D_Association_Flag {
            get {
                return this.z1D_Association_FlagField;
            }
            set {
                this.z1D_Association_FlagField = value;
                this.RaisePropertyChanged("z1D_Association_Flag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=113)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=114)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=115)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=116)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=117)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=118)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=119)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=120)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=121)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=122)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=123)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=124)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=125)]
        public string z1D_Request_Type01_locale {
            get {
                return this.z1D_Request_Type01_localeField;
            }
            set {
                this.z1D_Request_Type01_localeField = value;
                this.RaisePropertyChanged("z1D_Request_Type01_locale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=126)]
        [Enumeration(TypeName="Assign_To_Current_UserType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Assign_To_Current_User {
            get {
                return this.assign_To_Current_UserField;
            }
            set {
                this.assign_To_Current_UserField = value;
                this.RaisePropertyChanged("Assign_To_Current_User");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=127)]
        public string Customer_Company_Selection {
            get {
                return this.customer_Company_SelectionField;
            }
            set {
                this.customer_Company_SelectionField = value;
                this.RaisePropertyChanged("Customer_Company_Selection");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=128)]
        [Enumeration(TypeName="Assign_To_Current_UserType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Automatically_Associate_Customer_CI {
            get {
                return this.automatically_Associate_Customer_CIField;
            }
            set {
                this.automatically_Associate_Customer_CIField = value;
                this.RaisePropertyChanged("Automatically_Associate_Customer_CI");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=129)]
        [Enumeration(TypeName="Template_CI_Relation_TypeType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Template_CI_Relation_Type {
            get {
                return this.template_CI_Relation_TypeField;
            }
            set {
                this.template_CI_Relation_TypeField = value;
                this.RaisePropertyChanged("Template_CI_Relation_Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=130)]
        [Enumeration(TypeName="Template_CI_Relation_TypeType", Namespace="urn:MSO-HPD_Template", IsNullable = true)]
        public string Incident_CI_Association_Type {
            get {
                return this.incident_CI_Association_TypeField;
            }
            set {
                this.incident_CI_Association_TypeField = value;
                this.RaisePropertyChanged("Incident_CI_Association_Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=131)]
        public string HPD_Template_ID {
            get {
                return this.hPD_Template_IDField;
            }
            set {
                this.hPD_Template_IDField = value;
                this.RaisePropertyChanged("HPD_Template_ID");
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

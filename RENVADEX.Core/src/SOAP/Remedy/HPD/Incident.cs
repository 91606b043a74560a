namespace RENVADEX.Core.SOAP.Remedy.HPD
{
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using RENVADEX.Shared;
    using RENVADEX.Shared.Extensions;

    [GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [TagsIgnoreAttribute(new string[] { "Extended", "WorkInfos" })]
    public class Incident : BaseCoreItem<IncidentWorkInfo> , INotifyPropertyChanged, ITalreNiaItem, ILastModified, IID, ILastModifiedDate, ICustomer, IRequestedBy
    {

        #region Fields
        private string assignee_SupportGroupField;

        private string assignee_GroupShiftNameField;

        private string assignee_SupportCompanyField;

        private string assignee_SupportOrganizationField;

        private string assigneeField;

        private string categorization_Tier_1Field;

        private string categorization_Tier_2Field;

        private string categorization_Tier_3Field;

        private string cityField;

        private string closure_ManufacturerField;

        private string closure_Product_Category_Tier_1Field;

        private string closure_Product_Category_Tier_2Field;

        private string closure_Product_Category_Tier_3Field;

        private string closure_Product_Model_VersionField;

        private string closure_Product_NameField;

        private string companyField;

        private string contact_CompanyField;

        private string contact_SensitivityField;

        private bool contact_SensitivityFieldSpecified;

        private string countryField;

        private string departmentField;

        private string descriptionField;

        private string notesField;

        private string customer_FirstNameField;

        private string impactField;

        private string idField;

        private string customer_EmailField;

        private string customer_LastNameField;

        private string manufacturerField;

        private string middle_InitialField;

        private string organizationField;

        private string phone_NumberField;

        private string priorityField;

        private int priority_WeightField;

        private bool priority_WeightFieldSpecified;

        private string product_Categorization_Tier_1Field;

        private string product_Categorization_Tier_2Field;

        private string product_Categorization_Tier_3Field;

        private string product_Model_VersionField;

        private string product_NameField;

        private string regionField;

        private string reported_SourceField;

        private bool reported_SourceFieldSpecified;

        private string resolutionField;

        private string resolution_Category_Tier_1Field;

        private string resolution_Category_Tier_2Field;

        private string resolution_Category_Tier_3Field;

        private string service_TypeField;

        private string siteField;

        private string site_GroupField;

        private string statusField;

        private string status_ReasonField;

        private bool status_ReasonFieldSpecified;

        private string urgencyField;

        private string vIPField;

        private bool vIPFieldSpecified;

        private string serviceCIField;

        private string serviceCI_ReconIDField;

        private string ciField;

        private string cI_ReconIDField;

        private string cI_FormNameField;

        private string parentIDField;

        private string instanceIdField;

        private System.Nullable<System.DateTime> reported_DateField;

        private string requestedBy_FirstNameField;

        private string requestedBy_MiddleInitialField;

        private string requestedBy_LastNameField;

        private string requestedBy_CompanyField;

        private System.Nullable<System.DateTime> submit_DateField;

        private bool submit_DateFieldSpecified;

        private string last_Modified_ByField;

        private System.Nullable<System.DateTime> last_Modified_DateField;

        private bool last_Modified_DateFieldSpecified;

        private System.Nullable<System.DateTime> required_Resolution_DateTimeField;

        private bool required_Resolution_DateTimeFieldSpecified;

        private System.Nullable<System.DateTime> closed_DateField;

        private bool closed_DateFieldSpecified;

        private System.Nullable<System.DateTime> responded_DateField;

        private bool responded_DateFieldSpecified;

        private string customer_PersonIDField;

        private string requestedBy_PersonIDField;

        private string assignee_GroupIDField;

        private string assignee_LoginIDField;

        private System.Nullable<System.DateTime> target_DateField;

        private bool target_DateFieldSpecified;

        private string vendor_NameField;

        private string vendor_OrganizationField;

        private string vendor_GroupField;

        private string vendor_Group_IDField;

        private string vendor_Ticket_NumberField;

        private string submitterField;

        private string requestedBy_EmailField;

        private string sLM_PriorityField;

        private bool sLM_PriorityFieldSpecified;

        private string sLM_StatusField;

        private bool sLM_StatusFieldSpecified;

        private System.Nullable<System.DateTime> last_Resolved_DateField;

        private bool last_Resolved_DateFieldSpecified;

        private string manager_SupportCompanyField;

        private string manager_SupportOrganizationField;

        private string manager_SupportGroupField;

        private string manager_GroupIDField;

        private string managerField;

        private string manager_LoginIDField;

        private string sysIDField;

        private IncidentWorkInfo[] workInfosField;
        #endregion

        #region Properties
        public string Assignee_SupportGroup
        {
            get
            {
                return this.assignee_SupportGroupField;
            }
            set
            {
                this.assignee_SupportGroupField = value;
                this.RaisePropertyChanged("Assignee_SupportGroup");
            }
        }

        public string Assignee_GroupShiftName
        {
            get
            {
                return this.assignee_GroupShiftNameField;
            }
            set
            {
                this.assignee_GroupShiftNameField = value;
                this.RaisePropertyChanged("Assignee_GroupShiftName");
            }
        }

        public string Assignee_SupportCompany
        {
            get
            {
                return this.assignee_SupportCompanyField;
            }
            set
            {
                this.assignee_SupportCompanyField = value;
                this.RaisePropertyChanged("Assignee_SupportCompany");
            }
        }

        public string Assignee_SupportOrganization
        {
            get
            {
                return this.assignee_SupportOrganizationField;
            }
            set
            {
                this.assignee_SupportOrganizationField = value;
                this.RaisePropertyChanged("Assignee_SupportOrganization");
            }
        }

        public override string Assignee
        {
            get
            {
                return this.assigneeField;
            }
            set
            {
                this.assigneeField = value;
                this.RaisePropertyChanged("Assignee");
            }
        }

        public string Categorization_Tier_1
        {
            get
            {
                return this.categorization_Tier_1Field;
            }
            set
            {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }

        public string Categorization_Tier_2
        {
            get
            {
                return this.categorization_Tier_2Field;
            }
            set
            {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }

        public string Categorization_Tier_3
        {
            get
            {
                return this.categorization_Tier_3Field;
            }
            set
            {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }

        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        public string Closure_Manufacturer
        {
            get
            {
                return this.closure_ManufacturerField;
            }
            set
            {
                this.closure_ManufacturerField = value;
                this.RaisePropertyChanged("Closure_Manufacturer");
            }
        }

        public string Closure_Product_Category_Tier_1
        {
            get
            {
                return this.closure_Product_Category_Tier_1Field;
            }
            set
            {
                this.closure_Product_Category_Tier_1Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier_1");
            }
        }

        public string Closure_Product_Category_Tier_2
        {
            get
            {
                return this.closure_Product_Category_Tier_2Field;
            }
            set
            {
                this.closure_Product_Category_Tier_2Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier_2");
            }
        }

        public string Closure_Product_Category_Tier_3
        {
            get
            {
                return this.closure_Product_Category_Tier_3Field;
            }
            set
            {
                this.closure_Product_Category_Tier_3Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier_3");
            }
        }

        public string Closure_Product_Model_Version
        {
            get
            {
                return this.closure_Product_Model_VersionField;
            }
            set
            {
                this.closure_Product_Model_VersionField = value;
                this.RaisePropertyChanged("Closure_Product_Model_Version");
            }
        }

        public string Closure_Product_Name
        {
            get
            {
                return this.closure_Product_NameField;
            }
            set
            {
                this.closure_Product_NameField = value;
                this.RaisePropertyChanged("Closure_Product_Name");
            }
        }

        public string Company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }

        public string Contact_Company
        {
            get
            {
                return this.contact_CompanyField;
            }
            set
            {
                this.contact_CompanyField = value;
                this.RaisePropertyChanged("Contact_Company");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "Contact_SensitivityType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string Contact_Sensitivity
        {
            get
            {
                return this.contact_SensitivityField;
            }
            set
            {
                this.contact_SensitivityField = value;
                this.RaisePropertyChanged("Contact_Sensitivity");
                this.Contact_SensitivitySpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Contact_SensitivitySpecified
        {
            get
            {
                return this.contact_SensitivityFieldSpecified;
            }
            set
            {
                this.contact_SensitivityFieldSpecified = value;
                this.RaisePropertyChanged("Contact_SensitivitySpecified");
            }
        }

        public string Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
                this.RaisePropertyChanged("Country");
            }
        }

        public string Department
        {
            get
            {
                return this.departmentField;
            }
            set
            {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }

        public override string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }

        public string Notes
        {
            get
            {
                return this.notesField;
            }
            set
            {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }

        public string Customer_FirstName
        {
            get
            {
                return this.customer_FirstNameField;
            }
            set
            {
                this.customer_FirstNameField = value;
                this.RaisePropertyChanged("Customer_FirstName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "ImpactType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string Impact
        {
            get
            {
                return this.impactField;
            }
            set
            {
                this.impactField = value;
                this.RaisePropertyChanged("Impact");
            }
        }

        public override string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }

        public string Customer_Email
        {
            get
            {
                return this.customer_EmailField;
            }
            set
            {
                this.customer_EmailField = value;
                this.RaisePropertyChanged("Customer_Email");
            }
        }

        public string Customer_LastName
        {
            get
            {
                return this.customer_LastNameField;
            }
            set
            {
                this.customer_LastNameField = value;
                this.RaisePropertyChanged("Customer_LastName");
            }
        }

        public string Manufacturer
        {
            get
            {
                return this.manufacturerField;
            }
            set
            {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }

        public string Middle_Initial
        {
            get
            {
                return this.middle_InitialField;
            }
            set
            {
                this.middle_InitialField = value;
                this.RaisePropertyChanged("Middle_Initial");
            }
        }

        public string Organization
        {
            get
            {
                return this.organizationField;
            }
            set
            {
                this.organizationField = value;
                this.RaisePropertyChanged("Organization");
            }
        }

        public string Phone_Number
        {
            get
            {
                return this.phone_NumberField;
            }
            set
            {
                this.phone_NumberField = value;
                this.RaisePropertyChanged("Phone_Number");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "PriorityType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string Priority
        {
            get
            {
                return this.priorityField;
            }
            set
            {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
            }
        }

        public int Priority_Weight
        {
            get
            {
                return this.priority_WeightField;
            }
            set
            {
                this.priority_WeightField = value;
                this.RaisePropertyChanged("Priority_Weight");
                this.Priority_WeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Priority_WeightSpecified
        {
            get
            {
                return this.priority_WeightFieldSpecified;
            }
            set
            {
                this.priority_WeightFieldSpecified = value;
                this.RaisePropertyChanged("Priority_WeightSpecified");
            }
        }

        public string Product_Categorization_Tier_1
        {
            get
            {
                return this.product_Categorization_Tier_1Field;
            }
            set
            {
                this.product_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_1");
            }
        }

        public string Product_Categorization_Tier_2
        {
            get
            {
                return this.product_Categorization_Tier_2Field;
            }
            set
            {
                this.product_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_2");
            }
        }

        public string Product_Categorization_Tier_3
        {
            get
            {
                return this.product_Categorization_Tier_3Field;
            }
            set
            {
                this.product_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_3");
            }
        }

        public string Product_Model_Version
        {
            get
            {
                return this.product_Model_VersionField;
            }
            set
            {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }

        public string Product_Name
        {
            get
            {
                return this.product_NameField;
            }
            set
            {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }

        public string Region
        {
            get
            {
                return this.regionField;
            }
            set
            {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "Reported_SourceType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string Reported_Source
        {
            get
            {
                return this.reported_SourceField;
            }
            set
            {
                this.reported_SourceField = value;
                this.RaisePropertyChanged("Reported_Source");
                this.Reported_SourceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Reported_SourceSpecified
        {
            get
            {
                return this.reported_SourceFieldSpecified;
            }
            set
            {
                this.reported_SourceFieldSpecified = value;
                this.RaisePropertyChanged("Reported_SourceSpecified");
            }
        }

        public string Resolution
        {
            get
            {
                return this.resolutionField;
            }
            set
            {
                this.resolutionField = value;
                this.RaisePropertyChanged("Resolution");
            }
        }

        public string Resolution_Category_Tier_1
        {
            get
            {
                return this.resolution_Category_Tier_1Field;
            }
            set
            {
                this.resolution_Category_Tier_1Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_1");
            }
        }

        public string Resolution_Category_Tier_2
        {
            get
            {
                return this.resolution_Category_Tier_2Field;
            }
            set
            {
                this.resolution_Category_Tier_2Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_2");
            }
        }

        public string Resolution_Category_Tier_3
        {
            get
            {
                return this.resolution_Category_Tier_3Field;
            }
            set
            {
                this.resolution_Category_Tier_3Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "Service_TypeType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string Service_Type
        {
            get
            {
                return this.service_TypeField;
            }
            set
            {
                this.service_TypeField = value;
                this.RaisePropertyChanged("Service_Type");
            }
        }

        public string Site
        {
            get
            {
                return this.siteField;
            }
            set
            {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }

        public string Site_Group
        {
            get
            {
                return this.site_GroupField;
            }
            set
            {
                this.site_GroupField = value;
                this.RaisePropertyChanged("Site_Group");
            }
        }

        [Enumeration(TypeName = "StatusType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = false)]
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "Status_ReasonType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string Status_Reason
        {
            get
            {
                return this.status_ReasonField;
            }
            set
            {
                this.status_ReasonField = value;
                this.RaisePropertyChanged("Status_Reason");
                this.Status_ReasonSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Status_ReasonSpecified
        {
            get
            {
                return this.status_ReasonFieldSpecified;
            }
            set
            {
                this.status_ReasonFieldSpecified = value;
                this.RaisePropertyChanged("Status_ReasonSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "UrgencyType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string Urgency
        {
            get
            {
                return this.urgencyField;
            }
            set
            {
                this.urgencyField = value;
                this.RaisePropertyChanged("Urgency");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "VIPType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string VIP
        {
            get
            {
                return this.vIPField;
            }
            set
            {
                this.vIPField = value;
                this.RaisePropertyChanged("VIP");
                this.VIPSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VIPSpecified
        {
            get
            {
                return this.vIPFieldSpecified;
            }
            set
            {
                this.vIPFieldSpecified = value;
                this.RaisePropertyChanged("VIPSpecified");
            }
        }

        public override string ServiceCI
        {
            get
            {
                return this.serviceCIField;
            }
            set
            {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }

        public string ServiceCI_ReconID
        {
            get
            {
                return this.serviceCI_ReconIDField;
            }
            set
            {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }

        public string CI
        {
            get
            {
                return this.ciField;
            }
            set
            {
                this.ciField = value;
                this.RaisePropertyChanged("CI");
            }
        }

        public string CI_ReconID
        {
            get
            {
                return this.cI_ReconIDField;
            }
            set
            {
                this.cI_ReconIDField = value;
                this.RaisePropertyChanged("CI_ReconID");
            }
        }

        public string CI_FormName
        {
            get
            {
                return this.cI_FormNameField;
            }
            set
            {
                this.cI_FormNameField = value;
                this.RaisePropertyChanged("CI_FormName");
            }
        }

        public override string ParentID
        {
            get
            {
                return this.parentIDField;
            }
            set
            {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
            }
        }

        public string InstanceId
        {
            get
            {
                return this.instanceIdField;
            }
            set
            {
                this.instanceIdField = value;
                this.RaisePropertyChanged("InstanceId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Reported_Date
        {
            get
            {
                return this.reported_DateField;
            }
            set
            {
                this.reported_DateField = value;
                this.RaisePropertyChanged("Reported_Date");
            }
        }

        public string RequestedBy_FirstName
        {
            get
            {
                return this.requestedBy_FirstNameField;
            }
            set
            {
                this.requestedBy_FirstNameField = value;
                this.RaisePropertyChanged("RequestedBy_FirstName");
            }
        }

        public string RequestedBy_MiddleInitial
        {
            get
            {
                return this.requestedBy_MiddleInitialField;
            }
            set
            {
                this.requestedBy_MiddleInitialField = value;
                this.RaisePropertyChanged("RequestedBy_MiddleInitial");
            }
        }

        public string RequestedBy_LastName
        {
            get
            {
                return this.requestedBy_LastNameField;
            }
            set
            {
                this.requestedBy_LastNameField = value;
                this.RaisePropertyChanged("RequestedBy_LastName");
            }
        }

        public string RequestedBy_Company
        {
            get
            {
                return this.requestedBy_CompanyField;
            }
            set
            {
                this.requestedBy_CompanyField = value;
                this.RaisePropertyChanged("RequestedBy_Company");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public override System.Nullable<System.DateTime> Submit_Date
        {
            get
            {
                return this.submit_DateField;
            }
            set
            {
                this.submit_DateField = value;
                this.RaisePropertyChanged("Submit_Date");
                this.Submit_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Submit_DateSpecified
        {
            get
            {
                return this.submit_DateFieldSpecified;
            }
            set
            {
                this.submit_DateFieldSpecified = value;
                this.RaisePropertyChanged("Submit_DateSpecified");
            }
        }

        public string Last_Modified_By
        {
            get
            {
                return this.last_Modified_ByField;
            }
            set
            {
                this.last_Modified_ByField = value;
                this.RaisePropertyChanged("Last_Modified_By");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Last_Modified_Date
        {
            get
            {
                return this.last_Modified_DateField;
            }
            set
            {
                this.last_Modified_DateField = value;
                this.RaisePropertyChanged("Last_Modified_Date");
                this.Last_Modified_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Modified_DateSpecified
        {
            get
            {
                return this.last_Modified_DateFieldSpecified;
            }
            set
            {
                this.last_Modified_DateFieldSpecified = value;
                this.RaisePropertyChanged("Last_Modified_DateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Required_Resolution_DateTime
        {
            get
            {
                return this.required_Resolution_DateTimeField;
            }
            set
            {
                this.required_Resolution_DateTimeField = value;
                this.RaisePropertyChanged("Required_Resolution_DateTime");
                this.Required_Resolution_DateTimeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Required_Resolution_DateTimeSpecified
        {
            get
            {
                return this.required_Resolution_DateTimeFieldSpecified;
            }
            set
            {
                this.required_Resolution_DateTimeFieldSpecified = value;
                this.RaisePropertyChanged("Required_Resolution_DateTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Closed_Date
        {
            get
            {
                return this.closed_DateField;
            }
            set
            {
                this.closed_DateField = value;
                this.RaisePropertyChanged("Closed_Date");
                this.Closed_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Closed_DateSpecified
        {
            get
            {
                return this.closed_DateFieldSpecified;
            }
            set
            {
                this.closed_DateFieldSpecified = value;
                this.RaisePropertyChanged("Closed_DateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Responded_Date
        {
            get
            {
                return this.responded_DateField;
            }
            set
            {
                this.responded_DateField = value;
                this.RaisePropertyChanged("Responded_Date");
                this.Responded_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Responded_DateSpecified
        {
            get
            {
                return this.responded_DateFieldSpecified;
            }
            set
            {
                this.responded_DateFieldSpecified = value;
                this.RaisePropertyChanged("Responded_DateSpecified");
            }
        }

        public string Customer_PersonID
        {
            get
            {
                return this.customer_PersonIDField;
            }
            set
            {
                this.customer_PersonIDField = value;
                this.RaisePropertyChanged("Customer_PersonID");
            }
        }

        public string RequestedBy_PersonID
        {
            get
            {
                return this.requestedBy_PersonIDField;
            }
            set
            {
                this.requestedBy_PersonIDField = value;
                this.RaisePropertyChanged("RequestedBy_PersonID");
            }
        }

        public string Assignee_GroupID
        {
            get
            {
                return this.assignee_GroupIDField;
            }
            set
            {
                this.assignee_GroupIDField = value;
                this.RaisePropertyChanged("Assignee_GroupID");
            }
        }

        public string Assignee_LoginID
        {
            get
            {
                return this.assignee_LoginIDField;
            }
            set
            {
                this.assignee_LoginIDField = value;
                this.RaisePropertyChanged("Assignee_LoginID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Target_Date
        {
            get
            {
                return this.target_DateField;
            }
            set
            {
                this.target_DateField = value;
                this.RaisePropertyChanged("Target_Date");
                this.Target_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Target_DateSpecified
        {
            get
            {
                return this.target_DateFieldSpecified;
            }
            set
            {
                this.target_DateFieldSpecified = value;
                this.RaisePropertyChanged("Target_DateSpecified");
            }
        }

        public string Vendor_Name
        {
            get
            {
                return this.vendor_NameField;
            }
            set
            {
                this.vendor_NameField = value;
                this.RaisePropertyChanged("Vendor_Name");
            }
        }

        public string Vendor_Organization
        {
            get
            {
                return this.vendor_OrganizationField;
            }
            set
            {
                this.vendor_OrganizationField = value;
                this.RaisePropertyChanged("Vendor_Organization");
            }
        }

        public string Vendor_Group
        {
            get
            {
                return this.vendor_GroupField;
            }
            set
            {
                this.vendor_GroupField = value;
                this.RaisePropertyChanged("Vendor_Group");
            }
        }

        public string Vendor_Group_ID
        {
            get
            {
                return this.vendor_Group_IDField;
            }
            set
            {
                this.vendor_Group_IDField = value;
                this.RaisePropertyChanged("Vendor_Group_ID");
            }
        }

        public string Vendor_Ticket_Number
        {
            get
            {
                return this.vendor_Ticket_NumberField;
            }
            set
            {
                this.vendor_Ticket_NumberField = value;
                this.RaisePropertyChanged("Vendor_Ticket_Number");
            }
        }

        public string Submitter
        {
            get
            {
                return this.submitterField;
            }
            set
            {
                this.submitterField = value;
                this.RaisePropertyChanged("Submitter");
            }
        }

        public string RequestedBy_Email
        {
            get
            {
                return this.requestedBy_EmailField;
            }
            set
            {
                this.requestedBy_EmailField = value;
                this.RaisePropertyChanged("RequestedBy_Email");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "PriorityType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string SLM_Priority
        {
            get
            {
                return this.sLM_PriorityField;
            }
            set
            {
                this.sLM_PriorityField = value;
                this.RaisePropertyChanged("SLM_Priority");
                this.SLM_PrioritySpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SLM_PrioritySpecified
        {
            get
            {
                return this.sLM_PriorityFieldSpecified;
            }
            set
            {
                this.sLM_PriorityFieldSpecified = value;
                this.RaisePropertyChanged("SLM_PrioritySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [Enumeration(TypeName = "SLM_StatusType", Namespace = "urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable = true)]
        public string SLM_Status
        {
            get
            {
                return this.sLM_StatusField;
            }
            set
            {
                this.sLM_StatusField = value;
                this.RaisePropertyChanged("SLM_Status");
                this.SLM_StatusSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SLM_StatusSpecified
        {
            get
            {
                return this.sLM_StatusFieldSpecified;
            }
            set
            {
                this.sLM_StatusFieldSpecified = value;
                this.RaisePropertyChanged("SLM_StatusSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Last_Resolved_Date
        {
            get
            {
                return this.last_Resolved_DateField;
            }
            set
            {
                this.last_Resolved_DateField = value;
                this.RaisePropertyChanged("Last_Resolved_Date");
                this.Last_Resolved_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Resolved_DateSpecified
        {
            get
            {
                return this.last_Resolved_DateFieldSpecified;
            }
            set
            {
                this.last_Resolved_DateFieldSpecified = value;
                this.RaisePropertyChanged("Last_Resolved_DateSpecified");
            }
        }

        public string Manager_SupportCompany
        {
            get
            {
                return this.manager_SupportCompanyField;
            }
            set
            {
                this.manager_SupportCompanyField = value;
                this.RaisePropertyChanged("Manager_SupportCompany");
            }
        }

        public string Manager_SupportOrganization
        {
            get
            {
                return this.manager_SupportOrganizationField;
            }
            set
            {
                this.manager_SupportOrganizationField = value;
                this.RaisePropertyChanged("Manager_SupportOrganization");
            }
        }

        public string Manager_SupportGroup
        {
            get
            {
                return this.manager_SupportGroupField;
            }
            set
            {
                this.manager_SupportGroupField = value;
                this.RaisePropertyChanged("Manager_SupportGroup");
            }
        }

        public string Manager_GroupID
        {
            get
            {
                return this.manager_GroupIDField;
            }
            set
            {
                this.manager_GroupIDField = value;
                this.RaisePropertyChanged("Manager_GroupID");
            }
        }

        public string Manager
        {
            get
            {
                return this.managerField;
            }
            set
            {
                this.managerField = value;
                this.RaisePropertyChanged("Manager");
            }
        }

        public string Manager_LoginID
        {
            get
            {
                return this.manager_LoginIDField;
            }
            set
            {
                this.manager_LoginIDField = value;
                this.RaisePropertyChanged("Manager_LoginID");
            }
        }

        public string sysID
        {
            get
            {
                return this.sysIDField;
            }
            set
            {
                this.sysIDField = value;
                this.RaisePropertyChanged("sysID");
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("WorkInfo", IsNullable = false)]
        public override IncidentWorkInfo[] WorkInfos
        {
            get
            {
                return this.workInfosField;
            }
            set
            {
                this.workInfosField = value;
                this.RaisePropertyChanged("WorkInfos");
            }
        }
        #endregion

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Event Methods
        protected override void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public Incident()
        {
            this.PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
        }

        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);
            if (e.PropertyName=="xxx")
                this.RaisePropertyChanged("xxx");
        }        
        #endregion

        #region Methods
        public string TicketType { get { return "Incident"; } }

        public string ParentInstanceId { get { return null; } }

        [TagIgnoreAttribute]
        public bool IsActive
        {
            get
            {
                return Status != "Cancelled" && Status != "Resolved" && Status != "Closed";
            }
        }
        [TagIgnoreAttribute]
        public bool IsDuplicate { get { return Status_Reason == "Pending Original Incident" || Status_Reason == "Pending Causal Incident Resolution"; } }
        [TagIgnoreAttribute]
        public bool NeedsAttention
        {
            get { return !string.IsNullOrWhiteSpace(this.NeedsAttentionMsg); }
        }
        [TagIgnoreAttribute]
        public string NeedsAttentionMsg
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Assignee))
                    return "This incident is not assigned and needs you ownership.";
                else
                    return null;
            }
        }

        [TagIgnoreAttribute]
        public string GetDefaultWorkInfoSource
        {
            get
            {
                return "Email";
            }
        }
        public void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, DateTime? workInfoDate, string[] fileNames, object[] filesData)
        {
            AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
        }
        public static void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string ID, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, DateTime? workInfoDate, string[] fileNames, object[] filesData)
        {
            server.CreateIncidentWorkLog(credentialProxy, new InputMapping6WorkInfoProxy(Request =>
            {
                Request.Incident_Number = ID;
                Request.Incident_EntryID = ID;
                Request.WorkLog_Action_Status = "Assigned";
                Request.WorkInfoStatus = "Enabled";
                Request.WorkInfoCommSource = Source;
                Request.WorkInfoType = WorkInfoType;
                if (workInfoDate.HasValue)
                    Request.WorkLogDate = workInfoDate.Value;
                if (Public)
                {
                    Request.WorkInfoSecureLog = "Yes";
                    Request.ViewAccess = "Public";
                }
                else
                {
                    Request.WorkInfoSecureLog = "No";
                    Request.ViewAccess = "Internal";
                }
                Request.WorkInfoSummary = summary.MaxBytes(server.Encoding, 100);
                Request.WorkInfoNotes = notes;
                Request.WorkLogSubmitter = submitter;


                TalreNiaHelper.SetAttachments(Request, fileNames, filesData);
            }));
        }
        #endregion
    }
}

namespace RENVADEX.Core.SOAP.Remedy.HPD {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SetInputMapUpdate : CustomFieldBase, System.ComponentModel.INotifyPropertyChanged {
        private string incident_NumberField;
        
        private string actionField;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string closure_ManufacturerField;
        
        private string closure_Product_Category_Tier1Field;
        
        private string closure_Product_Category_Tier2Field;
        
        private string closure_Product_Category_Tier3Field;
        
        private string closure_Product_Model_VersionField;
        
        private string closure_Product_NameField;
        
        private string companyField;
        
        private string summaryField;
        
        private string notesField;
        
        private string impactField;

        private bool impactFieldSpecified;

        private string manufacturerField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_Model_VersionField;
        
        private string product_NameField;
        
        private string reported_SourceField;

        private bool reported_SourceFieldSpecified;

        private string resolutionField;
        
        private string resolution_CategoryField;
        
        private string resolution_Category_Tier_2Field;
        
        private string resolution_Category_Tier_3Field;
        
        private string resolution_MethodField;
        
        private string service_TypeField;

        private bool service_TypeFieldSpecified;

        private string statusField;
        
        private string urgencyField;

        private bool urgencyFieldSpecified;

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
        
        private string status_ReasonField;

        private bool status_ReasonFieldSpecified;

        private string serviceCIField;
        
        private string serviceCI_ReconIDField;
        
        private string hPD_CIField;
        
        private string hPD_CI_ReconIDField;
        
        private string hPD_CI_FormNameField;
        
        private string z1D_CI_FormNameField;
        
        private string workInfoAttachment1NameField;
        
        private byte[] workInfoAttachment1DataField;
        
        private int workInfoAttachment1OrigSizeField;

        private bool workInfoAttachment1OrigSizeFieldSpecified;

        private string assigned_Support_CompanyField;
        
        private string assigned_Support_OrganizationField;
        
        private string assigned_GroupField;
        
        private string assigneeField;
        
        private string assigned_Group_Shift_NameField;
        
        private string assignee_Login_IDField;
        
        private string categorization_Tier_1Field;
        
        private string assigned_Group_IDField;
        
        private string assigned_Group_Shift_IDField;
        
        private string vendor_NameField;
        
        private string vendor_OrganizationField;
        
        private string vendor_GroupField;
        
        private string vendor_Group_IDField;
        
        private string vendor_Ticket_NumberField;
        
        private string manager_SupportCompanyField;
        
        private string manager_SupportOrganizationField;
        
        private string manager_SupportGroupField;
        
        private string manager_GroupIDField;
        
        private string managerField;
        
        private string manager_LoginIDField;
        
        private System.Nullable<System.DateTime> estimated_Resolution_DateField;

        private bool estimated_Resolution_DateFieldSpecified;

        private System.Nullable<System.DateTime> required_Resolution_DateTimeField;

        private bool required_Resolution_DateTimeFieldSpecified;

        private System.Nullable<System.DateTime> responded_DateField;

        private bool responded_DateFieldSpecified;

        public string Incident_Number {
            get {
                return this.incident_NumberField;
            }
            set {
                this.incident_NumberField = value;
                this.RaisePropertyChanged("Incident_Number");
            }
        }
        
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }
        
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        public string Closure_Manufacturer {
            get {
                return this.closure_ManufacturerField;
            }
            set {
                this.closure_ManufacturerField = value;
                this.RaisePropertyChanged("Closure_Manufacturer");
            }
        }
        
        public string Closure_Product_Category_Tier1 {
            get {
                return this.closure_Product_Category_Tier1Field;
            }
            set {
                this.closure_Product_Category_Tier1Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier1");
            }
        }
        
        public string Closure_Product_Category_Tier2 {
            get {
                return this.closure_Product_Category_Tier2Field;
            }
            set {
                this.closure_Product_Category_Tier2Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier2");
            }
        }
        
        public string Closure_Product_Category_Tier3 {
            get {
                return this.closure_Product_Category_Tier3Field;
            }
            set {
                this.closure_Product_Category_Tier3Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier3");
            }
        }
        
        public string Closure_Product_Model_Version {
            get {
                return this.closure_Product_Model_VersionField;
            }
            set {
                this.closure_Product_Model_VersionField = value;
                this.RaisePropertyChanged("Closure_Product_Model_Version");
            }
        }
        
        public string Closure_Product_Name {
            get {
                return this.closure_Product_NameField;
            }
            set {
                this.closure_Product_NameField = value;
                this.RaisePropertyChanged("Closure_Product_Name");
            }
        }
        
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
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
        [Enumeration(TypeName="ImpactType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=true)]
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
        
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        public string Product_Categorization_Tier_1 {
            get {
                return this.product_Categorization_Tier_1Field;
            }
            set {
                this.product_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_1");
            }
        }
        
        public string Product_Categorization_Tier_2 {
            get {
                return this.product_Categorization_Tier_2Field;
            }
            set {
                this.product_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_2");
            }
        }
        
        public string Product_Categorization_Tier_3 {
            get {
                return this.product_Categorization_Tier_3Field;
            }
            set {
                this.product_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_3");
            }
        }
        
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Reported_SourceType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=true)]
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
        
        public string Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
                this.RaisePropertyChanged("Resolution");
            }
        }
        
        public string Resolution_Category {
            get {
                return this.resolution_CategoryField;
            }
            set {
                this.resolution_CategoryField = value;
                this.RaisePropertyChanged("Resolution_Category");
            }
        }
        
        public string Resolution_Category_Tier_2 {
            get {
                return this.resolution_Category_Tier_2Field;
            }
            set {
                this.resolution_Category_Tier_2Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_2");
            }
        }
        
        public string Resolution_Category_Tier_3 {
            get {
                return this.resolution_Category_Tier_3Field;
            }
            set {
                this.resolution_Category_Tier_3Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_3");
            }
        }
        
        public string Resolution_Method {
            get {
                return this.resolution_MethodField;
            }
            set {
                this.resolution_MethodField = value;
                this.RaisePropertyChanged("Resolution_Method");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Service_TypeType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=true)]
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
        
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=false)]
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
        [Enumeration(TypeName="UrgencyType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=true)]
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
        
        public string Work_Info_Summary {
            get {
                return this.work_Info_SummaryField;
            }
            set {
                this.work_Info_SummaryField = value;
                this.RaisePropertyChanged("Work_Info_Summary");
            }
        }
        
        public string Work_Info_Notes {
            get {
                return this.work_Info_NotesField;
            }
            set {
                this.work_Info_NotesField = value;
                this.RaisePropertyChanged("Work_Info_Notes");
            }
        }
        
        [Enumeration(TypeName="Work_Log_TypeType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=false)]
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
        
        [Enumeration(TypeName="Communication_SourceType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=false)]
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
        
        [Enumeration(TypeName="VIPType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=false)]
        public string Work_Info_Locked {
            get {
                return this.work_Info_LockedField;
            }
            set {
                this.work_Info_LockedField = value;
                this.RaisePropertyChanged("Work_Info_Locked");
            }
        }
        
        [Enumeration(TypeName="View_AccessType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=false)]
        public string Work_Info_View_Access {
            get {
                return this.work_Info_View_AccessField;
            }
            set {
                this.work_Info_View_AccessField = value;
                this.RaisePropertyChanged("Work_Info_View_Access");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:RENVADEX4Office-HPD_IncidentInterface", IsNullable=true)]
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
        
        public string ServiceCI {
            get {
                return this.serviceCIField;
            }
            set {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }
        
        public string ServiceCI_ReconID {
            get {
                return this.serviceCI_ReconIDField;
            }
            set {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }
        
        public string HPD_CI {
            get {
                return this.hPD_CIField;
            }
            set {
                this.hPD_CIField = value;
                this.RaisePropertyChanged("HPD_CI");
            }
        }
        
        public string HPD_CI_ReconID {
            get {
                return this.hPD_CI_ReconIDField;
            }
            set {
                this.hPD_CI_ReconIDField = value;
                this.RaisePropertyChanged("HPD_CI_ReconID");
            }
        }
        
        public string HPD_CI_FormName {
            get {
                return this.hPD_CI_FormNameField;
            }
            set {
                this.hPD_CI_FormNameField = value;
                this.RaisePropertyChanged("HPD_CI_FormName");
            }
        }
        
        public string z1D_CI_FormName {
            get {
                return this.z1D_CI_FormNameField;
            }
            set {
                this.z1D_CI_FormNameField = value;
                this.RaisePropertyChanged("z1D_CI_FormName");
            }
        }
        
        public string WorkInfoAttachment1Name {
            get {
                return this.workInfoAttachment1NameField;
            }
            set {
                this.workInfoAttachment1NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Name");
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
        
        public int WorkInfoAttachment1OrigSize {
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
        
        public string Assigned_Support_Company {
            get {
                return this.assigned_Support_CompanyField;
            }
            set {
                this.assigned_Support_CompanyField = value;
                this.RaisePropertyChanged("Assigned_Support_Company");
            }
        }
        
        public string Assigned_Support_Organization {
            get {
                return this.assigned_Support_OrganizationField;
            }
            set {
                this.assigned_Support_OrganizationField = value;
                this.RaisePropertyChanged("Assigned_Support_Organization");
            }
        }
        
        public string Assigned_Group {
            get {
                return this.assigned_GroupField;
            }
            set {
                this.assigned_GroupField = value;
                this.RaisePropertyChanged("Assigned_Group");
            }
        }
        
        public string Assignee {
            get {
                return this.assigneeField;
            }
            set {
                this.assigneeField = value;
                this.RaisePropertyChanged("Assignee");
            }
        }
        
        public string Assigned_Group_Shift_Name {
            get {
                return this.assigned_Group_Shift_NameField;
            }
            set {
                this.assigned_Group_Shift_NameField = value;
                this.RaisePropertyChanged("Assigned_Group_Shift_Name");
            }
        }
        
        public string Assignee_Login_ID {
            get {
                return this.assignee_Login_IDField;
            }
            set {
                this.assignee_Login_IDField = value;
                this.RaisePropertyChanged("Assignee_Login_ID");
            }
        }
        
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        public string Assigned_Group_ID {
            get {
                return this.assigned_Group_IDField;
            }
            set {
                this.assigned_Group_IDField = value;
                this.RaisePropertyChanged("Assigned_Group_ID");
            }
        }
        
        public string Assigned_Group_Shift_ID {
            get {
                return this.assigned_Group_Shift_IDField;
            }
            set {
                this.assigned_Group_Shift_IDField = value;
                this.RaisePropertyChanged("Assigned_Group_Shift_ID");
            }
        }
        
        public string Vendor_Name {
            get {
                return this.vendor_NameField;
            }
            set {
                this.vendor_NameField = value;
                this.RaisePropertyChanged("Vendor_Name");
            }
        }
        
        public string Vendor_Organization {
            get {
                return this.vendor_OrganizationField;
            }
            set {
                this.vendor_OrganizationField = value;
                this.RaisePropertyChanged("Vendor_Organization");
            }
        }
        
        public string Vendor_Group {
            get {
                return this.vendor_GroupField;
            }
            set {
                this.vendor_GroupField = value;
                this.RaisePropertyChanged("Vendor_Group");
            }
        }
        
        public string Vendor_Group_ID {
            get {
                return this.vendor_Group_IDField;
            }
            set {
                this.vendor_Group_IDField = value;
                this.RaisePropertyChanged("Vendor_Group_ID");
            }
        }
        
        public string Vendor_Ticket_Number {
            get {
                return this.vendor_Ticket_NumberField;
            }
            set {
                this.vendor_Ticket_NumberField = value;
                this.RaisePropertyChanged("Vendor_Ticket_Number");
            }
        }
        
        public string Manager_SupportCompany {
            get {
                return this.manager_SupportCompanyField;
            }
            set {
                this.manager_SupportCompanyField = value;
                this.RaisePropertyChanged("Manager_SupportCompany");
            }
        }
        
        public string Manager_SupportOrganization {
            get {
                return this.manager_SupportOrganizationField;
            }
            set {
                this.manager_SupportOrganizationField = value;
                this.RaisePropertyChanged("Manager_SupportOrganization");
            }
        }
        
        public string Manager_SupportGroup {
            get {
                return this.manager_SupportGroupField;
            }
            set {
                this.manager_SupportGroupField = value;
                this.RaisePropertyChanged("Manager_SupportGroup");
            }
        }
        
        public string Manager_GroupID {
            get {
                return this.manager_GroupIDField;
            }
            set {
                this.manager_GroupIDField = value;
                this.RaisePropertyChanged("Manager_GroupID");
            }
        }
        
        public string Manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
                this.RaisePropertyChanged("Manager");
            }
        }
        
        public string Manager_LoginID {
            get {
                return this.manager_LoginIDField;
            }
            set {
                this.manager_LoginIDField = value;
                this.RaisePropertyChanged("Manager_LoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Estimated_Resolution_Date {
            get {
                return this.estimated_Resolution_DateField;
            }
            set {
                this.estimated_Resolution_DateField = value;
                this.RaisePropertyChanged("Estimated_Resolution_Date");
                this.Estimated_Resolution_DateSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Estimated_Resolution_DateSpecified {
            get {
                return this.estimated_Resolution_DateFieldSpecified;
            }
            set {
                this.estimated_Resolution_DateFieldSpecified = value;
                this.RaisePropertyChanged("Estimated_Resolution_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Required_Resolution_DateTime {
            get {
                return this.required_Resolution_DateTimeField;
            }
            set {
                this.required_Resolution_DateTimeField = value;
                this.RaisePropertyChanged("Required_Resolution_DateTime");
                this.Required_Resolution_DateTimeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Required_Resolution_DateTimeSpecified {
            get {
                return this.required_Resolution_DateTimeFieldSpecified;
            }
            set {
                this.required_Resolution_DateTimeFieldSpecified = value;
                this.RaisePropertyChanged("Required_Resolution_DateTimeSpecified");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected override void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public SetInputMapUpdate()
        {
            this.Action = "MODIFY";
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-HPD_IncidentInterface")]
    public class GetListOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Incident[] incidentsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Incident", IsNullable=false)]
        public Incident[] Incidents {
            get {
                return this.incidentsField;
            }
            set {
                this.incidentsField = value;
                this.RaisePropertyChanged("Incidents");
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

namespace RENVADEX.Core.SOAP.Remedy.HPD {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-HPD_IncidentInterface_Create")]
    public class CreateOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string incident_NumberField;
        
        private string instanceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Incident_Number {
            get {
                return this.incident_NumberField;
            }
            set {
                this.incident_NumberField = value;
                this.RaisePropertyChanged("Incident_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
                this.RaisePropertyChanged("InstanceId");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-HPD_IncidentInterface_Create")]
    public class CreateInputMap : OrderedCustomFieldBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string assigned_GroupField;
        
        private string assigned_Group_Shift_NameField;
        
        private string assigned_Support_CompanyField;
        
        private string assigned_Support_OrganizationField;
        
        private string assigneeField;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string cI_NameField;
        
        private string closure_ManufacturerField;
        
        private string closure_Product_Category_Tier1Field;
        
        private string closure_Product_Category_Tier2Field;
        
        private string closure_Product_Category_Tier3Field;
        
        private string closure_Product_Model_VersionField;
        
        private string closure_Product_NameField;
        
        private string departmentField;
        
        private string first_NameField;
        
        private string impactField;
        
        private string last_NameField;
        
        private string lookup_KeywordField;
        
        private string manufacturerField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_Model_VersionField;
        
        private string product_NameField;
        
        private string reported_SourceField;
        
        private string resolutionField;
        
        private string resolution_Category_Tier_1Field;
        
        private string resolution_Category_Tier_2Field;
        
        private string resolution_Category_Tier_3Field;
        
        private string service_TypeField;
        
        private string statusField;
        
        private string actionField;
        
        private string create_RequestField;
        
        private string summaryField;
        
        private string notesField;
        
        private string urgencyField;
        
        private string work_Info_SummaryField;
        
        private string work_Info_NotesField;
        
        private string work_Info_TypeField;
        
        private System.DateTime work_Info_DateField;
        
        private bool work_Info_DateFieldSpecified;
        
        private string work_Info_SourceField;
        
        private string work_Info_LockedField;
        
        private string work_Info_View_AccessField;
        
        private string middle_InitialField;
        
        private string status_ReasonField;
        
        private string direct_Contact_First_NameField;
        
        private string direct_Contact_Middle_InitialField;
        
        private string direct_Contact_Last_NameField;
        
        private string templateIDField;
        
        private string serviceCIField;
        
        private string serviceCI_ReconIDField;
        
        private string hPD_CIField;
        
        private string hPD_CI_ReconIDField;
        
        private string hPD_CI_FormNameField;
        
        private string workInfoAttachment1NameField;
        
        private byte[] workInfoAttachment1DataField;
        
        private int workInfoAttachment1OrigSizeField;
        
        private bool workInfoAttachment1OrigSizeFieldSpecified;
        
        private System.Nullable<System.DateTime> reported_DateField;
        
        private bool reported_DateFieldSpecified;
        
        private string login_IDField;
        
        private string contact_CompanyField;
        
        private string corporate_IDField;
        
        private string direct_Contact_LoginIDField;
        
        private string direct_Contact_CompanyField;
        
        private string direct_Contact_Corporate_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Assigned_Group {
            get {
                return this.assigned_GroupField;
            }
            set {
                this.assigned_GroupField = value;
                this.RaisePropertyChanged("Assigned_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Assigned_Group_Shift_Name {
            get {
                return this.assigned_Group_Shift_NameField;
            }
            set {
                this.assigned_Group_Shift_NameField = value;
                this.RaisePropertyChanged("Assigned_Group_Shift_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Assigned_Support_Company {
            get {
                return this.assigned_Support_CompanyField;
            }
            set {
                this.assigned_Support_CompanyField = value;
                this.RaisePropertyChanged("Assigned_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Assigned_Support_Organization {
            get {
                return this.assigned_Support_OrganizationField;
            }
            set {
                this.assigned_Support_OrganizationField = value;
                this.RaisePropertyChanged("Assigned_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Assignee {
            get {
                return this.assigneeField;
            }
            set {
                this.assigneeField = value;
                this.RaisePropertyChanged("Assignee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CI_Name {
            get {
                return this.cI_NameField;
            }
            set {
                this.cI_NameField = value;
                this.RaisePropertyChanged("CI_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Closure_Manufacturer {
            get {
                return this.closure_ManufacturerField;
            }
            set {
                this.closure_ManufacturerField = value;
                this.RaisePropertyChanged("Closure_Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Closure_Product_Category_Tier1 {
            get {
                return this.closure_Product_Category_Tier1Field;
            }
            set {
                this.closure_Product_Category_Tier1Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Closure_Product_Category_Tier2 {
            get {
                return this.closure_Product_Category_Tier2Field;
            }
            set {
                this.closure_Product_Category_Tier2Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Closure_Product_Category_Tier3 {
            get {
                return this.closure_Product_Category_Tier3Field;
            }
            set {
                this.closure_Product_Category_Tier3Field = value;
                this.RaisePropertyChanged("Closure_Product_Category_Tier3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Closure_Product_Model_Version {
            get {
                return this.closure_Product_Model_VersionField;
            }
            set {
                this.closure_Product_Model_VersionField = value;
                this.RaisePropertyChanged("Closure_Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Closure_Product_Name {
            get {
                return this.closure_Product_NameField;
            }
            set {
                this.closure_Product_NameField = value;
                this.RaisePropertyChanged("Closure_Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string First_Name {
            get {
                return this.first_NameField;
            }
            set {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        [Enumeration(TypeName="ImpactType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=true)]
        public string Impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("Impact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Last_Name {
            get {
                return this.last_NameField;
            }
            set {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Lookup_Keyword {
            get {
                return this.lookup_KeywordField;
            }
            set {
                this.lookup_KeywordField = value;
                this.RaisePropertyChanged("Lookup_Keyword");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Product_Categorization_Tier_1 {
            get {
                return this.product_Categorization_Tier_1Field;
            }
            set {
                this.product_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Product_Categorization_Tier_2 {
            get {
                return this.product_Categorization_Tier_2Field;
            }
            set {
                this.product_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string Product_Categorization_Tier_3 {
            get {
                return this.product_Categorization_Tier_3Field;
            }
            set {
                this.product_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        [Enumeration(TypeName="Reported_SourceType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=true)]
        public string Reported_Source {
            get {
                return this.reported_SourceField;
            }
            set {
                this.reported_SourceField = value;
                this.RaisePropertyChanged("Reported_Source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
                this.RaisePropertyChanged("Resolution");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Resolution_Category_Tier_1 {
            get {
                return this.resolution_Category_Tier_1Field;
            }
            set {
                this.resolution_Category_Tier_1Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Resolution_Category_Tier_2 {
            get {
                return this.resolution_Category_Tier_2Field;
            }
            set {
                this.resolution_Category_Tier_2Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string Resolution_Category_Tier_3 {
            get {
                return this.resolution_Category_Tier_3Field;
            }
            set {
                this.resolution_Category_Tier_3Field = value;
                this.RaisePropertyChanged("Resolution_Category_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        [Enumeration(TypeName="Service_TypeType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=true)]
        public string Service_Type {
            get {
                return this.service_TypeField;
            }
            set {
                this.service_TypeField = value;
                this.RaisePropertyChanged("Service_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        [Enumeration(TypeName="StatusType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=false)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        [Enumeration(TypeName="Create_RequestType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=false)]
        public string Create_Request {
            get {
                return this.create_RequestField;
            }
            set {
                this.create_RequestField = value;
                this.RaisePropertyChanged("Create_Request");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        [Enumeration(TypeName="UrgencyType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=true)]
        public string Urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("Urgency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string Work_Info_Summary {
            get {
                return this.work_Info_SummaryField;
            }
            set {
                this.work_Info_SummaryField = value;
                this.RaisePropertyChanged("Work_Info_Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string Work_Info_Notes {
            get {
                return this.work_Info_NotesField;
            }
            set {
                this.work_Info_NotesField = value;
                this.RaisePropertyChanged("Work_Info_Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        [Enumeration(TypeName="Work_Info_TypeType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=false)]
        public string Work_Info_Type {
            get {
                return this.work_Info_TypeField;
            }
            set {
                this.work_Info_TypeField = value;
                this.RaisePropertyChanged("Work_Info_Type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        [Enumeration(TypeName="Work_Info_SourceType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=false)]
        public string Work_Info_Source {
            get {
                return this.work_Info_SourceField;
            }
            set {
                this.work_Info_SourceField = value;
                this.RaisePropertyChanged("Work_Info_Source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        [Enumeration(TypeName="Create_RequestType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=false)]
        public string Work_Info_Locked {
            get {
                return this.work_Info_LockedField;
            }
            set {
                this.work_Info_LockedField = value;
                this.RaisePropertyChanged("Work_Info_Locked");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        [Enumeration(TypeName="Work_Info_View_AccessType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=false)]
        public string Work_Info_View_Access {
            get {
                return this.work_Info_View_AccessField;
            }
            set {
                this.work_Info_View_AccessField = value;
                this.RaisePropertyChanged("Work_Info_View_Access");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string Middle_Initial {
            get {
                return this.middle_InitialField;
            }
            set {
                this.middle_InitialField = value;
                this.RaisePropertyChanged("Middle_Initial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:MSO-HPD_IncidentInterface_Create", IsNullable=false)]
        public string Status_Reason {
            get {
                return this.status_ReasonField;
            }
            set {
                this.status_ReasonField = value;
                this.RaisePropertyChanged("Status_Reason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string Direct_Contact_First_Name {
            get {
                return this.direct_Contact_First_NameField;
            }
            set {
                this.direct_Contact_First_NameField = value;
                this.RaisePropertyChanged("Direct_Contact_First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string Direct_Contact_Middle_Initial {
            get {
                return this.direct_Contact_Middle_InitialField;
            }
            set {
                this.direct_Contact_Middle_InitialField = value;
                this.RaisePropertyChanged("Direct_Contact_Middle_Initial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string Direct_Contact_Last_Name {
            get {
                return this.direct_Contact_Last_NameField;
            }
            set {
                this.direct_Contact_Last_NameField = value;
                this.RaisePropertyChanged("Direct_Contact_Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string TemplateID {
            get {
                return this.templateIDField;
            }
            set {
                this.templateIDField = value;
                this.RaisePropertyChanged("TemplateID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string ServiceCI {
            get {
                return this.serviceCIField;
            }
            set {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string ServiceCI_ReconID {
            get {
                return this.serviceCI_ReconIDField;
            }
            set {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string HPD_CI {
            get {
                return this.hPD_CIField;
            }
            set {
                this.hPD_CIField = value;
                this.RaisePropertyChanged("HPD_CI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string HPD_CI_ReconID {
            get {
                return this.hPD_CI_ReconIDField;
            }
            set {
                this.hPD_CI_ReconIDField = value;
                this.RaisePropertyChanged("HPD_CI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string HPD_CI_FormName {
            get {
                return this.hPD_CI_FormNameField;
            }
            set {
                this.hPD_CI_FormNameField = value;
                this.RaisePropertyChanged("HPD_CI_FormName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string WorkInfoAttachment1Name {
            get {
                return this.workInfoAttachment1NameField;
            }
            set {
                this.workInfoAttachment1NameField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=57)]
        public byte[] WorkInfoAttachment1Data {
            get {
                return this.workInfoAttachment1DataField;
            }
            set {
                this.workInfoAttachment1DataField = value;
                this.RaisePropertyChanged("WorkInfoAttachment1Data");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string Login_ID {
            get {
                return this.login_IDField;
            }
            set {
                this.login_IDField = value;
                this.RaisePropertyChanged("Login_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string Contact_Company {
            get {
                return this.contact_CompanyField;
            }
            set {
                this.contact_CompanyField = value;
                this.RaisePropertyChanged("Contact_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string Corporate_ID {
            get {
                return this.corporate_IDField;
            }
            set {
                this.corporate_IDField = value;
                this.RaisePropertyChanged("Corporate_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public string Direct_Contact_LoginID {
            get {
                return this.direct_Contact_LoginIDField;
            }
            set {
                this.direct_Contact_LoginIDField = value;
                this.RaisePropertyChanged("Direct_Contact_LoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string Direct_Contact_Company {
            get {
                return this.direct_Contact_CompanyField;
            }
            set {
                this.direct_Contact_CompanyField = value;
                this.RaisePropertyChanged("Direct_Contact_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public string Direct_Contact_Corporate_ID {
            get {
                return this.direct_Contact_Corporate_IDField;
            }
            set {
                this.direct_Contact_Corporate_IDField = value;
                this.RaisePropertyChanged("Direct_Contact_Corporate_ID");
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

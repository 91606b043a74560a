using System;
using RENVADEX.Shared.Extensions;

namespace RENVADEX.Core.SOAP.Remedy.WOI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [TagsIgnore("Extended", "WorkInfos")]
    public class WorkOrder : BaseCoreItem<WorkOrderWorkInfo>, System.ComponentModel.INotifyPropertyChanged, ITalreNiaItem, ILastModified, IID, ILastModifiedDate, ICustomer, IRequestedBy, ITalreNiaSchedulable {
        
        private System.Nullable<System.DateTime> submit_DateField;
        
        private bool submit_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> last_Modified_DateField;
        
        private bool last_Modified_DateFieldSpecified;
        
        private string statusField;
        
        private string work_Order_Template_UsedField;
        
        private string instanceIdField;
        
        private string vendor_Assignee_GroupsField;
        
        private string departmentField;
        
        private string site_GroupField;
        
        private string regionField;
        
        private string serviceCIField;
        
        private string siteField;
        
        private string wO_Type_Field_1Field;
        
        private string wO_Type_Field_2Field;
        
        private string wO_Type_Field_3Field;
        
        private string wO_Type_Field_4Field;
        
        private string wO_Type_Field_5Field;
        
        private System.Nullable<System.DateTime> wO_Type_Field_6Field;
        
        private bool wO_Type_Field_6FieldSpecified;
        
        private System.Nullable<System.DateTime> wO_Type_Field_7Field;
        
        private bool wO_Type_Field_7FieldSpecified;
        
        private System.Nullable<int> wO_Type_Field_8Field;
        
        private bool wO_Type_Field_8FieldSpecified;
        
        private System.Nullable<int> wO_Type_Field_9Field;
        
        private bool wO_Type_Field_9FieldSpecified;
        
        private string customer_Middle_NameField;
        
        private string parentInstanceIdField;
        
        private string sRMSRegistryInstanceIDField;
        
        private string sRMSAOIGuidField;
        
        private string parentIDField;
        
        private string templateIDField;
        
        private string clientLocaleField;
        
        private string wO_Type_Field_10Field;
        
        private string wO_Type_Field_11Field;
        
        private string wO_Type_Field_12Field;
        
        private string wO_Type_Field_13Field;
        
        private string wO_Type_Field_14Field;
        
        private string wO_Type_Field_15Field;
        
        private string wO_Type_Field_16Field;
        
        private string wO_Type_Field_17Field;
        
        private string wO_Type_Field_18Field;
        
        private string wO_Type_Field_19Field;
        
        private string wO_Type_Field_20Field;
        
        private string wO_Type_Field_21Field;
        
        private string wO_Type_Field_22Field;
        
        private string wO_Type_Field_23Field;
        
        private System.Nullable<int> wO_Type_Field_24Field;
        
        private bool wO_Type_Field_24FieldSpecified;
        
        private System.Nullable<int> wO_Type_Field_25Field;
        
        private bool wO_Type_Field_25FieldSpecified;
        
        private System.Nullable<int> wO_Type_Field_26Field;
        
        private bool wO_Type_Field_26FieldSpecified;
        
        private System.Nullable<int> wO_Type_Field_27Field;
        
        private bool wO_Type_Field_27FieldSpecified;
        
        private string wO_Type_Field_28Field;
        
        private string wO_Type_Field_29Field;
        
        private string wO_Type_Field_30Field;
        
        private string serviceCI_DatasetIdField;
        
        private string serviceCI_ReconIDField;
        
        private string descriptionField;
        
        private string location_CompanyField;
        
        private string manager_SupportOrganizationField;
        
        private string manager_SupportGroupField;
        
        private string requestedBy_LastNameField;
        
        private string requestedBy_FirstNameField;
        
        private string requestedBy_Middle_InitialField;
        
        private string requestedBy_Phone_NumberField;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string requestedBy_CompanyField;
        
        private string request_ForField;
        
        private bool request_ForFieldSpecified;
        
        private string status_ReasonField;
        
        private bool status_ReasonFieldSpecified;
        
        private string notesField;
        
        private string priorityField;
        
        private bool priorityFieldSpecified;
        
        private string work_Order_TypeField;
        
        private string idField;
        
        private string manager_SupportCompanyField;
        
        private string requestedBy_PersonIDField;
        
        private System.Nullable<System.DateTime> actual_Start_DateField;
        
        private bool actual_Start_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> scheduled_Start_DateField;
        
        private bool scheduled_Start_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> scheduled_End_DateField;
        
        private bool scheduled_End_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> actual_End_DateField;
        
        private bool actual_End_DateFieldSpecified;
        
        private string managerField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private System.Nullable<System.DateTime> completed_DateField;
        
        private bool completed_DateFieldSpecified;
        
        private string product_NameField;
        
        private string product_Model_VersionField;
        
        private string assignee_SupportOrganizationField;
        
        private string assignee_SupportCompanyField;
        
        private string assignee_SupportGroupField;
        
        private string assigneeField;
        
        private string assignee_LoginIDField;
        
        private string assignee_GroupIDField;
        
        private string customer_PersonIDField;
        
        private string customer_FirstNameField;
        
        private string customer_LastNameField;
        
        private string companyField;
        
        private string customer_OrganizationField;
        
        private string customer_DepartmentField;
        
        private string customer_EmailField;
        
        private string customer_Phone_NumberField;
        
        private System.Nullable<System.DateTime> target_DateField;
        
        private bool target_DateFieldSpecified;
        
        private string last_Modified_ByField;
        
        private string submitterField;
        
        private string manager_LoginIDField;
        
        private string manager_GroupIDField;
        
        private string requestedBy_EmailField;
        
        private string wO_Type_Field_01_LabelField;
        
        private string wO_Type_Field_02_LabelField;
        
        private string wO_Type_Field_03_LabelField;
        
        private string wO_Type_Field_04_LabelField;
        
        private string wO_Type_Field_05_LabelField;
        
        private string wO_Type_Field_06_LabelField;
        
        private string wO_Type_Field_07_LabelField;
        
        private string wO_Type_Field_08_LabelField;
        
        private string wO_Type_Field_09_LabelField;
        
        private string wO_Type_Field_10_LabelField;
        
        private string wO_Type_Field_11_LabelField;
        
        private string wO_Type_Field_12_LabelField;
        
        private string wO_Type_Field_13_LabelField;
        
        private string wO_Type_Field_14_LabelField;
        
        private string wO_Type_Field_15_LabelField;
        
        private string wO_Type_Field_16_LabelField;
        
        private string wO_Type_Field_17_LabelField;
        
        private string wO_Type_Field_18_LabelField;
        
        private string wO_Type_Field_19_LabelField;
        
        private string wO_Type_Field_20_LabelField;
        
        private string wO_Type_Field_21_LabelField;
        
        private string wO_Type_Field_22_LabelField;
        
        private string wO_Type_Field_23_LabelField;
        
        private string wO_Type_Field_24_LabelField;
        
        private string wO_Type_Field_25_LabelField;
        
        private string wO_Type_Field_26_LabelField;
        
        private string wO_Type_Field_27_LabelField;
        
        private string wO_Type_Field_28_LabelField;
        
        private string wO_Type_Field_29_LabelField;
        
        private string wO_Type_Field_30_LabelField;
        
        private string manufacturerField;
        
        private string vendor_Ticket_NumberField;
        
        private string vendor_GroupField;
        
        private string sysIDField;
        
        private WorkOrderWorkInfo[] _WorkInfos;
        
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
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=false)]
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
        public string Work_Order_Template_Used {
            get {
                return this.work_Order_Template_UsedField;
            }
            set {
                this.work_Order_Template_UsedField = value;
                this.RaisePropertyChanged("Work_Order_Template_Used");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        public string WO_Type_Field_1 {
            get {
                return this.wO_Type_Field_1Field;
            }
            set {
                this.wO_Type_Field_1Field = value;
                this.RaisePropertyChanged("WO_Type_Field_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_2 {
            get {
                return this.wO_Type_Field_2Field;
            }
            set {
                this.wO_Type_Field_2Field = value;
                this.RaisePropertyChanged("WO_Type_Field_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_3 {
            get {
                return this.wO_Type_Field_3Field;
            }
            set {
                this.wO_Type_Field_3Field = value;
                this.RaisePropertyChanged("WO_Type_Field_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_4 {
            get {
                return this.wO_Type_Field_4Field;
            }
            set {
                this.wO_Type_Field_4Field = value;
                this.RaisePropertyChanged("WO_Type_Field_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_5 {
            get {
                return this.wO_Type_Field_5Field;
            }
            set {
                this.wO_Type_Field_5Field = value;
                this.RaisePropertyChanged("WO_Type_Field_5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> WO_Type_Field_6 {
            get {
                return this.wO_Type_Field_6Field;
            }
            set {
                this.wO_Type_Field_6Field = value;
                this.RaisePropertyChanged("WO_Type_Field_6");
                this.WO_Type_Field_6Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_6Specified {
            get {
                return this.wO_Type_Field_6FieldSpecified;
            }
            set {
                this.wO_Type_Field_6FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_6Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> WO_Type_Field_7 {
            get {
                return this.wO_Type_Field_7Field;
            }
            set {
                this.wO_Type_Field_7Field = value;
                this.RaisePropertyChanged("WO_Type_Field_7");
                this.WO_Type_Field_7Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_7Specified {
            get {
                return this.wO_Type_Field_7FieldSpecified;
            }
            set {
                this.wO_Type_Field_7FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_7Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WO_Type_Field_8 {
            get {
                return this.wO_Type_Field_8Field;
            }
            set {
                this.wO_Type_Field_8Field = value;
                this.RaisePropertyChanged("WO_Type_Field_8");
                this.WO_Type_Field_8Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_8Specified {
            get {
                return this.wO_Type_Field_8FieldSpecified;
            }
            set {
                this.wO_Type_Field_8FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_8Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WO_Type_Field_9 {
            get {
                return this.wO_Type_Field_9Field;
            }
            set {
                this.wO_Type_Field_9Field = value;
                this.RaisePropertyChanged("WO_Type_Field_9");
                this.WO_Type_Field_9Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_9Specified {
            get {
                return this.wO_Type_Field_9FieldSpecified;
            }
            set {
                this.wO_Type_Field_9FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_9Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Customer_Middle_Name {
            get {
                return this.customer_Middle_NameField;
            }
            set {
                this.customer_Middle_NameField = value;
                this.RaisePropertyChanged("Customer_Middle_Name");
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
        public string SRMSRegistryInstanceID {
            get {
                return this.sRMSRegistryInstanceIDField;
            }
            set {
                this.sRMSRegistryInstanceIDField = value;
                this.RaisePropertyChanged("SRMSRegistryInstanceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SRMSAOIGuid {
            get {
                return this.sRMSAOIGuidField;
            }
            set {
                this.sRMSAOIGuidField = value;
                this.RaisePropertyChanged("SRMSAOIGuid");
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
        public string ClientLocale {
            get {
                return this.clientLocaleField;
            }
            set {
                this.clientLocaleField = value;
                this.RaisePropertyChanged("ClientLocale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_10 {
            get {
                return this.wO_Type_Field_10Field;
            }
            set {
                this.wO_Type_Field_10Field = value;
                this.RaisePropertyChanged("WO_Type_Field_10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_11 {
            get {
                return this.wO_Type_Field_11Field;
            }
            set {
                this.wO_Type_Field_11Field = value;
                this.RaisePropertyChanged("WO_Type_Field_11");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_12 {
            get {
                return this.wO_Type_Field_12Field;
            }
            set {
                this.wO_Type_Field_12Field = value;
                this.RaisePropertyChanged("WO_Type_Field_12");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_13 {
            get {
                return this.wO_Type_Field_13Field;
            }
            set {
                this.wO_Type_Field_13Field = value;
                this.RaisePropertyChanged("WO_Type_Field_13");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_14 {
            get {
                return this.wO_Type_Field_14Field;
            }
            set {
                this.wO_Type_Field_14Field = value;
                this.RaisePropertyChanged("WO_Type_Field_14");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_15 {
            get {
                return this.wO_Type_Field_15Field;
            }
            set {
                this.wO_Type_Field_15Field = value;
                this.RaisePropertyChanged("WO_Type_Field_15");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_16 {
            get {
                return this.wO_Type_Field_16Field;
            }
            set {
                this.wO_Type_Field_16Field = value;
                this.RaisePropertyChanged("WO_Type_Field_16");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_17 {
            get {
                return this.wO_Type_Field_17Field;
            }
            set {
                this.wO_Type_Field_17Field = value;
                this.RaisePropertyChanged("WO_Type_Field_17");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_18 {
            get {
                return this.wO_Type_Field_18Field;
            }
            set {
                this.wO_Type_Field_18Field = value;
                this.RaisePropertyChanged("WO_Type_Field_18");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_19 {
            get {
                return this.wO_Type_Field_19Field;
            }
            set {
                this.wO_Type_Field_19Field = value;
                this.RaisePropertyChanged("WO_Type_Field_19");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_20 {
            get {
                return this.wO_Type_Field_20Field;
            }
            set {
                this.wO_Type_Field_20Field = value;
                this.RaisePropertyChanged("WO_Type_Field_20");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_21 {
            get {
                return this.wO_Type_Field_21Field;
            }
            set {
                this.wO_Type_Field_21Field = value;
                this.RaisePropertyChanged("WO_Type_Field_21");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_22 {
            get {
                return this.wO_Type_Field_22Field;
            }
            set {
                this.wO_Type_Field_22Field = value;
                this.RaisePropertyChanged("WO_Type_Field_22");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_23 {
            get {
                return this.wO_Type_Field_23Field;
            }
            set {
                this.wO_Type_Field_23Field = value;
                this.RaisePropertyChanged("WO_Type_Field_23");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WO_Type_Field_24 {
            get {
                return this.wO_Type_Field_24Field;
            }
            set {
                this.wO_Type_Field_24Field = value;
                this.RaisePropertyChanged("WO_Type_Field_24");
                this.WO_Type_Field_24Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_24Specified {
            get {
                return this.wO_Type_Field_24FieldSpecified;
            }
            set {
                this.wO_Type_Field_24FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_24Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WO_Type_Field_25 {
            get {
                return this.wO_Type_Field_25Field;
            }
            set {
                this.wO_Type_Field_25Field = value;
                this.RaisePropertyChanged("WO_Type_Field_25");
                this.WO_Type_Field_25Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_25Specified {
            get {
                return this.wO_Type_Field_25FieldSpecified;
            }
            set {
                this.wO_Type_Field_25FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_25Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WO_Type_Field_26 {
            get {
                return this.wO_Type_Field_26Field;
            }
            set {
                this.wO_Type_Field_26Field = value;
                this.RaisePropertyChanged("WO_Type_Field_26");
                this.WO_Type_Field_26Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_26Specified {
            get {
                return this.wO_Type_Field_26FieldSpecified;
            }
            set {
                this.wO_Type_Field_26FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_26Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> WO_Type_Field_27 {
            get {
                return this.wO_Type_Field_27Field;
            }
            set {
                this.wO_Type_Field_27Field = value;
                this.RaisePropertyChanged("WO_Type_Field_27");
                this.WO_Type_Field_27Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_27Specified {
            get {
                return this.wO_Type_Field_27FieldSpecified;
            }
            set {
                this.wO_Type_Field_27FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_27Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_28 {
            get {
                return this.wO_Type_Field_28Field;
            }
            set {
                this.wO_Type_Field_28Field = value;
                this.RaisePropertyChanged("WO_Type_Field_28");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_29 {
            get {
                return this.wO_Type_Field_29Field;
            }
            set {
                this.wO_Type_Field_29Field = value;
                this.RaisePropertyChanged("WO_Type_Field_29");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_30 {
            get {
                return this.wO_Type_Field_30Field;
            }
            set {
                this.wO_Type_Field_30Field = value;
                this.RaisePropertyChanged("WO_Type_Field_30");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ServiceCI_DatasetId {
            get {
                return this.serviceCI_DatasetIdField;
            }
            set {
                this.serviceCI_DatasetIdField = value;
                this.RaisePropertyChanged("ServiceCI_DatasetId");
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
        public string Location_Company {
            get {
                return this.location_CompanyField;
            }
            set {
                this.location_CompanyField = value;
                this.RaisePropertyChanged("Location_Company");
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
        public string RequestedBy_Middle_Initial {
            get {
                return this.requestedBy_Middle_InitialField;
            }
            set {
                this.requestedBy_Middle_InitialField = value;
                this.RaisePropertyChanged("RequestedBy_Middle_Initial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestedBy_Phone_Number {
            get {
                return this.requestedBy_Phone_NumberField;
            }
            set {
                this.requestedBy_Phone_NumberField = value;
                this.RaisePropertyChanged("RequestedBy_Phone_Number");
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
        public string RequestedBy_Company {
            get {
                return this.requestedBy_CompanyField;
            }
            set {
                this.requestedBy_CompanyField = value;
                this.RaisePropertyChanged("RequestedBy_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Request_ForType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
        public string Request_For {
            get {
                return this.request_ForField;
            }
            set {
                this.request_ForField = value;
                this.RaisePropertyChanged("Request_For");
                this.Request_ForSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Request_ForSpecified {
            get {
                return this.request_ForFieldSpecified;
            }
            set {
                this.request_ForFieldSpecified = value;
                this.RaisePropertyChanged("Request_ForSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Status_ReasonType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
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
        [Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="Work_Order_TypeType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
        public string Work_Order_Type {
            get {
                return this.work_Order_TypeField;
            }
            set {
                this.work_Order_TypeField = value;
                this.RaisePropertyChanged("Work_Order_Type");
            }
        }
        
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
        public string RequestedBy_PersonID {
            get {
                return this.requestedBy_PersonIDField;
            }
            set {
                this.requestedBy_PersonIDField = value;
                this.RaisePropertyChanged("RequestedBy_PersonID");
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
        public string Customer_Phone_Number {
            get {
                return this.customer_Phone_NumberField;
            }
            set {
                this.customer_Phone_NumberField = value;
                this.RaisePropertyChanged("Customer_Phone_Number");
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
        public string WO_Type_Field_01_Label {
            get {
                return this.wO_Type_Field_01_LabelField;
            }
            set {
                this.wO_Type_Field_01_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_01_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_02_Label {
            get {
                return this.wO_Type_Field_02_LabelField;
            }
            set {
                this.wO_Type_Field_02_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_02_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_03_Label {
            get {
                return this.wO_Type_Field_03_LabelField;
            }
            set {
                this.wO_Type_Field_03_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_03_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_04_Label {
            get {
                return this.wO_Type_Field_04_LabelField;
            }
            set {
                this.wO_Type_Field_04_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_04_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_05_Label {
            get {
                return this.wO_Type_Field_05_LabelField;
            }
            set {
                this.wO_Type_Field_05_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_05_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_06_Label {
            get {
                return this.wO_Type_Field_06_LabelField;
            }
            set {
                this.wO_Type_Field_06_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_06_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_07_Label {
            get {
                return this.wO_Type_Field_07_LabelField;
            }
            set {
                this.wO_Type_Field_07_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_07_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_08_Label {
            get {
                return this.wO_Type_Field_08_LabelField;
            }
            set {
                this.wO_Type_Field_08_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_08_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_09_Label {
            get {
                return this.wO_Type_Field_09_LabelField;
            }
            set {
                this.wO_Type_Field_09_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_09_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_10_Label {
            get {
                return this.wO_Type_Field_10_LabelField;
            }
            set {
                this.wO_Type_Field_10_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_10_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_11_Label {
            get {
                return this.wO_Type_Field_11_LabelField;
            }
            set {
                this.wO_Type_Field_11_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_11_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_12_Label {
            get {
                return this.wO_Type_Field_12_LabelField;
            }
            set {
                this.wO_Type_Field_12_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_12_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_13_Label {
            get {
                return this.wO_Type_Field_13_LabelField;
            }
            set {
                this.wO_Type_Field_13_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_13_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_14_Label {
            get {
                return this.wO_Type_Field_14_LabelField;
            }
            set {
                this.wO_Type_Field_14_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_14_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_15_Label {
            get {
                return this.wO_Type_Field_15_LabelField;
            }
            set {
                this.wO_Type_Field_15_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_15_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_16_Label {
            get {
                return this.wO_Type_Field_16_LabelField;
            }
            set {
                this.wO_Type_Field_16_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_16_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_17_Label {
            get {
                return this.wO_Type_Field_17_LabelField;
            }
            set {
                this.wO_Type_Field_17_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_17_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_18_Label {
            get {
                return this.wO_Type_Field_18_LabelField;
            }
            set {
                this.wO_Type_Field_18_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_18_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_19_Label {
            get {
                return this.wO_Type_Field_19_LabelField;
            }
            set {
                this.wO_Type_Field_19_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_19_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_20_Label {
            get {
                return this.wO_Type_Field_20_LabelField;
            }
            set {
                this.wO_Type_Field_20_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_20_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_21_Label {
            get {
                return this.wO_Type_Field_21_LabelField;
            }
            set {
                this.wO_Type_Field_21_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_21_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_22_Label {
            get {
                return this.wO_Type_Field_22_LabelField;
            }
            set {
                this.wO_Type_Field_22_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_22_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_23_Label {
            get {
                return this.wO_Type_Field_23_LabelField;
            }
            set {
                this.wO_Type_Field_23_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_23_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_24_Label {
            get {
                return this.wO_Type_Field_24_LabelField;
            }
            set {
                this.wO_Type_Field_24_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_24_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_25_Label {
            get {
                return this.wO_Type_Field_25_LabelField;
            }
            set {
                this.wO_Type_Field_25_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_25_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_26_Label {
            get {
                return this.wO_Type_Field_26_LabelField;
            }
            set {
                this.wO_Type_Field_26_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_26_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_27_Label {
            get {
                return this.wO_Type_Field_27_LabelField;
            }
            set {
                this.wO_Type_Field_27_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_27_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_28_Label {
            get {
                return this.wO_Type_Field_28_LabelField;
            }
            set {
                this.wO_Type_Field_28_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_28_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_29_Label {
            get {
                return this.wO_Type_Field_29_LabelField;
            }
            set {
                this.wO_Type_Field_29_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_29_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WO_Type_Field_30_Label {
            get {
                return this.wO_Type_Field_30_LabelField;
            }
            set {
                this.wO_Type_Field_30_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_30_Label");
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
        public string sysID {
            get {
                return this.sysIDField;
            }
            set {
                this.sysIDField = value;
                this.RaisePropertyChanged("sysID");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected override void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public WorkOrder() {
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnPropertyChanged);
        }

        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnPropertyChanged(sender, e);
            if (e.PropertyName == "xxx") {
                RaisePropertyChanged("xxx");
            }
        }


		public string TicketType => "Work Order";

	    public string Urgency => null;
	    public string Impact => null;

        public string CI => null;
		public string CI_ReconID => null;
		public string CI_FormName => null;


		[TagIgnore()] public bool IsActive => Status != "Cancelled" && Status != "Completed" && Status != "Closed";

        [TagIgnore()] public bool IsDuplicate => false;

        [TagIgnore()] public string GetDefaultWorkInfoSource => "Email";

		[TagIgnore()][System.Xml.Serialization.XmlIgnore] public override WorkOrderWorkInfo[] WorkInfos {
			get {
				return _WorkInfos;
			}
			set {
				if ((_WorkInfos == value)) return;
				_WorkInfos = value;
				RaisePropertyChanged("WorkInfos");
				RaisePropertyChanged("WorkInfosSource");
			}
		}

		public void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, DateTime? workInfoDate, string[] fileNames, object[] filesData) {
			AddWorkInfo(server, credentialProxy, ID, submitter, summary, notes, Source, WorkInfoType, Public, workInfoDate, fileNames, filesData);
		}

        public static void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string ID, string submitter, string summary, string notes, string Source, string WorkInfoType, bool Public, System.DateTime? workInfoDate, string[] fileNames, object[] filesData) {
            RENVADEXServerSOAPExtension.CreateWorkOrderWorkInfo(server, credentialProxy, Request => {
                Request.WorkOrder_EntryID = ID;
                Request.Work_Order_ID = ID;
                Request.WorkLog_Action_Status = "Assigned";
                Request.WorkInfoStatus = "Enabled";
                Request.WorkInfoCommSource = Source;
                Request.WorkInfoType = WorkInfoType;
                if (workInfoDate != null) {
                    Request.WorkLogDate = workInfoDate.Value;
                }
                if (Public) {
                    Request.WorkInfoSecureLog = "Yes";
                    Request.ViewAccess = "Public";
                } else {
                    Request.WorkInfoSecureLog = "No";
                    Request.ViewAccess = "Internal";
                }
                Request.WorkInfoSummary = summary.MaxBytes(server.Encoding, 100);
                Request.WorkInfoNotes = notes;
                Request.WorkLogSubmitter = submitter;
                TalreNiaHelper.SetAttachments(Request, fileNames, filesData);
            });
        }
    }
}

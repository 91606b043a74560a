namespace RENVADEX.Core.SOAP.Remedy.WOI {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Schema;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface")]
    public class InputMapping7 : OrderedCustomFieldBase, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusField;
        
        private bool statusFieldSpecified;
        
        private string work_Order_Template_UsedField;
        
        private string assignee_GroupsField;
        
        private string vendor_Assignee_GroupsField;
        
        private string departmentField;
        
        private string site_GroupField;
        
        private string regionField;
        
        private string business_ServiceField;
        
        private string lookupKeywordField;
        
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
        
        private string sRAttachment_attachmentNameField;
        
        private byte[] sRAttachment_attachmentDataField;
        
        private int sRAttachment_attachmentOrigSizeField;
        
        private bool sRAttachment_attachmentOrigSizeFieldSpecified;
        
        private string customer_Middle_NameField;
        
        private string sRInstanceIDField;
        
        private string attachment_1_attachmentNameField;
        
        private byte[] attachment_1_attachmentDataField;
        
        private int attachment_1_attachmentOrigSizeField;
        
        private bool attachment_1_attachmentOrigSizeFieldSpecified;
        
        private string workOrderIDField;
        
        private string sRMSRegistryInstanceIDField;
        
        private string sRMSAOIGuidField;
        
        private string sRIDField;
        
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
        
        private string attachmentSourceFormNameField;
        
        private string attachmentSourceGUIDField;
        
        private string attachmentSubmitterField;
        
        private string sRWorkInfoTypeField;
        
        private bool sRWorkInfoTypeFieldSpecified;
        
        private string createdFromBackEndSynchWIField;
        
        private bool createdFromBackEndSynchWIFieldSpecified;
        
        private string cI_DatasetIdField;
        
        private string cI_ReconIdField;
        
        private string descriptionField;
        
        private string location_CompanyField;
        
        private string organizationField;
        
        private string support_OrganizationField;
        
        private string support_Group_NameField;
        
        private string last_NameField;
        
        private string first_NameField;
        
        private string middle_InitialField;
        
        private string phone_NumberField;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string person_IDField;
        
        private string companyField;
        
        private string add_Request_For_Field;
        
        private bool add_Request_For_FieldSpecified;
        
        private string status_ReasonField;
        
        private bool status_ReasonFieldSpecified;
        
        private string detailed_DescriptionField;
        
        private string priorityField;
        
        private bool priorityFieldSpecified;
        
        private string work_Order_TypeField;
        
        private bool work_Order_TypeFieldSpecified;
        
        private string company3Field;
        
        private string requestor_IDField;
        
        private string support_Group_Name2Field;
        
        private string support_Organization2Field;
        
        private System.Nullable<System.DateTime> actual_Start_DateField;
        
        private bool actual_Start_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> scheduled_Start_DateField;
        
        private bool scheduled_Start_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> scheduled_End_DateField;
        
        private bool scheduled_End_DateFieldSpecified;
        
        private System.Nullable<System.DateTime> actual_End_DateField;
        
        private bool actual_End_DateFieldSpecified;
        
        private int number_of_AttachmentsField;
        
        private bool number_of_AttachmentsFieldSpecified;
        
        private string request_ManagerField;
        
        private string requested_By_Person_IDField;
        
        private string product_Cat_Tier_1Field;
        
        private string product_Cat_Tier_2Field;
        
        private string product_Cat_Tier_3Field;
        
        private System.Nullable<System.DateTime> completed_DateField;
        
        private bool completed_DateFieldSpecified;
        
        private string product_NameField;
        
        private string product_Model_VersionField;
        
        private string aSORGField;
        
        private string aSCPYField;
        
        private string aSGRPField;
        
        private string aSCHGField;
        
        private string aSLOGIDField;
        
        private string aSGRPIDField;
        
        private string customer_Person_IDField;
        
        private string customer_First_NameField;
        
        private string customer_Last_NameField;
        
        private string customer_CompanyField;
        
        private string customer_OrganizationField;
        
        private string customer_DepartmentField;
        
        private string customer_Internet_EmailField;
        
        private string customer_Phone_NumberField;
        
        private string work_Order_IDField;
        
        private string cAB_Manager_LoginField;
        
        private string support_Group_IDField;
        
        private string vendor_GroupField;
        
        private string vendor_Ticket_NumberField;
        
        private string manufacturerField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
                this.StatusSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Work_Order_Template_Used {
            get {
                return this.work_Order_Template_UsedField;
            }
            set {
                this.work_Order_Template_UsedField = value;
                this.RaisePropertyChanged("Work_Order_Template_Used");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Assignee_Groups {
            get {
                return this.assignee_GroupsField;
            }
            set {
                this.assignee_GroupsField = value;
                this.RaisePropertyChanged("Assignee_Groups");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Vendor_Assignee_Groups {
            get {
                return this.vendor_Assignee_GroupsField;
            }
            set {
                this.vendor_Assignee_GroupsField = value;
                this.RaisePropertyChanged("Vendor_Assignee_Groups");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Site_Group {
            get {
                return this.site_GroupField;
            }
            set {
                this.site_GroupField = value;
                this.RaisePropertyChanged("Site_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Business_Service {
            get {
                return this.business_ServiceField;
            }
            set {
                this.business_ServiceField = value;
                this.RaisePropertyChanged("Business_Service");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string LookupKeyword {
            get {
                return this.lookupKeywordField;
            }
            set {
                this.lookupKeywordField = value;
                this.RaisePropertyChanged("LookupKeyword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string WO_Type_Field_1 {
            get {
                return this.wO_Type_Field_1Field;
            }
            set {
                this.wO_Type_Field_1Field = value;
                this.RaisePropertyChanged("WO_Type_Field_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string WO_Type_Field_2 {
            get {
                return this.wO_Type_Field_2Field;
            }
            set {
                this.wO_Type_Field_2Field = value;
                this.RaisePropertyChanged("WO_Type_Field_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string WO_Type_Field_3 {
            get {
                return this.wO_Type_Field_3Field;
            }
            set {
                this.wO_Type_Field_3Field = value;
                this.RaisePropertyChanged("WO_Type_Field_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string WO_Type_Field_4 {
            get {
                return this.wO_Type_Field_4Field;
            }
            set {
                this.wO_Type_Field_4Field = value;
                this.RaisePropertyChanged("WO_Type_Field_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string WO_Type_Field_5 {
            get {
                return this.wO_Type_Field_5Field;
            }
            set {
                this.wO_Type_Field_5Field = value;
                this.RaisePropertyChanged("WO_Type_Field_5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string SRAttachment_attachmentName {
            get {
                return this.sRAttachment_attachmentNameField;
            }
            set {
                this.sRAttachment_attachmentNameField = value;
                this.RaisePropertyChanged("SRAttachment_attachmentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=20)]
        public byte[] SRAttachment_attachmentData {
            get {
                return this.sRAttachment_attachmentDataField;
            }
            set {
                this.sRAttachment_attachmentDataField = value;
                this.RaisePropertyChanged("SRAttachment_attachmentData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int SRAttachment_attachmentOrigSize {
            get {
                return this.sRAttachment_attachmentOrigSizeField;
            }
            set {
                this.sRAttachment_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("SRAttachment_attachmentOrigSize");
                this.SRAttachment_attachmentOrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SRAttachment_attachmentOrigSizeSpecified {
            get {
                return this.sRAttachment_attachmentOrigSizeFieldSpecified;
            }
            set {
                this.sRAttachment_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("SRAttachment_attachmentOrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Customer_Middle_Name {
            get {
                return this.customer_Middle_NameField;
            }
            set {
                this.customer_Middle_NameField = value;
                this.RaisePropertyChanged("Customer_Middle_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string SRInstanceID {
            get {
                return this.sRInstanceIDField;
            }
            set {
                this.sRInstanceIDField = value;
                this.RaisePropertyChanged("SRInstanceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string Attachment_1_attachmentName {
            get {
                return this.attachment_1_attachmentNameField;
            }
            set {
                this.attachment_1_attachmentNameField = value;
                this.RaisePropertyChanged("Attachment_1_attachmentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=25)]
        public byte[] Attachment_1_attachmentData {
            get {
                return this.attachment_1_attachmentDataField;
            }
            set {
                this.attachment_1_attachmentDataField = value;
                this.RaisePropertyChanged("Attachment_1_attachmentData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int Attachment_1_attachmentOrigSize {
            get {
                return this.attachment_1_attachmentOrigSizeField;
            }
            set {
                this.attachment_1_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("Attachment_1_attachmentOrigSize");
                this.Attachment_1_attachmentOrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Attachment_1_attachmentOrigSizeSpecified {
            get {
                return this.attachment_1_attachmentOrigSizeFieldSpecified;
            }
            set {
                this.attachment_1_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("Attachment_1_attachmentOrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string WorkOrderID {
            get {
                return this.workOrderIDField;
            }
            set {
                this.workOrderIDField = value;
                this.RaisePropertyChanged("WorkOrderID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string SRMSRegistryInstanceID {
            get {
                return this.sRMSRegistryInstanceIDField;
            }
            set {
                this.sRMSRegistryInstanceIDField = value;
                this.RaisePropertyChanged("SRMSRegistryInstanceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string SRMSAOIGuid {
            get {
                return this.sRMSAOIGuidField;
            }
            set {
                this.sRMSAOIGuidField = value;
                this.RaisePropertyChanged("SRMSAOIGuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string SRID {
            get {
                return this.sRIDField;
            }
            set {
                this.sRIDField = value;
                this.RaisePropertyChanged("SRID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string TemplateID {
            get {
                return this.templateIDField;
            }
            set {
                this.templateIDField = value;
                this.RaisePropertyChanged("TemplateID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string ClientLocale {
            get {
                return this.clientLocaleField;
            }
            set {
                this.clientLocaleField = value;
                this.RaisePropertyChanged("ClientLocale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string WO_Type_Field_10 {
            get {
                return this.wO_Type_Field_10Field;
            }
            set {
                this.wO_Type_Field_10Field = value;
                this.RaisePropertyChanged("WO_Type_Field_10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string WO_Type_Field_11 {
            get {
                return this.wO_Type_Field_11Field;
            }
            set {
                this.wO_Type_Field_11Field = value;
                this.RaisePropertyChanged("WO_Type_Field_11");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string WO_Type_Field_12 {
            get {
                return this.wO_Type_Field_12Field;
            }
            set {
                this.wO_Type_Field_12Field = value;
                this.RaisePropertyChanged("WO_Type_Field_12");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string WO_Type_Field_13 {
            get {
                return this.wO_Type_Field_13Field;
            }
            set {
                this.wO_Type_Field_13Field = value;
                this.RaisePropertyChanged("WO_Type_Field_13");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string WO_Type_Field_14 {
            get {
                return this.wO_Type_Field_14Field;
            }
            set {
                this.wO_Type_Field_14Field = value;
                this.RaisePropertyChanged("WO_Type_Field_14");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string WO_Type_Field_15 {
            get {
                return this.wO_Type_Field_15Field;
            }
            set {
                this.wO_Type_Field_15Field = value;
                this.RaisePropertyChanged("WO_Type_Field_15");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string WO_Type_Field_16 {
            get {
                return this.wO_Type_Field_16Field;
            }
            set {
                this.wO_Type_Field_16Field = value;
                this.RaisePropertyChanged("WO_Type_Field_16");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string WO_Type_Field_17 {
            get {
                return this.wO_Type_Field_17Field;
            }
            set {
                this.wO_Type_Field_17Field = value;
                this.RaisePropertyChanged("WO_Type_Field_17");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string WO_Type_Field_18 {
            get {
                return this.wO_Type_Field_18Field;
            }
            set {
                this.wO_Type_Field_18Field = value;
                this.RaisePropertyChanged("WO_Type_Field_18");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string WO_Type_Field_19 {
            get {
                return this.wO_Type_Field_19Field;
            }
            set {
                this.wO_Type_Field_19Field = value;
                this.RaisePropertyChanged("WO_Type_Field_19");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string WO_Type_Field_20 {
            get {
                return this.wO_Type_Field_20Field;
            }
            set {
                this.wO_Type_Field_20Field = value;
                this.RaisePropertyChanged("WO_Type_Field_20");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string WO_Type_Field_21 {
            get {
                return this.wO_Type_Field_21Field;
            }
            set {
                this.wO_Type_Field_21Field = value;
                this.RaisePropertyChanged("WO_Type_Field_21");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string WO_Type_Field_22 {
            get {
                return this.wO_Type_Field_22Field;
            }
            set {
                this.wO_Type_Field_22Field = value;
                this.RaisePropertyChanged("WO_Type_Field_22");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string WO_Type_Field_23 {
            get {
                return this.wO_Type_Field_23Field;
            }
            set {
                this.wO_Type_Field_23Field = value;
                this.RaisePropertyChanged("WO_Type_Field_23");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string WO_Type_Field_28 {
            get {
                return this.wO_Type_Field_28Field;
            }
            set {
                this.wO_Type_Field_28Field = value;
                this.RaisePropertyChanged("WO_Type_Field_28");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string WO_Type_Field_29 {
            get {
                return this.wO_Type_Field_29Field;
            }
            set {
                this.wO_Type_Field_29Field = value;
                this.RaisePropertyChanged("WO_Type_Field_29");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string WO_Type_Field_30 {
            get {
                return this.wO_Type_Field_30Field;
            }
            set {
                this.wO_Type_Field_30Field = value;
                this.RaisePropertyChanged("WO_Type_Field_30");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string AttachmentSourceFormName {
            get {
                return this.attachmentSourceFormNameField;
            }
            set {
                this.attachmentSourceFormNameField = value;
                this.RaisePropertyChanged("AttachmentSourceFormName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string AttachmentSourceGUID {
            get {
                return this.attachmentSourceGUIDField;
            }
            set {
                this.attachmentSourceGUIDField = value;
                this.RaisePropertyChanged("AttachmentSourceGUID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string AttachmentSubmitter {
            get {
                return this.attachmentSubmitterField;
            }
            set {
                this.attachmentSubmitterField = value;
                this.RaisePropertyChanged("AttachmentSubmitter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        [Enumeration(TypeName="SRWorkInfoTypeType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
        public string SRWorkInfoType {
            get {
                return this.sRWorkInfoTypeField;
            }
            set {
                this.sRWorkInfoTypeField = value;
                this.RaisePropertyChanged("SRWorkInfoType");
                this.SRWorkInfoTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SRWorkInfoTypeSpecified {
            get {
                return this.sRWorkInfoTypeFieldSpecified;
            }
            set {
                this.sRWorkInfoTypeFieldSpecified = value;
                this.RaisePropertyChanged("SRWorkInfoTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        [Enumeration(TypeName="CreatedFromBackEndSynchWIType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
        public string CreatedFromBackEndSynchWI {
            get {
                return this.createdFromBackEndSynchWIField;
            }
            set {
                this.createdFromBackEndSynchWIField = value;
                this.RaisePropertyChanged("CreatedFromBackEndSynchWI");
                this.CreatedFromBackEndSynchWISpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedFromBackEndSynchWISpecified {
            get {
                return this.createdFromBackEndSynchWIFieldSpecified;
            }
            set {
                this.createdFromBackEndSynchWIFieldSpecified = value;
                this.RaisePropertyChanged("CreatedFromBackEndSynchWISpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string CI_DatasetId {
            get {
                return this.cI_DatasetIdField;
            }
            set {
                this.cI_DatasetIdField = value;
                this.RaisePropertyChanged("CI_DatasetId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string CI_ReconId {
            get {
                return this.cI_ReconIdField;
            }
            set {
                this.cI_ReconIdField = value;
                this.RaisePropertyChanged("CI_ReconId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string Location_Company {
            get {
                return this.location_CompanyField;
            }
            set {
                this.location_CompanyField = value;
                this.RaisePropertyChanged("Location_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
                this.RaisePropertyChanged("Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string Support_Organization {
            get {
                return this.support_OrganizationField;
            }
            set {
                this.support_OrganizationField = value;
                this.RaisePropertyChanged("Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public string Support_Group_Name {
            get {
                return this.support_Group_NameField;
            }
            set {
                this.support_Group_NameField = value;
                this.RaisePropertyChanged("Support_Group_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string Last_Name {
            get {
                return this.last_NameField;
            }
            set {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public string First_Name {
            get {
                return this.first_NameField;
            }
            set {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string Middle_Initial {
            get {
                return this.middle_InitialField;
            }
            set {
                this.middle_InitialField = value;
                this.RaisePropertyChanged("Middle_Initial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string Phone_Number {
            get {
                return this.phone_NumberField;
            }
            set {
                this.phone_NumberField = value;
                this.RaisePropertyChanged("Phone_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public string Person_ID {
            get {
                return this.person_IDField;
            }
            set {
                this.person_IDField = value;
                this.RaisePropertyChanged("Person_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        [Enumeration(TypeName="Request_ForType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
        public string Add_Request_For_ {
            get {
                return this.add_Request_For_Field;
            }
            set {
                this.add_Request_For_Field = value;
                this.RaisePropertyChanged("Add_Request_For_");
                this.Add_Request_For_Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Add_Request_For_Specified {
            get {
                return this.add_Request_For_FieldSpecified;
            }
            set {
                this.add_Request_For_FieldSpecified = value;
                this.RaisePropertyChanged("Add_Request_For_Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=77)]
        public string Detailed_Description {
            get {
                return this.detailed_DescriptionField;
            }
            set {
                this.detailed_DescriptionField = value;
                this.RaisePropertyChanged("Detailed_Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        [Enumeration(TypeName="Work_Order_TypeType", Namespace="urn:RENVADEX4Office-WOI_WorkOrderInterface", IsNullable=true)]
        public string Work_Order_Type {
            get {
                return this.work_Order_TypeField;
            }
            set {
                this.work_Order_TypeField = value;
                this.RaisePropertyChanged("Work_Order_Type");
                this.Work_Order_TypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Work_Order_TypeSpecified {
            get {
                return this.work_Order_TypeFieldSpecified;
            }
            set {
                this.work_Order_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Work_Order_TypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public string Company3 {
            get {
                return this.company3Field;
            }
            set {
                this.company3Field = value;
                this.RaisePropertyChanged("Company3");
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
        public string Support_Group_Name2 {
            get {
                return this.support_Group_Name2Field;
            }
            set {
                this.support_Group_Name2Field = value;
                this.RaisePropertyChanged("Support_Group_Name2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public string Support_Organization2 {
            get {
                return this.support_Organization2Field;
            }
            set {
                this.support_Organization2Field = value;
                this.RaisePropertyChanged("Support_Organization2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=86)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public int Number_of_Attachments {
            get {
                return this.number_of_AttachmentsField;
            }
            set {
                this.number_of_AttachmentsField = value;
                this.RaisePropertyChanged("Number_of_Attachments");
                this.Number_of_AttachmentsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Number_of_AttachmentsSpecified {
            get {
                return this.number_of_AttachmentsFieldSpecified;
            }
            set {
                this.number_of_AttachmentsFieldSpecified = value;
                this.RaisePropertyChanged("Number_of_AttachmentsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
        public string Request_Manager {
            get {
                return this.request_ManagerField;
            }
            set {
                this.request_ManagerField = value;
                this.RaisePropertyChanged("Request_Manager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public string Requested_By_Person_ID {
            get {
                return this.requested_By_Person_IDField;
            }
            set {
                this.requested_By_Person_IDField = value;
                this.RaisePropertyChanged("Requested_By_Person_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public string Product_Cat_Tier_1 {
            get {
                return this.product_Cat_Tier_1Field;
            }
            set {
                this.product_Cat_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=92)]
        public string Product_Cat_Tier_2 {
            get {
                return this.product_Cat_Tier_2Field;
            }
            set {
                this.product_Cat_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public string Product_Cat_Tier_3 {
            get {
                return this.product_Cat_Tier_3Field;
            }
            set {
                this.product_Cat_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=97)]
        public string ASORG {
            get {
                return this.aSORGField;
            }
            set {
                this.aSORGField = value;
                this.RaisePropertyChanged("ASORG");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public string ASCPY {
            get {
                return this.aSCPYField;
            }
            set {
                this.aSCPYField = value;
                this.RaisePropertyChanged("ASCPY");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=99)]
        public string ASGRP {
            get {
                return this.aSGRPField;
            }
            set {
                this.aSGRPField = value;
                this.RaisePropertyChanged("ASGRP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public string ASCHG {
            get {
                return this.aSCHGField;
            }
            set {
                this.aSCHGField = value;
                this.RaisePropertyChanged("ASCHG");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public string ASLOGID {
            get {
                return this.aSLOGIDField;
            }
            set {
                this.aSLOGIDField = value;
                this.RaisePropertyChanged("ASLOGID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public string ASGRPID {
            get {
                return this.aSGRPIDField;
            }
            set {
                this.aSGRPIDField = value;
                this.RaisePropertyChanged("ASGRPID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public string Customer_Person_ID {
            get {
                return this.customer_Person_IDField;
            }
            set {
                this.customer_Person_IDField = value;
                this.RaisePropertyChanged("Customer_Person_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public string Customer_First_Name {
            get {
                return this.customer_First_NameField;
            }
            set {
                this.customer_First_NameField = value;
                this.RaisePropertyChanged("Customer_First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public string Customer_Last_Name {
            get {
                return this.customer_Last_NameField;
            }
            set {
                this.customer_Last_NameField = value;
                this.RaisePropertyChanged("Customer_Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public string Customer_Company {
            get {
                return this.customer_CompanyField;
            }
            set {
                this.customer_CompanyField = value;
                this.RaisePropertyChanged("Customer_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
        public string Customer_Organization {
            get {
                return this.customer_OrganizationField;
            }
            set {
                this.customer_OrganizationField = value;
                this.RaisePropertyChanged("Customer_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=108)]
        public string Customer_Department {
            get {
                return this.customer_DepartmentField;
            }
            set {
                this.customer_DepartmentField = value;
                this.RaisePropertyChanged("Customer_Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Customer_Internet_E-mail", Order=109)]
        public string Customer_Internet_Email {
            get {
                return this.customer_Internet_EmailField;
            }
            set {
                this.customer_Internet_EmailField = value;
                this.RaisePropertyChanged("Customer_Internet_Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=110)]
        public string Customer_Phone_Number {
            get {
                return this.customer_Phone_NumberField;
            }
            set {
                this.customer_Phone_NumberField = value;
                this.RaisePropertyChanged("Customer_Phone_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=111)]
        public string Work_Order_ID {
            get {
                return this.work_Order_IDField;
            }
            set {
                this.work_Order_IDField = value;
                this.RaisePropertyChanged("Work_Order_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=112)]
        public string CAB_Manager_Login {
            get {
                return this.cAB_Manager_LoginField;
            }
            set {
                this.cAB_Manager_LoginField = value;
                this.RaisePropertyChanged("CAB_Manager_Login");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=113)]
        public string Support_Group_ID {
            get {
                return this.support_Group_IDField;
            }
            set {
                this.support_Group_IDField = value;
                this.RaisePropertyChanged("Support_Group_ID");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=115)]
        public string Vendor_Ticket_Number {
            get {
                return this.vendor_Ticket_NumberField;
            }
            set {
                this.vendor_Ticket_NumberField = value;
                this.RaisePropertyChanged("Vendor_Ticket_Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=116)]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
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

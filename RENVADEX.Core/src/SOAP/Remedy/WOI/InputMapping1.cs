namespace RENVADEX.Core.SOAP.Remedy.WOI
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-WOI_WorkOrderInterface_Create")]
    public class InputMapping1 : OrderedCustomFieldBase, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string statusField;
        
        private string short_DescriptionField;
        
        private string departmentField;
        
        private string site_GroupField;
        
        private string regionField;
        
        private string cI_NameField;
        
        private string schema_NameField;
        
        private string lookupKeywordField;
        
        private string siteField;
        
        private string wO_Type_Field_01Field;
        
        private string wO_Type_Field_02Field;
        
        private string wO_Type_Field_03Field;
        
        private string wO_Type_Field_04Field;
        
        private string wO_Type_Field_05Field;
        
        private System.DateTime wO_Type_Field_06Field;
        
        private bool wO_Type_Field_06FieldSpecified;
        
        private System.DateTime wO_Type_Field_07Field;
        
        private bool wO_Type_Field_07FieldSpecified;
        
        private int wO_Type_Field_08Field;
        
        private bool wO_Type_Field_08FieldSpecified;
        
        private int wO_Type_Field_09Field;
        
        private bool wO_Type_Field_09FieldSpecified;
        
        private string template_NameField;
        
        private string attachment_attachmentNameField;
        
        private byte[] attachment_attachmentDataField;
        
        private System.Nullable<int> attachment_attachmentOrigSizeField;

        private bool attachment_attachmentOrigSizeFieldSpecified;

        private string customer_Middle_NameField;

        private string commandField;

        private string z1D_WorklogDetailsField;

        private string sRInstanceIDField;

        private string zTmpEventGUIDField;

        private string customerFullNameField;

        private string z1D_SummaryField;

        private string z1D_DetailsField;

        private string secure_Work_LogField;
        
        private bool secure_Work_LogFieldSpecified;
        
        private string z1D_View_AccessField;
        
        private bool z1D_View_AccessFieldSpecified;
        
        private string z2AF_Act_Attachment_1_attachmentNameField;
        
        private byte[] z2AF_Act_Attachment_1_attachmentDataField;
        
        private int z2AF_Act_Attachment_1_attachmentOrigSizeField;
        
        private bool z2AF_Act_Attachment_1_attachmentOrigSizeFieldSpecified;
        
        private string z2AF_Act_Attachment_2_attachmentNameField;
        
        private byte[] z2AF_Act_Attachment_2_attachmentDataField;
        
        private int z2AF_Act_Attachment_2_attachmentOrigSizeField;
        
        private bool z2AF_Act_Attachment_2_attachmentOrigSizeFieldSpecified;
        
        private string z2AF_Act_Attachment_3_attachmentNameField;
        
        private byte[] z2AF_Act_Attachment_3_attachmentDataField;
        
        private int z2AF_Act_Attachment_3_attachmentOrigSizeField;
        
        private bool z2AF_Act_Attachment_3_attachmentOrigSizeFieldSpecified;
        
        private string statusReasonStringField;
        
        private string assignment_Accelerator_AssigneeField;
        
        private bool assignment_Accelerator_AssigneeFieldSpecified;
        
        private string set_Manager_usingField;
        
        private bool set_Manager_usingFieldSpecified;
        
        private string sRMSRegistryInstanceIDField;
        
        private string sRMSAOIGuidField;
        
        private string sRIDField;
        
        private string headlineField;
        
        private string templateIDField;
        
        private string requesterLoginIDField;
        
        private string statusStringField;
        
        private string z1D_CommunicationSourceField;
        
        private bool z1D_CommunicationSourceFieldSpecified;
        
        private System.DateTime z1D_ActivityDate_tabField;
        
        private bool z1D_ActivityDate_tabFieldSpecified;
        
        private string created_From_flagField;
        
        private bool created_From_flagFieldSpecified;
        
        private string z1D_SRMCommandField;
        
        private string custom_CFG_Form_InstanceIdField;
        
        private string customRecordInstanceIdField;
        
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
        
        private int wO_Type_Field_24Field;
        
        private bool wO_Type_Field_24FieldSpecified;
        
        private int wO_Type_Field_25Field;
        
        private bool wO_Type_Field_25FieldSpecified;
        
        private int wO_Type_Field_26Field;
        
        private bool wO_Type_Field_26FieldSpecified;
        
        private int wO_Type_Field_27Field;
        
        private bool wO_Type_Field_27FieldSpecified;
        
        private string wO_Type_Field_28Field;
        
        private string wO_Type_Field_29Field;
        
        private string wO_Type_Field_30Field;
        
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
        
        private string sRWorkInfoTypeField;
        
        private bool sRWorkInfoTypeFieldSpecified;
        
        private string z1D_ConfirmGroupField;
        
        private string createdFromBackEndSynchWIField;
        
        private bool createdFromBackEndSynchWIFieldSpecified;
        
        private string work_Order_Template_Instance_IDField;
        
        private string wO_Type_Field_01_LabelField;
        
        private string wO_Type_Field_02_LabelField;
        
        private string wO_Type_Field_03_LabelField;
        
        private string wO_Type_Field_04_LabelField;
        
        private string wO_Type_Field_05_LabelField;
        
        private string wO_Type_Field_06_LabelField;
        
        private string wO_Type_Field_07_LabelField;
        
        private string wO_Type_Field_08_LabelField;
        
        private string wO_Type_Field_09_LabelField;
        
        private string datasetIdField;
        
        private string reconciliationIdentityField;
        
        private string summaryField;
        
        private string location_CompanyField;
        
        private string organizationField;
        
        private string manager_Support_OrganizationField;
        
        private string manager_Support_Group_NameField;
        
        private string last_NameField;
        
        private string first_NameField;
        
        private string middle_InitialField;
        
        private string vIPField;
        
        private bool vIPFieldSpecified;
        
        private string contact_SensitivityField;
        
        private bool contact_SensitivityFieldSpecified;
        
        private string chg_Location_AddressField;
        
        private string internet_EmailField;
        
        private string phone_NumberField;
        
        private string z1D_Char01Field;
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string z1D_ActionField;
        
        private int z1D_Integer01Field;
        
        private bool z1D_Integer01FieldSpecified;
        
        private string person_IDField;
        
        private string companyField;
        
        private string add_Request_For_Field;
        
        private bool add_Request_For_FieldSpecified;
        
        private int z1D_Integer02Field;
        
        private bool z1D_Integer02FieldSpecified;
        
        private int z1D_Integer03Field;
        
        private bool z1D_Integer03FieldSpecified;
        
        private string z1D_Char10Field;
        
        private string status_ReasonField;
        
        private bool status_ReasonFieldSpecified;
        
        private string detailed_DescriptionField;
        
        private string priorityField;
        
        private bool priorityFieldSpecified;
        
        private string work_Order_TypeField;
        
        private bool work_Order_TypeFieldSpecified;
        
        private string workOrder_IDField;
        
        private string request_Manager_CompanyField;
        
        private string requester_Support_OrganizationField;
        
        private string request_ManagerField;
        
        private string cAB_Manager_LoginField;
        
        private string view_AccessField;
        
        private bool view_AccessFieldSpecified;
        
        private string z1D_Status_ReasonField;
        
        private string requested_By_Person_IDField;
        
        private string product_Cat_Tier_1Field;
        
        private string product_Cat_Tier_2Field;
        
        private string product_Cat_Tier_3Field;
        
        private string secure_Work_Log2Field;
        
        private bool secure_Work_Log2FieldSpecified;
        
        private int z1D_Permission_Group_IDField;
        
        private bool z1D_Permission_Group_IDFieldSpecified;
        
        private string product_NameField;
        
        private string product_Model_VersionField;
        
        private string manufacturerField;
        
        private string workOrder__EntryIDField;
        
        private string support_OrganizationField;
        
        private string support_CompanyField;
        
        private string support_Group_NameField;
        
        private string request_AssigneeField;
        
        private string customer_Person_IDField;
        
        private string customer_First_NameField;
        
        private string customer_Last_NameField;
        
        private string customer_CompanyField;
        
        private string customer_OrganizationField;
        
        private string customer_DepartmentField;
        
        private string customer_Internet_EmailField;
        
        private string customer_Phone_NumberField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [Enumeration(TypeName="StatusType", Namespace="urn:MSO-WOI_WorkOrderInterface_Create", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Short_Description
        {
            get
            {
                return this.short_DescriptionField;
            }
            set
            {
                this.short_DescriptionField = value;
                this.RaisePropertyChanged("Short_Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CI_Name
        {
            get
            {
                return this.cI_NameField;
            }
            set
            {
                this.cI_NameField = value;
                this.RaisePropertyChanged("CI_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Schema_Name
        {
            get
            {
                return this.schema_NameField;
            }
            set
            {
                this.schema_NameField = value;
                this.RaisePropertyChanged("Schema_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LookupKeyword
        {
            get
            {
                return this.lookupKeywordField;
            }
            set
            {
                this.lookupKeywordField = value;
                this.RaisePropertyChanged("LookupKeyword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string WO_Type_Field_01
        {
            get
            {
                return this.wO_Type_Field_01Field;
            }
            set
            {
                this.wO_Type_Field_01Field = value;
                this.RaisePropertyChanged("WO_Type_Field_01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string WO_Type_Field_02
        {
            get
            {
                return this.wO_Type_Field_02Field;
            }
            set
            {
                this.wO_Type_Field_02Field = value;
                this.RaisePropertyChanged("WO_Type_Field_02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string WO_Type_Field_03
        {
            get
            {
                return this.wO_Type_Field_03Field;
            }
            set
            {
                this.wO_Type_Field_03Field = value;
                this.RaisePropertyChanged("WO_Type_Field_03");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string WO_Type_Field_04
        {
            get
            {
                return this.wO_Type_Field_04Field;
            }
            set
            {
                this.wO_Type_Field_04Field = value;
                this.RaisePropertyChanged("WO_Type_Field_04");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string WO_Type_Field_05
        {
            get
            {
                return this.wO_Type_Field_05Field;
            }
            set
            {
                this.wO_Type_Field_05Field = value;
                this.RaisePropertyChanged("WO_Type_Field_05");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime WO_Type_Field_06
        {
            get
            {
                return this.wO_Type_Field_06Field;
            }
            set
            {
                this.wO_Type_Field_06Field = value;
                this.RaisePropertyChanged("WO_Type_Field_06");
                this.WO_Type_Field_06Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_06Specified
        {
            get
            {
                return this.wO_Type_Field_06FieldSpecified;
            }
            set
            {
                this.wO_Type_Field_06FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_06Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime WO_Type_Field_07
        {
            get
            {
                return this.wO_Type_Field_07Field;
            }
            set
            {
                this.wO_Type_Field_07Field = value;
                this.RaisePropertyChanged("WO_Type_Field_07");
                this.WO_Type_Field_07Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_07Specified
        {
            get
            {
                return this.wO_Type_Field_07FieldSpecified;
            }
            set
            {
                this.wO_Type_Field_07FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_07Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int WO_Type_Field_08
        {
            get
            {
                return this.wO_Type_Field_08Field;
            }
            set
            {
                this.wO_Type_Field_08Field = value;
                this.RaisePropertyChanged("WO_Type_Field_08");
                this.WO_Type_Field_08Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_08Specified
        {
            get
            {
                return this.wO_Type_Field_08FieldSpecified;
            }
            set
            {
                this.wO_Type_Field_08FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_08Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int WO_Type_Field_09
        {
            get
            {
                return this.wO_Type_Field_09Field;
            }
            set
            {
                this.wO_Type_Field_09Field = value;
                this.RaisePropertyChanged("WO_Type_Field_09");
                this.WO_Type_Field_09Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_09Specified
        {
            get
            {
                return this.wO_Type_Field_09FieldSpecified;
            }
            set
            {
                this.wO_Type_Field_09FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_09Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Template_Name
        {
            get
            {
                return this.template_NameField;
            }
            set
            {
                this.template_NameField = value;
                this.RaisePropertyChanged("Template_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Attachment_attachmentName
        {
            get
            {
                return this.attachment_attachmentNameField;
            }
            set
            {
                this.attachment_attachmentNameField = value;
                this.RaisePropertyChanged("Attachment_attachmentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=20)]
        public byte[] Attachment_attachmentData
        {
            get
            {
                return this.attachment_attachmentDataField;
            }
            set
            {
                this.attachment_attachmentDataField = value;
                this.RaisePropertyChanged("Attachment_attachmentData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> Attachment_attachmentOrigSize
        {
            get
            {
                return this.attachment_attachmentOrigSizeField;
            }
            set
            {
                this.attachment_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("Attachment_attachmentOrigSize");
                this.Attachment_attachmentOrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Attachment_attachmentOrigSizeSpecified
        {
            get
            {
                return this.attachment_attachmentOrigSizeFieldSpecified;
            }
            set
            {
                this.attachment_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("Attachment_attachmentOrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Customer_Middle_Name
        {
            get
            {
                return this.customer_Middle_NameField;
            }
            set
            {
                this.customer_Middle_NameField = value;
                this.RaisePropertyChanged("Customer_Middle_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string Command
        {
            get
            {
                return this.commandField;
            }
            set
            {
                this.commandField = value;
                this.RaisePropertyChanged("Command");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string z1D_WorklogDetails
        {
            get
            {
                return this.z1D_WorklogDetailsField;
            }
            set
            {
                this.z1D_WorklogDetailsField = value;
                this.RaisePropertyChanged("z1D_WorklogDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string SRInstanceID
        {
            get
            {
                return this.sRInstanceIDField;
            }
            set
            {
                this.sRInstanceIDField = value;
                this.RaisePropertyChanged("SRInstanceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string zTmpEventGUID
        {
            get
            {
                return this.zTmpEventGUIDField;
            }
            set
            {
                this.zTmpEventGUIDField = value;
                this.RaisePropertyChanged("zTmpEventGUID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string CustomerFullName
        {
            get
            {
                return this.customerFullNameField;
            }
            set
            {
                this.customerFullNameField = value;
                this.RaisePropertyChanged("CustomerFullName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string z1D_Summary
        {
            get
            {
                return this.z1D_SummaryField;
            }
            set
            {
                this.z1D_SummaryField = value;
                this.RaisePropertyChanged("z1D_Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string z1D_Details
        {
            get
            {
                return this.z1D_DetailsField;
            }
            set
            {
                this.z1D_DetailsField = value;
                this.RaisePropertyChanged("z1D_Details");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        [Enumeration(TypeName = "Secure_Work_LogType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string Secure_Work_Log
        {
            get
            {
                return this.secure_Work_LogField;
            }
            set
            {
                this.secure_Work_LogField = value;
                this.RaisePropertyChanged("Secure_Work_Log");
                this.Secure_Work_LogSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Secure_Work_LogSpecified
        {
            get
            {
                return this.secure_Work_LogFieldSpecified;
            }
            set
            {
                this.secure_Work_LogFieldSpecified = value;
                this.RaisePropertyChanged("Secure_Work_LogSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        [Enumeration(TypeName = "z1D_View_AccessType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string z1D_View_Access
        {
            get
            {
                return this.z1D_View_AccessField;
            }
            set
            {
                this.z1D_View_AccessField = value;
                this.RaisePropertyChanged("z1D_View_Access");
                this.z1D_View_AccessSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_View_AccessSpecified
        {
            get
            {
                return this.z1D_View_AccessFieldSpecified;
            }
            set
            {
                this.z1D_View_AccessFieldSpecified = value;
                this.RaisePropertyChanged("z1D_View_AccessSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string z2AF_Act_Attachment_1_attachmentName
        {
            get
            {
                return this.z2AF_Act_Attachment_1_attachmentNameField;
            }
            set
            {
                this.z2AF_Act_Attachment_1_attachmentNameField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_1_attachmentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=33)]
        public byte[] z2AF_Act_Attachment_1_attachmentData
        {
            get
            {
                return this.z2AF_Act_Attachment_1_attachmentDataField;
            }
            set
            {
                this.z2AF_Act_Attachment_1_attachmentDataField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_1_attachmentData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public int z2AF_Act_Attachment_1_attachmentOrigSize
        {
            get
            {
                return this.z2AF_Act_Attachment_1_attachmentOrigSizeField;
            }
            set
            {
                this.z2AF_Act_Attachment_1_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_1_attachmentOrigSize");
                this.z2AF_Act_Attachment_1_attachmentOrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z2AF_Act_Attachment_1_attachmentOrigSizeSpecified
        {
            get
            {
                return this.z2AF_Act_Attachment_1_attachmentOrigSizeFieldSpecified;
            }
            set
            {
                this.z2AF_Act_Attachment_1_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_1_attachmentOrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string z2AF_Act_Attachment_2_attachmentName
        {
            get
            {
                return this.z2AF_Act_Attachment_2_attachmentNameField;
            }
            set
            {
                this.z2AF_Act_Attachment_2_attachmentNameField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_2_attachmentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=36)]
        public byte[] z2AF_Act_Attachment_2_attachmentData
        {
            get
            {
                return this.z2AF_Act_Attachment_2_attachmentDataField;
            }
            set
            {
                this.z2AF_Act_Attachment_2_attachmentDataField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_2_attachmentData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public int z2AF_Act_Attachment_2_attachmentOrigSize
        {
            get
            {
                return this.z2AF_Act_Attachment_2_attachmentOrigSizeField;
            }
            set
            {
                this.z2AF_Act_Attachment_2_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_2_attachmentOrigSize");
                this.z2AF_Act_Attachment_2_attachmentOrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z2AF_Act_Attachment_2_attachmentOrigSizeSpecified
        {
            get
            {
                return this.z2AF_Act_Attachment_2_attachmentOrigSizeFieldSpecified;
            }
            set
            {
                this.z2AF_Act_Attachment_2_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_2_attachmentOrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string z2AF_Act_Attachment_3_attachmentName
        {
            get
            {
                return this.z2AF_Act_Attachment_3_attachmentNameField;
            }
            set
            {
                this.z2AF_Act_Attachment_3_attachmentNameField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_3_attachmentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=39)]
        public byte[] z2AF_Act_Attachment_3_attachmentData
        {
            get
            {
                return this.z2AF_Act_Attachment_3_attachmentDataField;
            }
            set
            {
                this.z2AF_Act_Attachment_3_attachmentDataField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_3_attachmentData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public int z2AF_Act_Attachment_3_attachmentOrigSize
        {
            get
            {
                return this.z2AF_Act_Attachment_3_attachmentOrigSizeField;
            }
            set
            {
                this.z2AF_Act_Attachment_3_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_3_attachmentOrigSize");
                this.z2AF_Act_Attachment_3_attachmentOrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z2AF_Act_Attachment_3_attachmentOrigSizeSpecified
        {
            get
            {
                return this.z2AF_Act_Attachment_3_attachmentOrigSizeFieldSpecified;
            }
            set
            {
                this.z2AF_Act_Attachment_3_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_3_attachmentOrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string StatusReasonString
        {
            get
            {
                return this.statusReasonStringField;
            }
            set
            {
                this.statusReasonStringField = value;
                this.RaisePropertyChanged("StatusReasonString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        [Enumeration(TypeName = "Assignment_Accelerator_AssigneeType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string Assignment_Accelerator_Assignee
        {
            get
            {
                return this.assignment_Accelerator_AssigneeField;
            }
            set
            {
                this.assignment_Accelerator_AssigneeField = value;
                this.RaisePropertyChanged("Assignment_Accelerator_Assignee");
                this.Assignment_Accelerator_AssigneeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Assignment_Accelerator_AssigneeSpecified
        {
            get
            {
                return this.assignment_Accelerator_AssigneeFieldSpecified;
            }
            set
            {
                this.assignment_Accelerator_AssigneeFieldSpecified = value;
                this.RaisePropertyChanged("Assignment_Accelerator_AssigneeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        [Enumeration(TypeName = "Set_Manager_usingType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string Set_Manager_using
        {
            get
            {
                return this.set_Manager_usingField;
            }
            set
            {
                this.set_Manager_usingField = value;
                this.RaisePropertyChanged("Set_Manager_using");
                this.Set_Manager_usingSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Set_Manager_usingSpecified
        {
            get
            {
                return this.set_Manager_usingFieldSpecified;
            }
            set
            {
                this.set_Manager_usingFieldSpecified = value;
                this.RaisePropertyChanged("Set_Manager_usingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string SRMSRegistryInstanceID
        {
            get
            {
                return this.sRMSRegistryInstanceIDField;
            }
            set
            {
                this.sRMSRegistryInstanceIDField = value;
                this.RaisePropertyChanged("SRMSRegistryInstanceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string SRMSAOIGuid
        {
            get
            {
                return this.sRMSAOIGuidField;
            }
            set
            {
                this.sRMSAOIGuidField = value;
                this.RaisePropertyChanged("SRMSAOIGuid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string SRID
        {
            get
            {
                return this.sRIDField;
            }
            set
            {
                this.sRIDField = value;
                this.RaisePropertyChanged("SRID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string Headline
        {
            get
            {
                return this.headlineField;
            }
            set
            {
                this.headlineField = value;
                this.RaisePropertyChanged("Headline");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string TemplateID
        {
            get
            {
                return this.templateIDField;
            }
            set
            {
                this.templateIDField = value;
                this.RaisePropertyChanged("TemplateID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string RequesterLoginID
        {
            get
            {
                return this.requesterLoginIDField;
            }
            set
            {
                this.requesterLoginIDField = value;
                this.RaisePropertyChanged("RequesterLoginID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string StatusString
        {
            get
            {
                return this.statusStringField;
            }
            set
            {
                this.statusStringField = value;
                this.RaisePropertyChanged("StatusString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        [Enumeration(TypeName = "z1D_CommunicationSourceType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string z1D_CommunicationSource
        {
            get
            {
                return this.z1D_CommunicationSourceField;
            }
            set
            {
                this.z1D_CommunicationSourceField = value;
                this.RaisePropertyChanged("z1D_CommunicationSource");
                this.z1D_CommunicationSourceSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_CommunicationSourceSpecified
        {
            get
            {
                return this.z1D_CommunicationSourceFieldSpecified;
            }
            set
            {
                this.z1D_CommunicationSourceFieldSpecified = value;
                this.RaisePropertyChanged("z1D_CommunicationSourceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public System.DateTime z1D_ActivityDate_tab
        {
            get
            {
                return this.z1D_ActivityDate_tabField;
            }
            set
            {
                this.z1D_ActivityDate_tabField = value;
                this.RaisePropertyChanged("z1D_ActivityDate_tab");
                this.z1D_ActivityDate_tabSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_ActivityDate_tabSpecified
        {
            get
            {
                return this.z1D_ActivityDate_tabFieldSpecified;
            }
            set
            {
                this.z1D_ActivityDate_tabFieldSpecified = value;
                this.RaisePropertyChanged("z1D_ActivityDate_tabSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        [Enumeration(TypeName = "Created_From_flagType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string Created_From_flag
        {
            get
            {
                return this.created_From_flagField;
            }
            set
            {
                this.created_From_flagField = value;
                this.RaisePropertyChanged("Created_From_flag");
                this.Created_From_flagSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Created_From_flagSpecified
        {
            get
            {
                return this.created_From_flagFieldSpecified;
            }
            set
            {
                this.created_From_flagFieldSpecified = value;
                this.RaisePropertyChanged("Created_From_flagSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string z1D_SRMCommand
        {
            get
            {
                return this.z1D_SRMCommandField;
            }
            set
            {
                this.z1D_SRMCommandField = value;
                this.RaisePropertyChanged("z1D_SRMCommand");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string Custom_CFG_Form_InstanceId
        {
            get
            {
                return this.custom_CFG_Form_InstanceIdField;
            }
            set
            {
                this.custom_CFG_Form_InstanceIdField = value;
                this.RaisePropertyChanged("Custom_CFG_Form_InstanceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string CustomRecordInstanceId
        {
            get
            {
                return this.customRecordInstanceIdField;
            }
            set
            {
                this.customRecordInstanceIdField = value;
                this.RaisePropertyChanged("CustomRecordInstanceId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string ClientLocale
        {
            get
            {
                return this.clientLocaleField;
            }
            set
            {
                this.clientLocaleField = value;
                this.RaisePropertyChanged("ClientLocale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string WO_Type_Field_10
        {
            get
            {
                return this.wO_Type_Field_10Field;
            }
            set
            {
                this.wO_Type_Field_10Field = value;
                this.RaisePropertyChanged("WO_Type_Field_10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string WO_Type_Field_11
        {
            get
            {
                return this.wO_Type_Field_11Field;
            }
            set
            {
                this.wO_Type_Field_11Field = value;
                this.RaisePropertyChanged("WO_Type_Field_11");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string WO_Type_Field_12
        {
            get
            {
                return this.wO_Type_Field_12Field;
            }
            set
            {
                this.wO_Type_Field_12Field = value;
                this.RaisePropertyChanged("WO_Type_Field_12");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string WO_Type_Field_13
        {
            get
            {
                return this.wO_Type_Field_13Field;
            }
            set
            {
                this.wO_Type_Field_13Field = value;
                this.RaisePropertyChanged("WO_Type_Field_13");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string WO_Type_Field_14
        {
            get
            {
                return this.wO_Type_Field_14Field;
            }
            set
            {
                this.wO_Type_Field_14Field = value;
                this.RaisePropertyChanged("WO_Type_Field_14");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public string WO_Type_Field_15
        {
            get
            {
                return this.wO_Type_Field_15Field;
            }
            set
            {
                this.wO_Type_Field_15Field = value;
                this.RaisePropertyChanged("WO_Type_Field_15");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string WO_Type_Field_16
        {
            get
            {
                return this.wO_Type_Field_16Field;
            }
            set
            {
                this.wO_Type_Field_16Field = value;
                this.RaisePropertyChanged("WO_Type_Field_16");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public string WO_Type_Field_17
        {
            get
            {
                return this.wO_Type_Field_17Field;
            }
            set
            {
                this.wO_Type_Field_17Field = value;
                this.RaisePropertyChanged("WO_Type_Field_17");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string WO_Type_Field_18
        {
            get
            {
                return this.wO_Type_Field_18Field;
            }
            set
            {
                this.wO_Type_Field_18Field = value;
                this.RaisePropertyChanged("WO_Type_Field_18");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public string WO_Type_Field_19
        {
            get
            {
                return this.wO_Type_Field_19Field;
            }
            set
            {
                this.wO_Type_Field_19Field = value;
                this.RaisePropertyChanged("WO_Type_Field_19");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string WO_Type_Field_20
        {
            get
            {
                return this.wO_Type_Field_20Field;
            }
            set
            {
                this.wO_Type_Field_20Field = value;
                this.RaisePropertyChanged("WO_Type_Field_20");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string WO_Type_Field_21
        {
            get
            {
                return this.wO_Type_Field_21Field;
            }
            set
            {
                this.wO_Type_Field_21Field = value;
                this.RaisePropertyChanged("WO_Type_Field_21");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public string WO_Type_Field_22
        {
            get
            {
                return this.wO_Type_Field_22Field;
            }
            set
            {
                this.wO_Type_Field_22Field = value;
                this.RaisePropertyChanged("WO_Type_Field_22");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string WO_Type_Field_23
        {
            get
            {
                return this.wO_Type_Field_23Field;
            }
            set
            {
                this.wO_Type_Field_23Field = value;
                this.RaisePropertyChanged("WO_Type_Field_23");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public int WO_Type_Field_24
        {
            get
            {
                return this.wO_Type_Field_24Field;
            }
            set
            {
                this.wO_Type_Field_24Field = value;
                this.RaisePropertyChanged("WO_Type_Field_24");
                this.WO_Type_Field_24Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_24Specified
        {
            get
            {
                return this.wO_Type_Field_24FieldSpecified;
            }
            set
            {
                this.wO_Type_Field_24FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_24Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public int WO_Type_Field_25
        {
            get
            {
                return this.wO_Type_Field_25Field;
            }
            set
            {
                this.wO_Type_Field_25Field = value;
                this.RaisePropertyChanged("WO_Type_Field_25");
                this.WO_Type_Field_25Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_25Specified
        {
            get
            {
                return this.wO_Type_Field_25FieldSpecified;
            }
            set
            {
                this.wO_Type_Field_25FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_25Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public int WO_Type_Field_26
        {
            get
            {
                return this.wO_Type_Field_26Field;
            }
            set
            {
                this.wO_Type_Field_26Field = value;
                this.RaisePropertyChanged("WO_Type_Field_26");
                this.WO_Type_Field_26Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_26Specified
        {
            get
            {
                return this.wO_Type_Field_26FieldSpecified;
            }
            set
            {
                this.wO_Type_Field_26FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_26Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public int WO_Type_Field_27
        {
            get
            {
                return this.wO_Type_Field_27Field;
            }
            set
            {
                this.wO_Type_Field_27Field = value;
                this.RaisePropertyChanged("WO_Type_Field_27");
                this.WO_Type_Field_27Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WO_Type_Field_27Specified
        {
            get
            {
                return this.wO_Type_Field_27FieldSpecified;
            }
            set
            {
                this.wO_Type_Field_27FieldSpecified = value;
                this.RaisePropertyChanged("WO_Type_Field_27Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public string WO_Type_Field_28
        {
            get
            {
                return this.wO_Type_Field_28Field;
            }
            set
            {
                this.wO_Type_Field_28Field = value;
                this.RaisePropertyChanged("WO_Type_Field_28");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=77)]
        public string WO_Type_Field_29
        {
            get
            {
                return this.wO_Type_Field_29Field;
            }
            set
            {
                this.wO_Type_Field_29Field = value;
                this.RaisePropertyChanged("WO_Type_Field_29");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public string WO_Type_Field_30
        {
            get
            {
                return this.wO_Type_Field_30Field;
            }
            set
            {
                this.wO_Type_Field_30Field = value;
                this.RaisePropertyChanged("WO_Type_Field_30");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public string WO_Type_Field_10_Label
        {
            get
            {
                return this.wO_Type_Field_10_LabelField;
            }
            set
            {
                this.wO_Type_Field_10_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_10_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public string WO_Type_Field_11_Label
        {
            get
            {
                return this.wO_Type_Field_11_LabelField;
            }
            set
            {
                this.wO_Type_Field_11_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_11_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public string WO_Type_Field_12_Label
        {
            get
            {
                return this.wO_Type_Field_12_LabelField;
            }
            set
            {
                this.wO_Type_Field_12_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_12_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
        public string WO_Type_Field_13_Label
        {
            get
            {
                return this.wO_Type_Field_13_LabelField;
            }
            set
            {
                this.wO_Type_Field_13_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_13_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public string WO_Type_Field_14_Label
        {
            get
            {
                return this.wO_Type_Field_14_LabelField;
            }
            set
            {
                this.wO_Type_Field_14_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_14_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public string WO_Type_Field_15_Label
        {
            get
            {
                return this.wO_Type_Field_15_LabelField;
            }
            set
            {
                this.wO_Type_Field_15_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_15_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
        public string WO_Type_Field_16_Label
        {
            get
            {
                return this.wO_Type_Field_16_LabelField;
            }
            set
            {
                this.wO_Type_Field_16_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_16_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public string WO_Type_Field_17_Label
        {
            get
            {
                return this.wO_Type_Field_17_LabelField;
            }
            set
            {
                this.wO_Type_Field_17_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_17_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
        public string WO_Type_Field_18_Label
        {
            get
            {
                return this.wO_Type_Field_18_LabelField;
            }
            set
            {
                this.wO_Type_Field_18_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_18_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public string WO_Type_Field_19_Label
        {
            get
            {
                return this.wO_Type_Field_19_LabelField;
            }
            set
            {
                this.wO_Type_Field_19_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_19_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
        public string WO_Type_Field_20_Label
        {
            get
            {
                return this.wO_Type_Field_20_LabelField;
            }
            set
            {
                this.wO_Type_Field_20_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_20_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public string WO_Type_Field_21_Label
        {
            get
            {
                return this.wO_Type_Field_21_LabelField;
            }
            set
            {
                this.wO_Type_Field_21_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_21_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public string WO_Type_Field_22_Label
        {
            get
            {
                return this.wO_Type_Field_22_LabelField;
            }
            set
            {
                this.wO_Type_Field_22_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_22_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=92)]
        public string WO_Type_Field_23_Label
        {
            get
            {
                return this.wO_Type_Field_23_LabelField;
            }
            set
            {
                this.wO_Type_Field_23_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_23_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public string WO_Type_Field_24_Label
        {
            get
            {
                return this.wO_Type_Field_24_LabelField;
            }
            set
            {
                this.wO_Type_Field_24_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_24_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=94)]
        public string WO_Type_Field_25_Label
        {
            get
            {
                return this.wO_Type_Field_25_LabelField;
            }
            set
            {
                this.wO_Type_Field_25_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_25_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
        public string WO_Type_Field_26_Label
        {
            get
            {
                return this.wO_Type_Field_26_LabelField;
            }
            set
            {
                this.wO_Type_Field_26_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_26_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
        public string WO_Type_Field_27_Label
        {
            get
            {
                return this.wO_Type_Field_27_LabelField;
            }
            set
            {
                this.wO_Type_Field_27_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_27_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=97)]
        public string WO_Type_Field_28_Label
        {
            get
            {
                return this.wO_Type_Field_28_LabelField;
            }
            set
            {
                this.wO_Type_Field_28_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_28_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public string WO_Type_Field_29_Label
        {
            get
            {
                return this.wO_Type_Field_29_LabelField;
            }
            set
            {
                this.wO_Type_Field_29_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_29_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=99)]
        public string WO_Type_Field_30_Label
        {
            get
            {
                return this.wO_Type_Field_30_LabelField;
            }
            set
            {
                this.wO_Type_Field_30_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_30_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=100)]
        [Enumeration(TypeName = "SRWorkInfoTypeType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string SRWorkInfoType
        {
            get
            {
                return this.sRWorkInfoTypeField;
            }
            set
            {
                this.sRWorkInfoTypeField = value;
                this.RaisePropertyChanged("SRWorkInfoType");
                this.SRWorkInfoTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SRWorkInfoTypeSpecified
        {
            get
            {
                return this.sRWorkInfoTypeFieldSpecified;
            }
            set
            {
                this.sRWorkInfoTypeFieldSpecified = value;
                this.RaisePropertyChanged("SRWorkInfoTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public string z1D_ConfirmGroup
        {
            get
            {
                return this.z1D_ConfirmGroupField;
            }
            set
            {
                this.z1D_ConfirmGroupField = value;
                this.RaisePropertyChanged("z1D_ConfirmGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=102)]
        [Enumeration(TypeName = "CreatedFromBackEndSynchWIType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string CreatedFromBackEndSynchWI
        {
            get
            {
                return this.createdFromBackEndSynchWIField;
            }
            set
            {
                this.createdFromBackEndSynchWIField = value;
                this.RaisePropertyChanged("CreatedFromBackEndSynchWI");
                this.CreatedFromBackEndSynchWISpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedFromBackEndSynchWISpecified
        {
            get
            {
                return this.createdFromBackEndSynchWIFieldSpecified;
            }
            set
            {
                this.createdFromBackEndSynchWIFieldSpecified = value;
                this.RaisePropertyChanged("CreatedFromBackEndSynchWISpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public string Work_Order_Template_Instance_ID
        {
            get
            {
                return this.work_Order_Template_Instance_IDField;
            }
            set
            {
                this.work_Order_Template_Instance_IDField = value;
                this.RaisePropertyChanged("Work_Order_Template_Instance_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public string WO_Type_Field_01_Label
        {
            get
            {
                return this.wO_Type_Field_01_LabelField;
            }
            set
            {
                this.wO_Type_Field_01_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_01_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public string WO_Type_Field_02_Label
        {
            get
            {
                return this.wO_Type_Field_02_LabelField;
            }
            set
            {
                this.wO_Type_Field_02_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_02_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public string WO_Type_Field_03_Label
        {
            get
            {
                return this.wO_Type_Field_03_LabelField;
            }
            set
            {
                this.wO_Type_Field_03_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_03_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
        public string WO_Type_Field_04_Label
        {
            get
            {
                return this.wO_Type_Field_04_LabelField;
            }
            set
            {
                this.wO_Type_Field_04_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_04_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=108)]
        public string WO_Type_Field_05_Label
        {
            get
            {
                return this.wO_Type_Field_05_LabelField;
            }
            set
            {
                this.wO_Type_Field_05_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_05_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=109)]
        public string WO_Type_Field_06_Label
        {
            get
            {
                return this.wO_Type_Field_06_LabelField;
            }
            set
            {
                this.wO_Type_Field_06_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_06_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=110)]
        public string WO_Type_Field_07_Label
        {
            get
            {
                return this.wO_Type_Field_07_LabelField;
            }
            set
            {
                this.wO_Type_Field_07_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_07_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=111)]
        public string WO_Type_Field_08_Label
        {
            get
            {
                return this.wO_Type_Field_08_LabelField;
            }
            set
            {
                this.wO_Type_Field_08_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_08_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=112)]
        public string WO_Type_Field_09_Label
        {
            get
            {
                return this.wO_Type_Field_09_LabelField;
            }
            set
            {
                this.wO_Type_Field_09_LabelField = value;
                this.RaisePropertyChanged("WO_Type_Field_09_Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=113)]
        public string DatasetId
        {
            get
            {
                return this.datasetIdField;
            }
            set
            {
                this.datasetIdField = value;
                this.RaisePropertyChanged("DatasetId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=114)]
        public string ReconciliationIdentity
        {
            get
            {
                return this.reconciliationIdentityField;
            }
            set
            {
                this.reconciliationIdentityField = value;
                this.RaisePropertyChanged("ReconciliationIdentity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=115)]
        public string Summary
        {
            get
            {
                return this.summaryField;
            }
            set
            {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=116)]
        public string Location_Company
        {
            get
            {
                return this.location_CompanyField;
            }
            set
            {
                this.location_CompanyField = value;
                this.RaisePropertyChanged("Location_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=117)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=118)]
        public string Manager_Support_Organization
        {
            get
            {
                return this.manager_Support_OrganizationField;
            }
            set
            {
                this.manager_Support_OrganizationField = value;
                this.RaisePropertyChanged("Manager_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=119)]
        public string Manager_Support_Group_Name
        {
            get
            {
                return this.manager_Support_Group_NameField;
            }
            set
            {
                this.manager_Support_Group_NameField = value;
                this.RaisePropertyChanged("Manager_Support_Group_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=120)]
        public string Last_Name
        {
            get
            {
                return this.last_NameField;
            }
            set
            {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=121)]
        public string First_Name
        {
            get
            {
                return this.first_NameField;
            }
            set
            {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=122)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=123)]
        [Enumeration(TypeName = "Secure_Work_LogType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=124)]
        [Enumeration(TypeName = "Contact_SensitivityType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=125)]
        public string Chg_Location_Address
        {
            get
            {
                return this.chg_Location_AddressField;
            }
            set
            {
                this.chg_Location_AddressField = value;
                this.RaisePropertyChanged("Chg_Location_Address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Internet_E-mail", Order=126)]
        public string Internet_Email
        {
            get
            {
                return this.internet_EmailField;
            }
            set
            {
                this.internet_EmailField = value;
                this.RaisePropertyChanged("Internet_Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=127)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=128)]
        public string z1D_Char01
        {
            get
            {
                return this.z1D_Char01Field;
            }
            set
            {
                this.z1D_Char01Field = value;
                this.RaisePropertyChanged("z1D_Char01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=129)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=130)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=131)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=132)]
        public string z1D_Action
        {
            get
            {
                return this.z1D_ActionField;
            }
            set
            {
                this.z1D_ActionField = value;
                this.RaisePropertyChanged("z1D_Action");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=133)]
        public int z1D_Integer01
        {
            get
            {
                return this.z1D_Integer01Field;
            }
            set
            {
                this.z1D_Integer01Field = value;
                this.RaisePropertyChanged("z1D_Integer01");
                this.z1D_Integer01Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Integer01Specified
        {
            get
            {
                return this.z1D_Integer01FieldSpecified;
            }
            set
            {
                this.z1D_Integer01FieldSpecified = value;
                this.RaisePropertyChanged("z1D_Integer01Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=134)]
        public string Person_ID
        {
            get
            {
                return this.person_IDField;
            }
            set
            {
                this.person_IDField = value;
                this.RaisePropertyChanged("Person_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=135)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=136)]
        [Enumeration(TypeName = "Add_Request_For_Type", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string Add_Request_For_
        {
            get
            {
                return this.add_Request_For_Field;
            }
            set
            {
                this.add_Request_For_Field = value;
                this.RaisePropertyChanged("Add_Request_For_");
                this.Add_Request_For_Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Add_Request_For_Specified
        {
            get
            {
                return this.add_Request_For_FieldSpecified;
            }
            set
            {
                this.add_Request_For_FieldSpecified = value;
                this.RaisePropertyChanged("Add_Request_For_Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=137)]
        public int z1D_Integer02
        {
            get
            {
                return this.z1D_Integer02Field;
            }
            set
            {
                this.z1D_Integer02Field = value;
                this.RaisePropertyChanged("z1D_Integer02");
                this.z1D_Integer02Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Integer02Specified
        {
            get
            {
                return this.z1D_Integer02FieldSpecified;
            }
            set
            {
                this.z1D_Integer02FieldSpecified = value;
                this.RaisePropertyChanged("z1D_Integer02Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=138)]
        public int z1D_Integer03
        {
            get
            {
                return this.z1D_Integer03Field;
            }
            set
            {
                this.z1D_Integer03Field = value;
                this.RaisePropertyChanged("z1D_Integer03");
                this.z1D_Integer03Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Integer03Specified
        {
            get
            {
                return this.z1D_Integer03FieldSpecified;
            }
            set
            {
                this.z1D_Integer03FieldSpecified = value;
                this.RaisePropertyChanged("z1D_Integer03Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=139)]
        public string z1D_Char10
        {
            get
            {
                return this.z1D_Char10Field;
            }
            set
            {
                this.z1D_Char10Field = value;
                this.RaisePropertyChanged("z1D_Char10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=140)]
        [Enumeration(TypeName = "Status_ReasonType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=141)]
        public string Detailed_Description
        {
            get
            {
                return this.detailed_DescriptionField;
            }
            set
            {
                this.detailed_DescriptionField = value;
                this.RaisePropertyChanged("Detailed_Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=142)]
        [Enumeration(TypeName = "PriorityType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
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
                this.PrioritySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrioritySpecified
        {
            get
            {
                return this.priorityFieldSpecified;
            }
            set
            {
                this.priorityFieldSpecified = value;
                this.RaisePropertyChanged("PrioritySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=143)]
        [Enumeration(TypeName = "Work_Order_TypeType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string Work_Order_Type
        {
            get
            {
                return this.work_Order_TypeField;
            }
            set
            {
                this.work_Order_TypeField = value;
                this.RaisePropertyChanged("Work_Order_Type");
                this.Work_Order_TypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Work_Order_TypeSpecified
        {
            get
            {
                return this.work_Order_TypeFieldSpecified;
            }
            set
            {
                this.work_Order_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Work_Order_TypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=144)]
        public string WorkOrder_ID
        {
            get
            {
                return this.workOrder_IDField;
            }
            set
            {
                this.workOrder_IDField = value;
                this.RaisePropertyChanged("WorkOrder_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=145)]
        public string Request_Manager_Company
        {
            get
            {
                return this.request_Manager_CompanyField;
            }
            set
            {
                this.request_Manager_CompanyField = value;
                this.RaisePropertyChanged("Request_Manager_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=146)]
        public string Requester_Support_Organization
        {
            get
            {
                return this.requester_Support_OrganizationField;
            }
            set
            {
                this.requester_Support_OrganizationField = value;
                this.RaisePropertyChanged("Requester_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=147)]
        public string Request_Manager
        {
            get
            {
                return this.request_ManagerField;
            }
            set
            {
                this.request_ManagerField = value;
                this.RaisePropertyChanged("Request_Manager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=148)]
        public string CAB_Manager_Login
        {
            get
            {
                return this.cAB_Manager_LoginField;
            }
            set
            {
                this.cAB_Manager_LoginField = value;
                this.RaisePropertyChanged("CAB_Manager_Login");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=149)]
        [Enumeration(TypeName = "z1D_View_AccessType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string View_Access
        {
            get
            {
                return this.view_AccessField;
            }
            set
            {
                this.view_AccessField = value;
                this.RaisePropertyChanged("View_Access");
                this.View_AccessSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool View_AccessSpecified
        {
            get
            {
                return this.view_AccessFieldSpecified;
            }
            set
            {
                this.view_AccessFieldSpecified = value;
                this.RaisePropertyChanged("View_AccessSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=150)]
        public string z1D_Status_Reason
        {
            get
            {
                return this.z1D_Status_ReasonField;
            }
            set
            {
                this.z1D_Status_ReasonField = value;
                this.RaisePropertyChanged("z1D_Status_Reason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=151)]
        public string Requested_By_Person_ID
        {
            get
            {
                return this.requested_By_Person_IDField;
            }
            set
            {
                this.requested_By_Person_IDField = value;
                this.RaisePropertyChanged("Requested_By_Person_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=152)]
        public string Product_Cat_Tier_1
        {
            get
            {
                return this.product_Cat_Tier_1Field;
            }
            set
            {
                this.product_Cat_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=153)]
        public string Product_Cat_Tier_2
        {
            get
            {
                return this.product_Cat_Tier_2Field;
            }
            set
            {
                this.product_Cat_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=154)]
        public string Product_Cat_Tier_3
        {
            get
            {
                return this.product_Cat_Tier_3Field;
            }
            set
            {
                this.product_Cat_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Cat_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=155)]
        [Enumeration(TypeName = "Secure_Work_LogType", Namespace = "urn:MSO-WOI_WorkOrderInterface_Create", IsNullable = true)]
        public string Secure_Work_Log2
        {
            get
            {
                return this.secure_Work_Log2Field;
            }
            set
            {
                this.secure_Work_Log2Field = value;
                this.RaisePropertyChanged("Secure_Work_Log2");
                this.Secure_Work_Log2Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Secure_Work_Log2Specified
        {
            get
            {
                return this.secure_Work_Log2FieldSpecified;
            }
            set
            {
                this.secure_Work_Log2FieldSpecified = value;
                this.RaisePropertyChanged("Secure_Work_Log2Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=156)]
        public int z1D_Permission_Group_ID
        {
            get
            {
                return this.z1D_Permission_Group_IDField;
            }
            set
            {
                this.z1D_Permission_Group_IDField = value;
                this.RaisePropertyChanged("z1D_Permission_Group_ID");
                this.z1D_Permission_Group_IDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Permission_Group_IDSpecified
        {
            get
            {
                return this.z1D_Permission_Group_IDFieldSpecified;
            }
            set
            {
                this.z1D_Permission_Group_IDFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Permission_Group_IDSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=157)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=158)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=159)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=160)]
        public string WorkOrder__EntryID
        {
            get
            {
                return this.workOrder__EntryIDField;
            }
            set
            {
                this.workOrder__EntryIDField = value;
                this.RaisePropertyChanged("WorkOrder__EntryID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=161)]
        public string Support_Organization
        {
            get
            {
                return this.support_OrganizationField;
            }
            set
            {
                this.support_OrganizationField = value;
                this.RaisePropertyChanged("Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=162)]
        public string Support_Company
        {
            get
            {
                return this.support_CompanyField;
            }
            set
            {
                this.support_CompanyField = value;
                this.RaisePropertyChanged("Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=163)]
        public string Support_Group_Name
        {
            get
            {
                return this.support_Group_NameField;
            }
            set
            {
                this.support_Group_NameField = value;
                this.RaisePropertyChanged("Support_Group_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=164)]
        public string Request_Assignee
        {
            get
            {
                return this.request_AssigneeField;
            }
            set
            {
                this.request_AssigneeField = value;
                this.RaisePropertyChanged("Request_Assignee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=165)]
        public string Customer_Person_ID
        {
            get
            {
                return this.customer_Person_IDField;
            }
            set
            {
                this.customer_Person_IDField = value;
                this.RaisePropertyChanged("Customer_Person_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=166)]
        public string Customer_First_Name
        {
            get
            {
                return this.customer_First_NameField;
            }
            set
            {
                this.customer_First_NameField = value;
                this.RaisePropertyChanged("Customer_First_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=167)]
        public string Customer_Last_Name
        {
            get
            {
                return this.customer_Last_NameField;
            }
            set
            {
                this.customer_Last_NameField = value;
                this.RaisePropertyChanged("Customer_Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=168)]
        public string Customer_Company
        {
            get
            {
                return this.customer_CompanyField;
            }
            set
            {
                this.customer_CompanyField = value;
                this.RaisePropertyChanged("Customer_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=169)]
        public string Customer_Organization
        {
            get
            {
                return this.customer_OrganizationField;
            }
            set
            {
                this.customer_OrganizationField = value;
                this.RaisePropertyChanged("Customer_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=170)]
        public string Customer_Department
        {
            get
            {
                return this.customer_DepartmentField;
            }
            set
            {
                this.customer_DepartmentField = value;
                this.RaisePropertyChanged("Customer_Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Customer_Internet_E-mail", Order=171)]
        public string Customer_Internet_Email
        {
            get
            {
                return this.customer_Internet_EmailField;
            }
            set
            {
                this.customer_Internet_EmailField = value;
                this.RaisePropertyChanged("Customer_Internet_Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=172)]
        public string Customer_Phone_Number
        {
            get
            {
                return this.customer_Phone_NumberField;
            }
            set
            {
                this.customer_Phone_NumberField = value;
                this.RaisePropertyChanged("Customer_Phone_Number");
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

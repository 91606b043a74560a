namespace RENVADEX.Core.SOAP.Remedy.CTM {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:VELLENIA-CTM_People")]
    public class InputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string submitterField;
        
        private string remedy_Login_IDField;
        
        private string profile_StatusField;
        
        private string short_DescriptionField;
        
        private string passwordField;
        
        private string default_Notify_MechanismField;
        
        private bool default_Notify_MechanismFieldSpecified;
        
        private string license_TypeField;
        
        private bool license_TypeFieldSpecified;
        
        private string full_Text_License_TypeField;
        
        private bool full_Text_License_TypeFieldSpecified;
        
        private string assignee_GroupsField;
        
        private string externalPasswordField;
        
        private string instanceIdField;
        
        private string vendor_Assignee_GroupsField;
        
        private string z1G_Report_ServerField;
        
        private string z1G_MultilanguageField;
        
        private bool z1G_MultilanguageFieldSpecified;
        
        private string z1G_InitCompleteField;
        
        private bool z1G_InitCompleteFieldSpecified;
        
        private string z1G_Global_AST_DataSetIDField;
        
        private string z1G_DefaultCompanyField;
        
        private string z1G_Global_AST_ProductionDataSetID_Field;
        
        private string z1G_UnrestrictedAccessMemberField;
        
        private bool z1G_UnrestrictedAccessMemberFieldSpecified;
        
        private string z1D_Local_DataSetIDField;
        
        private string departmentField;
        
        private string site_GroupField;
        
        private string regionField;
        
        private string zTmpKeywordField;
        
        private decimal hourly_Rate_currencyValueField;
        
        private bool hourly_Rate_currencyValueFieldSpecified;
        
        private string hourly_Rate_currencyCodeField;
        
        private System.DateTime hourly_Rate_currencyConversionDateField;
        
        private bool hourly_Rate_currencyConversionDateFieldSpecified;
        
        private string accounting_NumberField;
        
        private string z1D_Field1Field;
        
        private string z1D_Field2Field;
        
        private string z1D_Field3Field;
        
        private string z1D_Field4Field;
        
        private string siteField;
        
        private string managersNameField;
        
        private string zTmpQuoteField;
        
        private string contact_TypeField;
        
        private string eventGUIDField;
        
        private string cost_Center_NameField;
        
        private string cost_Center_CodeField;
        
        private string primaryCostCenterInstance_IDField;
        
        private decimal last_Ticket_AssignedField;
        
        private bool last_Ticket_AssignedFieldSpecified;
        
        private int number_Ticket_AssignedField;
        
        private bool number_Ticket_AssignedFieldSpecified;
        
        private string z1D_ContactCIAssocTblKeywordField;
        
        private string z1D_ApproversTblKeywordField;
        
        private string z1D_AlternateApprTblKeywordField;
        
        private int z1D_GroupPermissionAdminField;
        
        private bool z1D_GroupPermissionAdminFieldSpecified;
        
        private string z1D_ContactFlagField;
        
        private bool z1D_ContactFlagFieldSpecified;
        
        private string z1D_AlternateTableFormField;
        
        private decimal ticket_Capacity_RatingField;
        
        private bool ticket_Capacity_RatingFieldSpecified;
        
        private string managerLoginIDField;
        
        private string z1D_CITblKeywordField;
        
        private int number_Ticket_AdjustedField;
        
        private bool number_Ticket_AdjustedFieldSpecified;
        
        private string z1D_SupportStaffField;
        
        private bool z1D_SupportStaffFieldSpecified;
        
        private string z1D_Activity_TypeField;
        
        private bool z1D_Activity_TypeFieldSpecified;
        
        private string z1D_SummaryField;
        
        private string z1D_DetailsField;
        
        private string z1D_Secure_LogField;
        
        private bool z1D_Secure_LogFieldSpecified;
        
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
        
        private string z1D_SchemaNameField;
        
        private int open_TasksField;
        
        private decimal task_Capacity_RatingField;
        
        private bool task_Capacity_RatingFieldSpecified;
        
        private decimal last_Task_AssignedField;
        
        private bool last_Task_AssignedFieldSpecified;
        
        private int number_Tasks_AdjustedField;
        
        private bool number_Tasks_AdjustedFieldSpecified;
        
        private string dataTagsField;
        
        private string z1D_CommunicationSourceField;
        
        private bool z1D_CommunicationSourceFieldSpecified;
        
        private System.DateTime z1D_ActivityDate_tabField;
        
        private bool z1D_ActivityDate_tabFieldSpecified;
        
        private string z1D_InvalidSelectionCheckField;
        
        private string z1D_ClassNameField;
        
        private string z1D_AttributeType_CheckField;
        
        private bool z1D_AttributeType_CheckFieldSpecified;
        
        private string z1D_EventGUIDField;
        
        private string z1D_NamespaceField;
        
        private string z1D_CI_InstanceIDField;
        
        private string z1D_Entry_ExistsField;
        
        private string rE_Sandbox_Job_CallsField;
        
        private bool rE_Sandbox_Job_CallsFieldSpecified;
        
        private string z1D_OperationField;
        
        private string z1D_schemaIDField;
        
        private string z1D_Action2Field;
        
        private string accounting_Number2Field;
        
        private string z1D_Person_IDField;
        
        private string z1D_DefaultCompanyActionField;
        
        private bool z1D_DefaultCompanyActionFieldSpecified;
        
        private int z1D_DefaultCompanyIntegerField;
        
        private bool z1D_DefaultCompanyIntegerFieldSpecified;
        
        private string z1D_Modify_DORVIMEX_Person_ValuesField;
        
        private int z1D_Client_TypeField;
        
        private bool z1D_Client_TypeFieldSpecified;
        
        private string z1D_DORVIMEX_Person_DatasetIDField;
        
        private string z1D_Final_Recon_ActionField;
        
        private string z1D_Code_FieldField;
        
        private string locale2Field;
        
        private int number_Knowledge_Article_AssignedField;
        
        private bool number_Knowledge_Article_AssignedFieldSpecified;
        
        private decimal knowledge_Article_Capacity_RatingField;
        
        private bool knowledge_Article_Capacity_RatingFieldSpecified;
        
        private decimal last_Knowledge_Article_AssignedField;
        
        private bool last_Knowledge_Article_AssignedFieldSpecified;
        
        private string z1D_MarkAsDeletedField;

        private bool z1D_MarkAsDeletedFieldSpecified;

        private string setForEscReconciliationField;

        private bool setForEscReconciliationFieldSpecified;

        private string reconciliationIdentityField;

        private string companyField;

        private string site_CountryField;

        private string site_State_ProvinceField;

        private string site_CityField;

        private string site_AddressField;

        private string organizationField;

        private string full_NameField;

        private string last_NameField;

        private string first_NameField;

        private string middle_InitialField;

        private string titleField;

        private string client_TypeField;

        private string jobTitleField;

        private string nick_NameField;

        private string support_StaffField;

        private string vIPField;

        private string client_SensitivityField;

        private string cC_BusinessField;

        private string area_BusinessField;

        private string local_BusinessField;

        private string extension_BusinessField;

        private string cC_Business_FaxField;

        private string area_Business_FaxField;

        private string local_Business_FaxField;

        private string desk_LocationField;

        private string mail_StationField;

        private string site_StreetField;

        private string home_AddressField;

        private string site_Zip_Postal_CodeField;

        private string cC_MobileField;

        private string area_MobileField;

        private string local_MobileField;

        private string cC_HomeField;

        private string area_HomeField;

        private string local_HomeField;

        private string gEOnetField;

        private string aCD_Phone_NumField;

        private string internet_EmailField;

        private string corporate_EMailField;

        private string cC_PagerField;

        private string area_PagerField;

        private string local_PagerField;

        private string pIN_PagerField;

        private string corporate_IDField;

        private string phone_Number_BusinessField;

        private string z1D_Char01Field;

        private string phone_Number_MobileField;

        private string phone_Number_FaxField;

        private string phone_Number_PagerField;

        private string phone_Number_HomeField;

        private string z1D_Char02Field;

        private string z1D_Char03Field;

        private string z1D_Char04Field;

        private string hR_IDField;

        private string site_IDField;

        private string z1D_ActionField;

        private int z1D_Integer01Field;

        private bool z1D_Integer01FieldSpecified;

        private string z1D_Char05Field;

        private string z1D_Char06Field;

        private string z1D_Char07Field;

        private string z1D_Char08Field;

        private string z1D_Char09Field;

        private int z1D_Integer02Field;

        private bool z1D_Integer02FieldSpecified;

        private int z1D_Integer03Field;

        private bool z1D_Integer03FieldSpecified;

        private string home_StreetField;

        private string home_CityField;

        private string home_State_ProvinceField;

        private string home_Zip_Postal_CodeField;

        private string home_CountryField;

        private string default_StreetField;

        private string default_CityField;

        private string default_State_ProvinceField;

        private string default_Zip_Postal_CodeField;

        private string default_CountryField;

        private string z1D_Char10Field;

        private string z1D_Char11Field;

        private string z1D_Char12Field;

        private string z1D_Char13Field;

        private string z1D_Char14Field;

        private int z1D_LastcountField;

        private bool z1D_LastcountFieldSpecified;

        private string z1D_Char15Field;

        private string z1D_System_RoleField;

        private string cost_CenterField;

        private string z1D_Update_Support_Group_FlagField;

        private string z1D_Request_Type01Field;

        private string z1D_Request_Type02Field;

        private string z1D_Previous_OperationField;

        private string z1D_Update_Associations_FlagField;

        private string z1D_People_Tag_NumberField;

        private System.DateTime z1D_Date01Field;

        private bool z1D_Date01FieldSpecified;

        private string z1D_Char16Field;

        private string z1D_Page_Field_SelectedVField;

        private string z1D_Support_Group_IDField;

        private string assignment_AvailabilityField;

        private bool assignment_AvailabilityFieldSpecified;

        private string z1D_Button_ActionField;

        private string time_ZoneField;

        private string employment_StatusField;

        private string default_Time_Time_ZoneField;

        private string home_Time_ZoneField;

        private string z1D_Char17Field;

        private string z1D_Approver_TypeField;

        private string z1D_UpdateApprvlsFlagField;

        private string z1D_Support_Group_NameField;

        private string z1D_Support_OrganizationField;

        private string z1D_Administrator_FlagField;

        private int z1D_Integer04Field;

        private bool z1D_Integer04FieldSpecified;

        private string notification_AvailabilityField;

        private bool notification_AvailabilityFieldSpecified;

        private string z1D_Remedy_Login_IDField;

        private string pager_Service_ProviderField;

        private string pIN_Pager_NTField;

        private string area_Pager_NTField;

        private string cC_Pager_NTField;

        private string local_Pager_NTField;

        private string phone_Number_Pager_NTField;

        private string email_Pager_NTField;

        private string z1D_Pager_Parameters_RequiredField;

        private bool z1D_Pager_Parameters_RequiredFieldSpecified;

        private string z1D_Web_Page_URLField;

        private string z1D_Char18Field;

        private string z1D_Char19Field;

        private string z1D_Char20Field;

        private string z1D_Char21Field;

        private int z1D_Audit_TransactionGroupNumField;

        private bool z1D_Audit_TransactionGroupNumFieldSpecified;

        private string z1D_Char22Field;

        private string z1D_Locked_DownField;

        private bool z1D_Locked_DownFieldSpecified;

        private string z1D_Support_CompanyField;

        private string web_Access_IDField;

        private string z1D_Login_ID_SetField;

        private bool z1D_Login_ID_SetFieldSpecified;

        private int z1D_Permission_Group_IDField;

        private bool z1D_Permission_Group_IDFieldSpecified;

        private string z1D_Permission_Group_ListField;

        private string z1D_Page_Field_Selected_HoldVField;

        private string z1D_Shift_FlagField;

        private bool z1D_Shift_FlagFieldSpecified;

        private string z1D_Attribute_TypeField;

        private bool z1D_Attribute_TypeFieldSpecified;

        private int z1D_security_levelField;

        private bool z1D_security_levelFieldSpecified;

        private int z1D_Permission_Group_ActionField;

        private bool z1D_Permission_Group_ActionFieldSpecified;

        private string z1D_Open_Ticket_MessageField;

        private string z1D_Change_Support_Staff_NoField;

        private bool z1D_Change_Support_Staff_NoFieldSpecified;

        private string z1D_Remove_Remedy_Login_IDField;

        private bool z1D_Remove_Remedy_Login_IDFieldSpecified;

        private int z1D___Open_Tickets_FoundField;

        private bool z1D___Open_Tickets_FoundFieldSpecified;

        private int z1D_Open_Tickets_CounterField;

        private bool z1D_Open_Tickets_CounterFieldSpecified;

        private string z1D_Delete_Remedy_Login_IDField;

        private string z1D_Orphaned_Found01Field;

        private string z1D_Orphaned_Found02Field;

        private string z1D_CheckForSupportGroupAssocField;

        private bool z1D_CheckForSupportGroupAssocFieldSpecified;

        private string z1D_CheckForPermGrpField;

        private bool z1D_CheckForPermGrpFieldSpecified;

        private string z1D_Login_ID_ExistsField;

        private string z1D_Orphaned_Found03Field;

        private string z1D_Orphaned_Found04Field;

        private string z1D_CheckForApprovalsField;

        private bool z1D_CheckForApprovalsFieldSpecified;

        private string z1D_CheckForAlternateApproversField;

        private bool z1D_CheckForAlternateApproversFieldSpecified;

        private string z1D_Support_Staff_NoField;

        private bool z1D_Support_Staff_NoFieldSpecified;

        private string z1D_Display_OnlyField;

        private bool z1D_Display_OnlyFieldSpecified;

        private string z1D_Report_TargetField;

        private string z1D_Report_NameField;

        private string z1D_Report_LocaleField;

        private string z1D_Report_Form_NameField;

        private string z1D_Report_Form_ViewField;

        private string z1D_Report_QualificationField;

        private string z1D_TempLocaleVField;

        private string z1D_Audit_LoginIDField;

        private string z2AF_Attachment01_attachmentNameField;

        private byte[] z2AF_Attachment01_attachmentDataField;

        private int z2AF_Attachment01_attachmentOrigSizeField;

        private bool z2AF_Attachment01_attachmentOrigSizeFieldSpecified;

        private string z1D_Display_LocaleField;

        private bool z1D_Display_LocaleFieldSpecified;

        private string unrestricted_AccessField;

        private bool unrestricted_AccessFieldSpecified;

        private string z1D_PasswordField;

        private string z1D_Hold_PasswordField;

        private int z1D_Worklog_CountField;

        private bool z1D_Worklog_CountFieldSpecified;

        private string charging_LevelField;

        private string z1D_LDAP_CheckField;

        private string z1D_LDAP_AccountField;

        private bool z1D_LDAP_AccountFieldSpecified;
        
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
        public string Remedy_Login_ID {
            get {
                return this.remedy_Login_IDField;
            }
            set {
                this.remedy_Login_IDField = value;
                this.RaisePropertyChanged("Remedy_Login_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [Enumeration(TypeName="Profile_StatusType", Namespace="urn:VELLENIA-CTM_People", IsNullable=false)]
        public string Profile_Status {
            get {
                return this.profile_StatusField;
            }
            set {
                this.profile_StatusField = value;
                this.RaisePropertyChanged("Profile_Status");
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
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        [Enumeration(TypeName="Default_Notify_MechanismType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string Default_Notify_Mechanism {
            get {
                return this.default_Notify_MechanismField;
            }
            set {
                this.default_Notify_MechanismField = value;
                this.RaisePropertyChanged("Default_Notify_Mechanism");
                this.Default_Notify_MechanismSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Default_Notify_MechanismSpecified {
            get {
                return this.default_Notify_MechanismFieldSpecified;
            }
            set {
                this.default_Notify_MechanismFieldSpecified = value;
                this.RaisePropertyChanged("Default_Notify_MechanismSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        [Enumeration(TypeName="License_TypeType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string License_Type {
            get {
                return this.license_TypeField;
            }
            set {
                this.license_TypeField = value;
                this.RaisePropertyChanged("License_Type");
                this.License_TypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool License_TypeSpecified {
            get {
                return this.license_TypeFieldSpecified;
            }
            set {
                this.license_TypeFieldSpecified = value;
                this.RaisePropertyChanged("License_TypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        [Enumeration(TypeName="Full_Text_License_TypeType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string Full_Text_License_Type {
            get {
                return this.full_Text_License_TypeField;
            }
            set {
                this.full_Text_License_TypeField = value;
                this.RaisePropertyChanged("Full_Text_License_Type");
                this.Full_Text_License_TypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Full_Text_License_TypeSpecified {
            get {
                return this.full_Text_License_TypeFieldSpecified;
            }
            set {
                this.full_Text_License_TypeFieldSpecified = value;
                this.RaisePropertyChanged("Full_Text_License_TypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ExternalPassword {
            get {
                return this.externalPasswordField;
            }
            set {
                this.externalPasswordField = value;
                this.RaisePropertyChanged("ExternalPassword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
                this.RaisePropertyChanged("instanceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string z1G_Report_Server {
            get {
                return this.z1G_Report_ServerField;
            }
            set {
                this.z1G_Report_ServerField = value;
                this.RaisePropertyChanged("z1G_Report_Server");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("z1G_Multi-language", IsNullable=true, Order=13)]
        [Enumeration(TypeName="z1G_Multi-languageType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1G_Multilanguage {
            get {
                return this.z1G_MultilanguageField;
            }
            set {
                this.z1G_MultilanguageField = value;
                this.RaisePropertyChanged("z1G_Multilanguage");
                this.z1G_MultilanguageSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1G_MultilanguageSpecified {
            get {
                return this.z1G_MultilanguageFieldSpecified;
            }
            set {
                this.z1G_MultilanguageFieldSpecified = value;
                this.RaisePropertyChanged("z1G_MultilanguageSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string z1G_Global_AST_DataSetID {
            get {
                return this.z1G_Global_AST_DataSetIDField;
            }
            set {
                this.z1G_Global_AST_DataSetIDField = value;
                this.RaisePropertyChanged("z1G_Global_AST_DataSetID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string z1G_Global_AST_ProductionDataSetID_ {
            get {
                return this.z1G_Global_AST_ProductionDataSetID_Field;
            }
            set {
                this.z1G_Global_AST_ProductionDataSetID_Field = value;
                this.RaisePropertyChanged("z1G_Global_AST_ProductionDataSetID_");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        [Enumeration(TypeName="z1G_UnrestrictedAccessMemberType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1G_UnrestrictedAccessMember {
            get {
                return this.z1G_UnrestrictedAccessMemberField;
            }
            set {
                this.z1G_UnrestrictedAccessMemberField = value;
                this.RaisePropertyChanged("z1G_UnrestrictedAccessMember");
                this.z1G_UnrestrictedAccessMemberSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1G_UnrestrictedAccessMemberSpecified {
            get {
                return this.z1G_UnrestrictedAccessMemberFieldSpecified;
            }
            set {
                this.z1G_UnrestrictedAccessMemberFieldSpecified = value;
                this.RaisePropertyChanged("z1G_UnrestrictedAccessMemberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Site_Group {
            get {
                return this.site_GroupField;
            }
            set {
                this.site_GroupField = value;
                this.RaisePropertyChanged("Site_Group");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string zTmpKeyword {
            get {
                return this.zTmpKeywordField;
            }
            set {
                this.zTmpKeywordField = value;
                this.RaisePropertyChanged("zTmpKeyword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public decimal Hourly_Rate_currencyValue {
            get {
                return this.hourly_Rate_currencyValueField;
            }
            set {
                this.hourly_Rate_currencyValueField = value;
                this.RaisePropertyChanged("Hourly_Rate_currencyValue");
                this.Hourly_Rate_currencyValueSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Hourly_Rate_currencyValueSpecified {
            get {
                return this.hourly_Rate_currencyValueFieldSpecified;
            }
            set {
                this.hourly_Rate_currencyValueFieldSpecified = value;
                this.RaisePropertyChanged("Hourly_Rate_currencyValueSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string Hourly_Rate_currencyCode {
            get {
                return this.hourly_Rate_currencyCodeField;
            }
            set {
                this.hourly_Rate_currencyCodeField = value;
                this.RaisePropertyChanged("Hourly_Rate_currencyCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public System.DateTime Hourly_Rate_currencyConversionDate {
            get {
                return this.hourly_Rate_currencyConversionDateField;
            }
            set {
                this.hourly_Rate_currencyConversionDateField = value;
                this.RaisePropertyChanged("Hourly_Rate_currencyConversionDate");
                this.Hourly_Rate_currencyConversionDateSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Hourly_Rate_currencyConversionDateSpecified {
            get {
                return this.hourly_Rate_currencyConversionDateFieldSpecified;
            }
            set {
                this.hourly_Rate_currencyConversionDateFieldSpecified = value;
                this.RaisePropertyChanged("Hourly_Rate_currencyConversionDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string Accounting_Number {
            get {
                return this.accounting_NumberField;
            }
            set {
                this.accounting_NumberField = value;
                this.RaisePropertyChanged("Accounting_Number");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string z1D_Field1 {
            get {
                return this.z1D_Field1Field;
            }
            set {
                this.z1D_Field1Field = value;
                this.RaisePropertyChanged("z1D_Field1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string z1D_Field2 {
            get {
                return this.z1D_Field2Field;
            }
            set {
                this.z1D_Field2Field = value;
                this.RaisePropertyChanged("z1D_Field2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string z1D_Field3 {
            get {
                return this.z1D_Field3Field;
            }
            set {
                this.z1D_Field3Field = value;
                this.RaisePropertyChanged("z1D_Field3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string z1D_Field4 {
            get {
                return this.z1D_Field4Field;
            }
            set {
                this.z1D_Field4Field = value;
                this.RaisePropertyChanged("z1D_Field4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string ManagersName {
            get {
                return this.managersNameField;
            }
            set {
                this.managersNameField = value;
                this.RaisePropertyChanged("ManagersName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string zTmpQuote {
            get {
                return this.zTmpQuoteField;
            }
            set {
                this.zTmpQuoteField = value;
                this.RaisePropertyChanged("zTmpQuote");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string Contact_Type {
            get {
                return this.contact_TypeField;
            }
            set {
                this.contact_TypeField = value;
                this.RaisePropertyChanged("Contact_Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string EventGUID {
            get {
                return this.eventGUIDField;
            }
            set {
                this.eventGUIDField = value;
                this.RaisePropertyChanged("EventGUID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Cost_Center_Name {
            get {
                return this.cost_Center_NameField;
            }
            set {
                this.cost_Center_NameField = value;
                this.RaisePropertyChanged("Cost_Center_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string Cost_Center_Code {
            get {
                return this.cost_Center_CodeField;
            }
            set {
                this.cost_Center_CodeField = value;
                this.RaisePropertyChanged("Cost_Center_Code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string PrimaryCostCenterInstance_ID {
            get {
                return this.primaryCostCenterInstance_IDField;
            }
            set {
                this.primaryCostCenterInstance_IDField = value;
                this.RaisePropertyChanged("PrimaryCostCenterInstance_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public decimal Last_Ticket_Assigned {
            get {
                return this.last_Ticket_AssignedField;
            }
            set {
                this.last_Ticket_AssignedField = value;
                this.RaisePropertyChanged("Last_Ticket_Assigned");
                this.Last_Ticket_AssignedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Ticket_AssignedSpecified {
            get {
                return this.last_Ticket_AssignedFieldSpecified;
            }
            set {
                this.last_Ticket_AssignedFieldSpecified = value;
                this.RaisePropertyChanged("Last_Ticket_AssignedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public int Number_Ticket_Assigned {
            get {
                return this.number_Ticket_AssignedField;
            }
            set {
                this.number_Ticket_AssignedField = value;
                this.RaisePropertyChanged("Number_Ticket_Assigned");
                this.Number_Ticket_AssignedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Number_Ticket_AssignedSpecified {
            get {
                return this.number_Ticket_AssignedFieldSpecified;
            }
            set {
                this.number_Ticket_AssignedFieldSpecified = value;
                this.RaisePropertyChanged("Number_Ticket_AssignedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string z1D_ContactCIAssocTblKeyword {
            get {
                return this.z1D_ContactCIAssocTblKeywordField;
            }
            set {
                this.z1D_ContactCIAssocTblKeywordField = value;
                this.RaisePropertyChanged("z1D_ContactCIAssocTblKeyword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string z1D_ApproversTblKeyword {
            get {
                return this.z1D_ApproversTblKeywordField;
            }
            set {
                this.z1D_ApproversTblKeywordField = value;
                this.RaisePropertyChanged("z1D_ApproversTblKeyword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string z1D_AlternateApprTblKeyword {
            get {
                return this.z1D_AlternateApprTblKeywordField;
            }
            set {
                this.z1D_AlternateApprTblKeywordField = value;
                this.RaisePropertyChanged("z1D_AlternateApprTblKeyword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public int z1D_GroupPermissionAdmin {
            get {
                return this.z1D_GroupPermissionAdminField;
            }
            set {
                this.z1D_GroupPermissionAdminField = value;
                this.RaisePropertyChanged("z1D_GroupPermissionAdmin");
                this.z1D_GroupPermissionAdminSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_GroupPermissionAdminSpecified {
            get {
                return this.z1D_GroupPermissionAdminFieldSpecified;
            }
            set {
                this.z1D_GroupPermissionAdminFieldSpecified = value;
                this.RaisePropertyChanged("z1D_GroupPermissionAdminSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_ContactFlag {
            get {
                return this.z1D_ContactFlagField;
            }
            set {
                this.z1D_ContactFlagField = value;
                this.RaisePropertyChanged("z1D_ContactFlag");
                this.z1D_ContactFlagSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_ContactFlagSpecified {
            get {
                return this.z1D_ContactFlagFieldSpecified;
            }
            set {
                this.z1D_ContactFlagFieldSpecified = value;
                this.RaisePropertyChanged("z1D_ContactFlagSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string z1D_AlternateTableForm {
            get {
                return this.z1D_AlternateTableFormField;
            }
            set {
                this.z1D_AlternateTableFormField = value;
                this.RaisePropertyChanged("z1D_AlternateTableForm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public decimal Ticket_Capacity_Rating {
            get {
                return this.ticket_Capacity_RatingField;
            }
            set {
                this.ticket_Capacity_RatingField = value;
                this.RaisePropertyChanged("Ticket_Capacity_Rating");
                this.Ticket_Capacity_RatingSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Ticket_Capacity_RatingSpecified {
            get {
                return this.ticket_Capacity_RatingFieldSpecified;
            }
            set {
                this.ticket_Capacity_RatingFieldSpecified = value;
                this.RaisePropertyChanged("Ticket_Capacity_RatingSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string ManagerLoginID {
            get {
                return this.managerLoginIDField;
            }
            set {
                this.managerLoginIDField = value;
                this.RaisePropertyChanged("ManagerLoginID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public int Number_Ticket_Adjusted {
            get {
                return this.number_Ticket_AdjustedField;
            }
            set {
                this.number_Ticket_AdjustedField = value;
                this.RaisePropertyChanged("Number_Ticket_Adjusted");
                this.Number_Ticket_AdjustedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Number_Ticket_AdjustedSpecified {
            get {
                return this.number_Ticket_AdjustedFieldSpecified;
            }
            set {
                this.number_Ticket_AdjustedFieldSpecified = value;
                this.RaisePropertyChanged("Number_Ticket_AdjustedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_SupportStaff {
            get {
                return this.z1D_SupportStaffField;
            }
            set {
                this.z1D_SupportStaffField = value;
                this.RaisePropertyChanged("z1D_SupportStaff");
                this.z1D_SupportStaffSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_SupportStaffSpecified {
            get {
                return this.z1D_SupportStaffFieldSpecified;
            }
            set {
                this.z1D_SupportStaffFieldSpecified = value;
                this.RaisePropertyChanged("z1D_SupportStaffSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        [Enumeration(TypeName="z1D_Activity_TypeType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string z1D_Summary {
            get {
                return this.z1D_SummaryField;
            }
            set {
                this.z1D_SummaryField = value;
                this.RaisePropertyChanged("z1D_Summary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        [Enumeration(TypeName="z1D_View_AccessType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string z2AF_Act_Attachment_1_attachmentName {
            get {
                return this.z2AF_Act_Attachment_1_attachmentNameField;
            }
            set {
                this.z2AF_Act_Attachment_1_attachmentNameField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_1_attachmentName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=59)]
        public byte[] z2AF_Act_Attachment_1_attachmentData {
            get {
                return this.z2AF_Act_Attachment_1_attachmentDataField;
            }
            set {
                this.z2AF_Act_Attachment_1_attachmentDataField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_1_attachmentData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public int z2AF_Act_Attachment_1_attachmentOrigSize {
            get {
                return this.z2AF_Act_Attachment_1_attachmentOrigSizeField;
            }
            set {
                this.z2AF_Act_Attachment_1_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_1_attachmentOrigSize");
                this.z2AF_Act_Attachment_1_attachmentOrigSizeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z2AF_Act_Attachment_1_attachmentOrigSizeSpecified {
            get {
                return this.z2AF_Act_Attachment_1_attachmentOrigSizeFieldSpecified;
            }
            set {
                this.z2AF_Act_Attachment_1_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_1_attachmentOrigSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string z2AF_Act_Attachment_2_attachmentName {
            get {
                return this.z2AF_Act_Attachment_2_attachmentNameField;
            }
            set {
                this.z2AF_Act_Attachment_2_attachmentNameField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_2_attachmentName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=62)]
        public byte[] z2AF_Act_Attachment_2_attachmentData {
            get {
                return this.z2AF_Act_Attachment_2_attachmentDataField;
            }
            set {
                this.z2AF_Act_Attachment_2_attachmentDataField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_2_attachmentData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public int z2AF_Act_Attachment_2_attachmentOrigSize {
            get {
                return this.z2AF_Act_Attachment_2_attachmentOrigSizeField;
            }
            set {
                this.z2AF_Act_Attachment_2_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_2_attachmentOrigSize");
                this.z2AF_Act_Attachment_2_attachmentOrigSizeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z2AF_Act_Attachment_2_attachmentOrigSizeSpecified {
            get {
                return this.z2AF_Act_Attachment_2_attachmentOrigSizeFieldSpecified;
            }
            set {
                this.z2AF_Act_Attachment_2_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_2_attachmentOrigSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string z2AF_Act_Attachment_3_attachmentName {
            get {
                return this.z2AF_Act_Attachment_3_attachmentNameField;
            }
            set {
                this.z2AF_Act_Attachment_3_attachmentNameField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_3_attachmentName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=65)]
        public byte[] z2AF_Act_Attachment_3_attachmentData {
            get {
                return this.z2AF_Act_Attachment_3_attachmentDataField;
            }
            set {
                this.z2AF_Act_Attachment_3_attachmentDataField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_3_attachmentData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public int z2AF_Act_Attachment_3_attachmentOrigSize {
            get {
                return this.z2AF_Act_Attachment_3_attachmentOrigSizeField;
            }
            set {
                this.z2AF_Act_Attachment_3_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_3_attachmentOrigSize");
                this.z2AF_Act_Attachment_3_attachmentOrigSizeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z2AF_Act_Attachment_3_attachmentOrigSizeSpecified {
            get {
                return this.z2AF_Act_Attachment_3_attachmentOrigSizeFieldSpecified;
            }
            set {
                this.z2AF_Act_Attachment_3_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("z2AF_Act_Attachment_3_attachmentOrigSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public string z1D_SchemaName {
            get {
                return this.z1D_SchemaNameField;
            }
            set {
                this.z1D_SchemaNameField = value;
                this.RaisePropertyChanged("z1D_SchemaName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public int Open_Tasks {
            get {
                return this.open_TasksField;
            }
            set {
                this.open_TasksField = value;
                this.RaisePropertyChanged("Open_Tasks");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public decimal Task_Capacity_Rating {
            get {
                return this.task_Capacity_RatingField;
            }
            set {
                this.task_Capacity_RatingField = value;
                this.RaisePropertyChanged("Task_Capacity_Rating");
                this.Task_Capacity_RatingSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Task_Capacity_RatingSpecified {
            get {
                return this.task_Capacity_RatingFieldSpecified;
            }
            set {
                this.task_Capacity_RatingFieldSpecified = value;
                this.RaisePropertyChanged("Task_Capacity_RatingSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public decimal Last_Task_Assigned {
            get {
                return this.last_Task_AssignedField;
            }
            set {
                this.last_Task_AssignedField = value;
                this.RaisePropertyChanged("Last_Task_Assigned");
                this.Last_Task_AssignedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Task_AssignedSpecified {
            get {
                return this.last_Task_AssignedFieldSpecified;
            }
            set {
                this.last_Task_AssignedFieldSpecified = value;
                this.RaisePropertyChanged("Last_Task_AssignedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public int Number_Tasks_Adjusted {
            get {
                return this.number_Tasks_AdjustedField;
            }
            set {
                this.number_Tasks_AdjustedField = value;
                this.RaisePropertyChanged("Number_Tasks_Adjusted");
                this.Number_Tasks_AdjustedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Number_Tasks_AdjustedSpecified {
            get {
                return this.number_Tasks_AdjustedFieldSpecified;
            }
            set {
                this.number_Tasks_AdjustedFieldSpecified = value;
                this.RaisePropertyChanged("Number_Tasks_AdjustedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        [Enumeration(TypeName="z1D_CommunicationSourceType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public System.DateTime z1D_ActivityDate_tab {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string z1D_InvalidSelectionCheck {
            get {
                return this.z1D_InvalidSelectionCheckField;
            }
            set {
                this.z1D_InvalidSelectionCheckField = value;
                this.RaisePropertyChanged("z1D_InvalidSelectionCheck");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public string z1D_ClassName {
            get {
                return this.z1D_ClassNameField;
            }
            set {
                this.z1D_ClassNameField = value;
                this.RaisePropertyChanged("z1D_ClassName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        [Enumeration(TypeName="z1D_AttributeType_CheckType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_AttributeType_Check {
            get {
                return this.z1D_AttributeType_CheckField;
            }
            set {
                this.z1D_AttributeType_CheckField = value;
                this.RaisePropertyChanged("z1D_AttributeType_Check");
                this.z1D_AttributeType_CheckSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_AttributeType_CheckSpecified {
            get {
                return this.z1D_AttributeType_CheckFieldSpecified;
            }
            set {
                this.z1D_AttributeType_CheckFieldSpecified = value;
                this.RaisePropertyChanged("z1D_AttributeType_CheckSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public string z1D_EventGUID {
            get {
                return this.z1D_EventGUIDField;
            }
            set {
                this.z1D_EventGUIDField = value;
                this.RaisePropertyChanged("z1D_EventGUID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public string z1D_Namespace {
            get {
                return this.z1D_NamespaceField;
            }
            set {
                this.z1D_NamespaceField = value;
                this.RaisePropertyChanged("z1D_Namespace");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public string z1D_CI_InstanceID {
            get {
                return this.z1D_CI_InstanceIDField;
            }
            set {
                this.z1D_CI_InstanceIDField = value;
                this.RaisePropertyChanged("z1D_CI_InstanceID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public string z1D_Entry_Exists {
            get {
                return this.z1D_Entry_ExistsField;
            }
            set {
                this.z1D_Entry_ExistsField = value;
                this.RaisePropertyChanged("z1D_Entry_Exists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        [Enumeration(TypeName="RE_Sandbox_Job_CallsType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string RE_Sandbox_Job_Calls {
            get {
                return this.rE_Sandbox_Job_CallsField;
            }
            set {
                this.rE_Sandbox_Job_CallsField = value;
                this.RaisePropertyChanged("RE_Sandbox_Job_Calls");
                this.RE_Sandbox_Job_CallsSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE_Sandbox_Job_CallsSpecified {
            get {
                return this.rE_Sandbox_Job_CallsFieldSpecified;
            }
            set {
                this.rE_Sandbox_Job_CallsFieldSpecified = value;
                this.RaisePropertyChanged("RE_Sandbox_Job_CallsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public string z1D_Operation {
            get {
                return this.z1D_OperationField;
            }
            set {
                this.z1D_OperationField = value;
                this.RaisePropertyChanged("z1D_Operation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public string z1D_schemaID {
            get {
                return this.z1D_schemaIDField;
            }
            set {
                this.z1D_schemaIDField = value;
                this.RaisePropertyChanged("z1D_schemaID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
        public string z1D_Action2 {
            get {
                return this.z1D_Action2Field;
            }
            set {
                this.z1D_Action2Field = value;
                this.RaisePropertyChanged("z1D_Action2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public string Accounting_Number2 {
            get {
                return this.accounting_Number2Field;
            }
            set {
                this.accounting_Number2Field = value;
                this.RaisePropertyChanged("Accounting_Number2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
        public string z1D_Person_ID {
            get {
                return this.z1D_Person_IDField;
            }
            set {
                this.z1D_Person_IDField = value;
                this.RaisePropertyChanged("z1D_Person_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=88)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_DefaultCompanyAction {
            get {
                return this.z1D_DefaultCompanyActionField;
            }
            set {
                this.z1D_DefaultCompanyActionField = value;
                this.RaisePropertyChanged("z1D_DefaultCompanyAction");
                this.z1D_DefaultCompanyActionSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_DefaultCompanyActionSpecified {
            get {
                return this.z1D_DefaultCompanyActionFieldSpecified;
            }
            set {
                this.z1D_DefaultCompanyActionFieldSpecified = value;
                this.RaisePropertyChanged("z1D_DefaultCompanyActionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public string z1D_Modify_DORVIMEX_Person_Values {
            get {
                return this.z1D_Modify_DORVIMEX_Person_ValuesField;
            }
            set {
                this.z1D_Modify_DORVIMEX_Person_ValuesField = value;
                this.RaisePropertyChanged("z1D_Modify_DORVIMEX_Person_Values");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public int z1D_Client_Type {
            get {
                return this.z1D_Client_TypeField;
            }
            set {
                this.z1D_Client_TypeField = value;
                this.RaisePropertyChanged("z1D_Client_Type");
                this.z1D_Client_TypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Client_TypeSpecified {
            get {
                return this.z1D_Client_TypeFieldSpecified;
            }
            set {
                this.z1D_Client_TypeFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Client_TypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=92)]
        public string z1D_DORVIMEX_Person_DatasetID {
            get {
                return this.z1D_DORVIMEX_Person_DatasetIDField;
            }
            set {
                this.z1D_DORVIMEX_Person_DatasetIDField = value;
                this.RaisePropertyChanged("z1D_DORVIMEX_Person_DatasetID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public string z1D_Final_Recon_Action {
            get {
                return this.z1D_Final_Recon_ActionField;
            }
            set {
                this.z1D_Final_Recon_ActionField = value;
                this.RaisePropertyChanged("z1D_Final_Recon_Action");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=94)]
        public string z1D_Code_Field {
            get {
                return this.z1D_Code_FieldField;
            }
            set {
                this.z1D_Code_FieldField = value;
                this.RaisePropertyChanged("z1D_Code_Field");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
        public string Locale2 {
            get {
                return this.locale2Field;
            }
            set {
                this.locale2Field = value;
                this.RaisePropertyChanged("Locale2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
        public int Number_Knowledge_Article_Assigned {
            get {
                return this.number_Knowledge_Article_AssignedField;
            }
            set {
                this.number_Knowledge_Article_AssignedField = value;
                this.RaisePropertyChanged("Number_Knowledge_Article_Assigned");
                this.Number_Knowledge_Article_AssignedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Number_Knowledge_Article_AssignedSpecified {
            get {
                return this.number_Knowledge_Article_AssignedFieldSpecified;
            }
            set {
                this.number_Knowledge_Article_AssignedFieldSpecified = value;
                this.RaisePropertyChanged("Number_Knowledge_Article_AssignedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=97)]
        public decimal Knowledge_Article_Capacity_Rating {
            get {
                return this.knowledge_Article_Capacity_RatingField;
            }
            set {
                this.knowledge_Article_Capacity_RatingField = value;
                this.RaisePropertyChanged("Knowledge_Article_Capacity_Rating");
                this.Knowledge_Article_Capacity_RatingSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Knowledge_Article_Capacity_RatingSpecified {
            get {
                return this.knowledge_Article_Capacity_RatingFieldSpecified;
            }
            set {
                this.knowledge_Article_Capacity_RatingFieldSpecified = value;
                this.RaisePropertyChanged("Knowledge_Article_Capacity_RatingSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public decimal Last_Knowledge_Article_Assigned {
            get {
                return this.last_Knowledge_Article_AssignedField;
            }
            set {
                this.last_Knowledge_Article_AssignedField = value;
                this.RaisePropertyChanged("Last_Knowledge_Article_Assigned");
                this.Last_Knowledge_Article_AssignedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Last_Knowledge_Article_AssignedSpecified {
            get {
                return this.last_Knowledge_Article_AssignedFieldSpecified;
            }
            set {
                this.last_Knowledge_Article_AssignedFieldSpecified = value;
                this.RaisePropertyChanged("Last_Knowledge_Article_AssignedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        [Enumeration(TypeName="z1D_MarkAsDeletedType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_MarkAsDeleted {
            get {
                return this.z1D_MarkAsDeletedField;
            }
            set {
                this.z1D_MarkAsDeletedField = value;
                this.RaisePropertyChanged("z1D_MarkAsDeleted");
                this.z1D_MarkAsDeletedSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_MarkAsDeletedSpecified {
            get {
                return this.z1D_MarkAsDeletedFieldSpecified;
            }
            set {
                this.z1D_MarkAsDeletedFieldSpecified = value;
                this.RaisePropertyChanged("z1D_MarkAsDeletedSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=100)]
        [Enumeration(TypeName="z1D_MarkAsDeletedType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string SetForEscReconciliation {
            get {
                return this.setForEscReconciliationField;
            }
            set {
                this.setForEscReconciliationField = value;
                this.RaisePropertyChanged("SetForEscReconciliation");
                this.SetForEscReconciliationSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SetForEscReconciliationSpecified {
            get {
                return this.setForEscReconciliationFieldSpecified;
            }
            set {
                this.setForEscReconciliationFieldSpecified = value;
                this.RaisePropertyChanged("SetForEscReconciliationSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public string ReconciliationIdentity {
            get {
                return this.reconciliationIdentityField;
            }
            set {
                this.reconciliationIdentityField = value;
                this.RaisePropertyChanged("ReconciliationIdentity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public string Site_Country {
            get {
                return this.site_CountryField;
            }
            set {
                this.site_CountryField = value;
                this.RaisePropertyChanged("Site_Country");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public string Site_State_Province {
            get {
                return this.site_State_ProvinceField;
            }
            set {
                this.site_State_ProvinceField = value;
                this.RaisePropertyChanged("Site_State_Province");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public string Site_City {
            get {
                return this.site_CityField;
            }
            set {
                this.site_CityField = value;
                this.RaisePropertyChanged("Site_City");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public string Site_Address {
            get {
                return this.site_AddressField;
            }
            set {
                this.site_AddressField = value;
                this.RaisePropertyChanged("Site_Address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
                this.RaisePropertyChanged("Organization");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=108)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=109)]
        public string Last_Name {
            get {
                return this.last_NameField;
            }
            set {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=110)]
        public string First_Name {
            get {
                return this.first_NameField;
            }
            set {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=111)]
        public string Middle_Initial {
            get {
                return this.middle_InitialField;
            }
            set {
                this.middle_InitialField = value;
                this.RaisePropertyChanged("Middle_Initial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=112)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=113)]
        [Enumeration(TypeName="Client_TypeType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string Client_Type {
            get {
                return this.client_TypeField;
            }
            set {
                this.client_TypeField = value;
                this.RaisePropertyChanged("Client_Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=114)]
        public string JobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
                this.RaisePropertyChanged("JobTitle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=115)]
        public string Nick_Name {
            get {
                return this.nick_NameField;
            }
            set {
                this.nick_NameField = value;
                this.RaisePropertyChanged("Nick_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=116)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string Support_Staff {
            get {
                return this.support_StaffField;
            }
            set {
                this.support_StaffField = value;
                this.RaisePropertyChanged("Support_Staff");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=117)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string VIP {
            get {
                return this.vIPField;
            }
            set {
                this.vIPField = value;
                this.RaisePropertyChanged("VIP");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=118)]
        [Enumeration(TypeName="Client_SensitivityType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string Client_Sensitivity {
            get {
                return this.client_SensitivityField;
            }
            set {
                this.client_SensitivityField = value;
                this.RaisePropertyChanged("Client_Sensitivity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=119)]
        public string CC_Business {
            get {
                return this.cC_BusinessField;
            }
            set {
                this.cC_BusinessField = value;
                this.RaisePropertyChanged("CC_Business");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=120)]
        public string Area_Business {
            get {
                return this.area_BusinessField;
            }
            set {
                this.area_BusinessField = value;
                this.RaisePropertyChanged("Area_Business");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=121)]
        public string Local_Business {
            get {
                return this.local_BusinessField;
            }
            set {
                this.local_BusinessField = value;
                this.RaisePropertyChanged("Local_Business");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=122)]
        public string Extension_Business {
            get {
                return this.extension_BusinessField;
            }
            set {
                this.extension_BusinessField = value;
                this.RaisePropertyChanged("Extension_Business");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=123)]
        public string CC_Business_Fax {
            get {
                return this.cC_Business_FaxField;
            }
            set {
                this.cC_Business_FaxField = value;
                this.RaisePropertyChanged("CC_Business_Fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=124)]
        public string Area_Business_Fax {
            get {
                return this.area_Business_FaxField;
            }
            set {
                this.area_Business_FaxField = value;
                this.RaisePropertyChanged("Area_Business_Fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=125)]
        public string Local_Business_Fax {
            get {
                return this.local_Business_FaxField;
            }
            set {
                this.local_Business_FaxField = value;
                this.RaisePropertyChanged("Local_Business_Fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=126)]
        public string Desk_Location {
            get {
                return this.desk_LocationField;
            }
            set {
                this.desk_LocationField = value;
                this.RaisePropertyChanged("Desk_Location");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=127)]
        public string Mail_Station {
            get {
                return this.mail_StationField;
            }
            set {
                this.mail_StationField = value;
                this.RaisePropertyChanged("Mail_Station");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=128)]
        public string Site_Street {
            get {
                return this.site_StreetField;
            }
            set {
                this.site_StreetField = value;
                this.RaisePropertyChanged("Site_Street");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=129)]
        public string Home_Address {
            get {
                return this.home_AddressField;
            }
            set {
                this.home_AddressField = value;
                this.RaisePropertyChanged("Home_Address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=130)]
        public string Site_Zip_Postal_Code {
            get {
                return this.site_Zip_Postal_CodeField;
            }
            set {
                this.site_Zip_Postal_CodeField = value;
                this.RaisePropertyChanged("Site_Zip_Postal_Code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=131)]
        public string CC_Mobile {
            get {
                return this.cC_MobileField;
            }
            set {
                this.cC_MobileField = value;
                this.RaisePropertyChanged("CC_Mobile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=132)]
        public string Area_Mobile {
            get {
                return this.area_MobileField;
            }
            set {
                this.area_MobileField = value;
                this.RaisePropertyChanged("Area_Mobile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=133)]
        public string Local_Mobile {
            get {
                return this.local_MobileField;
            }
            set {
                this.local_MobileField = value;
                this.RaisePropertyChanged("Local_Mobile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=134)]
        public string CC_Home {
            get {
                return this.cC_HomeField;
            }
            set {
                this.cC_HomeField = value;
                this.RaisePropertyChanged("CC_Home");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=135)]
        public string Area_Home {
            get {
                return this.area_HomeField;
            }
            set {
                this.area_HomeField = value;
                this.RaisePropertyChanged("Area_Home");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=136)]
        public string Local_Home {
            get {
                return this.local_HomeField;
            }
            set {
                this.local_HomeField = value;
                this.RaisePropertyChanged("Local_Home");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=137)]
        public string GEOnet {
            get {
                return this.gEOnetField;
            }
            set {
                this.gEOnetField = value;
                this.RaisePropertyChanged("GEOnet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=138)]
        public string ACD_Phone_Num {
            get {
                return this.aCD_Phone_NumField;
            }
            set {
                this.aCD_Phone_NumField = value;
                this.RaisePropertyChanged("ACD_Phone_Num");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Internet_E-mail", Order=139)]
        public string Internet_Email {
            get {
                return this.internet_EmailField;
            }
            set {
                this.internet_EmailField = value;
                this.RaisePropertyChanged("Internet_Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Corporate_E-Mail", Order=140)]
        public string Corporate_EMail {
            get {
                return this.corporate_EMailField;
            }
            set {
                this.corporate_EMailField = value;
                this.RaisePropertyChanged("Corporate_EMail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=141)]
        public string CC_Pager {
            get {
                return this.cC_PagerField;
            }
            set {
                this.cC_PagerField = value;
                this.RaisePropertyChanged("CC_Pager");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=142)]
        public string Area_Pager {
            get {
                return this.area_PagerField;
            }
            set {
                this.area_PagerField = value;
                this.RaisePropertyChanged("Area_Pager");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=143)]
        public string Local_Pager {
            get {
                return this.local_PagerField;
            }
            set {
                this.local_PagerField = value;
                this.RaisePropertyChanged("Local_Pager");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=144)]
        public string PIN_Pager {
            get {
                return this.pIN_PagerField;
            }
            set {
                this.pIN_PagerField = value;
                this.RaisePropertyChanged("PIN_Pager");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=145)]
        public string Corporate_ID {
            get {
                return this.corporate_IDField;
            }
            set {
                this.corporate_IDField = value;
                this.RaisePropertyChanged("Corporate_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=146)]
        public string Phone_Number_Business {
            get {
                return this.phone_Number_BusinessField;
            }
            set {
                this.phone_Number_BusinessField = value;
                this.RaisePropertyChanged("Phone_Number_Business");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=147)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=148)]
        public string Phone_Number_Mobile {
            get {
                return this.phone_Number_MobileField;
            }
            set {
                this.phone_Number_MobileField = value;
                this.RaisePropertyChanged("Phone_Number_Mobile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=149)]
        public string Phone_Number_Fax {
            get {
                return this.phone_Number_FaxField;
            }
            set {
                this.phone_Number_FaxField = value;
                this.RaisePropertyChanged("Phone_Number_Fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=150)]
        public string Phone_Number_Pager {
            get {
                return this.phone_Number_PagerField;
            }
            set {
                this.phone_Number_PagerField = value;
                this.RaisePropertyChanged("Phone_Number_Pager");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=151)]
        public string Phone_Number_Home {
            get {
                return this.phone_Number_HomeField;
            }
            set {
                this.phone_Number_HomeField = value;
                this.RaisePropertyChanged("Phone_Number_Home");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=152)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=153)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=154)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=155)]
        public string HR_ID {
            get {
                return this.hR_IDField;
            }
            set {
                this.hR_IDField = value;
                this.RaisePropertyChanged("HR_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=156)]
        public string Site_ID {
            get {
                return this.site_IDField;
            }
            set {
                this.site_IDField = value;
                this.RaisePropertyChanged("Site_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=157)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=158)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=159)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=160)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=161)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=162)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=163)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=164)]
        public int z1D_Integer02 {
            get {
                return this.z1D_Integer02Field;
            }
            set {
                this.z1D_Integer02Field = value;
                this.RaisePropertyChanged("z1D_Integer02");
                this.z1D_Integer02Specified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Integer02Specified {
            get {
                return this.z1D_Integer02FieldSpecified;
            }
            set {
                this.z1D_Integer02FieldSpecified = value;
                this.RaisePropertyChanged("z1D_Integer02Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=165)]
        public int z1D_Integer03 {
            get {
                return this.z1D_Integer03Field;
            }
            set {
                this.z1D_Integer03Field = value;
                this.RaisePropertyChanged("z1D_Integer03");
                this.z1D_Integer03Specified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Integer03Specified {
            get {
                return this.z1D_Integer03FieldSpecified;
            }
            set {
                this.z1D_Integer03FieldSpecified = value;
                this.RaisePropertyChanged("z1D_Integer03Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=166)]
        public string Home_Street {
            get {
                return this.home_StreetField;
            }
            set {
                this.home_StreetField = value;
                this.RaisePropertyChanged("Home_Street");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=167)]
        public string Home_City {
            get {
                return this.home_CityField;
            }
            set {
                this.home_CityField = value;
                this.RaisePropertyChanged("Home_City");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=168)]
        public string Home_State_Province {
            get {
                return this.home_State_ProvinceField;
            }
            set {
                this.home_State_ProvinceField = value;
                this.RaisePropertyChanged("Home_State_Province");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=169)]
        public string Home_Zip_Postal_Code {
            get {
                return this.home_Zip_Postal_CodeField;
            }
            set {
                this.home_Zip_Postal_CodeField = value;
                this.RaisePropertyChanged("Home_Zip_Postal_Code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=170)]
        public string Home_Country {
            get {
                return this.home_CountryField;
            }
            set {
                this.home_CountryField = value;
                this.RaisePropertyChanged("Home_Country");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=171)]
        public string Default_Street {
            get {
                return this.default_StreetField;
            }
            set {
                this.default_StreetField = value;
                this.RaisePropertyChanged("Default_Street");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=172)]
        public string Default_City {
            get {
                return this.default_CityField;
            }
            set {
                this.default_CityField = value;
                this.RaisePropertyChanged("Default_City");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=173)]
        public string Default_State_Province {
            get {
                return this.default_State_ProvinceField;
            }
            set {
                this.default_State_ProvinceField = value;
                this.RaisePropertyChanged("Default_State_Province");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=174)]
        public string Default_Zip_Postal_Code {
            get {
                return this.default_Zip_Postal_CodeField;
            }
            set {
                this.default_Zip_Postal_CodeField = value;
                this.RaisePropertyChanged("Default_Zip_Postal_Code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=175)]
        public string Default_Country {
            get {
                return this.default_CountryField;
            }
            set {
                this.default_CountryField = value;
                this.RaisePropertyChanged("Default_Country");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=176)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=177)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=178)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=179)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=180)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=181)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=182)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=183)]
        public string z1D_System_Role {
            get {
                return this.z1D_System_RoleField;
            }
            set {
                this.z1D_System_RoleField = value;
                this.RaisePropertyChanged("z1D_System_Role");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=184)]
        public string Cost_Center {
            get {
                return this.cost_CenterField;
            }
            set {
                this.cost_CenterField = value;
                this.RaisePropertyChanged("Cost_Center");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=185)]
        public string z1D_Update_Support_Group_Flag {
            get {
                return this.z1D_Update_Support_Group_FlagField;
            }
            set {
                this.z1D_Update_Support_Group_FlagField = value;
                this.RaisePropertyChanged("z1D_Update_Support_Group_Flag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=186)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=187)]
        public string z1D_Request_Type02 {
            get {
                return this.z1D_Request_Type02Field;
            }
            set {
                this.z1D_Request_Type02Field = value;
                this.RaisePropertyChanged("z1D_Request_Type02");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=188)]
        public string z1D_Previous_Operation {
            get {
                return this.z1D_Previous_OperationField;
            }
            set {
                this.z1D_Previous_OperationField = value;
                this.RaisePropertyChanged("z1D_Previous_Operation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=189)]
        public string z1D_Update_Associations_Flag {
            get {
                return this.z1D_Update_Associations_FlagField;
            }
            set {
                this.z1D_Update_Associations_FlagField = value;
                this.RaisePropertyChanged("z1D_Update_Associations_Flag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=190)]
        public string z1D_People_Tag_Number {
            get {
                return this.z1D_People_Tag_NumberField;
            }
            set {
                this.z1D_People_Tag_NumberField = value;
                this.RaisePropertyChanged("z1D_People_Tag_Number");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=191)]
        public System.DateTime z1D_Date01 {
            get {
                return this.z1D_Date01Field;
            }
            set {
                this.z1D_Date01Field = value;
                this.RaisePropertyChanged("z1D_Date01");
                this.z1D_Date01Specified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Date01Specified {
            get {
                return this.z1D_Date01FieldSpecified;
            }
            set {
                this.z1D_Date01FieldSpecified = value;
                this.RaisePropertyChanged("z1D_Date01Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=192)]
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
        [System.Xml.Serialization.XmlElementAttribute("z1D_Page_Field_Selected-V", Order=193)]
        public string z1D_Page_Field_SelectedV {
            get {
                return this.z1D_Page_Field_SelectedVField;
            }
            set {
                this.z1D_Page_Field_SelectedVField = value;
                this.RaisePropertyChanged("z1D_Page_Field_SelectedV");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=194)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=195)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string Assignment_Availability {
            get {
                return this.assignment_AvailabilityField;
            }
            set {
                this.assignment_AvailabilityField = value;
                this.RaisePropertyChanged("Assignment_Availability");
                this.Assignment_AvailabilitySpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Assignment_AvailabilitySpecified {
            get {
                return this.assignment_AvailabilityFieldSpecified;
            }
            set {
                this.assignment_AvailabilityFieldSpecified = value;
                this.RaisePropertyChanged("Assignment_AvailabilitySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=196)]
        public string z1D_Button_Action {
            get {
                return this.z1D_Button_ActionField;
            }
            set {
                this.z1D_Button_ActionField = value;
                this.RaisePropertyChanged("z1D_Button_Action");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=197)]
        public string Time_Zone {
            get {
                return this.time_ZoneField;
            }
            set {
                this.time_ZoneField = value;
                this.RaisePropertyChanged("Time_Zone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=198)]
        public string Employment_Status {
            get {
                return this.employment_StatusField;
            }
            set {
                this.employment_StatusField = value;
                this.RaisePropertyChanged("Employment_Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=199)]
        public string Default_Time_Time_Zone {
            get {
                return this.default_Time_Time_ZoneField;
            }
            set {
                this.default_Time_Time_ZoneField = value;
                this.RaisePropertyChanged("Default_Time_Time_Zone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=200)]
        public string Home_Time_Zone {
            get {
                return this.home_Time_ZoneField;
            }
            set {
                this.home_Time_ZoneField = value;
                this.RaisePropertyChanged("Home_Time_Zone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=201)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=202)]
        public string z1D_Approver_Type {
            get {
                return this.z1D_Approver_TypeField;
            }
            set {
                this.z1D_Approver_TypeField = value;
                this.RaisePropertyChanged("z1D_Approver_Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=203)]
        public string z1D_UpdateApprvlsFlag {
            get {
                return this.z1D_UpdateApprvlsFlagField;
            }
            set {
                this.z1D_UpdateApprvlsFlagField = value;
                this.RaisePropertyChanged("z1D_UpdateApprvlsFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=204)]
        public string z1D_Support_Group_Name {
            get {
                return this.z1D_Support_Group_NameField;
            }
            set {
                this.z1D_Support_Group_NameField = value;
                this.RaisePropertyChanged("z1D_Support_Group_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=205)]
        public string z1D_Support_Organization {
            get {
                return this.z1D_Support_OrganizationField;
            }
            set {
                this.z1D_Support_OrganizationField = value;
                this.RaisePropertyChanged("z1D_Support_Organization");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=206)]
        public string z1D_Administrator_Flag {
            get {
                return this.z1D_Administrator_FlagField;
            }
            set {
                this.z1D_Administrator_FlagField = value;
                this.RaisePropertyChanged("z1D_Administrator_Flag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=207)]
        public int z1D_Integer04 {
            get {
                return this.z1D_Integer04Field;
            }
            set {
                this.z1D_Integer04Field = value;
                this.RaisePropertyChanged("z1D_Integer04");
                this.z1D_Integer04Specified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Integer04Specified {
            get {
                return this.z1D_Integer04FieldSpecified;
            }
            set {
                this.z1D_Integer04FieldSpecified = value;
                this.RaisePropertyChanged("z1D_Integer04Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=208)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string Notification_Availability {
            get {
                return this.notification_AvailabilityField;
            }
            set {
                this.notification_AvailabilityField = value;
                this.RaisePropertyChanged("Notification_Availability");
                this.Notification_AvailabilitySpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Notification_AvailabilitySpecified {
            get {
                return this.notification_AvailabilityFieldSpecified;
            }
            set {
                this.notification_AvailabilityFieldSpecified = value;
                this.RaisePropertyChanged("Notification_AvailabilitySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=209)]
        public string z1D_Remedy_Login_ID {
            get {
                return this.z1D_Remedy_Login_IDField;
            }
            set {
                this.z1D_Remedy_Login_IDField = value;
                this.RaisePropertyChanged("z1D_Remedy_Login_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=210)]
        public string Pager_Service_Provider {
            get {
                return this.pager_Service_ProviderField;
            }
            set {
                this.pager_Service_ProviderField = value;
                this.RaisePropertyChanged("Pager_Service_Provider");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=211)]
        public string PIN_Pager_NT {
            get {
                return this.pIN_Pager_NTField;
            }
            set {
                this.pIN_Pager_NTField = value;
                this.RaisePropertyChanged("PIN_Pager_NT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=212)]
        public string Area_Pager_NT {
            get {
                return this.area_Pager_NTField;
            }
            set {
                this.area_Pager_NTField = value;
                this.RaisePropertyChanged("Area_Pager_NT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=213)]
        public string CC_Pager_NT {
            get {
                return this.cC_Pager_NTField;
            }
            set {
                this.cC_Pager_NTField = value;
                this.RaisePropertyChanged("CC_Pager_NT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=214)]
        public string Local_Pager_NT {
            get {
                return this.local_Pager_NTField;
            }
            set {
                this.local_Pager_NTField = value;
                this.RaisePropertyChanged("Local_Pager_NT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=215)]
        public string Phone_Number_Pager_NT {
            get {
                return this.phone_Number_Pager_NTField;
            }
            set {
                this.phone_Number_Pager_NTField = value;
                this.RaisePropertyChanged("Phone_Number_Pager_NT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E-mail_Pager_NT", Order=216)]
        public string Email_Pager_NT {
            get {
                return this.email_Pager_NTField;
            }
            set {
                this.email_Pager_NTField = value;
                this.RaisePropertyChanged("Email_Pager_NT");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=217)]
        [Enumeration(TypeName="z1D_Pager_Parameters_RequiredType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Pager_Parameters_Required {
            get {
                return this.z1D_Pager_Parameters_RequiredField;
            }
            set {
                this.z1D_Pager_Parameters_RequiredField = value;
                this.RaisePropertyChanged("z1D_Pager_Parameters_Required");
                this.z1D_Pager_Parameters_RequiredSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Pager_Parameters_RequiredSpecified {
            get {
                return this.z1D_Pager_Parameters_RequiredFieldSpecified;
            }
            set {
                this.z1D_Pager_Parameters_RequiredFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Pager_Parameters_RequiredSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=218)]
        public string z1D_Web_Page_URL {
            get {
                return this.z1D_Web_Page_URLField;
            }
            set {
                this.z1D_Web_Page_URLField = value;
                this.RaisePropertyChanged("z1D_Web_Page_URL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=219)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=220)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=221)]
        public string z1D_Char20 {
            get {
                return this.z1D_Char20Field;
            }
            set {
                this.z1D_Char20Field = value;
                this.RaisePropertyChanged("z1D_Char20");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=222)]
        public string z1D_Char21 {
            get {
                return this.z1D_Char21Field;
            }
            set {
                this.z1D_Char21Field = value;
                this.RaisePropertyChanged("z1D_Char21");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=223)]
        public int z1D_Audit_TransactionGroupNum {
            get {
                return this.z1D_Audit_TransactionGroupNumField;
            }
            set {
                this.z1D_Audit_TransactionGroupNumField = value;
                this.RaisePropertyChanged("z1D_Audit_TransactionGroupNum");
                this.z1D_Audit_TransactionGroupNumSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Audit_TransactionGroupNumSpecified {
            get {
                return this.z1D_Audit_TransactionGroupNumFieldSpecified;
            }
            set {
                this.z1D_Audit_TransactionGroupNumFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Audit_TransactionGroupNumSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=224)]
        public string z1D_Char22 {
            get {
                return this.z1D_Char22Field;
            }
            set {
                this.z1D_Char22Field = value;
                this.RaisePropertyChanged("z1D_Char22");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=225)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=226)]
        public string z1D_Support_Company {
            get {
                return this.z1D_Support_CompanyField;
            }
            set {
                this.z1D_Support_CompanyField = value;
                this.RaisePropertyChanged("z1D_Support_Company");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=227)]
        public string Web_Access_ID {
            get {
                return this.web_Access_IDField;
            }
            set {
                this.web_Access_IDField = value;
                this.RaisePropertyChanged("Web_Access_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=228)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Login_ID_Set {
            get {
                return this.z1D_Login_ID_SetField;
            }
            set {
                this.z1D_Login_ID_SetField = value;
                this.RaisePropertyChanged("z1D_Login_ID_Set");
                this.z1D_Login_ID_SetSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Login_ID_SetSpecified {
            get {
                return this.z1D_Login_ID_SetFieldSpecified;
            }
            set {
                this.z1D_Login_ID_SetFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Login_ID_SetSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=229)]
        public int z1D_Permission_Group_ID {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=230)]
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
        [System.Xml.Serialization.XmlElementAttribute("z1D_Page_Field_Selected_Hold-V", Order=231)]
        public string z1D_Page_Field_Selected_HoldV {
            get {
                return this.z1D_Page_Field_Selected_HoldVField;
            }
            set {
                this.z1D_Page_Field_Selected_HoldVField = value;
                this.RaisePropertyChanged("z1D_Page_Field_Selected_HoldV");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=232)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Shift_Flag {
            get {
                return this.z1D_Shift_FlagField;
            }
            set {
                this.z1D_Shift_FlagField = value;
                this.RaisePropertyChanged("z1D_Shift_Flag");
                this.z1D_Shift_FlagSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Shift_FlagSpecified {
            get {
                return this.z1D_Shift_FlagFieldSpecified;
            }
            set {
                this.z1D_Shift_FlagFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Shift_FlagSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=233)]
        [Enumeration(TypeName="z1D_Attribute_TypeType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Attribute_Type {
            get {
                return this.z1D_Attribute_TypeField;
            }
            set {
                this.z1D_Attribute_TypeField = value;
                this.RaisePropertyChanged("z1D_Attribute_Type");
                this.z1D_Attribute_TypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Attribute_TypeSpecified {
            get {
                return this.z1D_Attribute_TypeFieldSpecified;
            }
            set {
                this.z1D_Attribute_TypeFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Attribute_TypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=234)]
        public int z1D_security_level {
            get {
                return this.z1D_security_levelField;
            }
            set {
                this.z1D_security_levelField = value;
                this.RaisePropertyChanged("z1D_security_level");
                this.z1D_security_levelSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_security_levelSpecified {
            get {
                return this.z1D_security_levelFieldSpecified;
            }
            set {
                this.z1D_security_levelFieldSpecified = value;
                this.RaisePropertyChanged("z1D_security_levelSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=235)]
        public int z1D_Permission_Group_Action {
            get {
                return this.z1D_Permission_Group_ActionField;
            }
            set {
                this.z1D_Permission_Group_ActionField = value;
                this.RaisePropertyChanged("z1D_Permission_Group_Action");
                this.z1D_Permission_Group_ActionSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Permission_Group_ActionSpecified {
            get {
                return this.z1D_Permission_Group_ActionFieldSpecified;
            }
            set {
                this.z1D_Permission_Group_ActionFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Permission_Group_ActionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=236)]
        public string z1D_Open_Ticket_Message {
            get {
                return this.z1D_Open_Ticket_MessageField;
            }
            set {
                this.z1D_Open_Ticket_MessageField = value;
                this.RaisePropertyChanged("z1D_Open_Ticket_Message");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=237)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Change_Support_Staff_No {
            get {
                return this.z1D_Change_Support_Staff_NoField;
            }
            set {
                this.z1D_Change_Support_Staff_NoField = value;
                this.RaisePropertyChanged("z1D_Change_Support_Staff_No");
                this.z1D_Change_Support_Staff_NoSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Change_Support_Staff_NoSpecified {
            get {
                return this.z1D_Change_Support_Staff_NoFieldSpecified;
            }
            set {
                this.z1D_Change_Support_Staff_NoFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Change_Support_Staff_NoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=238)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Remove_Remedy_Login_ID {
            get {
                return this.z1D_Remove_Remedy_Login_IDField;
            }
            set {
                this.z1D_Remove_Remedy_Login_IDField = value;
                this.RaisePropertyChanged("z1D_Remove_Remedy_Login_ID");
                this.z1D_Remove_Remedy_Login_IDSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Remove_Remedy_Login_IDSpecified {
            get {
                return this.z1D_Remove_Remedy_Login_IDFieldSpecified;
            }
            set {
                this.z1D_Remove_Remedy_Login_IDFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Remove_Remedy_Login_IDSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=239)]
        public int z1D___Open_Tickets_Found {
            get {
                return this.z1D___Open_Tickets_FoundField;
            }
            set {
                this.z1D___Open_Tickets_FoundField = value;
                this.RaisePropertyChanged("z1D___Open_Tickets_Found");
                this.z1D___Open_Tickets_FoundSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D___Open_Tickets_FoundSpecified {
            get {
                return this.z1D___Open_Tickets_FoundFieldSpecified;
            }
            set {
                this.z1D___Open_Tickets_FoundFieldSpecified = value;
                this.RaisePropertyChanged("z1D___Open_Tickets_FoundSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=240)]
        public int z1D_Open_Tickets_Counter {
            get {
                return this.z1D_Open_Tickets_CounterField;
            }
            set {
                this.z1D_Open_Tickets_CounterField = value;
                this.RaisePropertyChanged("z1D_Open_Tickets_Counter");
                this.z1D_Open_Tickets_CounterSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Open_Tickets_CounterSpecified {
            get {
                return this.z1D_Open_Tickets_CounterFieldSpecified;
            }
            set {
                this.z1D_Open_Tickets_CounterFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Open_Tickets_CounterSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=241)]
        public string z1D_Delete_Remedy_Login_ID {
            get {
                return this.z1D_Delete_Remedy_Login_IDField;
            }
            set {
                this.z1D_Delete_Remedy_Login_IDField = value;
                this.RaisePropertyChanged("z1D_Delete_Remedy_Login_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=242)]
        public string z1D_Orphaned_Found01 {
            get {
                return this.z1D_Orphaned_Found01Field;
            }
            set {
                this.z1D_Orphaned_Found01Field = value;
                this.RaisePropertyChanged("z1D_Orphaned_Found01");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=243)]
        public string z1D_Orphaned_Found02 {
            get {
                return this.z1D_Orphaned_Found02Field;
            }
            set {
                this.z1D_Orphaned_Found02Field = value;
                this.RaisePropertyChanged("z1D_Orphaned_Found02");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=244)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_CheckForSupportGroupAssoc {
            get {
                return this.z1D_CheckForSupportGroupAssocField;
            }
            set {
                this.z1D_CheckForSupportGroupAssocField = value;
                this.RaisePropertyChanged("z1D_CheckForSupportGroupAssoc");
                this.z1D_CheckForSupportGroupAssocSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_CheckForSupportGroupAssocSpecified {
            get {
                return this.z1D_CheckForSupportGroupAssocFieldSpecified;
            }
            set {
                this.z1D_CheckForSupportGroupAssocFieldSpecified = value;
                this.RaisePropertyChanged("z1D_CheckForSupportGroupAssocSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=245)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_CheckForPermGrp {
            get {
                return this.z1D_CheckForPermGrpField;
            }
            set {
                this.z1D_CheckForPermGrpField = value;
                this.RaisePropertyChanged("z1D_CheckForPermGrp");
                this.z1D_CheckForPermGrpSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_CheckForPermGrpSpecified {
            get {
                return this.z1D_CheckForPermGrpFieldSpecified;
            }
            set {
                this.z1D_CheckForPermGrpFieldSpecified = value;
                this.RaisePropertyChanged("z1D_CheckForPermGrpSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=246)]
        public string z1D_Login_ID_Exists {
            get {
                return this.z1D_Login_ID_ExistsField;
            }
            set {
                this.z1D_Login_ID_ExistsField = value;
                this.RaisePropertyChanged("z1D_Login_ID_Exists");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=247)]
        public string z1D_Orphaned_Found03 {
            get {
                return this.z1D_Orphaned_Found03Field;
            }
            set {
                this.z1D_Orphaned_Found03Field = value;
                this.RaisePropertyChanged("z1D_Orphaned_Found03");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=248)]
        public string z1D_Orphaned_Found04 {
            get {
                return this.z1D_Orphaned_Found04Field;
            }
            set {
                this.z1D_Orphaned_Found04Field = value;
                this.RaisePropertyChanged("z1D_Orphaned_Found04");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=249)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_CheckForApprovals {
            get {
                return this.z1D_CheckForApprovalsField;
            }
            set {
                this.z1D_CheckForApprovalsField = value;
                this.RaisePropertyChanged("z1D_CheckForApprovals");
                this.z1D_CheckForApprovalsSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_CheckForApprovalsSpecified {
            get {
                return this.z1D_CheckForApprovalsFieldSpecified;
            }
            set {
                this.z1D_CheckForApprovalsFieldSpecified = value;
                this.RaisePropertyChanged("z1D_CheckForApprovalsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=250)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_CheckForAlternateApprovers {
            get {
                return this.z1D_CheckForAlternateApproversField;
            }
            set {
                this.z1D_CheckForAlternateApproversField = value;
                this.RaisePropertyChanged("z1D_CheckForAlternateApprovers");
                this.z1D_CheckForAlternateApproversSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_CheckForAlternateApproversSpecified {
            get {
                return this.z1D_CheckForAlternateApproversFieldSpecified;
            }
            set {
                this.z1D_CheckForAlternateApproversFieldSpecified = value;
                this.RaisePropertyChanged("z1D_CheckForAlternateApproversSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=251)]
        [Enumeration(TypeName="z1D_ContactFlagType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Support_Staff_No {
            get {
                return this.z1D_Support_Staff_NoField;
            }
            set {
                this.z1D_Support_Staff_NoField = value;
                this.RaisePropertyChanged("z1D_Support_Staff_No");
                this.z1D_Support_Staff_NoSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Support_Staff_NoSpecified {
            get {
                return this.z1D_Support_Staff_NoFieldSpecified;
            }
            set {
                this.z1D_Support_Staff_NoFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Support_Staff_NoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=252)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Display_Only {
            get {
                return this.z1D_Display_OnlyField;
            }
            set {
                this.z1D_Display_OnlyField = value;
                this.RaisePropertyChanged("z1D_Display_Only");
                this.z1D_Display_OnlySpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Display_OnlySpecified {
            get {
                return this.z1D_Display_OnlyFieldSpecified;
            }
            set {
                this.z1D_Display_OnlyFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Display_OnlySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=253)]
        public string z1D_Report_Target {
            get {
                return this.z1D_Report_TargetField;
            }
            set {
                this.z1D_Report_TargetField = value;
                this.RaisePropertyChanged("z1D_Report_Target");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=254)]
        public string z1D_Report_Name {
            get {
                return this.z1D_Report_NameField;
            }
            set {
                this.z1D_Report_NameField = value;
                this.RaisePropertyChanged("z1D_Report_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=255)]
        public string z1D_Report_Locale {
            get {
                return this.z1D_Report_LocaleField;
            }
            set {
                this.z1D_Report_LocaleField = value;
                this.RaisePropertyChanged("z1D_Report_Locale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=256)]
        public string z1D_Report_Form_Name {
            get {
                return this.z1D_Report_Form_NameField;
            }
            set {
                this.z1D_Report_Form_NameField = value;
                this.RaisePropertyChanged("z1D_Report_Form_Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=257)]
        public string z1D_Report_Form_View {
            get {
                return this.z1D_Report_Form_ViewField;
            }
            set {
                this.z1D_Report_Form_ViewField = value;
                this.RaisePropertyChanged("z1D_Report_Form_View");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=258)]
        public string z1D_Report_Qualification {
            get {
                return this.z1D_Report_QualificationField;
            }
            set {
                this.z1D_Report_QualificationField = value;
                this.RaisePropertyChanged("z1D_Report_Qualification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("z1D_TempLocale-V", Order=259)]
        public string z1D_TempLocaleV {
            get {
                return this.z1D_TempLocaleVField;
            }
            set {
                this.z1D_TempLocaleVField = value;
                this.RaisePropertyChanged("z1D_TempLocaleV");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=260)]
        public string z1D_Audit_LoginID {
            get {
                return this.z1D_Audit_LoginIDField;
            }
            set {
                this.z1D_Audit_LoginIDField = value;
                this.RaisePropertyChanged("z1D_Audit_LoginID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=261)]
        public string z2AF_Attachment01_attachmentName {
            get {
                return this.z2AF_Attachment01_attachmentNameField;
            }
            set {
                this.z2AF_Attachment01_attachmentNameField = value;
                this.RaisePropertyChanged("z2AF_Attachment01_attachmentName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=262)]
        public byte[] z2AF_Attachment01_attachmentData {
            get {
                return this.z2AF_Attachment01_attachmentDataField;
            }
            set {
                this.z2AF_Attachment01_attachmentDataField = value;
                this.RaisePropertyChanged("z2AF_Attachment01_attachmentData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=263)]
        public int z2AF_Attachment01_attachmentOrigSize {
            get {
                return this.z2AF_Attachment01_attachmentOrigSizeField;
            }
            set {
                this.z2AF_Attachment01_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("z2AF_Attachment01_attachmentOrigSize");
                this.z2AF_Attachment01_attachmentOrigSizeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z2AF_Attachment01_attachmentOrigSizeSpecified {
            get {
                return this.z2AF_Attachment01_attachmentOrigSizeFieldSpecified;
            }
            set {
                this.z2AF_Attachment01_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("z2AF_Attachment01_attachmentOrigSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=264)]
        [Enumeration(TypeName="z1D_Display_LocaleType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_Display_Locale {
            get {
                return this.z1D_Display_LocaleField;
            }
            set {
                this.z1D_Display_LocaleField = value;
                this.RaisePropertyChanged("z1D_Display_Locale");
                this.z1D_Display_LocaleSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Display_LocaleSpecified {
            get {
                return this.z1D_Display_LocaleFieldSpecified;
            }
            set {
                this.z1D_Display_LocaleFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Display_LocaleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=265)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string Unrestricted_Access {
            get {
                return this.unrestricted_AccessField;
            }
            set {
                this.unrestricted_AccessField = value;
                this.RaisePropertyChanged("Unrestricted_Access");
                this.Unrestricted_AccessSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Unrestricted_AccessSpecified {
            get {
                return this.unrestricted_AccessFieldSpecified;
            }
            set {
                this.unrestricted_AccessFieldSpecified = value;
                this.RaisePropertyChanged("Unrestricted_AccessSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=266)]
        public string z1D_Password {
            get {
                return this.z1D_PasswordField;
            }
            set {
                this.z1D_PasswordField = value;
                this.RaisePropertyChanged("z1D_Password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=267)]
        public string z1D_Hold_Password {
            get {
                return this.z1D_Hold_PasswordField;
            }
            set {
                this.z1D_Hold_PasswordField = value;
                this.RaisePropertyChanged("z1D_Hold_Password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=268)]
        public int z1D_Worklog_Count {
            get {
                return this.z1D_Worklog_CountField;
            }
            set {
                this.z1D_Worklog_CountField = value;
                this.RaisePropertyChanged("z1D_Worklog_Count");
                this.z1D_Worklog_CountSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_Worklog_CountSpecified {
            get {
                return this.z1D_Worklog_CountFieldSpecified;
            }
            set {
                this.z1D_Worklog_CountFieldSpecified = value;
                this.RaisePropertyChanged("z1D_Worklog_CountSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=269)]
        public string Charging_Level {
            get {
                return this.charging_LevelField;
            }
            set {
                this.charging_LevelField = value;
                this.RaisePropertyChanged("Charging_Level");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=270)]
        public string z1D_LDAP_Check {
            get {
                return this.z1D_LDAP_CheckField;
            }
            set {
                this.z1D_LDAP_CheckField = value;
                this.RaisePropertyChanged("z1D_LDAP_Check");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=271)]
        [Enumeration(TypeName="z1G_InitCompleteType", Namespace="urn:VELLENIA-CTM_People", IsNullable=true)]
        public string z1D_LDAP_Account {
            get {
                return this.z1D_LDAP_AccountField;
            }
            set {
                this.z1D_LDAP_AccountField = value;
                this.RaisePropertyChanged("z1D_LDAP_Account");
                this.z1D_LDAP_AccountSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool z1D_LDAP_AccountSpecified {
            get {
                return this.z1D_LDAP_AccountFieldSpecified;
            }
            set {
                this.z1D_LDAP_AccountFieldSpecified = value;
                this.RaisePropertyChanged("z1D_LDAP_AccountSpecified");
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

namespace RENVADEX.Core.SOAP.Remedy.CTM {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-CTM_People")]
    public partial class OutputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string person_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Person_ID {
            get {
                return this.person_IDField;
            }
            set {
                this.person_IDField = value;
                this.RaisePropertyChanged("Person_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-CTM_People")]
    public partial class InputMapping2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string internet_EmailField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Internet_Email {
            get {
                return this.internet_EmailField;
            }
            set {
                this.internet_EmailField = value;
                this.RaisePropertyChanged("Internet_Email");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-CTM_People")]
    public partial class OutputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string person_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Person_ID {
            get {
                return this.person_IDField;
            }
            set {
                this.person_IDField = value;
                this.RaisePropertyChanged("Person_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-CTM_People")]
    public partial class InputMapping5 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MSO-CTM_People")]
    public partial class InputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping2", Namespace="urn:MSO-CTM_Support_Group")]
    public partial class InputMapping21 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string support_Group_IDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Support_Group_ID {
            get {
                return this.support_Group_IDField;
            }
            set {
                this.support_Group_IDField = value;
                this.RaisePropertyChanged("Support_Group_ID");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping2", Namespace="urn:MSO-CTM_Support_Group")]
    public partial class OutputMapping21 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SupportGroup groupField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SupportGroup Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
                this.RaisePropertyChanged("Group");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:MSO-CTM_Support_Group")]
    public partial class InputMapping51 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping5", Namespace="urn:MSO-CTM_Support_Group_Assoc_LookUp")]
    public partial class InputMapping52 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qualificationField;
        
        private string startRecordField;
        
        private string maxLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startRecord {
            get {
                return this.startRecordField;
            }
            set {
                this.startRecordField = value;
                this.RaisePropertyChanged("startRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLimit {
            get {
                return this.maxLimitField;
            }
            set {
                this.maxLimitField = value;
                this.RaisePropertyChanged("maxLimit");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-CTM_People")]
    public partial class People : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string companyField;
        
        private string contact_TypeField;
        
        private string departmentField;
        
        private string emailField;
        
        private string first_NameField;
        
        private string full_NameField;
        
        private string jobTitleField;
        
        private string last_NameField;
        
        private string middle_InitialField;
        
        private string phone_Number_BusinessField;
        
        private string phone_Number_FaxField;
        
        private string phone_Number_HomeField;
        
        private string phone_Number_MobileField;
        
        private string phone_Number_PagerField;
        
        private string titleField;
        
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
        public string Contact_Type {
            get {
                return this.contact_TypeField;
            }
            set {
                this.contact_TypeField = value;
                this.RaisePropertyChanged("Contact_Type");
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
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string First_Name {
            get {
                return this.first_NameField;
            }
            set {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string JobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
                this.RaisePropertyChanged("JobTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Last_Name {
            get {
                return this.last_NameField;
            }
            set {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Middle_Initial {
            get {
                return this.middle_InitialField;
            }
            set {
                this.middle_InitialField = value;
                this.RaisePropertyChanged("Middle_Initial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Phone_Number_Business {
            get {
                return this.phone_Number_BusinessField;
            }
            set {
                this.phone_Number_BusinessField = value;
                this.RaisePropertyChanged("Phone_Number_Business");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Phone_Number_Fax {
            get {
                return this.phone_Number_FaxField;
            }
            set {
                this.phone_Number_FaxField = value;
                this.RaisePropertyChanged("Phone_Number_Fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Phone_Number_Home {
            get {
                return this.phone_Number_HomeField;
            }
            set {
                this.phone_Number_HomeField = value;
                this.RaisePropertyChanged("Phone_Number_Home");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Phone_Number_Mobile {
            get {
                return this.phone_Number_MobileField;
            }
            set {
                this.phone_Number_MobileField = value;
                this.RaisePropertyChanged("Phone_Number_Mobile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Phone_Number_Pager {
            get {
                return this.phone_Number_PagerField;
            }
            set {
                this.phone_Number_PagerField = value;
                this.RaisePropertyChanged("Phone_Number_Pager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-CTM_People")]
    public partial class PeopleLight : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string companyField;
        
        private string corporate_IDField;
        
        private string emailField;
        
        private string first_NameField;
        
        private string full_NameField;
        
        private string last_NameField;
        
        private string login_IDField;
        
        private string person_IDField;
        
        private string support_StaffField;
        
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
        public string Corporate_ID {
            get {
                return this.corporate_IDField;
            }
            set {
                this.corporate_IDField = value;
                this.RaisePropertyChanged("Corporate_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string First_Name {
            get {
                return this.first_NameField;
            }
            set {
                this.first_NameField = value;
                this.RaisePropertyChanged("First_Name");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Last_Name {
            get {
                return this.last_NameField;
            }
            set {
                this.last_NameField = value;
                this.RaisePropertyChanged("Last_Name");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Support_Staff {
            get {
                return this.support_StaffField;
            }
            set {
                this.support_StaffField = value;
                this.RaisePropertyChanged("Support_Staff");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-CTM_Support_Group")]
    public partial class SupportGroup : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:MSO-CTM_Support_Group_Assoc_LookUp")]
    public partial class SupportGroupAssoc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string companyField;
        
        private string defaultField;
        
        private string emailField;
        
        private string full_NameField;
        
        private string login_IDField;
        
        private string person_IDField;
        
        private string support_Group_IDField;
        
        private string support_Group_NameField;
        
        private string support_OrganizationField;
        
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
        public string Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
                this.RaisePropertyChanged("Default");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Support_Group_Name {
            get {
                return this.support_Group_NameField;
            }
            set {
                this.support_Group_NameField = value;
                this.RaisePropertyChanged("Support_Group_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Support_Organization {
            get {
                return this.support_OrganizationField;
            }
            set {
                this.support_OrganizationField = value;
                this.RaisePropertyChanged("Support_Organization");
            }
        }
        
        private bool isCheckedField = true;
        
        /// <summary>
        /// Checked in the console's group filter (every group at first, as a reset of the filters
        /// leaves them); not part of the web service's data.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsChecked {
            get {
                return this.isCheckedField;
            }
            set {
                this.isCheckedField = value;
                this.RaisePropertyChanged("IsChecked");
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

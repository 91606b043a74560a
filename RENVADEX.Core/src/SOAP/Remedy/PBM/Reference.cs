#pragma warning disable 1591

namespace RENVADEX.Core.SOAP.Remedy.PBM {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class SetInputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string categorization_Tier_1Field;
        
        private string categorization_Tier_2Field;
        
        private string categorization_Tier_3Field;
        
        private string summaryField;
        
        private string notesField;
        
        private string generic_Categorization_Tier_1Field;
        
        private string impactField;
        
        private bool impactFieldSpecified;
        
        private string invesitgation_Status_ReasonField;
        
        private bool invesitgation_Status_ReasonFieldSpecified;
        
        private string investigation_DriverField;
        
        private bool investigation_DriverFieldSpecified;
        
        private string investigation_JustificationField;
        
        private string investigation_StatusField;
        
        private bool investigation_StatusFieldSpecified;
        
        private string manufacturerField;
        
        private string product_Categorization_Tier_1Field;
        
        private string product_Categorization_Tier_2Field;
        
        private string product_Categorization_Tier_3Field;
        
        private string product_Model_VersionField;
        
        private string product_NameField;
        
        private string temporary_WorkaroundField;
        
        private string urgencyField;
        
        private bool urgencyFieldSpecified;
        
        private string actionField;
        
        private string problem_Investigation_IDField;
        
        private string work_Info_SummaryField;
        
        private string work_Info_NotesField;
        
        private string work_Info_TypeField;
        
        private bool work_Info_TypeFieldSpecified;
        
        private System.Nullable<System.DateTime> work_Info_DateField;
        
        private bool work_Info_DateFieldSpecified;
        
        private string work_Info_SourceField;
        
        private bool work_Info_SourceFieldSpecified;
        
        private string work_Info_LockedField;
        
        private string work_Info_View_AccessField;
        
        private string serviceCIField;
        
        private string serviceCI_ReconIDField;
        
        private string pBM_CIField;
        
        private string pBM_CI_ReconIDField;
        
        private string pBM_CI_FormNameField;
        
        private string z1D_CI_FormNameField;
        
        private string assigned_Support_CompanyField;
        
        private string assigned_Support_OrganizationField;
        
        private string assigned_GroupField;
        
        private string problem_Coordinator_Support_CompanyField;
        
        private string problem_Coordinator_Support_OrganiziationField;
        
        private string problem_Coordinator_Assigned_GroupField;
        
        private string problem_CoordinatorField;
        
        private System.Nullable<System.DateTime> target_DateField;
        
        private bool target_DateFieldSpecified;

        public SetInputMap() {
            this.Action = "MODIFY";
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Categorization_Tier_1 {
            get {
                return this.categorization_Tier_1Field;
            }
            set {
                this.categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Categorization_Tier_2 {
            get {
                return this.categorization_Tier_2Field;
            }
            set {
                this.categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Categorization_Tier_3 {
            get {
                return this.categorization_Tier_3Field;
            }
            set {
                this.categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
                this.RaisePropertyChanged("Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Generic_Categorization_Tier_1 {
            get {
                return this.generic_Categorization_Tier_1Field;
            }
            set {
                this.generic_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Generic_Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        [Enumeration(TypeName="ImpactType", IsNullable=true, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        [Enumeration(TypeName="Status_ReasonType", IsNullable=true, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public string Invesitgation_Status_Reason {
            get {
                return this.invesitgation_Status_ReasonField;
            }
            set {
                this.invesitgation_Status_ReasonField = value;
                this.RaisePropertyChanged("Invesitgation_Status_Reason");
                this.Invesitgation_Status_ReasonSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Invesitgation_Status_ReasonSpecified {
            get {
                return this.invesitgation_Status_ReasonFieldSpecified;
            }
            set {
                this.invesitgation_Status_ReasonFieldSpecified = value;
                this.RaisePropertyChanged("Invesitgation_Status_ReasonSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        [Enumeration(TypeName="Investigation_DriverType", IsNullable=true, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public string Investigation_Driver {
            get {
                return this.investigation_DriverField;
            }
            set {
                this.investigation_DriverField = value;
                this.RaisePropertyChanged("Investigation_Driver");
                this.Investigation_DriverSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Investigation_DriverSpecified {
            get {
                return this.investigation_DriverFieldSpecified;
            }
            set {
                this.investigation_DriverFieldSpecified = value;
                this.RaisePropertyChanged("Investigation_DriverSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Investigation_Justification {
            get {
                return this.investigation_JustificationField;
            }
            set {
                this.investigation_JustificationField = value;
                this.RaisePropertyChanged("Investigation_Justification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        [Enumeration(TypeName="StatusType", IsNullable=true, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public string Investigation_Status {
            get {
                return this.investigation_StatusField;
            }
            set {
                this.investigation_StatusField = value;
                this.RaisePropertyChanged("Investigation_Status");
                this.Investigation_StatusSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Investigation_StatusSpecified {
            get {
                return this.investigation_StatusFieldSpecified;
            }
            set {
                this.investigation_StatusFieldSpecified = value;
                this.RaisePropertyChanged("Investigation_StatusSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
                this.RaisePropertyChanged("Manufacturer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Product_Categorization_Tier_1 {
            get {
                return this.product_Categorization_Tier_1Field;
            }
            set {
                this.product_Categorization_Tier_1Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Product_Categorization_Tier_2 {
            get {
                return this.product_Categorization_Tier_2Field;
            }
            set {
                this.product_Categorization_Tier_2Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Product_Categorization_Tier_3 {
            get {
                return this.product_Categorization_Tier_3Field;
            }
            set {
                this.product_Categorization_Tier_3Field = value;
                this.RaisePropertyChanged("Product_Categorization_Tier_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Product_Model_Version {
            get {
                return this.product_Model_VersionField;
            }
            set {
                this.product_Model_VersionField = value;
                this.RaisePropertyChanged("Product_Model_Version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Product_Name {
            get {
                return this.product_NameField;
            }
            set {
                this.product_NameField = value;
                this.RaisePropertyChanged("Product_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Temporary_Workaround {
            get {
                return this.temporary_WorkaroundField;
            }
            set {
                this.temporary_WorkaroundField = value;
                this.RaisePropertyChanged("Temporary_Workaround");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        [Enumeration(TypeName="UrgencyType", IsNullable=false, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string Problem_Investigation_ID {
            get {
                return this.problem_Investigation_IDField;
            }
            set {
                this.problem_Investigation_IDField = value;
                this.RaisePropertyChanged("Problem_Investigation_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Work_Info_Summary {
            get {
                return this.work_Info_SummaryField;
            }
            set {
                this.work_Info_SummaryField = value;
                this.RaisePropertyChanged("Work_Info_Summary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Work_Info_Notes {
            get {
                return this.work_Info_NotesField;
            }
            set {
                this.work_Info_NotesField = value;
                this.RaisePropertyChanged("Work_Info_Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        [Enumeration(TypeName="WorkInfoTypeType", IsNullable=false, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<System.DateTime> Work_Info_Date {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        [Enumeration(TypeName="WorkInfoCommSourceType", IsNullable=false, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        [Enumeration(TypeName="WorkInfoSecureLogType", IsNullable=false, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public string Work_Info_Locked {
            get {
                return this.work_Info_LockedField;
            }
            set {
                this.work_Info_LockedField = value;
                this.RaisePropertyChanged("Work_Info_Locked");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        [Enumeration(TypeName="ViewAccessType", IsNullable=false, Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
        public string Work_Info_View_Access {
            get {
                return this.work_Info_View_AccessField;
            }
            set {
                this.work_Info_View_AccessField = value;
                this.RaisePropertyChanged("Work_Info_View_Access");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string ServiceCI {
            get {
                return this.serviceCIField;
            }
            set {
                this.serviceCIField = value;
                this.RaisePropertyChanged("ServiceCI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string ServiceCI_ReconID {
            get {
                return this.serviceCI_ReconIDField;
            }
            set {
                this.serviceCI_ReconIDField = value;
                this.RaisePropertyChanged("ServiceCI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string PBM_CI {
            get {
                return this.pBM_CIField;
            }
            set {
                this.pBM_CIField = value;
                this.RaisePropertyChanged("PBM_CI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string PBM_CI_ReconID {
            get {
                return this.pBM_CI_ReconIDField;
            }
            set {
                this.pBM_CI_ReconIDField = value;
                this.RaisePropertyChanged("PBM_CI_ReconID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string PBM_CI_FormName {
            get {
                return this.pBM_CI_FormNameField;
            }
            set {
                this.pBM_CI_FormNameField = value;
                this.RaisePropertyChanged("PBM_CI_FormName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string z1D_CI_FormName {
            get {
                return this.z1D_CI_FormNameField;
            }
            set {
                this.z1D_CI_FormNameField = value;
                this.RaisePropertyChanged("z1D_CI_FormName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string Assigned_Support_Company {
            get {
                return this.assigned_Support_CompanyField;
            }
            set {
                this.assigned_Support_CompanyField = value;
                this.RaisePropertyChanged("Assigned_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string Assigned_Support_Organization {
            get {
                return this.assigned_Support_OrganizationField;
            }
            set {
                this.assigned_Support_OrganizationField = value;
                this.RaisePropertyChanged("Assigned_Support_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string Assigned_Group {
            get {
                return this.assigned_GroupField;
            }
            set {
                this.assigned_GroupField = value;
                this.RaisePropertyChanged("Assigned_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Problem_Coordinator_Support_Company {
            get {
                return this.problem_Coordinator_Support_CompanyField;
            }
            set {
                this.problem_Coordinator_Support_CompanyField = value;
                this.RaisePropertyChanged("Problem_Coordinator_Support_Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string Problem_Coordinator_Support_Organiziation {
            get {
                return this.problem_Coordinator_Support_OrganiziationField;
            }
            set {
                this.problem_Coordinator_Support_OrganiziationField = value;
                this.RaisePropertyChanged("Problem_Coordinator_Support_Organiziation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string Problem_Coordinator_Assigned_Group {
            get {
                return this.problem_Coordinator_Assigned_GroupField;
            }
            set {
                this.problem_Coordinator_Assigned_GroupField = value;
                this.RaisePropertyChanged("Problem_Coordinator_Assigned_Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string Problem_Coordinator {
            get {
                return this.problem_CoordinatorField;
            }
            set {
                this.problem_CoordinatorField = value;
                this.RaisePropertyChanged("Problem_Coordinator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-PBM_ProblemInterface")]
    public partial class GetListOutputMap : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Problem problemField;

        public GetListOutputMap() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Problem Problem {
            get {
                return this.problemField;
            }
            set {
                this.problemField = value;
                this.RaisePropertyChanged("Problem");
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

#pragma warning restore 1591

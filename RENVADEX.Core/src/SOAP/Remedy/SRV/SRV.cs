namespace RENVADEX.Core.SOAP.Remedy.SRV {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OutputMapping4", Namespace="urn:RENVADEX4Office-OBO_Service")]
    public partial class OutputMapping41 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string siteField;
        
        private string regionField;
        
        private string departmentField;
        
        private string organizationField;
        
        private string siteGroupField;
        
        private string companyField;
        
        private string searchQualField;
        
        private string tableQual1Field;
        
        private string tableQual2Field;
        
        private string qualificationField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        private bool expirationDateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
                this.RaisePropertyChanged("Site");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
                this.RaisePropertyChanged("Region");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("Department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
                this.RaisePropertyChanged("Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SiteGroup {
            get {
                return this.siteGroupField;
            }
            set {
                this.siteGroupField = value;
                this.RaisePropertyChanged("SiteGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SearchQual {
            get {
                return this.searchQualField;
            }
            set {
                this.searchQualField = value;
                this.RaisePropertyChanged("SearchQual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TableQual1 {
            get {
                return this.tableQual1Field;
            }
            set {
                this.tableQual1Field = value;
                this.RaisePropertyChanged("TableQual1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string TableQual2 {
            get {
                return this.tableQual2Field;
            }
            set {
                this.tableQual2Field = value;
                this.RaisePropertyChanged("TableQual2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Qualification {
            get {
                return this.qualificationField;
            }
            set {
                this.qualificationField = value;
                this.RaisePropertyChanged("Qualification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("ExpirationDate");
                this.ExpirationDateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
                this.RaisePropertyChanged("ExpirationDateSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InputMapping4", Namespace="urn:RENVADEX4Office-OBO_Service")]
    public partial class InputMapping41 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string callTypeField;
        
        private string oBOUserLoginIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CallType {
            get {
                return this.callTypeField;
            }
            set {
                this.callTypeField = value;
                this.RaisePropertyChanged("CallType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OBOUserLoginID {
            get {
                return this.oBOUserLoginIDField;
            }
            set {
                this.oBOUserLoginIDField = value;
                this.RaisePropertyChanged("OBOUserLoginID");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-ServiceLookup")]
    public partial class OutputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string priorityField;
        
        private bool priorityFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        [Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-ServiceLookup", IsNullable=true)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-ServiceLookup")]
    public partial class InputMapping6 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string actionField;
        
        private string companyField;
        
        private string impactField;
        
        private bool impactFieldSpecified;
        
        private string urgencyField;
        
        private bool urgencyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        [Enumeration(TypeName="ImpactType", Namespace="urn:RENVADEX4Office-ServiceLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        [Enumeration(TypeName="UrgencyType", Namespace="urn:RENVADEX4Office-ServiceLookup", IsNullable=true)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-ServiceLookup")]
    public partial class OutputMapping4 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string z1d_Char_01Field;
        
        private string z1d_Char_02Field;
        
        private string z1d_Char_03Field;
        
        private string z1d_Char_04Field;
        
        private string z1d_Char_05Field;
        
        private string z1d_Char_06Field;
        
        private string z1d_Char_07Field;
        
        private string z1d_Char_08Field;
        
        private string z1d_Char_09Field;
        
        private string z1d_Char_10Field;
        
        private string actionField;
        
        private string count_01Field;
        
        private string count_02Field;
        
        private string char_01Field;
        
        private string char_02Field;
        
        private string char_03Field;
        
        private string char_04Field;
        
        private string char_05Field;
        
        private string char_06Field;
        
        private string char_07Field;
        
        private string char_08Field;
        
        private string char_09Field;
        
        private string char_10Field;
        
        private string char_11Field;
        
        private string char_12Field;
        
        private string char_13Field;
        
        private string char_14Field;
        
        private string char_15Field;
        
        private string char_16Field;
        
        private string char_17Field;
        
        private string char_18Field;
        
        private string char_19Field;
        
        private string char_20Field;
        
        private int int_01Field;
        
        private bool int_01FieldSpecified;
        
        private int int_02Field;
        
        private bool int_02FieldSpecified;
        
        private int int_03Field;
        
        private bool int_03FieldSpecified;
        
        private int int_04Field;
        
        private bool int_04FieldSpecified;
        
        private int int_05Field;
        
        private bool int_05FieldSpecified;
        
        private int int_06Field;
        
        private bool int_06FieldSpecified;
        
        private int int_07Field;
        
        private bool int_07FieldSpecified;
        
        private int int_08Field;
        
        private bool int_08FieldSpecified;
        
        private int int_09Field;
        
        private bool int_09FieldSpecified;
        
        private int int_10Field;
        
        private bool int_10FieldSpecified;
        
        private System.DateTime dateTime_01Field;
        
        private bool dateTime_01FieldSpecified;
        
        private System.DateTime dateTime_02Field;
        
        private bool dateTime_02FieldSpecified;
        
        private System.DateTime dateTime_03Field;
        
        private bool dateTime_03FieldSpecified;
        
        private System.DateTime dateTime_04Field;
        
        private bool dateTime_04FieldSpecified;
        
        private System.DateTime dateTime_05Field;
        
        private bool dateTime_05FieldSpecified;
        
        private System.DateTime dateTime_06Field;
        
        private bool dateTime_06FieldSpecified;
        
        private System.DateTime dateTime_07Field;
        
        private bool dateTime_07FieldSpecified;
        
        private System.DateTime dateTime_08Field;
        
        private bool dateTime_08FieldSpecified;
        
        private System.DateTime dateTime_09Field;
        
        private bool dateTime_09FieldSpecified;
        
        private System.DateTime dateTime_10Field;
        
        private bool dateTime_10FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string z1d_Char_01 {
            get {
                return this.z1d_Char_01Field;
            }
            set {
                this.z1d_Char_01Field = value;
                this.RaisePropertyChanged("z1d_Char_01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string z1d_Char_02 {
            get {
                return this.z1d_Char_02Field;
            }
            set {
                this.z1d_Char_02Field = value;
                this.RaisePropertyChanged("z1d_Char_02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string z1d_Char_03 {
            get {
                return this.z1d_Char_03Field;
            }
            set {
                this.z1d_Char_03Field = value;
                this.RaisePropertyChanged("z1d_Char_03");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string z1d_Char_04 {
            get {
                return this.z1d_Char_04Field;
            }
            set {
                this.z1d_Char_04Field = value;
                this.RaisePropertyChanged("z1d_Char_04");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string z1d_Char_05 {
            get {
                return this.z1d_Char_05Field;
            }
            set {
                this.z1d_Char_05Field = value;
                this.RaisePropertyChanged("z1d_Char_05");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string z1d_Char_06 {
            get {
                return this.z1d_Char_06Field;
            }
            set {
                this.z1d_Char_06Field = value;
                this.RaisePropertyChanged("z1d_Char_06");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string z1d_Char_07 {
            get {
                return this.z1d_Char_07Field;
            }
            set {
                this.z1d_Char_07Field = value;
                this.RaisePropertyChanged("z1d_Char_07");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string z1d_Char_08 {
            get {
                return this.z1d_Char_08Field;
            }
            set {
                this.z1d_Char_08Field = value;
                this.RaisePropertyChanged("z1d_Char_08");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string z1d_Char_09 {
            get {
                return this.z1d_Char_09Field;
            }
            set {
                this.z1d_Char_09Field = value;
                this.RaisePropertyChanged("z1d_Char_09");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string z1d_Char_10 {
            get {
                return this.z1d_Char_10Field;
            }
            set {
                this.z1d_Char_10Field = value;
                this.RaisePropertyChanged("z1d_Char_10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("Action");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Count_01 {
            get {
                return this.count_01Field;
            }
            set {
                this.count_01Field = value;
                this.RaisePropertyChanged("Count_01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Count_02 {
            get {
                return this.count_02Field;
            }
            set {
                this.count_02Field = value;
                this.RaisePropertyChanged("Count_02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Char_01 {
            get {
                return this.char_01Field;
            }
            set {
                this.char_01Field = value;
                this.RaisePropertyChanged("Char_01");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Char_02 {
            get {
                return this.char_02Field;
            }
            set {
                this.char_02Field = value;
                this.RaisePropertyChanged("Char_02");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Char_03 {
            get {
                return this.char_03Field;
            }
            set {
                this.char_03Field = value;
                this.RaisePropertyChanged("Char_03");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Char_04 {
            get {
                return this.char_04Field;
            }
            set {
                this.char_04Field = value;
                this.RaisePropertyChanged("Char_04");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Char_05 {
            get {
                return this.char_05Field;
            }
            set {
                this.char_05Field = value;
                this.RaisePropertyChanged("Char_05");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Char_06 {
            get {
                return this.char_06Field;
            }
            set {
                this.char_06Field = value;
                this.RaisePropertyChanged("Char_06");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Char_07 {
            get {
                return this.char_07Field;
            }
            set {
                this.char_07Field = value;
                this.RaisePropertyChanged("Char_07");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string Char_08 {
            get {
                return this.char_08Field;
            }
            set {
                this.char_08Field = value;
                this.RaisePropertyChanged("Char_08");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Char_09 {
            get {
                return this.char_09Field;
            }
            set {
                this.char_09Field = value;
                this.RaisePropertyChanged("Char_09");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Char_10 {
            get {
                return this.char_10Field;
            }
            set {
                this.char_10Field = value;
                this.RaisePropertyChanged("Char_10");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string Char_11 {
            get {
                return this.char_11Field;
            }
            set {
                this.char_11Field = value;
                this.RaisePropertyChanged("Char_11");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string Char_12 {
            get {
                return this.char_12Field;
            }
            set {
                this.char_12Field = value;
                this.RaisePropertyChanged("Char_12");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string Char_13 {
            get {
                return this.char_13Field;
            }
            set {
                this.char_13Field = value;
                this.RaisePropertyChanged("Char_13");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string Char_14 {
            get {
                return this.char_14Field;
            }
            set {
                this.char_14Field = value;
                this.RaisePropertyChanged("Char_14");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string Char_15 {
            get {
                return this.char_15Field;
            }
            set {
                this.char_15Field = value;
                this.RaisePropertyChanged("Char_15");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Char_16 {
            get {
                return this.char_16Field;
            }
            set {
                this.char_16Field = value;
                this.RaisePropertyChanged("Char_16");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Char_17 {
            get {
                return this.char_17Field;
            }
            set {
                this.char_17Field = value;
                this.RaisePropertyChanged("Char_17");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string Char_18 {
            get {
                return this.char_18Field;
            }
            set {
                this.char_18Field = value;
                this.RaisePropertyChanged("Char_18");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string Char_19 {
            get {
                return this.char_19Field;
            }
            set {
                this.char_19Field = value;
                this.RaisePropertyChanged("Char_19");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Char_20 {
            get {
                return this.char_20Field;
            }
            set {
                this.char_20Field = value;
                this.RaisePropertyChanged("Char_20");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public int Int_01 {
            get {
                return this.int_01Field;
            }
            set {
                this.int_01Field = value;
                this.RaisePropertyChanged("Int_01");
                this.Int_01Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_01Specified {
            get {
                return this.int_01FieldSpecified;
            }
            set {
                this.int_01FieldSpecified = value;
                this.RaisePropertyChanged("Int_01Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public int Int_02 {
            get {
                return this.int_02Field;
            }
            set {
                this.int_02Field = value;
                this.RaisePropertyChanged("Int_02");
                this.Int_02Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_02Specified {
            get {
                return this.int_02FieldSpecified;
            }
            set {
                this.int_02FieldSpecified = value;
                this.RaisePropertyChanged("Int_02Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public int Int_03 {
            get {
                return this.int_03Field;
            }
            set {
                this.int_03Field = value;
                this.RaisePropertyChanged("Int_03");
                this.Int_03Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_03Specified {
            get {
                return this.int_03FieldSpecified;
            }
            set {
                this.int_03FieldSpecified = value;
                this.RaisePropertyChanged("Int_03Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public int Int_04 {
            get {
                return this.int_04Field;
            }
            set {
                this.int_04Field = value;
                this.RaisePropertyChanged("Int_04");
                this.Int_04Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_04Specified {
            get {
                return this.int_04FieldSpecified;
            }
            set {
                this.int_04FieldSpecified = value;
                this.RaisePropertyChanged("Int_04Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public int Int_05 {
            get {
                return this.int_05Field;
            }
            set {
                this.int_05Field = value;
                this.RaisePropertyChanged("Int_05");
                this.Int_05Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_05Specified {
            get {
                return this.int_05FieldSpecified;
            }
            set {
                this.int_05FieldSpecified = value;
                this.RaisePropertyChanged("Int_05Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public int Int_06 {
            get {
                return this.int_06Field;
            }
            set {
                this.int_06Field = value;
                this.RaisePropertyChanged("Int_06");
                this.Int_06Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_06Specified {
            get {
                return this.int_06FieldSpecified;
            }
            set {
                this.int_06FieldSpecified = value;
                this.RaisePropertyChanged("Int_06Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public int Int_07 {
            get {
                return this.int_07Field;
            }
            set {
                this.int_07Field = value;
                this.RaisePropertyChanged("Int_07");
                this.Int_07Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_07Specified {
            get {
                return this.int_07FieldSpecified;
            }
            set {
                this.int_07FieldSpecified = value;
                this.RaisePropertyChanged("Int_07Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public int Int_08 {
            get {
                return this.int_08Field;
            }
            set {
                this.int_08Field = value;
                this.RaisePropertyChanged("Int_08");
                this.Int_08Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_08Specified {
            get {
                return this.int_08FieldSpecified;
            }
            set {
                this.int_08FieldSpecified = value;
                this.RaisePropertyChanged("Int_08Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public int Int_09 {
            get {
                return this.int_09Field;
            }
            set {
                this.int_09Field = value;
                this.RaisePropertyChanged("Int_09");
                this.Int_09Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_09Specified {
            get {
                return this.int_09FieldSpecified;
            }
            set {
                this.int_09FieldSpecified = value;
                this.RaisePropertyChanged("Int_09Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public int Int_10 {
            get {
                return this.int_10Field;
            }
            set {
                this.int_10Field = value;
                this.RaisePropertyChanged("Int_10");
                this.Int_10Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_10Specified {
            get {
                return this.int_10FieldSpecified;
            }
            set {
                this.int_10FieldSpecified = value;
                this.RaisePropertyChanged("Int_10Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public System.DateTime DateTime_01 {
            get {
                return this.dateTime_01Field;
            }
            set {
                this.dateTime_01Field = value;
                this.RaisePropertyChanged("DateTime_01");
                this.DateTime_01Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_01Specified {
            get {
                return this.dateTime_01FieldSpecified;
            }
            set {
                this.dateTime_01FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_01Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public System.DateTime DateTime_02 {
            get {
                return this.dateTime_02Field;
            }
            set {
                this.dateTime_02Field = value;
                this.RaisePropertyChanged("DateTime_02");
                this.DateTime_02Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_02Specified {
            get {
                return this.dateTime_02FieldSpecified;
            }
            set {
                this.dateTime_02FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_02Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public System.DateTime DateTime_03 {
            get {
                return this.dateTime_03Field;
            }
            set {
                this.dateTime_03Field = value;
                this.RaisePropertyChanged("DateTime_03");
                this.DateTime_03Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_03Specified {
            get {
                return this.dateTime_03FieldSpecified;
            }
            set {
                this.dateTime_03FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_03Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public System.DateTime DateTime_04 {
            get {
                return this.dateTime_04Field;
            }
            set {
                this.dateTime_04Field = value;
                this.RaisePropertyChanged("DateTime_04");
                this.DateTime_04Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_04Specified {
            get {
                return this.dateTime_04FieldSpecified;
            }
            set {
                this.dateTime_04FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_04Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public System.DateTime DateTime_05 {
            get {
                return this.dateTime_05Field;
            }
            set {
                this.dateTime_05Field = value;
                this.RaisePropertyChanged("DateTime_05");
                this.DateTime_05Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_05Specified {
            get {
                return this.dateTime_05FieldSpecified;
            }
            set {
                this.dateTime_05FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_05Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public System.DateTime DateTime_06 {
            get {
                return this.dateTime_06Field;
            }
            set {
                this.dateTime_06Field = value;
                this.RaisePropertyChanged("DateTime_06");
                this.DateTime_06Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_06Specified {
            get {
                return this.dateTime_06FieldSpecified;
            }
            set {
                this.dateTime_06FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_06Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public System.DateTime DateTime_07 {
            get {
                return this.dateTime_07Field;
            }
            set {
                this.dateTime_07Field = value;
                this.RaisePropertyChanged("DateTime_07");
                this.DateTime_07Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_07Specified {
            get {
                return this.dateTime_07FieldSpecified;
            }
            set {
                this.dateTime_07FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_07Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public System.DateTime DateTime_08 {
            get {
                return this.dateTime_08Field;
            }
            set {
                this.dateTime_08Field = value;
                this.RaisePropertyChanged("DateTime_08");
                this.DateTime_08Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_08Specified {
            get {
                return this.dateTime_08FieldSpecified;
            }
            set {
                this.dateTime_08FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_08Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public System.DateTime DateTime_09 {
            get {
                return this.dateTime_09Field;
            }
            set {
                this.dateTime_09Field = value;
                this.RaisePropertyChanged("DateTime_09");
                this.DateTime_09Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_09Specified {
            get {
                return this.dateTime_09FieldSpecified;
            }
            set {
                this.dateTime_09FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_09Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public System.DateTime DateTime_10 {
            get {
                return this.dateTime_10Field;
            }
            set {
                this.dateTime_10Field = value;
                this.RaisePropertyChanged("DateTime_10");
                this.DateTime_10Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTime_10Specified {
            get {
                return this.dateTime_10FieldSpecified;
            }
            set {
                this.dateTime_10FieldSpecified = value;
                this.RaisePropertyChanged("DateTime_10Specified");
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

namespace RENVADEX.Core.SOAP.Remedy.DATA {
    using EnumerationAttribute = RENVADEX.Core.SOAP.Enumeration;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-Data_SortItem")]
    public partial class ARSortItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        private string statusField;
        
        private string formField;
        
        private string tenant_IDField;
        
        private string contentTypeField;
        
        private string customSortField;
        
        private string clientViewField;
        
        private int aPIField;
        
        private int sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        private string typeField;
        
        private bool typeFieldSpecified;
        
        private int overlayPropField;
        
        private string localeField;
        
        private string ascendingLabelField;
        
        private string descendingLabelField;
        
        private string labelField;
        
        private string toolTipField;
        
        private string propertyField;
        
        private string defaultSortDirectionField;
        
        private bool defaultSortDirectionFieldSpecified;
        
        private string recordTypeField;
        
        private bool recordTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Request_ID {
            get {
                return this.request_IDField;
            }
            set {
                this.request_IDField = value;
                this.RaisePropertyChanged("Request_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [EnumerationAttribute(TypeName="StatusType", Namespace="urn:RENVADEX4Office-Data_SortItem", IsNullable=false)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Form {
            get {
                return this.formField;
            }
            set {
                this.formField = value;
                this.RaisePropertyChanged("Form");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Tenant_ID {
            get {
                return this.tenant_IDField;
            }
            set {
                this.tenant_IDField = value;
                this.RaisePropertyChanged("Tenant_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
                this.RaisePropertyChanged("ContentType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CustomSort {
            get {
                return this.customSortField;
            }
            set {
                this.customSortField = value;
                this.RaisePropertyChanged("CustomSort");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ClientView {
            get {
                return this.clientViewField;
            }
            set {
                this.clientViewField = value;
                this.RaisePropertyChanged("ClientView");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int API {
            get {
                return this.aPIField;
            }
            set {
                this.aPIField = value;
                this.RaisePropertyChanged("API");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
                this.SortOrderSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortOrderSpecified {
            get {
                return this.sortOrderFieldSpecified;
            }
            set {
                this.sortOrderFieldSpecified = value;
                this.RaisePropertyChanged("SortOrderSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [EnumerationAttribute(TypeName="TypeType", Namespace="urn:RENVADEX4Office-Data_SortItem", IsNullable=true)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
                this.TypeSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
                this.RaisePropertyChanged("TypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
                this.RaisePropertyChanged("Locale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string AscendingLabel {
            get {
                return this.ascendingLabelField;
            }
            set {
                this.ascendingLabelField = value;
                this.RaisePropertyChanged("AscendingLabel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DescendingLabel {
            get {
                return this.descendingLabelField;
            }
            set {
                this.descendingLabelField = value;
                this.RaisePropertyChanged("DescendingLabel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ToolTip {
            get {
                return this.toolTipField;
            }
            set {
                this.toolTipField = value;
                this.RaisePropertyChanged("ToolTip");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
                this.RaisePropertyChanged("Property");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [EnumerationAttribute(TypeName="DefaultSortDirectionType", Namespace="urn:RENVADEX4Office-Data_SortItem", IsNullable=true)]
        public string DefaultSortDirection {
            get {
                return this.defaultSortDirectionField;
            }
            set {
                this.defaultSortDirectionField = value;
                this.RaisePropertyChanged("DefaultSortDirection");
                this.DefaultSortDirectionSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultSortDirectionSpecified {
            get {
                return this.defaultSortDirectionFieldSpecified;
            }
            set {
                this.defaultSortDirectionFieldSpecified = value;
                this.RaisePropertyChanged("DefaultSortDirectionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [EnumerationAttribute(TypeName="RecordTypeType", Namespace="urn:RENVADEX4Office-Data_SortItem", IsNullable=true)]
        public string RecordType {
            get {
                return this.recordTypeField;
            }
            set {
                this.recordTypeField = value;
                this.RaisePropertyChanged("RecordType");
                this.RecordTypeSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecordTypeSpecified {
            get {
                return this.recordTypeFieldSpecified;
            }
            set {
                this.recordTypeFieldSpecified = value;
                this.RaisePropertyChanged("RecordTypeSpecified");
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

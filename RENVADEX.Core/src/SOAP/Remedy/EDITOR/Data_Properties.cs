namespace RENVADEX.Core.SOAP.Remedy.EDITOR {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-Data_Properties")]
    public class InputMapping3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        private string statusField;
        
        private bool statusFieldSpecified;
        
        private string baseFormField;
        
        private int schemaIdField;
        
        private bool schemaIdFieldSpecified;
        
        private string tenant_IDField;
        
        private string defaultVuiField;
        
        private string ticketTypesField;
        
        private int fieldIdField;
        
        private bool fieldIdFieldSpecified;
        
        private string bindingField;
        
        private string dataProviderField;
        
        private string verticalAlignmentField;
        
        private bool verticalAlignmentFieldSpecified;
        
        private string mapToField;
        
        private string regionField;
        
        private int sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        private int minLinesField;
        
        private bool minLinesFieldSpecified;
        
        private string readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private int maxLinesField;
        
        private bool maxLinesFieldSpecified;
        
        private string horizontalAlignmentField;
        
        private bool horizontalAlignmentFieldSpecified;
        
        private int overlayPropField;
        
        private string overlayGroupField;
        
        private string dockField;
        
        private bool dockFieldSpecified;
        
        private string labelOverrideField;
        
        private string defaultKeyValueBindingField;
        
        private int datatypeField;
        
        private bool datatypeFieldSpecified;
        
        private string defaultValueField;
        
        private string visibilityField;
        
        private string charMenuField;
        
        private string fieldNameField;
        
        private int fieldTypeField;
        
        private bool fieldTypeFieldSpecified;
        
        private int fOptionField;
        
        private bool fOptionFieldSpecified;
        
        private string forceRequiredQualField;
        
        private int menuStyleField;
        
        private bool menuStyleFieldSpecified;
        
        private int rangeHighField;
        
        private bool rangeHighFieldSpecified;
        
        private int rangeLowField;
        
        private bool rangeLowFieldSpecified;
        
        private string patternField;
        
        private int lengthUnitsField;
        
        private bool lengthUnitsFieldSpecified;
        
        private string hideMaxLengthField;
        
        private bool hideMaxLengthFieldSpecified;
        
        private string forceRequiredField;
        
        private bool forceRequiredFieldSpecified;
        
        private int maxLengthField;
        
        private bool maxLengthFieldSpecified;
        
        private string menuSourceNameField;
        
        private string defaultValueOverrideField;
        
        private string clientViewField;
        
        private string oOBFieldNameField;
        
        private int maxLengthOverrideField;
        
        private bool maxLengthOverrideFieldSpecified;
        
        private string watermarkField;
        
        private string bindingGroupField;
        
        private string groupField;
        
        private string selectedItemQualField;
        
        private string labelPositionField;
        
        private bool labelPositionFieldSpecified;
        
        private string sharedSizeField;
        
        private bool sharedSizeFieldSpecified;
        
        private string styleField;
        
        private string dataTemplateField;
        
        private string displayModeField;
        
        private bool displayModeFieldSpecified;
        
        private string providerQualOverrideField;
        
        private string providerValueMemberOverrideField;
        
        private string overlayPropListField;
        
        private string acceptsReturnField;
        
        private bool acceptsReturnFieldSpecified;
        
        private string tagsField;
        
        private string liveFilteringField;
        
        private string popupHostNameField;
        
        private string dropDownStyleField;
        
        private bool dropDownStyleFieldSpecified;
        
        private int aPIField;
        
        private bool aPIFieldSpecified;
        
        private System.Nullable<int> typeOverrideField;
        
        private bool typeOverrideFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BaseForm {
            get {
                return this.baseFormField;
            }
            set {
                this.baseFormField = value;
                this.RaisePropertyChanged("BaseForm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int schemaId {
            get {
                return this.schemaIdField;
            }
            set {
                this.schemaIdField = value;
                this.RaisePropertyChanged("schemaId");
                this.schemaIdSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool schemaIdSpecified {
            get {
                return this.schemaIdFieldSpecified;
            }
            set {
                this.schemaIdFieldSpecified = value;
                this.RaisePropertyChanged("schemaIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string defaultVui {
            get {
                return this.defaultVuiField;
            }
            set {
                this.defaultVuiField = value;
                this.RaisePropertyChanged("defaultVui");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TicketTypes {
            get {
                return this.ticketTypesField;
            }
            set {
                this.ticketTypesField = value;
                this.RaisePropertyChanged("TicketTypes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int FieldId {
            get {
                return this.fieldIdField;
            }
            set {
                this.fieldIdField = value;
                this.RaisePropertyChanged("FieldId");
                this.FieldIdSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FieldIdSpecified {
            get {
                return this.fieldIdFieldSpecified;
            }
            set {
                this.fieldIdFieldSpecified = value;
                this.RaisePropertyChanged("FieldIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Binding {
            get {
                return this.bindingField;
            }
            set {
                this.bindingField = value;
                this.RaisePropertyChanged("Binding");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string DataProvider {
            get {
                return this.dataProviderField;
            }
            set {
                this.dataProviderField = value;
                this.RaisePropertyChanged("DataProvider");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        [Enumeration(TypeName="VerticalAlignmentType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string VerticalAlignment {
            get {
                return this.verticalAlignmentField;
            }
            set {
                this.verticalAlignmentField = value;
                this.RaisePropertyChanged("VerticalAlignment");
                this.VerticalAlignmentSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerticalAlignmentSpecified {
            get {
                return this.verticalAlignmentFieldSpecified;
            }
            set {
                this.verticalAlignmentFieldSpecified = value;
                this.RaisePropertyChanged("VerticalAlignmentSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string MapTo {
            get {
                return this.mapToField;
            }
            set {
                this.mapToField = value;
                this.RaisePropertyChanged("MapTo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int MinLines {
            get {
                return this.minLinesField;
            }
            set {
                this.minLinesField = value;
                this.RaisePropertyChanged("MinLines");
                this.MinLinesSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinLinesSpecified {
            get {
                return this.minLinesFieldSpecified;
            }
            set {
                this.minLinesFieldSpecified = value;
                this.RaisePropertyChanged("MinLinesSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        [Enumeration(TypeName="ReadOnlyType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                this.RaisePropertyChanged("ReadOnly");
                this.ReadOnlySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified {
            get {
                return this.readOnlyFieldSpecified;
            }
            set {
                this.readOnlyFieldSpecified = value;
                this.RaisePropertyChanged("ReadOnlySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int MaxLines {
            get {
                return this.maxLinesField;
            }
            set {
                this.maxLinesField = value;
                this.RaisePropertyChanged("MaxLines");
                this.MaxLinesSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxLinesSpecified {
            get {
                return this.maxLinesFieldSpecified;
            }
            set {
                this.maxLinesFieldSpecified = value;
                this.RaisePropertyChanged("MaxLinesSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        [Enumeration(TypeName="HorizontalAlignmentType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string HorizontalAlignment {
            get {
                return this.horizontalAlignmentField;
            }
            set {
                this.horizontalAlignmentField = value;
                this.RaisePropertyChanged("HorizontalAlignment");
                this.HorizontalAlignmentSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HorizontalAlignmentSpecified {
            get {
                return this.horizontalAlignmentFieldSpecified;
            }
            set {
                this.horizontalAlignmentFieldSpecified = value;
                this.RaisePropertyChanged("HorizontalAlignmentSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string overlayGroup {
            get {
                return this.overlayGroupField;
            }
            set {
                this.overlayGroupField = value;
                this.RaisePropertyChanged("overlayGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        [Enumeration(TypeName="DockType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string Dock {
            get {
                return this.dockField;
            }
            set {
                this.dockField = value;
                this.RaisePropertyChanged("Dock");
                this.DockSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DockSpecified {
            get {
                return this.dockFieldSpecified;
            }
            set {
                this.dockFieldSpecified = value;
                this.RaisePropertyChanged("DockSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string LabelOverride {
            get {
                return this.labelOverrideField;
            }
            set {
                this.labelOverrideField = value;
                this.RaisePropertyChanged("LabelOverride");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string DefaultKeyValueBinding {
            get {
                return this.defaultKeyValueBindingField;
            }
            set {
                this.defaultKeyValueBindingField = value;
                this.RaisePropertyChanged("DefaultKeyValueBinding");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int datatype {
            get {
                return this.datatypeField;
            }
            set {
                this.datatypeField = value;
                this.RaisePropertyChanged("datatype");
                this.datatypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datatypeSpecified {
            get {
                return this.datatypeFieldSpecified;
            }
            set {
                this.datatypeFieldSpecified = value;
                this.RaisePropertyChanged("datatypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string defaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
                this.RaisePropertyChanged("defaultValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string Visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
                this.RaisePropertyChanged("Visibility");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string charMenu {
            get {
                return this.charMenuField;
            }
            set {
                this.charMenuField = value;
                this.RaisePropertyChanged("charMenu");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
                this.RaisePropertyChanged("fieldName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public int fieldType {
            get {
                return this.fieldTypeField;
            }
            set {
                this.fieldTypeField = value;
                this.RaisePropertyChanged("fieldType");
                this.fieldTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fieldTypeSpecified {
            get {
                return this.fieldTypeFieldSpecified;
            }
            set {
                this.fieldTypeFieldSpecified = value;
                this.RaisePropertyChanged("fieldTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public int fOption {
            get {
                return this.fOptionField;
            }
            set {
                this.fOptionField = value;
                this.RaisePropertyChanged("fOption");
                this.fOptionSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fOptionSpecified {
            get {
                return this.fOptionFieldSpecified;
            }
            set {
                this.fOptionFieldSpecified = value;
                this.RaisePropertyChanged("fOptionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string ForceRequiredQual {
            get {
                return this.forceRequiredQualField;
            }
            set {
                this.forceRequiredQualField = value;
                this.RaisePropertyChanged("ForceRequiredQual");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public int menuStyle {
            get {
                return this.menuStyleField;
            }
            set {
                this.menuStyleField = value;
                this.RaisePropertyChanged("menuStyle");
                this.menuStyleSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool menuStyleSpecified {
            get {
                return this.menuStyleFieldSpecified;
            }
            set {
                this.menuStyleFieldSpecified = value;
                this.RaisePropertyChanged("menuStyleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int rangeHigh {
            get {
                return this.rangeHighField;
            }
            set {
                this.rangeHighField = value;
                this.RaisePropertyChanged("rangeHigh");
                this.rangeHighSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rangeHighSpecified {
            get {
                return this.rangeHighFieldSpecified;
            }
            set {
                this.rangeHighFieldSpecified = value;
                this.RaisePropertyChanged("rangeHighSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public int rangeLow {
            get {
                return this.rangeLowField;
            }
            set {
                this.rangeLowField = value;
                this.RaisePropertyChanged("rangeLow");
                this.rangeLowSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rangeLowSpecified {
            get {
                return this.rangeLowFieldSpecified;
            }
            set {
                this.rangeLowFieldSpecified = value;
                this.RaisePropertyChanged("rangeLowSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string pattern {
            get {
                return this.patternField;
            }
            set {
                this.patternField = value;
                this.RaisePropertyChanged("pattern");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public int lengthUnits {
            get {
                return this.lengthUnitsField;
            }
            set {
                this.lengthUnitsField = value;
                this.RaisePropertyChanged("lengthUnits");
                this.lengthUnitsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthUnitsSpecified {
            get {
                return this.lengthUnitsFieldSpecified;
            }
            set {
                this.lengthUnitsFieldSpecified = value;
                this.RaisePropertyChanged("lengthUnitsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        [Enumeration(TypeName="HideMaxLengthType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string HideMaxLength {
            get {
                return this.hideMaxLengthField;
            }
            set {
                this.hideMaxLengthField = value;
                this.RaisePropertyChanged("HideMaxLength");
                this.HideMaxLengthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HideMaxLengthSpecified {
            get {
                return this.hideMaxLengthFieldSpecified;
            }
            set {
                this.hideMaxLengthFieldSpecified = value;
                this.RaisePropertyChanged("HideMaxLengthSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        [Enumeration(TypeName="ForceRequiredType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string ForceRequired {
            get {
                return this.forceRequiredField;
            }
            set {
                this.forceRequiredField = value;
                this.RaisePropertyChanged("ForceRequired");
                this.ForceRequiredSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForceRequiredSpecified {
            get {
                return this.forceRequiredFieldSpecified;
            }
            set {
                this.forceRequiredFieldSpecified = value;
                this.RaisePropertyChanged("ForceRequiredSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public int maxLength {
            get {
                return this.maxLengthField;
            }
            set {
                this.maxLengthField = value;
                this.RaisePropertyChanged("maxLength");
                this.maxLengthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxLengthSpecified {
            get {
                return this.maxLengthFieldSpecified;
            }
            set {
                this.maxLengthFieldSpecified = value;
                this.RaisePropertyChanged("maxLengthSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string MenuSourceName {
            get {
                return this.menuSourceNameField;
            }
            set {
                this.menuSourceNameField = value;
                this.RaisePropertyChanged("MenuSourceName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string defaultValueOverride {
            get {
                return this.defaultValueOverrideField;
            }
            set {
                this.defaultValueOverrideField = value;
                this.RaisePropertyChanged("defaultValueOverride");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string OOBFieldName {
            get {
                return this.oOBFieldNameField;
            }
            set {
                this.oOBFieldNameField = value;
                this.RaisePropertyChanged("OOBFieldName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public int maxLengthOverride {
            get {
                return this.maxLengthOverrideField;
            }
            set {
                this.maxLengthOverrideField = value;
                this.RaisePropertyChanged("maxLengthOverride");
                this.maxLengthOverrideSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxLengthOverrideSpecified {
            get {
                return this.maxLengthOverrideFieldSpecified;
            }
            set {
                this.maxLengthOverrideFieldSpecified = value;
                this.RaisePropertyChanged("maxLengthOverrideSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string Watermark {
            get {
                return this.watermarkField;
            }
            set {
                this.watermarkField = value;
                this.RaisePropertyChanged("Watermark");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string BindingGroup {
            get {
                return this.bindingGroupField;
            }
            set {
                this.bindingGroupField = value;
                this.RaisePropertyChanged("BindingGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
                this.RaisePropertyChanged("Group");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string SelectedItemQual {
            get {
                return this.selectedItemQualField;
            }
            set {
                this.selectedItemQualField = value;
                this.RaisePropertyChanged("SelectedItemQual");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        [Enumeration(TypeName="LabelPositionType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string LabelPosition {
            get {
                return this.labelPositionField;
            }
            set {
                this.labelPositionField = value;
                this.RaisePropertyChanged("LabelPosition");
                this.LabelPositionSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LabelPositionSpecified {
            get {
                return this.labelPositionFieldSpecified;
            }
            set {
                this.labelPositionFieldSpecified = value;
                this.RaisePropertyChanged("LabelPositionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        [Enumeration(TypeName="SharedSizeType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string SharedSize {
            get {
                return this.sharedSizeField;
            }
            set {
                this.sharedSizeField = value;
                this.RaisePropertyChanged("SharedSize");
                this.SharedSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharedSizeSpecified {
            get {
                return this.sharedSizeFieldSpecified;
            }
            set {
                this.sharedSizeFieldSpecified = value;
                this.RaisePropertyChanged("SharedSizeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
                this.RaisePropertyChanged("Style");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string DataTemplate {
            get {
                return this.dataTemplateField;
            }
            set {
                this.dataTemplateField = value;
                this.RaisePropertyChanged("DataTemplate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        [Enumeration(TypeName="DisplayModeType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string DisplayMode {
            get {
                return this.displayModeField;
            }
            set {
                this.displayModeField = value;
                this.RaisePropertyChanged("DisplayMode");
                this.DisplayModeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayModeSpecified {
            get {
                return this.displayModeFieldSpecified;
            }
            set {
                this.displayModeFieldSpecified = value;
                this.RaisePropertyChanged("DisplayModeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string ProviderQualOverride {
            get {
                return this.providerQualOverrideField;
            }
            set {
                this.providerQualOverrideField = value;
                this.RaisePropertyChanged("ProviderQualOverride");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string ProviderValueMemberOverride {
            get {
                return this.providerValueMemberOverrideField;
            }
            set {
                this.providerValueMemberOverrideField = value;
                this.RaisePropertyChanged("ProviderValueMemberOverride");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string overlayPropList {
            get {
                return this.overlayPropListField;
            }
            set {
                this.overlayPropListField = value;
                this.RaisePropertyChanged("overlayPropList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        [Enumeration(TypeName="AcceptsReturnType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string AcceptsReturn {
            get {
                return this.acceptsReturnField;
            }
            set {
                this.acceptsReturnField = value;
                this.RaisePropertyChanged("AcceptsReturn");
                this.AcceptsReturnSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptsReturnSpecified {
            get {
                return this.acceptsReturnFieldSpecified;
            }
            set {
                this.acceptsReturnFieldSpecified = value;
                this.RaisePropertyChanged("AcceptsReturnSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string Tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
                this.RaisePropertyChanged("Tags");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string LiveFiltering {
            get {
                return this.liveFilteringField;
            }
            set {
                this.liveFilteringField = value;
                this.RaisePropertyChanged("LiveFiltering");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string PopupHostName {
            get {
                return this.popupHostNameField;
            }
            set {
                this.popupHostNameField = value;
                this.RaisePropertyChanged("PopupHostName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        [Enumeration(TypeName="DropDownStyleType", Namespace="urn:RENVADEX4Office-Data_Properties", IsNullable=true)]
        public string DropDownStyle {
            get {
                return this.dropDownStyleField;
            }
            set {
                this.dropDownStyleField = value;
                this.RaisePropertyChanged("DropDownStyle");
                this.DropDownStyleSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DropDownStyleSpecified {
            get {
                return this.dropDownStyleFieldSpecified;
            }
            set {
                this.dropDownStyleFieldSpecified = value;
                this.RaisePropertyChanged("DropDownStyleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public int API {
            get {
                return this.aPIField;
            }
            set {
                this.aPIField = value;
                this.RaisePropertyChanged("API");
                this.APISpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool APISpecified {
            get {
                return this.aPIFieldSpecified;
            }
            set {
                this.aPIFieldSpecified = value;
                this.RaisePropertyChanged("APISpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        public System.Nullable<int> TypeOverride {
            get {
                return this.typeOverrideField;
            }
            set {
                this.typeOverrideField = value;
                this.RaisePropertyChanged("TypeOverride");
                this.TypeOverrideSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOverrideSpecified {
            get {
                return this.typeOverrideFieldSpecified;
            }
            set {
                this.typeOverrideFieldSpecified = value;
                this.RaisePropertyChanged("TypeOverrideSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-Data_Properties")]
    public class OutputMapping1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string request_IDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Request_ID {
            get {
                return this.request_IDField;
            }
            set {
                this.request_IDField = value;
                this.RaisePropertyChanged("Request_ID");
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

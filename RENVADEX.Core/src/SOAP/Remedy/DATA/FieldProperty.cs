namespace RENVADEX.Core.SOAP.Remedy.DATA
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-DataPropertiesLookup")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FieldProperty : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string clientViewField;
        
        private string ticketTypeField;
        
        private string baseFormField;
        
        private string statusField;
        
        private int fieldIdField;
        
        private bool fieldIdFieldSpecified;
        
        private string bindingField;
        
        private int overlayPropField;
        
        private bool overlayPropFieldSpecified;
        
        private string overlayPropListField;
        
        private string mapToField;
        
        private string regionField;
        
        private int sortOrderField;
        
        private bool sortOrderFieldSpecified;
        
        private string readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private int maxLengthField;
        
        private bool maxLengthFieldSpecified;
        
        private int fieldTypeField;
        
        private bool fieldTypeFieldSpecified;
        
        private string defaultValueField;
        
        private int datatypeField;
        
        private bool datatypeFieldSpecified;
        
        private int fOptionField;
        
        private bool fOptionFieldSpecified;
        
        private string fieldNameField;
        
        private int schemaIdField;
        
        private bool schemaIdFieldSpecified;
        
        private string overlayGroupField;
        
        private int rangeHighField;
        
        private bool rangeHighFieldSpecified;
        
        private int rangeLowField;
        
        private bool rangeLowFieldSpecified;
        
        private string charMenuField;
        
        private string patternField;
        
        private int lengthUnitsField;
        
        private bool lengthUnitsFieldSpecified;
        
        private int menuStyleField;
        
        private bool menuStyleFieldSpecified;
        
        private string hideMaxLengthField;
        
        private bool hideMaxLengthFieldSpecified;
        
        private string forceRequiredField;
        
        private bool forceRequiredFieldSpecified;
        
        private string menuSourceNameField;
        
        private string defaultValueOverrideField;
        
        private string oOBFieldNameField;
        
        private string localeField;
        
        private string labelField;
        
        private string propShortField;
        
        private string propLongField;
        
        private string propertyIdField;

        private System.Nullable<int> minLinesField;

        private bool minLinesFieldSpecified;

        private System.Nullable<int> maxLinesField;

        private bool maxLinesFieldSpecified;

        private string verticalAlignmentField;

        private bool verticalAlignmentFieldSpecified;

        private string horizontalAlignmentField;

        private bool horizontalAlignmentFieldSpecified;

        private string dockField;

        private bool dockFieldSpecified;

        private string labelOverrideField;

        private string watermarkField;

        private System.Nullable<int> maxLengthOverrideField;

        private bool maxLengthOverrideFieldSpecified;

        private string dataProviderField;

        private string defaultKeyValueBindingField;

        private string visibilityField;

        private string labelSourceField;

        private string forceRequiredQualField;

        private string bindingGroupField;

        private string groupField;

        private string selectedItemQualField;

        private string labelPositionField;

        private bool labelPositionFieldSpecified;

        private string displayModeField;

        private bool displayModeFieldSpecified;

        private string sharedSizeField;

        private bool sharedSizeFieldSpecified;

        private string styleField;

        private string dataTemplateField;

        private string providerQualOverrideField;

        private string providerValueMemberOverrideField;

        private string acceptsReturnField;

        private bool acceptsReturnFieldSpecified;

        private string liveFilteringField;

        private string popupHostNameField;

        private string dropDownStyleField;

        private bool dropDownStyleFieldSpecified;

        private int aPIField;

        private bool aPIFieldSpecified;

        private System.Nullable<int> typeOverrideField;

        private bool typeOverrideFieldSpecified;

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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TicketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
                this.RaisePropertyChanged("TicketType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string BaseForm {
            get {
                return this.baseFormField;
            }
            set {
                this.baseFormField = value;
                this.RaisePropertyChanged("BaseForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [Enumeration(TypeName="StatusType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Binding {
            get {
                return this.bindingField;
            }
            set {
                this.bindingField = value;
                this.RaisePropertyChanged("Binding");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int overlayProp {
            get {
                return this.overlayPropField;
            }
            set {
                this.overlayPropField = value;
                this.RaisePropertyChanged("overlayProp");
                this.overlayPropSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overlayPropSpecified {
            get {
                return this.overlayPropFieldSpecified;
            }
            set {
                this.overlayPropFieldSpecified = value;
                this.RaisePropertyChanged("overlayPropSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string overlayPropList {
            get {
                return this.overlayPropListField;
            }
            set {
                this.overlayPropListField = value;
                this.RaisePropertyChanged("overlayPropList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string MapTo {
            get {
                return this.mapToField;
            }
            set {
                this.mapToField = value;
                this.RaisePropertyChanged("MapTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="ReadOnlyType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
                this.RaisePropertyChanged("defaultValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
                this.RaisePropertyChanged("fieldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string overlayGroup {
            get {
                return this.overlayGroupField;
            }
            set {
                this.overlayGroupField = value;
                this.RaisePropertyChanged("overlayGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string charMenu {
            get {
                return this.charMenuField;
            }
            set {
                this.charMenuField = value;
                this.RaisePropertyChanged("charMenu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string pattern {
            get {
                return this.patternField;
            }
            set {
                this.patternField = value;
                this.RaisePropertyChanged("pattern");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="HideMaxLengthType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="ForceRequiredType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string MenuSourceName {
            get {
                return this.menuSourceNameField;
            }
            set {
                this.menuSourceNameField = value;
                this.RaisePropertyChanged("MenuSourceName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultValueOverride {
            get {
                return this.defaultValueOverrideField;
            }
            set {
                this.defaultValueOverrideField = value;
                this.RaisePropertyChanged("defaultValueOverride");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string OOBFieldName {
            get {
                return this.oOBFieldNameField;
            }
            set {
                this.oOBFieldNameField = value;
                this.RaisePropertyChanged("OOBFieldName");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string propShort {
            get {
                return this.propShortField;
            }
            set {
                this.propShortField = value;
                this.RaisePropertyChanged("propShort");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string propLong {
            get {
                return this.propLongField;
            }
            set {
                this.propLongField = value;
                this.RaisePropertyChanged("propLong");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PropertyId {
            get {
                return this.propertyIdField;
            }
            set {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MinLines {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaxLines {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="VerticalAlignmentType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="HorizontalAlignmentType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DockType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LabelOverride {
            get {
                return this.labelOverrideField;
            }
            set {
                this.labelOverrideField = value;
                this.RaisePropertyChanged("LabelOverride");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Watermark {
            get {
                return this.watermarkField;
            }
            set {
                this.watermarkField = value;
                this.RaisePropertyChanged("Watermark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> maxLengthOverride {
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DataProvider {
            get {
                return this.dataProviderField;
            }
            set {
                this.dataProviderField = value;
                this.RaisePropertyChanged("DataProvider");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DefaultKeyValueBinding {
            get {
                return this.defaultKeyValueBindingField;
            }
            set {
                this.defaultKeyValueBindingField = value;
                this.RaisePropertyChanged("DefaultKeyValueBinding");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
                this.RaisePropertyChanged("Visibility");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LabelSource {
            get {
                return this.labelSourceField;
            }
            set {
                this.labelSourceField = value;
                this.RaisePropertyChanged("LabelSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ForceRequiredQual {
            get {
                return this.forceRequiredQualField;
            }
            set {
                this.forceRequiredQualField = value;
                this.RaisePropertyChanged("ForceRequiredQual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string BindingGroup {
            get {
                return this.bindingGroupField;
            }
            set {
                this.bindingGroupField = value;
                this.RaisePropertyChanged("BindingGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
                this.RaisePropertyChanged("Group");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SelectedItemQual {
            get {
                return this.selectedItemQualField;
            }
            set {
                this.selectedItemQualField = value;
                this.RaisePropertyChanged("SelectedItemQual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="LabelPositionType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DisplayModeType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="SharedSizeType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
                this.RaisePropertyChanged("Style");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DataTemplate {
            get {
                return this.dataTemplateField;
            }
            set {
                this.dataTemplateField = value;
                this.RaisePropertyChanged("DataTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ProviderQualOverride {
            get {
                return this.providerQualOverrideField;
            }
            set {
                this.providerQualOverrideField = value;
                this.RaisePropertyChanged("ProviderQualOverride");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ProviderValueMemberOverride {
            get {
                return this.providerValueMemberOverrideField;
            }
            set {
                this.providerValueMemberOverrideField = value;
                this.RaisePropertyChanged("ProviderValueMemberOverride");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="AcceptsReturnType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LiveFiltering {
            get {
                return this.liveFilteringField;
            }
            set {
                this.liveFilteringField = value;
                this.RaisePropertyChanged("LiveFiltering");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PopupHostName {
            get {
                return this.popupHostNameField;
            }
            set {
                this.popupHostNameField = value;
                this.RaisePropertyChanged("PopupHostName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [Enumeration(TypeName="DropDownStyleType", Namespace="urn:RENVADEX4Office-DataPropertiesLookup", IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

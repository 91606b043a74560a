/*
 * Two abstract bases give an item ten free-text custom fields and five nullable custom dates, and
 * each date is paired with a Specified flag. Each setter stores the value and then reports the
 * change through the abstract RaisePropertyChanged that the concrete class supplies, and date
 * setters also switch their Specified flag on. The flags follow the XmlSerializer convention in
 * which a bool property named after a member plus "Specified" decides whether that member is
 * written. OrderedCustomFieldBase repeats the same members with explicit XmlElement Order values
 * that fix where they appear in the output.
 */
using System;
using System.Xml.Serialization;

namespace RENVADEX.Core.SOAP.Remedy
{
    /// <summary>
    ///Unordered Custom Field Base
    /// </summary>
    public abstract class CustomFieldBase
    {

        /// <summary>
        /// Backing fields for Custom01 to Custom10; they start as null and accept any string, empty
        /// included, with no validation.
        /// </summary>
        private string custom01Field;

        private string custom02Field;

        private string custom03Field;

        private string custom04Field;

        private string custom05Field;

        private string custom06Field;

        private string custom07Field;

        private string custom08Field;

        private string custom09Field;

        private string custom10Field;

        /// <summary>
        /// Backing value and Specified flag for CustomDate01; the flag starts false, so an
        /// untouched date is left out of XmlSerializer output.
        /// </summary>
        private System.Nullable<System.DateTime> customDate01Field;

        private bool customDate01FieldSpecified;

        /// <summary>
        /// CustomDate02's pair works like CustomDate01's and starts unspecified.
        /// </summary>
        private System.Nullable<System.DateTime> customDate02Field;

        private bool customDate02FieldSpecified;

        /// <summary>
        /// CustomDate03's pair, unspecified until the date setter or the flag setter runs.
        /// </summary>
        private System.Nullable<System.DateTime> customDate03Field;

        private bool customDate03FieldSpecified;

        /// <summary>
        /// CustomDate04's pair; the value can stay null while the flag is true, which writes a nil
        /// element.
        /// </summary>
        private System.Nullable<System.DateTime> customDate04Field;

        private bool customDate04FieldSpecified;

        /// <summary>
        /// CustomDate05's pair, the last of the five date slots.
        /// </summary>
        private System.Nullable<System.DateTime> customDate05Field;

        private bool customDate05FieldSpecified;

        /// <summary>
        /// The concrete class implements this, and every setter here calls it after writing the
        /// backing field, so handlers read the new value.
        /// </summary>
        protected abstract void RaisePropertyChanged(string propertyName);

        /// <summary>
        /// The notice is raised on every assignment, even when the new value equals the old one.
        /// </summary>
        public string Custom01
        {
            get
            {
                return this.custom01Field;
            }
            set
            {
                this.custom01Field = value;
                RaisePropertyChanged("Custom01");
            }
        }

        /// <summary>
        /// The notice name matches the property name, so switch-based handlers such as
        /// OnPropertyChanged can match it.
        /// </summary>
        public string Custom02
        {
            get
            {
                return this.custom02Field;
            }
            set
            {
                this.custom02Field = value;
                RaisePropertyChanged("Custom02");
            }
        }

        /// <summary>
        /// Like the other text fields, it stores without trimming or length checks.
        /// </summary>
        public string Custom03
        {
            get
            {
                return this.custom03Field;
            }
            set
            {
                this.custom03Field = value;
                RaisePropertyChanged("Custom03");
            }
        }

        /// <summary>
        /// Null and empty strings are stored as given.
        /// </summary>
        public string Custom04
        {
            get
            {
                return this.custom04Field;
            }
            set
            {
                this.custom04Field = value;
                RaisePropertyChanged("Custom04");
            }
        }

        /// <summary>
        /// Setting it only notifies, and it has no dependent properties in this class.
        /// </summary>
        public string Custom05
        {
            get
            {
                return this.custom05Field;
            }
            set
            {
                this.custom05Field = value;
                RaisePropertyChanged("Custom05");
            }
        }

        /// <summary>
        /// Same store-then-notify order as the other text fields.
        /// </summary>
        public string Custom06
        {
            get
            {
                return this.custom06Field;
            }
            set
            {
                this.custom06Field = value;
                RaisePropertyChanged("Custom06");
            }
        }

        /// <summary>
        /// XmlSerializer writes it only when the value is non-null, because plain string members
        /// with a null value are left out.
        /// </summary>
        public string Custom07
        {
            get
            {
                return this.custom07Field;
            }
            set
            {
                this.custom07Field = value;
                RaisePropertyChanged("Custom07");
            }
        }

        /// <summary>
        /// The notice always follows the store, never the other way round.
        /// </summary>
        public string Custom08
        {
            get
            {
                return this.custom08Field;
            }
            set
            {
                this.custom08Field = value;
                RaisePropertyChanged("Custom08");
            }
        }

        /// <summary>
        /// Any string is accepted, and the change notice carries this property's own name.
        /// </summary>
        public string Custom09
        {
            get
            {
                return this.custom09Field;
            }
            set
            {
                this.custom09Field = value;
                RaisePropertyChanged("Custom09");
            }
        }

        /// <summary>
        /// Last of the ten text slots; like the others, it has no Specified flag.
        /// </summary>
        public string Custom10
        {
            get
            {
                return this.custom10Field;
            }
            set
            {
                this.custom10Field = value;
                RaisePropertyChanged("Custom10");
            }
        }

        /// <summary>
        /// IsNullable makes XmlSerializer write a null date as an element marked xsi:nil instead of
        /// leaving it out, provided CustomDate01Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CustomDate01
        {
            get
            {
                return this.customDate01Field;
            }
            set
            {
                this.customDate01Field = value;
                // The value notice fires before the flag is set, so a handler for CustomDate01
                // still sees the previous Specified value; the flag's own notice follows.
                RaisePropertyChanged("CustomDate01");
                // Any assignment, null included, marks the date as specified; to leave it out of
                // the output, set CustomDate01Specified to false afterwards.
                CustomDate01Specified = true;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag out of the XML itself, and XmlSerializer still reads it by
        /// naming convention to decide whether CustomDate01 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate01Specified
        {
            get
            {
                return this.customDate01FieldSpecified;
            }
            set
            {
                this.customDate01FieldSpecified = value;
                RaisePropertyChanged("CustomDate01Specified");
            }
        }

        /// <summary>
        /// Same nullable, flag-driven behaviour as CustomDate01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CustomDate02
        {
            get
            {
                return this.customDate02Field;
            }
            set
            {
                this.customDate02Field = value;
                RaisePropertyChanged("CustomDate02");
                // Setting the date to null here still leaves the flag true, so a nil element is
                // written.
                CustomDate02Specified = true;
            }
        }

        /// <summary>
        /// Clearing this flag suppresses CustomDate02 in the output without changing the stored
        /// date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate02Specified
        {
            get
            {
                return this.customDate02FieldSpecified;
            }
            set
            {
                this.customDate02FieldSpecified = value;
                RaisePropertyChanged("CustomDate02Specified");
            }
        }

        /// <summary>
        /// Serialized as an element only while CustomDate03Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CustomDate03
        {
            get
            {
                return this.customDate03Field;
            }
            set
            {
                this.customDate03Field = value;
                RaisePropertyChanged("CustomDate03");
                // The flag is raised after the value notice, so the two notices arrive in that
                // order.
                CustomDate03Specified = true;
            }
        }

        /// <summary>
        /// Raises its own notice on every assignment, including when the value is unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate03Specified
        {
            get
            {
                return this.customDate03FieldSpecified;
            }
            set
            {
                this.customDate03FieldSpecified = value;
                RaisePropertyChanged("CustomDate03Specified");
            }
        }

        /// <summary>
        /// Follows the pattern of the other dates: store, notify, then mark as specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CustomDate04
        {
            get
            {
                return this.customDate04Field;
            }
            set
            {
                this.customDate04Field = value;
                RaisePropertyChanged("CustomDate04");
                // The Specified setter called here raises a second notice,
                // "CustomDate04Specified".
                CustomDate04Specified = true;
            }
        }

        /// <summary>
        /// Starts false, so CustomDate04 is left out until it is assigned or this flag is set
        /// directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate04Specified
        {
            get
            {
                return this.customDate04FieldSpecified;
            }
            set
            {
                this.customDate04FieldSpecified = value;
                RaisePropertyChanged("CustomDate04Specified");
            }
        }

        /// <summary>
        /// The last date slot; a null value with the flag true serializes as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CustomDate05
        {
            get
            {
                return this.customDate05Field;
            }
            set
            {
                this.customDate05Field = value;
                RaisePropertyChanged("CustomDate05");
                // Marking the date as specified on each set keeps the flag in step with the value.
                CustomDate05Specified = true;
            }
        }

        /// <summary>
        /// Governs only CustomDate05's presence in XML and has no effect on the stored date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate05Specified
        {
            get
            {
                return this.customDate05FieldSpecified;
            }
            set
            {
                this.customDate05FieldSpecified = value;
                RaisePropertyChanged("CustomDate05Specified");
            }
        }
    }

    /// <summary>
    /// Ordered Custom Field Base
    /// </summary>
    public abstract class OrderedCustomFieldBase
    {

        /// <summary>
        /// Same backing fields as CustomFieldBase, declared again because this class does not
        /// derive from it.
        /// </summary>
        private string custom01Field;

        private string custom02Field;

        private string custom03Field;

        private string custom04Field;

        private string custom05Field;

        private string custom06Field;

        private string custom07Field;

        private string custom08Field;

        private string custom09Field;

        private string custom10Field;

        /// <summary>
        /// Date values and their Specified flags, all starting unset, so none of the dates is
        /// written until it is assigned.
        /// </summary>
        private System.Nullable<System.DateTime> customDate01Field;

        private bool customDate01FieldSpecified;

        private System.Nullable<System.DateTime> customDate02Field;

        private bool customDate02FieldSpecified;

        private System.Nullable<System.DateTime> customDate03Field;

        private bool customDate03FieldSpecified;

        private System.Nullable<System.DateTime> customDate04Field;

        private bool customDate04FieldSpecified;

        private System.Nullable<System.DateTime> customDate05Field;

        private bool customDate05FieldSpecified;

        /// <summary>
        /// Supplied by the concrete class and called after each store, as in CustomFieldBase.
        /// </summary>
        protected abstract void RaisePropertyChanged(string propertyName);

        /// <summary>
        /// Order values 10001 to 10010 give the text fields a fixed sequence, after any members
        /// with smaller Order numbers and before the dates at 20001 and up.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10001)]
        public string Custom01
        {
            get
            {
                return this.custom01Field;
            }
            set
            {
                this.custom01Field = value;
                RaisePropertyChanged("Custom01");
            }
        }

        /// <summary>
        /// Order 10002 places it right after Custom01 in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10002)]
        public string Custom02
        {
            get
            {
                return this.custom02Field;
            }
            set
            {
                this.custom02Field = value;
                RaisePropertyChanged("Custom02");
            }
        }

        /// <summary>
        /// The setter behaves as in the unordered base, and only the element position differs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10003)]
        public string Custom03
        {
            get
            {
                return this.custom03Field;
            }
            set
            {
                this.custom03Field = value;
                RaisePropertyChanged("Custom03");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10004)]
        public string Custom04
        {
            get
            {
                return this.custom04Field;
            }
            set
            {
                this.custom04Field = value;
                RaisePropertyChanged("Custom04");
            }
        }

        /// <summary>
        /// The Order gaps between members leave nothing in between, because the numbers run
        /// consecutively.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10005)]
        public string Custom05
        {
            get
            {
                return this.custom05Field;
            }
            set
            {
                this.custom05Field = value;
                RaisePropertyChanged("Custom05");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10006)]
        public string Custom06
        {
            get
            {
                return this.custom06Field;
            }
            set
            {
                this.custom06Field = value;
                RaisePropertyChanged("Custom06");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10007)]
        public string Custom07
        {
            get
            {
                return this.custom07Field;
            }
            set
            {
                this.custom07Field = value;
                RaisePropertyChanged("Custom07");
            }
        }

        /// <summary>
        /// Order 10008, written after Custom07 and before Custom09.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10008)]
        public string Custom08
        {
            get
            {
                return this.custom08Field;
            }
            set
            {
                this.custom08Field = value;
                RaisePropertyChanged("Custom08");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10009)]
        public string Custom09
        {
            get
            {
                return this.custom09Field;
            }
            set
            {
                this.custom09Field = value;
                RaisePropertyChanged("Custom09");
            }
        }

        /// <summary>
        /// Order 10010 makes it the last text element, just before the first date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10010)]
        public string Custom10
        {
            get
            {
                return this.custom10Field;
            }
            set
            {
                this.custom10Field = value;
                RaisePropertyChanged("Custom10");
            }
        }

        /// <summary>
        /// Order 20001 to 20005 puts the dates after all ten text fields, and IsNullable keeps a
        /// null date as an xsi:nil element while its Specified flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20001)]
        public System.Nullable<System.DateTime> CustomDate01
        {
            get
            {
                return this.customDate01Field;
            }
            set
            {
                this.customDate01Field = value;
                RaisePropertyChanged("CustomDate01");
                // Any assignment, null included, switches the flag on after the value notice.
                CustomDate01Specified = true;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML, while XmlSerializer still uses it to
        /// decide whether CustomDate01 appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate01Specified
        {
            get
            {
                return this.customDate01FieldSpecified;
            }
            set
            {
                this.customDate01FieldSpecified = value;
                RaisePropertyChanged("CustomDate01Specified");
            }
        }

        /// <summary>
        /// Written at position 20002, and only when CustomDate02Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20002)]
        public System.Nullable<System.DateTime> CustomDate02
        {
            get
            {
                return this.customDate02Field;
            }
            set
            {
                this.customDate02Field = value;
                RaisePropertyChanged("CustomDate02");
                CustomDate02Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate02Specified
        {
            get
            {
                return this.customDate02FieldSpecified;
            }
            set
            {
                this.customDate02FieldSpecified = value;
                RaisePropertyChanged("CustomDate02Specified");
            }
        }

        /// <summary>
        /// Same order-then-flag rules as the dates before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20003)]
        public System.Nullable<System.DateTime> CustomDate03
        {
            get
            {
                return this.customDate03Field;
            }
            set
            {
                this.customDate03Field = value;
                RaisePropertyChanged("CustomDate03");
                CustomDate03Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate03Specified
        {
            get
            {
                return this.customDate03FieldSpecified;
            }
            set
            {
                this.customDate03FieldSpecified = value;
                RaisePropertyChanged("CustomDate03Specified");
            }
        }

        /// <summary>
        /// A null stored here still produces a nil element once the setter has run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20004)]
        public System.Nullable<System.DateTime> CustomDate04
        {
            get
            {
                return this.customDate04Field;
            }
            set
            {
                this.customDate04Field = value;
                RaisePropertyChanged("CustomDate04");
                CustomDate04Specified = true;
            }
        }

        /// <summary>
        /// Setting this to false after a date assignment removes CustomDate04 from the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate04Specified
        {
            get
            {
                return this.customDate04FieldSpecified;
            }
            set
            {
                this.customDate04FieldSpecified = value;
                RaisePropertyChanged("CustomDate04Specified");
            }
        }

        /// <summary>
        /// The final element position, 20005, among all the custom members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20005)]
        public System.Nullable<System.DateTime> CustomDate05
        {
            get
            {
                return this.customDate05Field;
            }
            set
            {
                this.customDate05Field = value;
                RaisePropertyChanged("CustomDate05");
                CustomDate05Specified = true;
            }
        }

        /// <summary>
        /// Starts false, so an untouched CustomDate05 is never serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomDate05Specified
        {
            get
            {
                return this.customDate05FieldSpecified;
            }
            set
            {
                this.customDate05FieldSpecified = value;
                RaisePropertyChanged("CustomDate05Specified");
            }
        }
    }
}

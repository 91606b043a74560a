/*
 * Abstract base for a work item that layers computed, display-oriented properties over abstract
 * identity, description, date, service, assignee and work-info members that derived classes
 * supply. OnPropertyChanged turns a change of a source property into a change notice for the
 * computed property that reads it, through the RaisePropertyChanged hook declared in
 * CustomFieldBase. FilterContent flattens the qualifying string properties into one searchable
 * text and caches the reflected property list per runtime type. ReadXml fills declared properties
 * from child elements and keeps unrecognised elements in a member map, which WriteXml emits back.
 */
using RENVADEX.Shared.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RENVADEX.Core.SOAP.Remedy
{
    /// <summary>
    /// The T constraint lets WorkInfos be exposed as ITalreNiaWorkInfo through WorkInfosSource.
    /// </summary>
    public abstract class BaseCoreItem<T> : CustomFieldBase where T : ITalreNiaWorkInfo
    {
        /// <summary>
        /// Derived classes provide the storage for these abstract members, and XmlIgnore keeps
        /// these declarations out of XmlSerializer output.
        /// </summary>
        [XmlIgnore]
        public abstract string ID { get; set; }
        [XmlIgnore]
        public abstract string ParentID { get; set; }
        [XmlIgnore]
        public abstract string Description { get; set; }
        [XmlIgnore]
        public abstract DateTime? Submit_Date { get; set; }
        [XmlIgnore]
        public abstract string ServiceCI { get; set; }
        [XmlIgnore]
        public abstract string Assignee { get; set; }
        [XmlIgnore]
        public abstract T[] WorkInfos { get; set; }

        /// <summary>
        /// Relays a change of a source property to the computed property that depends on it, so
        /// bound views refresh derived values; for example, a change to Customer_LastName raises
        /// Customer_DisplayName. Either name part, or either person ID, leads to the same dependent
        /// notice, and names not in the switch raise nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;
            switch (propertyName)
            {
                case "ID":
                    RaisePropertyChanged("FQID");
                    break;
                case "ParentID":
                    RaisePropertyChanged("FQID");
                    break;
                case "Customer_FirstName":
                    RaisePropertyChanged("Customer_DisplayName");
                    break;
                case "Customer_LastName":
                    RaisePropertyChanged("Customer_DisplayName");
                    break;
                case "RequestedBy_FirstName":
                    RaisePropertyChanged("RequestedBy_DisplayName");
                    break;
                case "RequestedBy_LastName":
                    RaisePropertyChanged("RequestedBy_DisplayName");
                    break;
                case "Customer_PersonID":
                    RaisePropertyChanged("RequestedBySameAsCustomer");
                    break;
                case "RequestedBy_PersonID":
                    RaisePropertyChanged("RequestedBySameAsCustomer");
                    break;
                case "Assignee":
                    RaisePropertyChanged("IsAssigned");
                    break;
                case "WorkInfos":
                    RaisePropertyChanged("WorkInfosSource");
                    break;
                case "Description":
                    RaisePropertyChanged("Summary");
                    break;
                case "Submit_Date":
                    RaisePropertyChanged("CreatedDate");
                    break;
            }
        }

        [XmlIgnore]
        public string FQID
        {
            get
            {
                // Blank parts are dropped before joining: ParentID "P1" with ID "I9" gives
                // "P1/I9", a null ParentID with ID "I9" gives "I9", and non-blank parts are kept
                // untrimmed.
                string result = string.Join("/", (new[] { ParentID, ID }).Where(s => !string.IsNullOrWhiteSpace(s)).ToArray());

                // When both parts are blank the join yields an empty string, so a fixed
                // placeholder is returned instead of empty text.
                if (string.IsNullOrWhiteSpace(result))
                {
                    result = "<missing_ids>";
                }

                return result;
            }
        }
        /// <summary>
        /// Summary, CreatedDate and Service are read-only aliases of Description, Submit_Date and
        /// ServiceCI; OnPropertyChanged relays changes for the first two.
        /// </summary>
        [XmlIgnore]
        public string Summary
        {
            get
            {
                return this.Description;
            }
        }
        [XmlIgnore]
        public DateTime? CreatedDate
        {
            get
            {
                return this.Submit_Date;
            }
        }
        [XmlIgnore]
        public string Service
        {
            get
            {
                return this.ServiceCI;
            }
        }
        [XmlIgnore]
        public string Customer_DisplayName
        {
            get
            {
                // Only derived types that implement ICustomer have customer names, and other types
                // get null.
                var me = this as ICustomer;
                if (me != null)
                {
                    // Null when both names are blank; otherwise the joined text is trimmed, so
                    // first name "Ann" with a null last name gives "Ann " and then "Ann".
                    if (string.IsNullOrWhiteSpace(me.Customer_FirstName) && string.IsNullOrWhiteSpace(me.Customer_LastName))
                        return null;
                    string result = (me.Customer_FirstName + " " + me.Customer_LastName).Trim();
                    return result;
                }

                return null;
            }
        }
        [XmlIgnore]
        public string RequestedBy_DisplayName
        {
            get
            {
                // Same rule as Customer_DisplayName, applied to the IRequestedBy names.
                var me = this as IRequestedBy;
                if (me != null)
                {
                    if (string.IsNullOrWhiteSpace(me.RequestedBy_FirstName) && string.IsNullOrWhiteSpace(me.RequestedBy_LastName))
                        return null;
                    string result = (me.RequestedBy_FirstName + " " + me.RequestedBy_LastName).Trim();
                    return result;
                }

                return null;
            }
        }

        [TagIgnore, XmlIgnore]
        public bool RequestedBySameAsCustomer
        {
            get
            {
                // False unless the instance implements both interfaces; then the person IDs are
                // compared with ordinal, case-sensitive string.Equals, so two null IDs count as
                // the same person.
                if (!(this is ICustomer) || !(this is IRequestedBy))
                    return false;

                return string.Equals(((ICustomer)this).Customer_PersonID, ((IRequestedBy)this).RequestedBy_PersonID); ;
            }
        }

        [TagIgnore, XmlIgnore]
        public bool IsAssigned
        {
            get
            {
                // An assignee made only of whitespace counts as unassigned.
                return !string.IsNullOrWhiteSpace(Assignee);
            }
        }

        /// <summary>
        /// Returns a new array sorted newest first by WorkInfo_CreatedDate; OfType also drops null
        /// entries, and equal dates keep their original order because OrderByDescending is stable.
        /// It is null when WorkInfos is null and empty when WorkInfos is empty.
        /// </summary>
        [XmlIgnore]
        public ITalreNiaWorkInfo[] WorkInfosSource
        {
            get
            {
                if (WorkInfos != null)
                {
                    var source = WorkInfos.OfType<ITalreNiaWorkInfo>().OrderByDescending(sub => sub.WorkInfo_CreatedDate).ToArray();
                    return source;
                }
                return null;
            }
        }
        [TagIgnore, XmlIgnore]
        public virtual bool CanAddWorkInfo
        {
            get
            {
                return true; // by default can add a worklog, but child class can override it.
            }
        }
        [TagIgnore, XmlIgnore]
        public virtual int MaxAttachmentNumber
        {
            get
            {
                return 3; // by default a ticket can have 3 attachments, but child class can override it.
            }
        }

        /// <summary>
        /// Static in the generic class, so it is shared by every instance of one closed
        /// BaseCoreItem&lt;T&gt; and keyed by runtime type; reflection then runs once per concrete
        /// class.
        /// </summary>
        private static Dictionary<Type, PropertyInfo[]> propertiesCache = new Dictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// Joins the values of the cached string properties with single spaces; a null value adds
        /// an empty string, so adjacent separators can appear.
        /// </summary>
        [XmlIgnore]
        public string FilterContent
        {
            get
            {
                var t = this.GetType();
                if (!propertiesCache.ContainsKey(t))
                {
                    // Candidates come from GetProperties, so they are public properties, inherited
                    // ones such as Custom01 to Custom10 included, minus any marked TagIgnore.
                    propertiesCache.Add(t, t
                        .GetProperties()
                        .Where(p =>
                        {
                            // FilterContent is itself a readable string property, and without this
                            // exclusion reading it would call itself without end.
                            return p.CanRead
                                && p.PropertyType == typeof(string)
                                && !p.CustomAttributes.Where(a => a.AttributeType == typeof(TagIgnoreAttribute)).Any()
                                && !string.Equals(p.Name, nameof(this.FilterContent));
                        }).ToArray());
                }

                var result = string.Join(" ", propertiesCache[t].Select(p => p.GetValue(this)).ToArray());
                return result;
            }
        }
        
#region IXmlSerializable
        /// <summary>
        /// Holds child elements from ReadXml that matched no property, keyed by local name; a
        /// repeated element overwrites the earlier value, and WriteXml writes these entries back
        /// out.
        /// </summary>
        private Dictionary<string, object> membermap = new Dictionary<string, object>();
        private Dictionary<string, Action<object>> settermap = new Dictionary<string, Action<object>>();

        /// <summary>
        /// Returns null, so no schema is offered for this type.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads child elements until the end tag whose name matches the element the reader started
        /// on. An element sets a property only when that property is declared on the runtime type
        /// itself, because DeclaredOnly leaves out inherited ones; every other element goes into
        /// membermap.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            var type = this.GetType();
            var initName = reader.Name;
            var skipRead = false;
            // skipRead is set after any call that has already moved the reader past an element, so
            // the next pass inspects the current node instead of skipping it with another Read().
            while (skipRead || reader.Read())
            {
                skipRead = false;
                //Check for end element
                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == initName)
                {
                    // Consumes the closing tag so the caller's reader ends up positioned after
                    // this item.
                    reader.ReadEndElement();
                    break;
                }

                try
                {
                    //Handle data as necessary
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        var name = reader.LocalName;
                        var isEmptyElement = reader.IsEmptyElement;
                        var prop = type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance);

                        if (prop == null)
                        {
                            //Add to Member map
                            object value = null;
                            // An empty element has no content, so the value stays null and the
                            // reader does not move; the loop's next Read() advances it.
                            if (!isEmptyElement)
                            {
                                value = reader.ReadElementContentAsObject();
                                skipRead = true;
                            }
                            if (!membermap.ContainsKey(name))
                            {
                                membermap.Add(name, value);
                            }
                            else
                            {
                                membermap[name] = value;
                            }
                        }
                        else
                        {
                            // For a property type that carries XmlTypeAttribute, the wrapper start
                            // tag is consumed, a new XmlSerializer reads the inner element, and
                            // the wrapper end tag is consumed.
                            if (prop.PropertyType.GetCustomAttributes(typeof(XmlTypeAttribute), true).FirstOrDefault() is XmlTypeAttribute)
                            {
                                reader.ReadStartElement();
                                prop.SetValue(this, new XmlSerializer(prop.PropertyType).Deserialize(reader));
                                reader.ReadEndElement();
                                skipRead = true;
                            }
                            else
                            {
                                object value = null;
                                if (!isEmptyElement)
                                {
                                    // The reader converts simple content to the property's type
                                    // and also moves past the element's end tag.
                                    value = reader.ReadElementContentAs(prop.PropertyType, null);
                                    skipRead = true;
                                }
                                prop.SetValue(this, value);
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // A failure on one element is logged at error level, and reading continues
                    // with the next node instead of stopping the whole item.
                    Logger.Write(LogLevel.Error, ex);
                }
            }
        }

        /// <summary>
        /// Writes only the membermap entries: each key becomes an element that wraps its value,
        /// serialized with the value's runtime type, or an empty element when the value is null.
        /// Properties that ReadXml set are not written here.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            foreach (var member in membermap)
            {
                writer.WriteStartElement(member.Key);
                if (member.Value != null)
                {
                    var serializer = new XmlSerializer(member.Value.GetType());
                    serializer.Serialize(writer, member.Value);
                }
                writer.WriteEndElement();
            }
        }
#endregion

    }
}

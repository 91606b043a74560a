// Stand-in for the AR server's SOAP web services (mid-tier): the forms and their records, kept in
// memory and loaded from the data file, and which form each web service (or one of its operations)
// works on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace ARServerStub
{
    /// <summary>
    /// One entry: field values by field key (see Form.Key). Values are strings as loaded, or what a
    /// request set (text, numbers, dates, attachment bytes).
    /// </summary>
    public class Record
    {
        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        public object Get(string key) => key != null && Values.TryGetValue(key, out var value) ? value : null;

        public void Set(string key, object value) => Values[key] = value;
    }

    public class Form
    {
        public string Name { get; set; }

        /// <summary>
        /// The field that identifies an entry to the web services (e.g. Incident_Number), and the
        /// prefix and number of digits of the IDs given to new entries. Every entry also gets a
        /// Request_ID (field 1), numbered on its own.
        /// </summary>
        public string IdField { get; set; } = "Request_ID";
        public string Prefix { get; set; } = "";
        public int Digits { get; set; } = 15;

        /// <summary>
        /// Fields set on create (CreateStamp: the time, Submitter: the user) and on every change
        /// (ModifyStamp, ModifiedBy).
        /// </summary>
        public string[] CreateStamp { get; set; } = new string[0];
        public string[] ModifyStamp { get; set; } = new string[0];
        public string[] Submitter { get; set; } = new string[0];
        public string[] ModifiedBy { get; set; } = new string[0];

        /// <summary>
        /// Fields that get a new instance ID (as the AR server's GUID fields) when an entry lacks one.
        /// </summary>
        public string[] InstanceIds { get; set; } = new string[0];

        public Dictionary<string, string> FieldIds { get; } = new Dictionary<string, string>();

        readonly List<Record> entries = new List<Record>();

        /// <summary>
        /// The forms a union form (as MSO:Union_OverviewConsole) shows the entries of, each with
        /// its ID under ID and its form under FORMNAME.
        /// </summary>
        public List<Form> Sources { get; } = new List<Form>();

        /// <summary>
        /// Further values a union form gives every entry of one of its forms (the ticket type and
        /// the ticket type code that the console's views filter on), by form name.
        /// </summary>
        public Dictionary<string, Record> SourceValues { get; } = new Dictionary<string, Record>(StringComparer.OrdinalIgnoreCase);

        public List<Record> Records => Sources.Count == 0 ? entries : Sources.SelectMany(source => source.Records.Select(record =>
        {
            var entry = new Record();
            foreach (var value in record.Values)
            {
                entry.Set(value.Key, value.Value);
            }
            entry.Set("id", record.Get(Key(source.IdField)));
            entry.Set("formname", source.Name);
            if (SourceValues.TryGetValue(source.Name, out var values))
            {
                foreach (var value in values.Values)
                {
                    entry.Set(value.Key, value.Value);
                }
            }
            return entry;
        })).ToList();

        /// <summary>
        /// Lists an entry shows of another form's entries (an incident's work infos), by element.
        /// </summary>
        public Dictionary<string, Child> Children { get; } = new Dictionary<string, Child>();

        int lastId;
        int lastRequestId;

        /// <summary>
        /// The key of a field named as the AR server names it ('Remedy Login ID'), by its ID
        /// ('1000000161'), or as the SOAP mapping classes name it (Remedy_Login_ID).
        /// </summary>
        public string FieldKey(string name)
        {
            if (FieldIds.TryGetValue(name, out var byId))
            {
                name = byId;
            }
            return Key(name);
        }

        public static string Key(string name) => Regex.Replace(name.Trim().ToLowerInvariant(), "[^a-z0-9]", "_");

        public void Add(Record record)
        {
            var id = Key(IdField);
            if (record.Get(id) == null)
            {
                record.Set(id, Prefix + (++lastId).ToString().PadLeft(Digits, '0'));
            }
            else
            {
                lastId = Math.Max(lastId, Number(record.Get(id)));
            }
            foreach (var field in InstanceIds.Select(Key).Where(f => record.Get(f) == null))
            {
                record.Set(field, "AG" + Guid.NewGuid().ToString("N").Substring(0, 26).ToUpperInvariant());
            }
            if (record.Get("request_id") == null)
            {
                record.Set("request_id", (++lastRequestId).ToString().PadLeft(15, '0'));
            }
            else
            {
                lastRequestId = Math.Max(lastRequestId, Number(record.Get("request_id")));
            }
            entries.Add(record);
        }

        static int Number(object id)
        {
            var digits = Regex.Match(Qualification.Text(id), @"\d+$").Value;
            return digits.Length > 0 && int.TryParse(digits, out var n) ? n : 0;
        }

        public void Stamp(Record record, string user, bool created)
        {
            var now = DateTime.Now;
            foreach (var field in created ? CreateStamp.Concat(ModifyStamp) : ModifyStamp)
            {
                record.Set(Key(field), now);
            }
            foreach (var field in created ? Submitter.Concat(ModifiedBy) : ModifiedBy)
            {
                record.Set(Key(field), user);
            }
        }
    }

    /// <summary>
    /// The entries of a form whose ChildLink field equals the parent's ParentLink field, shown as a
    /// web service shows that form.
    /// </summary>
    public class Child
    {
        public Service Service { get; set; }
        public string ParentLink { get; set; }
        public string ChildLink { get; set; }
    }

    /// <summary>
    /// A web service (by the name in the endpoint's webService parameter) working on a form, for all
    /// its operations or for the listed ones. Map names the form field behind an element of its
    /// messages where the two are named otherwise (WorkInfoSummary=Description), as the AR
    /// server's web service mappings do.
    /// </summary>
    public class Service
    {
        public string Name { get; set; }
        public string[] Operations { get; set; }
        public Form Form { get; set; }
        public Dictionary<string, string> Map { get; } = new Dictionary<string, string>();

        public string Field(string element)
        {
            var key = Form.Key(element);
            return Map.TryGetValue(key, out var field) ? field : key;
        }
    }

    /// <summary>
    /// The signed-in user: the login and the entry of the User form.
    /// </summary>
    public class Caller
    {
        public string Login { get; set; }
        public Record User { get; set; }

        /// <summary>
        /// The value of an AR keyword ($USER$, $GROUPS$, $GROUPIDS$, $TIMESTAMP$, $DATE$, $NULL$;
        /// the add-in also writes $\NULL$) for this user, or the text itself when it is none.
        /// </summary>
        public object Expand(string text)
        {
            switch (text?.Replace("\\", "").ToUpperInvariant())
            {
                case "$NULL$":
                    return null;
                case "$USER$":
                    return Login;
                case "$GROUPS$":
                    return User?.Get("groups");
                case "$GROUPIDS$":
                    return User?.Get("group_list");
                case "$TIMESTAMP$":
                    return DateTime.Now;
                case "$DATE$":
                    return DateTime.Today;
                default:
                    return text;
            }
        }
    }

    public class Store
    {
        public Dictionary<string, Form> Forms { get; } = new Dictionary<string, Form>(StringComparer.OrdinalIgnoreCase);
        public List<Service> Services { get; } = new List<Service>();

        /// <summary>
        /// The data file: &lt;Form&gt; elements with &lt;Field id name/&gt; and &lt;Entry&gt; children
        /// (field values as attributes, long ones as child elements), and &lt;Service&gt; elements.
        /// Values are kept as written; attachments are base64.
        /// </summary>
        public static Store Load(string path)
        {
            var store = new Store();
            var root = XDocument.Load(path).Root;
            foreach (var element in root.Elements("Form"))
            {
                var form = new Form
                {
                    Name = (string)element.Attribute("name"),
                    IdField = (string)element.Attribute("id") ?? "Request_ID",
                    Prefix = (string)element.Attribute("prefix") ?? "",
                    Digits = (int?)element.Attribute("digits") ?? 15,
                    CreateStamp = List(element, "createStamp"),
                    ModifyStamp = List(element, "modifyStamp"),
                    Submitter = List(element, "submitter"),
                    ModifiedBy = List(element, "modifiedBy"),
                    InstanceIds = List(element, "instanceId")
                };
                foreach (var field in element.Elements("Field"))
                {
                    form.FieldIds[(string)field.Attribute("id")] = (string)field.Attribute("name");
                }
                foreach (var entry in element.Elements("Entry"))
                {
                    var record = new Record();
                    foreach (var attribute in entry.Attributes())
                    {
                        record.Set(Form.Key(attribute.Name.LocalName), attribute.Value);
                    }
                    foreach (var value in entry.Elements())
                    {
                        record.Set(Form.Key(value.Name.LocalName), value.Value);
                    }
                    form.Add(record);
                }
                store.Forms[form.Name] = form;
            }
            foreach (var element in root.Elements("Service"))
            {
                var service = new Service
                {
                    Name = (string)element.Attribute("name"),
                    Operations = element.Attribute("operations") == null ? null : List(element, "operations"),
                    Form = store.Forms[(string)element.Attribute("form")]
                };
                foreach (var pair in List(element, "map").Select(k => k.Split('=')))
                {
                    service.Map[Form.Key(pair[0])] = Form.Key(pair[1]);
                }
                store.Services.Add(service);
            }
            foreach (var element in root.Elements("Form"))
            {
                store.Forms[(string)element.Attribute("name")].Sources.AddRange(((string)element.Attribute("union") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(name => store.Forms[name]));
                foreach (var source in element.Elements("Source"))
                {
                    var values = new Record();
                    foreach (var attribute in source.Attributes().Where(a => a.Name.LocalName != "form"))
                    {
                        values.Set(Form.Key(attribute.Name.LocalName), attribute.Value);
                    }
                    store.Forms[(string)element.Attribute("name")].SourceValues[(string)source.Attribute("form")] = values;
                }
                foreach (var child in element.Elements("Child"))
                {
                    var link = ((string)child.Attribute("link")).Split('=');
                    store.Forms[(string)element.Attribute("name")].Children[Form.Key((string)child.Attribute("element"))] = new Child
                    {
                        Service = store.Services.First(s => s.Name == (string)child.Attribute("service")),
                        ParentLink = Form.Key(link[0]),
                        ChildLink = Form.Key(link[link.Length - 1])
                    };
                }
            }
            return store;
        }

        static string[] List(XElement element, string name) =>
            ((string)element.Attribute(name) ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// The service entry for this operation, else the one for the whole web service.
        /// </summary>
        public Service Service(string webService, string operation) =>
            Services.FirstOrDefault(s => string.Equals(s.Name, webService, StringComparison.OrdinalIgnoreCase) && s.Operations?.Contains(operation) == true) ??
            Services.FirstOrDefault(s => string.Equals(s.Name, webService, StringComparison.OrdinalIgnoreCase) && s.Operations == null);
    }
}

// Stand-in for the AR server's SOAP web services (mid-tier): what an operation does with the
// records of its form (list for a qualification, get by the request's fields, create, set or
// update, an action run on another form's entry), and the copying between records and the
// add-in's SOAP mapping classes, whose property
// names are the AR field names with '_' for spaces.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace ARServerStub
{
    static class Operations
    {
        public const string NoEntry = "ERROR (302): Entry does not exist in database";

        public static object Execute(string operation, Service service, Type response, object input, Caller caller, Store store)
        {
            var records = input == null ? new List<Record>() : Act(store, service, input) ?? Apply(operation, service, input, caller);
            if (operation.StartsWith("Get") && operation.EndsWith("Count"))
            {
                return Count(response, records);
            }
            if (records.Count == 0)
            {
                throw new ARException(NoEntry);
            }
            return Fill(response, service, records, caller, 0);
        }

        /// <summary>
        /// The entries an operation lists, gets, creates or changes. An array sent changes (or
        /// creates) one entry per element; a request of lists only (a task update with its work
        /// infos) applies the lists of the form's own entries, then adds the children to the first.
        /// </summary>
        static List<Record> Apply(string operation, Service service, object input, Caller caller)
        {
            if (input is Array items)
            {
                return items.Cast<object>().SelectMany(item => Apply(operation, service, item, caller)).ToList();
            }
            var form = service.Form;
            var fields = new Dictionary<string, object>();
            var lists = new Dictionary<string, Array>();
            Read(input, service, fields, lists);
            if (fields.Count == 0 && lists.Count > 0)
            {
                var own = lists.Where(l => !form.Children.ContainsKey(l.Key)).SelectMany(l => Apply(operation, service, l.Value, caller)).ToList();
                foreach (var list in lists.Where(l => form.Children.ContainsKey(l.Key) && own.Count > 0))
                {
                    var child = form.Children[list.Key];
                    foreach (var item in list.Value)
                    {
                        var entry = new Dictionary<string, object>();
                        Read(item, child.Service, entry, new Dictionary<string, Array>());
                        entry[child.ChildLink] = own[0].Get(child.ParentLink);
                        Create(child.Service.Form, entry, caller);
                    }
                }
                return own;
            }
            if (input.GetType().GetProperty("Qualification") != null)
            {
                var qualification = new Qualification(Qualification.Text(Take(fields, "qualification")), form, caller);
                int.TryParse(Qualification.Text(Take(fields, "startrecord")), out var start);
                int.TryParse(Qualification.Text(Take(fields, "maxlimit")), out var max);
                return form.Records.Where(qualification.Matches).Skip(Math.Max(start, 0)).Take(max > 0 ? max : int.MaxValue).ToList();
            }
            if (operation.StartsWith("Create") || operation.Contains("Submit"))
            {
                return new List<Record> { Create(form, fields, caller) };
            }
            if (operation.StartsWith("Set") || operation.StartsWith("Update"))
            {
                // The entry is named by the form's ID field, else by its Request ID or instance
                // ID; the other fields sent are written to it.
                var key = new[] { Form.Key(form.IdField), "request_id", "instanceid" }.FirstOrDefault(fields.ContainsKey);
                var record = key == null ? null : form.Records.FirstOrDefault(r => Equal(r.Get(key), fields[key]));
                if (record == null)
                {
                    throw new ARException(NoEntry);
                }
                foreach (var field in fields.Where(f => f.Key != key))
                {
                    record.Set(field.Key, field.Value);
                }
                form.Stamp(record, caller.Login, false);
                return new List<Record> { record };
            }
            // The entries whose fields equal those sent (a keyword sent, as $USER$, stands for its
            // value); a field the form does not keep is not compared.
            var known = fields.Where(f => form.Records.Any(r => r.Values.ContainsKey(f.Key))).ToList();
            return form.Records.Where(r => known.All(f => Equal(r.Get(f.Key), f.Value is string text ? caller.Expand(text) : f.Value))).ToList();
        }

        /// <summary>
        /// An action that a request names and the server's filters run on another form's entry:
        /// DELETE_ATTACHMENT empties attachment slot Int_01 (name, data and size) of the work log
        /// whose InstanceId is Char_02. Null when the request names no such action.
        /// </summary>
        static List<Record> Act(Store store, Service service, object input)
        {
            var fields = new Dictionary<string, object>();
            Read(input, service, fields, new Dictionary<string, Array>());
            if (!Equal(Take(fields, "action"), "DELETE_ATTACHMENT"))
            {
                return null;
            }
            var slot = Qualification.Text(Take(fields, "int_01"));
            var id = Take(fields, "char_02");
            var log = id == null ? null : store.Forms.Values.Where(f => f.Sources.Count == 0).SelectMany(f => f.Records).FirstOrDefault(r => Equal(r.Get("instanceid"), id));
            if (log == null)
            {
                return new List<Record>();
            }
            foreach (var part in new[] { "name", "data", "origsize" })
            {
                log.Values.Remove("workinfoattachment" + slot + part);
            }
            return new List<Record> { log };
        }

        static Record Create(Form form, Dictionary<string, object> fields, Caller caller)
        {
            var record = new Record();
            foreach (var field in fields)
            {
                record.Set(field.Key, field.Value);
            }
            form.Stamp(record, caller.Login, true);
            form.Add(record);
            return record;
        }

        /// <summary>
        /// The counts of a XxxCount operation: Total... all the entries found, Open... those not
        /// in a final status.
        /// </summary>
        static object Count(Type response, List<Record> records)
        {
            var final = new[] { "Closed", "Cancelled", "Completed", "Rejected", "Bypassed" };
            var instance = Activator.CreateInstance(response);
            foreach (var property in Properties(response).Where(p => p.Name.EndsWith("Count")))
            {
                var count = property.Name.StartsWith("Open") ? records.Count(r => !final.Contains(Qualification.Text(r.Get("status")), StringComparer.OrdinalIgnoreCase)) : records.Count;
                property.SetValue(instance, Convert(count, property.PropertyType));
                response.GetProperty(property.Name + "Specified")?.SetValue(instance, true);
            }
            return instance;
        }

        static object Take(Dictionary<string, object> fields, string key)
        {
            fields.TryGetValue(key, out var value);
            fields.Remove(key);
            return value;
        }

        static bool Equal(object stored, object sent) =>
            string.Equals(Qualification.Text(stored), Qualification.Text(sent), StringComparison.OrdinalIgnoreCase);

        static bool IsComplex(Type type) => type.IsClass && type != typeof(string) && !type.IsArray;

        static bool IsList(Type type) => type.IsArray && IsComplex(type.GetElementType());

        /// <summary>
        /// The properties that carry fields: not the XxxSpecified flags of optional values.
        /// </summary>
        static IEnumerable<PropertyInfo> Properties(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p =>
                p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
                !(p.Name.EndsWith("Specified") && p.PropertyType == typeof(bool) && type.GetProperty(p.Name.Substring(0, p.Name.Length - 9)) != null));

        /// <summary>
        /// The element a property is written as.
        /// </summary>
        static string Element(PropertyInfo property)
        {
            var name = property.GetCustomAttributes<XmlElementAttribute>().Select(a => a.ElementName)
                .Concat(property.GetCustomAttributes<XmlArrayAttribute>().Select(a => a.ElementName)).FirstOrDefault(n => !string.IsNullOrEmpty(n));
            return name ?? property.Name;
        }

        /// <summary>
        /// The fields a request sets, its nested groups (e.g. a work log's WorkInfo) flattened into
        /// one entry, enumerations by their AR names; and the lists it sends, by element.
        /// </summary>
        static void Read(object input, Service service, Dictionary<string, object> fields, Dictionary<string, Array> lists)
        {
            var type = input.GetType();
            foreach (var property in Properties(type))
            {
                var value = property.GetValue(input);
                var specified = type.GetProperty(property.Name + "Specified");
                if (value == null || (specified != null && !(bool)specified.GetValue(input)) || (value is DateTime date && date == default(DateTime)))
                {
                    continue;
                }
                if (IsComplex(property.PropertyType))
                {
                    Read(value, service, fields, lists);
                }
                else if (IsList(property.PropertyType))
                {
                    lists[Form.Key(Element(property))] = (Array)value;
                }
                else
                {
                    fields[service.Field(Element(property))] = value is Enum ? EnumName(value) : value;
                }
            }
        }

        static string EnumName(object value) =>
            value.GetType().GetField(value.ToString())?.GetCustomAttribute<XmlEnumAttribute>()?.Name ?? value.ToString();

        /// <summary>
        /// A response from the records: an array (or the list member of the top class) gets one
        /// element per record, any other class the fields of the first record; nested classes
        /// show the same record. A stored keyword ($USER$, $GROUPS$) gives its value for the caller.
        /// </summary>
        static object Fill(Type type, Service service, List<Record> records, Caller caller, int depth)
        {
            if (depth > 4)
            {
                return null;
            }
            if (type.IsArray)
            {
                var array = Array.CreateInstance(type.GetElementType(), records.Count);
                for (int i = 0; i < records.Count; i++)
                {
                    array.SetValue(Fill(type.GetElementType(), service, new List<Record> { records[i] }, caller, depth + 1), i);
                }
                return array;
            }
            var instance = Activator.CreateInstance(type);
            foreach (var property in Properties(type))
            {
                if (IsList(property.PropertyType))
                {
                    if (depth == 0)
                    {
                        property.SetValue(instance, Fill(property.PropertyType, service, records, caller, depth + 1));
                    }
                    else if (service.Form.Children.TryGetValue(Form.Key(Element(property)), out var child))
                    {
                        var link = records[0].Get(child.ParentLink);
                        var children = child.Service.Form.Records.Where(r => link != null && Equal(r.Get(child.ChildLink), link)).ToList();
                        property.SetValue(instance, Fill(property.PropertyType, child.Service, children, caller, depth + 1));
                    }
                }
                else if (IsComplex(property.PropertyType))
                {
                    property.SetValue(instance, Fill(property.PropertyType, service, records, caller, depth + 1));
                }
                else
                {
                    var stored = records[0].Get(service.Field(Element(property)));
                    var value = Convert(stored is string text ? caller.Expand(text) : stored, property.PropertyType);
                    if (value != null)
                    {
                        property.SetValue(instance, value);
                        type.GetProperty(property.Name + "Specified")?.SetValue(instance, true);
                    }
                }
            }
            return instance;
        }

        static object Convert(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            var text = Qualification.Text(value);
            try
            {
                if (type == typeof(byte[]))
                {
                    return System.Convert.FromBase64String(text);
                }
                if (type == typeof(DateTime))
                {
                    return Qualification.Date(value, out var date) ? date : DateTime.Parse(text, CultureInfo.InvariantCulture);
                }
                if (type.IsEnum)
                {
                    var names = Enum.GetNames(type);
                    var name = names.FirstOrDefault(n => string.Equals(EnumName(Enum.Parse(type, n)), text, StringComparison.OrdinalIgnoreCase) || string.Equals(n, text, StringComparison.OrdinalIgnoreCase));
                    return name != null ? Enum.Parse(type, name) : int.TryParse(text, out var index) && index >= 0 && index < names.Length ? Enum.Parse(type, names[index]) : null;
                }
                if (type == typeof(bool))
                {
                    return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "Yes", StringComparison.OrdinalIgnoreCase);
                }
                return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                // A value the field's type cannot hold is left out.
                return null;
            }
        }
    }
}

// Stand-in for the AR server's SOAP web services (mid-tier): what an operation does with the
// records of its form (list for a qualification, get by the request's fields, create, set or
// update), and the copying between records and the add-in's SOAP mapping classes, whose property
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

        public static object Execute(string operation, Service service, Type response, object input, Caller caller)
        {
            var form = service.Form;
            var fields = new Dictionary<string, object>();
            if (input != null)
            {
                Read(input, service, fields);
            }
            List<Record> records;
            if (input?.GetType().GetProperty("Qualification") != null)
            {
                var qualification = new Qualification(Qualification.Text(Take(fields, "qualification")), form, caller);
                int.TryParse(Qualification.Text(Take(fields, "startrecord")), out var start);
                int.TryParse(Qualification.Text(Take(fields, "maxlimit")), out var max);
                records = form.Records.Where(qualification.Matches).Skip(Math.Max(start, 0)).Take(max > 0 ? max : int.MaxValue).ToList();
            }
            else if (operation.StartsWith("Create") || operation.Contains("Submit"))
            {
                var record = new Record();
                foreach (var field in fields)
                {
                    record.Set(field.Key, field.Value);
                }
                form.Stamp(record, caller.Login, true);
                form.Add(record);
                records = new List<Record> { record };
            }
            else if (operation.StartsWith("Set") || operation.StartsWith("Update"))
            {
                // The entry is named by the form's ID field, else by its Request ID; the other
                // fields sent are written to it.
                var key = new[] { Form.Key(form.IdField), "request_id" }.FirstOrDefault(fields.ContainsKey);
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
                records = new List<Record> { record };
            }
            else
            {
                // The entries whose fields equal those sent; a field the form does not keep, or a
                // keyword's value, is not compared.
                var known = fields.Where(f => form.Records.Any(r => r.Values.ContainsKey(f.Key))).ToList();
                records = form.Records.Where(r => known.All(f => Equal(r.Get(f.Key), f.Value is string text ? caller.Expand(text) : f.Value))).ToList();
            }
            if (records.Count == 0)
            {
                throw new ARException(NoEntry);
            }
            return Fill(response, service, records, caller, 0);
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
            var name = property.GetCustomAttributes<XmlElementAttribute>().Select(a => a.ElementName).FirstOrDefault(n => !string.IsNullOrEmpty(n));
            return name ?? property.Name;
        }

        /// <summary>
        /// The fields a request sets, its nested groups (e.g. a work log's WorkInfo) flattened into
        /// one entry; enumerations by their AR names.
        /// </summary>
        static void Read(object input, Service service, Dictionary<string, object> fields)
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
                    Read(value, service, fields);
                }
                else if (!IsList(property.PropertyType))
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
                        var link = records[0].Get(child.Link);
                        var children = child.Service.Form.Records.Where(r => link != null && Equal(r.Get(child.Link), link)).ToList();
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

// Stand-in for ServiceNow's REST table API: the tables (fields, choices, inheritance) and their
// records, loaded from the data file, with field values, display values and dot-walking.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ServiceNowStub
{
    /// <summary>
    /// A column. Type is string, integer, boolean, glide_date_time, choice, reference, glide_list,
    /// journal, journal_list, sys_class_name or password; Argument is the referenced table of a
    /// reference or glide_list, the label of a journal, the journal fields of a journal_list.
    /// </summary>
    public class FieldDef
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Argument { get; set; }
    }

    public class Table
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string DisplayField { get; set; }
        public Table Parent { get; set; }
        public List<Table> Children { get; } = new List<Table>();
        public Dictionary<string, FieldDef> Fields { get; } = new Dictionary<string, FieldDef>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, JObject> Choices { get; } = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        public List<JObject> Records { get; } = new List<JObject>();

        /// <summary>
        /// Field names match without regard to case: the add-in's ticket number field is "Number".
        /// </summary>
        public FieldDef Field(string name) => Fields.TryGetValue(name, out var field) ? field : Parent?.Field(name);

        public IEnumerable<FieldDef> AllFields => (Parent?.AllFields ?? Enumerable.Empty<FieldDef>()).Concat(Fields.Values);

        public string Display => DisplayField ?? Parent?.Display;

        public string ChoiceLabel(string field, string value)
        {
            if (Choices.TryGetValue(field, out var choices) && choices[value] != null)
            {
                return (string)choices[value];
            }
            return Parent != null ? Parent.ChoiceLabel(field, value) : value;
        }

        public bool Is(Table table) => this == table || (Parent != null && Parent.Is(table));

        /// <summary>
        /// The records of this table and of every table that extends it, as a query on "task" sees
        /// incidents, changes and problems.
        /// </summary>
        public IEnumerable<Row> Rows => Records.Select(r => new Row(this, r)).Concat(Children.SelectMany(c => c.Rows));
    }

    public class Row
    {
        public Row(Table table, JObject data)
        {
            Class = table;
            Data = data;
        }

        public Table Class { get; }
        public JObject Data { get; }
        public string SysId => Store.Text(Data["sys_id"]);
    }

    public class Cell
    {
        public FieldDef Field { get; set; }
        public string Value { get; set; } = "";
        public string Display { get; set; } = "";
        public string ReferenceTable { get; set; }
    }

    public class Store
    {
        static readonly string[] SystemFields = { "sys_id:string", "sys_created_on:glide_date_time", "sys_created_by:string", "sys_updated_on:glide_date_time", "sys_updated_by:string", "sys_mod_count:integer", "sys_tags:string" };

        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>();
        readonly Dictionary<string, Row> bySysId = new Dictionary<string, Row>();

        /// <summary>
        /// The file holds {"tables": {name: {label, display, extends, fields: {name: "type[:argument]"},
        /// choices: {field: {value: label}}, records: [...]}}}. A record belongs to the table it is
        /// listed under, which is its sys_class_name.
        /// </summary>
        public static Store Load(string path)
        {
            var store = new Store();
            var root = JObject.Parse(File.ReadAllText(path));
            var specs = (JObject)root["tables"];

            foreach (var spec in specs.Properties())
            {
                var table = new Table { Name = spec.Name, Label = (string)spec.Value["label"] ?? spec.Name, DisplayField = (string)spec.Value["display"] };
                if (spec.Value["extends"] == null)
                {
                    AddFields(table, SystemFields);
                }
                AddFields(table, ((JObject)spec.Value["fields"])?.Properties().Select(p => p.Name + ":" + p.Value) ?? Enumerable.Empty<string>());
                foreach (var choice in ((JObject)spec.Value["choices"])?.Properties() ?? Enumerable.Empty<JProperty>())
                {
                    table.Choices[choice.Name] = (JObject)choice.Value;
                }
                store.tables[table.Name] = table;
            }

            foreach (var spec in specs.Properties())
            {
                var table = store.tables[spec.Name];
                var parent = (string)spec.Value["extends"];
                if (parent != null)
                {
                    table.Parent = store.tables[parent];
                    table.Parent.Children.Add(table);
                }
                foreach (JObject record in (JArray)spec.Value["records"] ?? new JArray())
                {
                    table.Records.Add(record);
                    store.bySysId[Text(record["sys_id"])] = new Row(table, record);
                }
            }

            return store;
        }

        static void AddFields(Table table, IEnumerable<string> specs)
        {
            foreach (var spec in specs)
            {
                var parts = spec.Split(new[] { ':' }, 3);
                table.Fields[parts[0]] = new FieldDef { Name = parts[0], Type = parts[1], Argument = parts.Length > 2 ? parts[2] : null };
            }
        }

        public Table Table(string name) => name != null && tables.TryGetValue(name, out var table) ? table : null;

        public Row Find(Table table, string sysId) => sysId != null && bySysId.TryGetValue(sysId, out var row) && row.Class.Is(table) ? row : null;

        public IEnumerable<Row> Rows(string table) => Table(table)?.Rows ?? Enumerable.Empty<Row>();

        public static string Text(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return "";
            }
            if (token.Type == JTokenType.Boolean)
            {
                return (bool)token ? "true" : "false";
            }
            return token is JValue value ? Convert.ToString(value.Value, CultureInfo.InvariantCulture) : token.ToString(Formatting.None);
        }

        /// <summary>
        /// The field a path such as "opened_by.company.name" ends on, walking through references;
        /// null when a part is unknown, walks through a field that is no reference, or is a password.
        /// </summary>
        public FieldDef Resolve(Table table, string path)
        {
            FieldDef field = null;
            foreach (var name in path.Split('.'))
            {
                if (table == null)
                {
                    return null;
                }
                field = table.Field(name);
                if (field == null || field.Type == "password")
                {
                    return null;
                }
                table = field.Type == "reference" ? Table(field.Argument) : null;
            }
            return field;
        }

        /// <summary>
        /// The value of a field path on a row read as the given table; a walk through an empty
        /// reference gives an empty cell. Null for a path that Resolve rejects.
        /// </summary>
        public Cell Get(Row row, Table table, string path)
        {
            var names = path.Split('.');
            for (int i = 0; ; i++)
            {
                var field = table?.Field(names[i]);
                if (field == null || field.Type == "password")
                {
                    return null;
                }
                if (i == names.Length - 1)
                {
                    return row == null ? new Cell { Field = field } : Cell(row, field);
                }
                if (field.Type != "reference")
                {
                    return null;
                }
                table = Table(field.Argument);
                row = row == null ? null : Find(table, Text(row.Data.GetValue(field.Name, StringComparison.OrdinalIgnoreCase)));
            }
        }

        Cell Cell(Row row, FieldDef field)
        {
            var raw = Text(row.Data.GetValue(field.Name, StringComparison.OrdinalIgnoreCase));
            var cell = new Cell { Field = field, Value = raw, Display = raw };
            switch (field.Type)
            {
                case "sys_class_name":
                    cell.Value = row.Class.Name;
                    cell.Display = row.Class.Label;
                    break;
                case "reference":
                    if (raw != "")
                    {
                        cell.Display = DisplayValue(Find(Table(field.Argument), raw)) ?? "";
                        cell.ReferenceTable = field.Argument;
                    }
                    break;
                case "glide_list":
                    cell.Display = string.Join(", ", raw.Split(',').Select(id => id.Trim()).Where(id => id != "")
                                                       .Select(id => DisplayValue(Find(Table(field.Argument), id)) ?? id));
                    break;
                case "choice":
                    cell.Display = raw == "" ? "" : row.Class.ChoiceLabel(field.Name, raw);
                    break;
                case "journal":
                    cell.Value = "";
                    cell.Display = Journal(row, new[] { field });
                    break;
                case "journal_list":
                    cell.Value = "";
                    cell.Display = Journal(row, field.Argument.Split(',').Select(n => row.Class.Field(n)).Where(f => f != null));
                    break;
            }
            return cell;
        }

        /// <summary>
        /// A record's display value: its table's display field, or its sys_id when the table has
        /// none; null for a missing record.
        /// </summary>
        public string DisplayValue(Row row)
        {
            if (row == null)
            {
                return null;
            }
            var field = row.Class.Display == null ? null : row.Class.Field(row.Class.Display);
            return field == null ? row.SysId : Cell(row, field).Display;
        }

        /// <summary>
        /// Journal entries, newest first, each as "yyyy-MM-dd HH:mm:ss - Full Name (Label)\ntext\n\n".
        /// </summary>
        string Journal(Row row, IEnumerable<FieldDef> fields)
        {
            var entries = fields.SelectMany(f => (row.Data.GetValue(f.Name, StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray())
                                .Select(e => new { On = Text(e["sys_created_on"]), By = Text(e["sys_created_by"]), Label = f.Argument, Text = Text(e["value"]) }));
            return string.Concat(entries.OrderByDescending(e => e.On, StringComparer.Ordinal).Select(e =>
            {
                var user = Rows("sys_user").FirstOrDefault(u => string.Equals(Text(u.Data["user_name"]), e.By, StringComparison.OrdinalIgnoreCase));
                return $"{e.On} - {(user == null ? e.By : DisplayValue(user))} ({e.Label})\n{e.Text}\n\n";
            }));
        }
    }
}

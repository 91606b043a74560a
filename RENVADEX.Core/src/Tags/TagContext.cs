/*
 * Resolves tag expressions against a set of named variables. TagContext stores each name as a
 * Variable, which holds either a fixed value or a delegate evaluated on first read, plus a
 * sensitivity flag. Resolve splits a tag's inner text on dots into a variable name and a chain of
 * members. Each member is parsed by Member and applied in turn through reflection in GetValue.
 * ToString turns the outcome into display text, and ExpandTags substitutes resolved values for the
 * SimpleTag occurrences in a string.
 */
namespace RENVADEX.Core.Tags
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Reflection;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Management.Automation;

    public class Variable
    {
        bool InvokeFailed;
        public bool IsSensitive { get; private set; }
        public GetVariableDelegate getValue { get; private set; }

        object _Value;
        /// <summary>
        /// Calls the delegate lazily and caches its result. A delegate that returns null is called
        /// again on the next read, because the cache stays null. Any failure other than
        /// cancellation sets InvokeFailed, and every later read then returns null without retrying.
        /// </summary>
        public object Value
        {
            get
            {
                if (!InvokeFailed && _Value == null && getValue != null)
                {
                    try
                    {
                        _Value = getValue();
                    }
                    catch (OperationCanceledException ex) { throw ex; }
                    catch
                    {
                        InvokeFailed = true;
                    }
                }
                return _Value;
            }
            private set
            {
                _Value = value;
            }
        }

        public Variable(GetVariableDelegate getValue, bool IsSensitive)
        {
            this.getValue = getValue;
            this.IsSensitive = IsSensitive;
        }

        /// <summary>
        /// With a null value and no delegate, Value simply stays null.
        /// </summary>
        public Variable(object Value, bool IsSensitive)
        {
            this.Value = Value;
            this.IsSensitive = IsSensitive;
        }
    }
    public class Member
    {
        public string Name { get; private set; }
        public object[] Params { get; private set; }
        /// <summary>
        /// Holds one Type per parameter, with a null entry for a null parameter. Parameters parsed
        /// from text are strings, so each entry is then typeof(string).
        /// </summary>
        public Type[] ParamsTypes
        {
            get
            {
                if (Params == null)
                    return null;
                else
                {
                    var p = new Type[Params.Count()];
                    for (int x = 0; x < Params.Count(); x++)
                    {

                        p[x] = Params[x] == null ? null : Params[x].GetType();
                    }
                    return p;
                }
            }
        }
        /// <summary>
        /// A blank member string leaves both Name and Params null.
        /// </summary>
        public Member(string member)
        {
            if (string.IsNullOrWhiteSpace(member))
                return;

            // Takes either the text after a dot, or the text from the start when it doesn't begin
            // with "$", up to "(", "." or the end; "Substring(0,3)" gives Name "Substring", while
            // "$user" doesn't match and Name becomes null.
            var r = new Regex(@"(?<=\.).+?(?=\(|\.|$)|^(?!\$).+?(?=\(|\.|$)");
            var m = r.Match(member);
            if (m.Success)
                Name = m.Value;
            else
                Name = null;

            var args = Regex.Match(member, @"(?<=\().+?(?=\))").Value;
            // Params null marks a property or field access. An empty array, as for "Count()",
            // marks a call with no arguments.
            if (string.IsNullOrWhiteSpace(args))
            {
                if (member.Contains("("))
                    Params = new object[0];
                else
                    Params = null;
                return;
            }
            // Arguments are kept as raw strings and aren't trimmed, so "a, b" gives "a" and " b".
            var s = args.Split(',');
            Params = s;
        }
    }

    public static class StringExt
    {
        internal static Member Member(this string value)
        {
            return new Member(value);
        }
    }
    public class TagContext
    {
        /// <summary>
        /// Uses the default comparer, so names are case-sensitive.
        /// </summary>
        Dictionary<string, Variable> Variables = new Dictionary<string, Variable>();

        public TagContext()
        {
        }

        public TagContext(string name, object value, bool IsSensitive = false)
        {
            SetVariable(name, value, IsSensitive);
        }

        public TagContext(string name, GetVariableDelegate getValue, bool IsSensitive = false)
        {
            SetVariable(name, getValue, IsSensitive);
        }

        /// <summary>
        /// A missing name returns null; reading a delegate-backed variable here triggers its
        /// evaluation.
        /// </summary>
        public object GetVariable(string name)
        {
            if (Variables.ContainsKey(name))
            {
                var v = Variables[name];
                if (v != null)
                    return v.Value;
            }
            return null;
        }

        public object GetVariable(string name, out bool IsSensitive)
        {
            if (Variables.ContainsKey(name))
            {
                var v = Variables[name];
                if (v != null)
                {
                    IsSensitive = v.IsSensitive;
                    return v.Value;
                }
            }
            IsSensitive = false;
            return null;
        }
        /// <summary>
        /// Uses Dictionary.Add, so setting a name that already exists throws instead of
        /// overwriting.
        /// </summary>
        public void SetVariable(string name, object value, bool IsSensitive = false)
        {
            Variables.Add(name, new Variable(value, IsSensitive));
        }

        public void SetVariable(string name, GetVariableDelegate getValue, bool IsSensitive = false)
        {
            Variables.Add(name, new Variable(getValue, IsSensitive));
        }

        /// <summary>
        /// Tags are found once in the original text, and every occurrence of each tag's Name is
        /// replaced. With Wrapper "'" and value "Bob" the text becomes "'Bob'", while a null
        /// Wrapper adds nothing. A null value leaves that tag unchanged.
        /// </summary>
        public string ExpandTags(string target, string Wrapper = null)
        {
            foreach (var T in Tag.GetTags(target).Where(t => t is SimpleTag))
            {
                SimpleTag Tag = T as SimpleTag;

                var v = Tag.GetStringValue(this);
                if (v != null)
                    target = target.Replace(Tag.Name, Wrapper + v + Wrapper);
            }

            return target;
        }

        /// <summary>
        /// Checks conversions in this order: strings as they are, dates in the given format or as a
        /// long date, enums through their XmlEnum name, bools as "Yes" or "No", and enumerables
        /// item by item. Anything else goes through reflection. Null gives an empty string.
        /// </summary>
        public static string ToString(object obj, string StringFormat = null)
        {
            if (obj != null)
            {
                if (obj is string)
                    return (obj as string);

                if (obj is DateTime)
                {
                    if (!string.IsNullOrWhiteSpace(StringFormat))
                        return ((DateTime)obj).ToString(StringFormat);
                    else
                        return ((DateTime)obj).ToLongDateString();
                }
                else if (obj is DateTime?)
                {
                    if (((DateTime?)obj).HasValue)
                    {
                        if (!string.IsNullOrWhiteSpace(StringFormat))
                            return ((DateTime?)obj).Value.ToString(StringFormat);
                        else
                            return ((DateTime?)obj).Value.ToLongDateString();
                    }
                }
                else if (obj is Enum)
                {
                    return GetEnumDescription((obj as Enum));
                }
                else if (obj is bool)
                {
                    return ((bool)obj) ? "Yes" : "No";
                }
                else if (typeof(IEnumerable).IsAssignableFrom(obj.GetType()))
                {

                    // Any non-string enumerable is joined one item per line, including value-type
                    // sequences such as int arrays.
                    return string.Join(Environment.NewLine, ((IEnumerable)obj).Cast<object>().Select(x =>
                     {
                         return ToString(x, StringFormat);
                     }));
                }
                else
                {
                    // Prefers a public ToString(string), so an int 5 with format "D3" gives "005".
                    // It then tries a property named ToString and finally a parameterless
                    // ToString.
                    var m = obj.GetType().GetMethod("ToString", new Type[] { typeof(string) });

                    if (m != null)
                        return m.Invoke(obj, new object[] { StringFormat }) as string;

                    var p = obj.GetType().GetProperty("ToString");
                    if (p != null)
                        return p.GetValue(obj) as string;

                    m = obj.GetType().GetMethod("ToString", new Type[] { });
                    if (m != null)
                        return m.Invoke(obj, null) as string;
                }

            }

            return string.Empty;
        }

        public static string GetEnumDescription(Enum value)
        {
            // GetField looks the name up from value.ToString(), so a combined flags value or an
            // undefined number finds no field and falls back to the plain ToString text.
            XmlEnumAttribute[] attributes = (XmlEnumAttribute[])value.GetType().GetField(value.ToString())?.GetCustomAttributes(typeof(XmlEnumAttribute), false);
            if (attributes?.Length > 0)
            {
                return attributes[0].Name;
            }

            return value.ToString();
        }

        /// <summary>
        /// Returns null when the tag can't be resolved, and an empty string when it resolves to a
        /// missing or null value. A leading backslash in the inner text escapes the tag, so its
        /// Name comes back as literal text with the backslashes removed.
        /// </summary>
        public object Resolve(SimpleTag tag)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(tag.InnerTag))
                    return null;

                if (tag.InnerTag.StartsWith(@"\"))
                {
                    return tag.Name.Replace(@"\", string.Empty);
                }

                //tag is variable
                var Parts = tag.InnerTag.Split('.').Where(v => !string.IsNullOrWhiteSpace(v)).ToList();
                string VariableName = null;

                
                // For "$user.Name", Parts is ["$user", "Name"], so VariableName becomes "user" and
                // "Name" is left to walk. Without "$", the first part counts as a variable only if
                // its name is already stored.
                if (Parts.First().StartsWith("$"))
                {
                    VariableName = Regex.Match(Parts.First(), @"(?<=\$).+?(?=\(|\.|$)", RegexOptions.IgnoreCase).Value;
                    Parts.RemoveAt(0);
                }
                else
                {
                    var m = Parts.First().Member();
                    if (Variables.ContainsKey(m.Name))
                    {
                        VariableName = m.Name;

                        if (Parts.Any())
                        {
                            Parts.RemoveAt(0);
                        }
                    }
                }

                if (string.IsNullOrWhiteSpace(VariableName))
                    return null;

                bool IsSensitive;
                object Old = GetVariable(VariableName, out IsSensitive);
                
                // Set before the null check, so the tag is flagged even when the sensitive value
                // is empty.
                tag.IsSensitive = IsSensitive;//notify tag of sensitive exposure

                if (Old == null)
                    return string.Empty;

                var Value = Old;
                // Each remaining part is applied to the previous result. Once a step gives null,
                // all later steps give null too, and the result is an empty string.
                while (Parts.Any())
                {
                    var m = Parts.First().Member();
                    Value = GetValue(Value, m);
                    Parts.RemoveAt(0);
                }

                return (Value == null) ? string.Empty : Value;
            }
            catch (OperationCanceledException ex) { throw ex; }
            catch { }
            return null;
        }

        public object GetValue(string Tag)
        {
            return new SimpleTag(Tag).GetValue(this);
        }

        public string GetStringValue(string Tag)
        {
            return new SimpleTag(Tag).GetStringValue(this);
        }

        /// <summary>
        /// A non-string enumerable source maps the member over every element and returns an object
        /// array, so "Users.Name" yields all the names. Without arguments it looks for a public
        /// property and then a field. With arguments it finds a method by the exact parameter
        /// types. If nothing matches, it returns null.
        /// </summary>
        public object GetValue(object Source, Member Member)
        {
            if (Source != null && Member != null)
            {
                var Type = Source.GetType();

                if (!(Source is string) && typeof(IEnumerable).IsAssignableFrom(Type))
                {
                    return ((IEnumerable)Source).Cast<object>().Select(x =>
                    {
                        return GetValue(x, Member);
                    }).ToArray();
                }

                if (Member.Params == null)
                {
                    var P = Type.GetProperty(Member.Name);
                    if (P != null)
                        return P.GetValue(Source);


                    var f = Type.GetField(Member.Name);
                    if (f != null)
                        return f.GetValue(Source);
                }
                else
                {
                    var M = Type.GetMethod(Member.Name, Member.ParamsTypes);
                    if (M != null)
                        return M.Invoke(Source, Member.Params);
                }
            }
            return null;
        }

        /// <summary>
        /// Reads a single property or field, with no member chains or method calls. A blank member
        /// formats the source itself, and any failure other than cancellation returns an empty
        /// string.
        /// </summary>
        [Obsolete]
        public static string GetValue(object Source, string Member, string StringFormat = null)
        {
            try
            {
                if (Source != null)
                {
                    if (string.IsNullOrWhiteSpace(Member))
                        return ToString(Source, StringFormat);

                    var Type = Source.GetType();

                    PropertyInfo P = Type.GetProperty(Member);

                    if (P != null)
                        return ToString(P.GetValue(Source), StringFormat);

                    FieldInfo f = Type.GetField(Member);

                    if (f != null)
                        return ToString(f.GetValue(Source), StringFormat);
                }
            }
            catch (OperationCanceledException ex) { throw ex; }
            catch { }
            return string.Empty;
        }
    }
}

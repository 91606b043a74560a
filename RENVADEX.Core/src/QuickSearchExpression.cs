/*
 * Turns a free-text search string into a condition string. Parse reads the query one character at
 * a time with a TextParser and builds a left-leaning binary tree: each word or quoted phrase
 * becomes a TerminalNode, and each pair is an InternalNode joined by AND or OR. While reading, it
 * handles field prefixes such as "name:", operators after the colon, quotes, parentheses, NOT,
 * "-", "+", NOR and stop words. FixUpExpressionTree then collapses pairs that lost a child.
 * ToRENVADEXQuery renders the root. Each TerminalNode asks an IQualBuilder for one condition per
 * field name, with date keywords turned into ranges and enum or value lists resolved first. The
 * FieldMatch array passed to the constructor holds templates; a term with a known prefix gets a
 * clone, so position tracking never writes to the template.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
namespace RENVADEX.Core
{
    public class QuickSearchExpression
    {
        /// <summary>
        /// Joins sibling nodes in the tree, and through FieldMatch.FieldConjunction also joins the
        /// conditions built for a field's several names.
        /// </summary>
        public enum ConjunctionTypes
        {
            And,
            Or
        }

        /// <summary>
        /// The XmlEnum symbols are what XmlSerializer writes for these members. Like has none, so
        /// it is written by name. Like is 0, which makes it the default value; Parse uses it for
        /// terms with no operator.
        /// </summary>
        public enum OperationTypes
        {
            Like = 0,
            [XmlEnum("=")]
            Equal,
            [XmlEnum("!")]
            NotEqual,
            [XmlEnum("<")]
            LessThan,
            [XmlEnum(">")]
            GreaterThan,
            [XmlEnum("<=")]
            LessThanOrEqual,
            [XmlEnum(">=")]
            GreaterThanOrEqual
        }

        /// <summary>
        /// Start and End are character offsets into the whole query, including the offset added for
        /// text inside parentheses. ToString renders the node through the builder and may return an
        /// empty string.
        /// </summary>
        public interface INode
        {
            bool Exclude { get; set; }
            bool Grouped { get; set; }
            int Start { get; set; }
            int End { get; set; }
            string ToString(IQualBuilder qualBuilder);
        }

        /// <summary>
        /// Describes one searchable field. Key is what the user types before the colon, and Names
        /// are the names given to the builder, one condition per name. The types are tried in order
        /// until one of them yields output.
        /// </summary>
        public class FieldMatch
        {
            /// <summary>
            /// Read by TerminalNode.ToString in array order. A constructor called with no types
            /// stores an empty array, and then the loop there produces no condition for the field.
            /// </summary>
            public Type[] types;

            /// <summary>
            /// Every constructor gives the new instance a fresh GUID string as GroupID, so no two
            /// instances share one, clones included.
            /// </summary>
            public FieldMatch(string form, string key, string[] names)
            {
                this.Form = form;
                this.Key = key;
                this.Names = names;
                // Null means a parenthesized group after this field's prefix keeps the conjunction
                // of the enclosing text.
                this.DefaultConjunction = null;
                this.types = new Type[] { typeof(string) };
                this.GroupID = System.Guid.NewGuid().ToString();
            }

            public FieldMatch(string form, string key, string[] names, params Type[] types)
            {
                this.Form = form;
                this.Key = key;
                this.Names = names;
                this.DefaultConjunction = null;
                this.types = types;
                this.GroupID = System.Guid.NewGuid().ToString();
            }

            public FieldMatch(string form, string key, string[] names, bool Exclusive, params Type[] types)
            {
                this.Form = form;
                this.Key = key;
                this.Names = names;
                this.DefaultConjunction = null;
                this.types = types;
                this.Exclusive = Exclusive;
                this.GroupID = System.Guid.NewGuid().ToString();
            }

            public FieldMatch(string form, string key, string[] names, ConjunctionTypes? defaultConjunction, params Type[] types)
            {
                this.Form = form;
                this.Key = key;
                this.Names = names;
                this.DefaultConjunction = defaultConjunction;
                this.types = types;
                this.GroupID = System.Guid.NewGuid().ToString();
            }

            public FieldMatch(string form, string key, string[] names, ConjunctionTypes? defaultConjunction, bool Exclusive, params Type[] types)
            {
                this.Form = form;
                this.Key = key;
                this.Names = names;
                this.DefaultConjunction = defaultConjunction;
                this.types = types;
                this.Exclusive = Exclusive;
                this.GroupID = System.Guid.NewGuid().ToString();
            }

            public string Form { get; set; }
            /// <summary>
            /// Matched against the text before a colon with a case-insensitive compare. Parse also
            /// falls back to the field whose Key is "Summary" when no field has IsDefault set.
            /// </summary>
            public string Key { get; set; }
            public string[] Names { get; set; }
            /// <summary>
            /// Read only when a "(" follows this field's prefix, where it becomes the conjunction
            /// used between the terms inside the group.
            /// </summary>
            public ConjunctionTypes? DefaultConjunction { get; set; }
            public string GroupID { get; set; }
            /// <summary>
            /// Combines the per-name conditions of one term. With Or, a term on a field with Names
            /// {"a","b"} yields OR(cond(a), cond(b)).
            /// </summary>
            public ConjunctionTypes FieldConjunction { get; set; } = ConjunctionTypes.Or;
            /// <summary>
            /// Value and Label pairs that ResolveValues uses to turn a typed label into its stored
            /// value.
            /// </summary>
            public RenvadexEnum[] Values { get; set; }
            /// <summary>
            /// Called with (name, term) before any other step in OuputNode. Its result replaces the
            /// term for every later step, CustomOutput included.
            /// </summary>
            public Func<string, string, string> Resolver { get; set; }
            /// <summary>
            /// A non-null result is returned as the whole condition for that name. A null result
            /// falls through to the built-in handling.
            /// </summary>
            public Func<IQualBuilder, string, string, Type, OperationTypes, string> CustomOutput { get; set; }
            /// <summary>
            /// Parse picks the first field with this flag as the field for terms that have no
            /// prefix.
            /// </summary>
            public bool IsDefault { get; set; }
            public bool Exclusive { get; set; }

            //Position tracking
            public int Start { get; set; }
            /// <summary>
            /// Start is the first character of the field name and ColonPosition the character after
            /// the colon, both counted in the text ParseNode is reading at that level. End starts
            /// there and is moved past the term or group that follows.
            /// </summary>
            public int ColonPosition { get; set; }
            public int End { get; set; }

            /// <summary>
            /// The clone gets a new GroupID. The position values are not copied and keep their
            /// defaults.
            /// </summary>
            public FieldMatch Clone()
            {
                // The clone gets the same Names, types and Values array references, so changes to
                // those arrays are seen by both instances.
                return new FieldMatch(this.Form, this.Key, this.Names, this.DefaultConjunction, this.Exclusive, this.types)
                {
                    Resolver = this.Resolver,
                    CustomOutput = this.CustomOutput,
                    Values = this.Values,
                    IsDefault = this.IsDefault,
                    FieldConjunction = this.FieldConjunction
                };
            }
        }

        /// <summary>
        /// One word or quoted phrase bound to a field and an operation. FormField may be a clone
        /// shared by every term inside the same parenthesized group.
        /// </summary>
        public class TerminalNode : INode
        {
            /// <summary>
            /// dateformat is used for whole-day bounds from keywords such as "today".
            /// datetimeformat is used for the "next…" and "past…" spans, which start at the current
            /// time. Both are formatted with the en-US culture, whatever the current culture is.
            /// </summary>
            private const string dateformat = "MM/dd/yyyy";
            private const string datetimeformat = "MM/dd/yyyy h:mm:ss tt";
            /// <summary>
            /// Matches a whole value of letters, "_" or "-" between two dollar signs, such as
            /// "$me$". Such values never go to QualLike, even under Like.
            /// </summary>
            public static bool IsSpecialValue(string value)
            {
                return value != null && Regex.IsMatch(value, @"^\$[a-z_-]+\$$", RegexOptions.IgnoreCase);
            }

            /// <summary>
            /// typeof(ValueType) counts as well, although that type itself reports IsValueType as
            /// false.
            /// </summary>
            public static bool IsValueType(Type type)
            {
                return type != null && (type.IsValueType || type == typeof(ValueType));
            }

            /// <summary>
            /// Steps run in this order: resolver, custom output, enum, DateTime, value list, then
            /// operation. Like becomes QualLike only for a non-value type and a non-special term.
            /// Otherwise it falls to QualEquals, so an int field with Like and term "5" gives
            /// QualEquals(name, "5").
            /// </summary>
            public static string OuputNode(IQualBuilder qualBuilder, string name, string term, Type type, OperationTypes operation, Func<string, string, string> resolver, Func<IQualBuilder, string, string, Type, OperationTypes, string> customOutput, RenvadexEnum[] values)
            {
                if (resolver != null)
                {
                    term = resolver(name, term);
                }

                if (customOutput != null)
                {
                    var output = customOutput(qualBuilder, name, term, type, operation);
                    if (output != null)
                    {
                        return output;
                    }
                }

                if (type != null)
                {
                    // Both RenvadexEnum and real enum types end here and never reach the operation
                    // mapping below, so only NotEqual and equality apply to them.
                    if (type == typeof(RenvadexEnum) || type.IsEnum)
                    {
                        return GetEnum(qualBuilder, name, term, type, operation, values);
                    }
                }


                // A DateTime field always goes to GetDateRange, whatever the operation. A term
                // that is not one of the recognized words yields an empty string and no plain
                // comparison.
                if (type == typeof(DateTime))
                {
                    return GetDateRange(qualBuilder, name, term, operation);
                }



                if (values != null)
                {
                    // This runs after the enum and date branches, so Values only changes terms for
                    // the remaining types.
                    term = ResolveValues(term, values);
                }

                if (!IsValueType(type) && !IsSpecialValue(term) && operation == OperationTypes.Like)
                {
                    return qualBuilder.QualLike(name, term);
                }

                // Like reaches here only for value types or $…$ terms, and is then treated as
                // equality.
                if (operation == OperationTypes.Equal || operation == OperationTypes.Like)
                {
                    return qualBuilder.QualEquals(name, term);
                }

                if (operation == OperationTypes.NotEqual)
                {
                    return qualBuilder.QualNotEquals(name, term);
                }

                if (operation == OperationTypes.GreaterThan)
                {
                    return qualBuilder.MoreThan(name, term);
                }

                if (operation == OperationTypes.GreaterThanOrEqual)
                {
                    return qualBuilder.MoreThanOrEquals(name, term);
                }

                if (operation == OperationTypes.LessThan)
                {
                    return qualBuilder.LessThan(name, term);
                }

                if (operation == OperationTypes.LessThanOrEqual)
                {
                    return qualBuilder.LessThanOrEquals(name, term);
                }


                // Reached only for an OperationTypes value outside the seven named members.
                return string.Empty;
            }

            /// <summary>
            /// First looks for exactly one Value equal to the term, ignoring case. If there is none
            /// or there are several, it looks for exactly one Label equal to it, ignoring case and
            /// accents. Example: values {Value "O", Label "Open"} and term "open": no Value match,
            /// one Label match, so it returns "O". Zero or several matches leave the term
            /// unchanged.
            /// </summary>
            public static string ResolveValues(string term, RenvadexEnum[] values)
            {
                if (values != null && values.Any())
                {
                    IEnumerable<RenvadexEnum> matched = values.Where(v => string.Compare(term, v.Value, true) == 0);
                    // Count() == 1 makes an ambiguous term stay as typed rather than pick one of
                    // several matches.
                    if (matched.Count() == 1)
                    {
                        term = matched.FirstOrDefault().Value;
                    }
                    else
                    {
                        matched = values.Where(v => string.Compare(term, v.Label, CultureInfo.CurrentCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) == 0);
                        if (matched.Count() == 1)
                        {
                            term = matched.FirstOrDefault().Value;
                        }
                    }
                }

                return term;
            }

            /// <summary>
            /// For RenvadexEnum the Values list is used and the resolved term is compared. For real
            /// enums the term is looked up through CoreUtil, and the member's description is the
            /// compared value. Any operation other than NotEqual becomes equality. Any exception is
            /// caught and gives an empty string, so the field then adds no condition.
            /// </summary>
            public static string GetEnum(IQualBuilder qualBuilder, string name, string term, Type type, OperationTypes Operation, RenvadexEnum[] values)
            {
                try
                {
                    if (type == typeof(RenvadexEnum))
                    {
                        term = ResolveValues(term, values);
                        if (Operation == OperationTypes.NotEqual)
                        {
                            return qualBuilder.QualNotEquals(name, term);
                        }
                        return qualBuilder.QualEquals(name, term);
                    }


                    object enumerable = CoreUtil.GetEnumWithDescription(type, term, true);
                    // A null result falls through to the empty string at the end.
                    if (enumerable != null)
                    {
                        if (Operation == OperationTypes.NotEqual)
                        {
                            return qualBuilder.QualNotEquals(name, CoreUtil.GetEnumDescription(enumerable).ToString());
                        }
                        return qualBuilder.QualEquals(name, CoreUtil.GetEnumDescription(enumerable).ToString());
                    }
                }
                catch
                {
                }
                return string.Empty;
            }


            /// <summary>
            /// Turns a period keyword into bounds: left is the operator applied to the period's
            /// first moment, right the operator applied to the moment after it ends. Equal and Like
            /// give "&gt;= start AND &lt; end", NotEqual gives "&lt; start OR &gt;= end", and
            /// "&gt;" gives only "&gt;= end". So "&gt; today" means from tomorrow on. For one-sided
            /// operations one operator is null, and Qual receives null for that bound.
            /// </summary>
            public static string GetDateRange(IQualBuilder qualBuilder, string name, string term, OperationTypes Operation)
            {
                string left;
                string right;
                string joiner;
                if (Operation == OperationTypes.NotEqual)
                {
                    left = "<";
                    right = ">=";
                    joiner = "OR";
                }
                else if (Operation == OperationTypes.GreaterThan)
                {
                    left = null;
                    right = ">=";
                    joiner = "AND";
                }
                else if (Operation == OperationTypes.GreaterThanOrEqual)
                {
                    left = ">=";
                    right = null;
                    joiner = "AND";
                }
                else if (Operation == OperationTypes.LessThan)
                {
                    left = "<";
                    right = null;
                    joiner = "AND";
                }
                else if (Operation == OperationTypes.LessThanOrEqual)
                {
                    left = null;
                    right = "<";
                    joiner = "AND";
                }
                else
                {
                    left = ">=";
                    right = "<";
                    joiner = "AND";
                }

                // Removes underscores and spaces and lowercases, so "This Week", "this_week" and
                // "ThisWeek" all become "thisweek". Every check below then compares against one
                // word. This line also assumes term is not null.
                term = term.Replace("_", string.Empty).Replace(" ", string.Empty).ToLower();
                if (string.Compare(term, "today", true) == 0)
                {
                    // Each range is half-open: the end bound is the start of the next period. For
                    // example, "today" gives >= today and < tomorrow.
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.ToString(dateformat, new CultureInfo("en-US"))),
                            qualBuilder.Qual(name, right, DateTime.Today.AddDays(1).ToString(dateformat, new CultureInfo("en-US"))));
                }




                if (string.Compare(term, "yesterday", true) == 0)
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.AddDays(-1).ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.ToString(dateformat, new CultureInfo("en-US"))));
                }

                if (string.Compare(term, "tomorrow", true) == 0)
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.AddDays(1).ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.AddDays(2).ToString(dateformat, new CultureInfo("en-US"))));
                }



                if (string.Compare(term, "thisweek", true) == 0)
                {
                    // Week bounds come from StartOfWeek, and the range runs seven days from it.
                    DateTime start = DateTime.Today.StartOfWeek();

                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, start.ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, start.AddDays(7).ToString(dateformat, new CultureInfo("en-US"))));
                }


                if (string.Compare(term, "lastweek", true) == 0)
                {
                    DateTime date = DateTime.Today;
                    // Steps back seven days first and then snaps to that week's start. Snapping
                    // today's start and subtracting seven would give the same week.
                    DateTime start = date.AddDays(-7).StartOfWeek();
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, start.ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, start.AddDays(7).ToString(dateformat, new CultureInfo("en-US"))));
                }


                if (string.Compare(term, "nextweek", true) == 0)
                {
                    DateTime date = DateTime.Today;
                    DateTime start = date.AddDays(7).StartOfWeek();
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, start.ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, start.AddDays(7).ToString(dateformat, new CultureInfo("en-US"))));
                }


                if (string.Compare(term, "thismonth", true) == 0)
                {
                    // Month bounds come from FirstDayOfMonth and move by whole months with
                    // AddMonths.
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfMonth().ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfMonth().AddMonths(1).ToString(dateformat, new CultureInfo("en-US"))));
                }

                if (string.Compare(term, "lastmonth", true) == 0)
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfMonth().AddMonths(-1).ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfMonth().ToString(dateformat, new CultureInfo("en-US"))));
                }


                if (string.Compare(term, "nextmonth", true) == 0)
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfMonth().AddMonths(1).ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfMonth().AddMonths(2).ToString(dateformat, new CultureInfo("en-US"))));
                }


                if (string.Compare(term, "thisquarter", true) == 0)
                {
                    // Quarters are three months from FirstDayOfQuarter. The last and next quarter
                    // move that start by -3 or +3 months.
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfQuarter().ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfQuarter().AddMonths(3).ToString(dateformat, new CultureInfo("en-US"))));
                }

                if (string.Compare(term, "lastquarter", true) == 0)
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfQuarter().AddMonths(-3).ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfQuarter().ToString(dateformat, new CultureInfo("en-US"))));
                }


                if (string.Compare(term, "nextquarter", true) == 0)
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfQuarter().AddMonths(3).ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfQuarter().AddMonths(6).ToString(dateformat, new CultureInfo("en-US"))));
                }

                if (string.Compare(term, "thisyear", true) == 0)
                {
                    // Year bounds come from FirstDayOfYear and move with AddYears.
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfYear().ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfYear().AddYears(1).ToString(dateformat, new CultureInfo("en-US"))));
                }

                if (string.Compare(term, "lastyear", true) == 0)
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfYear().AddYears(-1).ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfYear().ToString(dateformat, new CultureInfo("en-US"))));
                }

                if (string.Compare(term, "nextyear", true) == 0)
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Today.FirstDayOfYear().AddYears(1).ToString(dateformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Today.FirstDayOfYear().AddYears(2).ToString(dateformat, new CultureInfo("en-US"))));
                }



                // Keywords such as "nextweek" were matched above and never reach here. Every
                // "next" in the term is removed, and the rest goes to TryParseHuman. The range
                // runs from now to now plus the span, with times included.
                if (term.StartsWith("next") && DateTimeExtensions.TryParseHuman(term.Replace("next", string.Empty), out TimeSpan ts))
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Now.ToString(datetimeformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Now.Add(ts).ToString(datetimeformat, new CultureInfo("en-US"))));
                }

                // Mirrors the "next" case: from now minus the span up to now.
                if (term.StartsWith("past") && DateTimeExtensions.TryParseHuman(term.Replace("past", string.Empty), out TimeSpan ps))
                {
                    return qualBuilder.Join(joiner, qualBuilder.Qual(name, left, DateTime.Now.Add(-ps).ToString(datetimeformat, new CultureInfo("en-US"))),
                        qualBuilder.Qual(name, right, DateTime.Now.ToString(datetimeformat, new CultureInfo("en-US"))));
                }

                // Any other term, such as a literal date typed by the user, gives no condition
                // from this method.
                return string.Empty;
            }

            public bool Exclude { get; set; }
            public bool Grouped { get; set; }
            public string Term { get; set; }
            public FieldMatch FormField { get; set; }
            public OperationTypes Operation { get; set; }
            public int Start { get; set; }
            public int End { get; set; }


            /// <summary>
            /// Returns empty for a missing field or a blank term. For each of the field's types in
            /// order, it builds one condition per name joined by FieldConjunction. The first type
            /// whose combined output is not blank is used, and later types are tried only when it
            /// is blank.
            /// </summary>
            public string ToString(IQualBuilder qualBuilder)
            {
                if (FormField == null)
                {
                    return string.Empty;
                }
                if (string.IsNullOrWhiteSpace(Term))
                {
                    return string.Empty;
                }
                if (Term.Contains('*'))
                {
                    // Term itself is changed here, so the node keeps "%" after the first render.
                    Term = Term.Replace('*', '%');
                }

                string outputNode = string.Empty;

                foreach (Type type in this.FormField.types)
                {
                    if (this.FormField.FieldConjunction == QuickSearchExpression.ConjunctionTypes.Or)
                    {
                        outputNode = qualBuilder.OR(FormField.Names.Select(n => OuputNode(qualBuilder, n, Term, type, Operation, this.FormField.Resolver, this.FormField.CustomOutput, this.FormField.Values)).ToArray());
                    }
                    else
                    {
                        outputNode = qualBuilder.AND(FormField.Names.Select(n => OuputNode(qualBuilder, n, Term, type, Operation, this.FormField.Resolver, this.FormField.CustomOutput, this.FormField.Values)).ToArray());
                    }
                    if (!string.IsNullOrWhiteSpace(outputNode))
                    {
                        break;
                    }
                }

                // NOT is added only when there is output, so an excluded term with no condition
                // gives an empty string and not a stray "NOT ".
                if (!string.IsNullOrWhiteSpace(outputNode))
                {
                    outputNode = (Exclude ? "NOT " : string.Empty) + outputNode;
                }

                return outputNode;

            }
        }

        /// <summary>
        /// A pair of subtrees joined by one conjunction. AddNode builds it with Start taken from
        /// the first child and End from the second.
        /// </summary>
        public class InternalNode : INode
        {
            public bool Exclude { get; set; }
            public bool Grouped { get; set; }
            public INode Child1 { get; set; }
            public INode Child2 { get; set; }
            public ConjunctionTypes Conjunction { get; set; }
            public int Start { get; set; }
            public int End { get; set; }

            /// <summary>
            /// An excluded pair is always wrapped as "NOT (…)". Its children are rendered directly,
            /// without Part, so a child pair with another conjunction is not given extra
            /// parentheses there.
            /// </summary>
            public string ToString(IQualBuilder qualBuilder)
            {
                if (Exclude)
                {
                    return string.Format("NOT ({0} {1} {2})", Child1.ToString(qualBuilder), Conjunction.ToString().ToUpper(), Child2.ToString(qualBuilder));
                }
                else
                {
                    // Without exclusion, parentheses appear for groups the user typed and around a
                    // pair joined otherwise than this one, so the output keeps the tree's order.
                    return string.Format(Grouped ? "({0} {1} {2})" : "{0} {1} {2}", Part(Child1, qualBuilder), Conjunction.ToString().ToUpper(), Part(Child2, qualBuilder));
                }
            }

            /// <summary>
            /// Wraps only a child pair that is neither grouped nor excluded and uses a different
            /// conjunction. Grouped and excluded pairs already add their own parentheses. Example:
            /// (a OR b) joined by AND to c renders as "(a OR b) AND c".
            /// </summary>
            string Part(INode child, IQualBuilder qualBuilder)
            {
                return child is InternalNode pair && !pair.Grouped && !pair.Exclude && pair.Conjunction != Conjunction ? "(" + pair.ToString(qualBuilder) + ")" : child.ToString(qualBuilder);
            }
        }

        /// <summary>
        /// Any character here ends a word, except a hyphen inside a word, and ParseNode skips
        /// punctuation that it does not handle.
        /// </summary>
        public const string Punctuation = "~\"`!%*@#$^&()-+=[]{}\\|;:,.<>?/";
        /// <summary>
        /// Compared with the current culture, ignoring case, against each whole word or trimmed
        /// quoted phrase. A dropped stop word still uses up the prefix, NOT or operator that came
        /// before it.
        /// </summary>
        public HashSet<string> StopWords { get; set; }
        /// <summary>
        /// Templates only: a prefixed term gets a Clone, so nothing written during parsing changes
        /// them, except positions on a field passed in as the default.
        /// </summary>
        protected FieldMatch[] FormFields { get; set; }

        /// <summary>
        /// Parse runs LINQ over fields, so a null array throws there. An empty array leaves
        /// unprefixed terms with no field, and those render as empty.
        /// </summary>
        public QuickSearchExpression(FieldMatch[] fields)
        {
            this.StopWords = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
            this.FormFields = fields;
        }

        /// <summary>
        /// Gives an empty string when no terms survive parsing, for example a blank query or one
        /// made only of stop words.
        /// </summary>
        public string ToRENVADEXQuery(string query, IQualBuilder qualBuilder)
        {
            var node = this.Parse(query);
            if (node == null)
            {
                return string.Empty;
            }

            return node.ToString(qualBuilder);
        }

        /// <summary>
        /// The default field for unprefixed terms is the first with IsDefault, then the one keyed
        /// "Summary" (ignoring case), then the first field, or null for an empty array.
        /// </summary>
        public INode Parse(string query)
        {
            FieldMatch defaultFormField = FormFields.FirstOrDefault(f => f.IsDefault);
            if (defaultFormField == null)
            {
                defaultFormField = FormFields.FirstOrDefault(f => string.Equals(f.Key, "Summary", StringComparison.InvariantCultureIgnoreCase));

            }
            if (defaultFormField == null)
            {
                defaultFormField = FormFields.FirstOrDefault();

            }



            // The top level joins terms with And unless told otherwise, and uses Like for terms
            // with no operator.
            INode Root = ParseNode(query, ConjunctionTypes.And, defaultFormField, OperationTypes.Like);

            Root = FixUpExpressionTree(Root, true);
            return Root;
        }


        /// <summary>
        /// After a word, a "*" or "%" and the characters up to the next punctuation or whitespace
        /// join the word, repeating for each wildcard. For "ab*cd*": the word stops at "*", this
        /// reads "*cd", stops at the second "*", recurses and reads it, so the term is "ab*cd*".
        /// </summary>
        private void ConsumeTrailingWildcard(TextParser parser)
        {
            if (parser.Peek() == '*' || parser.Peek() == '%')
            {
                parser.MoveAhead();
                //Go until the next puncuation
                while (!parser.EndOfText && !Punctuation.Contains(parser.Peek()) && !char.IsWhiteSpace(parser.Peek()))
                {
                    parser.MoveAhead();
                }

                ConsumeTrailingWildcard(parser);
            }
        }

        /// <summary>
        /// Reads one level of query text. Prefixes, operators, NOT, "-" and "+" set state that the
        /// next term or group uses up, and then the state resets. offset is the position of this
        /// text in the full query, so every node's Start and End count from the start of the whole
        /// query.
        /// </summary>
        private INode ParseNode(string query, ConjunctionTypes defaultConjunction, FieldMatch defaultFormField, OperationTypes defaultOperation, int offset = 0)
        {
            FieldMatch FormField = defaultFormField;
            OperationTypes Operation = defaultOperation;

            bool termExclude = false;
            ConjunctionTypes conjunction = defaultConjunction;
            // The reset runs at the top of the next pass, not right after a term, so state set by
            // NOT, "-", "+" or a prefix carries forward until a term or group uses it. AND and OR
            // words do not trigger the reset.
            bool resetBetweenTerms = true;

            INode node = null;

            TextParser parser = new TextParser(query);

            while (!parser.EndOfText)
            {
                if (resetBetweenTerms)
                {
                    FormField = defaultFormField;
                    Operation = defaultOperation;
                    termExclude = false;
                    conjunction = defaultConjunction;
                    resetBetweenTerms = false;
                }

                parser.MovePastWhitespace();

                // A word starts with any character that is not whitespace or punctuation.
                // Punctuation the word branch does not take goes to the else branch, which only
                // acts on quote, "(", "-" and "+" and skips any other character.
                if (!parser.EndOfText && !Punctuation.Contains(parser.Peek()))
                {
                    int wordStart = parser.Position;
                    parser.MoveAhead();
                    // A hyphen followed by more of the word, as in "e-mail", stays in the word.
                    while (!parser.EndOfText && (!Punctuation.Contains(parser.Peek()) || parser.Peek() == '-' && parser.Remaining > 1 && !Punctuation.Contains(parser.Peek(1)) && !char.IsWhiteSpace(parser.Peek(1))) && !char.IsWhiteSpace(parser.Peek()))
                    {
                        parser.MoveAhead();
                    }

                    ConsumeTrailingWildcard(parser);

                    // A leading "*" or "%" was skipped as punctuation on an earlier pass. Stepping
                    // back one character puts it into the word, so "*abc" keeps its wildcard. Only
                    // one character is taken back.
                    if (parser.PeekAt(wordStart - 1) == '*' || parser.PeekAt(wordStart - 1) == '%')
                    {
                        wordStart--;
                    }

                    // The opening "$" was also skipped as punctuation. Taking it and the closing
                    // "$" gives terms like "$me$" that IsSpecialValue recognizes.
                    if (parser.PeekAt(wordStart - 1) == '$' && parser.Peek() == '$')
                    {
                        wordStart--;
                        parser.MoveAhead();

                    }

                    // A word followed directly by ":" is a field name. The parser stays on the
                    // colon, and later passes skip it and any operator characters one by one as
                    // punctuation.
                    if (parser.Peek() == ':')
                    {
                        string _FieldName = parser.Extract(wordStart, parser.Position);
                        if (!string.IsNullOrWhiteSpace(_FieldName))
                        {
                            // An unknown name still works as a field: a new FieldMatch uses the
                            // typed name as its only Name, with type string and no template
                            // settings.
                            var matchingform = FormFields.Where(f => string.Compare(f.Key, _FieldName, true) == 0);
                            if (matchingform.Any())
                            {
                                FormField = matchingform.First().Clone();
                            }
                            else
                            {
                                //Default
                                FormField = new FieldMatch(null, string.Empty, new[] { _FieldName });
                            }

                            FormField.Start = wordStart;
                            FormField.ColonPosition = parser.Position + 1;
                            FormField.End = parser.Position + 1;


                            //Check operator
                            char operatorSymbol = parser.Peek(1);

                            if (operatorSymbol == '=')
                            {
                                //equal                                
                                Operation = OperationTypes.Equal;
                            }
                            else if (operatorSymbol == '!')
                            {
                                //NEQ
                                Operation = OperationTypes.NotEqual;
                            }
                            else if (operatorSymbol == '<')
                            {
                                if (parser.Peek(2) == '=')
                                {
                                    Operation = OperationTypes.LessThanOrEqual;
                                }
                                else
                                {
                                    Operation = OperationTypes.LessThan;
                                }
                            }
                            else if (operatorSymbol == '>')
                            {
                                if (parser.Peek(2) == '=')
                                {
                                    Operation = OperationTypes.GreaterThanOrEqual;
                                }
                                else
                                {
                                    Operation = OperationTypes.GreaterThan;
                                }
                            }


                        }
                    }
                    else
                    {
                        // AND, OR, NOT and NOR are matched as whole words, ignoring case. "a NOR
                        // b" becomes a AND NOT b.
                        string term = parser.Extract(wordStart, parser.Position);
                        if (string.Compare(term, "AND", true) == 0)
                        {
                            conjunction = ConjunctionTypes.And;
                        }

                        else if (string.Compare(term, "OR", true) == 0)
                        {
                            conjunction = ConjunctionTypes.Or;
                        }
                        else if (string.Compare(term, "NOT", true) == 0)
                        {
                            termExclude = true;
                        }
                        else if (string.Compare(term, "NOR", true) == 0)
                        {
                            conjunction = ConjunctionTypes.And;
                            termExclude = true;
                        }
                        else
                        {
                            // Every new term joins the tree through the current conjunction, with
                            // the tree so far as the left child.
                            node = AddNode(node, term, FormField, Operation, termExclude, conjunction, offset + wordStart, offset + parser.Position);
                            // This is a reference compare. A clone or ad-hoc field differs from
                            // the default, so only a prefixed field's End is moved past its term.
                            if(FormField != defaultFormField)
                            {
                                FormField.End = offset + parser.Position;
                            }
                            resetBetweenTerms = true;
                        }
                    }

                }
                else
                {
                    if (parser.Peek() == '"')
                    {
                        int quoteStart;
                        int quoteEnd;
                        // An unclosed quote runs to the end of the text. The phrase is trimmed, so
                        // a quote with only spaces in it becomes empty and is dropped by AddNode.
                        string term = ExtractQuote(parser, '"', out quoteStart, out quoteEnd);

                        node = AddNode(node, term.Trim(), FormField, Operation, termExclude, conjunction, offset + quoteStart, offset + quoteEnd);
                        if (FormField != defaultFormField)
                        {
                            FormField.End = offset + quoteEnd;
                        }
                        resetBetweenTerms = true;
                    }
                    else if (parser.Peek() == '(')
                    {
                        int blockStart;
                        int blockEnd;
                        string term = ExtractBlock(parser, '(', ')', out blockStart, out blockEnd);

                        // The inner text is parsed with the current field and operation as its
                        // defaults, so "tag:(x y)" applies tag to both words. Inside, terms are
                        // joined by the field's DefaultConjunction, or by this level's default,
                        // not by an AND or OR just typed before the "(".
                        INode childNode = ParseNode(term, FormField == null || !FormField.DefaultConjunction.HasValue ? defaultConjunction : FormField.DefaultConjunction.Value, FormField, Operation, offset + blockStart + 1);
                        // group is true, so a NOT before the group is combined by XOR with any NOT
                        // the inner tree already carries.
                        node = AddNode(node, childNode, conjunction, true, termExclude, offset + blockStart, offset + blockEnd);
                        if (FormField != defaultFormField)
                        {
                            FormField.End = offset + blockEnd;
                        }
                        resetBetweenTerms = true;
                    }
                    else if (parser.Peek() == '-')
                    {
                        // "-" reaches here only at the start of a term: a hyphen inside a word
                        // such as "e-mail" stays in the word. "-draft" excludes draft.
                        termExclude = true;
                    }
                    else if (parser.Peek() == '+')
                    {
                        Operation = OperationTypes.Equal;
                    }


                    // After a quote or group the parser sits on the closing character, or at the
                    // end of the text, and this steps past it. In every other case it skips the
                    // punctuation character just examined.
                    parser.MoveAhead();
                }
            }

            return node;
        }

        /// <summary>
        /// Works bottom-up. A pair with both children gone is removed. A pair with one child gone
        /// is replaced by the other child, whose exclusion is XORed with the pair's, so a NOT on
        /// the removed pair still applies. The surviving child keeps its own Grouped flag.
        /// </summary>
        protected INode FixUpExpressionTree(INode node, bool isRoot = false)
        {
            if (node == null)
                return null;

            if (node is InternalNode internalNode)
            {
                internalNode.Child1 = FixUpExpressionTree(internalNode.Child1);
                internalNode.Child2 = FixUpExpressionTree(internalNode.Child2);

                if (internalNode.Child1 == null && internalNode.Child2 == null)
                {
                    return null;
                }
                if (internalNode.Child1 == null)
                {
                    internalNode.Child2.Exclude ^= node.Exclude;
                    node = internalNode.Child2;
                }
                else if (internalNode.Child2 == null)
                {
                    internalNode.Child1.Exclude ^= node.Exclude;
                    node = internalNode.Child1;
                }
            }

            return node;
        }

        /// <summary>
        /// True for anything that is not a TerminalNode, null included.
        /// </summary>
        protected bool IsInvalidWithNear(INode node)
        {
            if (!(node is TerminalNode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True for a missing node or an excluded one.
        /// </summary>
        protected bool IsInvalidWithOr(INode node)
        {
            return node == null || node.Exclude;
        }

        protected INode AddNode(INode root, string term, FieldMatch FormField, OperationTypes Operation, bool termExclude, ConjunctionTypes conjunction, int start, int end)
        {
            // Empty terms and stop words add nothing and return the tree unchanged.
            if (term.Length > 0 && !IsStopWord(term))
            {
                INode node = new TerminalNode()
                {
                    Term = term,
                    FormField = FormField,
                    Operation = Operation,
                    Exclude = termExclude,
                    Start = start,
                    End = end
                };
                root = AddNode(root, node, conjunction, false, termExclude, start, end);
            }

            return root;
        }

        /// <summary>
        /// Nodes are chained to the left with no precedence: "a OR b AND c" becomes "(a OR b) AND
        /// c". Grouping and span set here replace any earlier values on the node; a group's
        /// exclusion is combined with the one inside it by XOR, so two NOTs cancel out.
        /// </summary>
        protected INode AddNode(INode root, INode node, ConjunctionTypes conjunction, bool group, bool exclude, int start, int end)
        {
            // A null node, as from an empty "()", leaves the tree unchanged.
            if (node != null)
            {
                node.Grouped = group;
                node.Exclude = group ? node.Exclude ^ exclude : exclude;
                node.Start = start;
                node.End = end;

                if (root != null)
                {
                    // The new pair spans from the first character of the tree so far to the end of
                    // the added node.
                    root = new InternalNode()
                    {
                        Child1 = root,
                        Child2 = node,
                        Conjunction = conjunction,
                        Start = root.Start,
                        End = node.End
                    };
                }
                else
                {
                    root = node;
                }
            }

            return root;
        }


        /// <summary>
        /// Counts nesting depth so inner parentheses stay in the text, and skips quoted text so
        /// parentheses inside quotes are not counted. "(a (b) c)" returns "a (b) c". blockEnd is
        /// one past the ")" when one is found. An unclosed block runs to the end of the text.
        /// </summary>
        string ExtractBlock(TextParser parser, char openChar, char closeChar, out int blockStart, out int blockEnd)
        {
            int depth = 1;
            blockStart = parser.Position;
            parser.MoveAhead();
            int start = parser.Position;
            while (!parser.EndOfText)
            {
                if (parser.Peek() == openChar)
                {
                    depth++;
                }
                else if (parser.Peek() == closeChar)
                {
                    depth--;

                    if (depth == 0)
                    {
                        break;
                    }
                }
                else if (parser.Peek() == '"')
                {
                    int quoteStart;
                    int quoteEnd;
                    // ExtractQuote leaves the parser on the closing quote, and the MoveAhead below
                    // steps past it.
                    ExtractQuote(parser, '"', out quoteStart, out quoteEnd);
                }

                parser.MoveAhead();
            }

            blockEnd = parser.Position;
            if (parser.Peek() == closeChar)
            {
                blockEnd++;
            }

            // The parser is left on the matching ")" or at the end of the text, and the returned
            // text excludes both parentheses.
            return parser.Extract(start, parser.Position);
        }

        /// <summary>
        /// Called with the parser on the opening symbol. For "\"big cat\"" at position 0 it reads
        /// from 1 up to the closing quote at 8, sets quoteEnd to 9 and returns "big cat". The
        /// parser is left on the closing symbol, or at the end of the text if none is found.
        /// </summary>
        string ExtractQuote(TextParser parser, char endSymbol, out int quoteStart, out int quoteEnd)
        {
            quoteStart = parser.Position;
            parser.MoveAhead();
            int start = parser.Position;
            while (!parser.EndOfText && parser.Peek() != endSymbol)
            {
                parser.MoveAhead();
            }

            quoteEnd = parser.Position;
            if (parser.Peek() == endSymbol)
            {
                quoteEnd++;
            }

            return parser.Extract(start, parser.Position);
        }



        protected bool IsStopWord(string word)
        {
            return this.StopWords.Contains(word);
        }
        /// <summary>
        /// Moves past the current character, then reads up to endSymbol and returns the text
        /// between. The parser is left on endSymbol or at the end of the text.
        /// </summary>
        string PeekNoBlank(TextParser parser, char endSymbol)
        {
            parser.MoveAhead();
            int start = parser.Position;
            while (!parser.EndOfText && parser.Peek() != endSymbol)
            {
                parser.MoveAhead();
            }

            return parser.Extract(start, parser.Position);
        }





    }
}

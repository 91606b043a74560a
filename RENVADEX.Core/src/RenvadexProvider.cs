/*
 * Describes where a field's suggestions come from and how they are filtered, sorted, grouped and
 * shown. It combines string and number settings with delegates, comparers and a compiled script
 * runner that are held here but built and called elsewhere. Nothing in the class links the two
 * groups, so a delegate stays null until assigned and does not change when the matching setting
 * does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.CodeAnalysis.Scripting;

namespace RENVADEX.Core
{
    /// <summary>
    /// A data provider defined on the server: where a field's suggestions come from and how they
    /// are shown. The delegates and comparers are built by the client on first use.
    /// </summary>
    public class RenvadexProvider
    {
        public string ProviderName { get; set; }
        public string ProviderTypes { get; set; }
        public string WebService { get; set; }
        public string WebOperationName { get; set; }
        public string Qualification { get; set; }
        public string Filter { get; set; }
        public string KeyMember { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string SortBy { get; set; }
        public string DistinctMember { get; set; }
        public string ItemTemplate { get; set; }
        public string SelectedItemTemplate { get; set; }
        /// <summary>
        /// MinInputLength, Delay, QuerySize and SearchLimit are plain ints that default to 0 until
        /// set.
        /// </summary>
        public int MinInputLength { get; set; }
        public int Delay { get; set; }
        public string GroupMember { get; set; }
        public string GroupDisplayMember { get; set; }
        public string GroupTemplate { get; set; }
        public string ItemInGroupTemplate { get; set; }
        public string SearchTemplate { get; set; }
        public string TooltipTemplate { get; set; }
        public int QuerySize { get; set; }
        public bool CascadingGroup { get; set; }
        public bool Cache { get; set; }
        public int SearchLimit { get; set; }
        public bool Localize { get; set; }
        public string Locale { get; set; }
        public int API { get; set; }
        public string Label { get; set; }
        public string Watermark { get; set; }
        public string Form { get; set; }
        public string ContentType { get; set; }
        public bool IsGlobalSearch { get; set; }
        public string SelectedItemQual { get; set; }
        public string FormMember { get; set; }
        /// <summary>
        /// These expressions are kept as text; KeySelector and Selector below hold whatever
        /// callable is built from them.
        /// </summary>
        public string KeySelectorExpression { get; set; }
        public string SelectorExpression { get; set; }

        public Func<string, string> QualPostProcessing { get; set; }
        /// <summary>
        /// A Roslyn ScriptRunner is a delegate over an already compiled script, so calling it
        /// returns a Task&lt;string&gt; without compiling again.
        /// </summary>
        public ScriptRunner<string> QualRunner { get; set; }
        public IEqualityComparer<object> Comparer { get; set; }
        public IEqualityComparer<object> DistinctComparer { get; set; }
        /// <summary>
        /// SortComparer is the non-generic IComparer, while the two equality comparers above are
        /// IEqualityComparer&lt;object&gt;.
        /// </summary>
        public IComparer SortComparer { get; set; }
        /// <summary>
        /// Typed only as Delegate, so a caller must cast it to its concrete type or use
        /// DynamicInvoke to call it.
        /// </summary>
        public Delegate FilterDelegate { get; set; }
        public Func<object, object> GetKeyDelegate { get; set; }
        public Func<object, object> GetValueDelegate { get; set; }
        public Func<object, string> GetLocale { get; set; }
        public Func<object, object> KeySelector { get; set; }
        public Func<object, object> Selector { get; set; }
    }
}

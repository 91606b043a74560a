/*
 * Declares marker attributes: TagIgnore for members, parameters and return values, and TagsIgnore
 * for classes, which carries a list of strings.
 */
using System;

namespace RENVADEX.Core
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class TagIgnoreAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class TagsIgnoreAttribute : Attribute
    {
        public string[] Values { get; set; }
        public TagsIgnoreAttribute(params string[] Values) { this.Values = Values; }
    }
}

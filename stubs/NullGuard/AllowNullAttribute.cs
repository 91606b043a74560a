// Stand-in for NullGuard (NullGuard.Fody): the [AllowNull] marker the code puts on parameters.
// Without the Fody weaver no null checks are woven in, so the marker only documents intent.
using System;

namespace NullGuard
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
    public sealed class AllowNullAttribute : Attribute
    {
    }
}

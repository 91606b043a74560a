/*
 * Internal contract exposing a name-to-value dictionary of properties.
 */
using System.Collections.Generic;

namespace RENVADEX.Core.Dynamic
{
    internal interface IDynamicProperties
    {
        Dictionary<string, object> Properties { get; }
    }
}

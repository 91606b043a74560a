using RENVADEX.Core.Connections.Tasks;
using RENVADEX.Shared;
using RENVADEX.Shared.HTML;
using RENVADEX.Shared.Script;

namespace RENVADEX.Core.Tags
{
    /// <summary>
    /// Called each time a tag value is needed, returning the value as an object.
    /// </summary>
    public delegate object GetVariableDelegate();
}

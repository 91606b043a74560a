/*
 * A parameterless callback that returns an untyped object each time it is invoked.
 */
using RENVADEX.Shared;

namespace RENVADEX.Core.Tags
{
    public delegate object GetVariableDelegate();
}

using System.Collections.Generic;

namespace RENVADEX.Core
{
    /// <summary>
    /// The JSON object of one configuration entry of the server, by member name.
    /// </summary>
    public class ServerSetting : Dictionary<string, object>
    {
    }
}

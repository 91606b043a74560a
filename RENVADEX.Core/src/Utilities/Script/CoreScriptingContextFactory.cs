using System.Threading;
using RENVADEX.Script;

namespace RENVADEX.Core.Utilities.Script
{
    /// <summary>
    /// Makes a script context outside any form, with the server's user and locale taken at
    /// creation time.
    /// </summary>
    public static class CoreScriptingContextFactory
    {
        public static ScriptingContext GetContext(CancellationToken ct, RENVADEXServer server, IScriptAPIProvider scriptAPIProvider, object @this, string mode, dynamic update, dynamic DATA, object target)
        {
            var context = new ScriptingContext(ct, scriptAPIProvider)
            {
                Target = target,
                @this = @this,
                Mode = mode,
                CurrentUser = server?.CurrentUser?.Login_ID,
                CurrentUserName = server?.CurrentUser?.Full_Name,
                LOCALE = server?.Locale,
                GROUPS = server?.CurrentUser?.Groups,
                GROUPSIDS = server?.CurrentUser?.GroupIDs,
                Me = server?.CurrentUser
            };

            // A null argument leaves the context's own values in place.
            if (update != null)
                context.Update = update;

            if (DATA != null)
                context.DATA = DATA;

            return context;
        }
    }
}

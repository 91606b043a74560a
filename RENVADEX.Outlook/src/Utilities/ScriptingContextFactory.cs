/*
 * Creates a script execution context that joins the caller's form, target and mode with the
 * signed-in user's identity and groups, the server locale and support defaults read from settings.
 */
using System.Threading;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared;
using RENVADEX.Outlook.Properties;
using RENVADEX.Script;

namespace RENVADEX.Outlook.Utilities
{
    public static class ScriptingContextFactory
    {
        #region Implementation

        /// <summary>
        /// form may be null, which leaves the API provider, field list and Form empty;
        /// Globals.CurrentUser and Globals.CurrentServer are read without checks and must already
        /// be set.
        /// </summary>
        public static ScriptingContext GetContext(CancellationToken ct, IRemedyForm form, object @this, string mode, dynamic update = null, dynamic DATA = null, string errorContext = null, object target = null)
        {
            ScriptingContext _outctx = new ScriptingContext(ct, form?.ScriptAPIProvider)
            {
                ErrorContext = errorContext,
                Target = target,
                @this = @this,
                Mode = mode,
                FieldList = form?.Fields,
                DefaultSupportGroupID = Settings.Default.DefaultGroupID,
                DefaultSupportCompany = Settings.Default.SupportCompany,
                DefaultSupportOrganization = Settings.Default.SettingSupportOrganization,
                DefaultSupportGroupName = Settings.Default.SupportGroup,
                CurrentUser = Globals.CurrentUser.Login_ID,
                CurrentUserName = Globals.CurrentUser.Full_Name,
                LOCALE = Globals.CurrentServer.Locale,
                GROUPS = Globals.CurrentUser.Groups,
                GROUPSIDS = Globals.CurrentUser.GroupIDs,
                Me = Globals.CurrentUser,
                Form = form
            };

            // update and DATA are assigned only when supplied, so a null argument leaves whatever
            // the context already holds for them.
            if (update != null)
                _outctx.Update = update;

            if (DATA != null)
                _outctx.DATA = DATA;

            return _outctx;
        }

        #endregion
    }
}

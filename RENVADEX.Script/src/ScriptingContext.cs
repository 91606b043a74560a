/*
 * Script context whose user, locale, group, support and data values are plain public fields set
 * from outside. field and Field both return @this, and User and Locale are read-only aliases of
 * CurrentUser and LOCALE.
 */
using System.Dynamic;
using System.Threading;

namespace RENVADEX.Script {
    public class ScriptingContext : BaseContext<ScriptingContext> {
        public object @this;

        public object FieldList;

        public string DefaultSupportGroupID;

        public string DefaultSupportCompany;

        public string DefaultSupportOrganization;

        public string DefaultSupportGroupName;

        public string CurrentUser;

        public string LOCALE;

        public string GROUPS;

        public string GROUPSIDS;

        public string CurrentUserName;

        public object Me;

        public object DATA;

        public string Mode;

        /// <summary>
        /// Each context gets its own ExpandoObject, so members a script assigns, such as
        /// Update.Status = 1, are created at run time and not shared between contexts.
        /// </summary>
        public dynamic Update = new ExpandoObject();

        public ScriptingContext(CancellationToken ct, IScriptAPIProvider scriptAPIProvider) : base(ct, scriptAPIProvider) {
        }
        public string User => CurrentUser;
        public string Locale => LOCALE;
        public override object field => @this;

        public override object Field => @this;
    }
}

/*
 * Opens the CTM:People form through RenvadexForm in one of three ways: blank, as a search on the
 * Person_ID supplied by the derived class, or as a search filtered by a qualification built from
 * an email or login.
 */
using System;
using System.Xml.Serialization;

namespace RENVADEX.Core.SOAP.Remedy
{
    public abstract class PeopleBase : CustomFieldBase
    {
        #region Support

        private const string FormName = "CTM:People";

        /// <summary>
        /// Each derived class supplies Person_ID, which is kept out of XML serialization; Open
        /// passes it as the record to search.
        /// </summary>
        [XmlIgnore]
        public abstract string Person_ID { get; set; }

        /// <summary>
        /// {0} appears twice, so the same trimmed email fills both field conditions.
        /// </summary>
        const string EmailQual = "'1000000048'=\"{0}\"" + "OR" + "'1000000049'=\"{0}\"";
        const string LoginQual = "'4'=\"{0}\"";

        /// <summary>
        /// Ouvre la recherche avec le Person_ID.
        /// </summary>
        /// <param name="server"></param>
        public void Open(RENVADEXServer server)
        {
            new RenvadexForm(server, FormName).ViewFormServlet("search", this.Person_ID, null);
        }

        public static void Open_PeopleForm(RENVADEXServer server)
        {
            new RenvadexForm(server, FormName).ViewForm();
        }

        public static void Open_PeopleFormWithEmail(RENVADEXServer server, string email)
        {
            // Null, empty or whitespace emails open nothing; the email is trimmed before
            // formatting, so " x " becomes "x" in both conditions.
            if (!string.IsNullOrWhiteSpace(email)) new RenvadexForm(server, FormName).ViewFormServlet("search", null, string.Format(EmailQual, email.Trim()), new urlArg[0]);
        }

        public static void Open_PeopleFormWithLogin(RENVADEXServer server, string Login)
        {
            // Works like the email search, but fills the single login condition.
            if (!string.IsNullOrWhiteSpace(Login)) new RenvadexForm(server, FormName).ViewFormServlet("search", null, string.Format(LoginQual, Login.Trim()), new urlArg[0]);
        }

        #endregion
    }
}

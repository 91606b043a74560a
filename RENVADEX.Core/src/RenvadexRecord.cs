/*
 * Defines three record kinds that specialize RenvadexRecord for changes, configuration items and
 * incidents. Each supplies its identifier qualification, its icon, its related-search behavior and
 * a small numbered action menu. A host reads GetActionVisible, GetActionLabel and GetActionImage
 * for each index and passes the chosen one to ExecAction. For changes and incidents, index 1 leads
 * to SearchRelated("Task"), which opens the task form and searches it by root request.
 * SearchRelated given the record's own type calls the base Open, and any other request type throws
 * NotImplementedException.
 */
using System.Windows.Forms;

namespace RENVADEX.Core
{
    public class ChangeRecord : RenvadexRecord
    {
        #region Data

        private const string _Qual_Id = "Infrastructure Change ID";

        #endregion

        #region Constructor

        public ChangeRecord(Change Class, string Id) : base(Class, Id)
        {
        }

        #endregion

        public override string Qual_Id
        {
            get { return _Qual_Id; }
        }

        public override string GetImage()
        {
            return "AddInManager";
        }
        /// <summary>
        /// The Task branch builds a qualification on the task form's RootRequestID field, using
        /// LIKE when IsLike is set and = otherwise. For ID 42 with IsLike false, the text is
        /// 'RootRequestID'="42".
        /// </summary>
        public override void SearchRelated(string requestType)
        {
            switch (requestType)
            {
                case "Change":
                    Open();
                    break;
                case "Task":
                    var form = RenvadexClass.Server.Task.GetForm();
                    form.SearchTicketWithQual(
                        string.Format("'RootRequestID'{0}\"{1}\"",
                            IsLike ? "LIKE" : "=", ID));
                    break;
                default:
                    throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// Indices 0 and 1, and any negative index, are reported visible. Index 0 has an empty
        /// label and a null image, and only index 1 does anything in ExecAction.
        /// </summary>
        public override bool GetActionVisible(int index)
        {
            if (index > 1)
                return false;

            return true;
        }
        public override string GetActionLabel(int index)
        {
            if (index == 1)
                return "Search Related Tasks";
            return string.Empty;
        }
        public override string GetActionImage(int index)
        {
            if (index == 1)
                return "NewTask";

            return null;
        }
        public override void ExecAction(int index)
        {
            if (index == 1)
            {
                SearchRelated("Task");
            }
        }
    }
    /// <summary>
    /// Configuration item record that has no ID qualification of its own; its search strings test
    /// several numbered fields at once.
    /// </summary>
    public class CIRecord : RenvadexRecord
    {
        #region Data

        /// <summary>
        /// Every {0} is replaced with the same search text, so one value is tested against all four
        /// fields joined by OR. The Like form wraps the value in % on both sides so it can match
        /// anywhere in a field.
        /// </summary>
        private const string _Search_Equal = "'210000000'=\"{0}\" OR '260100004'=\"{0}\" OR '200000020'=\"{0}\" OR '301016000'=\"{0}\"";
        private const string _Search_Like = "'210000000'LIKE\"%{0}%\" OR '260100004'LIKE\"%{0}%\" OR '200000020'LIKE\"%{0}%\" OR '301016000'LIKE\"%{0}%\"";

        #endregion

        #region Constructor

        public CIRecord(CI Class, string Id) : base(Class, Id)
        {
        }

        #endregion

        /// <summary>
        /// Returns an empty string, while Search_Equal and Search_Like carry the field conditions.
        /// </summary>
        public override string Qual_Id
        {
            get { return string.Empty; }
        }

        public override string Search_Equal
        {
            get { return _Search_Equal; }
        }

        public override string Search_Like
        {
            get { return _Search_Like; }
        }

        public override string getContextTitle(string target = null)
        {
            return "Search CI - " + this.Name;
        }

        public override string getNewRequestContextTitle()
        {
            return "Create Related Incident";
        }
        public override string GetImage()
        {
            return @"xaml|Office.Icon.Resource|16|16";
        }
        public override void SearchRelated(string requestType)
        {
            if (requestType == "CI")
                Open();
            else
                throw new System.NotImplementedException();
        }

        /// <summary>
        /// Returns the text before the first dot, or the whole string when there is no dot. For
        /// "a.b.c" it returns "a", and for ".x" it returns an empty string.
        /// </summary>
        public static string TrimAtFirstDot(string s)
        {
            var t = s.IndexOf(".");
            if (t == -1)
            {
                return s;
            }
            else
            {
                return s.Substring(0, t);
            }
        }

        /// <summary>
        /// Only index 0 and negative indices are reported visible, so the index 1 label and image
        /// below are reported hidden. ExecAction does nothing for any index.
        /// </summary>
        public override bool GetActionVisible(int index)
        {
            if (index > 0)
                return false;

            return true;
        }
        public override string GetActionLabel(int index)
        {
            if (index == 1)
                return "";
            return string.Empty;
        }
        public override string GetActionImage(int index)
        {
            if (index == 1)
                return "";

            return null;
        }
        public override void ExecAction(int index)
        {
        }

        #region Quick Action

        /// <summary>
        /// Builds a short search from this record's ID; for example, ID 7 gives CI:="7".
        /// </summary>
        public override string QuickSearch()
        {
            return string.Format("CI:=\"{0}\"", this.ID);
        }

        #endregion
    }
    public class IncidentRecord : RenvadexRecord
    {
        #region Data

        private const string _Qual_Id = "1000000161";

        #endregion

        #region Constructor

        public IncidentRecord(Incident Class, string Id) : base(Class, Id)
        {
        }

        #endregion

        public override string Qual_Id
        {
            get { return _Qual_Id; }
        }
        /// <summary>
        /// Uses the same task search as ChangeRecord: the task form is queried by RootRequestID
        /// against this incident's ID, with LIKE or = chosen by IsLike.
        /// </summary>
        public override void SearchRelated(string requestType)
        {
            switch (requestType)
            {
                case "Incident":
                    Open();
                    break;
                case "Task":
                    var form = RenvadexClass.Server.Task.GetForm();
                    form.SearchTicketWithQual(
                        string.Format("'RootRequestID'{0}\"{1}\"",
                            IsLike ? "LIKE" : "=", ID));
                    break;
                default:
                    throw new System.NotImplementedException();
            }
        }
        public override string GetImage()
        {
            return @"TraceError";
        }
        /// <summary>
        /// Indices 0 and 1 are reported visible; index 1 runs the related task search.
        /// </summary>
        public override bool GetActionVisible(int index)
        {
            if (index > 1)
                return false;

            return true;
        }
        public override string GetActionLabel(int index)
        {
            if (index == 1)
                return "Search Related Tasks";
            return string.Empty;
        }
        public override string GetActionImage(int index)
        {
            if (index == 1)
                return "NewTask";

            return null;
        }
        public override void ExecAction(int index)
        {
            if (index == 1)
            {
                SearchRelated("Task");
            }
        }
    }
}

using System;

namespace RENVADEX.Core.ServiceNow
{
	/// <summary>
	/// One journal entry of a ServiceNow record, an additional comment or a work note, as read
	/// from the record's journal text.
	/// </summary>
	public class WorkInfo_Table
	{
		/// <summary>
		/// The entry's time in UTC, or the header text when it could not be read as a time.
		/// </summary>
		public object sys_created_on { get; set; }
		public string sys_created_by { get; set; }
		/// <summary>
		/// The journal's label, e.g. "Work notes".
		/// </summary>
		public string element { get; set; }
		public string value { get; set; }
		/// <summary>
		/// The journal field the entry belongs to, "comments" or "work_notes".
		/// </summary>
		public string type { get; set; }

		public DateTime? WorkInfo_CreatedDate => sys_created_on as DateTime?;
	}
}

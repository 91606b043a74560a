/*
 * Holds one navigation entry's display name, its QueryBundle and a root flag, all set by the
 * constructor and writable afterwards.
 */
using GalaSoft.MvvmLight;
using RENVADEX.Shared.Utilities.Logging;
using System.Windows.Controls;

namespace RENVADEX.Outlook
{
	public class NavItem
	{
		public bool IsRoot { get; set; }
		public string Name { get; set; }
		public QueryBundle Bundle { get; set; }

		public NavItem(string name, QueryBundle bundle, bool isRoot)
		{
			Name = name;
			Bundle = bundle;
			IsRoot = isRoot;
		}
	}
}

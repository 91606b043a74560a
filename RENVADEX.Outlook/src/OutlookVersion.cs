/*
 * Named Version constants (major.minor) for Outlook 2007, 2010, 2013 and 2016, for version
 * comparisons.
 */
using System;

namespace RENVADEX.Outlook
{
    public static class OutlookVersion
    {
        public static Version Outlook2007 = new Version(12, 0);
        public static Version Outlook2010 = new Version(14, 0);
        public static Version Outlook2013 = new Version(15, 0);
        public static Version Outlook2016 = new Version(16, 0);
    }
}

/*
 * Holds named integration pack version constants, parsed once from dotted strings, so callers can
 * compare a server's reported version against fixed release points with System.Version ordering.
 */
using System;

namespace RENVADEX.Core
{
    public static class IntegrationPackVersions
    {
        public static Version v1_0_0_2 = new Version("1.0.0.2");
        public static Version v1_1_0_0 = new Version("1.1.0.0");
        public static Version v1_2_2_0 = new Version("1.2.2.0");
        public static Version v1_3_0_0 = new Version("1.3.0.0");
        public static Version v1_3_0_7 = new Version("1.3.0.7");
        public static Version v2_0_0_0 = new Version("2.0.0.0");
        public static Version v2_2_0_0 = new Version("2.2.0.0");
    }
}

/*
 * Attribute for a property or field that holds a type name, a namespace and a nullability flag.
 */
using System;
using System.Linq;

namespace RENVADEX.Core.SOAP
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class Enumeration : Attribute
    {
        public string WebServiceName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.Namespace))
                {
                    return null;
                }

                // Drops everything up to the first colon, so "ns:Orders" gives "Orders"; a
                // namespace without a colon is returned as is.
                return this.Namespace.Contains(':') ? this.Namespace.Substring(this.Namespace.IndexOf(':') + 1) : this.Namespace;
            }
        }

        public string TypeName;
        public string Namespace;
        public bool IsNullable;
    }
}

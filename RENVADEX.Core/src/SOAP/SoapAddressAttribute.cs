/*
 * Attribute for interfaces that carries one Name string.
 */
using System;

namespace RENVADEX.Core.SOAP
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class SoapAddressAttribute : Attribute
    {
        public string Name;
    }
}

/*
 * Powers-of-two flags that combine with OR to select several kinds of change at once.
 */
using System;
using System.Security;
using Microsoft.Win32.SafeHandles;

namespace RegistryUtils
{
    /// <summary>
    /// With Flags, a combined value of 5 prints as "Key, Value".
    /// </summary>
    [Flags]
    public enum RegChangeNotifyFilter
    {
        Key = 1,
        Attribute = 2,
        Value = 4,
        Security = 8
    }
}

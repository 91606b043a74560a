/*
 * Offers an IntPtr handle both as a value and as a function returning one.
 */
using System;

namespace UI
{
    public interface IOfficeWindow
    {
        IntPtr Handle { get; }
        Func<IntPtr> GetHandle { get; }
    }
}

/*
 * Declares the Windows shell and user calls, with the flag enum and struct they use, for getting a
 * file type's icon. SHGetFileInfo fills a SHFILEINFO whose hIcon is a native icon handle; once the
 * icon has been copied, the caller frees that handle with DestroyIcon.
 */
using System;
using System.Runtime.InteropServices;

namespace UI
{
    /// <summary>
    /// The Windows shell calls that give the icon of a file type.
    /// </summary>
    internal static class Interop
    {
        [Flags]
        public enum SHGFI : uint
        {
            Icon = 0x000000100,
            SmallIcon = 0x000000001,
            /// <summary>
            /// With this flag the shell works from the path's extension and the given attributes,
            /// so the file need not exist.
            /// </summary>
            UseFileAttributes = 0x000000010,
        }

        /// <summary>
        /// Sequential layout and Unicode strings match the native structure the shell fills in;
        /// SizeConst sets the length of each inline character array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SHFILEINFO
        {
            /// <param name="init">Only there because a struct cannot declare a parameterless constructor</param>
            public SHFILEINFO(bool init)
            {
                hIcon = IntPtr.Zero;
                iIcon = 0;
                dwAttributes = 0;
                szDisplayName = string.Empty;
                szTypeName = string.Empty;
            }

            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        /// <summary>
        /// cbFileInfo takes the marshalled size of SHFILEINFO, from Marshal.SizeOf.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, out SHFILEINFO psfi, uint cbFileInfo, SHGFI uFlags);

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DestroyIcon(IntPtr hIcon);
    }
}

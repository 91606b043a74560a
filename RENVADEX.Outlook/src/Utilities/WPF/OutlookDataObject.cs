using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using RENVADEX.Outlook;
using ComDataObject = System.Runtime.InteropServices.ComTypes.IDataObject;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace Helpers
{
    /// <summary>
    /// Reads what Outlook puts on a drag or the clipboard: the file names of "FileGroupDescriptorW",
    /// one stream per file for "FileContents" (messages come as storages and are saved to .msg
    /// bytes), and the dragged Outlook items for "RenPrivateMessages". Other formats are read from
    /// the wrapped data object as they are.
    /// </summary>
    public class OutlookDataObject
    {
        private readonly System.Windows.IDataObject data;

        public OutlookDataObject(System.Windows.IDataObject data)
        {
            this.data = data;
        }

        public object GetData(string format)
        {
            switch (format)
            {
                case "FileGroupDescriptorW":
                    return GetFileNames();
                case "FileContents":
                    var names = GetFileNames();
                    if (names == null) return null;
                    var streams = new MemoryStream[names.Length];
                    for (int i = 0; i < names.Length; i++)
                        streams[i] = GetFileContents(i);
                    return streams;
                case "RenPrivateMessages":
                    return data.GetDataPresent("RenPrivateMessages") ? OleOutlookData.FromSelection() : null;
                default:
                    return data.GetData(format);
            }
        }

        /// <summary>
        /// FILEGROUPDESCRIPTORW: an item count, then one 592-byte FILEDESCRIPTORW per item whose
        /// last 520 bytes hold the file name.
        /// </summary>
        private string[] GetFileNames()
        {
            if (!(data.GetData("FileGroupDescriptorW") is MemoryStream stream)) return null;
            var bytes = stream.ToArray();
            int count = BitConverter.ToInt32(bytes, 0);
            var names = new string[count];
            for (int i = 0; i < count; i++)
            {
                var name = Encoding.Unicode.GetString(bytes, 4 + i * 592 + 72, 520);
                names[i] = name.Substring(0, Math.Max(0, name.IndexOf('\0')));
            }
            return names;
        }

        private MemoryStream GetFileContents(int index)
        {
            var format = new FORMATETC
            {
                cfFormat = (short)System.Windows.DataFormats.GetDataFormat("FileContents").Id,
                dwAspect = DVASPECT.DVASPECT_CONTENT,
                lindex = index,
                ptd = IntPtr.Zero,
                tymed = TYMED.TYMED_ISTREAM | TYMED.TYMED_ISTORAGE | TYMED.TYMED_HGLOBAL
            };
            ((ComDataObject)data).GetData(ref format, out STGMEDIUM medium);
            try
            {
                switch (medium.tymed)
                {
                    case TYMED.TYMED_ISTREAM:
                        return ReadStream((IStream)Marshal.GetObjectForIUnknown(medium.unionmember));
                    case TYMED.TYMED_ISTORAGE:
                        return ReadStorage((IStorage)Marshal.GetObjectForIUnknown(medium.unionmember));
                    case TYMED.TYMED_HGLOBAL:
                        var size = (int)GlobalSize(medium.unionmember);
                        var bytes = new byte[size];
                        Marshal.Copy(GlobalLock(medium.unionmember), bytes, 0, size);
                        GlobalUnlock(medium.unionmember);
                        return new MemoryStream(bytes);
                    default:
                        return null;
                }
            }
            finally
            {
                ReleaseStgMedium(ref medium);
            }
        }

        private static MemoryStream ReadStream(IStream stream)
        {
            stream.Stat(out STATSTG stat, 1);
            var bytes = new byte[stat.cbSize];
            stream.Read(bytes, bytes.Length, IntPtr.Zero);
            return new MemoryStream(bytes);
        }

        /// <summary>
        /// Copies the storage into a compound file held in memory and returns that file's bytes.
        /// </summary>
        private static MemoryStream ReadStorage(IStorage storage)
        {
            Marshal.ThrowExceptionForHR(CreateILockBytesOnHGlobal(IntPtr.Zero, true, out ILockBytes lockBytes));
            Marshal.ThrowExceptionForHR(StgCreateDocfileOnILockBytes(lockBytes, 0x00001012, 0, out IStorage copy));
            storage.CopyTo(0, null, IntPtr.Zero, copy);
            lockBytes.Flush();
            copy.Commit(0);
            lockBytes.Stat(out STATSTG stat, 1);
            var bytes = new byte[stat.cbSize];
            lockBytes.ReadAt(0, bytes, bytes.Length, null);
            Marshal.ReleaseComObject(copy);
            Marshal.ReleaseComObject(lockBytes);
            return new MemoryStream(bytes);
        }

        [ComImport, Guid("0000000B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IStorage
        {
            void CreateStream(string pwcsName, int grfMode, int reserved1, int reserved2, out IStream ppstm);
            void OpenStream(string pwcsName, IntPtr reserved1, int grfMode, int reserved2, out IStream ppstm);
            void CreateStorage(string pwcsName, int grfMode, int reserved1, int reserved2, out IStorage ppstg);
            void OpenStorage(string pwcsName, IStorage pstgPriority, int grfMode, IntPtr snbExclude, int reserved, out IStorage ppstg);
            void CopyTo(int ciidExclude, Guid[] rgiidExclude, IntPtr snbExclude, IStorage pstgDest);
            void MoveElementTo(string pwcsName, IStorage pstgDest, string pwcsNewName, int grfFlags);
            void Commit(int grfCommitFlags);
            void Revert();
            void EnumElements(int reserved1, IntPtr reserved2, int reserved3, out object ppenum);
            void DestroyElement(string pwcsName);
            void RenameElement(string pwcsOldName, string pwcsNewName);
            void SetElementTimes(string pwcsName, FILETIME pctime, FILETIME patime, FILETIME pmtime);
            void SetClass(ref Guid clsid);
            void SetStateBits(int grfStateBits, int grfMask);
            void Stat(out STATSTG pstatstg, int grfStatFlag);
        }

        [ComImport, Guid("0000000A-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface ILockBytes
        {
            void ReadAt(long ulOffset, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] pv, int cb, [Out] int[] pcbRead);
            void WriteAt(long ulOffset, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] pv, int cb, [Out] int[] pcbWritten);
            void Flush();
            void SetSize(long cb);
            void LockRegion(long libOffset, long cb, int dwLockType);
            void UnlockRegion(long libOffset, long cb, int dwLockType);
            void Stat(out STATSTG pstatstg, int grfStatFlag);
        }

        [DllImport("ole32.dll")]
        private static extern int CreateILockBytesOnHGlobal(IntPtr hGlobal, bool fDeleteOnRelease, out ILockBytes ppLkbyt);

        [DllImport("ole32.dll")]
        private static extern int StgCreateDocfileOnILockBytes(ILockBytes plkbyt, int grfMode, int reserved, out IStorage ppstgOpen);

        [DllImport("ole32.dll")]
        private static extern void ReleaseStgMedium(ref STGMEDIUM pmedium);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        private static extern UIntPtr GlobalSize(IntPtr hMem);
    }

    /// <summary>
    /// The Outlook items of a drag: what Outlook drags is the selection of its active window.
    /// </summary>
    public class OleOutlookData
    {
        public string StoreId { get; set; }

        public List<OleOutlookItemData> Items { get; } = new List<OleOutlookItemData>();

        public static OleOutlookData FromSelection()
        {
            var result = new OleOutlookData();
            var selection = Globals.ThisAddIn?.Application?.ActiveExplorer()?.Selection;
            if (selection == null) return null;
            foreach (dynamic item in selection)
            {
                result.Items.Add(new OleOutlookItemData { EntryId = item.EntryID });
                if (result.StoreId == null)
                    result.StoreId = item.Parent?.StoreID;
            }
            return result;
        }
    }

    public class OleOutlookItemData
    {
        public string EntryId { get; set; }
    }
}

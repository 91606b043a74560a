using System;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// Exposes a MemoryStream to COM through IStream. Each IStream member differs from the Stream
    /// member of the same name only by signature, and forwards to the base overload.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class IMemoryStream : MemoryStream, IStream
    {
        public IMemoryStream() { }
        public IMemoryStream(byte[] data) : base(data) { }

        // Cloning is not supported, so no stream is returned.

        public void Clone(out IStream ppstm)
        {
            ppstm = null;
        }

        // We have no need to implement this since we do not support transactioned streams.

        public void Commit(int grfCommitFlags)
        {
        }

        // Unimplemented since we don't need it.

        public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
        }

        // Used for transactioned streams, so we do not need it.

        public void LockRegion(long libOffset, long cb, int dwLockType)
        {
        }

        // The Read method reads from the stream, fill the buffer pv with the data read.  We need to
        // marshal the read result to the IntPtr pcbRead on our way out.

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            // cb must fit in pv, or the base Read throws. Near the end of the stream the count
            // read can be less than cb.
            long read = this.Read(pv, 0, cb);

            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt32(pcbRead, (int)read);
        }

        // Used for transactioned streams, so we do not need it.

        public void Revert()
        {
        }

        // The Seek method moves the read/write pointer according to dlibMove and dwOrigin.  We need
        // to convert dwOrigin into something that MemoryStream class can understand.  Finally, we need
        // to marshal the new position to the IntPtr plibNewPosition.

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            // The cast relies on STREAM_SEEK_SET, CUR and END being 0, 1 and 2, the same values as
            // SeekOrigin Begin, Current and End.
            long position = this.Seek(dlibMove, (SeekOrigin)dwOrigin);

            if (plibNewPosition != IntPtr.Zero)
                Marshal.WriteInt64(plibNewPosition, position);
        }

        // Resizing is not supported.

        public void SetSize(long libNewSize)
        {
        }

        // The Stat method is used to get the size of the stream.  The size is stored in the STATSTG
        // structure that is passed to Stat.

        public void Stat(out System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, int grfStatFlag)
        {
            pstatstg = new System.Runtime.InteropServices.ComTypes.STATSTG();
            // Only the size is filled in; every other STATSTG field keeps its default.
            pstatstg.cbSize = this.Length;
        }

        // Unlock region is used in transactioned streams, so do not implement it.

        public void UnlockRegion(long libOffset, long cb, int dwLockType)
        {
        }

        // The Write method writes cb bytes of the array pv at the current position and advances
        // the position after it finishes the write.  The number of bytes written is marshalled
        // out through the pointer pcbWritten.

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            this.Write(pv, 0, cb);

            // MemoryStream writes all of cb or throws, so cb is reported as the count written.
            if (pcbWritten != IntPtr.Zero)
                Marshal.WriteInt32(pcbWritten, cb);
        }
    }
}

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MAPIProxy {
  /// <summary>
  /// Turns a MIME (.eml) file into an Outlook mail item through MAPI's converter session. This
  /// needs Windows' MAPI (mapi32.dll) and a running Outlook; elsewhere the calls throw.
  /// </summary>
  public partial class MimeConverter {
    const uint MAPI_UNICODE = 0x80000000;
    const uint CCSF_SMTP = 0x0002;
    const uint CCSF_INCLUDE_BCC = 0x0020;
    static readonly Guid CLSID_IConverterSession = new Guid("4e3a7680-b77a-11d0-9da5-00c04fd65685");
    static Guid IID_IMessage = new Guid("00020307-0000-0000-C000-000000000046");

    [DllImport("mapi32.dll")]
    static extern int MAPIInitialize(long lpMapiInit);

    [DllImport("mapi32.dll")]
    static extern void MAPIUninitialize();

    [DllImport("ole32.dll")]
    static extern int CreateStreamOnHGlobal(IntPtr hGlobal, bool fDeleteOnRelease, out IStream ppstm);

    [ComImport, Guid("4b401570-b77b-11d0-9da5-00c04fd65685"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IConverterSession {
      [PreserveSig] int SetAdrBook(IntPtr pab);
      [PreserveSig] int SetEncoding(int et);
      [PreserveSig] int PlaceHolder1();
      [PreserveSig] int MIMEToMAPI([MarshalAs(UnmanagedType.Interface)] IStream pstm, IntPtr pmsg, [MarshalAs(UnmanagedType.LPStr)] string pszSrcSrv, uint ulFlags);
    }

    /// <summary>
    /// Creates a new mail item in the running Outlook and fills it from the file; the item comes
    /// wrapped as the add-in reaches Outlook's items.
    /// </summary>
    public NetOffice.OutlookApi.MailItem Import(string path) {
      dynamic outlook = Marshal.GetActiveObject("Outlook.Application");
      dynamic item = outlook.CreateItem(0);
      var session = (IConverterSession)Activator.CreateInstance(Type.GetTypeFromCLSID(CLSID_IConverterSession));
      IntPtr unknown = Marshal.GetIUnknownForObject(item.MAPIOBJECT);
      Marshal.ThrowExceptionForHR(Marshal.QueryInterface(unknown, ref IID_IMessage, out IntPtr message));
      Marshal.Release(unknown);
      try {
        Marshal.ThrowExceptionForHR(CreateStreamOnHGlobal(IntPtr.Zero, true, out IStream stream));
        byte[] data = File.ReadAllBytes(path);
        stream.Write(data, data.Length, IntPtr.Zero);
        stream.Seek(0, 0, IntPtr.Zero);
        Marshal.ThrowExceptionForHR(session.MIMEToMAPI(stream, message, null, MAPI_UNICODE | CCSF_SMTP | CCSF_INCLUDE_BCC));
        return new NetOffice.OutlookApi.MailItem(null, (object)item);
      }
      finally {
        Marshal.Release(message);
        Marshal.ReleaseComObject(session);
      }
    }
  }
}

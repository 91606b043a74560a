/*
 * Ties MAPI's initialization to this object's lifetime: the constructor initializes MAPI, and an
 * explicit Dispose uninitializes it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;

// MAPIProxy
namespace MAPIProxy {
  public partial class MimeConverter : IDisposable {
    public unsafe MimeConverter() {
      MAPIInitialize(0L);
    }

    protected virtual void Dispose(bool disposing) {
      // A false argument leaves MAPI initialized, so only an explicit Dispose call undoes the
      // constructor's initialization.
      if (disposing) {
        MAPIUninitialize();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}

/*
 * Managed wrapper around a native window object built from erosion and deposition file names, a
 * driver, a no-data value, a DoD file name and x and y window sizes. Dispose deletes the native
 * object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GCDWindowClass : IDisposable {
  private HandleRef swigCPtr;
	
  protected bool swigCMemOwn;
	
  internal GCDWindowClass(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  internal static HandleRef getCPtr(GCDWindowClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~GCDWindowClass() {
    Dispose();
  }
	
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership first stops the finalizer's Dispose from deleting again.
          swigCMemOwn = false;
          libgcdPINVOKE.delete_GCDWindowClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
	
  public GCDWindowClass(string erosionFilename, string depositionFilename, string driver, float noData, string dodFilename, int xWindowSize, int yWindowSize) : this(libgcdPINVOKE.new_GCDWindowClass(erosionFilename, depositionFilename, driver, noData, dodFilename, xWindowSize, yWindowSize), true) {
    // Errors raised while the native object is built are rethrown here in managed code.
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

}

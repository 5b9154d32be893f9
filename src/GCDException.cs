/*
 * Managed wrapper around a native exception object. It implements only IDisposable, not
 * System.Exception, so it cannot be thrown. Dispose deletes the native object once, and only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GCDException : IDisposable {
  private HandleRef swigCPtr;
	
  protected bool swigCMemOwn;
	
  internal GCDException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  /// <summary>
  /// Null maps to a zero handle so it can be passed as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GCDException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~GCDException() {
    Dispose();
  }
	
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before deletion so a repeated Dispose cannot free the object
          // again.
          swigCMemOwn = false;
          libgcdPINVOKE.delete_GCDException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
	
  public GCDException(SWIGTYPE_p_std__string msg) : this(libgcdPINVOKE.new_GCDException(SWIGTYPE_p_std__string.getCPtr(msg)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

}

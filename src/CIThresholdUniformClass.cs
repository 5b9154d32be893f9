/*
 * Managed wrapper over a native uniform-threshold object reached through libgcdPINVOKE. The base
 * class BaseGCDClass gets an upcast pointer, while this class keeps the original pointer for its
 * own calls. Dispose deletes the native object only when this wrapper owns it, then hands cleanup
 * on to the base.
 */
using System;
using System.Runtime.InteropServices;

public class CIThresholdUniformClass : BaseGCDClass {
  private HandleRef swigCPtr;
	
  internal CIThresholdUniformClass(IntPtr cPtr, bool cMemoryOwn) : base(libgcdPINVOKE.CIThresholdUniformClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  internal static HandleRef getCPtr(CIThresholdUniformClass obj) {
    // A null wrapper maps to a zero handle, so it is passed to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~CIThresholdUniformClass() {
    Dispose();
  }
	
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before deletion so a repeated Dispose skips the delete.
          swigCMemOwn = false;
          libgcdPINVOKE.delete_CIThresholdUniformClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
	
  public CIThresholdUniformClass(string thresholdFilename) : this(libgcdPINVOKE.new_CIThresholdUniformClass__SWIG_0(thresholdFilename), true) {
  }
	
  /// <summary>
  /// If the native side recorded an error during construction, the next line rethrows it in managed
  /// code.
  /// </summary>
  public CIThresholdUniformClass(string thresholdFilename, string driver, float noData, string dodFilename, float oldError, float newError, float confidence) : this(libgcdPINVOKE.new_CIThresholdUniformClass__SWIG_1(thresholdFilename, driver, noData, dodFilename, oldError, newError, confidence), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  public CIThresholdUniformClass(CIThresholdUniformClass src) : this(libgcdPINVOKE.new_CIThresholdUniformClass__SWIG_2(CIThresholdUniformClass.getCPtr(src)), true) {
    // The copy constructor passes the source's pointer, so a null source reaches native code as a
    // null pointer.
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

}

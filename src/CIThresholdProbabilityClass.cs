/*
 * Managed wrapper over a native threshold-probability object whose pointer is held here and
 * reached through libgcdPINVOKE. It inherits from BaseGCDClass, which receives an upcast pointer,
 * while this class keeps the original pointer for its own native calls. Dispose frees the native
 * object once, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class CIThresholdProbabilityClass : BaseGCDClass {
  private HandleRef swigCPtr;
	
  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while swigCPtr keeps the pointer
  /// as given.
  /// </summary>
  internal CIThresholdProbabilityClass(IntPtr cPtr, bool cMemoryOwn) : base(libgcdPINVOKE.CIThresholdProbabilityClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  internal static HandleRef getCPtr(CIThresholdProbabilityClass obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // code throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~CIThresholdProbabilityClass() {
    Dispose();
  }
	
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a later Dispose call, from the finalizer or
        // the caller, cannot free the same object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          libgcdPINVOKE.delete_CIThresholdProbabilityClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
	
  public CIThresholdProbabilityClass(string thresholdFilename) : this(libgcdPINVOKE.new_CIThresholdProbabilityClass__SWIG_0(thresholdFilename), true) {
  }
	
  public CIThresholdProbabilityClass(string thresholdFilename, string driver, float noData, string dodFilename, string probFilename, float confidence) : this(libgcdPINVOKE.new_CIThresholdProbabilityClass__SWIG_1(thresholdFilename, driver, noData, dodFilename, probFilename, confidence), true) {
    // An error the native constructor recorded is rethrown here as a .NET exception.
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  public CIThresholdProbabilityClass(CIThresholdProbabilityClass src) : this(libgcdPINVOKE.new_CIThresholdProbabilityClass__SWIG_2(CIThresholdProbabilityClass.getCPtr(src)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

}

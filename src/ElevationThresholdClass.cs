/*
 * Wraps a native elevation threshold object in a managed class that calls libgcdPINVOKE. Each
 * public constructor asks the native side for a new object and marks it as owned. It then passes
 * an upcast pointer to BaseGCDClass and keeps the original pointer here. Dispose runs directly or
 * from the finalizer; it frees an owned native object and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;


public class ElevationThresholdClass : BaseGCDClass {
  private HandleRef swigCPtr;

  internal ElevationThresholdClass(IntPtr cPtr, bool cMemoryOwn) : base(libgcdPINVOKE.ElevationThresholdClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElevationThresholdClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElevationThresholdClass() { 
    Dispose();
  }
	
  public override void Dispose() {
    lock(this) {
      // The ownership flag is cleared before deletion and the handle zeroed after it, so a second
      // Dispose call skips the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libgcdPINVOKE.delete_ElevationThresholdClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ElevationThresholdClass(string thresholdFilename) : this(libgcdPINVOKE.new_ElevationThresholdClass__SWIG_0(thresholdFilename), true) {
  }

  public ElevationThresholdClass(string thresholdFilename, string driver, float noData, string dodFilename, float threshold) : this(libgcdPINVOKE.new_ElevationThresholdClass__SWIG_1(thresholdFilename, driver, noData, dodFilename, threshold), true) {
    // A native error raised during construction is queued and rethrown here as a managed
    // exception.
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevationThresholdClass(ElevationThresholdClass src) : this(libgcdPINVOKE.new_ElevationThresholdClass__SWIG_2(ElevationThresholdClass.getCPtr(src)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

}

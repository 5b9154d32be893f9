/*
 * Managed wrapper over a native DoD object, built either from one file name or from a file name,
 * driver, no-data value and two DEM file names, or copied from another DoDClass. The base class
 * BaseGCDClass gets the upcast pointer, while this class keeps the original pointer for its own
 * native calls. The writeCSV overloads write a CSV file from the native object and return the
 * native call's success flag. Dispose frees the native object once, and only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

public class DoDClass : BaseGCDClass {
  private HandleRef swigCPtr;
	
  /// <summary>
  /// Base and derived wrappers each hold a pointer: the base holds the upcast one and this class
  /// holds the original.
  /// </summary>
  internal DoDClass(IntPtr cPtr, bool cMemoryOwn) : base(libgcdPINVOKE.DoDClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  internal static HandleRef getCPtr(DoDClass obj) {
    // Null becomes a zero handle, so null arguments reach native code as null pointers.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~DoDClass() {
    Dispose();
  }
	
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership first means the finalizer's later Dispose call does not delete
          // again.
          swigCMemOwn = false;
          libgcdPINVOKE.delete_DoDClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
	
  public DoDClass(string dodFilename) : this(libgcdPINVOKE.new_DoDClass__SWIG_0(dodFilename), true) {
  }
	
  /// <summary>
  /// Errors recorded by the native constructor surface as a managed exception on the next line.
  /// </summary>
  public DoDClass(string dodFilename, string driver, float noData, string oldDemFilename, string newDemFilename) : this(libgcdPINVOKE.new_DoDClass__SWIG_1(dodFilename, driver, noData, oldDemFilename, newDemFilename), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  public DoDClass(DoDClass src) : this(libgcdPINVOKE.new_DoDClass__SWIG_2(DoDClass.getCPtr(src)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  /// <summary>
  /// Each histogram wrapper is turned into a handle, so passing null for any of them sends a null
  /// pointer.
  /// </summary>
  public bool writeCSV(string filename, HistogramsClass thresholdHistograms, HistogramsClass ciHistograms, HistogramsClass postCiHistograms, bool fis) {
    bool ret = libgcdPINVOKE.DoDClass_writeCSV__SWIG_0(swigCPtr, filename, HistogramsClass.getCPtr(thresholdHistograms), HistogramsClass.getCPtr(ciHistograms), HistogramsClass.getCPtr(postCiHistograms), fis);
    return ret;
  }
	
  /// <summary>
  /// Each shorter overload calls its own native entry point and leaves off the trailing arguments,
  /// down to the file name alone.
  /// </summary>
  public bool writeCSV(string filename, HistogramsClass thresholdHistograms, HistogramsClass ciHistograms, HistogramsClass postCiHistograms) {
    bool ret = libgcdPINVOKE.DoDClass_writeCSV__SWIG_1(swigCPtr, filename, HistogramsClass.getCPtr(thresholdHistograms), HistogramsClass.getCPtr(ciHistograms), HistogramsClass.getCPtr(postCiHistograms));
    return ret;
  }
	
  public bool writeCSV(string filename, HistogramsClass thresholdHistograms, HistogramsClass ciHistograms) {
    bool ret = libgcdPINVOKE.DoDClass_writeCSV__SWIG_2(swigCPtr, filename, HistogramsClass.getCPtr(thresholdHistograms), HistogramsClass.getCPtr(ciHistograms));
    return ret;
  }
	
  public bool writeCSV(string filename, HistogramsClass thresholdHistograms) {
    bool ret = libgcdPINVOKE.DoDClass_writeCSV__SWIG_3(swigCPtr, filename, HistogramsClass.getCPtr(thresholdHistograms));
    return ret;
  }
	
  public bool writeCSV(string filename) {
    bool ret = libgcdPINVOKE.DoDClass_writeCSV__SWIG_4(swigCPtr, filename);
    return ret;
  }

}

/*
 * Wraps a native object through a HandleRef and forwards each instance method to a matching
 * libgcdPINVOKE entry point, passing the held pointer as the first argument. The static overloads
 * forward without any instance pointer. Ownership is fixed at construction: Dispose asks the
 * native side to delete the object only when swigCMemOwn is true, and it zeroes the handle, so a
 * second call does nothing. Some overloads check SWIGPendingException after the native call and
 * rethrow what was queued there.
 */
using System;
using System.Runtime.InteropServices;

public class BaseGCDClass : IDisposable {
  /// <summary>
  /// Because the HandleRef also holds this wrapper, the wrapper stays reachable while a native call
  /// using the pointer is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native object; it is cleared before the delete call so
  /// the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal BaseGCDClass(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero pointer
  /// rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(BaseGCDClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BaseGCDClass() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the flag and zeroing the handle inside the lock makes any later Dispose skip the
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          libgcdPINVOKE.delete_BaseGCDClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native side has been released there is nothing left for the finalizer to do, so
      // it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

  public bool buildPyramids(string method) {
    bool ret = libgcdPINVOKE.BaseGCDClass_buildPyramids__SWIG_0(swigCPtr, method);
    return ret;
  }

  public bool buildPyramids() {
    bool ret = libgcdPINVOKE.BaseGCDClass_buildPyramids__SWIG_1(swigCPtr);
    return ret;
  }

  public bool calculateStatistics() {
    bool ret = libgcdPINVOKE.BaseGCDClass_calculateStatistics__SWIG_0(swigCPtr);
    return ret;
  }

  public bool computeHistograms() {
    bool ret = libgcdPINVOKE.BaseGCDClass_computeHistograms__SWIG_0(swigCPtr);
    return ret;
  }

  public bool computeHistograms(int numBins, double binMin, double binSize, double binIncrement) {
    bool ret = libgcdPINVOKE.BaseGCDClass_computeHistograms__SWIG_1(swigCPtr, numBins, binMin, binSize, binIncrement);
    return ret;
  }

  /// <summary>
  /// The data type wrapper is reduced to its raw pointer by getCPtr, so passing null sends a zero
  /// pointer.
  /// </summary>
  public bool createOutputLocal(string filename, string driverName, string sourceFilename, double noData, SWIGTYPE_p_GDALDataType dataType) {
    bool ret = libgcdPINVOKE.BaseGCDClass_createOutputLocal__SWIG_0(swigCPtr, filename, driverName, sourceFilename, noData, SWIGTYPE_p_GDALDataType.getCPtr(dataType));
    // Any exception the native side queued is raised here, after the call, instead of returning
    // its result.
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createOutputLocal(string filename, string driverName, string sourceFilename, double noData) {
    bool ret = libgcdPINVOKE.BaseGCDClass_createOutputLocal__SWIG_1(swigCPtr, filename, driverName, sourceFilename, noData);
    return ret;
  }

  public string getError() {
    string ret = libgcdPINVOKE.BaseGCDClass_getError(swigCPtr);
    return ret;
  }

  public HistogramsClass getHistograms() {
    IntPtr cPtr = libgcdPINVOKE.BaseGCDClass_getHistograms(swigCPtr);
    // The wrapper is built with ownership false, so disposing it never deletes the native
    // histograms; a zero pointer becomes null.
    HistogramsClass ret = (cPtr == IntPtr.Zero) ? null : new HistogramsClass(cPtr, false);
    return ret;
  }

  public bool plotAreaVolume(string filename, string title) {
    bool ret = libgcdPINVOKE.BaseGCDClass_plotAreaVolume(swigCPtr, filename, title);
    return ret;
  }

  public bool processByBlock() {
    bool ret = libgcdPINVOKE.BaseGCDClass_processByBlock(swigCPtr);
    return ret;
  }

  public bool writeCSV(string filename) {
    bool ret = libgcdPINVOKE.BaseGCDClass_writeCSV__SWIG_0(swigCPtr, filename);
    return ret;
  }

  /// <summary>
  /// Any of the four histogram arguments may be null, because getCPtr sends a zero pointer for it.
  /// </summary>
  public bool writeCSV(string filename, HistogramsClass dodHistograms, HistogramsClass thresholdHistograms, HistogramsClass ciHistograms, HistogramsClass postCiHistograms, bool fis) {
    bool ret = libgcdPINVOKE.BaseGCDClass_writeCSV__SWIG_1(swigCPtr, filename, HistogramsClass.getCPtr(dodHistograms), HistogramsClass.getCPtr(thresholdHistograms), HistogramsClass.getCPtr(ciHistograms), HistogramsClass.getCPtr(postCiHistograms), fis);
    return ret;
  }

  /// <summary>
  /// Static overloads take only strings and pass them straight to the native call; no instance
  /// pointer is involved.
  /// </summary>
  public static bool calculateStatistics(string filename, string error) {
    bool ret = libgcdPINVOKE.BaseGCDClass_calculateStatistics__SWIG_1(filename, error);
    return ret;
  }

  public static bool calculateStatistics(string filename) {
    bool ret = libgcdPINVOKE.BaseGCDClass_calculateStatistics__SWIG_2(filename);
    return ret;
  }

  public static bool copyOutput(string tempFilename, string permFilename, string driverName) {
    bool ret = libgcdPINVOKE.BaseGCDClass_copyOutput(tempFilename, permFilename, driverName);
    return ret;
  }

  /// <summary>
  /// The transform and data type wrappers are both reduced by getCPtr, so null for either becomes a
  /// zero pointer; the pending-exception check follows the call.
  /// </summary>
  public static bool createOutput(string filename, string driverName, int rows, int columns, SWIGTYPE_p_double transform, string projection, double noData, SWIGTYPE_p_GDALDataType dataType) {
    bool ret = libgcdPINVOKE.BaseGCDClass_createOutput__SWIG_0(filename, driverName, rows, columns, SWIGTYPE_p_double.getCPtr(transform), projection, noData, SWIGTYPE_p_GDALDataType.getCPtr(dataType));
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createOutput(string filename, string driverName, int rows, int columns, SWIGTYPE_p_double transform, string projection, double noData) {
    bool ret = libgcdPINVOKE.BaseGCDClass_createOutput__SWIG_1(filename, driverName, rows, columns, SWIGTYPE_p_double.getCPtr(transform), projection, noData);
    return ret;
  }

  public static bool createOutput(string filename, string driverName, string sourceFilename, double noData, SWIGTYPE_p_GDALDataType dataType) {
    bool ret = libgcdPINVOKE.BaseGCDClass_createOutput__SWIG_2(filename, driverName, sourceFilename, noData, SWIGTYPE_p_GDALDataType.getCPtr(dataType));
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes no data type and, unlike the one above, does not check for a pending
  /// exception.
  /// </summary>
  public static bool createOutput(string filename, string driverName, string sourceFilename, double noData) {
    bool ret = libgcdPINVOKE.BaseGCDClass_createOutput__SWIG_3(filename, driverName, sourceFilename, noData);
    return ret;
  }

  public static bool buildPyramids(string filename, string method, string error) {
    bool ret = libgcdPINVOKE.BaseGCDClass_buildPyramids__SWIG_2(filename, method, error);
    return ret;
  }

  public static bool buildPyramids(string filename, string method) {
    bool ret = libgcdPINVOKE.BaseGCDClass_buildPyramids__SWIG_3(filename, method);
    return ret;
  }
}

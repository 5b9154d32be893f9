/*
 * Wraps native mask histograms from libgcd. Each constructor passes a raster file, a mask file and
 * a mask-values string, optionally with bin settings, to the native side and owns the result. Each
 * constructor then rethrows any exception the native call left pending, so a failed build raises
 * an error in C# instead of returning a handle silently. Queries per mask value return a histogram
 * or write a plot or CSV through the stored handle.
 */
using System;
using System.Runtime.InteropServices;

public class MaskHistogramsClass : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MaskHistogramsClass(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MaskHistogramsClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaskHistogramsClass() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libgcdPINVOKE.delete_MaskHistogramsClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MaskHistogramsClass(string filename, string maskFilename, string maskValues) : this(libgcdPINVOKE.new_MaskHistogramsClass__SWIG_1(filename, maskFilename, maskValues), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaskHistogramsClass(string filename, string maskFilename, string maskValues, int numBins, double minBin, double binSize, double binIncrement) : this(libgcdPINVOKE.new_MaskHistogramsClass__SWIG_2(filename, maskFilename, maskValues, numBins, minBin, binSize, binIncrement), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new object from src's handle, and this wrapper owns it. A null src
  /// passes a zero handle.
  /// </summary>
  public MaskHistogramsClass(MaskHistogramsClass src) : this(libgcdPINVOKE.new_MaskHistogramsClass__SWIG_3(MaskHistogramsClass.getCPtr(src)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getError() {
    string ret = libgcdPINVOKE.MaskHistogramsClass_getError(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned HistogramsClass owns its native object, so that object is freed when the returned
  /// wrapper is disposed.
  /// </summary>
  public HistogramsClass getHistogram(float maskValue) {
    HistogramsClass ret = new HistogramsClass(libgcdPINVOKE.MaskHistogramsClass_getHistogram(swigCPtr, maskValue), true);
    return ret;
  }

  public bool plotAreaVolume(float maskValue, string filename, string title) {
    bool ret = libgcdPINVOKE.MaskHistogramsClass_plotAreaVolume(swigCPtr, maskValue, filename, title);
    return ret;
  }

  public bool writeCSV(float maskValue, string filename) {
    bool ret = libgcdPINVOKE.MaskHistogramsClass_writeCSV(swigCPtr, maskValue, filename);
    return ret;
  }

}

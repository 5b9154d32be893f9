/*
 * Wraps a native histogram set by pointer. Constructors create and own the native object, getters
 * forward to libgcdPINVOKE, and the array getters return unowned pointer wrappers. The bin layout
 * is described by a count, minimum, size and increment, which can be given directly, paired with a
 * filename, or filled by the static computeBinStats into caller-supplied pointers. Dispose deletes
 * the native object only when owned; the instances that BaseGCDClass.getHistograms hands out are
 * not owned.
 */
using System;
using System.Runtime.InteropServices;

public class HistogramsClass : IDisposable {
  /// <summary>
  /// The native histogram object; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete call, so a repeated Dispose deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal HistogramsClass(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null histogram becomes a zero pointer; BaseGCDClass.writeCSV relies on this for its optional
  /// arguments.
  /// </summary>
  internal static HandleRef getCPtr(HistogramsClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HistogramsClass() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          libgcdPINVOKE.delete_HistogramsClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HistogramsClass() : this(libgcdPINVOKE.new_HistogramsClass__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has wrapped the returned
  /// pointer.
  /// </summary>
  public HistogramsClass(string filename) : this(libgcdPINVOKE.new_HistogramsClass__SWIG_1(filename), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter order is numBins, minBin, binSize, binIncrement, the same order that
  /// computeBinStats fills.
  /// </summary>
  public HistogramsClass(int numBins, double minBin, double binSize, double binIncrement) : this(libgcdPINVOKE.new_HistogramsClass__SWIG_2(numBins, minBin, binSize, binIncrement), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  public HistogramsClass(string filename, int numBins, double minBin, double binSize, double binIncrement) : this(libgcdPINVOKE.new_HistogramsClass__SWIG_3(filename, numBins, minBin, binSize, binIncrement), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from src's native object; a null src passes a zero pointer.
  /// </summary>
  public HistogramsClass(HistogramsClass src) : this(libgcdPINVOKE.new_HistogramsClass__SWIG_4(HistogramsClass.getCPtr(src)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_double getAreaHistogram() {
    IntPtr cPtr = libgcdPINVOKE.HistogramsClass_getAreaHistogram(swigCPtr);
    // A zero pointer yields null; otherwise the raw pointer is wrapped as is, with no copy made on
    // this side.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public double getBinIncrement() {
    double ret = libgcdPINVOKE.HistogramsClass_getBinIncrement(swigCPtr);
    return ret;
  }

  public double getBinSize() {
    double ret = libgcdPINVOKE.HistogramsClass_getBinSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Counts come back as a long pointer, while areas and volumes come back as double pointers.
  /// </summary>
  public SWIGTYPE_p_long getCountHistogram() {
    IntPtr cPtr = libgcdPINVOKE.HistogramsClass_getCountHistogram(swigCPtr);
    SWIGTYPE_p_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_long(cPtr, false);
    return ret;
  }

  public string getError() {
    string ret = libgcdPINVOKE.HistogramsClass_getError(swigCPtr);
    return ret;
  }

  public string getFilename() {
    string ret = libgcdPINVOKE.HistogramsClass_getFilename(swigCPtr);
    return ret;
  }

  public double getMinimumBin() {
    double ret = libgcdPINVOKE.HistogramsClass_getMinimumBin(swigCPtr);
    return ret;
  }

  public int getNumBins() {
    int ret = libgcdPINVOKE.HistogramsClass_getNumBins(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_double getVolumeHistogram() {
    IntPtr cPtr = libgcdPINVOKE.HistogramsClass_getVolumeHistogram(swigCPtr);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public bool plotAreaVolume(string filename, string title) {
    bool ret = libgcdPINVOKE.HistogramsClass_plotAreaVolume(swigCPtr, filename, title);
    return ret;
  }

  public bool writeCSV(string filename) {
    bool ret = libgcdPINVOKE.HistogramsClass_writeCSV(swigCPtr, filename);
    return ret;
  }

  /// <summary>
  /// The four bin values are written through the pointer wrappers, not returned; the bool is the
  /// native call's result, and any queued native exception is rethrown after it.
  /// </summary>
  public static bool computeBinStats(string filename, SWIGTYPE_p_int numBins, SWIGTYPE_p_double minBin, SWIGTYPE_p_double binSize, SWIGTYPE_p_double binIncrement, string error) {
    bool ret = libgcdPINVOKE.HistogramsClass_computeBinStats__SWIG_0(filename, SWIGTYPE_p_int.getCPtr(numBins), SWIGTYPE_p_double.getCPtr(minBin), SWIGTYPE_p_double.getCPtr(binSize), SWIGTYPE_p_double.getCPtr(binIncrement), error);
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool computeBinStats(string filename, SWIGTYPE_p_int numBins, SWIGTYPE_p_double minBin, SWIGTYPE_p_double binSize, SWIGTYPE_p_double binIncrement) {
    bool ret = libgcdPINVOKE.HistogramsClass_computeBinStats__SWIG_1(filename, SWIGTYPE_p_int.getCPtr(numBins), SWIGTYPE_p_double.getCPtr(minBin), SWIGTYPE_p_double.getCPtr(binSize), SWIGTYPE_p_double.getCPtr(binIncrement));
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that passes max straight to the native side and returns its double.
  /// </summary>
  public static double computeYInterval(double max) {
    double ret = libgcdPINVOKE.HistogramsClass_computeYInterval(max);
    return ret;
  }
}

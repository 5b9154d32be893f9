/*
 * Wraps a native raster data source by pointer and forwards each query to a libgcdPINVOKE entry
 * point. Every public constructor creates a new native object and takes ownership of it, so
 * Dispose deletes it. The polygons returned by getExtent and getOverlap are wrapped without
 * ownership. Sizes and block sizes come back through int pointer wrappers, not return values.
 * Several constructors and methods check SWIGPendingException right after the native call and
 * rethrow what it holds.
 */
using System;
using System.Runtime.InteropServices;

public class DataSourceClass : IDisposable {
  /// <summary>
  /// The native object this wrapper forwards to; it is zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; every public constructor sets it to true.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataSourceClass(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero pointer; the copy constructor and getOverlap rely on this.
  /// </summary>
  internal static HandleRef getCPtr(DataSourceClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataSourceClass() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle after the delete makes later Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          libgcdPINVOKE.delete_DataSourceClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DataSourceClass() : this(libgcdPINVOKE.new_DataSourceClass__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor runs in the chained this(...) call, so the pending-exception check can
  /// only run after the wrapper has been built.
  /// </summary>
  public DataSourceClass(string filename) : this(libgcdPINVOKE.new_DataSourceClass__SWIG_1(filename), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSourceClass(string filename, int xOrigin, int yOrigin, int xSize, int ySize) : this(libgcdPINVOKE.new_DataSourceClass__SWIG_2(filename, xOrigin, yOrigin, xSize, ySize), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from another wrapper's native object; a null src is passed as a zero pointer.
  /// </summary>
  public DataSourceClass(DataSourceClass src) : this(libgcdPINVOKE.new_DataSourceClass__SWIG_3(DataSourceClass.getCPtr(src)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is returned; both values are delivered through the two int pointer wrappers.
  /// </summary>
  public void getBlockSize(SWIGTYPE_p_int xBlockSize, SWIGTYPE_p_int yBlockSize) {
    libgcdPINVOKE.DataSourceClass_getBlockSize(swigCPtr, SWIGTYPE_p_int.getCPtr(xBlockSize), SWIGTYPE_p_int.getCPtr(yBlockSize));
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_OGRPolygon getExtent() {
    IntPtr cPtr = libgcdPINVOKE.DataSourceClass_getExtent(swigCPtr);
    // Built with ownership false, so the polygon is never deleted from this side; a zero pointer
    // becomes null.
    SWIGTYPE_p_OGRPolygon ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OGRPolygon(cPtr, false);
    return ret;
  }

  public string getFilename() {
    string ret = libgcdPINVOKE.DataSourceClass_getFilename(swigCPtr);
    return ret;
  }

  public double getNoData() {
    double ret = libgcdPINVOKE.DataSourceClass_getNoData(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_OGRPolygon getOverlap(DataSourceClass ds) {
    IntPtr cPtr = libgcdPINVOKE.DataSourceClass_getOverlap__SWIG_0(swigCPtr, DataSourceClass.getCPtr(ds));
    SWIGTYPE_p_OGRPolygon ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OGRPolygon(cPtr, false);
    // The polygon wrapper is built before this check, so when an exception is pending it is
    // discarded and never returned.
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload returns nothing and, unlike the one above, does not check for a pending
  /// exception.
  /// </summary>
  public void getOverlap(SWIGTYPE_p_OGRPolygon poly) {
    libgcdPINVOKE.DataSourceClass_getOverlap__SWIG_1(swigCPtr, SWIGTYPE_p_OGRPolygon.getCPtr(poly));
  }

  public void getSize(SWIGTYPE_p_int xSize, SWIGTYPE_p_int ySize) {
    libgcdPINVOKE.DataSourceClass_getSize(swigCPtr, SWIGTYPE_p_int.getCPtr(xSize), SWIGTYPE_p_int.getCPtr(ySize));
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getXOrigin() {
    int ret = libgcdPINVOKE.DataSourceClass_getXOrigin(swigCPtr);
    return ret;
  }

  public int getYOrigin() {
    int ret = libgcdPINVOKE.DataSourceClass_getYOrigin(swigCPtr);
    return ret;
  }

  public bool hasNoDataValue() {
    bool ret = libgcdPINVOKE.DataSourceClass_hasNoDataValue(swigCPtr);
    return ret;
  }

  public bool setExtent(SWIGTYPE_p_OGRPolygon newExtent) {
    bool ret = libgcdPINVOKE.DataSourceClass_setExtent(swigCPtr, SWIGTYPE_p_OGRPolygon.getCPtr(newExtent));
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetRasterXSize() {
    int ret = libgcdPINVOKE.DataSourceClass_GetRasterXSize(swigCPtr);
    return ret;
  }

  public int GetRasterYSize() {
    int ret = libgcdPINVOKE.DataSourceClass_GetRasterYSize(swigCPtr);
    return ret;
  }

  public double GetCellWidth() {
    double ret = libgcdPINVOKE.DataSourceClass_GetCellWidth(swigCPtr);
    return ret;
  }

  public double GetCellHeight() {
    double ret = libgcdPINVOKE.DataSourceClass_GetCellHeight(swigCPtr);
    return ret;
  }

  public double GetRasterTop() {
    double ret = libgcdPINVOKE.DataSourceClass_GetRasterTop(swigCPtr);
    return ret;
  }

  public double GetRasterLeft() {
    double ret = libgcdPINVOKE.DataSourceClass_GetRasterLeft(swigCPtr);
    return ret;
  }

  public string GetProjection() {
    string ret = libgcdPINVOKE.DataSourceClass_GetProjection(swigCPtr);
    return ret;
  }

  public string GetDatum() {
    string ret = libgcdPINVOKE.DataSourceClass_GetDatum(swigCPtr);
    return ret;
  }
}

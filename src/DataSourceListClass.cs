/*
 * Wraps a native data-source list from libgcd, passing each call through libgcdPINVOKE with the
 * stored handle. Only objects made by the public constructor own the native memory. Dispose frees
 * that memory once, clears the handle, and is also run from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class DataSourceListClass : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataSourceListClass(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataSourceListClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataSourceListClass() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from both freeing the native object.
  /// Clearing swigCMemOwn first makes any second call do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libgcdPINVOKE.delete_DataSourceListClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DataSourceListClass() : this(libgcdPINVOKE.new_DataSourceListClass(), true) {
  }

  public string getError() {
    string ret = libgcdPINVOKE.DataSourceListClass_getError(swigCPtr);
    return ret;
  }

  public string getKey(int i) {
    string ret = libgcdPINVOKE.DataSourceListClass_getKey(swigCPtr, i);
    return ret;
  }

  public int getSize() {
    int ret = libgcdPINVOKE.DataSourceListClass_getSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned DataSourceClass does not own its native object, so disposing it leaves the list
  /// entry intact. A zero pointer comes back as null.
  /// </summary>
  public DataSourceClass getDataSource(int i) {
    IntPtr cPtr = libgcdPINVOKE.DataSourceListClass_getDataSource__SWIG_0(swigCPtr, i);
    DataSourceClass ret = (cPtr == IntPtr.Zero) ? null : new DataSourceClass(cPtr, false);
    return ret;
  }

  public DataSourceClass getDataSource(string key) {
    IntPtr cPtr = libgcdPINVOKE.DataSourceListClass_getDataSource__SWIG_1(swigCPtr, key);
    DataSourceClass ret = (cPtr == IntPtr.Zero) ? null : new DataSourceClass(cPtr, false);
    return ret;
  }

  public bool set(string key, string filename) {
    bool ret = libgcdPINVOKE.DataSourceListClass_set__SWIG_0(swigCPtr, key, filename);
    return ret;
  }

  public bool set(string key, string filename, int xOrigin, int yOrigin, int xSize, int ySize) {
    bool ret = libgcdPINVOKE.DataSourceListClass_set__SWIG_1(swigCPtr, key, filename, xOrigin, yOrigin, xSize, ySize);
    return ret;
  }

}

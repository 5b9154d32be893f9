/*
 * Managed wrapper over a native post object, built from one file name, from a set of file names
 * plus a driver, a no-data value and an xMin to xMax range, or copied from another PostClass. The
 * base class gets the upcast pointer and this class keeps the original. Dispose deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class PostClass : BaseGCDClass {
  private HandleRef swigCPtr;
	
  internal PostClass(IntPtr cPtr, bool cMemoryOwn) : base(libgcdPINVOKE.PostClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  internal static HandleRef getCPtr(PostClass obj) {
    // A null wrapper yields a zero handle, so the copy constructor passes null as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~PostClass() {
    Dispose();
  }
	
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before deletion so a later Dispose skips the delete.
          swigCMemOwn = false;
          libgcdPINVOKE.delete_PostClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
	
  public PostClass(string postFilename) : this(libgcdPINVOKE.new_PostClass__SWIG_0(postFilename), true) {
  }
	
  public PostClass(string postFilename, string conditionalFilename, string driver, float noData, string dodFilename, string priorFilename, string erosionFilename, string depositionFilename, int xMin, int xMax) : this(libgcdPINVOKE.new_PostClass__SWIG_1(postFilename, conditionalFilename, driver, noData, dodFilename, priorFilename, erosionFilename, depositionFilename, xMin, xMax), true) {
    // Any error recorded by the native constructor is rethrown here.
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  public PostClass(PostClass src) : this(libgcdPINVOKE.new_PostClass__SWIG_2(PostClass.getCPtr(src)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

}

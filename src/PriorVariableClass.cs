/*
 * Extends BaseGCDClass over a native derived object. The constructor gives the base an upcast
 * pointer and keeps the derived pointer in its own field. Dispose deletes through the derived
 * pointer when owned, then calls base.Dispose. Each public constructor takes ownership.
 */
using System;
using System.Runtime.InteropServices;

public class PriorVariableClass : BaseGCDClass {
  /// <summary>
  /// Kept apart from the base's private field, which holds the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the derived pointer to the base type's pointer before the base stores it.
  /// </summary>
  internal PriorVariableClass(IntPtr cPtr, bool cMemoryOwn) : base(libgcdPINVOKE.PriorVariableClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PriorVariableClass obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PriorVariableClass() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag; clearing it here means base.Dispose below will not
        // delete a second time.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          libgcdPINVOKE.delete_PriorVariableClass(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PriorVariableClass(string priorFilename) : this(libgcdPINVOKE.new_PriorVariableClass__SWIG_0(priorFilename), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// noData is a float here, not a double as in the BaseGCDClass output methods.
  /// </summary>
  public PriorVariableClass(string priorFilename, string driver, float noData, string dodFilename, string oldErrorFilename, string newErrorFilename) : this(libgcdPINVOKE.new_PriorVariableClass__SWIG_1(priorFilename, driver, noData, dodFilename, oldErrorFilename, newErrorFilename), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies src's native object; a null src is passed as a zero pointer.
  /// </summary>
  public PriorVariableClass(PriorVariableClass src) : this(libgcdPINVOKE.new_PriorVariableClass__SWIG_2(PriorVariableClass.getCPtr(src)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }

}

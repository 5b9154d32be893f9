/*
 * Opaque holder for a native long pointer. The protected constructor makes an empty handle, and
 * getCPtr maps null to zero.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_long {
  internal SWIGTYPE_p_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

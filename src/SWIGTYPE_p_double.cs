/*
 * Holds a native pointer to a double as an opaque handle; getCPtr passes it to native calls, or a
 * zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_double {
  internal SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

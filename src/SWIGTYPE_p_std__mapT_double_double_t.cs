/*
 * Opaque handle to a native map from double to double. It has no members of its own and only
 * passes its pointer, or zero for null, to native calls.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__mapT_double_double_t {
  internal SWIGTYPE_p_std__mapT_double_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_double_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_double_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/*
 * Holds a native polygon pointer that it never frees. The second constructor argument is ignored,
 * and null maps to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OGRPolygon {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OGRPolygon(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OGRPolygon() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OGRPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/*
 * Holds a native pointer in a HandleRef tied to this wrapper so native calls receive it; getCPtr
 * turns a null wrapper into a zero handle instead of throwing.
 */
using System;

public class SWIGTYPE_p_int {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    internal SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_int() {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_int obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}

/*
 * Managed wrapper over a native membership-function object. Unlike the BaseGCDClass wrappers it
 * tracks ownership itself and has no base class to dispose. Its instance methods pass this
 * wrapper's handle to libgcdPINVOKE. Its static helpers take wrappers as arguments, pass their
 * handles on, and either write through the second function or return a number from the one given.
 * Constructors take points and a y maximum, a pair of native vectors, or a native map, and each
 * one rethrows any error the native side recorded.
 */
using System;
using System.Runtime.InteropServices;

public class FISMemberFunction : IDisposable {
  private HandleRef swigCPtr;
	
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. A wrapper made with
  /// false leaves deletion to the native side.
  /// </summary>
  protected bool swigCMemOwn;
	
  /// <summary>
  /// This constructor takes an existing pointer without checking it, and the ownership flag decides
  /// whether Dispose deletes it.
  /// </summary>
  internal FISMemberFunction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  internal static HandleRef getCPtr(FISMemberFunction obj) {
    // A null wrapper gives a zero handle, which the static helpers pass on as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~FISMemberFunction() {
    Dispose();
  }
	
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, such as the finalizer
          // after an explicit call, does nothing.
          swigCMemOwn = false;
          libgcdPINVOKE.delete_FISMemberFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
	
  public FISMemberFunction() : this(libgcdPINVOKE.new_FISMemberFunction__SWIG_0(), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  public FISMemberFunction(double x1, double x2, double x3, double yMax) : this(libgcdPINVOKE.new_FISMemberFunction__SWIG_1(x1, x2, x3, yMax), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  public FISMemberFunction(double x1, double x2, double x3, double x4, double yMax) : this(libgcdPINVOKE.new_FISMemberFunction__SWIG_2(x1, x2, x3, x4, yMax), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  /// <summary>
  /// The vectors stay owned by their own wrappers; only their pointers are passed to the native
  /// constructor.
  /// </summary>
  public FISMemberFunction(SWIGTYPE_p_std__vectorT_double_t x, SWIGTYPE_p_std__vectorT_double_t y) : this(libgcdPINVOKE.new_FISMemberFunction__SWIG_3(SWIGTYPE_p_std__vectorT_double_t.getCPtr(x), SWIGTYPE_p_std__vectorT_double_t.getCPtr(y)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  public FISMemberFunction(SWIGTYPE_p_std__mapT_double_double_t coords) : this(libgcdPINVOKE.new_FISMemberFunction__SWIG_4(SWIGTYPE_p_std__mapT_double_double_t.getCPtr(coords)), true) {
    if (libgcdPINVOKE.SWIGPendingException.Pending) throw libgcdPINVOKE.SWIGPendingException.Retrieve();
  }
	
  public void clear() {
    libgcdPINVOKE.FISMemberFunction_clear(swigCPtr);
  }
	
  public double fuzzify(double x) {
    double ret = libgcdPINVOKE.FISMemberFunction_fuzzify(swigCPtr, x);
    return ret;
  }
	
  public string getMsg() {
    string ret = libgcdPINVOKE.FISMemberFunction_getMsg(swigCPtr);
    return ret;
  }
	
  public double getX(int v1, int v2, double y) {
    double ret = libgcdPINVOKE.FISMemberFunction_getX(swigCPtr, v1, v2, y);
    return ret;
  }
	
  public void print() {
    libgcdPINVOKE.FISMemberFunction_print(swigCPtr);
  }
	
  public bool valid() {
    bool ret = libgcdPINVOKE.FISMemberFunction_valid(swigCPtr);
    return ret;
  }
	
  /// <summary>
  /// The two static helpers here take an input and an output function plus two numbers, and they
  /// return nothing, so any result arrives through the native objects.
  /// </summary>
  public static void FISImpMin(FISMemberFunction inMf, FISMemberFunction outMf, double n, double weight) {
    libgcdPINVOKE.FISMemberFunction_FISImpMin(FISMemberFunction.getCPtr(inMf), FISMemberFunction.getCPtr(outMf), n, weight);
  }
	
  public static void FISImpProduct(FISMemberFunction inMf, FISMemberFunction outMf, double n, double weight) {
    libgcdPINVOKE.FISMemberFunction_FISImpProduct(FISMemberFunction.getCPtr(inMf), FISMemberFunction.getCPtr(outMf), n, weight);
  }
	
  /// <summary>
  /// These helpers take an input and an output function and also return nothing, so their effect is
  /// on the native objects.
  /// </summary>
  public static void FISAggMax(FISMemberFunction inMf, FISMemberFunction outMf) {
    libgcdPINVOKE.FISMemberFunction_FISAggMax(FISMemberFunction.getCPtr(inMf), FISMemberFunction.getCPtr(outMf));
  }
	
  public static void FISAggProbor(FISMemberFunction inMf, FISMemberFunction outMf) {
    libgcdPINVOKE.FISMemberFunction_FISAggProbor(FISMemberFunction.getCPtr(inMf), FISMemberFunction.getCPtr(outMf));
  }
	
  public static void FISAggSum(FISMemberFunction inMf, FISMemberFunction outMf) {
    libgcdPINVOKE.FISMemberFunction_FISAggSum(FISMemberFunction.getCPtr(inMf), FISMemberFunction.getCPtr(outMf));
  }
	
  /// <summary>
  /// These helpers each take one function and return the native call's double unchanged.
  /// </summary>
  public static double FISDefuzzCentroid(FISMemberFunction mf) {
    double ret = libgcdPINVOKE.FISMemberFunction_FISDefuzzCentroid(FISMemberFunction.getCPtr(mf));
    return ret;
  }
	
  public static double FISDefuzzBisect(FISMemberFunction mf) {
    double ret = libgcdPINVOKE.FISMemberFunction_FISDefuzzBisect(FISMemberFunction.getCPtr(mf));
    return ret;
  }
	
  public static double FISDefuzzMidMax(FISMemberFunction mf) {
    double ret = libgcdPINVOKE.FISMemberFunction_FISDefuzzMidMax(FISMemberFunction.getCPtr(mf));
    return ret;
  }
	
  public static double FISDefuzzLargeMax(FISMemberFunction mf) {
    double ret = libgcdPINVOKE.FISMemberFunction_FISDefuzzLargeMax(FISMemberFunction.getCPtr(mf));
    return ret;
  }
	
  public static double FISDefuzzSmallMax(FISMemberFunction mf) {
    double ret = libgcdPINVOKE.FISMemberFunction_FISDefuzzSmallMax(FISMemberFunction.getCPtr(mf));
    return ret;
  }

}

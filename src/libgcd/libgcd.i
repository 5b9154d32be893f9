%module libgcd

%{
#include "GCDException.h"
#include "DataSourceClass.h"
#include "DataSourceListClass.h"
#include "HistogramsClass.h"
#include "BaseGCDClass.h"
#include "DoDClass.h"
#include "ElevationThresholdClass.h"
#include "MaskHistogramsClass.h"
#include "GCDWindowClass.h"
%}

// A C++ exception becomes a C# exception with its message; none may cross into Mono.
%typemap(throws, canthrow=1) GCDException, std::exception
%{ SWIG_CSharpSetPendingException(SWIG_CSharpApplicationException, $1.what());
   return $null; %}
%define GCD_THROWS(decl)
%catches(GCDException, std::exception) decl;
%enddef

%warnfilter(401) GCDException;

// Dispose as the wrappers in src/ have it (public virtual/override Dispose(), a finalizer in every class)
%typemap(csdispose) SWIGTYPE %{
  ~$csclassname() {
    Dispose();
  }
%}
%typemap(csdispose_derived) SWIGTYPE %{
  ~$csclassname() {
    Dispose();
  }
%}
%typemap(csdisposing, methodname="Dispose", methodmodifiers="public", parameters="") SWIGTYPE {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          $imcall;
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
%typemap(csdisposing_derived, methodname="Dispose", methodmodifiers="public", parameters="") SWIGTYPE {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          $imcall;
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

// C++-only helpers
%ignore DataSourceClass::readRow;
%ignore DataSourceClass::getWindowTransform;
%ignore HistogramsClass::add;
%ignore HistogramsClass::binCentre;
%ignore BaseGCDClass::align;
%ignore BaseGCDClass::openOutput;
%ignore BaseGCDClass::writeRow;
%ignore BaseGCDClass::closeOutput;

GCD_THROWS(DataSourceClass::DataSourceClass(const char*))
GCD_THROWS(DataSourceClass::DataSourceClass(const char*, int, int, int, int))
GCD_THROWS(HistogramsClass::HistogramsClass(const char*))
GCD_THROWS(HistogramsClass::HistogramsClass(int, double, double, double))
GCD_THROWS(HistogramsClass::HistogramsClass(const char*, int, double, double, double))
GCD_THROWS(HistogramsClass::computeBinStats)
GCD_THROWS(DoDClass::DoDClass(const char*, const char*, float, const char*, const char*))
GCD_THROWS(ElevationThresholdClass::ElevationThresholdClass(const char*, const char*, float, const char*, float))
GCD_THROWS(MaskHistogramsClass::MaskHistogramsClass(const char*, const char*, const char*))
GCD_THROWS(MaskHistogramsClass::MaskHistogramsClass(const char*, const char*, const char*, int, double, double, double))
GCD_THROWS(GCDWindowClass::GCDWindowClass)

%include "GCDException.h"
%include "DataSourceClass.h"
%include "DataSourceListClass.h"
%include "HistogramsClass.h"
%include "BaseGCDClass.h"
%include "DoDClass.h"
%include "ElevationThresholdClass.h"
%include "MaskHistogramsClass.h"
%include "GCDWindowClass.h"

// --- FIS classes (H2) ---
%{
#include "FISMemberFunction.h"
#include "FISRuleSet.h"
#include "FISClass.h"
%}
GCD_THROWS(FISMemberFunction::FISMemberFunction)
GCD_THROWS(FISClass::FISClass)
%ignore FISRuleSet::evaluate;
%include "FISMemberFunction.h"
%include "FISRuleSet.h"
%include "FISClass.h"
// --- end FIS classes ---

// --- probability classes (H3) ---
%{
#include "CIThresholdUniformClass.h"
#include "CIThresholdVariableClass.h"
#include "PriorUniformClass.h"
#include "PriorVariableClass.h"
#include "PostClass.h"
#include "CIThresholdProbabilityClass.h"
%}
GCD_THROWS(CIThresholdUniformClass::CIThresholdUniformClass(const char*, const char*, float, const char*, float, float, float))
GCD_THROWS(CIThresholdVariableClass::CIThresholdVariableClass(const char*, const char*, float, const char*, const char*, const char*, float))
GCD_THROWS(PriorUniformClass::PriorUniformClass(const char*))
GCD_THROWS(PriorUniformClass::PriorUniformClass(const char*, const char*, float, const char*, float, float))
GCD_THROWS(PriorVariableClass::PriorVariableClass(const char*))
GCD_THROWS(PriorVariableClass::PriorVariableClass(const char*, const char*, float, const char*, const char*, const char*))
GCD_THROWS(PostClass::PostClass(const char*, const char*, const char*, float, const char*, const char*, const char*, const char*, int, int))
GCD_THROWS(CIThresholdProbabilityClass::CIThresholdProbabilityClass(const char*, const char*, float, const char*, const char*, float))
%include "CIThresholdUniformClass.h"
%include "CIThresholdVariableClass.h"
%include "PriorUniformClass.h"
%include "PriorVariableClass.h"
%include "PostClass.h"
%include "CIThresholdProbabilityClass.h"
// --- end probability classes ---

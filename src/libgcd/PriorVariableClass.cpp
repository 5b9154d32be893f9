#include "PriorVariableClass.h"
#include <cmath>

PriorVariableClass::PriorVariableClass(const char* priorFilename) : BaseGCDClass(priorFilename) {
}

PriorVariableClass::PriorVariableClass(const char* priorFilename, const char* driver, float noData, const char* dodFilename, const char* oldErrorFilename, const char* newErrorFilename)
    : BaseGCDClass(priorFilename, driver, noData) {
    addInput(dodFilename);
    addInput(oldErrorFilename);
    addInput(newErrorFilename);
    run();
}

PriorVariableClass::PriorVariableClass(const PriorVariableClass& src) : BaseGCDClass(src) {
}

void PriorVariableClass::computeCell(const float* in, float* out) {
    if (in[0] == noData || in[1] == noData || in[2] == noData) return;
    double sigma = std::sqrt((double)in[1] * in[1] + (double)in[2] * in[2]);
    out[0] = (float)std::erf(std::fabs(in[0]) / (sigma * std::sqrt(2.0)));
}

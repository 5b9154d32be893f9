#include "CIThresholdVariableClass.h"
#include <cmath>

CIThresholdVariableClass::CIThresholdVariableClass(const char* thresholdFilename) : BaseGCDClass(thresholdFilename), confidence(0) {
}

CIThresholdVariableClass::CIThresholdVariableClass(const char* thresholdFilename, const char* driver, float noData, const char* dodFilename, const char* oldErrorFilename, const char* newErrorFilename, float confidence)
    : BaseGCDClass(thresholdFilename, driver, noData), confidence(confidence) {
    addInput(dodFilename);
    addInput(oldErrorFilename);
    addInput(newErrorFilename);
    run();
}

CIThresholdVariableClass::CIThresholdVariableClass(const CIThresholdVariableClass& src) : BaseGCDClass(src), confidence(src.confidence) {
}

void CIThresholdVariableClass::computeCell(const float* in, float* out) {
    if (in[0] == noData || in[1] == noData || in[2] == noData) return;
    double sigma = std::sqrt((double)in[1] * in[1] + (double)in[2] * in[2]);
    if (std::erf(std::fabs(in[0]) / (sigma * std::sqrt(2.0))) >= confidence) out[0] = in[0];
}

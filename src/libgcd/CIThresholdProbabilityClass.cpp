#include "CIThresholdProbabilityClass.h"

CIThresholdProbabilityClass::CIThresholdProbabilityClass(const char* thresholdFilename) : BaseGCDClass(thresholdFilename), confidence(0) {
}

CIThresholdProbabilityClass::CIThresholdProbabilityClass(const char* thresholdFilename, const char* driver, float noData, const char* dodFilename, const char* probFilename, float confidence)
    : BaseGCDClass(thresholdFilename, driver, noData), confidence(confidence) {
    addInput(dodFilename);
    addInput(probFilename);
    run();
}

CIThresholdProbabilityClass::CIThresholdProbabilityClass(const CIThresholdProbabilityClass& src) : BaseGCDClass(src), confidence(src.confidence) {
}

void CIThresholdProbabilityClass::computeCell(const float* in, float* out) {
    if (in[0] != noData && in[1] != noData && in[1] >= confidence) out[0] = in[0];
}

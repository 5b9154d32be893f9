#include "CIThresholdUniformClass.h"
#include <cmath>

CIThresholdUniformClass::CIThresholdUniformClass(const char* thresholdFilename) : BaseGCDClass(thresholdFilename), sigma(0), confidence(0) {
}

CIThresholdUniformClass::CIThresholdUniformClass(const char* thresholdFilename, const char* driver, float noData, const char* dodFilename, float oldError, float newError, float confidence)
    : BaseGCDClass(thresholdFilename, driver, noData), sigma(std::sqrt(oldError * oldError + newError * newError)), confidence(confidence) {
    addInput(dodFilename);
    run();
}

CIThresholdUniformClass::CIThresholdUniformClass(const CIThresholdUniformClass& src) : BaseGCDClass(src), sigma(src.sigma), confidence(src.confidence) {
}

void CIThresholdUniformClass::computeCell(const float* in, float* out) {
    // 2 Phi(z) - 1 = erf(z / sqrt(2))
    if (in[0] != noData && std::erf(std::fabs(in[0]) / (sigma * std::sqrt(2.0))) >= confidence) out[0] = in[0];
}

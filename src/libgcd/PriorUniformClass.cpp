#include "PriorUniformClass.h"
#include <cmath>

PriorUniformClass::PriorUniformClass(const char* priorFilename) : BaseGCDClass(priorFilename), sigma(0) {
}

PriorUniformClass::PriorUniformClass(const char* priorFilename, const char* driver, float noData, const char* dodFilename, float oldError, float newError)
    : BaseGCDClass(priorFilename, driver, noData), sigma(std::sqrt(oldError * oldError + newError * newError)) {
    addInput(dodFilename);
    run();
}

PriorUniformClass::PriorUniformClass(const PriorUniformClass& src) : BaseGCDClass(src), sigma(src.sigma) {
}

void PriorUniformClass::computeCell(const float* in, float* out) {
    if (in[0] != noData) out[0] = (float)std::erf(std::fabs(in[0]) / (sigma * std::sqrt(2.0)));
}

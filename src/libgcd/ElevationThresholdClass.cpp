#include "ElevationThresholdClass.h"
#include <cmath>

ElevationThresholdClass::ElevationThresholdClass(const char* thresholdFilename) : BaseGCDClass(thresholdFilename), threshold(0) {
}

ElevationThresholdClass::ElevationThresholdClass(const char* thresholdFilename, const char* driver, float noData, const char* dodFilename, float threshold)
    : BaseGCDClass(thresholdFilename, driver, noData), threshold(threshold) {
    addInput(dodFilename);
    run();
}

ElevationThresholdClass::ElevationThresholdClass(const ElevationThresholdClass& src) : BaseGCDClass(src), threshold(src.threshold) {
}

void ElevationThresholdClass::computeCell(const float* in, float* out) {
    if (in[0] != noData && std::fabs(in[0]) >= threshold) out[0] = in[0];
}

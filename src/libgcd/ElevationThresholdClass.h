#ifndef ELEVATIONTHRESHOLDCLASS_H
#define ELEVATIONTHRESHOLDCLASS_H

#include "BaseGCDClass.h"

// Keeps the DoD cells with |DoD| >= threshold (minimum level of detection); NoData elsewhere.
class ElevationThresholdClass : public BaseGCDClass {
public:
    ElevationThresholdClass(const char* thresholdFilename);  // an existing thresholded DoD
    ElevationThresholdClass(const char* thresholdFilename, const char* driver, float noData, const char* dodFilename, float threshold);
    ElevationThresholdClass(const ElevationThresholdClass& src);

protected:
    void computeCell(const float* in, float* out);
    float threshold;
};

#endif

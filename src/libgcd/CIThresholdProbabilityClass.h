#ifndef CITHRESHOLDPROBABILITYCLASS_H
#define CITHRESHOLDPROBABILITYCLASS_H

#include "BaseGCDClass.h"

// Keeps the DoD cells whose probability raster value (e.g. the posterior of PostClass) is >= confidence; NoData elsewhere.
class CIThresholdProbabilityClass : public BaseGCDClass {
public:
    CIThresholdProbabilityClass(const char* thresholdFilename);  // an existing thresholded DoD
    CIThresholdProbabilityClass(const char* thresholdFilename, const char* driver, float noData, const char* dodFilename, const char* probFilename, float confidence);
    CIThresholdProbabilityClass(const CIThresholdProbabilityClass& src);

protected:
    void computeCell(const float* in, float* out);
    float confidence;
};

#endif

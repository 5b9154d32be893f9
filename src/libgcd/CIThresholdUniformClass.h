#ifndef CITHRESHOLDUNIFORMCLASS_H
#define CITHRESHOLDUNIFORMCLASS_H

#include "BaseGCDClass.h"

// Keeps the DoD cells where the probability that the change is real, 2 Phi(|DoD| / sigma) - 1 with
// sigma = sqrt(oldError^2 + newError^2) (uniform errors), is >= confidence; NoData elsewhere.
class CIThresholdUniformClass : public BaseGCDClass {
public:
    CIThresholdUniformClass(const char* thresholdFilename);  // an existing thresholded DoD
    CIThresholdUniformClass(const char* thresholdFilename, const char* driver, float noData, const char* dodFilename, float oldError, float newError, float confidence);
    CIThresholdUniformClass(const CIThresholdUniformClass& src);

protected:
    void computeCell(const float* in, float* out);
    float sigma, confidence;
};

#endif

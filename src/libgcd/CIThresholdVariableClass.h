#ifndef CITHRESHOLDVARIABLECLASS_H
#define CITHRESHOLDVARIABLECLASS_H

#include "BaseGCDClass.h"

// Keeps the DoD cells where 2 Phi(|DoD| / sigma) - 1 >= confidence, sigma = sqrt(oldError^2 + newError^2) per cell
// from the two error rasters; NoData elsewhere.
class CIThresholdVariableClass : public BaseGCDClass {
public:
    CIThresholdVariableClass(const char* thresholdFilename);  // an existing thresholded DoD
    CIThresholdVariableClass(const char* thresholdFilename, const char* driver, float noData, const char* dodFilename, const char* oldErrorFilename, const char* newErrorFilename, float confidence);
    CIThresholdVariableClass(const CIThresholdVariableClass& src);

protected:
    void computeCell(const float* in, float* out);
    float confidence;
};

#endif

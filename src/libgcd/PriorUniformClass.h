#ifndef PRIORUNIFORMCLASS_H
#define PRIORUNIFORMCLASS_H

#include "BaseGCDClass.h"

// Prior probability that the change is real: 2 Phi(|DoD| / sigma) - 1 per cell, sigma = sqrt(oldError^2 + newError^2).
class PriorUniformClass : public BaseGCDClass {
public:
    PriorUniformClass(const char* priorFilename);  // an existing prior probability raster
    PriorUniformClass(const char* priorFilename, const char* driver, float noData, const char* dodFilename, float oldError, float newError);
    PriorUniformClass(const PriorUniformClass& src);

protected:
    void computeCell(const float* in, float* out);
    float sigma;
};

#endif

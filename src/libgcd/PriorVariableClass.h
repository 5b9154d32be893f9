#ifndef PRIORVARIABLECLASS_H
#define PRIORVARIABLECLASS_H

#include "BaseGCDClass.h"

// Prior probability that the change is real: 2 Phi(|DoD| / sigma) - 1 per cell, sigma = sqrt(oldError^2 + newError^2)
// per cell from the two error rasters.
class PriorVariableClass : public BaseGCDClass {
public:
    PriorVariableClass(const char* priorFilename);  // an existing prior probability raster
    PriorVariableClass(const char* priorFilename, const char* driver, float noData, const char* dodFilename, const char* oldErrorFilename, const char* newErrorFilename);
    PriorVariableClass(const PriorVariableClass& src);

protected:
    void computeCell(const float* in, float* out);
};

#endif

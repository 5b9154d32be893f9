#ifndef POSTCLASS_H
#define POSTCLASS_H

#include "BaseGCDClass.h"

// Bayesian updating of the prior probability by spatial coherence. The conditional probability comes from the count of
// neighbours of the cell's own sign (erosion count for a negative DoD, deposition count otherwise): 0 at or below xMin,
// 1 at or above xMax, linear between. posterior = prior cond / (prior cond + (1 - prior)(1 - cond)).
// Writes the posterior (postFilename) and the conditional probability (conditionalFilename).
class PostClass : public BaseGCDClass {
public:
    PostClass(const char* postFilename);  // an existing posterior probability raster
    PostClass(const char* postFilename, const char* conditionalFilename, const char* driver, float noData, const char* dodFilename, const char* priorFilename, const char* erosionFilename, const char* depositionFilename, int xMin, int xMax);
    PostClass(const PostClass& src);

protected:
    void computeCell(const float* in, float* out);
    int xMin, xMax;
};

#endif

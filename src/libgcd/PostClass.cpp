#include "PostClass.h"

PostClass::PostClass(const char* postFilename) : BaseGCDClass(postFilename), xMin(0), xMax(0) {
}

PostClass::PostClass(const char* postFilename, const char* conditionalFilename, const char* driver, float noData, const char* dodFilename, const char* priorFilename, const char* erosionFilename, const char* depositionFilename, int xMin, int xMax)
    : BaseGCDClass(postFilename, driver, noData), xMin(xMin), xMax(xMax) {
    addInput(dodFilename);
    addInput(priorFilename);
    addInput(erosionFilename);
    addInput(depositionFilename);
    addOutput(conditionalFilename);
    run();
}

PostClass::PostClass(const PostClass& src) : BaseGCDClass(src), xMin(src.xMin), xMax(src.xMax) {
}

void PostClass::computeCell(const float* in, float* out) {
    float count = in[0] < 0 ? in[2] : in[3];
    if (in[0] == noData || in[1] == noData || count == noData) return;
    double prior = in[1], cond = count <= xMin ? 0 : count >= xMax ? 1 : (count - xMin) / (double)(xMax - xMin);
    double num = prior * cond, den = num + (1 - prior) * (1 - cond);
    out[0] = (float)(den > 0 ? num / den : prior);  // 0/0 (prior and cond certain and opposed): keep the prior
    out[1] = (float)cond;
}

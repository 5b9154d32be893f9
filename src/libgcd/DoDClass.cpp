#include "DoDClass.h"

DoDClass::DoDClass(const char* dodFilename) : BaseGCDClass(dodFilename) {
}

DoDClass::DoDClass(const char* dodFilename, const char* driver, float noData, const char* oldDemFilename, const char* newDemFilename)
    : BaseGCDClass(dodFilename, driver, noData) {
    addInput(oldDemFilename);
    addInput(newDemFilename);
    run();
    if (!computeHistograms()) throw GCDException(error);
}

DoDClass::DoDClass(const DoDClass& src) : BaseGCDClass(src) {
}

void DoDClass::computeCell(const float* in, float* out) {
    if (in[0] != noData && in[1] != noData) out[0] = in[1] - in[0];
}

bool DoDClass::writeCSV(const char* filename, HistogramsClass* thresholdHistograms, HistogramsClass* ciHistograms, HistogramsClass* postCiHistograms, bool fis) {
    if (!histograms && !computeHistograms()) return false;
    return BaseGCDClass::writeCSV(filename, histograms, thresholdHistograms, ciHistograms, postCiHistograms, fis);
}

#ifndef DODCLASS_H
#define DODCLASS_H

#include "BaseGCDClass.h"

// DEM of difference: new DEM - old DEM over the overlap of the two DEMs; NoData where either is NoData.
class DoDClass : public BaseGCDClass {
public:
    DoDClass(const char* dodFilename);  // an existing DoD
    DoDClass(const char* dodFilename, const char* driver, float noData, const char* oldDemFilename, const char* newDemFilename);
    DoDClass(const DoDClass& src);

    // one row a bin: the DoD's area and volume, then those of each histogram given
    bool writeCSV(const char* filename, HistogramsClass* thresholdHistograms = 0, HistogramsClass* ciHistograms = 0, HistogramsClass* postCiHistograms = 0, bool fis = false);

protected:
    void computeCell(const float* in, float* out);
};

#endif

#ifndef MASKHISTOGRAMSCLASS_H
#define MASKHISTOGRAMSCLASS_H

#include <map>
#include <string>
#include "HistogramsClass.h"

// Histograms of a DoD, one per value of a mask raster ("1,2,5"), over the overlap of the two.
class MaskHistogramsClass {
public:
    MaskHistogramsClass();
    MaskHistogramsClass(const char* filename, const char* maskFilename, const char* maskValues);
    MaskHistogramsClass(const char* filename, const char* maskFilename, const char* maskValues, int numBins, double minBin, double binSize, double binIncrement);
    MaskHistogramsClass(const MaskHistogramsClass& src);
    virtual ~MaskHistogramsClass();

    const char* getError();
    HistogramsClass getHistogram(float maskValue);
    bool plotAreaVolume(float maskValue, const char* filename, const char* title);
    bool writeCSV(float maskValue, const char* filename);

private:
    void init(const char* filename, const char* maskFilename, const char* maskValues, int numBins, double minBin, double binSize, double binIncrement);
    HistogramsClass* find(float maskValue);
    std::map<float, HistogramsClass> histograms;
    std::string error;
};

#endif

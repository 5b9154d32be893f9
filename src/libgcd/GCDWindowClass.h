#ifndef GCDWINDOWCLASS_H
#define GCDWINDOWCLASS_H

// Per cell of a DoD, the count of erosion (DoD < 0) and of deposition (DoD > 0) cells in the moving window
// (xWindowSize x yWindowSize cells centred on it); NoData where the DoD is NoData. Writes two rasters.
class GCDWindowClass {
public:
    GCDWindowClass(const char* erosionFilename, const char* depositionFilename, const char* driver, float noData, const char* dodFilename, int xWindowSize, int yWindowSize);
    virtual ~GCDWindowClass();
};

#endif

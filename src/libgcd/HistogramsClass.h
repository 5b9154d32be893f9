#ifndef HISTOGRAMSCLASS_H
#define HISTOGRAMSCLASS_H

#include <string>
#include <vector>

// Bins of a raster's values: bin i starts at minBin + i * binIncrement and is binSize wide; per bin the cell
// count, the area (count x cell area) and the volume (sum of |value| x cell area).
class HistogramsClass {
public:
    HistogramsClass();
    HistogramsClass(const char* filename);
    HistogramsClass(int numBins, double minBin, double binSize, double binIncrement);
    HistogramsClass(const char* filename, int numBins, double minBin, double binSize, double binIncrement);
    HistogramsClass(const HistogramsClass& src);
    virtual ~HistogramsClass();

    double* getAreaHistogram();
    double getBinIncrement();
    double getBinSize();
    long* getCountHistogram();
    const char* getError();
    const char* getFilename();
    double getMinimumBin();
    int getNumBins();
    double* getVolumeHistogram();
    bool plotAreaVolume(const char* filename, const char* title);
    bool writeCSV(const char* filename);

    // bins for the raster's range: symmetric about 0, ~100 bins of a round size; error is not used (a failure throws)
    static bool computeBinStats(const char* filename, int& numBins, double& minBin, double& binSize, double& binIncrement, const char* error = 0);
    // a round axis step for values up to max
    static double computeYInterval(double max);

    // not wrapped: count value v of a cell of area cellArea; the centre of bin i
    void add(double v, double cellArea);
    double binCentre(int i);

private:
    void init(int numBins, double minBin, double binSize, double binIncrement);
    void fill(const char* filename);
    std::string filename, error;
    int numBins;
    double minBin, binSize, binIncrement;
    std::vector<long> count;
    std::vector<double> area, volume;
};

#endif

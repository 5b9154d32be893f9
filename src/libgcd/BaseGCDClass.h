#ifndef BASEGCDCLASS_H
#define BASEGCDCLASS_H

#include <string>
#include <vector>
#include "gdal.h"
#include "DataSourceClass.h"
#include "GCDException.h"
#include "HistogramsClass.h"

// Base of the classes that compute output rasters (Float32, NoData given) cell by cell from input rasters over
// their common extent. A derived class registers its inputs (addInput) and extra outputs (addOutput), overrides
// computeCell and calls processByBlock (or run, which throws GCDException on failure) in its constructor.
class BaseGCDClass {
public:
    virtual ~BaseGCDClass();

    bool buildPyramids(const char* method = "NEAREST");
    bool calculateStatistics();
    bool computeHistograms();
    bool computeHistograms(int numBins, double binMin, double binSize, double binIncrement);
    bool createOutputLocal(const char* filename, const char* driverName, const char* sourceFilename, double noData, GDALDataType dataType = GDT_Float32);
    const char* getError();
    HistogramsClass* getHistograms();
    bool plotAreaVolume(const char* filename, const char* title);
    bool processByBlock();
    bool writeCSV(const char* filename);
    bool writeCSV(const char* filename, HistogramsClass* dodHistograms, HistogramsClass* thresholdHistograms, HistogramsClass* ciHistograms, HistogramsClass* postCiHistograms, bool fis);
    static bool calculateStatistics(const char* filename, const char* error = 0);
    static bool copyOutput(const char* tempFilename, const char* permFilename, const char* driverName);
    static bool createOutput(const char* filename, const char* driverName, int rows, int columns, double* transform, const char* projection, double noData, GDALDataType dataType = GDT_Float32);
    static bool createOutput(const char* filename, const char* driverName, const char* sourceFilename, double noData, GDALDataType dataType = GDT_Float32);
    static bool buildPyramids(const char* filename, const char* method, const char* error = 0);

    // not wrapped: raster helpers for classes that do not derive from this one (GCDWindowClass, MaskHistogramsClass)
    // set every source's window to the common extent (overlap) of all; throws GCDException if they do not overlap
    static void align(std::vector<DataSourceClass*>& sources);
    // a Float32 output shaped as like's window; drivers that cannot Create get a temporary GTiff (tempFilename)
    static GDALDatasetH openOutput(const char* filename, const char* driver, DataSourceClass& like, float noData, std::string& tempFilename);
    static void writeRow(GDALDatasetH ds, int row, float* values, int xSize);
    // closes the output and, for a temporary one, copies it to filename in driver (copyOutput) and deletes it
    static void closeOutput(GDALDatasetH ds, const char* filename, const char* driver, const std::string& tempFilename);

protected:
    BaseGCDClass(const char* filename);                                // an existing output raster
    BaseGCDClass(const char* filename, const char* driver, float noData); // an output to compute
    BaseGCDClass(const BaseGCDClass& src);

    // input rasters, in order: in[i] of computeCell; throws GCDException if the raster can't be opened
    void addInput(const char* filename);
    // output rasters after the first (filename): out[k] of computeCell, k >= 1; same driver and NoData
    void addOutput(const char* filename);
    // one cell: in[i] is input i's value, or noData where input i has NoData; out[k] comes preset to noData
    virtual void computeCell(const float* in, float* out);
    // processByBlock, throwing GCDException(getError()) on failure: for constructors
    void run();

    std::string filename, driver, error;
    float noData;
    std::vector<DataSourceClass*> inputs;
    std::vector<std::string> outputs;   // outputs[0] == filename
    HistogramsClass* histograms;
};

#endif

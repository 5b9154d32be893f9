#ifndef DATASOURCECLASS_H
#define DATASOURCECLASS_H

#include <string>

class GDALDataset;
class OGRPolygon;

// An opened raster, optionally a window (origin, size in cells) of it.
class DataSourceClass {
public:
    DataSourceClass();
    DataSourceClass(const char* filename);
    DataSourceClass(const char* filename, int xOrigin, int yOrigin, int xSize, int ySize);
    DataSourceClass(const DataSourceClass& src);
    virtual ~DataSourceClass();

    void getBlockSize(int& xBlockSize, int& yBlockSize);
    OGRPolygon* getExtent();
    const char* getFilename();
    double getNoData();
    OGRPolygon* getOverlap(DataSourceClass& ds);
    void getOverlap(OGRPolygon* poly);
    void getSize(int& xSize, int& ySize);
    int getXOrigin();
    int getYOrigin();
    bool hasNoDataValue();
    bool setExtent(OGRPolygon& newExtent);
    int GetRasterXSize();
    int GetRasterYSize();
    double GetCellWidth();
    double GetCellHeight();
    double GetRasterTop();
    double GetRasterLeft();
    const char* GetProjection();
    const char* GetDatum();

    // not wrapped: row `row` of the window into buf (xSize values), NoData cells set to noData
    void readRow(int row, float* buf, float noData);
    // not wrapped: geotransform of the window
    void getWindowTransform(double* transform);

private:
    void open(const char* filename, int xOrigin, int yOrigin, int xSize, int ySize);
    std::string filename, datum;
    GDALDataset* dataset;
    int xOrigin, yOrigin, xSize, ySize;
    double transform[6];
    OGRPolygon* extent;
    OGRPolygon* overlap;
};

#endif

#include "DataSourceClass.h"
#include "GCDException.h"
#include <cmath>
#include "gdal_priv.h"
#include "ogr_geometry.h"
#include "ogr_spatialref.h"

static OGRPolygon* box(double left, double top, double right, double bottom) {
    OGRLinearRing ring;
    ring.addPoint(left, top);
    ring.addPoint(right, top);
    ring.addPoint(right, bottom);
    ring.addPoint(left, bottom);
    ring.addPoint(left, top);
    OGRPolygon* poly = new OGRPolygon();
    poly->addRing(&ring);
    return poly;
}

DataSourceClass::DataSourceClass()
    : dataset(0), xOrigin(0), yOrigin(0), xSize(0), ySize(0), extent(0), overlap(0) {
    for (int i = 0; i < 6; i++) transform[i] = 0;
}

DataSourceClass::DataSourceClass(const char* filename) : DataSourceClass() {
    open(filename, 0, 0, -1, -1);
}

DataSourceClass::DataSourceClass(const char* filename, int xOrigin, int yOrigin, int xSize, int ySize) : DataSourceClass() {
    open(filename, xOrigin, yOrigin, xSize, ySize);
}

DataSourceClass::DataSourceClass(const DataSourceClass& src) : DataSourceClass() {
    if (src.dataset)
        open(src.filename.c_str(), src.xOrigin, src.yOrigin, src.xSize, src.ySize);
}

DataSourceClass::~DataSourceClass() {
    if (dataset) GDALClose(dataset);
    delete extent;
    delete overlap;
}

void DataSourceClass::open(const char* fn, int x0, int y0, int nx, int ny) {
    GDALAllRegister();
    if (!fn || !*fn) throw GCDException("No raster filename given");
    filename = fn;
    dataset = (GDALDataset*)GDALOpen(fn, GA_ReadOnly);
    if (!dataset) throw GCDException("Could not open raster " + filename);
    if (dataset->GetRasterCount() < 1) throw GCDException("Raster " + filename + " has no band");
    if (dataset->GetGeoTransform(transform) != CE_None) {
        transform[0] = 0; transform[1] = 1; transform[2] = 0;
        transform[3] = dataset->GetRasterYSize(); transform[4] = 0; transform[5] = -1;
    }
    if (nx < 0) nx = dataset->GetRasterXSize() - x0;
    if (ny < 0) ny = dataset->GetRasterYSize() - y0;
    if (x0 < 0 || y0 < 0 || nx <= 0 || ny <= 0 || x0 + nx > dataset->GetRasterXSize() || y0 + ny > dataset->GetRasterYSize())
        throw GCDException("Window outside raster " + filename);
    xOrigin = x0; yOrigin = y0; xSize = nx; ySize = ny;
    OGRSpatialReference srs;
    const char* wkt = dataset->GetProjectionRef();
    if (wkt && *wkt && srs.importFromWkt(wkt) == OGRERR_NONE && srs.GetAttrValue("DATUM"))
        datum = srs.GetAttrValue("DATUM");
}

void DataSourceClass::getBlockSize(int& xBlockSize, int& yBlockSize) {
    xBlockSize = yBlockSize = 0;
    if (dataset) dataset->GetRasterBand(1)->GetBlockSize(&xBlockSize, &yBlockSize);
}

OGRPolygon* DataSourceClass::getExtent() {
    if (!dataset) return 0;
    delete extent;
    double left = transform[0] + xOrigin * transform[1], top = transform[3] + yOrigin * transform[5];
    extent = box(left, top, left + xSize * transform[1], top + ySize * transform[5]);
    return extent;
}

const char* DataSourceClass::getFilename() { return filename.c_str(); }

double DataSourceClass::getNoData() {
    return dataset ? dataset->GetRasterBand(1)->GetNoDataValue() : 0;
}

bool DataSourceClass::hasNoDataValue() {
    int has = 0;
    if (dataset) dataset->GetRasterBand(1)->GetNoDataValue(&has);
    return has != 0;
}

OGRPolygon* DataSourceClass::getOverlap(DataSourceClass& ds) {
    OGRPolygon* mine = getExtent();
    OGRPolygon* theirs = ds.getExtent();
    if (!mine || !theirs) return 0;
    delete overlap;
    overlap = new OGRPolygon(*mine);
    getOverlap(overlap);
    ds.getOverlap(overlap);
    return overlap;
}

void DataSourceClass::getOverlap(OGRPolygon* poly) {
    OGRPolygon* mine = getExtent();
    if (!poly || !mine) return;
    OGREnvelope a, b;
    poly->getEnvelope(&a);
    mine->getEnvelope(&b);
    a.Intersect(b);
    OGRPolygon* common = a.IsInit() && a.MinX < a.MaxX && a.MinY < a.MaxY ? box(a.MinX, a.MaxY, a.MaxX, a.MinY) : new OGRPolygon();
    *poly = *common;
    delete common;
}

void DataSourceClass::getSize(int& x, int& y) {
    x = xSize;
    y = ySize;
}

int DataSourceClass::getXOrigin() { return xOrigin; }
int DataSourceClass::getYOrigin() { return yOrigin; }

bool DataSourceClass::setExtent(OGRPolygon& newExtent) {
    if (!dataset || newExtent.IsEmpty()) return false;
    OGREnvelope e;
    newExtent.getEnvelope(&e);
    double w = std::fabs(transform[1]), h = std::fabs(transform[5]);
    int x0 = (int)std::floor((e.MinX - transform[0]) / w + 0.5);
    int y0 = (int)std::floor((transform[3] - e.MaxY) / h + 0.5);
    int nx = (int)std::floor((e.MaxX - e.MinX) / w + 0.5), ny = (int)std::floor((e.MaxY - e.MinY) / h + 0.5);
    if (x0 < 0 || y0 < 0 || nx <= 0 || ny <= 0 || x0 + nx > dataset->GetRasterXSize() || y0 + ny > dataset->GetRasterYSize())
        return false;
    xOrigin = x0; yOrigin = y0; xSize = nx; ySize = ny;
    return true;
}

int DataSourceClass::GetRasterXSize() { return dataset ? dataset->GetRasterXSize() : 0; }
int DataSourceClass::GetRasterYSize() { return dataset ? dataset->GetRasterYSize() : 0; }
double DataSourceClass::GetCellWidth() { return std::fabs(transform[1]); }
double DataSourceClass::GetCellHeight() { return std::fabs(transform[5]); }
double DataSourceClass::GetRasterTop() { return transform[3]; }
double DataSourceClass::GetRasterLeft() { return transform[0]; }
const char* DataSourceClass::GetProjection() { return dataset ? dataset->GetProjectionRef() : ""; }
const char* DataSourceClass::GetDatum() { return datum.c_str(); }

void DataSourceClass::readRow(int row, float* buf, float noData) {
    GDALRasterBand* band = dataset->GetRasterBand(1);
    if (band->RasterIO(GF_Read, xOrigin, yOrigin + row, xSize, 1, buf, xSize, 1, GDT_Float32, 0, 0) != CE_None)
        throw GCDException("Could not read raster " + filename);
    int has = 0;
    double nd = band->GetNoDataValue(&has);
    for (int i = 0; i < xSize; i++)
        if ((has && buf[i] == (float)nd) || std::isnan(buf[i])) buf[i] = noData;
}

void DataSourceClass::getWindowTransform(double* t) {
    for (int i = 0; i < 6; i++) t[i] = transform[i];
    t[0] = transform[0] + xOrigin * transform[1];
    t[3] = transform[3] + yOrigin * transform[5];
}

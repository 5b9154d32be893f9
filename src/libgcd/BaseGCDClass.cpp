#include "BaseGCDClass.h"
#include <algorithm>
#include <cmath>
#include <cstdio>
#include "gdal_priv.h"
#include "ogr_geometry.h"

BaseGCDClass::BaseGCDClass(const char* filename) : filename(filename ? filename : ""), noData(0), histograms(0) {
    GDALAllRegister();
    outputs.push_back(this->filename);
}

BaseGCDClass::BaseGCDClass(const char* filename, const char* driver, float noData)
    : filename(filename ? filename : ""), driver(driver ? driver : "GTiff"), noData(noData), histograms(0) {
    GDALAllRegister();
    outputs.push_back(this->filename);
}

BaseGCDClass::BaseGCDClass(const BaseGCDClass& src)
    : filename(src.filename), driver(src.driver), error(src.error), noData(src.noData), outputs(src.outputs),
      histograms(src.histograms ? new HistogramsClass(*src.histograms) : 0) {
    for (size_t i = 0; i < src.inputs.size(); i++) inputs.push_back(new DataSourceClass(*src.inputs[i]));
}

BaseGCDClass::~BaseGCDClass() {
    for (size_t i = 0; i < inputs.size(); i++) delete inputs[i];
    delete histograms;
}

void BaseGCDClass::addInput(const char* fn) {
    DataSourceClass* ds = new DataSourceClass(fn);
    inputs.push_back(ds);
}

void BaseGCDClass::addOutput(const char* fn) {
    outputs.push_back(fn ? fn : "");
}

void BaseGCDClass::computeCell(const float*, float*) {
}

void BaseGCDClass::run() {
    if (!processByBlock()) throw GCDException(error);
}

bool BaseGCDClass::processByBlock() {
    std::vector<GDALDatasetH> out(outputs.size(), (GDALDatasetH)0);
    std::vector<std::string> temp(outputs.size());
    try {
        if (inputs.empty()) throw GCDException("No input rasters to process");
        align(inputs);
        int nx, ny;
        inputs[0]->getSize(nx, ny);
        for (size_t k = 0; k < outputs.size(); k++)
            out[k] = openOutput(outputs[k].c_str(), driver.c_str(), *inputs[0], noData, temp[k]);
        size_t ni = inputs.size(), no = outputs.size();
        std::vector<float> rows(ni * nx), results(no * nx), in(ni), cell(no);
        for (int r = 0; r < ny; r++) {
            for (size_t i = 0; i < ni; i++) inputs[i]->readRow(r, &rows[i * nx], noData);
            for (int c = 0; c < nx; c++) {
                for (size_t i = 0; i < ni; i++) in[i] = rows[i * nx + c];
                for (size_t k = 0; k < no; k++) cell[k] = noData;
                computeCell(in.data(), cell.data());
                for (size_t k = 0; k < no; k++) results[k * nx + c] = cell[k];
            }
            for (size_t k = 0; k < no; k++) writeRow(out[k], r, &results[k * nx], nx);
        }
        for (size_t k = 0; k < no; k++) {
            GDALDatasetH ds = out[k];
            out[k] = 0;
            closeOutput(ds, outputs[k].c_str(), driver.c_str(), temp[k]);
        }
        return true;
    } catch (std::exception& e) {
        for (size_t k = 0; k < out.size(); k++)
            if (out[k]) GDALClose(out[k]);
        error = e.what();
        return false;
    }
}

void BaseGCDClass::align(std::vector<DataSourceClass*>& sources) {
    if (sources.empty()) return;
    OGRPolygon common(*sources[0]->getExtent());
    for (size_t i = 1; i < sources.size(); i++) sources[i]->getOverlap(&common);
    for (size_t i = 0; i < sources.size(); i++)
        if (!sources[i]->setExtent(common))
            throw GCDException(std::string("The rasters do not overlap: ") + sources[i]->getFilename());
}

GDALDatasetH BaseGCDClass::openOutput(const char* fn, const char* driver, DataSourceClass& like, float noData, std::string& tempFilename) {
    GDALAllRegister();
    GDALDriverH d = GDALGetDriverByName(driver);
    if (!d) throw GCDException(std::string("Unknown raster driver ") + driver);
    tempFilename.clear();
    const char* target = fn;
    if (!GDALGetMetadataItem(d, GDAL_DCAP_CREATE, 0)) {
        tempFilename = std::string(fn) + ".tmp.tif";
        target = tempFilename.c_str();
        driver = "GTiff";
    }
    int nx, ny;
    like.getSize(nx, ny);
    double t[6];
    like.getWindowTransform(t);
    if (!createOutput(target, driver, ny, nx, t, like.GetProjection(), noData, GDT_Float32))
        throw GCDException(std::string("Could not create output raster ") + fn);
    GDALDatasetH ds = GDALOpen(target, GA_Update);
    if (!ds) throw GCDException(std::string("Could not open output raster ") + fn);
    return ds;
}

void BaseGCDClass::writeRow(GDALDatasetH ds, int row, float* values, int xSize) {
    if (GDALRasterIO(GDALGetRasterBand(ds, 1), GF_Write, 0, row, xSize, 1, values, xSize, 1, GDT_Float32, 0, 0) != CE_None)
        throw GCDException(std::string("Could not write output raster ") + GDALGetDescription(ds));
}

void BaseGCDClass::closeOutput(GDALDatasetH ds, const char* fn, const char* driver, const std::string& tempFilename) {
    GDALClose(ds);
    if (tempFilename.empty()) return;
    bool ok = copyOutput(tempFilename.c_str(), fn, driver);
    GDALDeleteDataset(GDALGetDriverByName("GTiff"), tempFilename.c_str());
    if (!ok) throw GCDException(std::string("Could not write output raster ") + fn + " (" + CPLGetLastErrorMsg() + ")");
}

bool BaseGCDClass::createOutput(const char* fn, const char* driverName, int rows, int columns, double* transform, const char* projection, double noData, GDALDataType dataType) {
    GDALAllRegister();
    GDALDriverH d = driverName ? GDALGetDriverByName(driverName) : 0;
    if (!d || !fn || !GDALGetMetadataItem(d, GDAL_DCAP_CREATE, 0)) return false;
    GDALDatasetH ds = GDALCreate(d, fn, columns, rows, 1, dataType, 0);
    if (!ds) return false;
    if (transform) GDALSetGeoTransform(ds, transform);
    if (projection && *projection) GDALSetProjection(ds, projection);
    GDALRasterBandH band = GDALGetRasterBand(ds, 1);
    GDALSetRasterNoDataValue(band, noData);
    GDALFillRaster(band, noData, 0);
    GDALClose(ds);
    return true;
}

bool BaseGCDClass::createOutput(const char* fn, const char* driverName, const char* sourceFilename, double noData, GDALDataType dataType) {
    try {
        DataSourceClass src(sourceFilename);
        int nx, ny;
        src.getSize(nx, ny);
        double t[6];
        src.getWindowTransform(t);
        return createOutput(fn, driverName, ny, nx, t, src.GetProjection(), noData, dataType);
    } catch (std::exception&) {
        return false;
    }
}

bool BaseGCDClass::createOutputLocal(const char* fn, const char* driverName, const char* sourceFilename, double noData, GDALDataType dataType) {
    if (!createOutput(fn, driverName, sourceFilename, noData, dataType)) {
        error = std::string("Could not create output raster ") + (fn ? fn : "");
        return false;
    }
    filename = fn;
    driver = driverName;
    this->noData = (float)noData;
    outputs.assign(1, filename);
    return true;
}

bool BaseGCDClass::copyOutput(const char* tempFilename, const char* permFilename, const char* driverName) {
    GDALAllRegister();
    GDALDriverH d = driverName ? GDALGetDriverByName(driverName) : 0;
    GDALDatasetH src = tempFilename ? GDALOpen(tempFilename, GA_ReadOnly) : 0;
    if (!d || !src || !permFilename) {
        if (src) GDALClose(src);
        return false;
    }
    GDALDatasetH dst = GDALCreateCopy(d, permFilename, src, FALSE, 0, 0, 0);  // not strict: GIF takes Float32 as Byte
    GDALClose(src);
    if (!dst) return false;
    GDALClose(dst);
    return true;
}

bool BaseGCDClass::calculateStatistics() {
    if (!calculateStatistics(filename.c_str())) {
        error = "Could not calculate the statistics of " + filename;
        return false;
    }
    return true;
}

bool BaseGCDClass::calculateStatistics(const char* fn, const char*) {
    GDALAllRegister();
    GDALDatasetH ds = fn ? GDALOpen(fn, GA_ReadOnly) : 0;
    if (!ds) return false;
    double mn, mx, mean, sd;
    CPLErr e = GDALComputeRasterStatistics(GDALGetRasterBand(ds, 1), FALSE, &mn, &mx, &mean, &sd, 0, 0);
    if (e == CE_None) GDALSetRasterStatistics(GDALGetRasterBand(ds, 1), mn, mx, mean, sd);  // kept in .aux.xml
    GDALClose(ds);
    return e == CE_None;
}

bool BaseGCDClass::buildPyramids(const char* method) {
    if (!buildPyramids(filename.c_str(), method)) {
        error = "Could not build the pyramids of " + filename;
        return false;
    }
    return true;
}

bool BaseGCDClass::buildPyramids(const char* fn, const char* method, const char*) {
    GDALAllRegister();
    GDALDatasetH ds = fn ? GDALOpen(fn, GA_ReadOnly) : 0;  // read-only: overviews go to an .ovr file
    if (!ds) return false;
    int levels[] = {2, 4, 8, 16};
    int n = 0, size = std::max(GDALGetRasterXSize(ds), GDALGetRasterYSize(ds));
    while (n < 4 && size / levels[n] >= 1) n++;
    CPLErr e = n ? GDALBuildOverviews(ds, method ? method : "NEAREST", n, levels, 0, 0, 0, 0) : CE_None;
    GDALClose(ds);
    return e == CE_None;
}

bool BaseGCDClass::computeHistograms() {
    try {
        HistogramsClass* h = new HistogramsClass(filename.c_str());
        delete histograms;
        histograms = h;
        return true;
    } catch (std::exception& e) {
        error = e.what();
        return false;
    }
}

bool BaseGCDClass::computeHistograms(int numBins, double binMin, double binSize, double binIncrement) {
    try {
        HistogramsClass* h = new HistogramsClass(filename.c_str(), numBins, binMin, binSize, binIncrement);
        delete histograms;
        histograms = h;
        return true;
    } catch (std::exception& e) {
        error = e.what();
        return false;
    }
}

const char* BaseGCDClass::getError() { return error.c_str(); }

HistogramsClass* BaseGCDClass::getHistograms() { return histograms; }

bool BaseGCDClass::plotAreaVolume(const char* fn, const char* title) {
    if (!histograms) {
        error = "No histograms computed for " + filename;
        return false;
    }
    if (!histograms->plotAreaVolume(fn, title)) {
        error = histograms->getError();
        return false;
    }
    return true;
}

bool BaseGCDClass::writeCSV(const char* fn) {
    return writeCSV(fn, histograms, 0, 0, 0, false);
}

bool BaseGCDClass::writeCSV(const char* fn, HistogramsClass* dodHistograms, HistogramsClass* thresholdHistograms, HistogramsClass* ciHistograms, HistogramsClass* postCiHistograms, bool fis) {
    HistogramsClass* all[] = {dodHistograms, thresholdHistograms, ciHistograms, postCiHistograms};
    const char* names[] = {"DoD", "Threshold", fis ? "FIS CI" : "CI", "Post CI"};
    HistogramsClass* first = 0;
    for (HistogramsClass* h : all)
        if (h && !first) first = h;
    if (!first) {
        error = "No histograms to write";
        return false;
    }
    for (HistogramsClass* h : all)
        if (h && h->getNumBins() != first->getNumBins()) {
            error = "The histograms have different bins";
            return false;
        }
    FILE* f = fn ? std::fopen(fn, "w") : 0;
    if (!f) {
        error = std::string("Could not write ") + (fn ? fn : "");
        return false;
    }
    std::fprintf(f, "Elevation Change");
    for (int j = 0; j < 4; j++)
        if (all[j]) std::fprintf(f, ",%s Area,%s Volume", names[j], names[j]);
    std::fprintf(f, "\n");
    for (int i = 0; i < first->getNumBins(); i++) {
        std::fprintf(f, "%.6g", first->binCentre(i));
        for (HistogramsClass* h : all)
            if (h) std::fprintf(f, ",%.6g,%.6g", h->getAreaHistogram()[i], h->getVolumeHistogram()[i]);
        std::fprintf(f, "\n");
    }
    std::fclose(f);
    return true;
}

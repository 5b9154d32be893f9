#include "HistogramsClass.h"
#include "DataSourceClass.h"
#include "GCDException.h"
#include <algorithm>
#include <cmath>
#include <cstdio>
#include <gd.h>
#include <gdfontl.h>
#include <gdfonts.h>

HistogramsClass::HistogramsClass() {
    init(0, 0, 0, 0);
}

HistogramsClass::HistogramsClass(const char* filename) {
    int n;
    double minBin, binSize, binIncrement;
    computeBinStats(filename, n, minBin, binSize, binIncrement);
    init(n, minBin, binSize, binIncrement);
    fill(filename);
}

HistogramsClass::HistogramsClass(int numBins, double minBin, double binSize, double binIncrement) {
    init(numBins, minBin, binSize, binIncrement);
}

HistogramsClass::HistogramsClass(const char* filename, int numBins, double minBin, double binSize, double binIncrement) {
    init(numBins, minBin, binSize, binIncrement);
    fill(filename);
}

HistogramsClass::HistogramsClass(const HistogramsClass& src)
    : filename(src.filename), error(src.error), numBins(src.numBins), minBin(src.minBin), binSize(src.binSize),
      binIncrement(src.binIncrement), count(src.count), area(src.area), volume(src.volume) {
}

HistogramsClass::~HistogramsClass() {
}

void HistogramsClass::init(int n, double min, double size, double increment) {
    if (n < 0 || (n > 0 && (size <= 0 || increment <= 0)))
        throw GCDException("Invalid histogram bins: the number of bins, bin size and bin increment must be positive");
    numBins = n; minBin = min; binSize = size; binIncrement = increment;
    count.assign(n, 0);
    area.assign(n, 0.0);
    volume.assign(n, 0.0);
}

void HistogramsClass::fill(const char* fn) {
    DataSourceClass ds(fn);
    filename = fn;
    int nx, ny;
    ds.getSize(nx, ny);
    double cellArea = ds.GetCellWidth() * ds.GetCellHeight();
    std::vector<float> row(nx);
    for (int r = 0; r < ny; r++) {
        ds.readRow(r, row.data(), NAN);
        for (int c = 0; c < nx; c++)
            if (!std::isnan(row[c])) add(row[c], cellArea);
    }
}

void HistogramsClass::add(double v, double cellArea) {
    if (numBins <= 0) return;
    double k = std::floor((v - minBin) / binIncrement + 1e-9);  // a value on a bin edge belongs to the upper bin
    if (k < 0 || k >= numBins || v - (minBin + k * binIncrement) >= binSize * (1 - 1e-9)) return;
    int i = (int)k;
    count[i]++;
    area[i] += cellArea;
    volume[i] += std::fabs(v) * cellArea;
}

double HistogramsClass::binCentre(int i) { return minBin + i * binIncrement + binSize / 2; }

double* HistogramsClass::getAreaHistogram() { return area.data(); }
double HistogramsClass::getBinIncrement() { return binIncrement; }
double HistogramsClass::getBinSize() { return binSize; }
long* HistogramsClass::getCountHistogram() { return count.data(); }
const char* HistogramsClass::getError() { return error.c_str(); }
const char* HistogramsClass::getFilename() { return filename.c_str(); }
double HistogramsClass::getMinimumBin() { return minBin; }
int HistogramsClass::getNumBins() { return numBins; }
double* HistogramsClass::getVolumeHistogram() { return volume.data(); }

bool HistogramsClass::writeCSV(const char* fn) {
    FILE* f = fn ? std::fopen(fn, "w") : 0;
    if (!f) {
        error = std::string("Could not write ") + (fn ? fn : "");
        return false;
    }
    std::fprintf(f, "Elevation Change,Count,Area,Volume\n");
    for (int i = 0; i < numBins; i++)
        std::fprintf(f, "%.6g,%ld,%.6g,%.6g\n", binCentre(i), count[i], area[i], volume[i]);
    std::fclose(f);
    return true;
}

static double roundStep(double x) {
    if (!(x > 0)) return 1;
    double p = std::pow(10.0, std::floor(std::log10(x)));
    const double m[] = {1, 2, 5, 10};
    for (double s : m)
        if (s * p >= x * (1 - 1e-9)) return s * p;
    return 10 * p;
}

bool HistogramsClass::computeBinStats(const char* fn, int& numBins, double& minBin, double& binSize, double& binIncrement, const char*) {
    DataSourceClass ds(fn);
    int nx, ny;
    ds.getSize(nx, ny);
    std::vector<float> row(nx);
    double range = 0;
    for (int r = 0; r < ny; r++) {
        ds.readRow(r, row.data(), NAN);
        for (int c = 0; c < nx; c++)
            if (!std::isnan(row[c])) range = std::max(range, (double)std::fabs(row[c]));
    }
    binSize = binIncrement = roundStep(range > 0 ? range / 50 : 0.1);
    int half = std::max(1, (int)std::ceil(range / binSize * (1 - 1e-12)));
    if (half * binSize <= range) half++;  // the largest |value| falls inside the last bin
    numBins = 2 * half;
    minBin = -half * binSize;
    return true;
}

double HistogramsClass::computeYInterval(double max) {
    return roundStep(std::fabs(max) / 5);
}

// one panel of the plot: bars of values[] per bin, erosion red, deposition blue, with axes and labels
static void panel(gdImagePtr im, HistogramsClass& h, const double* values, int top, int bottom, const char* label) {
    const int left = 80, right = gdImageSX(im) - 20;
    int black = gdImageColorResolve(im, 0, 0, 0), grey = gdImageColorResolve(im, 210, 210, 210);
    int red = gdImageColorResolve(im, 200, 30, 30), blue = gdImageColorResolve(im, 30, 60, 200);
    int n = h.getNumBins();
    double xMin = h.getMinimumBin(), xMax = h.binCentre(n - 1) + h.getBinSize() / 2, yMax = 0;
    for (int i = 0; i < n; i++) yMax = std::max(yMax, values[i]);
    double yStep = HistogramsClass::computeYInterval(yMax > 0 ? yMax : 1);
    yMax = std::max(yStep, std::ceil(yMax / yStep) * yStep);
    if (!(xMax > xMin)) xMax = xMin + 1;
    auto px = [&](double x) { return left + (int)((x - xMin) / (xMax - xMin) * (right - left)); };
    auto py = [&](double y) { return bottom - (int)(y / yMax * (bottom - top)); };
    char text[64];
    for (double y = 0; y <= yMax * (1 + 1e-9); y += yStep) {
        gdImageLine(im, left, py(y), right, py(y), grey);
        std::snprintf(text, sizeof text, "%g", y);
        gdImageString(im, gdFontGetSmall(), left - 6 - 6 * (int)std::string(text).size(), py(y) - 6, (unsigned char*)text, black);
    }
    double xStep = HistogramsClass::computeYInterval(std::max(std::fabs(xMin), std::fabs(xMax)));
    for (double x = std::ceil(xMin / xStep) * xStep; x <= xMax; x += xStep) {
        std::snprintf(text, sizeof text, "%g", std::fabs(x) < xStep / 1000 ? 0.0 : x);
        gdImageLine(im, px(x), bottom, px(x), bottom + 4, black);
        gdImageString(im, gdFontGetSmall(), px(x) - 3 * (int)std::string(text).size(), bottom + 6, (unsigned char*)text, black);
    }
    for (int i = 0; i < n; i++)
        if (values[i] > 0) {
            double x0 = xMin + i * h.getBinIncrement();
            gdImageFilledRectangle(im, px(x0), py(values[i]), std::max(px(x0), px(x0 + h.getBinSize()) - 1), bottom,
                                   h.binCentre(i) < 0 ? red : blue);
        }
    gdImageRectangle(im, left, top, right, bottom, black);
    gdImageStringUp(im, gdFontGetSmall(), 8, (top + bottom) / 2 + 6 * (int)std::string(label).size() / 2, (unsigned char*)label, black);
    const char* xl = "Elevation Change";
    gdImageString(im, gdFontGetSmall(), (left + right) / 2 - 48, bottom + 20, (unsigned char*)xl, black);
}

bool HistogramsClass::plotAreaVolume(const char* fn, const char* title) {
    if (!fn || numBins <= 0) {
        error = "No histogram to plot";
        return false;
    }
    FILE* f = std::fopen(fn, "wb");
    if (!f) {
        error = std::string("Could not write ") + fn;
        return false;
    }
    gdImagePtr im = gdImageCreateTrueColor(640, 580);
    gdImageFilledRectangle(im, 0, 0, 639, 579, gdImageColorResolve(im, 255, 255, 255));
    std::string t = title ? title : "";
    gdImageString(im, gdFontGetLarge(), 320 - 4 * (int)t.size(), 10, (unsigned char*)t.c_str(), gdImageColorResolve(im, 0, 0, 0));
    panel(im, *this, area.data(), 40, 260, "Area");
    panel(im, *this, volume.data(), 310, 540, "Volume");
    gdImagePng(im, f);
    gdImageDestroy(im);
    std::fclose(f);
    return true;
}

#include "GCDWindowClass.h"
#include "BaseGCDClass.h"
#include <algorithm>
#include <cmath>

GCDWindowClass::GCDWindowClass(const char* erosionFilename, const char* depositionFilename, const char* driver, float noData, const char* dodFilename, int xWindowSize, int yWindowSize) {
    if (xWindowSize < 1 || yWindowSize < 1) throw GCDException("The moving window must be at least 1 x 1 cells");
    DataSourceClass dod(dodFilename);
    int nx, ny;
    dod.getSize(nx, ny);
    // summed-area tables of erosion and deposition cells: sum[(r)(nx+1)+c] counts the cells above-left of (r, c)
    std::vector<float> d((size_t)nx * ny);
    std::vector<int> ero((size_t)(nx + 1) * (ny + 1), 0), dep(ero);
    for (int r = 0; r < ny; r++) {
        dod.readRow(r, &d[(size_t)r * nx], NAN);
        for (int c = 0; c < nx; c++) {
            float v = d[(size_t)r * nx + c];
            size_t k = (size_t)(r + 1) * (nx + 1) + c + 1, up = k - (nx + 1);
            ero[k] = ero[k - 1] + ero[up] - ero[up - 1] + (v < 0 ? 1 : 0);
            dep[k] = dep[k - 1] + dep[up] - dep[up - 1] + (v > 0 ? 1 : 0);
        }
    }
    std::string driverName = driver ? driver : "GTiff", eroTemp, depTemp;
    GDALDatasetH eroDs = BaseGCDClass::openOutput(erosionFilename, driverName.c_str(), dod, noData, eroTemp);
    GDALDatasetH depDs = 0;
    try {
        depDs = BaseGCDClass::openOutput(depositionFilename, driverName.c_str(), dod, noData, depTemp);
        std::vector<float> eroRow(nx), depRow(nx);
        int left = (xWindowSize - 1) / 2, up = (yWindowSize - 1) / 2;
        for (int r = 0; r < ny; r++) {
            int r0 = std::max(0, r - up), r1 = std::min(ny, r - up + yWindowSize);
            for (int c = 0; c < nx; c++) {
                int c0 = std::max(0, c - left), c1 = std::min(nx, c - left + xWindowSize);
                auto count = [&](const std::vector<int>& s) {
                    return s[(size_t)r1 * (nx + 1) + c1] - s[(size_t)r0 * (nx + 1) + c1] - s[(size_t)r1 * (nx + 1) + c0] + s[(size_t)r0 * (nx + 1) + c0];
                };
                bool nd = std::isnan(d[(size_t)r * nx + c]);
                eroRow[c] = nd ? noData : (float)count(ero);
                depRow[c] = nd ? noData : (float)count(dep);
            }
            BaseGCDClass::writeRow(eroDs, r, eroRow.data(), nx);
            BaseGCDClass::writeRow(depDs, r, depRow.data(), nx);
        }
    } catch (...) {
        GDALClose(eroDs);
        if (depDs) GDALClose(depDs);
        throw;
    }
    BaseGCDClass::closeOutput(eroDs, erosionFilename, driverName.c_str(), eroTemp);
    BaseGCDClass::closeOutput(depDs, depositionFilename, driverName.c_str(), depTemp);
}

GCDWindowClass::~GCDWindowClass() {
}

#include "MaskHistogramsClass.h"
#include "BaseGCDClass.h"
#include <cmath>
#include <cstdlib>
#include <sstream>

MaskHistogramsClass::MaskHistogramsClass() {
}

MaskHistogramsClass::MaskHistogramsClass(const char* filename, const char* maskFilename, const char* maskValues) {
    int numBins;
    double minBin, binSize, binIncrement;
    HistogramsClass::computeBinStats(filename, numBins, minBin, binSize, binIncrement);
    init(filename, maskFilename, maskValues, numBins, minBin, binSize, binIncrement);
}

MaskHistogramsClass::MaskHistogramsClass(const char* filename, const char* maskFilename, const char* maskValues, int numBins, double minBin, double binSize, double binIncrement) {
    init(filename, maskFilename, maskValues, numBins, minBin, binSize, binIncrement);
}

MaskHistogramsClass::MaskHistogramsClass(const MaskHistogramsClass& src) : histograms(src.histograms), error(src.error) {
}

MaskHistogramsClass::~MaskHistogramsClass() {
}

void MaskHistogramsClass::init(const char* filename, const char* maskFilename, const char* maskValues, int numBins, double minBin, double binSize, double binIncrement) {
    std::stringstream values(maskValues ? maskValues : "");
    std::string item;
    while (std::getline(values, item, ',')) {
        char* end;
        float v = std::strtof(item.c_str(), &end);
        if (end == item.c_str()) throw GCDException("Invalid mask value '" + item + "' in '" + maskValues + "'");
        histograms.insert(std::make_pair(v, HistogramsClass(numBins, minBin, binSize, binIncrement)));
    }
    if (histograms.empty()) throw GCDException("No mask values given");
    DataSourceClass dod(filename), mask(maskFilename);
    std::vector<DataSourceClass*> sources = {&dod, &mask};
    BaseGCDClass::align(sources);
    int nx, ny;
    dod.getSize(nx, ny);
    double cellArea = dod.GetCellWidth() * dod.GetCellHeight();
    std::vector<float> d(nx), m(nx);
    for (int r = 0; r < ny; r++) {
        dod.readRow(r, d.data(), NAN);
        mask.readRow(r, m.data(), NAN);
        for (int c = 0; c < nx; c++) {
            if (std::isnan(d[c]) || std::isnan(m[c])) continue;
            std::map<float, HistogramsClass>::iterator it = histograms.find(m[c]);
            if (it != histograms.end()) it->second.add(d[c], cellArea);
        }
    }
}

HistogramsClass* MaskHistogramsClass::find(float maskValue) {
    std::map<float, HistogramsClass>::iterator it = histograms.find(maskValue);
    if (it == histograms.end()) {
        std::ostringstream s;
        s << "No histogram for mask value " << maskValue;
        error = s.str();
        return 0;
    }
    return &it->second;
}

const char* MaskHistogramsClass::getError() { return error.c_str(); }

HistogramsClass MaskHistogramsClass::getHistogram(float maskValue) {
    HistogramsClass* h = find(maskValue);
    return h ? *h : HistogramsClass();
}

bool MaskHistogramsClass::plotAreaVolume(float maskValue, const char* filename, const char* title) {
    HistogramsClass* h = find(maskValue);
    if (!h) return false;
    if (!h->plotAreaVolume(filename, title)) {
        error = h->getError();
        return false;
    }
    return true;
}

bool MaskHistogramsClass::writeCSV(float maskValue, const char* filename) {
    HistogramsClass* h = find(maskValue);
    if (!h) return false;
    if (!h->writeCSV(filename)) {
        error = h->getError();
        return false;
    }
    return true;
}

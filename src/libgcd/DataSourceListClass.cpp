#include "DataSourceListClass.h"
#include "DataSourceClass.h"
#include <stdexcept>

DataSourceListClass::DataSourceListClass() {
}

DataSourceListClass::~DataSourceListClass() {
    for (size_t i = 0; i < sources.size(); i++) delete sources[i].second;
}

const char* DataSourceListClass::getError() { return error.c_str(); }

const char* DataSourceListClass::getKey(int i) {
    return i >= 0 && i < getSize() ? sources[i].first.c_str() : 0;
}

int DataSourceListClass::getSize() { return (int)sources.size(); }

DataSourceClass* DataSourceListClass::getDataSource(int i) {
    return i >= 0 && i < getSize() ? sources[i].second : 0;
}

DataSourceClass* DataSourceListClass::getDataSource(const char* key) {
    for (size_t i = 0; key && i < sources.size(); i++)
        if (sources[i].first == key) return sources[i].second;
    return 0;
}

bool DataSourceListClass::set(const char* key, const char* filename) {
    return set(key, filename, 0, 0, -1, -1);
}

bool DataSourceListClass::set(const char* key, const char* filename, int xOrigin, int yOrigin, int xSize, int ySize) {
    try {
        if (!key) throw std::invalid_argument("No data source name given");
        DataSourceClass* ds = new DataSourceClass(filename, xOrigin, yOrigin, xSize, ySize);
        for (size_t i = 0; i < sources.size(); i++)
            if (sources[i].first == key) {
                delete sources[i].second;
                sources[i].second = ds;
                return true;
            }
        sources.push_back(std::make_pair(std::string(key), ds));
        return true;
    } catch (std::exception& e) {
        error = e.what();
        return false;
    }
}

#ifndef DATASOURCELISTCLASS_H
#define DATASOURCELISTCLASS_H

#include <string>
#include <utility>
#include <vector>

class DataSourceClass;

// Named data sources (e.g. the inputs of a FIS, by input name), in the order they were set.
class DataSourceListClass {
public:
    DataSourceListClass();
    virtual ~DataSourceListClass();

    const char* getError();
    const char* getKey(int i);
    int getSize();
    DataSourceClass* getDataSource(int i);
    DataSourceClass* getDataSource(const char* key);
    bool set(const char* key, const char* filename);
    bool set(const char* key, const char* filename, int xOrigin, int yOrigin, int xSize, int ySize);

private:
    DataSourceListClass(const DataSourceListClass&);
    std::vector<std::pair<std::string, DataSourceClass*> > sources;
    std::string error;
};

#endif

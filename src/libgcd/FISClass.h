#ifndef FISCLASS_H
#define FISCLASS_H

#include <vector>

#include "BaseGCDClass.h"

class DataSourceListClass;
class FISRuleSet;

// The raster a FIS gives on its input rasters (the list's sources named as the FIS inputs), over the DoD's extent.
// NoData where an input is NoData or no rule fires.
class FISClass : public BaseGCDClass
{
public:
	FISClass(const char *filename, const char *driver, float noData, const char *dodFilename, FISRuleSet &rules, DataSourceListClass &inputs);

protected:
	virtual void computeCell(const float *in, float *out);

private:
	FISRuleSet &rules;
	std::vector<double> values;
};

#endif

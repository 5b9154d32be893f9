#include "FISClass.h"

#include <cmath>

#include "DataSourceClass.h"
#include "DataSourceListClass.h"
#include "FISRuleSet.h"

FISClass::FISClass(const char *filename, const char *driver, float noData, const char *dodFilename, FISRuleSet &rules, DataSourceListClass &inputs)
	: BaseGCDClass(filename, driver, noData), rules(rules), values(rules.numInputs())
{
	if (rules.numInputs() == 0)
		throw GCDException("The FIS has no inputs (was its file parsed?).");
	addInput(dodFilename); // in[0]: sets the extent
	for (int i = 0; i < rules.numInputs(); i++)
	{
		DataSourceClass *ds = inputs.getDataSource(rules.getInputName(i));
		if (!ds)
			throw GCDException(std::string("There is no raster for the FIS input ") + rules.getInputName(i) + ".");
		addInput(ds->getFilename());
	}
	run();
}

void FISClass::computeCell(const float *in, float *out)
{
	for (size_t i = 0; i < values.size(); i++)
	{
		if (in[i + 1] == noData)
			return;
		values[i] = in[i + 1];
	}
	double v = rules.evaluate(values);
	if (!std::isnan(v))
		out[0] = (float)v;
}

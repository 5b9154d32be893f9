/*
 * Declares plain option enumerations with no behaviour: Bayesian mode, spatial variability source,
 * FIS choice, simulation target, uncertainty kind and a three-way OK, Error or Cancel result.
 */
using System.Windows.Forms;

using OSGeo.GDAL;
using OSGeo.OSR;

namespace BaseGCDWindowsApplication
{
    public enum BayesianTypeEnum
    {
        None, Create, Existing, Any
    };

    public enum SpatialVariabilityTypeEnum
    {
        Uniform, VariableUser, VariableFIS, Null
    };

    public enum FISTypeEnum
    {
        Default, Custom
    };

    public enum SimulationTypeEnum
    {
        DoD, DEMs
    };

    public enum UncertaintyTypeEnum
    {
        None, Threshold, Propogated, Probability
    };

    public enum ReturnValues
    {
        OK, Error, Cancel
    };

}

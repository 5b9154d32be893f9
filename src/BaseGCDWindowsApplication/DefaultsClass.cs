/*
 * Holds fixed default settings in four private dictionaries keyed by name, read only by the
 * lookups below. Each lookup returns a fallback value instead of throwing when the key is absent.
 */
using System.Collections.Generic;

namespace BaseGCDWindowsApplication
{
    public static class DefaultsClass
    {
        #region Fields
        /// <summary>
        /// General numeric defaults; NoData is stored as the double -9999.
        /// </summary>
        private static Dictionary<string, double> dblGeneral = new Dictionary<string, double>()
        {
            {"ElevationThreshold", 0.25},
            {"Confidence", 0.95},
            {"NoData", -9999}
        };
        private static Dictionary<string, string> strGeneral = new Dictionary<string, string>()
        {
            {"OutputDriver", "GTiff"},
            {"OutputExtension", ".tiff"}
        };
        /// <summary>
        /// Whole-number window and percentage settings, such as 5 or 60.
        /// </summary>
        private static Dictionary<string, int> spatialCoherence = new Dictionary<string, int>()
        {
            {"WindowHeight", 5},
            {"WindowWidth", 5},
            {"MinPercent", 60},
            {"MaxPercent", 100}
        };
        /// <summary>
        /// Uniform error values per survey type, read by getUniformError.
        /// </summary>
        private static Dictionary<string, double> uniformErrors = new Dictionary<string, double>()
        {
            {"TotalStation", 0.05},
            {"GPS", 0.07},
            {"Lidar", 0.15},
            {"GreenLidar", 0.15},
            {"TLS", 0.02},
            {"MultiBeam", 0.08},
            {"Photogrammetry", 0.2},
            {"Radar", 0.35}
        };
        #endregion Fields

        #region Public Methods
        /// <summary>
        /// Returns the stored value, or -1 for an unknown id; for example, "Confidence" gives 0.95
        /// and "x" gives -1. None of the stored values is -1.
        /// </summary>
        public static double getGeneralDbl(string id){
            if (dblGeneral.ContainsKey(id))
                return dblGeneral[id];
            return -1;
        }

        /// <summary>
        /// An unknown id yields an empty string rather than null.
        /// </summary>
        public static string getGeneralStr(string id){
            if (strGeneral.ContainsKey(id))
                return strGeneral[id];
            return "";
        }


        /// <summary>
        /// Same -1 fallback; a null id throws ArgumentNullException from ContainsKey.
        /// </summary>
        public static int getSpatialCoherence(string id){
            if (spatialCoherence.ContainsKey(id))
                return spatialCoherence[id];
            return -1;
        }

        public static double getUniformError(string id){
            if (uniformErrors.ContainsKey(id))
                return uniformErrors[id];
            return -1;
        }
        #endregion Public Methods
    }
}

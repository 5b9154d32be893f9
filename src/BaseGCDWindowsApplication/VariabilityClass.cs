/*
 * Mutable settings holder for one variability input: a prefix fixed at construction, a variability
 * type, a uniform error, filenames, and the FIS type, inputs and rules. The two collections are
 * created once in the constructor and have no setters, so callers fill them in place.
 */
using System.Collections.Generic;

namespace BaseGCDWindowsApplication
{
    public class VariabilityClass
    {
        #region Fields
        private string prefix;
        private SpatialVariabilityTypeEnum type;
        private double uniformError;
        private string filename;
        private FISTypeEnum fisType;
        private List<string> fisInputs;
        private FISRuleSet fisRules;
        private string fisErrorFilename;
        #endregion Fields

        #region Constructors
        public VariabilityClass(string prefix)
        {
            this.prefix = prefix;
            // Starts as the Null type until a caller picks one; uniformError and fisType keep
            // their default values.
            this.type = SpatialVariabilityTypeEnum.Null;
            // Created here so that FISInputs and FISRules are never null on a new instance.
            this.fisInputs = new List<string>();
            this.fisRules = new FISRuleSet();
        }
        #endregion Constructors

        #region Properties
        public string Filename
        {
            get { return this.filename; }
            set { this.filename = value; }
        }

        public string FISErrorFilename{
            get { return this.fisErrorFilename; }
            set { this.fisErrorFilename = value; }
        }

        /// <summary>
        /// Returns the live list, so adding to it changes this object.
        /// </summary>
        public List<string> FISInputs
        {
            get { return this.fisInputs; }
        }

        public FISRuleSet FISRules{
            get { return this.fisRules; }
        }

        public FISTypeEnum FISType
        {
            get { return this.fisType; }
            set { this.fisType = value; }
        }

        public string Prefix
        {
            get { return this.prefix; }
        }

        public double UniformError
        {
            get { return this.uniformError; }
            set { this.uniformError = value; }
        }

        public SpatialVariabilityTypeEnum VariabilityType
        {
            get { return this.type; }
            set { this.type = value; }
        }
        #endregion Properties
    }
}

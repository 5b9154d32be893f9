/*
 * Holds the settings of one DEM-of-difference simulation, reads and writes them as XML within a
 * project folder layout, and drives the raster classes that produce its outputs. setProjectFolder
 * and then setSimulationName must run before loading, running or saving, because they fill the
 * folder fields that every path is built from. loadXML or loadDoD fill the settings from a file.
 * run checks them with isValid, builds or reads the DoD and, depending on the uncertainty type, a
 * thresholded DoD and optional Bayesian grids, then calls saveXML and writes a CSV of the
 * histograms. The loading, running, saving and folder methods catch exceptions and return false;
 * all but loadOptions keep the message in ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;
using System.Windows.Forms;

namespace BaseGCDWindowsApplication
{
    public class SimulationClass
    {
        private string installDir;
        /// <summary>
        /// Folder layout: projectDir holds Input and Simulations, both created by setProjectFolder.
        /// Each simulation folder under Simulations holds simulation.xml, Output_Rasters and
        /// Geomorph, whose paths are set by setSimulationName.
        /// </summary>
        private string projectDir;
        private string inputDir;
        private string simDir;
        /// <summary>
        /// Folder of the selected simulation. Its last path segment is the simulation Name, which
        /// saveXML lists in the project's simulations.xml.
        /// </summary>
        private string currentSimDir;
        private string currentSimFn;
        private string outputDir;
        private string geomorphDir;
        /// <summary>
        /// Chooses how run obtains the DoD. DEMs builds a new DoD from oldDemFn and newDemFn; any
        /// other value reads the existing raster named by dodFn.
        /// </summary>
        private SimulationTypeEnum simType;
        /// <summary>
        /// The output raster and plot paths below are filled by run or by loading a file.
        /// clearFilenames empties them, and saveXML writes them back out.
        /// </summary>
        private string dodFn;
        private string dodPlotFn;
        private string oldDemFn;
        private string oldDemDate;
        private string oldDemTechnique;
        private string oldDemNotes;
        private string newDemFn;
        private string newDemDate;
        private string newDemTechnique;
        private string newDemNotes;
        /// <summary>
        /// Selects the thresholding branch that run, saveXML and isValid take. elevThreshold serves
        /// Threshold and Propogated; confidence and the two variabilities serve Probability.
        /// </summary>
        private UncertaintyTypeEnum uncertaintyType;
        private double elevThreshold;
        private string elevThresholdFn;
        private string elevThresholdPlotFn;
        private double confidence;
        /// <summary>
        /// Error model for each DEM, selected in the accessor methods by the exact strings "new"
        /// and "old".
        /// </summary>
        private VariabilityClass newVariability;
        private VariabilityClass oldVariability;
        private string ciFn;
        private string ciPlotFn;
        /// <summary>
        /// Bayesian settings only take effect when uncertaintyType is Probability. Of the Bayesian
        /// types, run and saveXML act only on BayesianTypeEnum.Create.
        /// </summary>
        private bool useBayes;
        private BayesianTypeEnum bayesType;
        /// <summary>
        /// Moving window size in cells. It is passed to the neighbourhood grid class, and run
        /// multiplies width by height to turn the percentages below into cell counts.
        /// </summary>
        private int movingWinWidth;
        private int movingWinHeight;
        /// <summary>
        /// Percentages of the window's cells; run divides them by 100 before scaling them by the
        /// window size.
        /// </summary>
        private double minNbrPercent;
        private double maxNbrPercent;
        private string nbrErosionFn;
        private string nbrDepositionFn;
        private string priorProbFn;
        private string condProbFn;
        private string postProbFn;
        private string postCiFn;
        private string postCiPlotFn;
        /// <summary>
        /// Extra input rasters for each DEM, keyed by input id. loadInputs fills them, saveXML
        /// writes them, and run looks up FIS inputs in them by name.
        /// </summary>
        private Dictionary<string, InputFileInfoClass> newInputFiles;
        private Dictionary<string, InputFileInfoClass> oldInputFiles;
        /// <summary>
        /// NoData value handed to every raster class that run and segregate construct.
        /// </summary>
        private float noData;
        private string outputDriver;
        private string outputExtension;
        /// <summary>
        /// addError appends to this message, and the public methods overwrite it with the exception
        /// message when they fail.
        /// </summary>
        private string errorMessage;

        /// <summary>
        /// Empties every output path and the DEM metadata strings. Folders, numeric settings,
        /// variabilities and input dictionaries keep their current values.
        /// </summary>
        public void clearFilenames()
        {
            dodFn = "";
            dodPlotFn = "";
            oldDemFn = "";
            oldDemDate = "";
            oldDemTechnique = "";
            oldDemNotes = "";
            newDemFn = "";
            newDemDate = "";
            newDemTechnique = "";
            newDemNotes = "";
            elevThresholdFn = "";
            elevThresholdPlotFn = "";
            ciFn = "";
            ciPlotFn = "";
            nbrErosionFn = "";
            nbrDepositionFn = "";
            priorProbFn = "";
            condProbFn = "";
            postProbFn = "";
            postCiFn = "";
            postCiPlotFn = "";
        }

        /// <summary>
        /// Initializes the object from DefaultsClass.
        /// </summary>
        private void init()
        {
            // DEM of Difference

            simType = SimulationTypeEnum.DEMs;

            // Uncertainty Analysis

            uncertaintyType = UncertaintyTypeEnum.None;

            // Deterministic approach

            elevThreshold = DefaultsClass.getGeneralDbl("ElevationThreshold");

            // Probabilistic approach

            confidence = DefaultsClass.getGeneralDbl("Confidence");

            // Variables

            newVariability = new VariabilityClass("new");
            // The "new" and "old" strings become each variability's Prefix, which
            // isVariabilityValid quotes in its messages.
            oldVariability = new VariabilityClass("old");

            // Bayesian Adjustment

            useBayes = false;
            bayesType = BayesianTypeEnum.None;
            // Spatial-coherence defaults seed the Bayesian window and neighbour percentages.
            // loadXML replaces them only when the file has a bayesian element containing
            // window_dimension.
            movingWinHeight = DefaultsClass.getSpatialCoherence("WindowHeight");
            movingWinWidth = DefaultsClass.getSpatialCoherence("WindowWidth");
            minNbrPercent = DefaultsClass.getSpatialCoherence("MinPercent");
            maxNbrPercent = DefaultsClass.getSpatialCoherence("MaxPercent");

            // DEMs

            newInputFiles = new Dictionary<string, InputFileInfoClass>();
            // Fresh dictionaries, so when loadDoD calls init, any inputs loaded before are
            // discarded.
            oldInputFiles = new Dictionary<string, InputFileInfoClass>();

            // General

            noData = (float)DefaultsClass.getGeneralDbl("NoData");
            outputDriver = DefaultsClass.getGeneralStr("OutputDriver");
            outputExtension = DefaultsClass.getGeneralStr("OutputExtension");
            // Starts empty so that ErrorMessage reads as blank until something fails.
            errorMessage = "";
        }

        /// <summary>
        /// All settings start from DefaultsClass. The folder fields stay null until
        /// setProjectFolder and setSimulationName run.
        /// </summary>
        public SimulationClass()
        {
            init();
        }

        public BayesianTypeEnum BayesianMethod
        {
            get
            {
                return bayesType;
            }
            set
            {
                bayesType = value;
            }
        }
        /// <summary>
        /// Path of the confidence-interval thresholded DoD. run sets it for Probability
        /// simulations, and it stays empty otherwise unless loaded.
        /// </summary>
        public string CIFilename
        {
            get
            {
                return ciFn;
            }
        }

        public string ConditionalProbabilityFilename
        {
            get
            {
                return condProbFn;
            }
        }

        public double ConfidenceLevel
        {
            get
            {
                return confidence;
            }
            set
            {
                confidence = value;
            }
        }

        public string DepositionFilename
        {
            get
            {
                return nbrDepositionFn;
            }
        }

        /// <summary>
        /// The setter passes the value through convertFilename: null becomes "", and "  dod.tif "
        /// becomes "dod.tif".
        /// </summary>
        public string DoDFilename
        {
            get
            {
                return dodFn;
            }
            set
            {
                dodFn = convertFilename(value);
            }
        }

        public string ErosionFilename
        {
            get
            {
                return nbrErosionFn;
            }
        }

        /// <summary>
        /// After isValid fails, this holds one line per problem, each prefixed with '*'. After a
        /// caught exception, it holds only that exception's message.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
        }

        public string InputFolder
        {
            get
            {
                return inputDir;
            }
        }

        public string InstallFolder
        {
            get
            {
                return installDir;
            }
            set
            {
                installDir = value;
            }
        }

        public double MaxNeighborPercent
        {
            get
            {
                return maxNbrPercent;
            }
            set
            {
                maxNbrPercent = value;
            }
        }

        public double MinNeighborPercent
        {
            get
            {
                return minNbrPercent;
            }
            set
            {
                minNbrPercent = value;
            }
        }

        public int MovingWindowHeight
        {
            get
            {
                return movingWinHeight;
            }
            set
            {
                movingWinHeight = value;
            }
        }

        public int MovingWindowWidth
        {
            get
            {
                return movingWinWidth;
            }
            set
            {
                movingWinWidth = value;
            }
        }

        /// <summary>
        /// Last segment of the simulation folder path. It is null before setSimulationName has run,
        /// because Path.GetFileName returns null for a null path.
        /// </summary>
        public string Name
        {
            get
            {
                return Path.GetFileName(currentSimDir);
            }
        }

        /// <summary>
        /// Stored trimmed through convertFilename. In DEMs mode, isValid rejects the simulation
        /// when this path is empty.
        /// </summary>
        public string NewDEMFilename
        {
            get
            {
                return newDemFn;
            }
            set
            {
                newDemFn = convertFilename(value);
            }
        }

        public string NewDEMDate
        {
            get
            {
                return newDemDate;
            }
            set
            {
                newDemDate = value;
            }
        }

        public string NewDEMNotes
        {
            get
            {
                return newDemNotes;
            }
            set
            {
                newDemNotes = value;
            }
        }

        public string NewDEMTechnique
        {
            get
            {
                return newDemTechnique;
            }
            set
            {
                newDemTechnique = value;
            }
        }

        /// <summary>
        /// run sets this to new_fis plus the output extension inside the output folder, but only
        /// when both DEMs use VariableFIS.
        /// </summary>
        public string NewFISFilename
        {
            get
            {
                return newVariability.FISErrorFilename;
            }
        }

        public List<string> NewFISInputs
        {
            get
            {
                return newVariability.FISInputs;
            }
        }

        /// <summary>
        /// Returns the field's own dictionary, so entries that callers add are what saveXML writes
        /// and what run looks up for FIS inputs.
        /// </summary>
        public Dictionary<string, InputFileInfoClass> NewInputFiles
        {
            get
            {
                return newInputFiles;
            }
        }

        /// <summary>
        /// Trimmed like NewDEMFilename. run passes it to DoDClass only when Type is DEMs.
        /// </summary>
        public string OldDEMFilename
        {
            get
            {
                return oldDemFn;
            }
            set
            {
                oldDemFn = convertFilename(value);
            }
        }

        public string OldDEMDate
        {
            get
            {
                return oldDemDate;
            }
            set
            {
                oldDemDate = value;
            }
        }

        public string OldDEMNotes
        {
            get
            {
                return oldDemNotes;
            }
            set
            {
                oldDemNotes = value;
            }
        }

        public string OldDEMTechnique
        {
            get
            {
                return oldDemTechnique;
            }
            set
            {
                oldDemTechnique = value;
            }
        }

        public string OldFISFilename
        {
            get
            {
                return oldVariability.FISErrorFilename;
            }
        }

        public List<string> OldFISInputs
        {
            get
            {
                return oldVariability.FISInputs;
            }
        }

        public Dictionary<string, InputFileInfoClass> OldInputFiles
        {
            get
            {
                return oldInputFiles;
            }
        }

        /// <summary>
        /// Passed as the driver argument to every raster class that run constructs. saveXML writes
        /// it under outputformat.
        /// </summary>
        public string OutputDriver
        {
            get
            {
                return outputDriver;
            }
            set
            {
                outputDriver = value;
            }
        }

        /// <summary>
        /// Appended as-is to generated names, so ".tif" turns "DoD" into "DoD.tif".
        /// </summary>
        public string OutputExtension
        {
            get
            {
                return outputExtension;
            }
            set
            {
                outputExtension = value;
            }
        }

        public string OutputFolder
        {
            get
            {
                return outputDir;
            }
        }

        public string PostCIFilename
        {
            get
            {
                return postCiFn;
            }
        }

        public string PostProbabilityFilename
        {
            get
            {
                return postProbFn;
            }
        }

        public string PriorProbabilityFilename
        {
            get
            {
                return priorProbFn;
            }
        }

        public string ProjectFolder
        {
            get
            {
                return projectDir;
            }
        }

        public string SimulationFolder
        {
            get
            {
                return currentSimDir;
            }
        }

        public string SimulationsFolder
        {
            get
            {
                return simDir;
            }
        }

        public double ElevationThreshold
        {
            get
            {
                return elevThreshold;
            }
            set
            {
                elevThreshold = value;
            }
        }

        public string ElevationThresholdFilename
        {
            get
            {
                return elevThresholdFn;
            }
        }

        public SimulationTypeEnum Type
        {
            get
            {
                return simType;
            }
            set
            {
                simType = value;
            }
        }

        public UncertaintyTypeEnum UncertaintyAnalysisType
        {
            get
            {
                return uncertaintyType;
            }
            set
            {
                uncertaintyType = value;
            }
        }

        public bool UseBayesian
        {
            get
            {
                return useBayes;
            }
            set
            {
                useBayes = value;
            }
        }

        /// <summary>
        /// Each read runs the full isValid check. That check clears and refills ErrorMessage and
        /// parses the FIS files of VariableFIS variabilities.
        /// </summary>
        public bool Valid
        {
            get
            {
                return isValid();
            }
        }

        /// <summary>
        /// Set by setSimulationName to simulation.xml inside the simulation folder; saveXML writes
        /// to this path.
        /// </summary>
        public string XMLFilename
        {
            get
            {
                return currentSimFn;
            }
        }

        /// <summary>
        /// Returns the FIS rule-file path of the matching variability, or "" for any id other than
        /// "new" or "old".
        /// </summary>
        public string getFISFilename(string id)
        {
            if (id == "new")
            {
                return newVariability.Filename;
            }
            else if (id == "old")
            {
                return oldVariability.Filename;
            }
            return "";
        }

        /// <summary>
        /// Returns the rule set of the matching variability, or null for an unknown id. The rules
        /// are only populated after a parse, as loadFIS or isValid does.
        /// </summary>
        public FISRuleSet getFISRules(string id)
        {
            if (id == "new")
            {
                return newVariability.FISRules;
            }
            else if (id == "old")
            {
                return oldVariability.FISRules;
            }
            return null;
        }

        /// <summary>
        /// -1 marks an unknown id. Because isVariabilityValid requires the error to be greater than
        /// 0, a negative result never passes as a real uniform error.
        /// </summary>
        public double getUniformError(string id)
        {
            if (id == "new")
            {
                return newVariability.UniformError;
            }
            else if (id == "old")
            {
                return oldVariability.UniformError;
            }
            return -1;
        }

        /// <summary>
        /// Gives callers direct access to the variability object itself; returns null when the id
        /// is neither "new" nor "old".
        /// </summary>
        public VariabilityClass getVariability(string id)
        {
            if (id == "new")
            {
                return newVariability;
            }
            else if (id == "old")
            {
                return oldVariability;
            }
            return null;
        }

        /// <summary>
        /// SpatialVariabilityTypeEnum.Null is returned for an unknown id. isValid treats that same
        /// value as "not set".
        /// </summary>
        public SpatialVariabilityTypeEnum getVariabilityType(string id)
        {
            if (id == "new")
            {
                return newVariability.VariabilityType;
            }
            else if (id == "old")
            {
                return oldVariability.VariabilityType;
            }
            return SpatialVariabilityTypeEnum.Null;
        }

        /// <summary>
        /// Parses the selected variability's rule file into its FISRules and returns the parse
        /// result. Returns false, without parsing, for an unknown prefix.
        /// </summary>
        public bool loadFIS(string prefix)
        {
            if (prefix == "new")
            {
                return newVariability.FISRules.parseFile(newVariability.Filename);
            }
            else if (prefix == "old")
            {
                return oldVariability.FISRules.parseFile(oldVariability.Filename);
            }
            return false;
        }

        /// <summary>
        /// Loads a simulation file only for its DEM metadata and DoD path, then switches to DoD
        /// mode so that run reads the existing DoD instead of building a new one.
        /// </summary>
        public bool loadDoD(string fn)
        {
            try
            {
                if (!File.Exists(fn))
                {
                    throw new Exception("Could not open " + fn);
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(fn);

                // init resets every setting and empties the input dictionaries first, so nothing
                // from an earlier simulation leaks into this one.
                init();
                loadDEMs(doc);
                // Set after loadDEMs, so the type stored in the file is ignored; this path always
                // yields a DoD-mode simulation.
                simType = SimulationTypeEnum.DoD;

                // getXMLElement creates a missing element instead of failing, so a file without a
                // dod filename gives an empty string, which the check below turns into an error.
                XmlElement dodElement = getXMLElement(doc.DocumentElement, "dod");
                dodFn = getXMLElement(dodElement, "filename").InnerText;
                if (string.IsNullOrEmpty(dodFn)) {
                    string msg = string.Format("Could not extract DoD filename from {0}.", fn);
                    throw new Exception(msg);
                }
                
                return true;
            }
            catch (Exception e)
            {
                this.errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the first lastproject element anywhere in the options file and adopts it as the
        /// project folder, but only if that folder still exists. Any failure returns false without
        /// setting ErrorMessage.
        /// </summary>
        public bool loadOptions(string fn)
        {
            try
            {
                bool success = false;
                if (File.Exists(fn))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(fn);

                    var projects = doc.GetElementsByTagName("lastproject");
                    if (projects.Count > 0)
                    {
                        string folder = projects[0].InnerText;
                        // A missing folder is skipped quietly rather than reported, leaving the
                        // project folder unset and the method returning false.
                        if (Directory.Exists(folder))
                        {
                            success = this.setProjectFolder(folder);
                        }
                    }
                }
                return success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads simulation.xml from the current simulation folder into this object. Unlike loadDoD
        /// it does not call init, so any setting absent from the file keeps its current value.
        /// </summary>
        public bool loadXML()
        {
            try
            {
                // Needs setSimulationName to have run, because currentSimDir supplies the folder.
                string fn = Path.Combine(currentSimDir, "simulation.xml");
                if (!File.Exists(fn))
                {
                    throw new Exception("Could not open " + fn);
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(fn);

                // Input files are added to the existing dictionaries. An id that is already
                // present is overwritten, and entries whose raster is missing on disk are skipped.
                loadDEMs(doc);

                XmlElement root = doc.DocumentElement;

                // A missing dod_type element is created empty, and Enum.Parse then throws. The
                // catch below reports that as a failed load.
                simType = (SimulationTypeEnum)Enum.Parse(typeof(SimulationTypeEnum), getXMLElement(root, "dod_type").InnerText);
                dodFn = getXMLElement(getXMLElement(root, "dod"), "filename").InnerText;

                XmlElement uncertaintyElement = getXMLElement(root, "uncertainty");
                uncertaintyType = (UncertaintyTypeEnum)Enum.Parse(typeof(UncertaintyTypeEnum), getXMLElement(uncertaintyElement, "type").InnerText);
                XmlElement elem;
                // Only the fields for the stored uncertainty type are read; for any other type,
                // the threshold, confidence and variability fields keep their previous values.
                switch (uncertaintyType)
                {
                    case UncertaintyTypeEnum.Threshold:
                    case UncertaintyTypeEnum.Propogated:
                        // double.Parse uses the current culture, so a file written with one
                        // decimal separator may fail to parse under a culture that uses the other.
                        elevThreshold = double.Parse(getXMLElement(uncertaintyElement, "threshold").InnerText);
                        break;
                    case UncertaintyTypeEnum.Probability:
                        confidence = double.Parse(getXMLElement(uncertaintyElement, "confidence").InnerText);
                        // extract variability info
                        extractVariabilityInfo(getXMLElement(uncertaintyElement, "old_variability"), oldVariability, oldInputFiles);
                        // The old variability is read before the new one. Each keeps only the FIS
                        // inputs whose ids were loaded into its own input dictionary by loadDEMs
                        // above.
                        extractVariabilityInfo(getXMLElement(uncertaintyElement, "new_variability"), newVariability, newInputFiles);

                        // extract bayesian updating info
                        if (hasChildElement(uncertaintyElement, "bayesian"))
                        {
                            useBayes = true;
                            elem = getXMLElement(uncertaintyElement, "bayesian");
                            // A bayesian element without window_dimension sets useBayes but leaves
                            // bayesType at its previous value.
                            if (hasChildElement(elem, "window_dimension"))
                            {
                                bayesType = BayesianTypeEnum.Create;
                                movingWinWidth = int.Parse(getXMLElement(elem, "window_dimension").InnerText);
                                // The file stores a single window dimension, so the window is
                                // always loaded as a square.
                                movingWinHeight = movingWinWidth;
                                minNbrPercent = double.Parse(getXMLElement(elem, "low_percent").InnerText);
                                maxNbrPercent = double.Parse(getXMLElement(elem, "high_percent").InnerText);
                            }
                        }
                        else
                        {
                            // Resetting here matters because this method does not call init;
                            // otherwise a Bayesian setting from an earlier load would survive.
                            useBayes = false;
                        }

                        break;
                }

                // Output Format
                elem = getXMLElement(root, "outputformat");
                // Read last, so an exception in the uncertainty section leaves the output format
                // from before.
                outputDriver = getXMLElement(elem, "driver").InnerText;
                outputExtension = getXMLElement(elem, "extension").InnerText;

                return true;
            }
            catch (Exception e)
            {
                this.errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs the whole analysis. It validates first, obtains the DoD, applies the uncertainty
        /// branch, then saves the XML and the CSV. Progress goes to writer as a log and to
        /// statusLabel. Any failure is logged, shown and stored in ErrorMessage, and the method
        /// returns false.
        /// </summary>
        public bool run(StreamWriter writer, ToolStripLabel statusLabel)
        {
            try
            {
                // isValid also parses the FIS rule files into each variability's FISRules; the FIS
                // branch below builds FISClass from those parsed rules. On failure, the reasons
                // are left in ErrorMessage without being logged.
                if (!isValid())
                {
                    return false;
                }

                // output rasters
                DoDClass dod;
                HistogramsClass dodHisto = null, uHisto = null, ciHisto = null, bayesHisto = null;
                bool generateFIS = false;

                // In DEMs mode the DoD raster is created in the output folder and plotted.
                // Otherwise the existing dodFn raster is opened and only its histograms are
                // computed.
                if (simType == SimulationTypeEnum.DEMs)
                {
                    setStatus(statusLabel, "Constructing DoD...");
                    // This overwrites any dodFn loaded earlier, so a DEMs run always writes its
                    // DoD inside this simulation's Output_Rasters.
                    dodFn = Path.Combine(outputDir, "DoD" + outputExtension);
                    dodPlotFn = Path.Combine(currentSimDir, "DoD_Dist_Gross_AV.png");
                    writer.WriteLine("Output driver: " + outputDriver);
                    writer.WriteLine("DoD filename: " + dodFn);
                    writer.WriteLine("DoD plot filename: " + dodPlotFn);
                    writer.WriteLine("Old DEM filename: " + oldDemFn);
                    writer.WriteLine("New DEM filename: " + newDemFn);
                    writer.WriteLine("Old DEM filename: " + oldDemFn);

                    dod = new DoDClass(dodFn, outputDriver, noData, oldDemFn, newDemFn);
                    writer.WriteLine("Constructed DoD");
                    if (!dod.plotAreaVolume(dodPlotFn, "Gross Distribution"))
                    {
                        throw new Exception(dod.getError());
                    }
                    writer.WriteLine("Plotted DoD");
                }
                else
                {
                    dod = new DoDClass(dodFn);
                    if (!dod.computeHistograms())
                    {
                        throw new Exception(dod.getError());
                    }
                }

                // These histograms fix the bin layout. Every later thresholded DoD is binned with
                // the same count, minimum, size and increment, so that writeCSV can combine all
                // the histograms.
                dodHisto = dod.getHistograms();

                switch (uncertaintyType)
                {
                    case UncertaintyTypeEnum.Threshold:
                        setStatus(statusLabel, "Constructing elevation thresholded DoD...");
                        // With elevThreshold 0.2 and extension ".tif", the name is
                        // "Uniform_DoD_0.2T.tif". string.Format uses the current culture, so some
                        // cultures put a comma in place of the point.
                        elevThresholdFn = Path.Combine(outputDir, string.Format("Uniform_DoD_{0}T{1}",
                            elevThreshold, outputExtension));
                        elevThresholdPlotFn = Path.Combine(currentSimDir, "DoD_Dist_Uniform_AV.png");
                        writer.WriteLine("Elevation thresholded DoD filename: " + elevThresholdFn);
                        writer.WriteLine("Elevation thresholded DoD plot filename: " + elevThresholdPlotFn);

                        // Built from the DoD raster on disk, not from the in-memory DoDClass, so
                        // the DoD must already have been written by this point.
                        ElevationThresholdClass tDoD = new ElevationThresholdClass(elevThresholdFn, outputDriver, noData,
                            dodFn, (float)elevThreshold);
                        writer.WriteLine("Constructed elevation thresholded DoD");
                        if (!tDoD.computeHistograms(dodHisto.getNumBins(),
                            dodHisto.getMinimumBin(),
                            dodHisto.getBinSize(),
                            dodHisto.getBinIncrement()))
                        {
                            throw new Exception(tDoD.getError());
                        }
                        if (!tDoD.plotAreaVolume(elevThresholdPlotFn, "Uniform Threshold Classification"))
                        {
                            throw new Exception(tDoD.getError());
                        }
                        writer.WriteLine("Plotted elevation thresholded DoD");
                        uHisto = tDoD.getHistograms();
                        break;
                    // Handled like Threshold, using the same class and threshold value; only the
                    // file names and the plot title differ.
                    case UncertaintyTypeEnum.Propogated:
                        setStatus(statusLabel, "Constructing elevation thresholded DoD based on propogated error...");
                        elevThresholdFn = Path.Combine(outputDir, string.Format("UniformProp_DoD_{0}T{1}",
                            elevThreshold, outputExtension));
                        elevThresholdPlotFn = Path.Combine(currentSimDir, "DoD_Dist_UniformProp_AV.png");
                        writer.WriteLine("Elevation thresholded DoD filename: " + elevThresholdFn);
                        writer.WriteLine("Elevation thresholded DoD plot filename: " + elevThresholdPlotFn);

                        ElevationThresholdClass tPropDoD = new ElevationThresholdClass(elevThresholdFn, outputDriver, noData,
                            dodFn, (float)elevThreshold);
                        writer.WriteLine("Constructed elevation thresholded DoD");
                        if (!tPropDoD.computeHistograms(dodHisto.getNumBins(),
                            dodHisto.getMinimumBin(),
                            dodHisto.getBinSize(),
                            dodHisto.getBinIncrement()))
                        {
                            throw new Exception(tPropDoD.getError());
                        }
                        if (!tPropDoD.plotAreaVolume(elevThresholdPlotFn, "Uniform Threshold Classification, Propogated Error"))
                        {
                            throw new Exception(tPropDoD.getError());
                        }
                        writer.WriteLine("Plotted elevation thresholded DoD");
                        uHisto = tPropDoD.getHistograms();
                        break;
                    case UncertaintyTypeEnum.Probability:
                        // isValid guarantees that both DEMs share one variability type that is not
                        // Null. Only the Uniform and VariableFIS pairs produce a ciHisto; any
                        // other type leaves it null.
                        if (oldVariability.VariabilityType == SpatialVariabilityTypeEnum.Uniform &&
                            newVariability.VariabilityType == SpatialVariabilityTypeEnum.Uniform)
                        {
                            setStatus(statusLabel, "Constructing spatially uniform thresholded DoD...");
                            // With confidence 0.95 and ".tif", the name is "SU_DoD_0.95CI.tif".
                            ciFn = Path.Combine(outputDir, string.Format("SU_DoD_{0}CI{1}",
                            confidence, outputExtension));
                            ciPlotFn = Path.Combine(currentSimDir, "DoD_Dist_SU_AV.png");
                            writer.WriteLine("Spatially uniform thresholded DoD filename: " + ciFn);
                            writer.WriteLine("Spatially uniform thresholded DoD plot filename: " + ciPlotFn);

                            CIThresholdUniformClass suDoD = new CIThresholdUniformClass(ciFn, outputDriver, noData,
                                dodFn, (float)oldVariability.UniformError, (float)newVariability.UniformError, (float)confidence);
                            writer.WriteLine("Constructed spatially uniform thresholded DoD");
                            if (!suDoD.computeHistograms(dodHisto.getNumBins(),
                                dodHisto.getMinimumBin(),
                                dodHisto.getBinSize(),
                                dodHisto.getBinIncrement()))
                            {
                                throw new Exception(suDoD.getError());
                            }
                            if (!suDoD.plotAreaVolume(ciPlotFn, "Spatially Uniform Thresholded DoD"))
                            {
                                throw new Exception(suDoD.getError());
                            }
                            writer.WriteLine("Plotted spatially uniform thresholded DoD");
                            ciHisto = suDoD.getHistograms();
                        }
                        else if (oldVariability.VariabilityType == SpatialVariabilityTypeEnum.VariableFIS &&
                            newVariability.VariabilityType == SpatialVariabilityTypeEnum.VariableFIS)
                        {
                            // Tells writeCSV that FIS rasters were produced.
                            generateFIS = true;

                            // generate filenames
                            string oldFIS = Path.Combine(outputDir, "old_fis" + outputExtension);
                            string newFIS = Path.Combine(outputDir, "new_fis" + outputExtension);
                            oldVariability.FISErrorFilename = oldFIS;
                            newVariability.FISErrorFilename = newFIS;

                            ciFn = Path.Combine(outputDir, string.Format("FIS_DoD_{0}CI{1}",
                            confidence, outputExtension));
                            ciPlotFn = Path.Combine(currentSimDir, "DoD_Dist_FIS_AV.png");

                            writer.WriteLine("Old FIS filename: " + oldFIS);
                            writer.WriteLine("New FIS filename: " + newFIS);
                            writer.WriteLine("FIS thresholded DoD filename: " + ciFn);
                            writer.WriteLine("FIS thresholded DoD plot filename: " + ciPlotFn);

                            // construct old FIS
                            setStatus(statusLabel, "Constructing FIS for old DEM...");
                            DataSourceListClass oldFISInputs = new DataSourceListClass();
                            foreach (string name in oldVariability.FISInputs)
                            {
                                // Indexing the dictionary throws KeyNotFoundException if an input
                                // id is missing. isVariabilityValid has already checked that every
                                // rule input is in FISInputs, and loadXML keeps only ids present
                                // in the dictionary.
                                if (!oldFISInputs.set(name, oldInputFiles[name].Path))
                                {
                                    throw new Exception(oldFISInputs.getError());
                                }
                                writer.WriteLine(string.Format("Old FIS {0} input: {1}", name, oldInputFiles[name].Path));
                            }
                            // Each FIS raster is computed on the grid of dodFn from that DEM's
                            // input rasters and parsed rules. The two rasters are then combined by
                            // the variable threshold step below.
                            FISClass oldFISClass = new FISClass(oldFIS, outputDriver, noData, dodFn, oldVariability.FISRules, oldFISInputs);
                            writer.WriteLine("Constructed old FIS");
                            // construct new FIS
                            setStatus(statusLabel, "Constructing FIS for new DEM...");
                            DataSourceListClass newFISInputs = new DataSourceListClass();
                            foreach (string name in newVariability.FISInputs)
                            {
                                if (!newFISInputs.set(name, newInputFiles[name].Path))
                                {
                                    throw new Exception(newFISInputs.getError());
                                }
                                writer.WriteLine(string.Format("New FIS {0} input: {1}", name, newInputFiles[name].Path));
                            }
                            FISClass newFISClass = new FISClass(newFIS, outputDriver, noData, dodFn, newVariability.FISRules, newFISInputs);
                            writer.WriteLine("Constructed new FIS");

                            setStatus(statusLabel, "Constructing FIS thresholded DoD...");
                            // Thresholds the DoD cell by cell, using the two FIS error rasters
                            // just written and the confidence level.
                            CIThresholdVariableClass vDoD = new CIThresholdVariableClass(ciFn, outputDriver, noData,
                                dodFn, oldFIS, newFIS, (float)confidence);
                            writer.WriteLine("Constructed FIS thresholded DoD");
                            if (!vDoD.computeHistograms(dodHisto.getNumBins(),
                                dodHisto.getMinimumBin(),
                                dodHisto.getBinSize(),
                                dodHisto.getBinIncrement()))
                            {
                                throw new Exception(vDoD.getError());
                            }
                            if (!vDoD.plotAreaVolume(ciPlotFn, "FIS Thresholded DoD"))
                            {
                                throw new Exception(vDoD.getError());
                            }
                            writer.WriteLine("Plotted FIS thresholded DoD");
                            ciHisto = vDoD.getHistograms();
                        }
                        // Bayesian updating runs after, and in addition to, the plain confidence
                        // threshold; it is skipped for any bayesType other than Create.
                        if (useBayes)
                        {
                            switch (bayesType)
                            {
                                case BayesianTypeEnum.Create:
                                    // construct files
                                    nbrDepositionFn = Path.Combine(outputDir, "nbr_deposition" + outputExtension);
                                    nbrErosionFn = Path.Combine(outputDir, "nbr_erosion" + outputExtension);
                                    priorProbFn = Path.Combine(outputDir, "prior_prob" + outputExtension);
                                    condProbFn = Path.Combine(outputDir, "cond_prob" + outputExtension);
                                    postProbFn = Path.Combine(outputDir, "post_prob" + outputExtension);
                                    postCiFn = Path.Combine(outputDir, string.Format("post_DoD_{0}CI{1}",
                                        confidence, outputExtension));
                                    writer.WriteLine("Neighborhood deposition filename: " + nbrDepositionFn);
                                    writer.WriteLine("Neighborhood erosion filename: " + nbrErosionFn);
                                    writer.WriteLine("Prior probability filename: " + priorProbFn);
                                    writer.WriteLine("Conditional probability filename: " + condProbFn);
                                    writer.WriteLine("Post probability filename: " + postProbFn);
                                    writer.WriteLine("Bayesian-updated thresholded DoD filename: " + postCiFn);
                                    // construct nbr grids
                                    setStatus(statusLabel, "Constructing neighborhood erosion and deposition grids...");
                                    // Writes neighbourhood erosion and deposition grids from the
                                    // DoD over a moving window of movingWinWidth by
                                    // movingWinHeight cells.
                                    GCDWindowClass nbrGrids = new GCDWindowClass(nbrErosionFn, nbrDepositionFn, outputDriver, noData, dodFn,
                                        movingWinWidth, movingWinHeight);
                                    writer.WriteLine("Constructed erosion and deposition neighborhood grids");
                                    // prior probability grid
                                    setStatus(statusLabel, "Constructing prior probability grid...");
                                    // The prior grid comes from the uniform errors or from the FIS
                                    // error rasters written above, depending on the shared
                                    // variability type. postCiPlotFn is set only in these two
                                    // branches.
                                    if (oldVariability.VariabilityType == SpatialVariabilityTypeEnum.Uniform &&
                                        newVariability.VariabilityType == SpatialVariabilityTypeEnum.Uniform)
                                    {
                                        PriorUniformClass priorUniform = new PriorUniformClass(priorProbFn, outputDriver, noData,
                                            dodFn, (float)oldVariability.UniformError, (float)newVariability.UniformError);
                                        writer.WriteLine("Constructed prior probability grid");
                                        postCiPlotFn = Path.Combine(currentSimDir, "DoD_Dist_SC_AV.png");
                                    }
                                    if (oldVariability.VariabilityType == SpatialVariabilityTypeEnum.VariableFIS &&
                                        newVariability.VariabilityType == SpatialVariabilityTypeEnum.VariableFIS)
                                    {
                                        PriorVariableClass priorVariable = new PriorVariableClass(priorProbFn, outputDriver, noData,
                                            dodFn, oldVariability.FISErrorFilename, newVariability.FISErrorFilename);
                                        writer.WriteLine("Constructed prior probability grid");
                                        postCiPlotFn = Path.Combine(currentSimDir, "DoD_Dist_SC_AV.png");
                                    }
                                    // post probability grid
                                    setStatus(statusLabel, "Constructing post probability grid...");
                                    // For a 5 by 5 window, wSize is 25. A min of 20% gives 5
                                    // cells; a max of 70% gives 17.5, which the int cast truncates
                                    // to 17.
                                    int wSize = movingWinWidth * movingWinHeight;
                                    int nbrMinCells = (int)(wSize * (minNbrPercent / 100d));
                                    int nbrMaxCells = (int)(wSize * (maxNbrPercent / 100d));
                                    PostClass postProb = new PostClass(postProbFn, condProbFn, outputDriver, noData,
                                        dodFn, priorProbFn, nbrErosionFn, nbrDepositionFn, nbrMinCells, nbrMaxCells);
                                    writer.WriteLine("Constructed conditional and post probability grids");
                                    // post CI grid
                                    setStatus(statusLabel, "Constructing Bayesian-updated thresholded DoD...");
                                    // Thresholds the DoD against the posterior probability grid at
                                    // the same confidence. Its histogram becomes bayesHisto for
                                    // the CSV.
                                    CIThresholdProbabilityClass postDoD = new CIThresholdProbabilityClass(postCiFn, outputDriver,
                                        noData, dodFn, postProbFn, (float)confidence);
                                    writer.WriteLine("Constructed Bayesian-updated thresholded DoD");
                                    if (!postDoD.computeHistograms(dodHisto.getNumBins(),
                                        dodHisto.getMinimumBin(),
                                        dodHisto.getBinSize(),
                                        dodHisto.getBinIncrement()))
                                    {
                                        throw new Exception(postDoD.getError());
                                    }
                                    if (!postDoD.plotAreaVolume(postCiPlotFn, "Bayesian-updated S.C Thresholded DoD"))
                                    {
                                        throw new Exception(postDoD.getError());
                                    }
                                    writer.WriteLine("Plotted Bayesian-updated thresholded DoD");
                                    bayesHisto = postDoD.getHistograms();
                                    break;
                            }
                        }
                        break;
                }

                // Only now, after every raster has succeeded, are the XML and CSV written, so a
                // failed run leaves the saved simulation.xml as it was.
                setStatus(statusLabel, "Writing files...");
                // xml file
                if (!saveXML())
                {
                    // saveXML has already put its own message in errorMessage, and this wraps it.
                    throw new Exception("Error writing xml: " + this.errorMessage);
                }
                writer.WriteLine("Wrote xml to " + currentSimFn);

                // csv file
                string csvFilename = Path.Combine(currentSimDir, "DoDElevDist.csv");
                // The uncertainty histograms that were not produced are passed as null; for
                // example, a Threshold run passes null for both ciHisto and bayesHisto.
                if (!dod.writeCSV(csvFilename, uHisto, ciHisto, bayesHisto, generateFIS))
                {
                    throw new Exception("Error writing csv: " + dod.getError());
                }
                writer.WriteLine("Wrote csv to " + csvFilename);

                return true;
            }
            catch (Exception e)
            {
                // The status label, the log and ErrorMessage all receive the failure.
                setStatus(statusLabel, "Encountered an error");
                writer.WriteLine("Error: " + e.Message);
                this.errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Splits a DoD by the classes of a mask raster, writing one area/volume plot and one CSV
        /// per mask value into Geomorph/analysisName, or Geomorph/analysisName/subName when subName
        /// is given. maskInfo maps each mask value to its plot title.
        /// </summary>
        public bool segregate(string dodFilename, string maskFilename, string analysisName, string subName,
            Dictionary<int, string> maskInfo, ToolStripLabel statusLabel)
        {
            try
            {
                // The Geomorph path is set by setSimulationName but created only here, on first
                // use.
                if (!Directory.Exists(geomorphDir))
                {
                    Directory.CreateDirectory(geomorphDir);
                }
                string folder = Path.Combine(geomorphDir, analysisName);
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                if (!string.IsNullOrEmpty(subName))
                {
                    folder = Path.Combine(folder, subName);
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                }

                setStatus(statusLabel, "Initializing...");

                // constructor parameters
                string maskVals = "";
                // Keys 1, 3 and 7 build "1,3,7,", and the trim below leaves "1,3,7". An empty
                // maskInfo gives "".
                foreach (int id in maskInfo.Keys)
                {
                    maskVals += id + ",";
                }
                maskVals = maskVals.TrimEnd(new char[] { ',' });
                MaskHistogramsClass mask = new MaskHistogramsClass(dodFilename, maskFilename, maskVals);

                // The dictionary is not changed between the two loops, so this loop visits the
                // keys in the same order as the list passed to the constructor.
                foreach (int id in maskInfo.Keys)
                {
                    setStatus(statusLabel, string.Format("Processing mask value {0}...", id));

                    // filenames
                    string areaVolumePlotFilename = Path.Combine(folder, string.Format("DoD_Dist_c{0}_AV.png", id));
                    // For mask value 3, this writes DoD_Dist_c3_AV.png and c3_ElevDist.csv. Their
                    // boolean results are not checked, so the method still returns true when they
                    // fail.
                    mask.plotAreaVolume(id, areaVolumePlotFilename, maskInfo[id]);

                    string csvFilename = Path.Combine(folder, string.Format("c{0}_ElevDist.csv", id));
                    mask.writeCSV(id, csvFilename);
                }

                return true;
            }
            catch (Exception e)
            {
                this.errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes the current settings into simulation.xml, then makes sure the simulation's name
        /// is listed in the project's simulations.xml. Needs both setProjectFolder and
        /// setSimulationName to have run.
        /// </summary>
        public bool saveXML()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // An existing file is updated in place. Elements that are not rewritten below,
                // including dod_type, keep their stored content.
                if (File.Exists(currentSimFn))
                {
                    doc.Load(currentSimFn);
                }
                else
                {
                    // dod_type is written only when the file is created, so changing Type later
                    // does not change the stored value.
                    string rootXml = "<simulation><dod_type>{0}</dod_type></simulation>";
                    doc.LoadXml(string.Format(rootXml, simType.ToString()));
                }

                XmlElement root = doc.DocumentElement;

                // DEMs

                string xml;
                XmlElement elem;
                // A DEM section is rewritten only when its filename is set; otherwise any section
                // already in the file is kept unchanged. The date is inserted without escaping,
                // unlike the other text fields.
                if (!string.IsNullOrEmpty(this.OldDEMFilename))
                {
                    elem = getXMLElement(root, "old_dem");
                    xml = "<filename>{0}</filename><date>{1}</date><technique>{2}</technique><notes>{3}</notes>";
                    // Replacing InnerXml drops any old input elements, and addInputs then appends
                    // the current dictionary's entries after the metadata.
                    elem.InnerXml = string.Format(xml, SecurityElement.Escape(oldDemFn), oldDemDate, SecurityElement.Escape(oldDemTechnique),
                        SecurityElement.Escape(oldDemNotes));
                    addInputs(elem, oldInputFiles);
                }
                if (!string.IsNullOrEmpty(this.NewDEMFilename))
                {
                    elem = getXMLElement(root, "new_dem");
                    xml = "<filename>{0}</filename><date>{1}</date><technique>{2}</technique><notes>{3}</notes>";
                    elem.InnerXml = string.Format(xml, SecurityElement.Escape(newDemFn), newDemDate, SecurityElement.Escape(newDemTechnique),
                        SecurityElement.Escape(newDemNotes));
                    addInputs(elem, newInputFiles);
                }

                // DoD

                elem = getXMLElement(root, "dod");
                xml = "<filename type=\"dod\">{0}</filename><plot>{1}</plot>";
                elem.InnerXml = string.Format(xml, SecurityElement.Escape(dodFn), SecurityElement.Escape(dodPlotFn));

                // uncertainty

                elem = getXMLElement(root, "uncertainty");
                // Resetting InnerXml to just the type removes every child left over from an
                // earlier type. The variability and bayesian elements fetched below are therefore
                // always newly created.
                xml = "<type>{0}</type>";
                elem.InnerXml = string.Format(xml, uncertaintyType.ToString());
                XmlElement childElem;
                switch (uncertaintyType)
                {
                    case UncertaintyTypeEnum.Threshold:
                    case UncertaintyTypeEnum.Propogated:
                        // The "{0}" slot keeps the type element written above and appends the
                        // threshold fields after it.
                        xml = "{0}<threshold>{1}</threshold><filename type=\"dod\">{2}</filename><plot>{3}</plot>";
                        elem.InnerXml = string.Format(xml, elem.InnerXml, elevThreshold, SecurityElement.Escape(elevThresholdFn),
                            SecurityElement.Escape(elevThresholdPlotFn));
                        break;
                    case UncertaintyTypeEnum.Probability:
                        xml = "{0}<confidence>{1}</confidence><filename type=\"dod\">{2}</filename><plot>{3}</plot>";
                        elem.InnerXml = string.Format(xml, elem.InnerXml, confidence, SecurityElement.Escape(ciFn), SecurityElement.Escape(ciPlotFn));
                        childElem = getXMLElement(elem, "old_variability");
                        fillVariabilityElement(childElem, oldVariability);
                        childElem = getXMLElement(elem, "new_variability");
                        fillVariabilityElement(childElem, newVariability);
                        if (useBayes)
                        {
                            childElem = getXMLElement(elem, "bayesian");
                            switch (bayesType)
                            {
                                case BayesianTypeEnum.Create:
                                    // window_dimension is taken from movingWinHeight alone.
                                    // loadXML reads it into both width and height, so a 5 by 7
                                    // window is reloaded as 7 by 7.
                                    xml = "<window_dimension>{0}</window_dimension><low_percent>{1}</low_percent><high_percent>{2}</high_percent>" +
                                        "<filename type=\"dod\">{3}</filename><plot>{4}</plot>" +
                                        "<erosion_filename>{5}</erosion_filename><deposition_filename>{6}</deposition_filename>" +
                                        "<prior_probability_filename>{7}</prior_probability_filename>" +
                                        "<post_probability_filename>{8}</post_probability_filename>" +
                                        "<conditional_probability_filename>{9}</conditional_probability_filename>";
                                    childElem.InnerXml = string.Format(xml, movingWinHeight, minNbrPercent, maxNbrPercent,
                                        SecurityElement.Escape(postCiFn), SecurityElement.Escape(postCiPlotFn), SecurityElement.Escape(nbrErosionFn),
                                        SecurityElement.Escape(nbrDepositionFn), SecurityElement.Escape(priorProbFn),
                                        SecurityElement.Escape(postProbFn), SecurityElement.Escape(condProbFn));
                                    break;
                            }
                        }
                        break;
                    case UncertaintyTypeEnum.None:
                        break;
                    default:
                        break;
                }

                // Output Format
                elem = getXMLElement(root, "outputformat");
                xml = "<driver>{0}</driver><extension>{1}</extension>";
                elem.InnerXml = string.Format(xml, outputDriver, outputExtension);

                // CloseOutput makes each XmlWriter close its file when disposed. The same settings
                // are reused for simulations.xml below.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.CloseOutput = true;
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(currentSimFn, settings))
                {
                    doc.WriteTo(writer);
                }

                // simulations.xml is a project-wide index with one simulation element per
                // simulation folder name. It is created with an empty project root when absent.
                string fn = Path.Combine(projectDir, "simulations.xml");
                doc = new XmlDocument();
                if (File.Exists(fn))
                {
                    doc.Load(fn);
                }
                else
                {
                    doc.LoadXml("<project></project>");
                }
                string name = Path.GetFileName(currentSimDir);
                bool listed = false;
                // Entries are matched by exact folder name, so saving the same simulation again
                // never adds a duplicate.
                foreach (XmlNode node in doc.GetElementsByTagName("simulation"))
                {
                    if (node.InnerText == name)
                    {
                        listed = true;
                        break;
                    }
                }
                // The index file is rewritten only when a new name is appended.
                if (!listed)
                {
                    elem = doc.CreateElement("simulation");
                    elem.InnerText = Path.GetFileName(currentSimDir);
                    doc.DocumentElement.AppendChild(elem);

                    using (XmlWriter writer = XmlWriter.Create(fn, settings))
                    {
                        doc.WriteTo(writer);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                this.errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Stores only the path and type; the rules are parsed later, by loadFIS or during
        /// validation. An unknown id changes nothing.
        /// </summary>
        public void setFISFilename(string id, string filename, FISTypeEnum fisType)
        {
            if (id == "new")
            {
                newVariability.Filename = filename;
                newVariability.FISType = fisType;
            }
            else if (id == "old")
            {
                oldVariability.Filename = filename;
                oldVariability.FISType = fisType;
            }
        }

        /// <summary>
        /// An empty separator array makes String.Split break on whitespace, so "&lt;driver&gt;
        /// .tif" becomes the driver and ".tif". A value with fewer than two parts throws
        /// IndexOutOfRangeException, which is not caught here.
        /// </summary>
        public void setOutputFormat(string value)
        {
            string[] split = value.Split(new char[] { });
            this.outputDriver = split[0];
            this.outputExtension = split[1];
        }

        /// <summary>
        /// Adopts an existing folder as the project and creates its Input and Simulations
        /// subfolders if needed. A folder that does not exist returns false without a message.
        /// </summary>
        public bool setProjectFolder(string folder)
        {
            try
            {
                if (Directory.Exists(folder))
                {
                    projectDir = folder;
                    inputDir = Path.Combine(projectDir, "Input");
                    if (!Directory.Exists(inputDir))
                    {
                        Directory.CreateDirectory(inputDir);
                    }
                    simDir = Path.Combine(projectDir, "Simulations");
                    if (!Directory.Exists(simDir))
                    {
                        Directory.CreateDirectory(simDir);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                this.errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Selects or creates the named simulation folder under Simulations, creates its
        /// Output_Rasters folder, and derives the Geomorph and simulation.xml paths. Fails with a
        /// message if no project folder is set.
        /// </summary>
        public bool setSimulationName(string name)
        {
            try
            {
                if (string.IsNullOrEmpty(projectDir) || string.IsNullOrEmpty(simDir))
                {
                    throw new Exception("The project folder is not set.");
                }
                currentSimDir = Path.Combine(this.simDir, name);
                if (!Directory.Exists(currentSimDir))
                {
                    Directory.CreateDirectory(currentSimDir);
                }
                outputDir = Path.Combine(currentSimDir, "Output_Rasters");
                if (!Directory.Exists(outputDir))
                {
                    Directory.CreateDirectory(outputDir);
                }
                // Only the path is stored here; segregate creates the folder when it is first
                // needed.
                geomorphDir = Path.Combine(currentSimDir, "Geomorph");
                currentSimFn = Path.Combine(currentSimDir, "simulation.xml");
                return true;
            }
            catch (Exception e)
            {
                this.errorMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// An id other than "new" or "old" is ignored. A value of 0 or less is accepted here but
        /// rejected later by isVariabilityValid.
        /// </summary>
        public void setUniformError(string id, double error)
        {
            if (id == "new")
            {
                newVariability.UniformError = error;
            }
            else if (id == "old")
            {
                oldVariability.UniformError = error;
            }
        }

        /// <summary>
        /// Changing the type does not clear the other type's settings, such as the FIS filename or
        /// the uniform error; they stay stored for a later switch back.
        /// </summary>
        public void setVariabilityType(string id, SpatialVariabilityTypeEnum type)
        {
            if (id == "new")
            {
                newVariability.VariabilityType = type;
            }
            else if (id == "old")
            {
                oldVariability.VariabilityType = type;
            }
        }

        /// <summary>
        /// Appends rather than replaces. Two calls leave "*The old DEM has not been
        /// specified.\n*The new DEM has not been specified.\n".
        /// </summary>
        private void addError(string msg)
        {
            this.errorMessage = string.Format("{0}*{1}\n", this.errorMessage, msg);
        }

        /// <summary>
        /// Rebuilds InnerXml for each entry, so every call adds one input element holding the
        /// escaped id and path after the existing content.
        /// </summary>
        private void addInputs(XmlElement element, Dictionary<string, InputFileInfoClass> files)
        {
            string xml = "{0}<input><id>{1}</id><filename>{2}</filename></input>";
            foreach (string name in files.Keys)
            {
                element.InnerXml = string.Format(xml, element.InnerXml, SecurityElement.Escape(name), SecurityElement.Escape(files[name].Path));
            }
        }

        /// <summary>
        /// Normalises path input: null or empty becomes "", and anything else has its surrounding
        /// whitespace removed.
        /// </summary>
        private string convertFilename(string fn)
        {
            if (string.IsNullOrEmpty(fn))
            {
                return "";
            }
            return fn.Trim();
        }

        /// <summary>
        /// Reads one variability element into the given object. For VariableFIS it keeps only the
        /// FIS input ids that also appear in files, so an input whose raster was missing on load
        /// drops out and is later reported by isVariabilityValid.
        /// </summary>
        private void extractVariabilityInfo(XmlElement element, VariabilityClass variability, Dictionary<string, InputFileInfoClass> files)
        {
            variability.VariabilityType = (SpatialVariabilityTypeEnum)Enum.Parse(typeof(SpatialVariabilityTypeEnum), getXMLElement(element, "type").InnerText);
            switch (variability.VariabilityType)
            {
                case SpatialVariabilityTypeEnum.VariableFIS:
                    variability.Filename = getXMLElement(element, "fis_filename").InnerText;
                    variability.FISType = (FISTypeEnum)Enum.Parse(typeof(FISTypeEnum), getXMLElement(element, "fis_type").InnerText);
                    // GetElementsByTagName also matches nested fis_input elements, and each match
                    // is appended to whatever FISInputs already holds.
                    foreach (XmlNode node in element.GetElementsByTagName("fis_input"))
                    {
                        if (files.ContainsKey(node.InnerText))
                        {
                            variability.FISInputs.Add(node.InnerText);
                        }
                    }
                    break;
                case SpatialVariabilityTypeEnum.Uniform:
                    variability.UniformError = double.Parse(getXMLElement(element, "error").InnerText);
                    break;
            }
        }

        /// <summary>
        /// Replaces the element's content with the type plus that type's fields. For any other
        /// variability type the element is left as it was, which in saveXML is empty.
        /// </summary>
        private void fillVariabilityElement(XmlElement element, VariabilityClass variability)
        {
            string typeXml = string.Format("<type>{0}</type>", variability.VariabilityType.ToString());
            string xml;
            switch (variability.VariabilityType)
            {
                case SpatialVariabilityTypeEnum.VariableFIS:
                    xml = "{0}<fis_type>{1}</fis_type><fis_filename>{2}</fis_filename><fis_error_filename>{3}</fis_error_filename>";
                    element.InnerXml = string.Format(xml, typeXml, variability.FISType.ToString(),
                        SecurityElement.Escape(variability.Filename), SecurityElement.Escape(variability.FISErrorFilename));
                    foreach (string name in variability.FISInputs)
                    {
                        xml = "{0}<fis_input>{1}</fis_input>";
                        element.InnerXml = string.Format(xml, element.InnerXml, SecurityElement.Escape(name));
                    }
                    break;
                case SpatialVariabilityTypeEnum.Uniform:
                    xml = "{0}<error>{1}</error>";
                    element.InnerXml = string.Format(xml, typeXml, variability.UniformError);
                    break;
            }
        }

        /// <summary>
        /// Returns the first element with the given name anywhere below parent, not only among its
        /// direct children. When there is none, it creates an empty one and appends it, so reading
        /// a missing tag gives "" and changes the in-memory document.
        /// </summary>
        private XmlElement getXMLElement(XmlElement parent, string name)
        {
            XmlNodeList nodes = parent.GetElementsByTagName(name);
            if (nodes.Count == 0)
            {
                XmlElement elem = parent.OwnerDocument.CreateElement(name);
                parent.AppendChild(elem);
                return elem;
            }
            return (XmlElement)nodes[0];
        }

        /// <summary>
        /// Like getXMLElement, this searches all descendants, but it never adds an element.
        /// </summary>
        private bool hasChildElement(XmlElement parent, string name)
        {
            XmlNodeList nodes = parent.GetElementsByTagName(name);
            return nodes.Count > 0;
        }

        /// <summary>
        /// Reads the old_dem section and then the new_dem section. Missing parts yield empty
        /// strings rather than errors, because getXMLElement creates them.
        /// </summary>
        private void loadDEMs(XmlDocument doc)
        {
            XmlElement root = doc.DocumentElement;
            XmlElement demElement = getXMLElement(root, "old_dem");
            oldDemFn = getXMLElement(demElement, "filename").InnerText;
            oldDemDate = getXMLElement(demElement, "date").InnerText;
            oldDemTechnique = getXMLElement(demElement, "technique").InnerText;
            oldDemNotes = getXMLElement(demElement, "notes").InnerText;
            loadInputs(demElement, oldInputFiles);
            demElement = getXMLElement(root, "new_dem");
            newDemFn = getXMLElement(demElement, "filename").InnerText;
            newDemDate = getXMLElement(demElement, "date").InnerText;
            newDemTechnique = getXMLElement(demElement, "technique").InnerText;
            newDemNotes = getXMLElement(demElement, "notes").InnerText;
            loadInputs(demElement, newInputFiles);
        }

        private void loadInputs(XmlElement element, Dictionary<string, InputFileInfoClass> files)
        {
            foreach (XmlNode node in element.GetElementsByTagName("input"))
            {
                string name = getXMLElement((XmlElement)node, "id").InnerText;
                string fn = getXMLElement((XmlElement)node, "filename").InnerText;
                // Only inputs whose raster exists on disk are kept; the rest are dropped without
                // any message.
                if (File.Exists(fn))
                {
                    files[name] = new InputFileInfoClass(name, fn);
                }
            }
        }

        /// <summary>
        /// Checks the settings that run needs and collects every problem in ErrorMessage. The
        /// uncertainty checks run only when the folder and source checks have passed.
        /// </summary>
        private bool isValid()
        {
            bool valid = true;
            // Clears earlier messages, so ErrorMessage afterwards describes only this check.
            this.errorMessage = "";
            if (string.IsNullOrEmpty(currentSimDir))
            {
                addError("The simulation folder has not been specified.");
                valid = false;
            }
            // DEMs mode needs both DEM paths, and DoD mode needs only the DoD path. When the
            // folder is missing as well, each problem gets its own line.
            if (simType == SimulationTypeEnum.DEMs)
            {
                if (string.IsNullOrEmpty(oldDemFn))
                {
                    addError("The old DEM has not been specified.");
                    valid = false;
                }
                if (string.IsNullOrEmpty(newDemFn))
                {
                    addError("The new DEM has not been specified.");
                    valid = false;
                }
            }
            else if (string.IsNullOrEmpty(dodFn))
            {
                addError("The DoD has not been specified.");
                valid = false;
            }
            if (valid)
            {
                switch (uncertaintyType)
                {
                    case UncertaintyTypeEnum.Threshold:
                        // Only Threshold requires a positive threshold; a Propogated threshold is
                        // not checked here.
                        if (elevThreshold <= 0)
                        {
                            addError("Minimum level of detection must be greater than 0.");
                            valid = false;
                        }
                        break;
                    case UncertaintyTypeEnum.Probability:
                        // The range is inclusive: 0.95 passes, while 95 fails.
                        if (confidence < 0 || confidence > 1)
                        {
                            addError("Confidence level must be between 0 and 1.");
                            valid = false;
                        }
                        // A type mismatch is reported alone; the per-DEM checks below run only
                        // when both types match and neither is Null.
                        if (oldVariability.VariabilityType != newVariability.VariabilityType)
                        {
                            addError("Spatial variability types for the old and new DEMs must be the same. This will be changed in the future.");
                            valid = false;
                        }
                        else if (oldVariability.VariabilityType == SpatialVariabilityTypeEnum.Null ||
                            newVariability.VariabilityType == SpatialVariabilityTypeEnum.Null)
                        {
                            addError("Spatial variability type is not set for both the old and new DEMs.");
                            valid = false;
                        }
                        else
                        {
                            // Both checks are called before the result is tested, so the messages
                            // for both DEMs are collected.
                            bool oldValid = isVariabilityValid(oldVariability);
                            bool newValid = isVariabilityValid(newVariability);
                            if (!oldValid || !newValid)
                            {
                                valid = false;
                            }
                        }
                        break;
                }
            }
            if (valid && useBayes)
            {
                switch (bayesType)
                {
                    case BayesianTypeEnum.Create:
                        break;
                    case BayesianTypeEnum.Existing:
                        break;
                    case BayesianTypeEnum.Any:
                        break;
                }
            }
            return valid;
        }

        /// <summary>
        /// VariableFIS needs a rule file that parses, and an input listed in FISInputs for every
        /// rule input. Uniform needs an error greater than 0. Any other type passes.
        /// </summary>
        private bool isVariabilityValid(VariabilityClass variability)
        {
            bool valid = true;
            switch (variability.VariabilityType)
            {
                case SpatialVariabilityTypeEnum.VariableFIS:
                    if (string.IsNullOrEmpty(variability.Filename))
                    {
                        addError(string.Format("No FIS file set for {0} DEM.", variability.Prefix));
                        valid = false;
                    }
                    else if (!variability.FISRules.parseFile(variability.Filename))
                    {
                        addError(string.Format("{0} is not a valid FIS file: {1}", variability.Filename, variability.FISRules.getMsg()));
                        valid = false;
                    }
                    else
                    {
                        // For rules with inputs "slope" and "roughness" where FISInputs lists only
                        // "slope", one message is added, naming "roughness".
                        for (int i = 0; i < variability.FISRules.numInputs(); i++)
                        {
                            if (!variability.FISInputs.Contains(variability.FISRules.getInputName(i)))
                            {
                                addError(string.Format("There is no input file for {0} ({1} DEM).", variability.FISRules.getInputName(i),
                                    variability.Prefix));
                                valid = false;
                            }
                        }
                    }
                    break;
                case SpatialVariabilityTypeEnum.Uniform:
                    if (variability.UniformError <= 0)
                    {
                        addError("Uniform error must be a number greater than 0.");
                        valid = false;
                    }
                    break;
            }
            return valid;
        }

        /// <summary>
        /// run works on the UI thread, so refreshing the parent strip repaints the new text at once
        /// instead of only after the work finishes.
        /// </summary>
        private void setStatus(ToolStripLabel statusLabel, string status)
        {
            statusLabel.Text = status;
            statusLabel.GetCurrentParent().Refresh();
        }
    }
}

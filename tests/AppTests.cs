/*
 * Builds a temporary project of small ASCII grid DEMs (4 rows by 5 columns, NoData -9999) through
 * TestRasters and configures SimulationClass through its setters. It then runs the simulation with
 * a log writer and the status label, and checks the files written, their contents, and that
 * loadXML and loadDoD read the settings back. The window tests save a simulation, show ProjectForm
 * on it, flip controls found by name and check what lands in the simulation. Modal dialogs raised
 * inside a blocking control change are answered by a WinForms timer, whose ticks the dialog's own
 * message loop delivers. Each test gets its own project folder, deleted on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseGCDWindowsApplication;
using Xunit;

// The program's SimulationClass driven as ProjectForm.runButton_Click drives it (project folder, simulation name, DEMs and
// choices, run with a log and a status label in a status strip), and what the other windows read through it.
public class AppTests : IDisposable
{
    /// <summary>
    /// NoData value written into every test grid's header and into the new DEM's missing cell.
    /// </summary>
    const double ND = -9999;
    // elevation change new - old of the test DEMs; NaN = NoData in the new DEM
    static readonly double[,] Change = {
        { -1.0, -0.5, -0.3, -0.1, 0.0 },
        { 0.05, 0.1, 0.3, 0.5, 1.0 },
        { -0.2, 0.2, -0.6, 0.6, 0.15 },
        { 0.4, -0.4, 0.8, -0.8, double.NaN } };

    /// <summary>
    /// xUnit makes a new instance per test, so every test writes into a folder of its own.
    /// </summary>
    readonly string project = TestRasters.TempDir();
    readonly StatusStrip strip = new StatusStrip();
    readonly ToolStripStatusLabel status = new ToolStripStatusLabel();

    public AppTests()
    {
        OSGeo.GDAL.Gdal.AllRegister();   // as ProjectForm.init does
        strip.Items.Add(status);
        strip.PerformLayout();           // lays the label out in the strip: SimulationClass.setStatus refreshes its parent
    }

    public void Dispose()
    {
        strip.Dispose();
        // A folder that can't be deleted because of an IOException is left behind rather than
        // failing the test; other exceptions still propagate.
        try { Directory.Delete(project, true); } catch (IOException) { }
    }

    /// <summary>
    /// All test rasters share this 4 by 5 shape so that they overlay; f receives the row and then
    /// the column.
    /// </summary>
    static double[,] Grid(Func<int, int, double> f)
    {
        var v = new double[4, 5];
        for (int r = 0; r < 4; r++)
            for (int c = 0; c < 5; c++)
                v[r, c] = f(r, c);
        return v;
    }

    /// <summary>
    /// Arguments to WriteAsc are left, bottom and cell size (see the DEMInfo test), so these grids
    /// have 1-unit cells with their lower-left corner at (left, 0). The written path is returned.
    /// </summary>
    string Raster(string name, Func<int, int, double> f, double left = 0)
    {
        return TestRasters.WriteAsc(Path.Combine(project, name), left, 0, 1, ND, Grid(f));
    }

    /// <summary>
    /// The old DEM is flat at 10 and the new one is 10 + Change, so the DoD should equal Change
    /// cell by cell. Each call rewrites old.asc and new.asc under the same names, so two
    /// simulations in one test share identical DEM files.
    /// </summary>
    SimulationClass NewSimulation(string name)
    {
        var sim = new SimulationClass();
        Assert.True(sim.setProjectFolder(project));
        Assert.True(sim.setSimulationName(name));
        sim.OldDEMFilename = Raster("old.asc", (r, c) => 10);
        sim.NewDEMFilename = Raster("new.asc", (r, c) => double.IsNaN(Change[r, c]) ? ND : 10 + Change[r, c]);
        return sim;
    }

    /// <summary>
    /// The writer is disposed when run returns, so the log is flushed before tests read it back.
    /// </summary>
    bool Run(SimulationClass sim)
    {
        using (var log = new StreamWriter(Path.Combine(sim.SimulationFolder, "log.txt")))
            return sim.run(log, status);
    }

    // the default FIS shipped with the program: fis/fis.ini names it and its inputs
    static string DefaultFis(out string[] inputs)
    {
        // Walks up from the test binaries until an ancestor holds the source tree's fis.ini; that
        // file must exist somewhere above.
        var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "src", "BaseGCDWindowsApplication", "fis", "fis.ini")))
            dir = dir.Parent;
        string fisDir = Path.Combine(dir.FullName, "src", "BaseGCDWindowsApplication", "fis");
        // Only the first line of fis.ini is read: the text before the colon is the FIS name (with
        // .fis appended), the text after it is input names split on any whitespace.
        string[] parts = File.ReadAllLines(Path.Combine(fisDir, "fis.ini"))[0].Split(':');
        inputs = parts[1].Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
        return Path.Combine(fisDir, parts[0].Trim() + ".fis");
    }

    /// <summary>
    /// Both DEMs get the default FIS and one raster per FIS input, named prefix + input. Each input
    /// is registered both in the input file dictionary and in the variability's FISInputs list.
    /// </summary>
    void UseDefaultFis(SimulationClass sim)
    {
        string[] inputs;
        string fis = DefaultFis(out inputs);
        foreach (string prefix in new[] { "new", "old" })
        {
            sim.setVariabilityType(prefix, SpatialVariabilityTypeEnum.VariableFIS);
            sim.setFISFilename(prefix, fis, FISTypeEnum.Default);
            for (int i = 0; i < inputs.Length; i++)
            {
                int k = i;
                // The first input ranges 2 to 33 (2 + 9r + c) and the others 0.2 to 7.4, so every
                // cell has a value.
                string fn = Raster(prefix + inputs[i] + ".asc", (r, c) => k == 0 ? 2 + 9 * r + c : 0.2 + 2 * r + 0.3 * c);
                (prefix == "new" ? sim.NewInputFiles : sim.OldInputFiles)[inputs[i]] = new InputFileInfoClass(inputs[i], fn);
                sim.getVariability(prefix).FISInputs.Add(inputs[i]);
            }
        }
    }

    /// <summary>
    /// Both DEMs get Uniform variability with the same error, as the run requires matching types.
    /// </summary>
    static void UseUniformErrors(SimulationClass sim, double error)
    {
        foreach (string prefix in new[] { "new", "old" })
        {
            sim.setVariabilityType(prefix, SpatialVariabilityTypeEnum.Uniform);
            sim.setUniformError(prefix, error);
        }
    }

    /// <summary>
    /// Finds the column by exact header text in the comma-split first line and sums the other rows,
    /// parsed with the invariant culture so the decimal point is read alike on any locale.
    /// </summary>
    static double ColumnSum(string csv, string column)
    {
        string[] lines = File.ReadAllLines(csv);
        int j = Array.IndexOf(lines[0].Split(','), column);
        Assert.True(j >= 0, column + " in " + lines[0]);
        return lines.Skip(1).Sum(l => double.Parse(l.Split(',')[j], CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Per row: the kind (also the simulation's name), the output format as "driver .ext", the plot
    /// suffixes, the CSV's histogram names and the smallest |change| the thresholded ASCII output
    /// keeps. minChange is only checked for AAIGrid rows.
    /// </summary>
    [Theory]
    [InlineData("None", "HFA .img", "Gross", "DoD", 0)]
    [InlineData("Threshold", "AAIGrid .asc", "Gross,Uniform", "DoD,Threshold", 0.25)]
    [InlineData("Propogated", "AAIGrid .asc", "Gross,UniformProp", "DoD,Threshold", 0.4243)]
    [InlineData("Uniform", "AAIGrid .asc", "Gross,SU", "DoD,CI", 0.5543)]
    [InlineData("FIS", "GTiff .tif", "Gross,FIS", "DoD,FIS CI", 0)]
    [InlineData("Bayesian", "GTiff .tif", "Gross,SU,SC", "DoD,CI,Post CI", 0)]
    public void RunWritesWhatItNamesAndLoadsBack(string kind, string format, string plots, string histograms, double minChange)
    {
        var sim = NewSimulation(kind);
        sim.setOutputFormat(format);
        // Ampersand and angle brackets must survive saving to XML and loading back, checked
        // further down.
        sim.NewDEMNotes = "cut & fill, <0.1 m>";
        var outputs = new List<string>();
        switch (kind)
        {
            case "Threshold":
                sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Threshold;
                sim.ElevationThreshold = 0.25;
                break;
            case "Propogated":
                // ProjectForm: the threshold is the propogated error sqrt(new^2 + old^2) of the uniform errors
                sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Propogated;
                // sqrt(0.09 + 0.09) = 0.42426, rounded to 0.4243 as the InlineData expects.
                sim.ElevationThreshold = Math.Round(Math.Sqrt(0.3 * 0.3 + 0.3 * 0.3), 4);
                break;
            case "FIS":
                sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Probability;
                UseDefaultFis(sim);
                break;
            default:
                // The default branch covers None, Uniform and Bayesian; None keeps the
                // simulation's defaults.
                if (kind == "None") break;
                // 95 % of the change being real with errors 0.2 and 0.2: |change| >= 1.96 * sqrt(0.08) = 0.5543
                sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Probability;
                UseUniformErrors(sim, 0.2);
                // Bayesian differs from Uniform only by the Bayesian step, created with a 3 by 3
                // moving window.
                sim.UseBayesian = kind == "Bayesian";
                sim.BayesianMethod = BayesianTypeEnum.Create;
                sim.MovingWindowWidth = sim.MovingWindowHeight = 3;
                break;
        }

        Assert.True(Run(sim), sim.ErrorMessage);

        // Every run writes the DoD, the XML and the elevation CSV; each plot is named
        // DoD_Dist_<suffix>_AV.png.
        outputs.AddRange(new[] { sim.DoDFilename, sim.XMLFilename, Path.Combine(sim.SimulationFolder, "DoDElevDist.csv") });
        outputs.AddRange(plots.Split(',').Select(p => Path.Combine(sim.SimulationFolder, "DoD_Dist_" + p + "_AV.png")));
        if (kind == "Threshold" || kind == "Propogated") outputs.Add(sim.ElevationThresholdFilename);
        // Probability covers Uniform, FIS and Bayesian, so each of those writes a CI raster.
        if (sim.UncertaintyAnalysisType == UncertaintyTypeEnum.Probability) outputs.Add(sim.CIFilename);
        if (kind == "FIS") outputs.AddRange(new[] { sim.NewFISFilename, sim.OldFISFilename });
        if (kind == "Bayesian")
            outputs.AddRange(new[] { sim.ErosionFilename, sim.DepositionFilename, sim.PriorProbabilityFilename,
                sim.ConditionalProbabilityFilename, sim.PostProbabilityFilename, sim.PostCIFilename });
        foreach (string fn in outputs)
        {
            Assert.False(string.IsNullOrEmpty(fn));
            Assert.True(File.Exists(fn), fn);
            // Rasters must carry the format's extension, for example ".asc" from "AAIGrid .asc";
            // the XML, plots and CSV are exempt.
            if (fn != sim.XMLFilename && !fn.EndsWith(".png") && !fn.EndsWith(".csv"))
                Assert.EndsWith(format.Split(' ')[1], fn);
        }
        // every file the log names was written
        foreach (string line in File.ReadAllLines(Path.Combine(sim.SimulationFolder, "log.txt")))
        {
            // Text from the first directory separator to the end of the line is taken as the path.
            int i = line.IndexOf(Path.DirectorySeparatorChar);
            if (i > 0 && (line.Contains("filename: ") || line.StartsWith("Wrote"))) Assert.True(File.Exists(line.Substring(i)), line);
        }
        // the CSV: a pair of columns a histogram; the DoD's area is its 19 cells of 1 m2
        string csv = Path.Combine(sim.SimulationFolder, "DoDElevDist.csv");
        // For the Threshold row this is "Elevation Change,DoD Area,DoD Volume,Threshold
        // Area,Threshold Volume".
        Assert.Equal("Elevation Change" + string.Concat(histograms.Split(',').Select(h => "," + h + " Area," + h + " Volume")),
            File.ReadLines(csv).First());
        Assert.Equal(19, ColumnSum(csv, "DoD Area"), 3);

        // ASCII outputs: the DoD is new - old and the thresholded DoD keeps |change| >= minChange
        if (format.StartsWith("AAIGrid"))
        {
            AscGrid dod = TestRasters.ReadAsc(sim.DoDFilename);
            // Last output is the thresholded raster for Threshold and Propogated, and the CI
            // raster for Uniform; the HFA None row never reaches here.
            AscGrid kept = TestRasters.ReadAsc(outputs.Last());
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 5; c++)
                {
                    double d = Change[r, c];
                    // Four decimals absorb floating error such as 10.3 - 10 not giving exactly
                    // 0.3; the NaN cell must hold the DoD file's NoData.
                    Assert.Equal(double.IsNaN(d) ? dod.NoData : d, dod.Values[r, c], 4);
                    // With 0.25, for example, 12 cells are kept and 0.2, -0.2, 0.15, 0.1, 0.05,
                    // -0.1 and 0 become NoData; with 0.5543 only 1.0, 1.0, ±0.6 and ±0.8 remain.
                    Assert.Equal(!double.IsNaN(d) && Math.Abs(d) >= minChange ? d : kept.NoData, kept.Values[r, c], 4);
                }
        }

        // loadXML takes no path, so a fresh simulation finds the saved file from the project
        // folder and simulation name alone.
        var back = new SimulationClass();
        back.setProjectFolder(project);
        back.setSimulationName(kind);
        Assert.True(back.loadXML(), back.ErrorMessage);
        Assert.Equal(sim.UncertaintyAnalysisType, back.UncertaintyAnalysisType);
        Assert.Equal(sim.DoDFilename, back.DoDFilename);
        Assert.Equal(sim.OldDEMFilename, back.OldDEMFilename);
        Assert.Equal(sim.NewDEMFilename, back.NewDEMFilename);
        // Driver and extension are stored apart and must rejoin into the same format string.
        Assert.Equal(format, back.OutputDriver + " " + back.OutputExtension);
        Assert.Equal(sim.NewDEMNotes, back.NewDEMNotes);
        if (kind == "Threshold" || kind == "Propogated")
        {
            Assert.Equal(sim.ElevationThreshold, back.ElevationThreshold);
            Assert.Contains(sim.ElevationThresholdFilename, File.ReadAllText(sim.XMLFilename));
        }
        // For kinds without errors these compare the defaults on both sides.
        Assert.Equal(sim.getVariabilityType("old"), back.getVariabilityType("old"));
        Assert.Equal(sim.getUniformError("new"), back.getUniformError("new"));
        Assert.Equal(sim.getFISFilename("new"), back.getFISFilename("new"));
        Assert.Equal(sim.NewFISInputs, back.NewFISInputs);
        Assert.Equal(sim.UseBayesian, back.UseBayesian);
        if (sim.UseBayesian) Assert.Equal(3, back.MovingWindowWidth);

        // loadDoD takes another simulation's XML path and adopts its DoD as the input.
        var fromDoD = new SimulationClass();
        Assert.True(fromDoD.loadDoD(sim.XMLFilename), fromDoD.ErrorMessage);
        Assert.Equal(SimulationTypeEnum.DoD, fromDoD.Type);
        Assert.Equal(sim.DoDFilename, fromDoD.DoDFilename);
    }

    [Fact]
    public void ProjectFormSetsTheSimulationFromItsControls()
    {
        // a saved simulation with two input rasters named as the default FIS's inputs, as the main window hands it on
        var sim = NewSimulation("form");
        string[] inputs;
        // Only the input names are needed here, to name the rasters below.
        DefaultFis(out inputs);
        foreach (string id in inputs)
            sim.NewInputFiles[id] = new InputFileInfoClass(id, Raster(id + ".asc", (r, c) => 1 + r));
        sim.NewDEMTechnique = "Lidar";

        using (var form = Reopen(sim))
        {
            // Find searches nested controls; indexing [0] throws if no control has that name.
            Func<string, Control> find = name => form.Controls.Find(name, true)[0];
            // the saved survey technique is checked again, and kept
            Assert.True(((CheckBox)find("newInputTechLidarCheckBox")).Checked);
            Assert.Equal("Lidar", form.Simulation.NewDEMTechnique);

            // the propogated threshold is sqrt(new^2 + old^2) of the techniques' default errors (LiDaR 0.15, Radar 0.35) ...
            ((CheckBox)find("newInputTechLidarCheckBox")).Checked = true;
            ((CheckBox)find("oldInputTechRaderCheckBox")).Checked = true;
            ((RadioButton)find("propogatedUncertaintyRadioButton")).Checked = true;
            Assert.Equal(UncertaintyTypeEnum.Propogated, form.Simulation.UncertaintyAnalysisType);
            // sqrt(0.15² + 0.35²) = sqrt(0.145) = 0.38079, shown rounded to 4 decimals.
            Assert.Equal("0.3808", find("minPropLodTextBox").Text);
            Assert.Equal(0.3808, form.Simulation.ElevationThreshold);
            // ... until the user types an error
            find("newUniformErrorTextBox").Text = "0.2";
            // The typed error reaches the simulation only once the box is validated; then
            // sqrt(0.2² + 0.35²) = sqrt(0.1625) = 0.40311 gives 0.4031.
            form.ValidateChildren();
            Assert.Equal(0.2, form.Simulation.getUniformError("new"));
            Assert.Equal(0.4031, form.Simulation.ElevationThreshold);

            // FIS error: the default FIS checks the inputs it names; the box counts the checked inputs
            ((RadioButton)find("advancedUncertaintyRadioButton")).Checked = true;
            ((RadioButton)find("newFisRadioButton")).Checked = true;
            Assert.Equal(SpatialVariabilityTypeEnum.VariableFIS, form.Simulation.getVariabilityType("new"));
            // The expected FIS is the copy in the fis folder beside the ProjectForm assembly, not
            // the source tree's; only its file name is taken from DefaultFis.
            string installed = Path.Combine(Path.GetDirectoryName(typeof(ProjectForm).Assembly.Location), "fis");
            Assert.Equal(Path.Combine(installed, Path.GetFileName(DefaultFis(out inputs))), form.Simulation.getFISFilename("new"));
            Assert.Equal(inputs, form.Simulation.NewFISInputs);
            Assert.Equal("FIS inputs (2)", find("newFisInputsGroupBox").Text);
            ((CheckedListBox)find("newFisInputsCheckedListBox")).SetItemChecked(0, false);
            Assert.Equal("FIS inputs (1)", find("newFisInputsGroupBox").Text);
            Assert.Equal(inputs.Skip(1), form.Simulation.NewFISInputs);

            ((RadioButton)find("hfaRadioButton")).Checked = true;
            Assert.Equal("HFA .img", form.Simulation.OutputDriver + " " + form.Simulation.OutputExtension);
            ((CheckBox)find("bayesianCheckBox")).Checked = true;
            Assert.True(form.Simulation.UseBayesian);
            Assert.Equal(BayesianTypeEnum.Create, form.Simulation.BayesianMethod);
        }
    }

    // saves the simulation and opens it in the options window, as the main window hands it on
    static ProjectForm Reopen(SimulationClass sim)
    {
        Assert.True(sim.saveXML(), sim.ErrorMessage);
        var form = new ProjectForm();
        form.Simulation = sim;
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void ReopenedSimulationKeepsItsCustomFis()
    {
        var sim = NewSimulation("custom");
        sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Probability;
        UseDefaultFis(sim);
        string[] inputs;
        string custom = Path.Combine(project, "mine.fis");
        // A copy of the default FIS under another name, assigned to the old DEM as a custom FIS.
        File.Copy(DefaultFis(out inputs), custom);
        sim.setFISFilename("old", custom, FISTypeEnum.Custom);

        using (var form = Reopen(sim))
        {
            Assert.True(((RadioButton)form.Controls.Find("oldCustomFisRadioButton", true)[0]).Checked);
            // The label shows only the file name, while the simulation keeps the full path.
            Assert.Equal("mine.fis", form.Controls.Find("oldCustomFisLabel", true)[0].Text);
            Assert.Equal(custom, form.Simulation.getFISFilename("old"));
            Assert.Equal(FISTypeEnum.Custom, form.Simulation.getVariability("old").FISType);
        }
    }

    [Fact]
    public void RefusedSecondTechniqueKeepsTheFirst()
    {
        using (var form = Reopen(NewSimulation("technique")))
        using (var closer = new Timer { Interval = 50 })
        {
            // closes the "Only one technique" warning
            closer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.Modal) open.Close();
            };
            ((CheckBox)form.Controls.Find("newInputTechLidarCheckBox", true)[0]).Checked = true;
            // Started only after the first technique is checked, which raises no warning; the tick
            // then fires inside the warning's modal loop while the next line blocks.
            closer.Start();
            var tls = (CheckBox)form.Controls.Find("newInputTechTlsCheckBox", true)[0];
            tls.Checked = true;

            // After the refused second technique the form unchecks its box and keeps the first.
            Assert.False(tls.Checked);
            Assert.Equal("Lidar", form.Simulation.NewDEMTechnique);
        }
    }

    [Fact]
    public void ReopenedSimulationKeepsItsConfidenceLevel()
    {
        var sim = NewSimulation("confidence");
        sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Probability;
        UseUniformErrors(sim, 0.2);
        sim.ConfidenceLevel = 0.9;

        using (var form = Reopen(sim))
        {
            // The saved confidence level is written back into its text box on reopening.
            Assert.Equal("0.9", form.Controls.Find("confidenceLevelTextBox", true)[0].Text);
            Assert.Equal(0.9, form.Simulation.ConfidenceLevel);
        }
    }

    [Fact]
    public void ThresholdRunsOnAnExistingDoD()
    {
        // The first simulation runs with default settings, only to produce a DoD for the second to
        // take.
        var first = NewSimulation("first");
        Assert.True(Run(first), first.ErrorMessage);

        // ProjectForm's "From existing DoD": a new simulation takes the DoD of the first one
        var sim = new SimulationClass();
        sim.setProjectFolder(project);
        // The name holds a space and an ampersand, which must work in folder names and the XML
        // alike.
        sim.setSimulationName("cut & fill");
        Assert.True(sim.loadDoD(first.XMLFilename), sim.ErrorMessage);
        sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Threshold;
        sim.ElevationThreshold = 0.45;
        sim.setOutputFormat("AAIGrid .asc");
        Assert.True(Run(sim), sim.ErrorMessage);

        AscGrid kept = TestRasters.ReadAsc(sim.ElevationThresholdFilename);
        Assert.StartsWith(sim.OutputFolder, sim.ElevationThresholdFilename);
        // With 0.45 the kept cells are ±1.0, 0.5, 0.5, ±0.6 and ±0.8: 8 of the 19 with data.
        Assert.Equal(8, kept.Values.Cast<double>().Count(v => v != kept.NoData));
        Assert.True(File.Exists(sim.XMLFilename));

        // reloaded, the simulation takes the same DoD
        var back = new SimulationClass();
        back.setProjectFolder(project);
        back.setSimulationName("cut & fill");
        Assert.True(back.loadXML(), back.ErrorMessage);
        // Reloaded, the simulation is again of the DoD type and points at the first one's DoD
        // file.
        Assert.Equal(SimulationTypeEnum.DoD, back.Type);
        Assert.Equal(first.DoDFilename, back.DoDFilename);
    }

    [Fact]
    public void FailedDoDLoadIsShown()
    {
        // a simulation saved before it ran has no DoD to take
        var unrun = NewSimulation("unrun");
        // Saved without running, so its XML names no DoD.
        Assert.True(unrun.saveXML(), unrun.ErrorMessage);
        var shown = new List<string>();
        using (var form = Reopen(NewSimulation("dod")))
        using (var answer = new Timer { Interval = 50 })
        {
            // picks "unrun" in the list of simulations and closes any other dialog
            answer.Tick += (s, e) =>
            {
                // Any window holding the simulation list gets "unrun" picked and is closed as OK;
                // every other modal window has its title recorded and is closed.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    var list = open.Controls.Find("simulationsListBox", true).FirstOrDefault() as ListBox;
                    if (list != null) { list.SelectedItem = "unrun"; open.DialogResult = DialogResult.OK; }
                    else if (open.Modal) { shown.Add(open.Text); open.Close(); }
                }
            };
            answer.Start();
            ((RadioButton)form.Controls.Find("fromDodRadioButton", true)[0]).Checked = true;
            // Stopped so that no later tick touches windows after the assert.
            answer.Stop();

            // Exactly one dialog, titled Error, must be shown for the failed load.
            Assert.Equal(new[] { "Error" }, shown);
        }
    }

    [Fact]
    public void SegregationWritesAPlotAndCsvPerMaskValue()
    {
        var sim = NewSimulation("seg");
        Assert.True(Run(sim), sim.ErrorMessage);
        // mask 1: the two left columns (8 cells), 2: rows 1-3 of the others (8 with data), 3: not asked for
        string mask = Raster("mask.asc", (r, c) => c < 2 ? 1 : (r == 0 ? 3 : 2));
        var values = new Dictionary<int, string> { { 1, "Bars" }, { 2, "Pools" } };

        // The mask's name and the run name become nested folders under Geomorph in the simulation
        // folder.
        Assert.True(sim.segregate(sim.DoDFilename, mask, "Units", "Run1", values, status), sim.ErrorMessage);

        string folder = Path.Combine(sim.SimulationFolder, "Geomorph", "Units", "Run1");
        foreach (int id in values.Keys)
            Assert.True(File.Exists(Path.Combine(folder, "DoD_Dist_c" + id + "_AV.png")), "plot " + id);
        // Each cell is 1 m², so the Area column sums to the mask value's cell count.
        Assert.Equal(8, ColumnSum(Path.Combine(folder, "c1_ElevDist.csv"), "Area"), 3);
        Assert.Equal(8, ColumnSum(Path.Combine(folder, "c2_ElevDist.csv"), "Area"), 3);
        Assert.False(File.Exists(Path.Combine(folder, "c3_ElevDist.csv")));
    }

    [Fact]
    public void DEMInfoReadsMetadataAndCompareRefusesWhatDoesNotOverlay()
    {
        // Left 100, bottom 200, 2-unit cells: 4 rows give top 200 + 4 × 2 = 208 and 5 columns give
        // right 100 + 5 × 2 = 110.
        string dem = TestRasters.WriteAsc(Path.Combine(project, "dem.asc"), 100, 200, 2, ND, Grid((r, c) => r + c));
        var info = new DEMInfoClass(dem);

        Assert.True(info.Valid);
        Assert.Equal(new double[] { 4, 5, 100, 208, 110, 200, 2, -2 },
            new double[] { info.Rows, info.Columns, info.Left, info.Top, info.Right, info.Bottom, info.CellWidth, info.CellHeight });
        Assert.True(info.HasNoData);
        Assert.Equal(ND, info.NoData);
        Assert.Equal("dem.asc", info.Filename);

        string same = TestRasters.WriteAsc(Path.Combine(project, "same.asc"), 100, 200, 2, ND, Grid((r, c) => 1));
        string shifted = TestRasters.WriteAsc(Path.Combine(project, "shifted.asc"), 102, 200, 2, ND, Grid((r, c) => 1));
        string coarser = TestRasters.WriteAsc(Path.Combine(project, "coarser.asc"), 100, 200, 4, ND, Grid((r, c) => 1));
        // Same extent and cell size overlay; a one-cell shift of the left edge or a doubled cell
        // size does not.
        Assert.True(info.compare(same));
        Assert.False(info.compare(shifted));
        Assert.False(info.compare(coarser));
        // A missing file gives an invalid DEMInfoClass rather than an exception.
        Assert.False(new DEMInfoClass(Path.Combine(project, "missing.asc")).Valid);
    }

    /// <summary>
    /// Each row breaks one rule and expects its message; {0} is filled with the default FIS's first
    /// input name.
    /// </summary>
    [Theory]
    [InlineData("no DEMs", "The old DEM has not been specified.")]
    [InlineData("threshold", "Minimum level of detection must be greater than 0.")]
    [InlineData("confidence", "Confidence level must be between 0 and 1.")]
    [InlineData("variability", "Spatial variability types for the old and new DEMs must be the same.")]
    [InlineData("FIS input", "There is no input file for {0} (new DEM).")]
    public void InvalidSimulationIsRefusedWithItsMessage(string fault, string message)
    {
        var sim = NewSimulation("invalid");
        string[] inputs;
        switch (fault)
        {
            case "no DEMs":
                // With both DEMs removed the old DEM is the one named in the message.
                sim.OldDEMFilename = null;
                sim.NewDEMFilename = null;
                break;
            case "threshold":
                sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Threshold;
                sim.ElevationThreshold = 0;
                break;
            case "confidence":
                sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Probability;
                UseUniformErrors(sim, 0.1);
                sim.ConfidenceLevel = 1.5;
                break;
            case "variability":
                sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Probability;
                UseUniformErrors(sim, 0.1);
                // The old DEM switches to FIS while the new one stays Uniform.
                sim.setVariabilityType("old", SpatialVariabilityTypeEnum.VariableFIS);
                break;
            case "FIS input":
                sim.UncertaintyAnalysisType = UncertaintyTypeEnum.Probability;
                UseDefaultFis(sim);
                sim.NewFISInputs.RemoveAt(0);
                break;
        }
        // Called for every row because the message format needs inputs[0]; messages without {0}
        // pass through string.Format unchanged.
        DefaultFis(out inputs);

        Assert.False(sim.Valid);
        Assert.Contains(string.Format(message, inputs[0]), sim.ErrorMessage);
        // A refused run writes no XML and leaves the output folder, which must exist, without
        // files.
        Assert.False(Run(sim));
        Assert.False(File.Exists(sim.XMLFilename));
        Assert.Equal(0, Directory.GetFiles(sim.OutputFolder).Length);
    }
}

/*
 * Moves a simulation's settings between the shared simulation object and the project form's
 * controls for the DEM inputs, uncertainty, variability and output pages, and handles the form
 * events that edit them. loadSimulation rebuilds the simulation from its XML and calls
 * fillFormFromSimulation, which drives the fill helpers. The event handlers and validateSimulation
 * write control values back into the same simulation field. Most controls are reached by name
 * through Controls.Find with a "new"/"old" or "newDem"/"oldDem" prefix, so both surveys share one
 * code path. Picking a DEM or input raster goes through a file dialog, an optional copy into the
 * simulation's input folder, and the metadata labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using OSGeo.GDAL;
using OSGeo.OSR;

namespace BaseGCDWindowsApplication
{
    public partial class ProjectForm : Form
    {
        /// <summary>
        /// Pushes every part of the current simulation into the controls. An exception is reported
        /// through showSimpleError rather than propagated, which leaves the form partly filled.
        /// </summary>
        private void fillFormFromSimulation()
        {
            try
            {
                // Unchecking and then checking makes the radio button raise CheckedChanged even
                // when it was already checked, so its handler runs on every load. The same pair of
                // assignments is used throughout this file.
                fromDemsRadioButton.Checked = false;
                fromDemsRadioButton.Checked = true;

                // An empty simulation folder means no simulation is open. The else branch then
                // blanks the DEM pages and disables the tab control, but it still fills the input
                // lists and the remaining pages from the simulation object.
                if (!String.IsNullOrEmpty(simulation.SimulationFolder))
                {
                    projectFolderTextBox.Text = Path.GetFileName(simulation.ProjectFolder);
                    simulationNameTextBox.Text = simulation.Name;
                    projectTabControl.Enabled = true;

                    if (!String.IsNullOrEmpty(simulation.NewDEMFilename))
                    {
                        // The metadata labels are filled from the DEM info only when a filename is
                        // stored; otherwise fillMetadata(null, ...) clears them.
                        newDemInfo.setPath(simulation.NewDEMFilename);
                        fillMetadata(newDemInfo, newDemMetadataGroupBox, "newDem");

                        fillDate(newInputDateTimePicker, simulation.NewDEMDate);
                        fillTechnique("new", simulation.NewDEMTechnique);
                        newInputNotesTextBox.Text = simulation.NewDEMNotes;

                        // Adding input rasters needs the DEM file on disk, because loadInputFile
                        // compares each raster against this DEM.
                        if (File.Exists(simulation.NewDEMFilename)) { loadNewInputButton.Enabled = true; }
                        else { loadNewInputButton.Enabled = false; }

                        fillInputs(simulation.NewInputFiles, simulation.NewFISInputs, newInputFilesCheckedListBox, newFisInputsCheckedListBox);
                    }
                    else
                    { 
                        fillMetadata(null, newDemMetadataGroupBox, "newDem");

                        fillDate(newInputDateTimePicker, null);
                        fillTechnique("new", "");
                        newInputNotesTextBox.Text = "";

                        loadNewInputButton.Enabled = false;

                        fillInputs(simulation.NewInputFiles, simulation.NewFISInputs, newInputFilesCheckedListBox, newFisInputsCheckedListBox);
                    }

                    if (!String.IsNullOrEmpty(simulation.OldDEMFilename))
                    {
                        oldDemInfo.setPath(simulation.OldDEMFilename);
                        fillMetadata(oldDemInfo, oldDemMetadataGroupBox, "oldDem");

                        fillDate(oldInputDateTimePicker, simulation.OldDEMDate);
                        fillTechnique("old", simulation.OldDEMTechnique);
                        oldInputNotesTextBox.Text = simulation.OldDEMNotes;

                        if (File.Exists(simulation.OldDEMFilename)) { loadOldInputButton.Enabled = true; }
                        else { loadOldInputButton.Enabled = false; }

                        fillInputs(simulation.OldInputFiles, simulation.OldFISInputs, oldInputFilesCheckedListBox, oldFisInputsCheckedListBox);
                    }
                    else
                    {
                        fillMetadata(null, oldDemMetadataGroupBox, "oldDem");

                        fillDate(oldInputDateTimePicker, null);
                        fillTechnique("old", "");
                        oldInputNotesTextBox.Text = "";

                        loadOldInputButton.Enabled = false;
                        
                        fillInputs(simulation.OldInputFiles, simulation.OldFISInputs, oldInputFilesCheckedListBox, oldFisInputsCheckedListBox);
                    }

                    // fillTechnique has already run for both surveys, so the technique panels show
                    // the loaded techniques by the time fillVariability passes them to
                    // getDefaultUniformError.
                    fillUncertainty();
                    fillVariability(simulation.getVariability("new"));
                    fillVariability(simulation.getVariability("old"));
                    fillBayesian();
                    fillOutputFormat();
                }
                else
                {
                    // Without a simulation, the name is blanked and the whole tab control is
                    // disabled. The project folder text is left as it is.
                    simulationNameTextBox.Text = "";
                    projectTabControl.Enabled = false;

                    fillMetadata(null, newDemMetadataGroupBox, "newDem");
                    fillDate(newInputDateTimePicker, null);
                    fillTechnique("new", "");
                    newInputNotesTextBox.Text = "";
                    loadNewInputButton.Enabled = false;
                    fillInputs(simulation.NewInputFiles, simulation.NewFISInputs, newInputFilesCheckedListBox, newFisInputsCheckedListBox);


                    fillMetadata(null, oldDemMetadataGroupBox, "oldDem");
                    fillDate(oldInputDateTimePicker, null);
                    fillTechnique("old", "");
                    oldInputNotesTextBox.Text = "";
                    loadOldInputButton.Enabled = false;
                    fillInputs(simulation.OldInputFiles, simulation.OldFISInputs, oldInputFilesCheckedListBox, oldFisInputsCheckedListBox);

                    fillUncertainty();
                    fillVariability(simulation.getVariability("new"));
                    fillVariability(simulation.getVariability("old"));
                    fillBayesian();
                    fillOutputFormat();
                }
            }
            catch (Exception ex)
            {
                showSimpleError(ex);
            }
        }
        /// <summary>
        /// Rebuilds the two lists for one survey. The first list holds the InputFileInfoClass
        /// objects and the second holds their ID strings in the same order; the IDs saved in
        /// fisInputs are then checked in the second list. loadInputFile and removeInputFiles find
        /// the FIS row by that ID string, so the two lists must stay paired.
        /// </summary>
        private void fillInputs(Dictionary<String, InputFileInfoClass> inputFiles, List<String> fisInputs, CheckedListBox inputFilesCheckedListBox, CheckedListBox fisFilesCheckedListBox)
        {

            // BeginUpdate and EndUpdate suspend repainting while both lists are rebuilt.
            inputFilesCheckedListBox.BeginUpdate();
            fisFilesCheckedListBox.BeginUpdate();

            inputFilesCheckedListBox.Items.Clear();
            fisFilesCheckedListBox.Items.Clear();
            foreach (InputFileInfoClass inputFile in inputFiles.Values)
            {
                inputFilesCheckedListBox.Items.Add(inputFile);
                fisFilesCheckedListBox.Items.Add(inputFile.ID);
            }

            // The saved names are copied aside because fisInputs is cleared before the loop below
            // walks them.
            List<String> tmpFIS = new List<String>();
            foreach (String fisInput in fisInputs) { tmpFIS.Add(fisInput); }
            fisInputs.Clear();

            foreach (String input in tmpFIS)
            {
                // Each saved name is looked up by its exact ID, and the row found is selected and
                // checked.
                int i = fisFilesCheckedListBox.Items.IndexOf(input);
                fisFilesCheckedListBox.SelectedIndex = i;
                fisFilesCheckedListBox.SetItemChecked(i, true);

            }
            inputFilesCheckedListBox.EndUpdate();
            fisFilesCheckedListBox.EndUpdate();
        }

        /// <summary>
        /// Writes a DEM's extent, grid size, cell size, NoData value, spatial reference and file
        /// size into the labels named prefix plus a suffix inside groupBox, or blanks the same
        /// labels when demInfo is null. Each Find(...)[0] expects a label with exactly that name to
        /// exist.
        /// </summary>
        private void fillMetadata(DEMInfoClass demInfo, GroupBox groupBox, String prefix)
        {
            Control.ControlCollection controls = groupBox.Controls;

            if (demInfo != null)
            {
                controls.Find(prefix + "SourceLabel", true)[0].Text = demInfo.Filename;
                controls.Find(prefix + "TopLabel", true)[0].Text = demInfo.Top.ToString();
                controls.Find(prefix + "LeftLabel", true)[0].Text = demInfo.Left.ToString();
                controls.Find(prefix + "BottomLabel", true)[0].Text = demInfo.Bottom.ToString();
                controls.Find(prefix + "RightLabel", true)[0].Text = demInfo.Right.ToString();
                controls.Find(prefix + "RowsLabel", true)[0].Text = demInfo.Rows.ToString();
                controls.Find(prefix + "ColumnsLabel", true)[0].Text = demInfo.Columns.ToString();
                // The cell count is rows times columns; for example, 1200 rows by 800 columns
                // shows 960000.
                controls.Find(prefix + "CellsLabel", true)[0].Text = (demInfo.Rows * demInfo.Columns).ToString();
                // Absolute values are used so that a negative cell width or height displays as a
                // positive size.
                controls.Find(prefix + "CellSizeLabel", true)[0].Text = String.Format("{0}, {1}", Math.Abs(demInfo.CellWidth), Math.Abs(demInfo.CellHeight));
                if (demInfo.HasNoData) { controls.Find(prefix + "NoDataLabel", true)[0].Text = demInfo.NoData.ToString(); }
                else { controls.Find(prefix + "NoDataLabel", true)[0].Text = "None set"; }
                controls.Find(prefix + "SpatialRefLabel", true)[0].Text = demInfo.SpatialReference;
                controls.Find(prefix + "DatumLabel", true)[0].Text = demInfo.Datum;

                // The size comes from the file on disk at demInfo.Path, and FileInfo.Length throws
                // if no file is there.
                FileInfo fileInfo = new FileInfo(demInfo.Path);
                long size = fileInfo.Length;
                String sizeString;
                // Sizes use decimal units. 500000 bytes gives "500 KB" by integer division, so
                // anything under 1000 bytes shows "0 KB". 2500000 bytes gives "2.5 MB", and
                // 250000000 bytes gives "0.25 GB".
                if (size < 1000000) { sizeString = String.Format("{0} KB", size / 1000); }
                else if (size < 100000000) { sizeString = String.Format("{0} MB", Math.Round(size / 1000000.0, 1)); }
                else { sizeString = String.Format("{0} GB", Math.Round(size / 1000000000.0, 2)); }

                controls.Find(prefix + "FileSizeLabel", true)[0].Text = sizeString;
            }
            else
            {
                controls.Find(prefix + "SourceLabel", true)[0].Text = "";
                controls.Find(prefix + "TopLabel", true)[0].Text = "";
                controls.Find(prefix + "LeftLabel", true)[0].Text = "";
                controls.Find(prefix + "BottomLabel", true)[0].Text = "";
                controls.Find(prefix + "RightLabel", true)[0].Text = "";
                controls.Find(prefix + "RowsLabel", true)[0].Text = "";
                controls.Find(prefix + "ColumnsLabel", true)[0].Text = "";
                controls.Find(prefix + "CellsLabel", true)[0].Text = "";
                controls.Find(prefix + "CellSizeLabel", true)[0].Text = "";
                controls.Find(prefix + "NoDataLabel", true)[0].Text = "";
                controls.Find(prefix + "SpatialRefLabel", true)[0].Text = "";
                controls.Find(prefix + "DatumLabel", true)[0].Text = "";
                controls.Find(prefix + "FileSizeLabel", true)[0].Text = "";
            }
        }
        /// <summary>
        /// Checks the output radio button whose Tag equals "&lt;driver&gt; &lt;extension&gt;" built
        /// from the simulation; validateSimulation passes that same string back to setOutputFormat.
        /// Only direct children of outputTabPage are searched, and nothing changes if no Tag
        /// matches.
        /// </summary>
        private void fillOutputFormat()
        {
            String format = String.Format("{0} {1}", simulation.OutputDriver, simulation.OutputExtension);
            RadioButton button;
            foreach (Control control in outputTabPage.Controls)
            {
                if (control.Tag != null && control.Tag.ToString() == format)
                {
                    button = (RadioButton)control;
                    button.Checked = false;
                    button.Checked = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Shows one survey's technique. The checkbox in the prefix panel whose Tag equals the
        /// technique is checked and every other one is unchecked. An unknown non-empty value goes
        /// to the Other checkbox and its text box, and an empty value leaves Other unchecked with
        /// an empty text box.
        /// </summary>
        private void fillTechnique(String prefix, String technique)
        {
            CheckBox found = null;
            Panel panel = (Panel)Controls.Find(prefix + "InputTechniquePanel", true)[0];
            CheckBox otherCheckBox = (CheckBox)Controls.Find(prefix + "InputTechOtherCheckBox", true)[0];
            TextBox otherTextBox = (TextBox)Controls.Find(prefix + "InputTechOtherTextBox", true)[0];

            CheckBox checkBox;
            foreach (Control control in panel.Controls)
            {
                if (control is CheckBox)
                {
                    checkBox = (CheckBox)control;
                    // The matching box is only remembered here and is checked after the loop, once
                    // all other boxes are cleared. This matters because
                    // techniqueCheckBox_CheckedChanged unchecks a box again when another box in
                    // its group is already checked.
                    if (control.Tag != null && control.Tag.ToString() == technique)
                    {
                        found = checkBox;
                    }
                    else
                    {
                        checkBox.Checked = false;
                    }
                }
            }
            if (found != null)
            {
                found.Checked = false;
                found.Checked = true;
                otherTextBox.Text = "";
            }
            else 
            {
                // These two assignments pass the Other box through the opposite state first, so
                // CheckedChanged fires at least once whatever the box held before. The box ends
                // checked only for a non-empty technique.
                otherCheckBox.Checked = (technique == "");
                otherCheckBox.Checked = (technique != "");
                otherTextBox.Text = technique;
            }
        }
        /// <summary>
        /// Selects the uncertainty radio button for the simulation's analysis type; a value not
        /// listed changes nothing.
        /// </summary>
        private void fillUncertainty()
        {
            switch (simulation.UncertaintyAnalysisType)
            {
                case UncertaintyTypeEnum.None:
                    noUncertaintyRadioButton.Checked = false;
                    noUncertaintyRadioButton.Checked = true;
                    break;
                case UncertaintyTypeEnum.Threshold:
                    simpleUncertaintyRadioButton.Checked = false;
                    simpleUncertaintyRadioButton.Checked = true;
                    minLodTextBox.Text = simulation.ElevationThreshold.ToString();

                    break;
                case UncertaintyTypeEnum.Propogated:
                    propogatedUncertaintyRadioButton.Checked = false;
                    propogatedUncertaintyRadioButton.Checked = true;
                    

                    break;
                case UncertaintyTypeEnum.Probability:
                    // The text is set before the radio button because
                    // advancedUncertaintyRadioButton_CheckedChanged parses confidenceLevelTextBox
                    // into simulation.ConfidenceLevel when the button becomes checked. Filling it
                    // first means the handler reads the loaded value rather than whatever the box
                    // held before.
                    confidenceLevelTextBox.Text = simulation.ConfidenceLevel.ToString();
                    advancedUncertaintyRadioButton.Checked = false;
                    advancedUncertaintyRadioButton.Checked = true;
                        
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Restores one survey's spatial variability choice, finding controls by the variability's
        /// Prefix. Null and Uniform both select the uniform-error button. VariableFIS stores the
        /// FIS file's full path in the Tag of the default or custom button and shows only the file
        /// name in its label. VariableUser changes nothing.
        /// </summary>
        private void fillVariability(VariabilityClass variability)
        {
            String prefix = variability.Prefix;
            RadioButton button;
            Label label;
            double uniformError;

            switch (variability.VariabilityType)
            {
                case SpatialVariabilityTypeEnum.Null:
                    button = (RadioButton)Controls.Find(prefix + "UniformErrorRadioButton", true)[0];
                    button.Checked = false;
                    button.Checked = true;
                    // Null carries no stored error, so the survey's flag is set to use the default
                    // uniform error and both FIS selections are cleared.
                    if (variability.Prefix == "new") { useDefaultNewUniformError = true; }
                    else { useDefaultOldUniformError = true; }

                    button = (RadioButton)Controls.Find(prefix + "DefaultFisRadioButton", true)[0];
                    button.Tag = null;
                    button = (RadioButton)Controls.Find(prefix + "CustomFisRadioButton", true)[0];
                    button.Tag = null;
                    label = (Label)Controls.Find(prefix + "DefaultFisLabel", true)[0];
                    label.Text = "";
                    label = (Label)Controls.Find(prefix + "CustomFisLabel", true)[0];
                    label.Text = "";
                    break;
                case SpatialVariabilityTypeEnum.Uniform:
                    button = (RadioButton)Controls.Find(prefix + "UniformErrorRadioButton", true)[0];
                    button.Checked = false;
                    button.Checked = true;

                    // The flag is true only when the stored error exactly equals what
                    // getDefaultUniformError returns for the survey's technique panel. For
                    // example, a stored 0.1 against a default of 0.1 keeps the default flag, while
                    // 0.15 clears it. A prefix other than "new" or "old" updates no text box.
                    uniformError = simulation.getUniformError(prefix);
                    if (variability.Prefix == "new")
                    {
                        newUniformErrorTextBox.Text = uniformError.ToString();
                        useDefaultNewUniformError = (uniformError == getDefaultUniformError(newInputTechniquePanel));
                    }
                    else if (variability.Prefix == "old")
                    {
                        oldUniformErrorTextBox.Text = uniformError.ToString();
                        useDefaultOldUniformError = (uniformError == getDefaultUniformError(oldInputTechniquePanel));
                    }

                    break;
                case SpatialVariabilityTypeEnum.VariableFIS:
                    RadioButton defaultFisButton = (RadioButton)Controls.Find(prefix + "DefaultFisRadioButton", true)[0];
                    Label defaultFisLabel = (Label)Controls.Find(prefix + "DefaultFisLabel", true)[0];
                    RadioButton customFisButton = (RadioButton)Controls.Find(prefix + "CustomFisRadioButton", true)[0];
                    Label customFisLabel = (Label)Controls.Find(prefix + "CustomFisLabel", true)[0];

                    // A FISType other than Default or Custom leaves both FIS buttons and labels as
                    // they were, but the FIS radio button below is still selected.
                    if (variability.FISType == FISTypeEnum.Default)
                    {
                        defaultFisButton.Tag = variability.Filename;
                        defaultFisLabel.Text = Path.GetFileName(variability.Filename);
                        customFisButton.Tag = null;
                        customFisLabel.Text = "";
                        defaultFisButton.Checked = false;
                        defaultFisButton.Checked = true;
                    }
                    else if (variability.FISType == FISTypeEnum.Custom)
                    {
                        customFisButton.Tag = variability.Filename;
                        customFisLabel.Text = Path.GetFileName(variability.Filename);


                        defaultFisButton.Tag = null;
                        defaultFisLabel.Text = "";
                        customFisButton.Checked = false;
                        customFisButton.Checked = true;
                    }
                    button = (RadioButton)Controls.Find(prefix + "FisRadioButton", true)[0];
                    button.Checked = false;
                    button.Checked = true;

                    break;
                case SpatialVariabilityTypeEnum.VariableUser:
                    break;
            }
        }
        /// <summary>
        /// Reads the last project folder from options.xml in appDataFolder and makes it the
        /// simulation's project folder. A missing file, a missing lastproject element, or a folder
        /// that no longer exists leaves the simulation unchanged. When setProjectFolder rejects the
        /// path, its ErrorMessage is shown and the text box and folder dialog keep their old
        /// values.
        /// </summary>
        private void loadOptions()
        {
            try
            {
                String fn = Path.Combine(appDataFolder, "options.xml");
                if (File.Exists(fn))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(fn);

                    XmlNodeList lastProject = doc.GetElementsByTagName("lastproject");
                    if (lastProject.Count > 0)
                    {
                        string path = lastProject[0].InnerText;
                        if (Directory.Exists(path))
                        {
                            if (!simulation.setProjectFolder(path))
                            {
                                showSimpleError(simulation.ErrorMessage);
                                return;
                            }
                            projectFolderTextBox.Text = Path.GetFileName(simulation.ProjectFolder);
                            projectFolderBrowserDialog.SelectedPath = path;
                        }
                    }
                    
                }
            }
            catch (Exception e)
            {
                showSimpleError(e.Message);
            }
        }
        /// <summary>
        /// Reloads the current simulation from disk. Only the project folder and name survive. A
        /// fresh SimulationClass, fresh DEM info objects and reset default-error flags replace the
        /// old state before loadXML fills the new object and the form is refilled from it.
        /// </summary>
        private void loadSimulation()
        {
            String projFolder = simulation.ProjectFolder;
            String name = simulation.Name;
            
            simulation = new SimulationClass();
            simulation.setProjectFolder(projFolder);
            simulation.setSimulationName(name);

            newDemInfo = new DEMInfoClass(3);
            oldDemInfo = new DEMInfoClass(3);

            // The flags are reset before filling because fillVariability sets them only in its
            // Null and Uniform cases.
            useDefaultNewUniformError = true;
            useDefaultOldUniformError = true;

            simulation.loadXML();

            fillFormFromSimulation();
        }
        /// <summary>
        /// Writes the current project folder to the lastproject element of fn and keeps any other
        /// content already in the file; a new file gets a &lt;global&gt; root. Errors are shown
        /// rather than thrown.
        /// </summary>
        private void saveOptions(String fn)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                if (File.Exists(fn)) { doc.Load(fn); }
                else { doc.LoadXml("<global></global>"); }

                XmlNodeList lastProject = doc.GetElementsByTagName("lastproject");
                if (lastProject.Count > 0) { lastProject[0].InnerText = simulation.ProjectFolder; }
                else
                {
                    XmlElement newLastProject = doc.CreateElement("lastproject");
                    newLastProject.InnerText = simulation.ProjectFolder;
                    doc.DocumentElement.AppendChild(newLastProject);
                }

                XmlWriterSettings settings = new XmlWriterSettings();
                settings.CloseOutput = true;
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(fn, settings))
                {
                    doc.WriteTo(writer);
                }
            }
            catch (Exception e)
            {
                showSimpleError(e.Message);
            }
        }
        /// <summary>
        /// Copies form choices into the simulation and then asks whether it is valid. An
        /// unacceptable name returns false at once. DEM paths are copied only in DEM mode, and the
        /// checked output button's Tag becomes the output format. The result is whatever
        /// simulation.Valid reports after these assignments.
        /// </summary>
        private bool validateSimulation()
        {
            checkSimulationName();
            if (!simulationNameOK) { return false; }

            if (fromDemsRadioButton.Checked)
            {
                simulation.Type = SimulationTypeEnum.DEMs;

                simulation.OldDEMFilename = oldDemInfo.Path;
                simulation.NewDEMFilename = newDemInfo.Path;
            }
            else
            {
                simulation.Type = SimulationTypeEnum.DoD;
            }

            RadioButton button;
            foreach (Control control in outputTabPage.Controls)
            {
                if (control is RadioButton)
                {
                    button = (RadioButton)control;
                    // Every radio button on the output page needs a Tag, in the same "<driver>
                    // <extension>" form that fillOutputFormat matches.
                    if (button.Checked) { simulation.setOutputFormat(button.Tag.ToString()); }
                }
            }

            return simulation.Valid;
        }

        /// <summary>
        /// Shared by both date pickers. The first letter of the control's name routes the value:
        /// 'n' goes to the new survey and anything else to the old one. An unchecked picker stores
        /// an empty string, and a checked one stores the date in the current culture's short
        /// format.
        /// </summary>
        private void dateTimePicker_Validated(object sender, EventArgs e)
        {
            DateTimePicker dateTimePicker = (DateTimePicker)sender;
            String value;
            if (dateTimePicker.Checked) { value = dateTimePicker.Value.ToShortDateString(); }
            else { value = ""; }

            if (dateTimePicker.Name[0] == 'n') { simulation.NewDEMDate = value; }
            else { simulation.OldDEMDate = value; }
        }
        private void loadNewDemButton_Click(object sender, EventArgs e)
        {
            
            // Input and error loading are enabled only when loadDEM succeeds and the DEM info is
            // valid. Cancelling the dialog makes loadDEM return true, so the buttons then follow
            // whatever validity the DEM already had.
            if (loadDEM(newDemInfo, newDemMetadataGroupBox, "newDem", "Select DEM for New Survey") && newDemInfo.Valid)
            {
                loadNewInputButton.Enabled = true;
                loadNewErrorButton.Enabled = true;
            }
            else
            {
                loadNewInputButton.Enabled = false;
                loadNewErrorButton.Enabled = false;
            }
        }
        private void loadNewInputButton_Click(object sender, EventArgs e)
        {
            // newCustomRules decides whether loadInputFile reloads the FIS and offers its input
            // names to the input form.
            loadInputFile(newInputFilesCheckedListBox, newFisInputsCheckedListBox, simulation.NewInputFiles, newDemInfo, newCustomRules, simulation.getFISRules("new"), "Select Input for New Survey", "new");
        }
        private void loadOldDemButton_Click(object sender, EventArgs e)
        {
            if (loadDEM(oldDemInfo, oldDemMetadataGroupBox, "oldDem", "Select DEM for Old Survey") && oldDemInfo.Valid)
            {
                loadOldInputButton.Enabled = true;
                loadOldErrorButton.Enabled = true;
            }
            else
            {
                loadOldInputButton.Enabled = false;
                loadOldErrorButton.Enabled = false;
            }
        }
        private void loadOldInputButton_Click(object sender, EventArgs e)
        {
            loadInputFile(oldInputFilesCheckedListBox, oldFisInputsCheckedListBox, simulation.OldInputFiles, oldDemInfo, oldCustomRules, simulation.getFISRules("old"), "Select Input for Old Survey", "old");
        }
        private void newDemInputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // The explanatory label is visible exactly while the panel is disabled.
            if (newDemInputPanel.Enabled) { newInputEnableLabel.Visible = false; }
            else { newInputEnableLabel.Visible = true; }
        }
        /// <summary>
        /// Runs the shared technique check first. If Other stays checked, the technique becomes the
        /// trimmed text and focus moves to the text box.
        /// </summary>
        private void newInputTechOtherCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            techniqueCheckBox_CheckedChanged(sender, e);
            if (newInputTechOtherCheckBox.Checked)
            {
                simulation.NewDEMTechnique = newInputTechOtherTextBox.Text.Trim();
                newInputTechOtherTextBox.Focus();
            }
        }
        private void newInputTechOtherTextBox_TextChanged(object sender, EventArgs e)
        {
            // Typing any non-blank text ticks Other, which runs its CheckedChanged handler;
            // clearing the text does not untick it.
            if (!String.IsNullOrEmpty(newInputTechOtherTextBox.Text.Trim())) { newInputTechOtherCheckBox.Checked = true; }
        }
        private void newInputTechOtherTextBox_Validated(object sender, EventArgs e)
        {
            // The text is stored only while Other is checked; otherwise the checked preset keeps
            // its technique.
            if (newInputTechOtherCheckBox.Checked) { simulation.NewDEMTechnique = newInputTechOtherTextBox.Text.Trim(); }
        }
        private void notesTextBox_Validated(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            // Uses the same name-prefix routing as the date pickers: 'n' writes the new survey's
            // notes, and anything else writes the old survey's notes.
            if (textBox.Name[0] == 'n') { simulation.NewDEMNotes = textBox.Text.Trim(); }
            else { simulation.OldDEMNotes = textBox.Text.Trim(); }
        }
        private void oldDemInputPanel_EnabledChanged(object sender, EventArgs e)
        {
            if (oldDemInputPanel.Enabled) { oldInputEnableLabel.Visible = false; }
            else { oldInputEnableLabel.Visible = true; }
        }
        private void oldInputTechOtherCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            techniqueCheckBox_CheckedChanged(sender, e);
            if (oldInputTechOtherCheckBox.Checked)
            {
                simulation.OldDEMTechnique = oldInputTechOtherTextBox.Text.Trim();
                oldInputTechOtherTextBox.Focus();
            }
        }
        private void oldInputTechOtherTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(oldInputTechOtherTextBox.Text.Trim())) { oldInputTechOtherCheckBox.Checked = true; }
        }
        private void oldInputTechOtherTextBox_Validated(object sender, EventArgs e)
        {
            if (oldInputTechOtherCheckBox.Checked) { simulation.OldDEMTechnique = oldInputTechOtherTextBox.Text.Trim(); }
        }
        private void removeNewInputButton_Click(object sender, EventArgs e)
        {
            // Removal acts on the checked rows of that survey's input list.
            removeInputFiles(newInputFilesCheckedListBox, newFisInputsCheckedListBox, simulation.NewInputFiles, simulation.NewFISInputs);
        }
        private void removeOldInputButton_Click(object sender, EventArgs e)
        {
            removeInputFiles(oldInputFilesCheckedListBox, oldFisInputsCheckedListBox, simulation.OldInputFiles, simulation.OldFISInputs);
        }
        /// <summary>
        /// Shared CheckedChanged handler for the technique checkboxes. It counts the checked boxes
        /// among the sender's siblings and finds the sibling Panel and TextBox, so every group must
        /// hold one of each. With two or more checked, the sender is unchecked again; that
        /// re-enters this handler with one box left, which then returns. Otherwise the checked
        /// box's Tag, or an empty string when nothing is checked, becomes the survey's technique,
        /// routed by the first letter of the sender's name.
        /// </summary>
        private void techniqueCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            int numChecks = 0;
            CheckBox senderBox = (CheckBox)sender;
            Panel panel = null;
            TextBox tbOther = null;
            String technique;
            CheckBox cb;
            foreach (Control control in senderBox.Parent.Controls)
            {
                if (control is CheckBox)
                {
                    cb = (CheckBox)control;
                    if (cb.Checked) { numChecks += 1; }
                }
                else if (control is Panel) { panel = (Panel)control; }
                else if (control is TextBox) { tbOther = (TextBox)control; }
            }
            
            if (numChecks > 1)
            {
                // The warning is skipped while the Other text box has focus, since typing there
                // ticks Other through its TextChanged handler.
                if (!tbOther.ContainsFocus) { showSimpleWarning("Only one technique is supported at this time. More will be allowed in the future."); }
                senderBox.Checked = false;
                return;
            }
            if (!senderBox.Checked && numChecks > 0) { return; }

            if (senderBox.Checked && senderBox.Tag != null) { technique = senderBox.Tag.ToString(); }
            else { technique = ""; }
            if (senderBox.Name[0] == 'n') { simulation.NewDEMTechnique = technique; }
            else { simulation.OldDEMTechnique = technique; }

            // The sibling panel is disabled each time a technique is recorded, including when all
            // boxes end up unchecked.
            panel.Enabled = false;
        }
        /// <summary>
        /// Copies every file GDAL lists for the input dataset into the directory of outFilename,
        /// each under its own file name, overwriting files already there. Returns true without
        /// copying when the two paths match ignoring case. Returns false when the user declines to
        /// overwrite, GDAL cannot open the input, or a copy fails; callers then keep using the
        /// original path.
        /// </summary>
        private bool copyRaster(String inFilename, String outFilename)
        {
            if (inFilename.Equals(outFilename, StringComparison.OrdinalIgnoreCase)) { return true; }
            String msg;
            if (File.Exists(outFilename))
            {
                msg = String.Format("{0} already exists.  Overwrite?", outFilename);
                if (showSimpleQuestion(msg, "Overwrite") == DialogResult.No) { return false; }
            }
            // Read-only access is enough to get the dataset's file list, and the finally block
            // disposes the dataset on every return after this point.
            Dataset ds = Gdal.Open(inFilename, Access.GA_ReadOnly);
            if (ds == null) { return false; }
            String outDir = Path.GetDirectoryName(outFilename);
            try
            {
                foreach(String file in ds.GetFileList()) { File.Copy(file, Path.Combine(outDir, Path.GetFileName(file)), true); }
                return true;
            }
            catch(Exception ex)
            {
                showSimpleError(ex.Message);
                return false;
            }
            finally { ds.Dispose(); }
        }
        /// <summary>
        /// Lets the user pick a DEM, optionally copies it into the simulation's input folder, and
        /// loads its metadata into demInfo and the labels. Returns false only when loading fails,
        /// after blanking the labels and marking demInfo invalid. A cancelled dialog returns true
        /// with nothing changed.
        /// </summary>
        private bool loadDEM(DEMInfoClass demInfo, GroupBox groupBox, String prefix, String title)
        {
            rasterOpenFileDialog.Title = title;
            rasterOpenFileDialog.FileName = "";
            if (rasterOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                String fn = rasterOpenFileDialog.FileName;
                Control.ControlCollection controls = groupBox.Controls;

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    CheckBox copyBox = (CheckBox)Controls.Find(prefix + "CopyCheckBox", true)[0];
                    if (copyBox.Checked)
                    {
                        String newPath = Path.Combine(simulation.InputFolder, Path.GetFileName(fn));
                        // No copy is made when the file already sits in the input folder or
                        // anywhere below it. For example, with InputFolder Proj\Inputs, a DEM in
                        // Proj\Inputs\2010 stays where it is.
                        if (!isSubdirectory(simulation.InputFolder, Path.GetDirectoryName(fn)) && copyRaster(fn, newPath)) { fn = newPath; }
                    }
                    demInfo.setPath(fn);
                    fillMetadata(demInfo, groupBox, prefix);
                    
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    controls.Find(prefix + "SourceLabel", true)[0].Text = "";
                    controls.Find(prefix + "TopLabel", true)[0].Text = "";
                    controls.Find(prefix + "LeftLabel", true)[0].Text = "";
                    controls.Find(prefix + "BottomLabel", true)[0].Text = "";
                    controls.Find(prefix + "RightLabel", true)[0].Text = "";
                    controls.Find(prefix + "RowsLabel", true)[0].Text = "";
                    controls.Find(prefix + "ColumnsLabel", true)[0].Text = "";
                    controls.Find(prefix + "CellSizeLabel", true)[0].Text = "";
                    controls.Find(prefix + "CellsLabel", true)[0].Text = "";
                    controls.Find(prefix + "FileSizeLabel", true)[0].Text = "";
                    controls.Find(prefix + "NoDataLabel", true)[0].Text = "";
                    controls.Find(prefix + "SpatialRefLabel", true)[0].Text = "";
                    controls.Find(prefix + "DatumLabel", true)[0].Text = "";
                    demInfo.Valid = false;
                    this.Cursor = Cursors.Default;
                    showSimpleError(ex.Message);
                    return false;
                } 
            }
            return true;
        }
        /// <summary>
        /// Adds one input raster for a survey. With custom rules, the survey's FIS is reloaded
        /// first and its input names are handed to inputForm, where the user picks an ID and
        /// options. The raster is accepted only when demInfo.compare accepts its path. It is then
        /// optionally copied into the input folder and replaces any existing entry with the same ID
        /// in the dictionary and in both lists.
        /// </summary>
        private void loadInputFile(
            CheckedListBox inputFilesCheckedListBox,
            CheckedListBox fisFilesCheckedListBox,
            Dictionary<String,InputFileInfoClass> inputFiles,
            DEMInfoClass demInfo,
            bool customRules,
            FISRuleSet rules,
            String title,
            String prefix)
        {
            rasterOpenFileDialog.Title = title;
            rasterOpenFileDialog.FileName = "";
            if (rasterOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (customRules)
                {
                    simulation.loadFIS(prefix);
                    List<String> fisInputs = new List<String>();
                    for (int i = 0; i < rules.numInputs(); i++) { fisInputs.Add(rules.getInputName(i)); }
                    inputForm.FillCustomInputList(fisInputs);
                }
                inputForm.Path = rasterOpenFileDialog.FileName;

                if (inputForm.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    String fn = inputForm.Path;
                    // compare receives the form's path before any copy, so the check runs on the
                    // file the user chose.
                    if (demInfo.compare(inputForm.Path))
                    {
                        if (inputForm.CopyFiles)
                        {
                            String newPath = Path.Combine(simulation.InputFolder, Path.GetFileName(fn));
                            if (!isSubdirectory(simulation.InputFolder, Path.GetDirectoryName(fn)) && copyRaster(fn, newPath)) { fn = newPath; }
                        }

                        InputFileInfoClass inputClass = new InputFileInfoClass(inputForm.ID, fn);
                        // For a repeated ID, the old rows are removed first, found by the old
                        // object's display text and by its ID, so each ID appears only once in
                        // each list.
                        if (inputFiles.ContainsKey(inputForm.ID))
                        {
                            int i = inputFilesCheckedListBox.FindStringExact(inputFiles[inputForm.ID].ToString());
                            inputFilesCheckedListBox.Items.RemoveAt(i);
                            i = fisFilesCheckedListBox.FindStringExact(inputFiles[inputForm.ID].ID);
                            fisFilesCheckedListBox.Items.RemoveAt(i);
                        }

                        // The indexer assignment adds or replaces, so a repeated ID overwrites the
                        // old dictionary entry instead of throwing.
                        inputFiles[inputForm.ID] = inputClass;
                        inputFilesCheckedListBox.Items.Add(inputClass);
                        fisFilesCheckedListBox.Items.Add(inputClass.ID);


                        

                    }
                    else { showSimpleError(String.Format("{0} does not overlay on the loaded DEM.",Path.GetFileName(fn))); }
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Returns true when directoryToCheck is mainDirectory or lies anywhere below it. Each call
        /// walks up one level of directoryToCheck's parents until a full path matches ignoring case
        /// or the root is passed. For example, with main Proj\Inputs and check Proj\Inputs\a\b, the
        /// walk tests b, then a, then Inputs, which matches.
        /// </summary>
        private bool isSubdirectory(string mainDirectory, string directoryToCheck)
        {
            DirectoryInfo a = new DirectoryInfo(mainDirectory);
            DirectoryInfo b = new DirectoryInfo(directoryToCheck);

            if (a.FullName.Equals(b.FullName, StringComparison.OrdinalIgnoreCase)) { return true; }
            if (b.Parent == null) { return false; }

            return isSubdirectory(mainDirectory, b.Parent.FullName);
        }
        /// <summary>
        /// Removes every checked file of the input list from the dictionary, from the saved FIS
        /// input names and from both lists. The checked indices are copied out first and walked
        /// from highest to lowest, so removing a row never shifts an index still waiting to be
        /// handled. For example, checked rows 1 and 3 are removed as 3 and then 1.
        /// </summary>
        private void removeInputFiles(CheckedListBox inputFilesCheckedListBox, CheckedListBox fisFilesCheckedListBox, Dictionary<String, InputFileInfoClass> inputFiles, List<String> fisInputs)
        {
            int numChecked = inputFilesCheckedListBox.CheckedIndices.Count;
            int[] checkedIndices = new int[numChecked];
            inputFilesCheckedListBox.CheckedIndices.CopyTo(checkedIndices, 0);
            for (int i = numChecked - 1; i >= 0; i--)
            {
                InputFileInfoClass inputClass = (InputFileInfoClass)inputFilesCheckedListBox.Items[checkedIndices[i]];
                inputFiles.Remove(inputClass.ID);
                fisInputs.Remove(inputClass.ID);

                inputFilesCheckedListBox.Items.RemoveAt(checkedIndices[i]);
                // The matching FIS row is located by its ID string rather than by the same index.
                int j = fisFilesCheckedListBox.FindStringExact(inputClass.ID);
                fisFilesCheckedListBox.Items.RemoveAt(j);
            }
        }

        /// <summary>
        /// When the button is checked, switches the simulation to probability analysis and reads
        /// the confidence level with double.Parse, which throws on text it cannot parse. It also
        /// enables the advanced, Bayesian and both survey uncertainty panels. When the button is
        /// unchecked, only the advanced and Bayesian panels are disabled, and the survey panels
        /// keep their state.
        /// </summary>
        private void advancedUncertaintyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
                if (advancedUncertaintyRadioButton.Checked)
                {
                    simulation.UncertaintyAnalysisType = UncertaintyTypeEnum.Probability;
                    simulation.ConfidenceLevel = double.Parse(confidenceLevelTextBox.Text);
                    advancedUncertaintyPanel.Enabled = true;
                    bayesianPanel.Enabled = true;
                    newUncertaintyPanel.Enabled = true;
                    oldUncertaintyPanel.Enabled = true;
                }
                else
                {
                    advancedUncertaintyPanel.Enabled = false;
                    bayesianPanel.Enabled = false;
                }
        }
    }
}

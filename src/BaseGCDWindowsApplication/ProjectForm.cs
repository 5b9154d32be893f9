/*
 * Collects the settings for a GCD simulation in a Windows Forms window and hands them to a
 * SimulationClass instance, which validates and runs them. The constructor builds the designer
 * controls and child dialogs, then registers the GDAL drivers. The Load handler creates or keeps
 * the simulation, applies default selections, and reads fis.ini into fisOptions. It then either
 * reloads an existing simulation or loads saved options. The user picks a project folder, then a
 * simulation name; once checkSimulationName accepts the name, the tab control is enabled. Validate
 * and Run both go through validateSimulation. A successful run writes log.txt and saves
 * options.xml to the application data folder. The simulation object, simulationNameOK, the two
 * DEMInfoClass fields and fisOptions are the state shared by all the handlers.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

#endregion

namespace BaseGCDWindowsApplication
{
    public partial class ProjectForm : Form
    {
        #region Form Components

        /// <summary>
        /// Child dialogs are created once in init and reused for every later use, so they keep
        /// their settings between openings; simulationsForm serves both opening a whole simulation
        /// and loading only a DoD.
        /// </summary>
        private FilterOptionsForm filterForm;
        private FisForm fisForm;
        private InputForm inputForm;
        private SimulationsForm simulationsForm;

        #endregion

        #region Project Variables

        // the simulation info
        private SimulationClass simulation;

        // some variables for the form
        private bool simulationNameOK;
        private bool newCustomRules;
        private bool oldCustomRules;

        // DEM info
        private DEMInfoClass newDemInfo;
        private DEMInfoClass oldDemInfo;

        // FIS directory and options
        private string fisDirectory;
        /// <summary>
        /// Maps each FIS name in fis.ini to the list of input names on its line. It is rebuilt on
        /// every checkFIS call and set to null when reading fails.
        /// </summary>
        private Dictionary<string, List<string>> fisOptions;

        // some useful variables that keep track of what was selected in a form
        private bool useDefaultNewUniformError;
        /// <summary>
        /// Both flags are set back to true by init and by the Clear button.
        /// </summary>
        private bool useDefaultOldUniformError;

        // application folders
        private string installFolder;
        private string appDataFolder;

        private bool copyInputs;
        
        /// <summary>
        /// Keeps the fis.ini error box from appearing more than once, however often checkFIS fails.
        /// </summary>
        private bool fisMsgShown;

        #endregion

        #region Designer Controls

        private IContainer components;
        private TabControl projectTabControl;
        private TabPage outputTabPage;
        private OpenFileDialog rasterOpenFileDialog;
        private FolderBrowserDialog projectFolderBrowserDialog;
        private Button projectFolderButton;
        private TextBox projectFolderTextBox;
        private TextBox simulationNameTextBox;
        private OpenFileDialog fisOpenFileDialog;
        private TabPage newDemTabPage;
        private Button removeNewInputButton;
        private CheckedListBox newInputFilesCheckedListBox;
        private Button loadNewInputButton;
        private TextBox newInputTechOtherTextBox;
        private CheckBox newInputTechOtherCheckBox;
        private CheckBox newInputTechRaderCheckBox;
        private CheckBox newInputTechGlidarCheckBox;
        private CheckBox newInputTechLidarCheckBox;
        private CheckBox newInputTechRapCheckBox;
        private CheckBox newInputTechMbCheckBox;
        private CheckBox newInputTechTlsCheckBox;
        private CheckBox newInputTechGpsCheckBox;
        private CheckBox newInputTechGbtsCheckBox;
        private TextBox newInputNotesTextBox;
        private DateTimePicker newInputDateTimePicker;
        private TextBox newInputTechMaskTextBox;
        private Button newInputTechMaskButton;
        private Panel newInputTechMaskPanel;
        private TabPage inputTabPage;
        private TabControl inputsTabControl;
        private Button saveSimulationButton;
        private GroupBox typeGroupBox;
        private RadioButton fromDodRadioButton;
        private RadioButton fromDemsRadioButton;
        private Panel newDemInputPanel;
        private Label newDemTopLabel;
        private Label newDemLeftLabel;
        private Label newDemRightLabel;
        private Label newDemBottomLabel;
        private Label newDemRowsLabel;
        private Label newDemColumnsLabel;
        private Label newDemCellSizeLabel;
        private Label newDemSpatialRefLabel;
        private Label newDemNoDataLabel;
        private Button loadNewDemButton;
        private GroupBox newDemMetadataGroupBox;
        private Label newDemSourceLabel;
        private Label newDemDatumLabel;
        private TabPage uncertaintyTabPage;
        private TabControl uncertaintyTabControl;
        private TabPage newUncertaintyTabPage;
        private TabPage oldUncertaintyTabPage;
        private Panel newUncertaintyPanel;
        private Panel oldUncertaintyPanel;
        private TabPage dodUncertaintyTabPage;
        private Panel dodUncertaintyPanel;
        private RadioButton noUncertaintyRadioButton;
        private RadioButton advancedUncertaintyRadioButton;
        private TextBox confidenceLevelTextBox;
        private CheckBox bayesianCheckBox;
        private Panel bayesianFilterPanel;
        private RadioButton createFilterRadioButton;
        private RadioButton loadFilterRadioButton;
        private Button loadFilterButton;
        private Button configFilterButton;
        private RadioButton loadConditionalRadioButton;
        private Button loadConditionalButton;
        private ComboBox newMaskComboBox;
        private GroupBox newUniformErrorGroupBox;
        private TextBox newUniformErrorTextBox;
        private GroupBox newVariableErrorGroupBox;
        private Button loadNewErrorButton;
        private Label newErrorFilenameLabel;
        private GroupBox newFisGroupBox;
        private CheckedListBox newFisInputsCheckedListBox;
        private Label newDefaultFisLabel;
        private Button newEditFisButton;
        private RadioButton newDefaultFisRadioButton;
        private RadioButton newCustomFisRadioButton;
        private Label newCustomFisLabel;
        private Button newLoadFisButton;
        private GroupBox newFisInputsGroupBox;
        private ToolTip projectToolTip;
        private RadioButton newUniformErrorRadioButton;
        private RadioButton newVariableErrorRadioButton;
        private RadioButton newFisRadioButton;
        private RadioButton propogatedUncertaintyRadioButton;
        private TextBox minLodTextBox;
        private RadioButton simpleUncertaintyRadioButton;
        private Panel newInputTechniquePanel;
        private TabPage oldDemTabPage;
        private Panel oldDemInputPanel;
        private Button loadOldDemButton;
        private GroupBox oldDemMetadataGroupBox;
        private Label oldDemDatumLabel;
        private Label oldDemSourceLabel;
        private Label oldDemNoDataLabel;
        private Label oldDemSpatialRefLabel;
        private Label oldDemCellSizeLabel;
        private Label oldDemColumnsLabel;
        private Label oldDemRowsLabel;
        private Label oldDemRightLabel;
        private Label oldDemBottomLabel;
        private Label oldDemLeftLabel;
        private Label oldDemTopLabel;
        private Button loadOldInputButton;
        private Button removeOldInputButton;
        private CheckedListBox oldInputFilesCheckedListBox;
        private Panel oldInputTechniquePanel;
        private TextBox oldInputTechOtherTextBox;
        private CheckBox oldInputTechOtherCheckBox;
        private CheckBox oldInputTechRaderCheckBox;
        private CheckBox oldInputTechGlidarCheckBox;
        private CheckBox oldInputTechLidarCheckBox;
        private CheckBox oldInputTechRapCheckBox;
        private CheckBox oldInputTechMbCheckBox;
        private CheckBox oldInputTechTlsCheckBox;
        private CheckBox oldInputTechGpsCheckBox;
        private CheckBox oldInputTechGbtsCheckBox;
        private Panel oldInputTechMaskPanel;
        private Button oldInputTechMaskButton;
        private TextBox oldInputTechMaskTextBox;
        private TextBox oldInputNotesTextBox;
        private DateTimePicker oldInputDateTimePicker;
        private Panel simpleUncertaintyPanel;
        private Panel bayesianPanel;
        private RadioButton oldFisRadioButton;
        private RadioButton oldVariableErrorRadioButton;
        private RadioButton oldUniformErrorRadioButton;
        private GroupBox oldFisGroupBox;
        private Label oldCustomFisLabel;
        private Button oldLoadFisButton;
        private RadioButton oldCustomFisRadioButton;
        private RadioButton oldDefaultFisRadioButton;
        private Button oldEditFisButton;
        private Label oldDefaultFisLabel;
        private GroupBox oldFisInputsGroupBox;
        private CheckedListBox oldFisInputsCheckedListBox;
        private GroupBox oldVariableErrorGroupBox;
        private Label oldErrorFilenameLabel;
        private Button loadOldErrorButton;
        private GroupBox oldUniformErrorGroupBox;
        private TextBox oldUniformErrorTextBox;
        private ComboBox oldMaskComboBox;
        private Button validateButton;
        private Button runButton;
        private Panel advancedUncertaintyPanel;
        private Label enableTabsLabel;
        private Button openSimulationButton;
        private Panel simulationNamePanel;
        private CheckBox newDemCopyCheckBox;
        private CheckBox oldDemCopyCheckBox;
        private Label oldDemCellsLabel;
        private Label oldDemFileSizeLabel;
        private Label newDemFileSizeLabel;
        private Label newDemCellsLabel;
        private RadioButton tiffRadioButton;
        private RadioButton hfaRadioButton;
        private RadioButton asciiRadioButton;
        private RadioButton gifRadioButton;
        private Label newInputEnableLabel;
        private Label oldInputEnableLabel;
        private Label newUncertaintyEnableLabel;
        private Label oldUncertaintyEnableLabel;
        private Label loadConditionalFilenameLabel;
        private Label loadFilterFilenameLabel;
        private Panel addOutputPanel;
        private CheckBox addThresholdCheckBox;
        private CheckBox addDoDCheckBox;
        private CheckBox addAllCheckBox;
        private Panel addFisOutputPanel;
        private CheckBox addNewFisCheckBox;
        private CheckBox addOldFisCheckBox;
        private CheckBox addPostThresholdCheckBox;
        private CheckBox addPostCheckBox;
        private CheckBox addPriorCheckBox;
        private CheckBox addErosionCheckBox;
        private CheckBox addDepositionCheckBox;
        private Panel addBayesianPanel;
        private Panel addUncertaintyPanel;
        private Panel addOutputsPanel;
        private StatusStrip projectStatusStrip;
        private ToolStripStatusLabel projectToolStripStatusLabel;
        private Button clearButton;
        private Label projectFolderLabel;
        private Label label2;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label6;
        private Label label5;
        private Label label7;
        private Panel propogatedUncertaintyPanel;
        private TextBox minPropLodTextBox;

        #endregion

        #region Constructor and Load Event

        public ProjectForm()
        {
            // InitializeComponent must run first, because init calls prettifyForm, which moves and
            // restyles designer controls that would otherwise still be null.
            InitializeComponent();
            init(getInstallFolder(), getAppDataFolder());
            // Reset after init so that the first checkFIS failure in the Load handler is reported.
            fisMsgShown = false;
        }

        /// <summary>
        /// Runs after the constructor, so installFolder and appDataFolder are already set by the
        /// time the FIS directory and the saved options are used here.
        /// </summary>
        private void ProjectForm_Load(object sender, EventArgs e)
        {
            // create a new simulation
            if (simulation == null)
            {
                // An existing simulation object is kept, so one assigned before the form loads is
                // displayed rather than replaced.
                simulation = new SimulationClass();
            }
            // Forces the name to be checked again before the tabs are trusted, even when a
            // simulation was carried in.
            simulationNameOK = false;

            // select some defaults
            selectDefaults();
            // check the FIS 
            if (!string.IsNullOrEmpty(installFolder))
            {
                // fisDirectory is set only when an install folder is known; with no install
                // folder, checkFIS is skipped and the default FIS options stay enabled.
                fisDirectory = Path.Combine(installFolder, "fis");
                // When fis.ini cannot be read there are no default rules to offer, so the default
                // FIS choices are disabled and the custom choices are selected for both DEMs.
                if (!checkFIS())
                {
                    newDefaultFisRadioButton.Enabled = false;
                    newCustomFisRadioButton.Checked = true;
                    oldDefaultFisRadioButton.Enabled = false;
                    oldCustomFisRadioButton.Checked = true;
                }
            }

            // update the display
            if (!string.IsNullOrEmpty(simulation.ProjectFolder))
            {
                // Only the last path segment is shown. Setting the text fires
                // projectFolderTextBox_TextChanged, which enables the name panel and points the
                // file dialogs at the input folder.
                projectFolderTextBox.Text = Path.GetFileName(simulation.ProjectFolder);
                simulationNamePanel.Enabled = true;
                if (!string.IsNullOrEmpty(simulation.Name))
                {
                    // A stored simulation is reloaded only when both its folder and its name are
                    // known.
                    loadSimulation();
                }
            }
            else
            {
                // With no project folder yet, the previously saved options are loaded as the
                // starting point instead.
                loadOptions();
            }
        }

        private void projectTabControl_EnabledChanged(object sender, EventArgs e)
        {
            // The hint label is visible exactly while the tabs are disabled, which is until a
            // simulation name has been accepted or a simulation has been opened.
            enableTabsLabel.Visible = !projectTabControl.Enabled;
        }

        #endregion

        #region Temporary Functions

        /// <summary>
        /// Checks that the default FIS rules could be found. Ocassionally, errors have popped up that can't be easily tracked down, so this 
        /// function informs the user if the FIS ini file can't be read. 
        /// </summary>
        private bool checkFIS()
        {
            // open the ini file
            string iniFilename = Path.Combine(fisDirectory, "fis.ini");

            // create a streamreader to read the ini file
            string currentLine;
            Array lineParts;
            char[] delimiters = {':'};
            try
            {
                // A fresh dictionary is created each time, so entries from an earlier read never
                // survive into this one.
                fisOptions = new Dictionary<string, List<string>>();
                using (StreamReader reader = new StreamReader(iniFilename))
                {
                    // check each line of the ini file
                    while ((currentLine = reader.ReadLine()) != null)
                    {
                        // split the line on the :
                        lineParts = currentLine.Split(delimiters);
                        // the options are stored as a whitespace delimited string
                        // lineParts.GetValue(0) is the FIS name and lineParts.GetValue(1) is a whitespace-delimited string of input names
                        fisOptions[lineParts.GetValue(0).ToString()] = new List<string>(lineParts.GetValue(1).ToString().Split(new char[0]));
                    }
                }
                // True only when every line of the file parsed.
                return true;
            }
            catch (Exception ex)
            {
                // Missing file or folder, parse failures and any other exception each get their
                // own wording, but only the first failure is shown.
                if (!fisMsgShown)
                {

                    string msg = "There was an error opening the FIS ini file. The application will not be able to determine the default FIS.\n\n";
                    if (ex is FileNotFoundException || ex is DirectoryNotFoundException)
                    {
                        msg = string.Format("{0}Unable to open {1}.", msg, iniFilename);
                    }
                    else if (ex is IndexOutOfRangeException)
                    {
                        msg = string.Format("{0}Error parsing {1}.", msg, iniFilename);
                    }
                    else
                    {
                        msg = string.Format("{0}{1}: {2}", msg, ex.GetType().Name, ex.Message);
                    }
                    showSimpleError(msg);
                    fisMsgShown = true;
                }
                // Entries read before the failing line are discarded, so fisOptions is either
                // complete or null.
                fisOptions = null;
                return false;
            }
        }

        /// <summary>
        /// Order matters: prettifyForm needs the designer controls, and the GDAL drivers must be
        /// registered before any raster is opened.
        /// </summary>
        protected void init(string installFolder, string appDataFolder)
        {

            // make the window look nice
            prettifyForm();

            // the form objects
            filterForm = new FilterOptionsForm();
            fisForm = new FisForm();
            inputForm = new InputForm();
            simulationsForm = new SimulationsForm();

            // set up the dems
            newDemInfo = new DEMInfoClass(3);
            // Both DEMs start from the same empty DEMInfoClass state; clearButton_Click recreates
            // them the same way.
            oldDemInfo = new DEMInfoClass(3);

            useDefaultNewUniformError = true;
            useDefaultOldUniformError = true;

            // save the installed applications folders
            this.installFolder = installFolder;
            this.appDataFolder = appDataFolder;

            // register all the drivers
            OSGeo.GDAL.Gdal.AllRegister();
        }

        #endregion

        #region Controls

        /// <summary>
        /// Makes the window look nice by removing some borders and stuff. 
        /// </summary>
        private void prettifyForm()
        {
            // Walks the whole control tree once, both to drop borders from labels tagged noborder
            // and to wrap every tooltip.
            removeBorders(Controls);

            // determines which tab pages have been enabled
            enableTabsLabel.Top = 210;
            enableTabsLabel.Left = 230;
            // The enable hint labels are re-parented onto their tab pages and pinned to the top
            // edge, so each one shows on the page it describes.
            newDemTabPage.Controls.Add(newInputEnableLabel);
            newInputEnableLabel.Left = 430;
            newInputEnableLabel.Top = 0;
            newInputEnableLabel.BringToFront();
            oldDemTabPage.Controls.Add(oldInputEnableLabel);
            oldInputEnableLabel.Left = 430;
            oldInputEnableLabel.Top = 0;
            oldInputEnableLabel.BringToFront();
            newUncertaintyTabPage.Controls.Add(newUncertaintyEnableLabel);
            newUncertaintyEnableLabel.Left = 338;
            newUncertaintyEnableLabel.Top = 0;
            newUncertaintyEnableLabel.BringToFront();
            oldUncertaintyTabPage.Controls.Add(oldUncertaintyEnableLabel);
            oldUncertaintyEnableLabel.Left = 338;
            oldUncertaintyEnableLabel.Top = 0;
            oldUncertaintyEnableLabel.BringToFront();

            // Scales a base height of 638 by the current font height relative to 13; with a
            // CurrentAutoScaleDimensions.Height of 26, the form becomes 1276 pixels tall.
            this.Height = (int)(638 * CurrentAutoScaleDimensions.Height / 13F);

        }

        /// <summary>
        /// Removes the borders from tagged Labels since they make the window look softer
        /// </summary>
        /// <param name="controls"></param>
        private void removeBorders(Control.ControlCollection controls)
        {
            foreach (Control ctrl in controls)
            {
                // Recursing before the checks means nested controls inside panels, group boxes and
                // tab pages are handled too.
                removeBorders(ctrl.Controls);
                if (ctrl is Label && ctrl.Tag != null && ctrl.Tag.ToString() == "noborder")
                {
                    Label label = (Label)ctrl;
                    label.BorderStyle = BorderStyle.None;
                }
                // WinForms returns an empty string for a control with no tooltip, and wrapText
                // returns that unchanged, so setting it again has no visible effect.
                if (projectToolTip.GetToolTip(ctrl) != null)
                {
                    // Tooltips are wrapped at 78 characters per line.
                    projectToolTip.SetToolTip(ctrl, wrapText(projectToolTip.GetToolTip(ctrl), 78));
                }
            }
        }

        /// <summary>
        /// Selects some defaults on the form
        /// </summary>
        private void selectDefaults()
        {
            fromDemsRadioButton.Checked = true;
            // Capping MaxDate at the current time stops future dates from being chosen. Setting
            // Value to MaxDate and then unchecking leaves the picker showing no date.
            newInputDateTimePicker.MaxDate = DateTime.Now;
            newInputDateTimePicker.Value = newInputDateTimePicker.MaxDate;
            newInputDateTimePicker.Checked = false;
            oldInputDateTimePicker.MaxDate = DateTime.Now;
            oldInputDateTimePicker.Value = oldInputDateTimePicker.MaxDate;
            oldInputDateTimePicker.Checked = false;
            noUncertaintyRadioButton.Checked = true;
            bayesianCheckBox.Checked = false;
            createFilterRadioButton.Checked = true;
            newUniformErrorRadioButton.Checked = true;
            oldUniformErrorRadioButton.Checked = true;
            tiffRadioButton.Checked = true;
            // These choices give the starting state: DEM inputs, no uncertainty, a new Bayesian
            // filter, uniform error for both DEMs, TIFF output and all outputs selected.
            addAllCheckBox.Checked = true;
        }

        /// <summary>
        /// Wraps the tooltip text
        /// </summary>
        /// <param name="inText"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private string wrapText(string inText, int length)
        {
            // Text no longer than the limit is returned unchanged; longer text is wrapped greedily
            // at spaces.
            if (inText.Length > length)
            {
                string outText = "";
                int lineLength = 0;
                foreach (string word in inText.Split(new [] { ' ' }))
                {
                    // lineLength counts each word plus its leading space. With a limit of 10,
                    // "aaaa bbbb cccc" becomes "aaaa bbbb" and "cccc" on a new line, because 10 +
                    // 4 is not below 10.
                    if (lineLength + word.Length < length)
                    {
                        outText = string.Format("{0} {1}", outText, word);
                        lineLength += word.Length + 1;
                    }
                    else
                    {
                        outText = string.Format("{0}\n{1}", outText, word);
                        // A word longer than the limit is never split; it gets a line of its own.
                        lineLength = word.Length;
                    }
                }
                // Removes the single space added before the first word.
                return outText.TrimStart(new [] { ' ' });
            }
            else
            {
                return inText;
            }
        }

        /// <summary>
        /// Clears all of the selections from the form.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            // The project folder is the only setting that survives Clear. Everything else goes
            // back to a fresh simulation and empty DEM info.
            string projFolder = simulation.ProjectFolder;

            // create a new simulation
            simulation = new SimulationClass();
            simulation.setProjectFolder(projFolder);

            // reset the input DEMs
            newDemInfo = new DEMInfoClass(3);
            oldDemInfo = new DEMInfoClass(3);

            useDefaultNewUniformError = true;
            useDefaultOldUniformError = true;

            // update the form
            fillFormFromSimulation();
        }



        /// <summary>
        /// Opens an existing simulation.
        /// </summary>
        private void openSimulationButton_Click(object sender, EventArgs e)
        {
            // open the simulations
            simulationsForm.Directions = "Select a simulation to load:";
            // The dialog lists simulations under the current project's simulations folder.
            simulationsForm.SimulationsFolder = simulation.SimulationsFolder;
            if (simulationsForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    simulation.setSimulationName(simulationsForm.SimulationName);
                    // Setting the text fires simulationNameTextBox_TextChanged. The explicit reset
                    // below also means the name is checked again on the next save.
                    simulationNameTextBox.Text = simulation.Name;
                    simulationNameOK = false;
                    loadSimulation();
                    // Loading succeeded, so the tabs can be used without going through the name
                    // check.
                    projectTabControl.Enabled = true;
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    // Any failure during loading restores the cursor and shows the exception, and
                    // the tabs keep their previous state.
                    Cursor = Cursors.Default;
                    showSimpleError(ex);
                }
            }
        }

        /// <summary>
        /// Enables or disables the Datafiles controls
        /// </summary>
        private void fromDemsRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This handler only enables the DEM panels; it also fires when the button is
            // unchecked, which is why the panels are changed only when it is checked. The DoD
            // handler disables them.
            if (fromDemsRadioButton.Checked)
            {
                newDemInputPanel.Enabled = true;
                oldDemInputPanel.Enabled = true;
            }
            // Both radio handlers return the inputs view to its first tab whenever the input type
            // changes.
            inputsTabControl.SelectedIndex = 0;
            inputsTabControl.Focus();
        }

        /// <summary>
        /// Enables or disables the Datafiles controls
        /// </summary>
        private void fromDodRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (fromDodRadioButton.Checked)
            {
                newDemInputPanel.Enabled = false;
                oldDemInputPanel.Enabled = false;
                // Loading a DoD opens the simulation chooser. If the chooser is cancelled, the DoD
                // button stays selected with the DEM panels disabled and nothing loaded.
                loadDoD();
            }
            inputsTabControl.SelectedIndex = 0;
            inputsTabControl.Focus();
        }

        private void projectFolderButton_Click(object sender, EventArgs e)
        {
            if (projectFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // A rejected folder leaves the text box unchanged and shows the simulation's error
                // message.
                if (!simulation.setProjectFolder(projectFolderBrowserDialog.SelectedPath))
                {
                    showSimpleError(simulation.ErrorMessage);
                    return;
                }

                projectFolderTextBox.Text = Path.GetFileName(simulation.ProjectFolder);
            }
        }

        private void projectFolderTextBox_TextChanged(object sender, EventArgs e)
        {
            // A simulation name can be entered only once a project folder is shown.
            simulationNamePanel.Enabled = !string.IsNullOrEmpty(projectFolderTextBox.Text.Trim());
            // Both file dialogs open in the simulation's input folder, refreshed each time the
            // project folder changes.
            rasterOpenFileDialog.InitialDirectory = simulation.InputFolder;
            fisOpenFileDialog.InitialDirectory = simulation.InputFolder;
        }

        // checks all the options before the simulation is run
        private void runButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Nothing is written unless the simulation validates. The validation-failure branch
            // creates no log file.
            if (validateSimulation())
            {
                // set up the log file
                string logfile = Path.Combine(simulation.SimulationFolder, "log.txt");
                // The log goes to log.txt in the simulation folder and replaces any earlier log
                // there. AutoFlush writes each line to disk immediately.
                StreamWriter log = new StreamWriter(logfile);
                log.AutoFlush = true;

                // run writes its progress to the log and the status label and returns false on
                // failure, with the reason in ErrorMessage.
                bool success = simulation.run(log, projectToolStripStatusLabel);
                if (success)
                {
                    log.WriteLine("Successfully ran simulation");
                    // save the options because they ran it successfully
                    string options = Path.Combine(appDataFolder, "options.xml");
                    // Options are saved only after a successful run, so options.xml always
                    // reflects settings that ran.
                    saveOptions(options);
                    log.WriteLine("Saved options to " + options);
                    log.Close();
                    projectToolStripStatusLabel.Text = "Done!";
                    Cursor = Cursors.Default;
                    MessageBox.Show("Done!", "GCD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // When the form is shown as a modal dialog, setting DialogResult closes it and
                    // reports OK to the caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    log.WriteLine("error running simulation: " + simulation.ErrorMessage);
                    log.Close();
                    Cursor = Cursors.Default;
                    showSimpleError(simulation.ErrorMessage);
                }
            }
            else
            {
                Cursor = Cursors.Default;
                showSimpleError("The simulation is not valid:\n" + simulation.ErrorMessage);
            }
        }

        /// <summary>
        /// Checks the simulation name and sets it on the simulation
        /// </summary>
        private void saveSimulationButton_Click(object sender, EventArgs e)
        {
            // The result is not needed here, because checkSimulationName shows its own errors and
            // enables the tabs when the name is accepted.
            checkSimulationName();
        }

        private void simulationNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Any edit invalidates the earlier check, so the next checkSimulationName call
            // validates the new text.
            simulationNameOK = false;
        }

        /// <summary>
        /// Validates the simulation
        /// </summary>
        private void validateButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (validateSimulation())
            {
                MessageBox.Show("The simulation is valid.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("The simulation is not valid:\n" + simulation.ErrorMessage, "Info", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Cursor = Cursors.Default;
        }

        #endregion

        #region Functions


        private bool checkSimulationName()
        {
            try
            {
                // A name already accepted and not edited since is not checked again, which also
                // avoids repeating the overwrite question.
                if (simulationNameOK)
                {
                    return true;
                }

                string simName = simulationNameTextBox.Text.Trim();
                // Whitespace is trimmed first, so a name of only spaces counts as empty.
                if (string.IsNullOrEmpty(simName))
                {
                    showSimpleError("You must enter a simulation name.");
                    simulationNameTextBox.SelectAll();
                    simulationNameTextBox.Focus();
                    return false;
                }
                else if (simName.IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
                {
                    showSimpleError(string.Format("\"{0}\" is not a valid name.", simName));
                    simulationNameTextBox.SelectAll();
                    simulationNameTextBox.Focus();
                    return false;
                }

                // An existing folder is allowed only if the user agrees to possible overwriting.
                // Answering No returns false with the text selected for editing.
                if (Directory.Exists(Path.Combine(simulation.SimulationsFolder, simName)))
                {
                    string msg = string.Format("A folder named \"{0}\" already exists in the project directory. If you use this folder then files may be overwritten. Use it anyway?", simName);
                    if (showSimpleQuestion(msg, "Overwrite?") == DialogResult.No)
                    {
                        simulationNameTextBox.SelectAll();
                        simulationNameTextBox.Focus();
                        return false;
                    }
                }
                
                // The simulation can still refuse the name, in which case its own error message is
                // shown.
                if (!simulation.setSimulationName(simName))
                {
                    showSimpleError(simulation.ErrorMessage);
                    return false;
                }

                // Caching the result and enabling the tabs happen only after every check has
                // passed.
                simulationNameOK = true;
                projectTabControl.Enabled = true;

                return true;
            }
            catch (Exception ex)
            {
                // Any unexpected exception is shown and counts as a rejected name.
                showSimpleError(ex);
                return false;
            }
        }

        /// <summary>
        /// Loads the DoD portion of a simulation.
        /// </summary>
        private void loadDoD()
        {
            simulationsForm.Directions = "Select a simulation to load the DoD from:";
            simulationsForm.SimulationsFolder = simulation.SimulationsFolder;
            if (simulationsForm.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                // The DoD is read from the simulation.xml file inside the chosen simulation's
                // folder under the project's simulations folder.
                string folder = Path.Combine(simulation.SimulationsFolder, simulationsForm.SimulationName);
                string file = Path.Combine(folder, "simulation.xml");
                // Only the DoD portion is loaded into the current simulation. On failure the
                // message names the file and the form is not refilled.
                if (!simulation.loadDoD(file))
                {
                    Cursor = Cursors.Default;
                    string msg = string.Format("Could not load DoD from {0}: {1}", file, simulation.ErrorMessage);
                    showSimpleError(msg);
                    return;
                }
                else
                {
                    // The form is refilled so the controls show the DoD that was just loaded.
                    fillFormFromSimulation();
                }

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the bayesian inputs from an existing simulation
        /// </summary>
        private void fillBayesian()
        {
            if (simulation.UseBayesian)
            {
                // this will trigger all the events that allow the panel to be filled
                bayesianCheckBox.Checked = false;
                bayesianCheckBox.Checked = true;

                switch (simulation.BayesianMethod)
                {
                    case BayesianTypeEnum.Create:
                        break;
                    case BayesianTypeEnum.Existing:
                        break;
                    case BayesianTypeEnum.Any:
                        break;
                }
            }
            else
            {
                // The same toggle in reverse makes sure the unchecked state's events run.
                bayesianCheckBox.Checked = true;
                bayesianCheckBox.Checked = false;
            }
        }

        #endregion

        /// <summary>
        /// Fills the form with date data. Using the datepicker object, checking the checkbox, and then unchecking the checkbox
        /// is the only way to display an unset date with this control. 
        /// </summary>
        /// <param name="picker"></param>
        /// <param name="date"></param>
        private void fillDate(DateTimePicker picker, string date)
        {
            // An empty date leaves the picker at MaxDate and toggles Checked on and then off, so
            // the control displays as unset.
            if (string.IsNullOrEmpty(date))
            {
                picker.Value = picker.MaxDate;
                picker.Checked = true;
                picker.Checked = false;
            }
            else
            {
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read. Toggling off and then on makes the picker display as set.
                picker.Value = DateTime.Parse(date);
                picker.Checked = false;
                picker.Checked = true;
            }
        }
    }
}

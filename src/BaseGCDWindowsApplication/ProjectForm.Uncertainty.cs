/*
 * Connects the uncertainty, DEM error, FIS and output controls of the project dialog to the shared
 * simulation object, writing each choice into it as the control changes. Most paths go through
 * helpers keyed by a "new" or "old" prefix, which picks the DEM and, through Controls.Find, the
 * control named prefix plus a fixed suffix, so those names must keep that pattern. State shared
 * between handlers includes the simulation, fisOptions and fisDirectory, the useDefault flags for
 * each DEM's uniform error, the custom-rules flags, and radio-button Tags that hold chosen file
 * paths. Uniform errors feed the propogated threshold, and loading a FIS checks inputs, which in
 * turn updates the simulation's input lists.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace BaseGCDWindowsApplication
{
    public partial class ProjectForm : Form
    {
        #region Properties

        /// <summary>
        /// The simulation edited by the form; the main window hands its simulation in before ShowDialog and takes it back after.
        /// </summary>
        public SimulationClass Simulation
        {
            get { return simulation; }
            // Most handlers below dereference this field with no null check, so it has to be
            // assigned before any of their controls raise events.
            set { simulation = value; }
        }

        #endregion

        #region Uncertainty Analysis Controls

        /// <summary>
        /// CheckedChanged fires both for the button being unchecked and the one being checked, so
        /// the last line also runs when the user leaves this option.
        /// </summary>
        private void noUncertaintyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (noUncertaintyRadioButton.Checked)
            {
                simulation.UncertaintyAnalysisType = UncertaintyTypeEnum.None;
                newUncertaintyPanel.Enabled = false;
                oldUncertaintyPanel.Enabled = false;
            }
            // Leaving the no-uncertainty option re-enables this panel even though nothing else in
            // this handler runs.
            addUncertaintyPanel.Enabled = !noUncertaintyRadioButton.Checked;
        }

        private void simpleUncertaintyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (simpleUncertaintyRadioButton.Checked)
            {
                // a loaded threshold simulation keeps its threshold (fillUncertainty shows it); a new choice takes the text box
                double threshold;
                // The type test must read the old type, so it comes before the type is set below;
                // reversed, the text box value would never be taken.
                if (simulation.UncertaintyAnalysisType != UncertaintyTypeEnum.Threshold && double.TryParse(minLodTextBox.Text, out threshold))
                {
                    simulation.ElevationThreshold = threshold;
                }
                simulation.UncertaintyAnalysisType = UncertaintyTypeEnum.Threshold;
                newUncertaintyPanel.Enabled = false;
                oldUncertaintyPanel.Enabled = false;
            }
            // Follows the radio button both ways, so the threshold box is usable only while this
            // option is checked.
            simpleUncertaintyPanel.Enabled = simpleUncertaintyRadioButton.Checked;
        }

        /// <summary>
        /// The propogated threshold comes from the uniform errors of both DEMs.
        /// </summary>
        private void propogatedUncertaintyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Forces both DEMs onto uniform error, then pulls in the technique defaults and
            // recomputes the threshold; the radio button is already checked when this runs, so
            // updatePropagatedThreshold also stores the threshold in the simulation.
            bool propogated = propogatedUncertaintyRadioButton.Checked;
            if (propogated)
            {
                simulation.UncertaintyAnalysisType = UncertaintyTypeEnum.Propogated;
                newUncertaintyPanel.Enabled = true;
                oldUncertaintyPanel.Enabled = true;
                // Setting Checked raises the uniform handlers only if the buttons were not already
                // checked, so the explicit updates below are needed to cover that case.
                newUniformErrorRadioButton.Checked = true;
                oldUniformErrorRadioButton.Checked = true;
                updateUniformError("new", true);
                updateUniformError("old", true);
            }
            propogatedUncertaintyPanel.Enabled = propogated;
            // The propogated threshold uses only the uniform errors, so the FIS choices stay
            // disabled while this option is on and return when another is chosen.
            newFisRadioButton.Enabled = !propogated;
            oldFisRadioButton.Enabled = !propogated;
        }

        private void minLodTextBox_Validating(object sender, CancelEventArgs e)
        {
            double threshold;
            // Empty or non-numeric text fails the parse; focus stays in the box and the
            // simulation's current value is put back, while any number, negative included, is
            // accepted.
            if (!double.TryParse(minLodTextBox.Text, out threshold))
            {
                e.Cancel = true;
                showSimpleError("The minimum level of detection must be a number.");
                minLodTextBox.Text = simulation.ElevationThreshold.ToString();
                return;
            }
            simulation.ElevationThreshold = threshold;
        }

        private void confidenceLevelTextBox_Validating(object sender, CancelEventArgs e)
        {
            double confidence;
            // The range is inclusive: 0.95 and 1 are kept, while 95 is rejected and the stored
            // value restored.
            if (!double.TryParse(confidenceLevelTextBox.Text, out confidence) || confidence < 0 || confidence > 1)
            {
                e.Cancel = true;
                showSimpleError("The confidence level must be a number between 0 and 1.");
                confidenceLevelTextBox.Text = simulation.ConfidenceLevel.ToString();
                return;
            }
            simulation.ConfidenceLevel = confidence;
        }

        private void bayesianCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            simulation.UseBayesian = bayesianCheckBox.Checked;
            bayesianFilterPanel.Enabled = bayesianCheckBox.Checked;
            addBayesianPanel.Enabled = bayesianCheckBox.Checked;
            // Called directly because unchecking the box changes no radio button, yet
            // BayesianMethod must drop back to None.
            bayesianRadioButton_CheckedChanged(sender, e);
        }

        private void bayesianRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is checked but no radio button is, none of the branches runs and
            // BayesianMethod keeps its earlier value.
            if (!bayesianCheckBox.Checked) { simulation.BayesianMethod = BayesianTypeEnum.None; }
            else if (createFilterRadioButton.Checked) { simulation.BayesianMethod = BayesianTypeEnum.Create; }
            else if (loadFilterRadioButton.Checked) { simulation.BayesianMethod = BayesianTypeEnum.Existing; }
            else if (loadConditionalRadioButton.Checked) { simulation.BayesianMethod = BayesianTypeEnum.Any; }

            // Each button is usable only while its own radio button is checked.
            configFilterButton.Enabled = createFilterRadioButton.Checked;
            loadFilterButton.Enabled = loadFilterRadioButton.Checked;
            loadConditionalButton.Enabled = loadConditionalRadioButton.Checked;
        }

        private void configFilterButton_Click(object sender, EventArgs e)
        {
            // Reassigned on each click, since the Simulation property may have replaced the object
            // after the filter form last saw it.
            filterForm.Simulation = simulation;
            filterForm.ShowDialog();
        }

        #endregion

        #region DEM Error Controls

        private void newUncertaintyPanel_EnabledChanged(object sender, EventArgs e)
        {
            // The hint label is visible exactly while the panel is disabled, e.g. under no or
            // threshold uncertainty.
            newUncertaintyEnableLabel.Visible = !newUncertaintyPanel.Enabled;
        }

        private void oldUncertaintyPanel_EnabledChanged(object sender, EventArgs e)
        {
            oldUncertaintyEnableLabel.Visible = !oldUncertaintyPanel.Enabled;
        }

        private void newUncertaintyTabPage_Enter(object sender, EventArgs e)
        {
            // Entering the tab re-applies the technique default, unless the user has typed another
            // value, so a technique checked since the last visit is shown here.
            updateUniformError("new", true);
            newFisInputsGroupBox.Text = string.Format("FIS inputs ({0})", simulation.NewFISInputs.Count);
        }

        private void oldUncertaintyTabPage_Enter(object sender, EventArgs e)
        {
            updateUniformError("old", true);
            oldFisInputsGroupBox.Text = string.Format("FIS inputs ({0})", simulation.OldFISInputs.Count);
        }

        private void newUniformErrorRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            newUniformErrorGroupBox.Enabled = newUniformErrorRadioButton.Checked;
            if (newUniformErrorRadioButton.Checked)
            {
                simulation.setVariabilityType("new", SpatialVariabilityTypeEnum.Uniform);
                // Passing false means the default is not forced; the simulation only takes the
                // text box value if it has no positive error yet.
                updateUniformError("new", false);
            }
        }

        private void oldUniformErrorRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            oldUniformErrorGroupBox.Enabled = oldUniformErrorRadioButton.Checked;
            if (oldUniformErrorRadioButton.Checked)
            {
                simulation.setVariabilityType("old", SpatialVariabilityTypeEnum.Uniform);
                updateUniformError("old", false);
            }
        }

        private void newVariableErrorRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            newVariableErrorGroupBox.Enabled = newVariableErrorRadioButton.Checked;
            // Only the type is set here; the grid file itself comes from the load button.
            if (newVariableErrorRadioButton.Checked) { simulation.setVariabilityType("new", SpatialVariabilityTypeEnum.VariableUser); }
        }

        private void oldVariableErrorRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            oldVariableErrorGroupBox.Enabled = oldVariableErrorRadioButton.Checked;
            if (oldVariableErrorRadioButton.Checked) { simulation.setVariabilityType("old", SpatialVariabilityTypeEnum.VariableUser); }
        }

        private void newFisRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            fisRadioButtonChanged("new", newFisRadioButton, newFisGroupBox);
        }

        private void oldFisRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            fisRadioButtonChanged("old", oldFisRadioButton, oldFisGroupBox);
        }

        private void uniformErrorTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // One handler serves both text boxes: a name starting with 'n' means the new DEM and
            // any other name the old one.
            string prefix = (textBox.Name[0] == 'n') ? "new" : "old";
            double error;
            if (!double.TryParse(textBox.Text, out error))
            {
                e.Cancel = true;
                showSimpleError("The uniform error must be a number.");
                textBox.Text = simulation.getUniformError(prefix).ToString();
                return;
            }

            // the error follows the survey technique's default until the user types another one
            simulation.setUniformError(prefix, error);
            // The flag stays true only while the typed value equals the technique default.
            // Example: default 0.1, user types 0.25, flag becomes false, and later tab visits
            // leave 0.25 alone. With no technique checked the default is -1, so the flag ends up
            // false.
            if (prefix == "new") { useDefaultNewUniformError = (error == getDefaultUniformError(newInputTechniquePanel)); }
            else { useDefaultOldUniformError = (error == getDefaultUniformError(oldInputTechniquePanel)); }
            updatePropagatedThreshold();
        }

        private void loadNewErrorButton_Click(object sender, EventArgs e)
        {
            // The DEM info object is passed in so the chosen grid can be checked against that
            // survey's DEM.
            loadErrorFile("new", newDemInfo, newErrorFilenameLabel, "Select Error Grid for New Survey");
        }

        private void loadOldErrorButton_Click(object sender, EventArgs e)
        {
            loadErrorFile("old", oldDemInfo, oldErrorFilenameLabel, "Select Error Grid for Old Survey");
        }

        #endregion

        #region FIS Controls

        private void newDefaultFisRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked side acts; the unchecked side of the pair does nothing.
            if (newDefaultFisRadioButton.Checked) { selectDefaultFis("new"); }
        }

        private void oldDefaultFisRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (oldDefaultFisRadioButton.Checked) { selectDefaultFis("old"); }
        }

        private void newCustomFisRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // A FIS file can only be loaded while the custom option is checked.
            newLoadFisButton.Enabled = newCustomFisRadioButton.Checked;
            if (newCustomFisRadioButton.Checked) { selectCustomFis("new"); }
        }

        private void oldCustomFisRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            oldLoadFisButton.Enabled = oldCustomFisRadioButton.Checked;
            if (oldCustomFisRadioButton.Checked) { selectCustomFis("old"); }
        }

        private void newLoadFisButton_Click(object sender, EventArgs e)
        {
            loadFisFile("new", newCustomFisRadioButton, newCustomFisLabel);
        }

        private void oldLoadFisButton_Click(object sender, EventArgs e)
        {
            loadFisFile("old", oldCustomFisRadioButton, oldCustomFisLabel);
        }

        private void newEditFisButton_Click(object sender, EventArgs e)
        {
            editFis("new");
        }

        private void oldEditFisButton_Click(object sender, EventArgs e)
        {
            editFis("old");
        }

        private void newFisInputsCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the item's state changes, so the helper reads e.NewValue
            // rather than the list.
            fisInputChecked(simulation.NewFISInputs, newFisInputsCheckedListBox, newFisInputsGroupBox, e);
        }

        private void oldFisInputsCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            fisInputChecked(simulation.OldFISInputs, oldFisInputsCheckedListBox, oldFisInputsGroupBox, e);
        }

        #endregion

        #region Output Controls

        private void addAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked on each box raises that box's own handler, so every output choice is
            // updated in the simulation as well.
            checkAll(addOutputPanel.Controls, addAllCheckBox.Checked);
        }

        private void asciiRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The format handlers fire for the button losing the check too; selectOutputFormat
            // ignores that one.
            selectOutputFormat(asciiRadioButton);
        }

        private void gifRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            selectOutputFormat(gifRadioButton);
        }

        private void hfaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            selectOutputFormat(hfaRadioButton);
        }

        private void tiffRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            selectOutputFormat(tiffRadioButton);
        }

        #endregion

        #region Helper Functions

        private string getInstallFolder()
        {
            // The folder holding the running assembly, not the current working folder.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private string getAppDataFolder()
        {
            // A "GCD" folder under the roaming application data folder, created on first call so
            // callers can write to it at once.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GCD");
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            return folder;
        }

        private void showSimpleError(string msg)
        {
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void showSimpleError(Exception ex)
        {
            showSimpleError(ex.Message);
        }

        private DialogResult showSimpleQuestion(string msg, string title)
        {
            return MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private void showSimpleWarning(string msg)
        {
            MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The default uniform error of the technique checked in the panel, or -1 when none with a default is checked.
        /// </summary>
        private double getDefaultUniformError(Panel panel)
        {
            // The first checked CheckBox with a Tag wins, in the panel's control order; the Tag
            // names the technique for the defaults lookup.
            foreach (Control control in panel.Controls)
            {
                if (control is CheckBox && ((CheckBox)control).Checked && control.Tag != null)
                {
                    return DefaultsClass.getUniformError(control.Tag.ToString());
                }
            }
            // -1 marks no default; updateUniformError treats any value not above zero as no
            // default.
            return -1;
        }

        /// <summary>
        /// Gives the simulation a uniform error for the DEM: the technique's default (when asked for and the user has typed
        /// none), else the text box's value when the simulation has none yet. Then updates the propogated threshold.
        /// </summary>
        private void updateUniformError(string prefix, bool useDefault)
        {
            // Example: technique default 0.1 and the flag true, so the box and the simulation get
            // 0.1. With the flag false and a stored error of 0.2, nothing changes; with none
            // stored, the box text is parsed, and if it is not a number the simulation keeps its
            // value.
            TextBox textBox = (prefix == "new") ? newUniformErrorTextBox : oldUniformErrorTextBox;
            double error = getDefaultUniformError((prefix == "new") ? newInputTechniquePanel : oldInputTechniquePanel);
            // The default applies only when both the caller asks for it and the user has not typed
            // a different value.
            useDefault = useDefault && ((prefix == "new") ? useDefaultNewUniformError : useDefaultOldUniformError);

            if (useDefault && error > 0)
            {
                textBox.Text = error.ToString();
                simulation.setUniformError(prefix, error);
            }
            else if (simulation.getUniformError(prefix) <= 0 && double.TryParse(textBox.Text, out error))
            {
                simulation.setUniformError(prefix, error);
            }
            updatePropagatedThreshold();
        }

        /// <summary>
        /// The propogated threshold is the root of the sum of the squared uniform errors of both DEMs.
        /// </summary>
        private void updatePropagatedThreshold()
        {
            // Example: new error 0.3 and old error 0.4 give sqrt(0.09 + 0.16) = 0.5, rounded to
            // four decimals.
            double threshold = Math.Round(Math.Sqrt(Math.Pow(simulation.getUniformError("new"), 2) +
                Math.Pow(simulation.getUniformError("old"), 2)), 4);
            minPropLodTextBox.Text = threshold.ToString();
            // The box always shows the value, but the simulation's threshold changes only while
            // the propogated option is checked.
            if (propogatedUncertaintyRadioButton.Checked)
            {
                simulation.ElevationThreshold = threshold;
            }
        }

        private void loadErrorFile(string prefix, DEMInfoClass demInfo, Label label, string title)
        {
            rasterOpenFileDialog.Title = title;
            // Cleared so the dialog does not start on the previous pick; cancelling leaves the
            // stored file and label as they were.
            rasterOpenFileDialog.FileName = "";
            if (rasterOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fn = rasterOpenFileDialog.FileName;
                // The file is kept only if the DEM info accepts it as overlaying that DEM;
                // otherwise the earlier file stays.
                if (demInfo.compare(fn))
                {
                    simulation.getVariability(prefix).Filename = fn;
                    label.Text = Path.GetFileName(fn);
                }
                else
                {
                    showSimpleError(string.Format("{0} does not overlay on the loaded DEM.", Path.GetFileName(fn)));
                }
            }
        }

        private void fisRadioButtonChanged(string prefix, RadioButton fisButton, GroupBox groupBox)
        {
            groupBox.Enabled = fisButton.Checked;
            // Runs on uncheck too, so the FIS output panel turns off once neither DEM uses a FIS.
            addFisOutputPanel.Enabled = newFisRadioButton.Checked || oldFisRadioButton.Checked;
            if (!fisButton.Checked)
            {
                return;
            }

            simulation.setVariabilityType(prefix, SpatialVariabilityTypeEnum.VariableFIS);
            // Find with true searches nested controls; the named control must exist, since
            // indexing an empty result throws.
            RadioButton defaultButton = (RadioButton)Controls.Find(prefix + "DefaultFisRadioButton", true)[0];
            RadioButton customButton = (RadioButton)Controls.Find(prefix + "CustomFisRadioButton", true)[0];
            // The default FIS is offered only when fis options were read. An existing selection is
            // re-applied; otherwise checking a button raises its handler, which selects the FIS.
            defaultButton.Enabled = (fisOptions != null && fisOptions.Count > 0);
            if (defaultButton.Checked) { selectDefaultFis(prefix); }
            else if (customButton.Checked) { selectCustomFis(prefix); }
            else if (defaultButton.Enabled) { defaultButton.Checked = true; }
            else { customButton.Checked = true; }
        }

        /// <summary>
        /// Uses the default FIS of the fis folder: the first one from fis.ini whose inputs are all checked, else the first one.
        /// </summary>
        private void selectDefaultFis(string prefix)
        {
            RadioButton button = (RadioButton)Controls.Find(prefix + "DefaultFisRadioButton", true)[0];
            Label label = (Label)Controls.Find(prefix + "DefaultFisLabel", true)[0];

            // The Tag caches the chosen path, so the search runs once per button and later input
            // changes do not re-pick it.
            if (button.Tag == null && fisOptions != null)
            {
                List<string> checkedInputs = simulation.getVariability(prefix).FISInputs;
                string name = null;
                foreach (KeyValuePair<string, List<string>> option in fisOptions)
                {
                    if (name == null) { name = option.Key; }
                    // Blank input names are ignored. Example: option A needs slope and roughness,
                    // B needs slope; with only slope checked, A fails and B is used. If none
                    // match, the first option is kept, and with no options the Tag stays null and
                    // the method returns.
                    if (option.Value.TrueForAll(input => input == "" || checkedInputs.Contains(input)))
                    {
                        name = option.Key;
                        break;
                    }
                }
                // The key is trimmed and given the ".fis" extension inside the fis folder.
                if (name != null) { button.Tag = Path.Combine(fisDirectory, name.Trim() + ".fis"); }
            }
            if (button.Tag == null)
            {
                return;
            }

            label.Text = Path.GetFileName(button.Tag.ToString());
            simulation.setFISFilename(prefix, button.Tag.ToString(), FISTypeEnum.Default);
            loadFis(prefix);
        }

        private void selectCustomFis(string prefix)
        {
            RadioButton button = (RadioButton)Controls.Find(prefix + "CustomFisRadioButton", true)[0];
            string fn = (button.Tag == null) ? null : button.Tag.ToString();
            // With no file loaded yet the simulation records a Custom type with a null file name,
            // and nothing is read.
            simulation.setFISFilename(prefix, fn, FISTypeEnum.Custom);
            if (!string.IsNullOrEmpty(fn))
            {
                loadFis(prefix);
            }
        }

        private void loadFisFile(string prefix, RadioButton customButton, Label label)
        {
            fisOpenFileDialog.FileName = "";
            if (fisOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                customButton.Tag = fisOpenFileDialog.FileName;
                label.Text = Path.GetFileName(fisOpenFileDialog.FileName);
                // If the option is already checked, setting Checked raises no event, so the
                // selection is made directly.
                if (customButton.Checked) { selectCustomFis(prefix); }
                else { customButton.Checked = true; }
            }
        }

        /// <summary>
        /// Reads the simulation's FIS file for the DEM and checks the inputs the FIS names.
        /// </summary>
        private void loadFis(string prefix)
        {
            // The flag records whether the FIS parsed; on failure the rule set's message explains
            // why and no inputs are changed.
            bool loaded = simulation.loadFIS(prefix);
            if (prefix == "new") { newCustomRules = loaded; }
            else { oldCustomRules = loaded; }

            FISRuleSet rules = simulation.getFISRules(prefix);
            if (!loaded)
            {
                showSimpleError(string.Format("{0} is not a valid FIS file: {1}", simulation.getFISFilename(prefix), rules.getMsg()));
                return;
            }

            List<string> names = new List<string>();
            for (int i = 0; i < rules.numInputs(); i++) { names.Add(rules.getInputName(i)); }
            CheckedListBox list = (CheckedListBox)Controls.Find(prefix + "FisInputsCheckedListBox", true)[0];
            // Items matching a FIS input are checked and all others unchecked; SetItemChecked
            // raises ItemCheck, so the simulation's input list follows. FIS inputs missing from
            // the list are not added.
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, names.Contains(list.Items[i].ToString()));
            }
        }

        private void editFis(string prefix)
        {
            string fn = simulation.getFISFilename(prefix);
            if (string.IsNullOrEmpty(fn))
            {
                showSimpleError("Select a FIS file first.");
                return;
            }
            fisForm.Filename = fn;
            // After a save the file is read again so the rules and checked inputs match the edited
            // text; cancel leaves both as they were.
            if (fisForm.ShowDialog() == DialogResult.OK)
            {
                loadFis(prefix);
            }
        }

        /// <summary>
        /// Keeps the simulation's FIS inputs as the checked items and counts them in the group box.
        /// </summary>
        private void fisInputChecked(List<string> fisInputs, CheckedListBox list, GroupBox groupBox, ItemCheckEventArgs e)
        {
            string name = list.Items[e.Index].ToString();
            if (e.NewValue == CheckState.Checked)
            {
                // The Contains guard keeps the list free of duplicates; removing a name that is
                // absent does nothing.
                if (!fisInputs.Contains(name)) { fisInputs.Add(name); }
            }
            else
            {
                fisInputs.Remove(name);
            }
            groupBox.Text = string.Format("FIS inputs ({0})", fisInputs.Count);
        }

        private void checkAll(Control.ControlCollection controls, bool value)
        {
            // Recurses into nested containers, so checkboxes inside sub-panels are set as well.
            foreach (Control control in controls)
            {
                if (control is CheckBox) { ((CheckBox)control).Checked = value; }
                checkAll(control.Controls, value);
            }
        }

        private void selectOutputFormat(RadioButton button)
        {
            if (button.Checked)
            {
                // The button's Tag holds the format string, so each format button needs a Tag.
                simulation.setOutputFormat(button.Tag.ToString());
            }
        }

        #endregion
    }
}

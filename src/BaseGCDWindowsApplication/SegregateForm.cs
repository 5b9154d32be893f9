/*
 * Collects the inputs of a budget segregation and runs it through the simulation. Assigning
 * Simulation lists the simulation's existing DoD rasters in the combo box, and the two browse
 * buttons share one file dialog for picking a DoD or a mask. Segregate checks every input in turn,
 * parses the mask-value lines into a value-to-name map and hands everything, with the status
 * label, to simulation.segregate. Each failed check shows a message and leaves the form open for
 * correction.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

#endregion

namespace BaseGCDWindowsApplication
{
    /// <summary>
    /// Budget segregation: histograms of a DoD of the simulation per value of a mask raster.
    /// </summary>
    public partial class SegregateForm : Form
    {
        #region Project Variables

        private SimulationClass simulation;

        #endregion

        #region Designer Controls

        private Label dodLabel;
        private ComboBox dodComboBox;
        private Button dodBrowseButton;
        private Label maskLabel;
        private TextBox maskTextBox;
        private Button maskBrowseButton;
        private Label analysisNameLabel;
        private TextBox analysisNameTextBox;
        private Label subNameLabel;
        private TextBox subNameTextBox;
        private Label maskValuesLabel;
        private TextBox maskValuesTextBox;
        private Button segregateButton;
        private Button closeButton;
        private OpenFileDialog rasterOpenFileDialog;
        private StatusStrip segregateStatusStrip;
        private ToolStripStatusLabel segregateToolStripStatusLabel;

        #endregion

        #region Constructor

        public SegregateForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The simulation to segregate; setting it offers its DoDs (the DoD and the thresholded DoDs).
        /// </summary>
        public SimulationClass Simulation
        {
            set
            {
                simulation = value;
                List<string> dods = new List<string>();
                // The four named rasters come first, in this order, so the DoDFilename raster is
                // preselected when its file exists.
                addDoD(dods, simulation.DoDFilename);
                addDoD(dods, simulation.ElevationThresholdFilename);
                addDoD(dods, simulation.CIFilename);
                addDoD(dods, simulation.PostCIFilename);
                if (!string.IsNullOrEmpty(simulation.OutputFolder) && Directory.Exists(simulation.OutputFolder))
                {
                    // Also picks up other rasters in the output folder whose names contain DoD and
                    // end in the output extension; ones already listed are skipped by addDoD.
                    foreach (string file in Directory.GetFiles(simulation.OutputFolder, "*DoD*" + simulation.OutputExtension))
                    {
                        addDoD(dods, file);
                    }
                }

                dodComboBox.Items.Clear();
                foreach (string dod in dods)
                {
                    dodComboBox.Items.Add(dod);
                }
                if (dodComboBox.Items.Count > 0)
                {
                    dodComboBox.SelectedIndex = 0;
                }
                // Both browse dialogs open in the output folder.
                rasterOpenFileDialog.InitialDirectory = simulation.OutputFolder;
            }
        }

        #endregion

        #region Events

        private void dodBrowseButton_Click(object sender, EventArgs e)
        {
            rasterOpenFileDialog.Title = "Select a DoD";
            // Cleared so the previous pick is not offered again as the default name.
            rasterOpenFileDialog.FileName = "";
            if (rasterOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                dodComboBox.Text = rasterOpenFileDialog.FileName;
            }
        }

        private void maskBrowseButton_Click(object sender, EventArgs e)
        {
            rasterOpenFileDialog.Title = "Select a mask raster";
            rasterOpenFileDialog.FileName = "";
            if (rasterOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                maskTextBox.Text = rasterOpenFileDialog.FileName;
            }
        }

        private void segregateButton_Click(object sender, EventArgs e)
        {
            string dodFn = dodComboBox.Text.Trim();
            string maskFn = maskTextBox.Text.Trim();
            string analysisName = analysisNameTextBox.Text.Trim();
            string subName = subNameTextBox.Text.Trim();
            Dictionary<int, string> maskInfo;

            // Checks run in this order and stop at the first failure: simulation, DoD file, mask
            // file, names, mask values.
            if (simulation == null || string.IsNullOrEmpty(simulation.SimulationFolder))
            {
                showSimpleError("Create or load a simulation first.");
                return;
            }
            if (!File.Exists(dodFn))
            {
                showSimpleError("Select a DoD.");
                return;
            }
            if (!File.Exists(maskFn))
            {
                showSimpleError("Select a mask raster.");
                return;
            }
            // The sub name may be empty, since IndexOfAny on an empty string returns -1; the
            // analysis name may not.
            if (string.IsNullOrEmpty(analysisName) || analysisName.IndexOfAny(Path.GetInvalidFileNameChars()) > -1 ||
                subName.IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
            {
                showSimpleError("Enter a valid analysis name (and, if any, a valid sub name).");
                return;
            }
            if (!readMaskValues(out maskInfo))
            {
                return;
            }

            // The wait cursor is restored before any message appears.
            Cursor = Cursors.WaitCursor;
            bool success = simulation.segregate(dodFn, maskFn, analysisName, subName, maskInfo, segregateToolStripStatusLabel);
            Cursor = Cursors.Default;
            if (success)
            {
                segregateToolStripStatusLabel.Text = "Done!";
                MessageBox.Show("Done!", "GCD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                showSimpleError(simulation.ErrorMessage);
            }
        }

        #endregion

        #region Functions

        private void addDoD(List<string> dods, string fn)
        {
            // Skips empty names, missing files and paths already listed under a different letter
            // case, so a raster found both by name and by the folder scan appears once.
            if (!string.IsNullOrEmpty(fn) && File.Exists(fn) && !dods.Exists(x => x.Equals(fn, StringComparison.OrdinalIgnoreCase)))
            {
                dods.Add(fn);
            }
        }

        /// <summary>
        /// Reads the mask values, one a line: the integer value, then its name (the value itself when no name is given).
        /// </summary>
        private bool readMaskValues(out Dictionary<int, string> maskInfo)
        {
            maskInfo = new Dictionary<int, string>();
            foreach (string line in maskValuesTextBox.Lines)
            {
                string text = line.Trim();
                if (text.Length == 0)
                {
                    continue;
                }
                // Splits at the first space or tab only, so names may contain spaces: "3  Riffle
                // bar" gives 3 and " Riffle bar", which is trimmed below to "Riffle bar".
                string[] parts = text.Split(new char[] { ' ', '\t' }, 2);
                int id;
                // int.TryParse accepts a sign, so "-1 Outside" is valid, while "1.5 Pool" or
                // "Pool" is rejected.
                if (!int.TryParse(parts[0], out id))
                {
                    showSimpleError(string.Format("\"{0}\" is not a mask value: a line is a whole number and a name, e.g. \"1 Pool\".", text));
                    return false;
                }
                if (maskInfo.ContainsKey(id))
                {
                    showSimpleError(string.Format("The mask value {0} is given twice.", id));
                    return false;
                }
                // A bare value names itself: "2" maps 2 to "2".
                maskInfo[id] = parts.Length > 1 && parts[1].Trim().Length > 0 ? parts[1].Trim() : id.ToString();
            }
            // Blank lines are skipped above, so a box holding only blank lines ends here too.
            if (maskInfo.Count == 0)
            {
                showSimpleError("Enter at least one mask value.");
                return false;
            }
            return true;
        }

        private void showSimpleError(string msg)
        {
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}

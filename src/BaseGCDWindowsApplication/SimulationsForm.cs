/*
 * Lists the simulations of a project folder and returns the one the user picks. Setting
 * SimulationsFolder scans its immediate subfolders, keeps those holding a simulation.xml and shows
 * their folder names sorted. OK, or a double-click with an item selected, closes with OK, after
 * which SimulationName gives the chosen name.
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
    /// Lists the simulations of a project (the folders holding a simulation.xml) and lets the user pick one.
    /// </summary>
    public partial class SimulationsForm : Form
    {
        #region Designer Controls

        private Label directionsLabel;
        private ListBox simulationsListBox;
        private Button okButton;
        private Button cancelButton;

        #endregion

        #region Constructor

        public SimulationsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public string Directions
        {
            set { directionsLabel.Text = value; }
        }

        /// <summary>
        /// Fills the list with the simulation folders found in the given folder.
        /// </summary>
        public string SimulationsFolder
        {
            set
            {
                List<string> names = new List<string>();
                // A null, empty or missing folder leaves the list empty rather than throwing.
                if (!string.IsNullOrEmpty(value) && Directory.Exists(value))
                {
                    foreach (string folder in Directory.GetDirectories(value))
                    {
                        // Only direct children are checked; nested folders are not searched.
                        if (File.Exists(Path.Combine(folder, "simulation.xml")))
                        {
                            names.Add(Path.GetFileName(folder));
                        }
                    }
                }
                // Sorted by ordinal comparison ignoring case, so "run10" comes before "Run2".
                names.Sort(StringComparer.OrdinalIgnoreCase);

                // BeginUpdate and EndUpdate keep the list from redrawing after each added item.
                simulationsListBox.BeginUpdate();
                simulationsListBox.Items.Clear();
                foreach (string name in names)
                {
                    simulationsListBox.Items.Add(name);
                }
                simulationsListBox.EndUpdate();
            }
        }

        public string SimulationName
        {
            get
            {
                // Null means nothing is selected, and the OK handler relies on it.
                if (simulationsListBox.SelectedItem == null)
                {
                    return null;
                }
                return simulationsListBox.SelectedItem.ToString();
            }
        }

        #endregion

        #region Events

        private void okButton_Click(object sender, EventArgs e)
        {
            // An empty list gets its own message, since selecting is then impossible.
            if (simulationsListBox.Items.Count == 0)
            {
                showSimpleError("This project has no simulations.");
                return;
            }
            if (SimulationName == null)
            {
                showSimpleError("Select a simulation.");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void simulationsListBox_DoubleClick(object sender, EventArgs e)
        {
            // Double-click only closes the dialog when an item is selected.
            if (SimulationName != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Functions

        private void showSimpleError(string msg)
        {
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}

/*
 * Edits the moving-window size and the neighbour-percent range of a simulation in a dialog.
 * Assigning Simulation copies the four values into the number boxes, clamped to each box's range.
 * Pressing OK checks that the minimum is below the maximum, writes the box values back into the
 * same simulation object and closes with OK. The object itself is changed, so the caller sees the
 * edits through its own reference, while a cancelled dialog leaves it untouched.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace BaseGCDWindowsApplication
{
    /// <summary>
    /// Edits the spatial coherence filter of a simulation: the moving window and the neighbour percentages.
    /// </summary>
    public partial class FilterOptionsForm : Form
    {
        #region Project Variables

        private SimulationClass simulation;

        #endregion

        #region Designer Controls

        private Label widthLabel;
        private NumericUpDown widthNumericUpDown;
        private Label heightLabel;
        private NumericUpDown heightNumericUpDown;
        private Label minPercentLabel;
        private NumericUpDown minPercentNumericUpDown;
        private Label maxPercentLabel;
        private NumericUpDown maxPercentNumericUpDown;
        private Button okButton;
        private Button cancelButton;

        #endregion

        #region Constructor

        public FilterOptionsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The simulation whose filter is edited; setting it shows its values.
        /// </summary>
        public SimulationClass Simulation
        {
            set
            {
                simulation = value;
                // Each value passes through setValue, because assigning a NumericUpDown a value
                // outside its Minimum..Maximum throws.
                setValue(widthNumericUpDown, simulation.MovingWindowWidth);
                setValue(heightNumericUpDown, simulation.MovingWindowHeight);
                setValue(minPercentNumericUpDown, simulation.MinNeighborPercent);
                setValue(maxPercentNumericUpDown, simulation.MaxNeighborPercent);
            }
        }

        #endregion

        #region Events

        private void okButton_Click(object sender, EventArgs e)
        {
            // Equal values are rejected too: 20 and 20 leave no range, so the dialog stays open
            // with focus on the minimum.
            if (minPercentNumericUpDown.Value >= maxPercentNumericUpDown.Value)
            {
                MessageBox.Show("The minimum percent must be less than the maximum percent.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                minPercentNumericUpDown.Focus();
                return;
            }
            // Without an assigned simulation nothing is written, yet the dialog still closes with
            // OK.
            if (simulation != null)
            {
                // The cast drops any fraction toward zero, e.g. 7.9 becomes 7.
                simulation.MovingWindowWidth = (int)widthNumericUpDown.Value;
                simulation.MovingWindowHeight = (int)heightNumericUpDown.Value;
                simulation.MinNeighborPercent = (double)minPercentNumericUpDown.Value;
                simulation.MaxNeighborPercent = (double)maxPercentNumericUpDown.Value;
            }
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Clamps before assigning: with a Minimum of 1 and a Maximum of 99, a value of 0 becomes 1
        /// and 250 becomes 99.
        /// </summary>
        private void setValue(NumericUpDown box, double value)
        {
            decimal val = (decimal)value;
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, val));
        }

        #endregion
    }
}

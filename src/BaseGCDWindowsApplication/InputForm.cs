#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

#endregion

namespace BaseGCDWindowsApplication
{
    /// <summary>
    /// Names an input raster of a DEM (its ID, e.g. a FIS input name) and says whether to copy it into the project.
    /// </summary>
    public partial class InputForm : Form
    {
        #region Designer Controls

        private Label pathLabel;
        private TextBox pathTextBox;
        private Label idLabel;
        private ComboBox idComboBox;
        private CheckBox copyCheckBox;
        private Button okButton;
        private Button cancelButton;

        #endregion

        #region Constructor

        public InputForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public bool CopyFiles
        {
            get { return copyCheckBox.Checked; }
        }

        /// <summary>
        /// The ID of the input: one of the FIS input names or a typed one.
        /// </summary>
        public string ID
        {
            get { return idComboBox.Text.Trim(); }
        }

        /// <summary>
        /// The input raster. Setting it (a new file) clears the ID.
        /// </summary>
        public string Path
        {
            get { return pathTextBox.Text.Trim(); }
            set
            {
                pathTextBox.Text = value;
                idComboBox.Text = "";
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Offers the given names (the inputs of a FIS) as IDs.
        /// </summary>
        public void FillCustomInputList(List<string> inputs)
        {
            idComboBox.Items.Clear();
            foreach (string input in inputs)
            {
                idComboBox.Items.Add(input);
            }
        }

        #endregion

        #region Events

        private void okButton_Click(object sender, EventArgs e)
        {
            if (!File.Exists(Path))
            {
                showSimpleError(string.Format("{0} does not exist.", Path));
                return;
            }
            if (string.IsNullOrEmpty(ID))
            {
                showSimpleError("Enter an ID for the input.");
                idComboBox.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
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

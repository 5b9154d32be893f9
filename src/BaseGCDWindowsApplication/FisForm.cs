/*
 * Loads a FIS text file into a text box for editing and writes the edited text back to the same
 * path. Setting Filename reads the file at once, and a read failure is reported in a message box.
 * Save overwrites the file with the box's whole text and only then closes with OK, so a failed
 * write keeps the dialog open with the edits still in place.
 */
#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;

#endregion

namespace BaseGCDWindowsApplication
{
    /// <summary>
    /// Shows the text of a FIS file for editing and saves it back.
    /// </summary>
    public partial class FisForm : Form
    {
        #region Project Variables

        private string filename;

        #endregion

        #region Designer Controls

        private TextBox fisTextBox;
        private Button saveButton;
        private Button cancelButton;

        #endregion

        #region Constructor

        public FisForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The FIS file; setting it loads its text into the editor.
        /// </summary>
        public string Filename
        {
            get { return filename; }
            set
            {
                filename = value;
                // Cleared first so that, if reading fails, the box shows nothing rather than the
                // previous file's text.
                fisTextBox.Text = "";
                // The caption is set before the read, so it names the file even when the read
                // fails.
                Text = "Edit FIS - " + Path.GetFileName(filename);
                try
                {
                    fisTextBox.Text = File.ReadAllText(filename);
                    // Puts the caret at the start with no text selected.
                    fisTextBox.Select(0, 0);
                }
                catch (Exception ex)
                {
                    showSimpleError(string.Format("Could not read the FIS file {0}: {1}", filename, ex.Message));
                }
            }
        }

        #endregion

        #region Events

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                File.WriteAllText(filename, fisTextBox.Text);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                showSimpleError(string.Format("Could not save the FIS file {0}: {1}", filename, ex.Message));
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

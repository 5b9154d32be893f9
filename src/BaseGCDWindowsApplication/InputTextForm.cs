/*
 * Asks for one non-blank line of text, using the window caption as the prompt shown beside the
 * box. Setting Text updates the label through OnTextChanged, and OK closes the dialog only when
 * the trimmed input is not empty.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace BaseGCDWindowsApplication
{
    /// <summary>
    /// Asks the user for one line of text. The form's Text is the prompt.
    /// </summary>
    public partial class InputTextForm : Form
    {
        #region Designer Controls

        private Label promptLabel;
        private TextBox inputTextBox;
        private Button okButton;
        private Button cancelButton;

        #endregion

        #region Constructor

        public InputTextForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public string UserInput
        {
            get { return inputTextBox.Text.Trim(); }
            set { inputTextBox.Text = value; }
        }

        #endregion

        #region Events

        // the prompt is shown in the window too
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The check skips caption changes made while the label does not exist yet.
            if (promptLabel != null)
            {
                promptLabel.Text = Text;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // UserInput is trimmed, so spaces alone count as empty and keep the dialog open.
            if (string.IsNullOrEmpty(UserInput))
            {
                MessageBox.Show("Enter a value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                inputTextBox.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}

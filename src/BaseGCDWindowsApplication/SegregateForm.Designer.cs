namespace BaseGCDWindowsApplication
{
    partial class SegregateForm
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dodLabel = new System.Windows.Forms.Label();
            this.dodComboBox = new System.Windows.Forms.ComboBox();
            this.dodBrowseButton = new System.Windows.Forms.Button();
            this.maskLabel = new System.Windows.Forms.Label();
            this.maskTextBox = new System.Windows.Forms.TextBox();
            this.maskBrowseButton = new System.Windows.Forms.Button();
            this.analysisNameLabel = new System.Windows.Forms.Label();
            this.analysisNameTextBox = new System.Windows.Forms.TextBox();
            this.subNameLabel = new System.Windows.Forms.Label();
            this.subNameTextBox = new System.Windows.Forms.TextBox();
            this.maskValuesLabel = new System.Windows.Forms.Label();
            this.maskValuesTextBox = new System.Windows.Forms.TextBox();
            this.segregateButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.rasterOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.segregateStatusStrip = new System.Windows.Forms.StatusStrip();
            this.segregateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.segregateStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dodLabel
            // 
            this.dodLabel.AutoSize = true;
            this.dodLabel.Location = new System.Drawing.Point(12, 15);
            this.dodLabel.Name = "dodLabel";
            this.dodLabel.Size = new System.Drawing.Size(32, 13);
            this.dodLabel.TabIndex = 0;
            this.dodLabel.Text = "DoD:";
            // 
            // dodComboBox
            // 
            this.dodComboBox.FormattingEnabled = true;
            this.dodComboBox.Location = new System.Drawing.Point(130, 12);
            this.dodComboBox.Name = "dodComboBox";
            this.dodComboBox.Size = new System.Drawing.Size(300, 21);
            this.dodComboBox.TabIndex = 1;
            // 
            // dodBrowseButton
            // 
            this.dodBrowseButton.Location = new System.Drawing.Point(436, 11);
            this.dodBrowseButton.Name = "dodBrowseButton";
            this.dodBrowseButton.Size = new System.Drawing.Size(30, 23);
            this.dodBrowseButton.TabIndex = 2;
            this.dodBrowseButton.Text = "...";
            this.dodBrowseButton.UseVisualStyleBackColor = true;
            this.dodBrowseButton.Click += new System.EventHandler(this.dodBrowseButton_Click);
            // 
            // maskLabel
            // 
            this.maskLabel.AutoSize = true;
            this.maskLabel.Location = new System.Drawing.Point(12, 45);
            this.maskLabel.Name = "maskLabel";
            this.maskLabel.Size = new System.Drawing.Size(66, 13);
            this.maskLabel.TabIndex = 3;
            this.maskLabel.Text = "Mask raster:";
            // 
            // maskTextBox
            // 
            this.maskTextBox.Location = new System.Drawing.Point(130, 42);
            this.maskTextBox.Name = "maskTextBox";
            this.maskTextBox.Size = new System.Drawing.Size(300, 20);
            this.maskTextBox.TabIndex = 4;
            // 
            // maskBrowseButton
            // 
            this.maskBrowseButton.Location = new System.Drawing.Point(436, 41);
            this.maskBrowseButton.Name = "maskBrowseButton";
            this.maskBrowseButton.Size = new System.Drawing.Size(30, 23);
            this.maskBrowseButton.TabIndex = 5;
            this.maskBrowseButton.Text = "...";
            this.maskBrowseButton.UseVisualStyleBackColor = true;
            this.maskBrowseButton.Click += new System.EventHandler(this.maskBrowseButton_Click);
            // 
            // analysisNameLabel
            // 
            this.analysisNameLabel.AutoSize = true;
            this.analysisNameLabel.Location = new System.Drawing.Point(12, 75);
            this.analysisNameLabel.Name = "analysisNameLabel";
            this.analysisNameLabel.Size = new System.Drawing.Size(77, 13);
            this.analysisNameLabel.TabIndex = 6;
            this.analysisNameLabel.Text = "Analysis name:";
            // 
            // analysisNameTextBox
            // 
            this.analysisNameTextBox.Location = new System.Drawing.Point(130, 72);
            this.analysisNameTextBox.Name = "analysisNameTextBox";
            this.analysisNameTextBox.Size = new System.Drawing.Size(200, 20);
            this.analysisNameTextBox.TabIndex = 7;
            // 
            // subNameLabel
            // 
            this.subNameLabel.AutoSize = true;
            this.subNameLabel.Location = new System.Drawing.Point(12, 105);
            this.subNameLabel.Name = "subNameLabel";
            this.subNameLabel.Size = new System.Drawing.Size(107, 13);
            this.subNameLabel.TabIndex = 8;
            this.subNameLabel.Text = "Sub name (optional):";
            // 
            // subNameTextBox
            // 
            this.subNameTextBox.Location = new System.Drawing.Point(130, 102);
            this.subNameTextBox.Name = "subNameTextBox";
            this.subNameTextBox.Size = new System.Drawing.Size(200, 20);
            this.subNameTextBox.TabIndex = 9;
            // 
            // maskValuesLabel
            // 
            this.maskValuesLabel.AutoSize = true;
            this.maskValuesLabel.Location = new System.Drawing.Point(12, 135);
            this.maskValuesLabel.Name = "maskValuesLabel";
            this.maskValuesLabel.Size = new System.Drawing.Size(300, 13);
            this.maskValuesLabel.TabIndex = 10;
            this.maskValuesLabel.Text = "Mask values, one a line: the value and its name (e.g. 1 Pool):";
            // 
            // maskValuesTextBox
            // 
            this.maskValuesTextBox.AcceptsReturn = true;
            this.maskValuesTextBox.Multiline = true;
            this.maskValuesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.maskValuesTextBox.Location = new System.Drawing.Point(12, 153);
            this.maskValuesTextBox.Name = "maskValuesTextBox";
            this.maskValuesTextBox.Size = new System.Drawing.Size(454, 100);
            this.maskValuesTextBox.TabIndex = 11;
            // 
            // segregateButton
            // 
            this.segregateButton.Location = new System.Drawing.Point(310, 263);
            this.segregateButton.Name = "segregateButton";
            this.segregateButton.Size = new System.Drawing.Size(75, 23);
            this.segregateButton.TabIndex = 12;
            this.segregateButton.Text = "Segregate";
            this.segregateButton.UseVisualStyleBackColor = true;
            this.segregateButton.Click += new System.EventHandler(this.segregateButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(391, 263);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 13;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // rasterOpenFileDialog
            // 
            this.rasterOpenFileDialog.Filter = "Rasters|*.tif;*.tiff;*.img;*.asc;*.gif|All files|*.*";
            // 
            // segregateStatusStrip
            // 
            this.segregateStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.segregateToolStripStatusLabel});
            this.segregateStatusStrip.Location = new System.Drawing.Point(0, 297);
            this.segregateStatusStrip.Name = "segregateStatusStrip";
            this.segregateStatusStrip.Size = new System.Drawing.Size(478, 22);
            this.segregateStatusStrip.TabIndex = 14;
            // 
            // segregateToolStripStatusLabel
            // 
            this.segregateToolStripStatusLabel.Name = "segregateToolStripStatusLabel";
            this.segregateToolStripStatusLabel.Spring = true;
            this.segregateToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SegregateForm
            // 
            this.AcceptButton = this.segregateButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(478, 319);
            this.Controls.Add(this.dodLabel);
            this.Controls.Add(this.dodComboBox);
            this.Controls.Add(this.dodBrowseButton);
            this.Controls.Add(this.maskLabel);
            this.Controls.Add(this.maskTextBox);
            this.Controls.Add(this.maskBrowseButton);
            this.Controls.Add(this.analysisNameLabel);
            this.Controls.Add(this.analysisNameTextBox);
            this.Controls.Add(this.subNameLabel);
            this.Controls.Add(this.subNameTextBox);
            this.Controls.Add(this.maskValuesLabel);
            this.Controls.Add(this.maskValuesTextBox);
            this.Controls.Add(this.segregateButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.segregateStatusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SegregateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Budget Segregation";
            this.segregateStatusStrip.ResumeLayout(false);
            this.segregateStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

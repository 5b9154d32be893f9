namespace BaseGCDWindowsApplication
{
    partial class FilterOptionsForm
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.widthLabel = new System.Windows.Forms.Label();
            this.widthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.heightLabel = new System.Windows.Forms.Label();
            this.heightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minPercentLabel = new System.Windows.Forms.Label();
            this.minPercentNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxPercentLabel = new System.Windows.Forms.Label();
            this.maxPercentNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minPercentNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxPercentNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(12, 17);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(200, 13);
            this.widthLabel.TabIndex = 0;
            this.widthLabel.Text = "Moving window width (cells):";
            // 
            // widthNumericUpDown
            // 
            this.widthNumericUpDown.Location = new System.Drawing.Point(260, 14);
            this.widthNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.widthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.widthNumericUpDown.Name = "widthNumericUpDown";
            this.widthNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.widthNumericUpDown.TabIndex = 1;
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.Location = new System.Drawing.Point(12, 47);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(200, 13);
            this.heightLabel.TabIndex = 2;
            this.heightLabel.Text = "Moving window height (cells):";
            // 
            // heightNumericUpDown
            // 
            this.heightNumericUpDown.Location = new System.Drawing.Point(260, 44);
            this.heightNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.heightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.heightNumericUpDown.Name = "heightNumericUpDown";
            this.heightNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.heightNumericUpDown.TabIndex = 3;
            // 
            // minPercentLabel
            // 
            this.minPercentLabel.AutoSize = true;
            this.minPercentLabel.Location = new System.Drawing.Point(12, 77);
            this.minPercentLabel.Name = "minPercentLabel";
            this.minPercentLabel.Size = new System.Drawing.Size(200, 13);
            this.minPercentLabel.TabIndex = 4;
            this.minPercentLabel.Text = "Minimum neighbours of the same sign (%):";
            // 
            // minPercentNumericUpDown
            // 
            this.minPercentNumericUpDown.Location = new System.Drawing.Point(260, 74);
            this.minPercentNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.minPercentNumericUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.minPercentNumericUpDown.Name = "minPercentNumericUpDown";
            this.minPercentNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.minPercentNumericUpDown.TabIndex = 5;
            // 
            // maxPercentLabel
            // 
            this.maxPercentLabel.AutoSize = true;
            this.maxPercentLabel.Location = new System.Drawing.Point(12, 107);
            this.maxPercentLabel.Name = "maxPercentLabel";
            this.maxPercentLabel.Size = new System.Drawing.Size(200, 13);
            this.maxPercentLabel.TabIndex = 6;
            this.maxPercentLabel.Text = "Maximum neighbours of the same sign (%):";
            // 
            // maxPercentNumericUpDown
            // 
            this.maxPercentNumericUpDown.Location = new System.Drawing.Point(260, 104);
            this.maxPercentNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.maxPercentNumericUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maxPercentNumericUpDown.Name = "maxPercentNumericUpDown";
            this.maxPercentNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.maxPercentNumericUpDown.TabIndex = 7;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(164, 136);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(245, 136);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // FilterOptionsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(332, 171);
            this.Controls.Add(this.widthLabel);
            this.Controls.Add(this.widthNumericUpDown);
            this.Controls.Add(this.heightLabel);
            this.Controls.Add(this.heightNumericUpDown);
            this.Controls.Add(this.minPercentLabel);
            this.Controls.Add(this.minPercentNumericUpDown);
            this.Controls.Add(this.maxPercentLabel);
            this.Controls.Add(this.maxPercentNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterOptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spatial Coherence Filter";
            ((System.ComponentModel.ISupportInitialize)(this.widthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minPercentNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxPercentNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

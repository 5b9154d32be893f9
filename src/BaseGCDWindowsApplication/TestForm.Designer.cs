namespace BaseGCDWindowsApplication
{
    partial class TestForm
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.newSimulationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSimulationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analysisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulationOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetSegregationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gcdHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.mainToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainMenuStrip.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.analysisMenuItem,
            this.helpMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(484, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectMenuItem,
            this.openProjectMenuItem,
            this.fileSeparator1,
            this.newSimulationMenuItem,
            this.loadSimulationMenuItem,
            this.loadDataMenuItem,
            this.fileSeparator2,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "&File";
            // 
            // newProjectMenuItem
            // 
            this.newProjectMenuItem.Name = "newProjectMenuItem";
            this.newProjectMenuItem.Text = "&New Project...";
            this.newProjectMenuItem.Click += new System.EventHandler(this.newProjectMenuItem_Click);
            // 
            // openProjectMenuItem
            // 
            this.openProjectMenuItem.Name = "openProjectMenuItem";
            this.openProjectMenuItem.Text = "&Open Project...";
            this.openProjectMenuItem.Click += new System.EventHandler(this.openProjectMenuItem_Click);
            // 
            // fileSeparator1
            // 
            this.fileSeparator1.Name = "fileSeparator1";
            // 
            // newSimulationMenuItem
            // 
            this.newSimulationMenuItem.Name = "newSimulationMenuItem";
            this.newSimulationMenuItem.Text = "New &Simulation...";
            this.newSimulationMenuItem.Click += new System.EventHandler(this.newSimulationMenuItem_Click);
            // 
            // loadSimulationMenuItem
            // 
            this.loadSimulationMenuItem.Name = "loadSimulationMenuItem";
            this.loadSimulationMenuItem.Text = "&Load Simulation...";
            this.loadSimulationMenuItem.Click += new System.EventHandler(this.loadSimulationMenuItem_Click);
            // 
            // loadDataMenuItem
            // 
            this.loadDataMenuItem.Name = "loadDataMenuItem";
            this.loadDataMenuItem.Text = "Load &Data...";
            this.loadDataMenuItem.Click += new System.EventHandler(this.loadDataMenuItem_Click);
            // 
            // fileSeparator2
            // 
            this.fileSeparator2.Name = "fileSeparator2";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // analysisMenuItem
            // 
            this.analysisMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simulationOptionsMenuItem,
            this.batchMenuItem,
            this.budgetSegregationMenuItem});
            this.analysisMenuItem.Name = "analysisMenuItem";
            this.analysisMenuItem.Text = "&Analysis";
            // 
            // simulationOptionsMenuItem
            // 
            this.simulationOptionsMenuItem.Name = "simulationOptionsMenuItem";
            this.simulationOptionsMenuItem.Text = "Simulation &Options...";
            this.simulationOptionsMenuItem.Click += new System.EventHandler(this.simulationOptionsMenuItem_Click);
            // 
            // batchMenuItem
            // 
            this.batchMenuItem.Name = "batchMenuItem";
            this.batchMenuItem.Text = "&Batch Simulations...";
            this.batchMenuItem.Click += new System.EventHandler(this.batchMenuItem_Click);
            // 
            // budgetSegregationMenuItem
            // 
            this.budgetSegregationMenuItem.Name = "budgetSegregationMenuItem";
            this.budgetSegregationMenuItem.Text = "Budget &Segregation...";
            this.budgetSegregationMenuItem.Click += new System.EventHandler(this.budgetSegregationMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.webHelpMenuItem,
            this.gcdHelpMenuItem,
            this.aboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Text = "&Help";
            // 
            // webHelpMenuItem
            // 
            this.webHelpMenuItem.Name = "webHelpMenuItem";
            this.webHelpMenuItem.Text = "&Web Help";
            this.webHelpMenuItem.Click += new System.EventHandler(this.webHelpMenuItem_Click);
            // 
            // gcdHelpMenuItem
            // 
            this.gcdHelpMenuItem.Name = "gcdHelpMenuItem";
            this.gcdHelpMenuItem.Text = "&Help";
            this.gcdHelpMenuItem.Click += new System.EventHandler(this.gcdHelpMenuItem_Click);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Text = "&About GCD";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripStatusLabel});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 140);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(484, 22);
            this.mainStatusStrip.TabIndex = 1;
            // 
            // mainToolStripStatusLabel
            // 
            this.mainToolStripStatusLabel.Name = "mainToolStripStatusLabel";
            this.mainToolStripStatusLabel.Spring = true;
            this.mainToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 162);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "TestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GCD - Geomorphic Change Detection";
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

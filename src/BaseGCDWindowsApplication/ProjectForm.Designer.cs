namespace BaseGCDWindowsApplication
{
    partial class ProjectForm
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label simulationNameLabel;
            System.Windows.Forms.GroupBox newInputFilesGroupBox;
            System.Windows.Forms.Label newInputNotesLabel;
            System.Windows.Forms.Label newInputTechniqueLabel;
            System.Windows.Forms.GroupBox newInputMetadataGroupBox;
            System.Windows.Forms.Label newInputDateLabel;
            System.Windows.Forms.Label xNewInputTechMaskLabel;
            System.Windows.Forms.Label xNewDemNoDataLabel;
            System.Windows.Forms.Label xNewDemSpatialRefLabel;
            System.Windows.Forms.Label xNewDemCellSizeLabel;
            System.Windows.Forms.Label xNewDemColumnsLabel;
            System.Windows.Forms.Label xNewDemRowsLabel;
            System.Windows.Forms.Label xNewDemRightLabel;
            System.Windows.Forms.Label xNewDemBottomLabel;
            System.Windows.Forms.Label xNewDemLeftLabel;
            System.Windows.Forms.Label xNewDemTopLabel;
            System.Windows.Forms.Label xNewDemDatumLabel;
            System.Windows.Forms.Label xNewDemSourceLabel;
            System.Windows.Forms.Label xConfidenceLevelLabel;
            System.Windows.Forms.Label uncertaintyConfidenceLevel;
            System.Windows.Forms.Label xNewMaskLabel;
            System.Windows.Forms.Label uniformErrorLabel;
            System.Windows.Forms.Label uniformUnitsLabel;
            System.Windows.Forms.Label loadNewErrorLabel;
            System.Windows.Forms.Label xSimpleUncertaintyLabel;
            System.Windows.Forms.Label xMinLoDLabel;
            System.Windows.Forms.Label xMinLoDUnitsLabel;
            System.Windows.Forms.Label xProbabilityThresholdLabel;
            System.Windows.Forms.Label xOldDemDatumLabel;
            System.Windows.Forms.Label xOldDemSourceLabel;
            System.Windows.Forms.Label xOldDemNoDataLabel;
            System.Windows.Forms.Label xOldDemSpatialRefLabel;
            System.Windows.Forms.Label xOldDemCellSizeLabel;
            System.Windows.Forms.Label xOldDemColumnsLabel;
            System.Windows.Forms.Label xOldDemRowsLabel;
            System.Windows.Forms.Label xOldDemRightLabel;
            System.Windows.Forms.Label xOldDemBottomLabel;
            System.Windows.Forms.Label xOldDemLeftLabel;
            System.Windows.Forms.Label xOldDemTopLabel;
            System.Windows.Forms.GroupBox oldInputFilesGroupBox;
            System.Windows.Forms.Label oldInputTechniqueLabel;
            System.Windows.Forms.GroupBox oldInputMetadataGroupBox;
            System.Windows.Forms.Label xOldInputTechMaskLabel;
            System.Windows.Forms.Label oldInputNotesLabel;
            System.Windows.Forms.Label oldInputDateLabel;
            System.Windows.Forms.Label loadOldErrorLabel;
            System.Windows.Forms.Label oldUniformUnitsLabel;
            System.Windows.Forms.Label oldUniformErrorLabel;
            System.Windows.Forms.Label oldMaskLabel;
            System.Windows.Forms.Label xOldDemCellsLabel;
            System.Windows.Forms.Label xOldDemFileSizeLabel;
            System.Windows.Forms.Label xNewDemFileSizeLabel;
            System.Windows.Forms.Label xNewDemCellsLabel;
            System.Windows.Forms.Label outputFormatLabel;
            System.Windows.Forms.Label addOutputLabel;
            System.Windows.Forms.Label minPropLoDLabel;
            System.Windows.Forms.Label minPropLoDUnitsLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectForm));
            this.newInputFilesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.newInputTechniquePanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.newInputTechOtherTextBox = new System.Windows.Forms.TextBox();
            this.newInputTechOtherCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechRaderCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechGlidarCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechLidarCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechRapCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechMbCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechTlsCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechGpsCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechGbtsCheckBox = new System.Windows.Forms.CheckBox();
            this.newInputTechMaskPanel = new System.Windows.Forms.Panel();
            this.newInputTechMaskButton = new System.Windows.Forms.Button();
            this.newInputTechMaskTextBox = new System.Windows.Forms.TextBox();
            this.newInputNotesTextBox = new System.Windows.Forms.TextBox();
            this.newInputDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.oldInputFilesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.oldInputTechniquePanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.oldInputTechOtherTextBox = new System.Windows.Forms.TextBox();
            this.oldInputTechOtherCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechRaderCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechGlidarCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechLidarCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechRapCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechMbCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechTlsCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechGpsCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechGbtsCheckBox = new System.Windows.Forms.CheckBox();
            this.oldInputTechMaskPanel = new System.Windows.Forms.Panel();
            this.oldInputTechMaskButton = new System.Windows.Forms.Button();
            this.oldInputTechMaskTextBox = new System.Windows.Forms.TextBox();
            this.oldInputNotesTextBox = new System.Windows.Forms.TextBox();
            this.oldInputDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.projectFolderLabel = new System.Windows.Forms.Label();
            this.bayesianFilterPanel = new System.Windows.Forms.Panel();
            this.loadConditionalFilenameLabel = new System.Windows.Forms.Label();
            this.loadFilterFilenameLabel = new System.Windows.Forms.Label();
            this.loadConditionalButton = new System.Windows.Forms.Button();
            this.loadFilterButton = new System.Windows.Forms.Button();
            this.configFilterButton = new System.Windows.Forms.Button();
            this.loadConditionalRadioButton = new System.Windows.Forms.RadioButton();
            this.loadFilterRadioButton = new System.Windows.Forms.RadioButton();
            this.createFilterRadioButton = new System.Windows.Forms.RadioButton();
            this.bayesianCheckBox = new System.Windows.Forms.CheckBox();
            this.newFisInputsGroupBox = new System.Windows.Forms.GroupBox();
            this.newFisInputsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.newDemMetadataGroupBox = new System.Windows.Forms.GroupBox();
            this.newDemCellsLabel = new System.Windows.Forms.Label();
            this.newDemFileSizeLabel = new System.Windows.Forms.Label();
            this.newDemDatumLabel = new System.Windows.Forms.Label();
            this.newDemSourceLabel = new System.Windows.Forms.Label();
            this.newDemNoDataLabel = new System.Windows.Forms.Label();
            this.newDemSpatialRefLabel = new System.Windows.Forms.Label();
            this.newDemCellSizeLabel = new System.Windows.Forms.Label();
            this.newDemColumnsLabel = new System.Windows.Forms.Label();
            this.newDemRowsLabel = new System.Windows.Forms.Label();
            this.newDemRightLabel = new System.Windows.Forms.Label();
            this.newDemBottomLabel = new System.Windows.Forms.Label();
            this.newDemLeftLabel = new System.Windows.Forms.Label();
            this.newDemTopLabel = new System.Windows.Forms.Label();
            this.projectTabControl = new System.Windows.Forms.TabControl();
            this.inputTabPage = new System.Windows.Forms.TabPage();
            this.inputsTabControl = new System.Windows.Forms.TabControl();
            this.newDemTabPage = new System.Windows.Forms.TabPage();
            this.newDemInputPanel = new System.Windows.Forms.Panel();
            this.newDemCopyCheckBox = new System.Windows.Forms.CheckBox();
            this.loadNewDemButton = new System.Windows.Forms.Button();
            this.loadNewInputButton = new System.Windows.Forms.Button();
            this.removeNewInputButton = new System.Windows.Forms.Button();
            this.oldDemTabPage = new System.Windows.Forms.TabPage();
            this.oldDemInputPanel = new System.Windows.Forms.Panel();
            this.oldDemCopyCheckBox = new System.Windows.Forms.CheckBox();
            this.loadOldDemButton = new System.Windows.Forms.Button();
            this.oldDemMetadataGroupBox = new System.Windows.Forms.GroupBox();
            this.oldDemFileSizeLabel = new System.Windows.Forms.Label();
            this.oldDemCellsLabel = new System.Windows.Forms.Label();
            this.oldDemDatumLabel = new System.Windows.Forms.Label();
            this.oldDemSourceLabel = new System.Windows.Forms.Label();
            this.oldDemNoDataLabel = new System.Windows.Forms.Label();
            this.oldDemSpatialRefLabel = new System.Windows.Forms.Label();
            this.oldDemCellSizeLabel = new System.Windows.Forms.Label();
            this.oldDemColumnsLabel = new System.Windows.Forms.Label();
            this.oldDemRowsLabel = new System.Windows.Forms.Label();
            this.oldDemRightLabel = new System.Windows.Forms.Label();
            this.oldDemBottomLabel = new System.Windows.Forms.Label();
            this.oldDemLeftLabel = new System.Windows.Forms.Label();
            this.oldDemTopLabel = new System.Windows.Forms.Label();
            this.loadOldInputButton = new System.Windows.Forms.Button();
            this.removeOldInputButton = new System.Windows.Forms.Button();
            this.uncertaintyTabPage = new System.Windows.Forms.TabPage();
            this.uncertaintyTabControl = new System.Windows.Forms.TabControl();
            this.dodUncertaintyTabPage = new System.Windows.Forms.TabPage();
            this.dodUncertaintyPanel = new System.Windows.Forms.Panel();
            this.propogatedUncertaintyPanel = new System.Windows.Forms.Panel();
            this.minPropLodTextBox = new System.Windows.Forms.TextBox();
            this.advancedUncertaintyPanel = new System.Windows.Forms.Panel();
            this.confidenceLevelTextBox = new System.Windows.Forms.TextBox();
            this.bayesianPanel = new System.Windows.Forms.Panel();
            this.simpleUncertaintyPanel = new System.Windows.Forms.Panel();
            this.minLodTextBox = new System.Windows.Forms.TextBox();
            this.advancedUncertaintyRadioButton = new System.Windows.Forms.RadioButton();
            this.propogatedUncertaintyRadioButton = new System.Windows.Forms.RadioButton();
            this.simpleUncertaintyRadioButton = new System.Windows.Forms.RadioButton();
            this.noUncertaintyRadioButton = new System.Windows.Forms.RadioButton();
            this.newUncertaintyTabPage = new System.Windows.Forms.TabPage();
            this.newUncertaintyPanel = new System.Windows.Forms.Panel();
            this.newFisRadioButton = new System.Windows.Forms.RadioButton();
            this.newVariableErrorRadioButton = new System.Windows.Forms.RadioButton();
            this.newUniformErrorRadioButton = new System.Windows.Forms.RadioButton();
            this.newFisGroupBox = new System.Windows.Forms.GroupBox();
            this.newCustomFisLabel = new System.Windows.Forms.Label();
            this.newLoadFisButton = new System.Windows.Forms.Button();
            this.newCustomFisRadioButton = new System.Windows.Forms.RadioButton();
            this.newDefaultFisRadioButton = new System.Windows.Forms.RadioButton();
            this.newEditFisButton = new System.Windows.Forms.Button();
            this.newDefaultFisLabel = new System.Windows.Forms.Label();
            this.newVariableErrorGroupBox = new System.Windows.Forms.GroupBox();
            this.newErrorFilenameLabel = new System.Windows.Forms.Label();
            this.loadNewErrorButton = new System.Windows.Forms.Button();
            this.newUniformErrorGroupBox = new System.Windows.Forms.GroupBox();
            this.newUniformErrorTextBox = new System.Windows.Forms.TextBox();
            this.newMaskComboBox = new System.Windows.Forms.ComboBox();
            this.oldUncertaintyTabPage = new System.Windows.Forms.TabPage();
            this.oldUncertaintyPanel = new System.Windows.Forms.Panel();
            this.oldFisRadioButton = new System.Windows.Forms.RadioButton();
            this.oldVariableErrorRadioButton = new System.Windows.Forms.RadioButton();
            this.oldUniformErrorRadioButton = new System.Windows.Forms.RadioButton();
            this.oldFisGroupBox = new System.Windows.Forms.GroupBox();
            this.oldCustomFisLabel = new System.Windows.Forms.Label();
            this.oldLoadFisButton = new System.Windows.Forms.Button();
            this.oldCustomFisRadioButton = new System.Windows.Forms.RadioButton();
            this.oldDefaultFisRadioButton = new System.Windows.Forms.RadioButton();
            this.oldEditFisButton = new System.Windows.Forms.Button();
            this.oldDefaultFisLabel = new System.Windows.Forms.Label();
            this.oldFisInputsGroupBox = new System.Windows.Forms.GroupBox();
            this.oldFisInputsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.oldVariableErrorGroupBox = new System.Windows.Forms.GroupBox();
            this.oldErrorFilenameLabel = new System.Windows.Forms.Label();
            this.loadOldErrorButton = new System.Windows.Forms.Button();
            this.oldUniformErrorGroupBox = new System.Windows.Forms.GroupBox();
            this.oldUniformErrorTextBox = new System.Windows.Forms.TextBox();
            this.oldMaskComboBox = new System.Windows.Forms.ComboBox();
            this.outputTabPage = new System.Windows.Forms.TabPage();
            this.addOutputsPanel = new System.Windows.Forms.Panel();
            this.addOutputPanel = new System.Windows.Forms.Panel();
            this.addUncertaintyPanel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.addBayesianPanel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.addPostThresholdCheckBox = new System.Windows.Forms.CheckBox();
            this.addPostCheckBox = new System.Windows.Forms.CheckBox();
            this.addPriorCheckBox = new System.Windows.Forms.CheckBox();
            this.addErosionCheckBox = new System.Windows.Forms.CheckBox();
            this.addDepositionCheckBox = new System.Windows.Forms.CheckBox();
            this.addFisOutputPanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.addNewFisCheckBox = new System.Windows.Forms.CheckBox();
            this.addOldFisCheckBox = new System.Windows.Forms.CheckBox();
            this.addThresholdCheckBox = new System.Windows.Forms.CheckBox();
            this.addDoDCheckBox = new System.Windows.Forms.CheckBox();
            this.addAllCheckBox = new System.Windows.Forms.CheckBox();
            this.gifRadioButton = new System.Windows.Forms.RadioButton();
            this.hfaRadioButton = new System.Windows.Forms.RadioButton();
            this.asciiRadioButton = new System.Windows.Forms.RadioButton();
            this.tiffRadioButton = new System.Windows.Forms.RadioButton();
            this.newInputEnableLabel = new System.Windows.Forms.Label();
            this.runButton = new System.Windows.Forms.Button();
            this.validateButton = new System.Windows.Forms.Button();
            this.typeGroupBox = new System.Windows.Forms.GroupBox();
            this.fromDodRadioButton = new System.Windows.Forms.RadioButton();
            this.fromDemsRadioButton = new System.Windows.Forms.RadioButton();
            this.simulationNameTextBox = new System.Windows.Forms.TextBox();
            this.projectFolderTextBox = new System.Windows.Forms.TextBox();
            this.rasterOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.projectFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.fisOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.projectToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.openSimulationButton = new System.Windows.Forms.Button();
            this.saveSimulationButton = new System.Windows.Forms.Button();
            this.projectFolderButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.enableTabsLabel = new System.Windows.Forms.Label();
            this.simulationNamePanel = new System.Windows.Forms.Panel();
            this.oldInputEnableLabel = new System.Windows.Forms.Label();
            this.newUncertaintyEnableLabel = new System.Windows.Forms.Label();
            this.oldUncertaintyEnableLabel = new System.Windows.Forms.Label();
            this.projectStatusStrip = new System.Windows.Forms.StatusStrip();
            this.projectToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            simulationNameLabel = new System.Windows.Forms.Label();
            newInputFilesGroupBox = new System.Windows.Forms.GroupBox();
            newInputNotesLabel = new System.Windows.Forms.Label();
            newInputTechniqueLabel = new System.Windows.Forms.Label();
            newInputMetadataGroupBox = new System.Windows.Forms.GroupBox();
            newInputDateLabel = new System.Windows.Forms.Label();
            xNewInputTechMaskLabel = new System.Windows.Forms.Label();
            xNewDemNoDataLabel = new System.Windows.Forms.Label();
            xNewDemSpatialRefLabel = new System.Windows.Forms.Label();
            xNewDemCellSizeLabel = new System.Windows.Forms.Label();
            xNewDemColumnsLabel = new System.Windows.Forms.Label();
            xNewDemRowsLabel = new System.Windows.Forms.Label();
            xNewDemRightLabel = new System.Windows.Forms.Label();
            xNewDemBottomLabel = new System.Windows.Forms.Label();
            xNewDemLeftLabel = new System.Windows.Forms.Label();
            xNewDemTopLabel = new System.Windows.Forms.Label();
            xNewDemDatumLabel = new System.Windows.Forms.Label();
            xNewDemSourceLabel = new System.Windows.Forms.Label();
            xConfidenceLevelLabel = new System.Windows.Forms.Label();
            uncertaintyConfidenceLevel = new System.Windows.Forms.Label();
            xNewMaskLabel = new System.Windows.Forms.Label();
            uniformErrorLabel = new System.Windows.Forms.Label();
            uniformUnitsLabel = new System.Windows.Forms.Label();
            loadNewErrorLabel = new System.Windows.Forms.Label();
            xSimpleUncertaintyLabel = new System.Windows.Forms.Label();
            xMinLoDLabel = new System.Windows.Forms.Label();
            xMinLoDUnitsLabel = new System.Windows.Forms.Label();
            xProbabilityThresholdLabel = new System.Windows.Forms.Label();
            xOldDemDatumLabel = new System.Windows.Forms.Label();
            xOldDemSourceLabel = new System.Windows.Forms.Label();
            xOldDemNoDataLabel = new System.Windows.Forms.Label();
            xOldDemSpatialRefLabel = new System.Windows.Forms.Label();
            xOldDemCellSizeLabel = new System.Windows.Forms.Label();
            xOldDemColumnsLabel = new System.Windows.Forms.Label();
            xOldDemRowsLabel = new System.Windows.Forms.Label();
            xOldDemRightLabel = new System.Windows.Forms.Label();
            xOldDemBottomLabel = new System.Windows.Forms.Label();
            xOldDemLeftLabel = new System.Windows.Forms.Label();
            xOldDemTopLabel = new System.Windows.Forms.Label();
            oldInputFilesGroupBox = new System.Windows.Forms.GroupBox();
            oldInputTechniqueLabel = new System.Windows.Forms.Label();
            oldInputMetadataGroupBox = new System.Windows.Forms.GroupBox();
            xOldInputTechMaskLabel = new System.Windows.Forms.Label();
            oldInputNotesLabel = new System.Windows.Forms.Label();
            oldInputDateLabel = new System.Windows.Forms.Label();
            loadOldErrorLabel = new System.Windows.Forms.Label();
            oldUniformUnitsLabel = new System.Windows.Forms.Label();
            oldUniformErrorLabel = new System.Windows.Forms.Label();
            oldMaskLabel = new System.Windows.Forms.Label();
            xOldDemCellsLabel = new System.Windows.Forms.Label();
            xOldDemFileSizeLabel = new System.Windows.Forms.Label();
            xNewDemFileSizeLabel = new System.Windows.Forms.Label();
            xNewDemCellsLabel = new System.Windows.Forms.Label();
            outputFormatLabel = new System.Windows.Forms.Label();
            addOutputLabel = new System.Windows.Forms.Label();
            minPropLoDLabel = new System.Windows.Forms.Label();
            minPropLoDUnitsLabel = new System.Windows.Forms.Label();
            newInputFilesGroupBox.SuspendLayout();
            newInputMetadataGroupBox.SuspendLayout();
            this.newInputTechniquePanel.SuspendLayout();
            this.newInputTechMaskPanel.SuspendLayout();
            oldInputFilesGroupBox.SuspendLayout();
            oldInputMetadataGroupBox.SuspendLayout();
            this.oldInputTechniquePanel.SuspendLayout();
            this.oldInputTechMaskPanel.SuspendLayout();
            this.bayesianFilterPanel.SuspendLayout();
            this.newFisInputsGroupBox.SuspendLayout();
            this.newDemMetadataGroupBox.SuspendLayout();
            this.projectTabControl.SuspendLayout();
            this.inputTabPage.SuspendLayout();
            this.inputsTabControl.SuspendLayout();
            this.newDemTabPage.SuspendLayout();
            this.newDemInputPanel.SuspendLayout();
            this.oldDemTabPage.SuspendLayout();
            this.oldDemInputPanel.SuspendLayout();
            this.oldDemMetadataGroupBox.SuspendLayout();
            this.uncertaintyTabPage.SuspendLayout();
            this.uncertaintyTabControl.SuspendLayout();
            this.dodUncertaintyTabPage.SuspendLayout();
            this.dodUncertaintyPanel.SuspendLayout();
            this.propogatedUncertaintyPanel.SuspendLayout();
            this.advancedUncertaintyPanel.SuspendLayout();
            this.bayesianPanel.SuspendLayout();
            this.simulationNamePanel.SuspendLayout();
            this.simpleUncertaintyPanel.SuspendLayout();
            this.newUncertaintyTabPage.SuspendLayout();
            this.newUncertaintyPanel.SuspendLayout();
            this.newFisGroupBox.SuspendLayout();
            this.newVariableErrorGroupBox.SuspendLayout();
            this.newUniformErrorGroupBox.SuspendLayout();
            this.oldUncertaintyTabPage.SuspendLayout();
            this.oldUncertaintyPanel.SuspendLayout();
            this.oldFisGroupBox.SuspendLayout();
            this.oldFisInputsGroupBox.SuspendLayout();
            this.oldVariableErrorGroupBox.SuspendLayout();
            this.oldUniformErrorGroupBox.SuspendLayout();
            this.outputTabPage.SuspendLayout();
            this.addOutputsPanel.SuspendLayout();
            this.addOutputPanel.SuspendLayout();
            this.addUncertaintyPanel.SuspendLayout();
            this.addBayesianPanel.SuspendLayout();
            this.addFisOutputPanel.SuspendLayout();
            this.typeGroupBox.SuspendLayout();
            this.projectStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // simulationNameLabel
            // 
            simulationNameLabel.AutoSize = true;
            simulationNameLabel.Location = new System.Drawing.Point(9, 15);
            simulationNameLabel.Name = "simulationNameLabel";
            simulationNameLabel.Size = new System.Drawing.Size(87, 13);
            simulationNameLabel.TabIndex = 1;
            simulationNameLabel.Text = "Simulation name:";
            // 
            // newInputFilesGroupBox
            // 
            newInputFilesGroupBox.BackColor = System.Drawing.Color.Transparent;
            newInputFilesGroupBox.Controls.Add(this.newInputFilesCheckedListBox);
            newInputFilesGroupBox.Location = new System.Drawing.Point(395, 207);
            newInputFilesGroupBox.Name = "xNewInputFilesGroupBox";
            newInputFilesGroupBox.Size = new System.Drawing.Size(300, 193);
            newInputFilesGroupBox.TabIndex = 4;
            newInputFilesGroupBox.TabStop = false;
            newInputFilesGroupBox.Text = "Associated Input Files";
            this.projectToolTip.SetToolTip(newInputFilesGroupBox, "This list shows all the input files that have been associated with the above DEM." +
        " ");
            // 
            // newInputFilesCheckedListBox
            // 
            this.newInputFilesCheckedListBox.BackColor = System.Drawing.SystemColors.Control;
            this.newInputFilesCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.newInputFilesCheckedListBox.CheckOnClick = true;
            this.newInputFilesCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newInputFilesCheckedListBox.FormattingEnabled = true;
            this.newInputFilesCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.newInputFilesCheckedListBox.Name = "newInputFilesCheckedListBox";
            this.newInputFilesCheckedListBox.Size = new System.Drawing.Size(294, 174);
            this.newInputFilesCheckedListBox.Sorted = true;
            this.newInputFilesCheckedListBox.TabIndex = 1;
            // 
            // newInputNotesLabel
            // 
            newInputNotesLabel.AutoSize = true;
            newInputNotesLabel.Location = new System.Drawing.Point(7, 215);
            newInputNotesLabel.Name = "xNewInputNotesLabel";
            newInputNotesLabel.Size = new System.Drawing.Size(38, 13);
            newInputNotesLabel.TabIndex = 11;
            newInputNotesLabel.Text = "Notes:";
            // 
            // newInputTechniqueLabel
            // 
            newInputTechniqueLabel.AutoSize = true;
            newInputTechniqueLabel.Location = new System.Drawing.Point(1, 0);
            newInputTechniqueLabel.Name = "xNewInputTechniqueLabel";
            newInputTechniqueLabel.Size = new System.Drawing.Size(156, 13);
            newInputTechniqueLabel.TabIndex = 0;
            newInputTechniqueLabel.Text = "Topographic Survey Method(s):";
            // 
            // newInputMetadataGroupBox
            // 
            newInputMetadataGroupBox.Controls.Add(this.newInputTechniquePanel);
            newInputMetadataGroupBox.Controls.Add(newInputNotesLabel);
            newInputMetadataGroupBox.Controls.Add(this.newInputNotesTextBox);
            newInputMetadataGroupBox.Controls.Add(newInputDateLabel);
            newInputMetadataGroupBox.Controls.Add(this.newInputDateTimePicker);
            newInputMetadataGroupBox.Location = new System.Drawing.Point(6, 78);
            newInputMetadataGroupBox.Name = "xNewInputMetadataGroupBox";
            newInputMetadataGroupBox.Size = new System.Drawing.Size(368, 349);
            newInputMetadataGroupBox.TabIndex = 12;
            newInputMetadataGroupBox.TabStop = false;
            newInputMetadataGroupBox.Text = "Survey Metadata";
            // 
            // newInputTechniquePanel
            // 
            this.newInputTechniquePanel.Controls.Add(this.label4);
            this.newInputTechniquePanel.Controls.Add(this.label3);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechOtherTextBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechOtherCheckBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechRaderCheckBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechGlidarCheckBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechLidarCheckBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechRapCheckBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechMbCheckBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechTlsCheckBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechGpsCheckBox);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechGbtsCheckBox);
            this.newInputTechniquePanel.Controls.Add(newInputTechniqueLabel);
            this.newInputTechniquePanel.Controls.Add(this.newInputTechMaskPanel);
            this.newInputTechniquePanel.Location = new System.Drawing.Point(6, 46);
            this.newInputTechniquePanel.Name = "newInputTechniquePanel";
            this.newInputTechniquePanel.Size = new System.Drawing.Size(355, 166);
            this.newInputTechniquePanel.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(179, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(168, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Remotely-Sensed / Aerial Surveys";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Ground / Boat-Based Surveys";
            // 
            // newInputTechOtherTextBox
            // 
            this.newInputTechOtherTextBox.Location = new System.Drawing.Point(65, 107);
            this.newInputTechOtherTextBox.Name = "newInputTechOtherTextBox";
            this.newInputTechOtherTextBox.Size = new System.Drawing.Size(150, 20);
            this.newInputTechOtherTextBox.TabIndex = 10;
            this.projectToolTip.SetToolTip(this.newInputTechOtherTextBox, "Enter description of type of survey equipment used.");
            this.newInputTechOtherTextBox.TextChanged += new System.EventHandler(this.newInputTechOtherTextBox_TextChanged);
            this.newInputTechOtherTextBox.Validated += new System.EventHandler(this.newInputTechOtherTextBox_Validated);
            // 
            // newInputTechOtherCheckBox
            // 
            this.newInputTechOtherCheckBox.AutoSize = true;
            this.newInputTechOtherCheckBox.Location = new System.Drawing.Point(4, 107);
            this.newInputTechOtherCheckBox.Name = "newInputTechOtherCheckBox";
            this.newInputTechOtherCheckBox.Size = new System.Drawing.Size(55, 17);
            this.newInputTechOtherCheckBox.TabIndex = 9;
            this.newInputTechOtherCheckBox.Text = "Other:";
            this.projectToolTip.SetToolTip(this.newInputTechOtherCheckBox, "Select if survey data was collected with a method not listed above.");
            this.newInputTechOtherCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechOtherCheckBox.CheckedChanged += new System.EventHandler(this.newInputTechOtherCheckBox_CheckedChanged);
            // 
            // newInputTechRaderCheckBox
            // 
            this.newInputTechRaderCheckBox.AutoSize = true;
            this.newInputTechRaderCheckBox.Location = new System.Drawing.Point(182, 53);
            this.newInputTechRaderCheckBox.Name = "newInputTechRaderCheckBox";
            this.newInputTechRaderCheckBox.Size = new System.Drawing.Size(166, 17);
            this.newInputTechRaderCheckBox.TabIndex = 8;
            this.newInputTechRaderCheckBox.Tag = "Radar";
            this.newInputTechRaderCheckBox.Text = "Imagery - Spectral Bathymetry";
            this.projectToolTip.SetToolTip(this.newInputTechRaderCheckBox, "Select if bathymetric survey data was derived from multi- or hyper-spectral image" +
        "ry using a a spectral correlation to water depth.");
            this.newInputTechRaderCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechRaderCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // newInputTechGlidarCheckBox
            // 
            this.newInputTechGlidarCheckBox.AutoSize = true;
            this.newInputTechGlidarCheckBox.Location = new System.Drawing.Point(182, 89);
            this.newInputTechGlidarCheckBox.Name = "newInputTechGlidarCheckBox";
            this.newInputTechGlidarCheckBox.Size = new System.Drawing.Size(88, 17);
            this.newInputTechGlidarCheckBox.TabIndex = 7;
            this.newInputTechGlidarCheckBox.Tag = "GreenLidar";
            this.newInputTechGlidarCheckBox.Text = "Green LiDaR";
            this.projectToolTip.SetToolTip(this.newInputTechGlidarCheckBox, "Select if survey data was derived from bathymetric (green wavelenth; e.g. EARL o" +
        "r SHOALS) airborne LiDaR.");
            this.newInputTechGlidarCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechGlidarCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // newInputTechLidarCheckBox
            // 
            this.newInputTechLidarCheckBox.AutoSize = true;
            this.newInputTechLidarCheckBox.Location = new System.Drawing.Point(182, 71);
            this.newInputTechLidarCheckBox.Name = "newInputTechLidarCheckBox";
            this.newInputTechLidarCheckBox.Size = new System.Drawing.Size(56, 17);
            this.newInputTechLidarCheckBox.TabIndex = 6;
            this.newInputTechLidarCheckBox.Tag = "Lidar";
            this.newInputTechLidarCheckBox.Text = "LiDaR";
            this.projectToolTip.SetToolTip(this.newInputTechLidarCheckBox, "Select if survey data was derived from traditional (near infared) airborne LiDaR" +
        ".");
            this.newInputTechLidarCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechLidarCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // newInputTechRapCheckBox
            // 
            this.newInputTechRapCheckBox.AutoSize = true;
            this.newInputTechRapCheckBox.Location = new System.Drawing.Point(182, 35);
            this.newInputTechRapCheckBox.Name = "newInputTechRapCheckBox";
            this.newInputTechRapCheckBox.Size = new System.Drawing.Size(131, 17);
            this.newInputTechRapCheckBox.TabIndex = 5;
            this.newInputTechRapCheckBox.Tag = "Photogrammetry";
            this.newInputTechRapCheckBox.Text = "Aerial Photogrammetry";
            this.projectToolTip.SetToolTip(this.newInputTechRapCheckBox, "Select if survey data was derived from aerial photogrammetry.");
            this.newInputTechRapCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechRapCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // newInputTechMbCheckBox
            // 
            this.newInputTechMbCheckBox.AutoSize = true;
            this.newInputTechMbCheckBox.Location = new System.Drawing.Point(4, 89);
            this.newInputTechMbCheckBox.Name = "newInputTechMbCheckBox";
            this.newInputTechMbCheckBox.Size = new System.Drawing.Size(109, 17);
            this.newInputTechMbCheckBox.TabIndex = 4;
            this.newInputTechMbCheckBox.Tag = "MultiBeam";
            this.newInputTechMbCheckBox.Text = "Multi-Beam Sonar";
            this.projectToolTip.SetToolTip(this.newInputTechMbCheckBox, "Select if survey data was collected with a boat-based multi-beam sonar.");
            this.newInputTechMbCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechMbCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // newInputTechTlsCheckBox
            // 
            this.newInputTechTlsCheckBox.AutoSize = true;
            this.newInputTechTlsCheckBox.Location = new System.Drawing.Point(4, 71);
            this.newInputTechTlsCheckBox.Name = "newInputTechTlsCheckBox";
            this.newInputTechTlsCheckBox.Size = new System.Drawing.Size(46, 17);
            this.newInputTechTlsCheckBox.TabIndex = 3;
            this.newInputTechTlsCheckBox.Tag = "TLS";
            this.newInputTechTlsCheckBox.Text = "TLS";
            this.projectToolTip.SetToolTip(this.newInputTechTlsCheckBox, "Select if survey data was collected with a ground-based LiDaR or terrestrial las" +
        "er scanner.");
            this.newInputTechTlsCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechTlsCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // newInputTechGpsCheckBox
            // 
            this.newInputTechGpsCheckBox.AutoSize = true;
            this.newInputTechGpsCheckBox.Location = new System.Drawing.Point(4, 53);
            this.newInputTechGpsCheckBox.Name = "newInputTechGpsCheckBox";
            this.newInputTechGpsCheckBox.Size = new System.Drawing.Size(48, 17);
            this.newInputTechGpsCheckBox.TabIndex = 2;
            this.newInputTechGpsCheckBox.Tag = "GPS";
            this.newInputTechGpsCheckBox.Text = "GPS";
            this.projectToolTip.SetToolTip(this.newInputTechGpsCheckBox, "Select if survey data was collected with a survey-grade rtkGPS.");
            this.newInputTechGpsCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechGpsCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // newInputTechGbtsCheckBox
            // 
            this.newInputTechGbtsCheckBox.AutoSize = true;
            this.newInputTechGbtsCheckBox.Location = new System.Drawing.Point(4, 35);
            this.newInputTechGbtsCheckBox.Name = "newInputTechGbtsCheckBox";
            this.newInputTechGbtsCheckBox.Size = new System.Drawing.Size(86, 17);
            this.newInputTechGbtsCheckBox.TabIndex = 1;
            this.newInputTechGbtsCheckBox.Tag = "TotalStation";
            this.newInputTechGbtsCheckBox.Text = "Total Station";
            this.projectToolTip.SetToolTip(this.newInputTechGbtsCheckBox, "Select if survey data was collected with total station.");
            this.newInputTechGbtsCheckBox.UseVisualStyleBackColor = true;
            this.newInputTechGbtsCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // newInputTechMaskPanel
            // 
            this.newInputTechMaskPanel.Controls.Add(this.newInputTechMaskButton);
            this.newInputTechMaskPanel.Controls.Add(xNewInputTechMaskLabel);
            this.newInputTechMaskPanel.Controls.Add(this.newInputTechMaskTextBox);
            this.newInputTechMaskPanel.Enabled = false;
            this.newInputTechMaskPanel.Location = new System.Drawing.Point(0, 136);
            this.newInputTechMaskPanel.Name = "newInputTechMaskPanel";
            this.newInputTechMaskPanel.Size = new System.Drawing.Size(229, 26);
            this.newInputTechMaskPanel.TabIndex = 14;
            // 
            // newInputTechMaskButton
            // 
            this.newInputTechMaskButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openHS;
            this.newInputTechMaskButton.Location = new System.Drawing.Point(199, 0);
            this.newInputTechMaskButton.Name = "newInputTechMaskButton";
            this.newInputTechMaskButton.Size = new System.Drawing.Size(23, 23);
            this.newInputTechMaskButton.TabIndex = 13;
            this.newInputTechMaskButton.UseVisualStyleBackColor = true;
            // 
            // xNewInputTechMaskLabel
            // 
            xNewInputTechMaskLabel.AutoSize = true;
            xNewInputTechMaskLabel.Location = new System.Drawing.Point(1, 5);
            xNewInputTechMaskLabel.Name = "xNewInputTechMaskLabel";
            xNewInputTechMaskLabel.Size = new System.Drawing.Size(36, 13);
            xNewInputTechMaskLabel.TabIndex = 11;
            xNewInputTechMaskLabel.Text = "Mask:";
            this.projectToolTip.SetToolTip(xNewInputTechMaskLabel, "Use a spatial classification mask to specify which survey methods were used in w" +
        "hich parts of the DEM.");
            // 
            // newInputTechMaskTextBox
            // 
            this.newInputTechMaskTextBox.Location = new System.Drawing.Point(43, 2);
            this.newInputTechMaskTextBox.Name = "newInputTechMaskTextBox";
            this.newInputTechMaskTextBox.Size = new System.Drawing.Size(150, 20);
            this.newInputTechMaskTextBox.TabIndex = 12;
            // 
            // newInputNotesTextBox
            // 
            this.newInputNotesTextBox.Location = new System.Drawing.Point(10, 231);
            this.newInputNotesTextBox.Multiline = true;
            this.newInputNotesTextBox.Name = "newInputNotesTextBox";
            this.newInputNotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.newInputNotesTextBox.Size = new System.Drawing.Size(349, 107);
            this.newInputNotesTextBox.TabIndex = 10;
            this.projectToolTip.SetToolTip(this.newInputNotesTextBox, "Enter any notes here about the newer DEM/survey");
            this.newInputNotesTextBox.Validated += new System.EventHandler(this.notesTextBox_Validated);
            // 
            // newInputDateLabel
            // 
            newInputDateLabel.AutoSize = true;
            newInputDateLabel.Location = new System.Drawing.Point(7, 26);
            newInputDateLabel.Name = "xNewInputDateLabel";
            newInputDateLabel.Size = new System.Drawing.Size(79, 13);
            newInputDateLabel.TabIndex = 8;
            newInputDateLabel.Text = "Date of survey:";
            // 
            // newInputDateTimePicker
            // 
            this.newInputDateTimePicker.Checked = false;
            this.newInputDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.newInputDateTimePicker.Location = new System.Drawing.Point(92, 20);
            this.newInputDateTimePicker.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.newInputDateTimePicker.Name = "newInputDateTimePicker";
            this.newInputDateTimePicker.ShowCheckBox = true;
            this.newInputDateTimePicker.Size = new System.Drawing.Size(95, 20);
            this.newInputDateTimePicker.TabIndex = 7;
            this.projectToolTip.SetToolTip(this.newInputDateTimePicker, "Enter the approximate date the topographic survey was completed.");
            this.newInputDateTimePicker.Value = new System.DateTime(2010, 4, 1, 0, 0, 0, 0);
            this.newInputDateTimePicker.Validated += new System.EventHandler(this.dateTimePicker_Validated);
            // 
            // xNewDemNoDataLabel
            // 
            xNewDemNoDataLabel.AutoSize = true;
            xNewDemNoDataLabel.Location = new System.Drawing.Point(160, 120);
            xNewDemNoDataLabel.Name = "xNewDemNoDataLabel";
            xNewDemNoDataLabel.Size = new System.Drawing.Size(47, 13);
            xNewDemNoDataLabel.TabIndex = 16;
            xNewDemNoDataLabel.Text = "NoData:";
            // 
            // xNewDemSpatialRefLabel
            // 
            xNewDemSpatialRefLabel.AutoSize = true;
            xNewDemSpatialRefLabel.Location = new System.Drawing.Point(6, 140);
            xNewDemSpatialRefLabel.Name = "xNewDemSpatialRefLabel";
            xNewDemSpatialRefLabel.Size = new System.Drawing.Size(90, 13);
            xNewDemSpatialRefLabel.TabIndex = 14;
            xNewDemSpatialRefLabel.Text = "Spatial reference:";
            // 
            // xNewDemCellSizeLabel
            // 
            xNewDemCellSizeLabel.AutoSize = true;
            xNewDemCellSizeLabel.Location = new System.Drawing.Point(6, 100);
            xNewDemCellSizeLabel.Name = "xNewDemCellSizeLabel";
            xNewDemCellSizeLabel.Size = new System.Drawing.Size(53, 13);
            xNewDemCellSizeLabel.TabIndex = 12;
            xNewDemCellSizeLabel.Text = "Pixel size:";
            // 
            // xNewDemColumnsLabel
            // 
            xNewDemColumnsLabel.AutoSize = true;
            xNewDemColumnsLabel.Location = new System.Drawing.Point(160, 80);
            xNewDemColumnsLabel.Name = "xNewDemColumnsLabel";
            xNewDemColumnsLabel.Size = new System.Drawing.Size(50, 13);
            xNewDemColumnsLabel.TabIndex = 10;
            xNewDemColumnsLabel.Text = "Columns:";
            // 
            // xNewDemRowsLabel
            // 
            xNewDemRowsLabel.AutoSize = true;
            xNewDemRowsLabel.Location = new System.Drawing.Point(6, 80);
            xNewDemRowsLabel.Name = "xNewDemRowsLabel";
            xNewDemRowsLabel.Size = new System.Drawing.Size(37, 13);
            xNewDemRowsLabel.TabIndex = 8;
            xNewDemRowsLabel.Text = "Rows:";
            // 
            // xNewDemRightLabel
            // 
            xNewDemRightLabel.AutoSize = true;
            xNewDemRightLabel.Location = new System.Drawing.Point(160, 60);
            xNewDemRightLabel.Name = "xNewDemRightLabel";
            xNewDemRightLabel.Size = new System.Drawing.Size(35, 13);
            xNewDemRightLabel.TabIndex = 6;
            xNewDemRightLabel.Text = "Right:";
            // 
            // xNewDemBottomLabel
            // 
            xNewDemBottomLabel.AutoSize = true;
            xNewDemBottomLabel.Location = new System.Drawing.Point(6, 60);
            xNewDemBottomLabel.Name = "xNewDemBottomLabel";
            xNewDemBottomLabel.Size = new System.Drawing.Size(43, 13);
            xNewDemBottomLabel.TabIndex = 4;
            xNewDemBottomLabel.Text = "Bottom:";
            // 
            // xNewDemLeftLabel
            // 
            xNewDemLeftLabel.AutoSize = true;
            xNewDemLeftLabel.Location = new System.Drawing.Point(160, 40);
            xNewDemLeftLabel.Name = "xNewDemLeftLabel";
            xNewDemLeftLabel.Size = new System.Drawing.Size(28, 13);
            xNewDemLeftLabel.TabIndex = 2;
            xNewDemLeftLabel.Text = "Left:";
            // 
            // xNewDemTopLabel
            // 
            xNewDemTopLabel.AutoSize = true;
            xNewDemTopLabel.Location = new System.Drawing.Point(6, 40);
            xNewDemTopLabel.Name = "xNewDemTopLabel";
            xNewDemTopLabel.Size = new System.Drawing.Size(29, 13);
            xNewDemTopLabel.TabIndex = 0;
            xNewDemTopLabel.Text = "Top:";
            // 
            // xNewDemDatumLabel
            // 
            xNewDemDatumLabel.AutoSize = true;
            xNewDemDatumLabel.Location = new System.Drawing.Point(6, 160);
            xNewDemDatumLabel.Name = "xNewDemDatumLabel";
            xNewDemDatumLabel.Size = new System.Drawing.Size(41, 13);
            xNewDemDatumLabel.TabIndex = 20;
            xNewDemDatumLabel.Text = "Datum:";
            // 
            // xNewDemSourceLabel
            // 
            xNewDemSourceLabel.AutoSize = true;
            xNewDemSourceLabel.Location = new System.Drawing.Point(6, 20);
            xNewDemSourceLabel.Name = "xNewDemSourceLabel";
            xNewDemSourceLabel.Size = new System.Drawing.Size(44, 13);
            xNewDemSourceLabel.TabIndex = 18;
            xNewDemSourceLabel.Text = "Source:";
            // 
            // xConfidenceLevelLabel
            // 
            xConfidenceLevelLabel.AutoSize = true;
            xConfidenceLevelLabel.Location = new System.Drawing.Point(8, 14);
            xConfidenceLevelLabel.Name = "xConfidenceLevelLabel";
            xConfidenceLevelLabel.Size = new System.Drawing.Size(89, 13);
            xConfidenceLevelLabel.TabIndex = 0;
            xConfidenceLevelLabel.Text = "Confidence level:";
            // 
            // uncertaintyConfidenceLevel
            // 
            uncertaintyConfidenceLevel.AutoSize = true;
            uncertaintyConfidenceLevel.Location = new System.Drawing.Point(149, 14);
            uncertaintyConfidenceLevel.Name = "xConfidenceLevelUnitsLabel";
            uncertaintyConfidenceLevel.Size = new System.Drawing.Size(28, 13);
            uncertaintyConfidenceLevel.TabIndex = 2;
            uncertaintyConfidenceLevel.Text = "(0-1)";
            // 
            // xNewMaskLabel
            // 
            xNewMaskLabel.AutoSize = true;
            xNewMaskLabel.Enabled = false;
            xNewMaskLabel.Location = new System.Drawing.Point(9, 11);
            xNewMaskLabel.Name = "xNewMaskLabel";
            xNewMaskLabel.Size = new System.Drawing.Size(164, 13);
            xNewMaskLabel.TabIndex = 0;
            xNewMaskLabel.Text = "Survey Type Mask (if applicable):";
            // 
            // uniformErrorLabel
            // 
            uniformErrorLabel.AutoSize = true;
            uniformErrorLabel.Location = new System.Drawing.Point(20, 36);
            uniformErrorLabel.Name = "xNewUniformErrorLabel";
            uniformErrorLabel.Size = new System.Drawing.Size(49, 13);
            uniformErrorLabel.TabIndex = 0;
            uniformErrorLabel.Text = "Error: +/-";
            // 
            // uniformUnitsLabel
            // 
            uniformUnitsLabel.AutoSize = true;
            uniformUnitsLabel.Location = new System.Drawing.Point(112, 36);
            uniformUnitsLabel.Name = "xNewUniformUnitsLabel";
            uniformUnitsLabel.Size = new System.Drawing.Size(38, 13);
            uniformUnitsLabel.TabIndex = 2;
            uniformUnitsLabel.Text = "meters";
            // 
            // loadNewErrorLabel
            // 
            loadNewErrorLabel.AutoSize = true;
            loadNewErrorLabel.Location = new System.Drawing.Point(20, 38);
            loadNewErrorLabel.Name = "xLoadNewErrorLabel";
            loadNewErrorLabel.Size = new System.Drawing.Size(147, 13);
            loadNewErrorLabel.TabIndex = 0;
            loadNewErrorLabel.Text = "Load an error grid (+/- meters)";
            // 
            // xSimpleUncertaintyLabel
            // 
            xSimpleUncertaintyLabel.AutoSize = true;
            xSimpleUncertaintyLabel.Location = new System.Drawing.Point(4, 90);
            xSimpleUncertaintyLabel.Name = "xSimpleUncertaintyLabel";
            xSimpleUncertaintyLabel.Size = new System.Drawing.Size(153, 13);
            xSimpleUncertaintyLabel.TabIndex = 8;
            xSimpleUncertaintyLabel.Text = "Elevation change threshold (m)";
            // 
            // xMinLoDLabel
            // 
            xMinLoDLabel.AutoSize = true;
            xMinLoDLabel.Location = new System.Drawing.Point(6, 15);
            xMinLoDLabel.Name = "xMinLodLabel";
            xMinLoDLabel.Size = new System.Drawing.Size(152, 13);
            xMinLoDLabel.TabIndex = 0;
            xMinLoDLabel.Text = "Minimum level of detection: +/-";
            // 
            // xMinLoDUnitsLabel
            // 
            xMinLoDUnitsLabel.AutoSize = true;
            xMinLoDUnitsLabel.Location = new System.Drawing.Point(205, 15);
            xMinLoDUnitsLabel.Name = "xMinLodUnitsLabel";
            xMinLoDUnitsLabel.Size = new System.Drawing.Size(38, 13);
            xMinLoDUnitsLabel.TabIndex = 2;
            xMinLoDUnitsLabel.Text = "meters";
            // 
            // xProbabilityThresholdLabel
            // 
            xProbabilityThresholdLabel.AutoSize = true;
            xProbabilityThresholdLabel.Location = new System.Drawing.Point(4, 225);
            xProbabilityThresholdLabel.Name = "xProbabilityThresholdLabel";
            xProbabilityThresholdLabel.Size = new System.Drawing.Size(101, 13);
            xProbabilityThresholdLabel.TabIndex = 9;
            xProbabilityThresholdLabel.Text = "Probability threshold";
            // 
            // xOldDemDatumLabel
            // 
            xOldDemDatumLabel.AutoSize = true;
            xOldDemDatumLabel.Location = new System.Drawing.Point(6, 160);
            xOldDemDatumLabel.Name = "xOldDemDatumLabel";
            xOldDemDatumLabel.Size = new System.Drawing.Size(41, 13);
            xOldDemDatumLabel.TabIndex = 20;
            xOldDemDatumLabel.Text = "Datum:";
            // 
            // xOldDemSourceLabel
            // 
            xOldDemSourceLabel.AutoSize = true;
            xOldDemSourceLabel.Location = new System.Drawing.Point(6, 20);
            xOldDemSourceLabel.Name = "xOldDemSourceLabel";
            xOldDemSourceLabel.Size = new System.Drawing.Size(44, 13);
            xOldDemSourceLabel.TabIndex = 18;
            xOldDemSourceLabel.Text = "Source:";
            // 
            // xOldDemNoDataLabel
            // 
            xOldDemNoDataLabel.AutoSize = true;
            xOldDemNoDataLabel.Location = new System.Drawing.Point(160, 120);
            xOldDemNoDataLabel.Name = "xOldDemNoDataLabel";
            xOldDemNoDataLabel.Size = new System.Drawing.Size(47, 13);
            xOldDemNoDataLabel.TabIndex = 16;
            xOldDemNoDataLabel.Text = "NoData:";
            // 
            // xOldDemSpatialRefLabel
            // 
            xOldDemSpatialRefLabel.AutoSize = true;
            xOldDemSpatialRefLabel.Location = new System.Drawing.Point(6, 140);
            xOldDemSpatialRefLabel.Name = "xOldDemSpatialRefLabel";
            xOldDemSpatialRefLabel.Size = new System.Drawing.Size(90, 13);
            xOldDemSpatialRefLabel.TabIndex = 14;
            xOldDemSpatialRefLabel.Text = "Spatial reference:";
            // 
            // xOldDemCellSizeLabel
            // 
            xOldDemCellSizeLabel.AutoSize = true;
            xOldDemCellSizeLabel.Location = new System.Drawing.Point(6, 100);
            xOldDemCellSizeLabel.Name = "xOldDemCellSizeLabel";
            xOldDemCellSizeLabel.Size = new System.Drawing.Size(53, 13);
            xOldDemCellSizeLabel.TabIndex = 12;
            xOldDemCellSizeLabel.Text = "Pixel size:";
            // 
            // xOldDemColumnsLabel
            // 
            xOldDemColumnsLabel.AutoSize = true;
            xOldDemColumnsLabel.Location = new System.Drawing.Point(160, 80);
            xOldDemColumnsLabel.Name = "xOldDemColumnsLabel";
            xOldDemColumnsLabel.Size = new System.Drawing.Size(50, 13);
            xOldDemColumnsLabel.TabIndex = 10;
            xOldDemColumnsLabel.Text = "Columns:";
            // 
            // xOldDemRowsLabel
            // 
            xOldDemRowsLabel.AutoSize = true;
            xOldDemRowsLabel.Location = new System.Drawing.Point(6, 80);
            xOldDemRowsLabel.Name = "xOldDemRowsLabel";
            xOldDemRowsLabel.Size = new System.Drawing.Size(37, 13);
            xOldDemRowsLabel.TabIndex = 8;
            xOldDemRowsLabel.Text = "Rows:";
            // 
            // xOldDemRightLabel
            // 
            xOldDemRightLabel.AutoSize = true;
            xOldDemRightLabel.Location = new System.Drawing.Point(160, 60);
            xOldDemRightLabel.Name = "xOldDemRightLabel";
            xOldDemRightLabel.Size = new System.Drawing.Size(35, 13);
            xOldDemRightLabel.TabIndex = 6;
            xOldDemRightLabel.Text = "Right:";
            // 
            // xOldDemBottomLabel
            // 
            xOldDemBottomLabel.AutoSize = true;
            xOldDemBottomLabel.Location = new System.Drawing.Point(6, 60);
            xOldDemBottomLabel.Name = "xOldDemBottomLabel";
            xOldDemBottomLabel.Size = new System.Drawing.Size(43, 13);
            xOldDemBottomLabel.TabIndex = 4;
            xOldDemBottomLabel.Text = "Bottom:";
            // 
            // xOldDemLeftLabel
            // 
            xOldDemLeftLabel.AutoSize = true;
            xOldDemLeftLabel.Location = new System.Drawing.Point(160, 40);
            xOldDemLeftLabel.Name = "xOldDemLeftLabel";
            xOldDemLeftLabel.Size = new System.Drawing.Size(28, 13);
            xOldDemLeftLabel.TabIndex = 2;
            xOldDemLeftLabel.Text = "Left:";
            // 
            // xOldDemTopLabel
            // 
            xOldDemTopLabel.AutoSize = true;
            xOldDemTopLabel.Location = new System.Drawing.Point(6, 40);
            xOldDemTopLabel.Name = "xOldDemTopLabel";
            xOldDemTopLabel.Size = new System.Drawing.Size(29, 13);
            xOldDemTopLabel.TabIndex = 0;
            xOldDemTopLabel.Text = "Top:";
            // 
            // oldInputFilesGroupBox
            // 
            oldInputFilesGroupBox.BackColor = System.Drawing.Color.Transparent;
            oldInputFilesGroupBox.Controls.Add(this.oldInputFilesCheckedListBox);
            oldInputFilesGroupBox.Location = new System.Drawing.Point(395, 207);
            oldInputFilesGroupBox.Name = "xOldInputFilesGroupBox";
            oldInputFilesGroupBox.Size = new System.Drawing.Size(300, 193);
            oldInputFilesGroupBox.TabIndex = 21;
            oldInputFilesGroupBox.TabStop = false;
            oldInputFilesGroupBox.Text = "Associated Input Files";
            this.projectToolTip.SetToolTip(oldInputFilesGroupBox, "This list shows all the input files that have been associated with the above DEM." +
        " ");
            // 
            // oldInputFilesCheckedListBox
            // 
            this.oldInputFilesCheckedListBox.BackColor = System.Drawing.SystemColors.Control;
            this.oldInputFilesCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.oldInputFilesCheckedListBox.CheckOnClick = true;
            this.oldInputFilesCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oldInputFilesCheckedListBox.FormattingEnabled = true;
            this.oldInputFilesCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.oldInputFilesCheckedListBox.Name = "oldInputFilesCheckedListBox";
            this.oldInputFilesCheckedListBox.Size = new System.Drawing.Size(294, 174);
            this.oldInputFilesCheckedListBox.Sorted = true;
            this.oldInputFilesCheckedListBox.TabIndex = 1;
            // 
            // oldInputTechniqueLabel
            // 
            oldInputTechniqueLabel.AutoSize = true;
            oldInputTechniqueLabel.Location = new System.Drawing.Point(1, 0);
            oldInputTechniqueLabel.Name = "xOldInputTechniqueLabel";
            oldInputTechniqueLabel.Size = new System.Drawing.Size(156, 13);
            oldInputTechniqueLabel.TabIndex = 0;
            oldInputTechniqueLabel.Text = "Topographic Survey Method(s):";
            // 
            // oldInputMetadataGroupBox
            // 
            oldInputMetadataGroupBox.Controls.Add(this.oldInputTechniquePanel);
            oldInputMetadataGroupBox.Controls.Add(oldInputNotesLabel);
            oldInputMetadataGroupBox.Controls.Add(this.oldInputNotesTextBox);
            oldInputMetadataGroupBox.Controls.Add(oldInputDateLabel);
            oldInputMetadataGroupBox.Controls.Add(this.oldInputDateTimePicker);
            oldInputMetadataGroupBox.Location = new System.Drawing.Point(6, 78);
            oldInputMetadataGroupBox.Name = "xOldInputMetadataGroupBox";
            oldInputMetadataGroupBox.Size = new System.Drawing.Size(368, 349);
            oldInputMetadataGroupBox.TabIndex = 24;
            oldInputMetadataGroupBox.TabStop = false;
            oldInputMetadataGroupBox.Text = "Survey Metadata";
            // 
            // oldInputTechniquePanel
            // 
            this.oldInputTechniquePanel.Controls.Add(this.label2);
            this.oldInputTechniquePanel.Controls.Add(this.label1);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechOtherTextBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechOtherCheckBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechRaderCheckBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechGlidarCheckBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechLidarCheckBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechRapCheckBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechMbCheckBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechTlsCheckBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechGpsCheckBox);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechGbtsCheckBox);
            this.oldInputTechniquePanel.Controls.Add(oldInputTechniqueLabel);
            this.oldInputTechniquePanel.Controls.Add(this.oldInputTechMaskPanel);
            this.oldInputTechniquePanel.Location = new System.Drawing.Point(6, 46);
            this.oldInputTechniquePanel.Name = "oldInputTechniquePanel";
            this.oldInputTechniquePanel.Size = new System.Drawing.Size(355, 166);
            this.oldInputTechniquePanel.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(179, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Remotely-Sensed / Aerial Surveys";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Ground / Boat-Based Surveys";
            // 
            // oldInputTechOtherTextBox
            // 
            this.oldInputTechOtherTextBox.Location = new System.Drawing.Point(65, 107);
            this.oldInputTechOtherTextBox.Name = "oldInputTechOtherTextBox";
            this.oldInputTechOtherTextBox.Size = new System.Drawing.Size(150, 20);
            this.oldInputTechOtherTextBox.TabIndex = 10;
            this.projectToolTip.SetToolTip(this.oldInputTechOtherTextBox, "Enter description of type of survey equipment used.");
            this.oldInputTechOtherTextBox.TextChanged += new System.EventHandler(this.oldInputTechOtherTextBox_TextChanged);
            this.oldInputTechOtherTextBox.Validated += new System.EventHandler(this.oldInputTechOtherTextBox_Validated);
            // 
            // oldInputTechOtherCheckBox
            // 
            this.oldInputTechOtherCheckBox.AutoSize = true;
            this.oldInputTechOtherCheckBox.Location = new System.Drawing.Point(4, 107);
            this.oldInputTechOtherCheckBox.Name = "oldInputTechOtherCheckBox";
            this.oldInputTechOtherCheckBox.Size = new System.Drawing.Size(55, 17);
            this.oldInputTechOtherCheckBox.TabIndex = 9;
            this.oldInputTechOtherCheckBox.Text = "Other:";
            this.projectToolTip.SetToolTip(this.oldInputTechOtherCheckBox, "Select if survey data was collected with a method not listed above.");
            this.oldInputTechOtherCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechOtherCheckBox.CheckedChanged += new System.EventHandler(this.oldInputTechOtherCheckBox_CheckedChanged);
            // 
            // oldInputTechRaderCheckBox
            // 
            this.oldInputTechRaderCheckBox.AutoSize = true;
            this.oldInputTechRaderCheckBox.Location = new System.Drawing.Point(182, 53);
            this.oldInputTechRaderCheckBox.Name = "oldInputTechRaderCheckBox";
            this.oldInputTechRaderCheckBox.Size = new System.Drawing.Size(166, 17);
            this.oldInputTechRaderCheckBox.TabIndex = 8;
            this.oldInputTechRaderCheckBox.Tag = "Radar";
            this.oldInputTechRaderCheckBox.Text = "Imagery - Spectral Bathymetry";
            this.projectToolTip.SetToolTip(this.oldInputTechRaderCheckBox, "Select if bathymetric survey data was derived from multi- or hyper-spectral image" +
        "ry using a a spectral correlation to water depth.");
            this.oldInputTechRaderCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechRaderCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // oldInputTechGlidarCheckBox
            // 
            this.oldInputTechGlidarCheckBox.AutoSize = true;
            this.oldInputTechGlidarCheckBox.Location = new System.Drawing.Point(182, 89);
            this.oldInputTechGlidarCheckBox.Name = "oldInputTechGlidarCheckBox";
            this.oldInputTechGlidarCheckBox.Size = new System.Drawing.Size(88, 17);
            this.oldInputTechGlidarCheckBox.TabIndex = 7;
            this.oldInputTechGlidarCheckBox.Tag = "GreenLidar";
            this.oldInputTechGlidarCheckBox.Text = "Green LiDaR";
            this.projectToolTip.SetToolTip(this.oldInputTechGlidarCheckBox, "Select if survey data was derived from bathymetric (green wavelenth; e.g. EARL o" +
        "r SHOALS) airborne LiDaR.");
            this.oldInputTechGlidarCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechGlidarCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // oldInputTechLidarCheckBox
            // 
            this.oldInputTechLidarCheckBox.AutoSize = true;
            this.oldInputTechLidarCheckBox.Location = new System.Drawing.Point(182, 71);
            this.oldInputTechLidarCheckBox.Name = "oldInputTechLidarCheckBox";
            this.oldInputTechLidarCheckBox.Size = new System.Drawing.Size(56, 17);
            this.oldInputTechLidarCheckBox.TabIndex = 6;
            this.oldInputTechLidarCheckBox.Tag = "Lidar";
            this.oldInputTechLidarCheckBox.Text = "LiDaR";
            this.projectToolTip.SetToolTip(this.oldInputTechLidarCheckBox, "Select if survey data was derived from traditional (near infared) airborne LiDaR" +
        ".");
            this.oldInputTechLidarCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechLidarCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // oldInputTechRapCheckBox
            // 
            this.oldInputTechRapCheckBox.AutoSize = true;
            this.oldInputTechRapCheckBox.Location = new System.Drawing.Point(182, 35);
            this.oldInputTechRapCheckBox.Name = "oldInputTechRapCheckBox";
            this.oldInputTechRapCheckBox.Size = new System.Drawing.Size(131, 17);
            this.oldInputTechRapCheckBox.TabIndex = 5;
            this.oldInputTechRapCheckBox.Tag = "Photogrammetry";
            this.oldInputTechRapCheckBox.Text = "Aerial Photogrammetry";
            this.projectToolTip.SetToolTip(this.oldInputTechRapCheckBox, "Select if survey data was derived from aerial photogrammetry.");
            this.oldInputTechRapCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechRapCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // oldInputTechMbCheckBox
            // 
            this.oldInputTechMbCheckBox.AutoSize = true;
            this.oldInputTechMbCheckBox.Location = new System.Drawing.Point(4, 89);
            this.oldInputTechMbCheckBox.Name = "oldInputTechMbCheckBox";
            this.oldInputTechMbCheckBox.Size = new System.Drawing.Size(109, 17);
            this.oldInputTechMbCheckBox.TabIndex = 4;
            this.oldInputTechMbCheckBox.Tag = "MultiBeam";
            this.oldInputTechMbCheckBox.Text = "Multi-Beam Sonar";
            this.projectToolTip.SetToolTip(this.oldInputTechMbCheckBox, "Select if survey data was collected with a boat-based multi-beam sonar.");
            this.oldInputTechMbCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechMbCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // oldInputTechTlsCheckBox
            // 
            this.oldInputTechTlsCheckBox.AutoSize = true;
            this.oldInputTechTlsCheckBox.Location = new System.Drawing.Point(4, 71);
            this.oldInputTechTlsCheckBox.Name = "oldInputTechTlsCheckBox";
            this.oldInputTechTlsCheckBox.Size = new System.Drawing.Size(46, 17);
            this.oldInputTechTlsCheckBox.TabIndex = 3;
            this.oldInputTechTlsCheckBox.Tag = "TLS";
            this.oldInputTechTlsCheckBox.Text = "TLS";
            this.projectToolTip.SetToolTip(this.oldInputTechTlsCheckBox, "Select if survey data was collected with a ground-based LiDaR or terrestrial las" +
        "er scanner.");
            this.oldInputTechTlsCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechTlsCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // oldInputTechGpsCheckBox
            // 
            this.oldInputTechGpsCheckBox.AutoSize = true;
            this.oldInputTechGpsCheckBox.Location = new System.Drawing.Point(4, 53);
            this.oldInputTechGpsCheckBox.Name = "oldInputTechGpsCheckBox";
            this.oldInputTechGpsCheckBox.Size = new System.Drawing.Size(48, 17);
            this.oldInputTechGpsCheckBox.TabIndex = 2;
            this.oldInputTechGpsCheckBox.Tag = "GPS";
            this.oldInputTechGpsCheckBox.Text = "GPS";
            this.projectToolTip.SetToolTip(this.oldInputTechGpsCheckBox, "Select if survey data was collected with a survey-grade rtkGPS.");
            this.oldInputTechGpsCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechGpsCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // oldInputTechGbtsCheckBox
            // 
            this.oldInputTechGbtsCheckBox.AutoSize = true;
            this.oldInputTechGbtsCheckBox.Location = new System.Drawing.Point(4, 35);
            this.oldInputTechGbtsCheckBox.Name = "oldInputTechGbtsCheckBox";
            this.oldInputTechGbtsCheckBox.Size = new System.Drawing.Size(86, 17);
            this.oldInputTechGbtsCheckBox.TabIndex = 1;
            this.oldInputTechGbtsCheckBox.Tag = "TotalStation";
            this.oldInputTechGbtsCheckBox.Text = "Total Station";
            this.projectToolTip.SetToolTip(this.oldInputTechGbtsCheckBox, "Select if survey data was collected with total station.");
            this.oldInputTechGbtsCheckBox.UseVisualStyleBackColor = true;
            this.oldInputTechGbtsCheckBox.CheckedChanged += new System.EventHandler(this.techniqueCheckBox_CheckedChanged);
            // 
            // oldInputTechMaskPanel
            // 
            this.oldInputTechMaskPanel.Controls.Add(this.oldInputTechMaskButton);
            this.oldInputTechMaskPanel.Controls.Add(xOldInputTechMaskLabel);
            this.oldInputTechMaskPanel.Controls.Add(this.oldInputTechMaskTextBox);
            this.oldInputTechMaskPanel.Enabled = false;
            this.oldInputTechMaskPanel.Location = new System.Drawing.Point(0, 136);
            this.oldInputTechMaskPanel.Name = "oldInputTechMaskPanel";
            this.oldInputTechMaskPanel.Size = new System.Drawing.Size(229, 26);
            this.oldInputTechMaskPanel.TabIndex = 14;
            // 
            // oldInputTechMaskButton
            // 
            this.oldInputTechMaskButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openHS;
            this.oldInputTechMaskButton.Location = new System.Drawing.Point(199, 0);
            this.oldInputTechMaskButton.Name = "oldInputTechMaskButton";
            this.oldInputTechMaskButton.Size = new System.Drawing.Size(23, 23);
            this.oldInputTechMaskButton.TabIndex = 13;
            this.oldInputTechMaskButton.UseVisualStyleBackColor = true;
            // 
            // xOldInputTechMaskLabel
            // 
            xOldInputTechMaskLabel.AutoSize = true;
            xOldInputTechMaskLabel.Location = new System.Drawing.Point(1, 5);
            xOldInputTechMaskLabel.Name = "xOldInputTechMaskLabel";
            xOldInputTechMaskLabel.Size = new System.Drawing.Size(36, 13);
            xOldInputTechMaskLabel.TabIndex = 11;
            xOldInputTechMaskLabel.Text = "Mask:";
            this.projectToolTip.SetToolTip(xOldInputTechMaskLabel, "Use a spatial classification mask to specify which survey methods were used in w" +
        "hich parts of the DEM.");
            // 
            // oldInputTechMaskTextBox
            // 
            this.oldInputTechMaskTextBox.Location = new System.Drawing.Point(43, 2);
            this.oldInputTechMaskTextBox.Name = "oldInputTechMaskTextBox";
            this.oldInputTechMaskTextBox.Size = new System.Drawing.Size(150, 20);
            this.oldInputTechMaskTextBox.TabIndex = 12;
            // 
            // oldInputNotesLabel
            // 
            oldInputNotesLabel.AutoSize = true;
            oldInputNotesLabel.Location = new System.Drawing.Point(7, 215);
            oldInputNotesLabel.Name = "xOldInputNotesLabel";
            oldInputNotesLabel.Size = new System.Drawing.Size(38, 13);
            oldInputNotesLabel.TabIndex = 11;
            oldInputNotesLabel.Text = "Notes:";
            // 
            // oldInputNotesTextBox
            // 
            this.oldInputNotesTextBox.Location = new System.Drawing.Point(10, 231);
            this.oldInputNotesTextBox.Multiline = true;
            this.oldInputNotesTextBox.Name = "oldInputNotesTextBox";
            this.oldInputNotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.oldInputNotesTextBox.Size = new System.Drawing.Size(349, 107);
            this.oldInputNotesTextBox.TabIndex = 10;
            this.projectToolTip.SetToolTip(this.oldInputNotesTextBox, "Enter any notes here about the newer DEM/survey");
            this.oldInputNotesTextBox.Validated += new System.EventHandler(this.notesTextBox_Validated);
            // 
            // oldInputDateLabel
            // 
            oldInputDateLabel.AutoSize = true;
            oldInputDateLabel.Location = new System.Drawing.Point(7, 26);
            oldInputDateLabel.Name = "xOldInputDateLabel";
            oldInputDateLabel.Size = new System.Drawing.Size(79, 13);
            oldInputDateLabel.TabIndex = 8;
            oldInputDateLabel.Text = "Date of survey:";
            // 
            // oldInputDateTimePicker
            // 
            this.oldInputDateTimePicker.Checked = false;
            this.oldInputDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.oldInputDateTimePicker.Location = new System.Drawing.Point(92, 20);
            this.oldInputDateTimePicker.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.oldInputDateTimePicker.Name = "oldInputDateTimePicker";
            this.oldInputDateTimePicker.ShowCheckBox = true;
            this.oldInputDateTimePicker.Size = new System.Drawing.Size(95, 20);
            this.oldInputDateTimePicker.TabIndex = 7;
            this.projectToolTip.SetToolTip(this.oldInputDateTimePicker, "Enter the approximate date the topographic survey was completed.");
            this.oldInputDateTimePicker.Value = new System.DateTime(2010, 4, 1, 0, 0, 0, 0);
            this.oldInputDateTimePicker.Validated += new System.EventHandler(this.dateTimePicker_Validated);
            // 
            // loadOldErrorLabel
            // 
            loadOldErrorLabel.AutoSize = true;
            loadOldErrorLabel.Location = new System.Drawing.Point(20, 38);
            loadOldErrorLabel.Name = "xLoadOldErrorLabel";
            loadOldErrorLabel.Size = new System.Drawing.Size(147, 13);
            loadOldErrorLabel.TabIndex = 0;
            loadOldErrorLabel.Text = "Load an error grid (+/- meters)";
            // 
            // oldUniformUnitsLabel
            // 
            oldUniformUnitsLabel.AutoSize = true;
            oldUniformUnitsLabel.Location = new System.Drawing.Point(112, 36);
            oldUniformUnitsLabel.Name = "xOldUniformUnitsLabel";
            oldUniformUnitsLabel.Size = new System.Drawing.Size(38, 13);
            oldUniformUnitsLabel.TabIndex = 2;
            oldUniformUnitsLabel.Text = "meters";
            // 
            // oldUniformErrorLabel
            // 
            oldUniformErrorLabel.AutoSize = true;
            oldUniformErrorLabel.Location = new System.Drawing.Point(20, 36);
            oldUniformErrorLabel.Name = "xOldUniformErrorLabel";
            oldUniformErrorLabel.Size = new System.Drawing.Size(49, 13);
            oldUniformErrorLabel.TabIndex = 0;
            oldUniformErrorLabel.Text = "Error: +/-";
            // 
            // oldMaskLabel
            // 
            oldMaskLabel.AutoSize = true;
            oldMaskLabel.Enabled = false;
            oldMaskLabel.Location = new System.Drawing.Point(9, 11);
            oldMaskLabel.Name = "xOldMaskLabel";
            oldMaskLabel.Size = new System.Drawing.Size(164, 13);
            oldMaskLabel.TabIndex = 7;
            oldMaskLabel.Text = "Survey Type Mask (if applicable):";
            // 
            // xOldDemCellsLabel
            // 
            xOldDemCellsLabel.AutoSize = true;
            xOldDemCellsLabel.Location = new System.Drawing.Point(160, 100);
            xOldDemCellsLabel.Name = "xOldDemCellsLabel";
            xOldDemCellsLabel.Size = new System.Drawing.Size(37, 13);
            xOldDemCellsLabel.TabIndex = 22;
            xOldDemCellsLabel.Text = "Pixels:";
            // 
            // xOldDemFileSizeLabel
            // 
            xOldDemFileSizeLabel.AutoSize = true;
            xOldDemFileSizeLabel.Location = new System.Drawing.Point(6, 120);
            xOldDemFileSizeLabel.Name = "xOldDemFileSizeLabel";
            xOldDemFileSizeLabel.Size = new System.Drawing.Size(47, 13);
            xOldDemFileSizeLabel.TabIndex = 24;
            xOldDemFileSizeLabel.Text = "File size:";
            // 
            // xNewDemFileSizeLabel
            // 
            xNewDemFileSizeLabel.AutoSize = true;
            xNewDemFileSizeLabel.Location = new System.Drawing.Point(6, 120);
            xNewDemFileSizeLabel.Name = "xNewDemFileSizeLabel";
            xNewDemFileSizeLabel.Size = new System.Drawing.Size(47, 13);
            xNewDemFileSizeLabel.TabIndex = 22;
            xNewDemFileSizeLabel.Text = "File size:";
            // 
            // xNewDemCellsLabel
            // 
            xNewDemCellsLabel.AutoSize = true;
            xNewDemCellsLabel.Location = new System.Drawing.Point(160, 100);
            xNewDemCellsLabel.Name = "xNewDemCellsLabel";
            xNewDemCellsLabel.Size = new System.Drawing.Size(37, 13);
            xNewDemCellsLabel.TabIndex = 24;
            xNewDemCellsLabel.Text = "Pixels:";
            // 
            // outputFormatLabel
            // 
            outputFormatLabel.AutoSize = true;
            outputFormatLabel.Location = new System.Drawing.Point(22, 17);
            outputFormatLabel.Name = "xOutputFormatLabel";
            outputFormatLabel.Size = new System.Drawing.Size(103, 13);
            outputFormatLabel.TabIndex = 0;
            outputFormatLabel.Text = "Output raster format:";
            // 
            // addOutputLabel
            // 
            addOutputLabel.AutoSize = true;
            addOutputLabel.Location = new System.Drawing.Point(3, 10);
            addOutputLabel.Name = "xAddOutputLabel";
            addOutputLabel.Size = new System.Drawing.Size(110, 13);
            addOutputLabel.TabIndex = 5;
            addOutputLabel.Text = "Add output(s) to view:";
            this.projectToolTip.SetToolTip(addOutputLabel, "Select these options if you want the derived rasters to be added as layers into t" +
        "he current ArcMap Document.");
            // 
            // minPropLoDLabel
            // 
            minPropLoDLabel.AutoSize = true;
            minPropLoDLabel.Location = new System.Drawing.Point(8, 13);
            minPropLoDLabel.Name = "xMinPropLodLabel";
            minPropLoDLabel.Size = new System.Drawing.Size(152, 13);
            minPropLoDLabel.TabIndex = 0;
            minPropLoDLabel.Text = "Minimum level of detection: +/-";
            // 
            // minPropLoDUnitsLabel
            // 
            minPropLoDUnitsLabel.AutoSize = true;
            minPropLoDUnitsLabel.Location = new System.Drawing.Point(207, 13);
            minPropLoDUnitsLabel.Name = "xMinPropLodUnitsLabel";
            minPropLoDUnitsLabel.Size = new System.Drawing.Size(38, 13);
            minPropLoDUnitsLabel.TabIndex = 2;
            minPropLoDUnitsLabel.Text = "meters";
            // 
            // projectFolderLabel
            // 
            this.projectFolderLabel.AutoSize = true;
            this.projectFolderLabel.Location = new System.Drawing.Point(41, 507);
            this.projectFolderLabel.Name = "projectFolderLabel";
            this.projectFolderLabel.Size = new System.Drawing.Size(72, 13);
            this.projectFolderLabel.TabIndex = 0;
            this.projectFolderLabel.Text = "Project folder:";
            // 
            // bayesianFilterPanel
            // 
            this.bayesianFilterPanel.Controls.Add(this.loadConditionalFilenameLabel);
            this.bayesianFilterPanel.Controls.Add(this.loadFilterFilenameLabel);
            this.bayesianFilterPanel.Controls.Add(this.loadConditionalButton);
            this.bayesianFilterPanel.Controls.Add(this.loadFilterButton);
            this.bayesianFilterPanel.Controls.Add(this.configFilterButton);
            this.bayesianFilterPanel.Controls.Add(this.loadConditionalRadioButton);
            this.bayesianFilterPanel.Controls.Add(this.loadFilterRadioButton);
            this.bayesianFilterPanel.Controls.Add(this.createFilterRadioButton);
            this.bayesianFilterPanel.Enabled = false;
            this.bayesianFilterPanel.Location = new System.Drawing.Point(35, 40);
            this.bayesianFilterPanel.Name = "bayesianFilterPanel";
            this.bayesianFilterPanel.Size = new System.Drawing.Size(237, 123);
            this.bayesianFilterPanel.TabIndex = 1;
            // 
            // loadConditionalFilenameLabel
            // 
            this.loadConditionalFilenameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loadConditionalFilenameLabel.Location = new System.Drawing.Point(31, 94);
            this.loadConditionalFilenameLabel.Name = "loadConditionalFilenameLabel";
            this.loadConditionalFilenameLabel.Size = new System.Drawing.Size(197, 13);
            this.loadConditionalFilenameLabel.TabIndex = 7;
            this.loadConditionalFilenameLabel.Tag = "noborder";
            // 
            // loadFilterFilenameLabel
            // 
            this.loadFilterFilenameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loadFilterFilenameLabel.Location = new System.Drawing.Point(31, 55);
            this.loadFilterFilenameLabel.Name = "loadFilterFilenameLabel";
            this.loadFilterFilenameLabel.Size = new System.Drawing.Size(197, 13);
            this.loadFilterFilenameLabel.TabIndex = 6;
            this.loadFilterFilenameLabel.Tag = "noborder";
            // 
            // loadConditionalButton
            // 
            this.loadConditionalButton.Enabled = false;
            this.loadConditionalButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openHS;
            this.loadConditionalButton.Location = new System.Drawing.Point(202, 71);
            this.loadConditionalButton.Name = "loadConditionalButton";
            this.loadConditionalButton.Size = new System.Drawing.Size(23, 23);
            this.loadConditionalButton.TabIndex = 5;
            this.loadConditionalButton.UseVisualStyleBackColor = true;
            // 
            // loadFilterButton
            // 
            this.loadFilterButton.Enabled = false;
            this.loadFilterButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openHS;
            this.loadFilterButton.Location = new System.Drawing.Point(205, 32);
            this.loadFilterButton.Name = "loadFilterButton";
            this.loadFilterButton.Size = new System.Drawing.Size(23, 23);
            this.loadFilterButton.TabIndex = 4;
            this.loadFilterButton.UseVisualStyleBackColor = true;
            // 
            // configFilterButton
            // 
            this.configFilterButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.OptionsHS;
            this.configFilterButton.Location = new System.Drawing.Point(174, 3);
            this.configFilterButton.Name = "configFilterButton";
            this.configFilterButton.Size = new System.Drawing.Size(23, 23);
            this.configFilterButton.TabIndex = 3;
            this.configFilterButton.UseVisualStyleBackColor = true;
            this.configFilterButton.Click += new System.EventHandler(this.configFilterButton_Click);
            // 
            // loadConditionalRadioButton
            // 
            this.loadConditionalRadioButton.AutoSize = true;
            this.loadConditionalRadioButton.Enabled = false;
            this.loadConditionalRadioButton.Location = new System.Drawing.Point(3, 74);
            this.loadConditionalRadioButton.Name = "loadConditionalRadioButton";
            this.loadConditionalRadioButton.Size = new System.Drawing.Size(193, 17);
            this.loadConditionalRadioButton.TabIndex = 2;
            this.loadConditionalRadioButton.Text = "Load any conditional probability grid";
            this.projectToolTip.SetToolTip(this.loadConditionalRadioButton, "Use this to load any probability grid that you will use as a conditional probabl" +
        "ity to update the a priori probablity estimate that elevation changes are real.");
            this.loadConditionalRadioButton.UseVisualStyleBackColor = true;
            this.loadConditionalRadioButton.CheckedChanged += new System.EventHandler(this.bayesianRadioButton_CheckedChanged);
            // 
            // loadFilterRadioButton
            // 
            this.loadFilterRadioButton.AutoSize = true;
            this.loadFilterRadioButton.Enabled = false;
            this.loadFilterRadioButton.Location = new System.Drawing.Point(3, 35);
            this.loadFilterRadioButton.Name = "loadFilterRadioButton";
            this.loadFilterRadioButton.Size = new System.Drawing.Size(196, 17);
            this.loadFilterRadioButton.TabIndex = 1;
            this.loadFilterRadioButton.Text = "Load existing spatial coherence filter";
            this.projectToolTip.SetToolTip(this.loadFilterRadioButton, "If you\'ve already run a sptail coherence filter for this DoD, you can load it here" +
        ".");
            this.loadFilterRadioButton.UseVisualStyleBackColor = true;
            this.loadFilterRadioButton.CheckedChanged += new System.EventHandler(this.bayesianRadioButton_CheckedChanged);
            // 
            // createFilterRadioButton
            // 
            this.createFilterRadioButton.AutoSize = true;
            this.createFilterRadioButton.Location = new System.Drawing.Point(3, 6);
            this.createFilterRadioButton.Name = "createFilterRadioButton";
            this.createFilterRadioButton.Size = new System.Drawing.Size(165, 17);
            this.createFilterRadioButton.TabIndex = 0;
            this.createFilterRadioButton.Text = "Create spatial coherence filter";
            this.projectToolTip.SetToolTip(this.createFilterRadioButton, "Select if you wish to use an analysis of the spatial cohrence of the elevation ch" +
        "anges, to update probability that change is real.");
            this.createFilterRadioButton.UseVisualStyleBackColor = true;
            this.createFilterRadioButton.CheckedChanged += new System.EventHandler(this.bayesianRadioButton_CheckedChanged);
            // 
            // bayesianCheckBox
            // 
            this.bayesianCheckBox.AutoSize = true;
            this.bayesianCheckBox.Location = new System.Drawing.Point(15, 17);
            this.bayesianCheckBox.Name = "bayesianCheckBox";
            this.bayesianCheckBox.Size = new System.Drawing.Size(135, 17);
            this.bayesianCheckBox.TabIndex = 0;
            this.bayesianCheckBox.Text = "Use Bayesian updating";
            this.projectToolTip.SetToolTip(this.bayesianCheckBox, "Check when you wish to update the initial probability estimate that change is rea" +
        "l based on additional information.");
            this.bayesianCheckBox.UseVisualStyleBackColor = true;
            this.bayesianCheckBox.CheckedChanged += new System.EventHandler(this.bayesianCheckBox_CheckedChanged);
            // 
            // newFisInputsGroupBox
            // 
            this.newFisInputsGroupBox.Controls.Add(this.newFisInputsCheckedListBox);
            this.newFisInputsGroupBox.Location = new System.Drawing.Point(14, 31);
            this.newFisInputsGroupBox.Name = "newFisInputsGroupBox";
            this.newFisInputsGroupBox.Size = new System.Drawing.Size(302, 216);
            this.newFisInputsGroupBox.TabIndex = 0;
            this.newFisInputsGroupBox.TabStop = false;
            this.newFisInputsGroupBox.Text = "FIS inputs (0)";
            this.projectToolTip.SetToolTip(this.newFisInputsGroupBox, "Select the inputs you wish to use. To add additional inputs, return to Inputs tab" +
        ".");
            // 
            // newFisInputsCheckedListBox
            // 
            this.newFisInputsCheckedListBox.BackColor = System.Drawing.SystemColors.Control;
            this.newFisInputsCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.newFisInputsCheckedListBox.CheckOnClick = true;
            this.newFisInputsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newFisInputsCheckedListBox.FormattingEnabled = true;
            this.newFisInputsCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.newFisInputsCheckedListBox.Name = "newFisInputsCheckedListBox";
            this.newFisInputsCheckedListBox.Size = new System.Drawing.Size(296, 197);
            this.newFisInputsCheckedListBox.TabIndex = 0;
            this.newFisInputsCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.newFisInputsCheckedListBox_ItemCheck);
            // 
            // newDemMetadataGroupBox
            // 
            this.newDemMetadataGroupBox.Controls.Add(this.newDemCellsLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemCellsLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemFileSizeLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemFileSizeLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemDatumLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemDatumLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemSourceLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemSourceLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemNoDataLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemNoDataLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemSpatialRefLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemSpatialRefLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemCellSizeLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemCellSizeLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemColumnsLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemColumnsLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemRowsLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemRowsLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemRightLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemRightLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemBottomLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemBottomLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemLeftLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemLeftLabel);
            this.newDemMetadataGroupBox.Controls.Add(this.newDemTopLabel);
            this.newDemMetadataGroupBox.Controls.Add(xNewDemTopLabel);
            this.newDemMetadataGroupBox.Location = new System.Drawing.Point(395, 20);
            this.newDemMetadataGroupBox.Name = "newDemMetadataGroupBox";
            this.newDemMetadataGroupBox.Size = new System.Drawing.Size(300, 181);
            this.newDemMetadataGroupBox.TabIndex = 19;
            this.newDemMetadataGroupBox.TabStop = false;
            this.newDemMetadataGroupBox.Text = "DEM Metadata";
            this.projectToolTip.SetToolTip(this.newDemMetadataGroupBox, "After loading the DEM, this information is automatically derived from the DEM. N" +
        "ote that the associated input files must have the exact same raster properties " +
        "as the DEM they are associated with.");
            // 
            // newDemCellsLabel
            // 
            this.newDemCellsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemCellsLabel.Location = new System.Drawing.Point(203, 100);
            this.newDemCellsLabel.Name = "newDemCellsLabel";
            this.newDemCellsLabel.Size = new System.Drawing.Size(75, 13);
            this.newDemCellsLabel.TabIndex = 25;
            this.newDemCellsLabel.Tag = "noborder";
            // 
            // newDemFileSizeLabel
            // 
            this.newDemFileSizeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemFileSizeLabel.Location = new System.Drawing.Point(59, 120);
            this.newDemFileSizeLabel.Name = "newDemFileSizeLabel";
            this.newDemFileSizeLabel.Size = new System.Drawing.Size(90, 13);
            this.newDemFileSizeLabel.TabIndex = 23;
            this.newDemFileSizeLabel.Tag = "noborder";
            // 
            // newDemDatumLabel
            // 
            this.newDemDatumLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemDatumLabel.Location = new System.Drawing.Point(53, 160);
            this.newDemDatumLabel.Name = "newDemDatumLabel";
            this.newDemDatumLabel.Size = new System.Drawing.Size(241, 13);
            this.newDemDatumLabel.TabIndex = 21;
            this.newDemDatumLabel.Tag = "noborder";
            // 
            // newDemSourceLabel
            // 
            this.newDemSourceLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemSourceLabel.Location = new System.Drawing.Point(56, 20);
            this.newDemSourceLabel.Name = "newDemSourceLabel";
            this.newDemSourceLabel.Size = new System.Drawing.Size(234, 13);
            this.newDemSourceLabel.TabIndex = 19;
            this.newDemSourceLabel.Tag = "noborder";
            // 
            // newDemNoDataLabel
            // 
            this.newDemNoDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemNoDataLabel.Location = new System.Drawing.Point(213, 120);
            this.newDemNoDataLabel.Name = "newDemNoDataLabel";
            this.newDemNoDataLabel.Size = new System.Drawing.Size(75, 13);
            this.newDemNoDataLabel.TabIndex = 17;
            this.newDemNoDataLabel.Tag = "noborder";
            // 
            // newDemSpatialRefLabel
            // 
            this.newDemSpatialRefLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemSpatialRefLabel.Location = new System.Drawing.Point(102, 140);
            this.newDemSpatialRefLabel.Name = "newDemSpatialRefLabel";
            this.newDemSpatialRefLabel.Size = new System.Drawing.Size(192, 13);
            this.newDemSpatialRefLabel.TabIndex = 15;
            this.newDemSpatialRefLabel.Tag = "noborder";
            // 
            // newDemCellSizeLabel
            // 
            this.newDemCellSizeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemCellSizeLabel.Location = new System.Drawing.Point(65, 100);
            this.newDemCellSizeLabel.Name = "newDemCellSizeLabel";
            this.newDemCellSizeLabel.Size = new System.Drawing.Size(90, 13);
            this.newDemCellSizeLabel.TabIndex = 13;
            this.newDemCellSizeLabel.Tag = "noborder";
            this.projectToolTip.SetToolTip(this.newDemCellSizeLabel, "Raster resolution (assumed in m)");
            // 
            // newDemColumnsLabel
            // 
            this.newDemColumnsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemColumnsLabel.Location = new System.Drawing.Point(216, 80);
            this.newDemColumnsLabel.Name = "newDemColumnsLabel";
            this.newDemColumnsLabel.Size = new System.Drawing.Size(75, 13);
            this.newDemColumnsLabel.TabIndex = 11;
            this.newDemColumnsLabel.Tag = "noborder";
            // 
            // newDemRowsLabel
            // 
            this.newDemRowsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemRowsLabel.Location = new System.Drawing.Point(49, 80);
            this.newDemRowsLabel.Name = "newDemRowsLabel";
            this.newDemRowsLabel.Size = new System.Drawing.Size(75, 13);
            this.newDemRowsLabel.TabIndex = 9;
            this.newDemRowsLabel.Tag = "noborder";
            // 
            // newDemRightLabel
            // 
            this.newDemRightLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemRightLabel.Location = new System.Drawing.Point(201, 60);
            this.newDemRightLabel.Name = "newDemRightLabel";
            this.newDemRightLabel.Size = new System.Drawing.Size(90, 13);
            this.newDemRightLabel.TabIndex = 7;
            this.newDemRightLabel.Tag = "noborder";
            // 
            // newDemBottomLabel
            // 
            this.newDemBottomLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemBottomLabel.Location = new System.Drawing.Point(55, 60);
            this.newDemBottomLabel.Name = "newDemBottomLabel";
            this.newDemBottomLabel.Size = new System.Drawing.Size(90, 13);
            this.newDemBottomLabel.TabIndex = 5;
            this.newDemBottomLabel.Tag = "noborder";
            // 
            // newDemLeftLabel
            // 
            this.newDemLeftLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemLeftLabel.Location = new System.Drawing.Point(194, 40);
            this.newDemLeftLabel.Name = "newDemLeftLabel";
            this.newDemLeftLabel.Size = new System.Drawing.Size(90, 13);
            this.newDemLeftLabel.TabIndex = 3;
            this.newDemLeftLabel.Tag = "noborder";
            // 
            // newDemTopLabel
            // 
            this.newDemTopLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDemTopLabel.Location = new System.Drawing.Point(41, 40);
            this.newDemTopLabel.Name = "newDemTopLabel";
            this.newDemTopLabel.Size = new System.Drawing.Size(90, 13);
            this.newDemTopLabel.TabIndex = 1;
            this.newDemTopLabel.Tag = "noborder";
            // 
            // projectTabControl
            // 
            this.projectTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.projectTabControl.Controls.Add(this.inputTabPage);
            this.projectTabControl.Controls.Add(this.uncertaintyTabPage);
            this.projectTabControl.Controls.Add(this.outputTabPage);
            this.projectTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.projectTabControl.Enabled = false;
            this.projectTabControl.HotTrack = true;
            this.projectTabControl.Location = new System.Drawing.Point(0, 0);
            this.projectTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.projectTabControl.Name = "projectTabControl";
            this.projectTabControl.SelectedIndex = 0;
            this.projectTabControl.Size = new System.Drawing.Size(722, 490);
            this.projectTabControl.TabIndex = 0;
            this.projectTabControl.EnabledChanged += new System.EventHandler(this.projectTabControl_EnabledChanged);
            // 
            // inputTabPage
            // 
            this.inputTabPage.Controls.Add(this.inputsTabControl);
            this.inputTabPage.Location = new System.Drawing.Point(4, 25);
            this.inputTabPage.Name = "inputTabPage";
            this.inputTabPage.Size = new System.Drawing.Size(714, 461);
            this.inputTabPage.TabIndex = 6;
            this.inputTabPage.Text = "Inputs";
            this.inputTabPage.UseVisualStyleBackColor = true;
            // 
            // inputsTabControl
            // 
            this.inputsTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.inputsTabControl.Controls.Add(this.newDemTabPage);
            this.inputsTabControl.Controls.Add(this.oldDemTabPage);
            this.inputsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputsTabControl.HotTrack = true;
            this.inputsTabControl.Location = new System.Drawing.Point(0, 0);
            this.inputsTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.inputsTabControl.Name = "inputsTabControl";
            this.inputsTabControl.SelectedIndex = 0;
            this.inputsTabControl.Size = new System.Drawing.Size(714, 461);
            this.inputsTabControl.TabIndex = 0;
            // 
            // newDemTabPage
            // 
            this.newDemTabPage.Controls.Add(this.newDemInputPanel);
            this.newDemTabPage.Location = new System.Drawing.Point(4, 25);
            this.newDemTabPage.Name = "newDemTabPage";
            this.newDemTabPage.Size = new System.Drawing.Size(706, 432);
            this.newDemTabPage.TabIndex = 5;
            this.newDemTabPage.Text = "New DEM/Survey";
            this.newDemTabPage.UseVisualStyleBackColor = true;
            // 
            // newDemInputPanel
            // 
            this.newDemInputPanel.Controls.Add(this.newDemCopyCheckBox);
            this.newDemInputPanel.Controls.Add(this.loadNewDemButton);
            this.newDemInputPanel.Controls.Add(this.newDemMetadataGroupBox);
            this.newDemInputPanel.Controls.Add(this.loadNewInputButton);
            this.newDemInputPanel.Controls.Add(this.removeNewInputButton);
            this.newDemInputPanel.Controls.Add(newInputFilesGroupBox);
            this.newDemInputPanel.Controls.Add(newInputMetadataGroupBox);
            this.newDemInputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newDemInputPanel.Enabled = false;
            this.newDemInputPanel.Location = new System.Drawing.Point(0, 0);
            this.newDemInputPanel.Name = "newDemInputPanel";
            this.newDemInputPanel.Size = new System.Drawing.Size(706, 432);
            this.newDemInputPanel.TabIndex = 13;
            this.newDemInputPanel.EnabledChanged += new System.EventHandler(this.newDemInputPanel_EnabledChanged);
            // 
            // newDemCopyCheckBox
            // 
            this.newDemCopyCheckBox.AutoSize = true;
            this.newDemCopyCheckBox.Checked = true;
            this.newDemCopyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.newDemCopyCheckBox.Location = new System.Drawing.Point(8, 3);
            this.newDemCopyCheckBox.Name = "newDemCopyCheckBox";
            this.newDemCopyCheckBox.Size = new System.Drawing.Size(180, 17);
            this.newDemCopyCheckBox.TabIndex = 21;
            this.newDemCopyCheckBox.Text = "Copy DEM to project Input folder";
            this.projectToolTip.SetToolTip(this.newDemCopyCheckBox, "Check this box to place a copy of the DEM you load in the project Input Folder");
            this.newDemCopyCheckBox.UseVisualStyleBackColor = true;
            // 
            // loadNewDemButton
            // 
            this.loadNewDemButton.Location = new System.Drawing.Point(42, 25);
            this.loadNewDemButton.Name = "loadNewDemButton";
            this.loadNewDemButton.Size = new System.Drawing.Size(130, 40);
            this.loadNewDemButton.TabIndex = 20;
            this.loadNewDemButton.Text = "Load DEM";
            this.loadNewDemButton.UseVisualStyleBackColor = true;
            this.loadNewDemButton.Click += new System.EventHandler(this.loadNewDemButton_Click);
            // 
            // loadNewInputButton
            // 
            this.loadNewInputButton.Enabled = false;
            this.loadNewInputButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadNewInputButton.Location = new System.Drawing.Point(212, 25);
            this.loadNewInputButton.Name = "loadNewInputButton";
            this.loadNewInputButton.Size = new System.Drawing.Size(130, 40);
            this.loadNewInputButton.TabIndex = 6;
            this.loadNewInputButton.Text = "Load Input";
            this.loadNewInputButton.UseVisualStyleBackColor = true;
            this.loadNewInputButton.Click += new System.EventHandler(this.loadNewInputButton_Click);
            // 
            // removeNewInputButton
            // 
            this.removeNewInputButton.Location = new System.Drawing.Point(492, 406);
            this.removeNewInputButton.Name = "removeNewInputButton";
            this.removeNewInputButton.Size = new System.Drawing.Size(116, 24);
            this.removeNewInputButton.TabIndex = 5;
            this.removeNewInputButton.Text = "Remove Checked";
            this.projectToolTip.SetToolTip(this.removeNewInputButton, "Use this button to disassociate input files listed above with the DEM.");
            this.removeNewInputButton.UseVisualStyleBackColor = true;
            this.removeNewInputButton.Click += new System.EventHandler(this.removeNewInputButton_Click);
            // 
            // oldDemTabPage
            // 
            this.oldDemTabPage.Controls.Add(this.oldDemInputPanel);
            this.oldDemTabPage.Location = new System.Drawing.Point(4, 25);
            this.oldDemTabPage.Name = "oldDemTabPage";
            this.oldDemTabPage.Size = new System.Drawing.Size(706, 432);
            this.oldDemTabPage.TabIndex = 7;
            this.oldDemTabPage.Text = "Old DEM/Survey";
            this.oldDemTabPage.UseVisualStyleBackColor = true;
            // 
            // oldDemInputPanel
            // 
            this.oldDemInputPanel.Controls.Add(this.oldDemCopyCheckBox);
            this.oldDemInputPanel.Controls.Add(this.loadOldDemButton);
            this.oldDemInputPanel.Controls.Add(this.oldDemMetadataGroupBox);
            this.oldDemInputPanel.Controls.Add(this.loadOldInputButton);
            this.oldDemInputPanel.Controls.Add(this.removeOldInputButton);
            this.oldDemInputPanel.Controls.Add(oldInputFilesGroupBox);
            this.oldDemInputPanel.Controls.Add(oldInputMetadataGroupBox);
            this.oldDemInputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oldDemInputPanel.Location = new System.Drawing.Point(0, 0);
            this.oldDemInputPanel.Name = "oldDemInputPanel";
            this.oldDemInputPanel.Size = new System.Drawing.Size(706, 432);
            this.oldDemInputPanel.TabIndex = 0;
            this.oldDemInputPanel.EnabledChanged += new System.EventHandler(this.oldDemInputPanel_EnabledChanged);
            // 
            // oldDemCopyCheckBox
            // 
            this.oldDemCopyCheckBox.AutoSize = true;
            this.oldDemCopyCheckBox.Checked = true;
            this.oldDemCopyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.oldDemCopyCheckBox.Location = new System.Drawing.Point(8, 3);
            this.oldDemCopyCheckBox.Name = "oldDemCopyCheckBox";
            this.oldDemCopyCheckBox.Size = new System.Drawing.Size(180, 17);
            this.oldDemCopyCheckBox.TabIndex = 28;
            this.oldDemCopyCheckBox.Text = "Copy DEM to project Input folder";
            this.oldDemCopyCheckBox.UseVisualStyleBackColor = true;
            // 
            // loadOldDemButton
            // 
            this.loadOldDemButton.Location = new System.Drawing.Point(42, 25);
            this.loadOldDemButton.Name = "loadOldDemButton";
            this.loadOldDemButton.Size = new System.Drawing.Size(130, 40);
            this.loadOldDemButton.TabIndex = 27;
            this.loadOldDemButton.Text = "Load DEM";
            this.loadOldDemButton.UseVisualStyleBackColor = true;
            this.loadOldDemButton.Click += new System.EventHandler(this.loadOldDemButton_Click);
            // 
            // oldDemMetadataGroupBox
            // 
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemFileSizeLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemFileSizeLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemCellsLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemCellsLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemDatumLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemDatumLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemSourceLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemSourceLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemNoDataLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemNoDataLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemSpatialRefLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemSpatialRefLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemCellSizeLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemCellSizeLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemColumnsLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemColumnsLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemRowsLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemRowsLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemRightLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemRightLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemBottomLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemBottomLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemLeftLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemLeftLabel);
            this.oldDemMetadataGroupBox.Controls.Add(this.oldDemTopLabel);
            this.oldDemMetadataGroupBox.Controls.Add(xOldDemTopLabel);
            this.oldDemMetadataGroupBox.Location = new System.Drawing.Point(395, 20);
            this.oldDemMetadataGroupBox.Name = "oldDemMetadataGroupBox";
            this.oldDemMetadataGroupBox.Size = new System.Drawing.Size(300, 181);
            this.oldDemMetadataGroupBox.TabIndex = 26;
            this.oldDemMetadataGroupBox.TabStop = false;
            this.oldDemMetadataGroupBox.Text = "DEM Metadata";
            this.projectToolTip.SetToolTip(this.oldDemMetadataGroupBox, "After loading the DEM, this information is automatically derived from the DEM. N" +
        "ote that the associated input files must have the exact same raster properties " +
        "as the DEM they are associated with.");
            // 
            // oldDemFileSizeLabel
            // 
            this.oldDemFileSizeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemFileSizeLabel.Location = new System.Drawing.Point(59, 120);
            this.oldDemFileSizeLabel.Name = "oldDemFileSizeLabel";
            this.oldDemFileSizeLabel.Size = new System.Drawing.Size(90, 13);
            this.oldDemFileSizeLabel.TabIndex = 25;
            this.oldDemFileSizeLabel.Tag = "noborder";
            // 
            // oldDemCellsLabel
            // 
            this.oldDemCellsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemCellsLabel.Location = new System.Drawing.Point(203, 100);
            this.oldDemCellsLabel.Name = "oldDemCellsLabel";
            this.oldDemCellsLabel.Size = new System.Drawing.Size(75, 13);
            this.oldDemCellsLabel.TabIndex = 23;
            this.oldDemCellsLabel.Tag = "noborder";
            // 
            // oldDemDatumLabel
            // 
            this.oldDemDatumLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemDatumLabel.Location = new System.Drawing.Point(53, 160);
            this.oldDemDatumLabel.Name = "oldDemDatumLabel";
            this.oldDemDatumLabel.Size = new System.Drawing.Size(241, 13);
            this.oldDemDatumLabel.TabIndex = 21;
            this.oldDemDatumLabel.Tag = "noborder";
            // 
            // oldDemSourceLabel
            // 
            this.oldDemSourceLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemSourceLabel.Location = new System.Drawing.Point(56, 20);
            this.oldDemSourceLabel.Name = "oldDemSourceLabel";
            this.oldDemSourceLabel.Size = new System.Drawing.Size(234, 13);
            this.oldDemSourceLabel.TabIndex = 19;
            this.oldDemSourceLabel.Tag = "noborder";
            // 
            // oldDemNoDataLabel
            // 
            this.oldDemNoDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemNoDataLabel.Location = new System.Drawing.Point(213, 120);
            this.oldDemNoDataLabel.Name = "oldDemNoDataLabel";
            this.oldDemNoDataLabel.Size = new System.Drawing.Size(75, 13);
            this.oldDemNoDataLabel.TabIndex = 17;
            this.oldDemNoDataLabel.Tag = "noborder";
            // 
            // oldDemSpatialRefLabel
            // 
            this.oldDemSpatialRefLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemSpatialRefLabel.Location = new System.Drawing.Point(102, 140);
            this.oldDemSpatialRefLabel.Name = "oldDemSpatialRefLabel";
            this.oldDemSpatialRefLabel.Size = new System.Drawing.Size(192, 13);
            this.oldDemSpatialRefLabel.TabIndex = 15;
            this.oldDemSpatialRefLabel.Tag = "noborder";
            // 
            // oldDemCellSizeLabel
            // 
            this.oldDemCellSizeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemCellSizeLabel.Location = new System.Drawing.Point(65, 100);
            this.oldDemCellSizeLabel.Name = "oldDemCellSizeLabel";
            this.oldDemCellSizeLabel.Size = new System.Drawing.Size(90, 13);
            this.oldDemCellSizeLabel.TabIndex = 13;
            this.oldDemCellSizeLabel.Tag = "noborder";
            this.projectToolTip.SetToolTip(this.oldDemCellSizeLabel, "Raster resolution (assumed in m)");
            // 
            // oldDemColumnsLabel
            // 
            this.oldDemColumnsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemColumnsLabel.Location = new System.Drawing.Point(216, 80);
            this.oldDemColumnsLabel.Name = "oldDemColumnsLabel";
            this.oldDemColumnsLabel.Size = new System.Drawing.Size(75, 13);
            this.oldDemColumnsLabel.TabIndex = 11;
            this.oldDemColumnsLabel.Tag = "noborder";
            // 
            // oldDemRowsLabel
            // 
            this.oldDemRowsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemRowsLabel.Location = new System.Drawing.Point(49, 80);
            this.oldDemRowsLabel.Name = "oldDemRowsLabel";
            this.oldDemRowsLabel.Size = new System.Drawing.Size(75, 13);
            this.oldDemRowsLabel.TabIndex = 9;
            this.oldDemRowsLabel.Tag = "noborder";
            // 
            // oldDemRightLabel
            // 
            this.oldDemRightLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemRightLabel.Location = new System.Drawing.Point(201, 60);
            this.oldDemRightLabel.Name = "oldDemRightLabel";
            this.oldDemRightLabel.Size = new System.Drawing.Size(90, 13);
            this.oldDemRightLabel.TabIndex = 7;
            this.oldDemRightLabel.Tag = "noborder";
            // 
            // oldDemBottomLabel
            // 
            this.oldDemBottomLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemBottomLabel.Location = new System.Drawing.Point(55, 60);
            this.oldDemBottomLabel.Name = "oldDemBottomLabel";
            this.oldDemBottomLabel.Size = new System.Drawing.Size(90, 13);
            this.oldDemBottomLabel.TabIndex = 5;
            this.oldDemBottomLabel.Tag = "noborder";
            // 
            // oldDemLeftLabel
            // 
            this.oldDemLeftLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemLeftLabel.Location = new System.Drawing.Point(194, 40);
            this.oldDemLeftLabel.Name = "oldDemLeftLabel";
            this.oldDemLeftLabel.Size = new System.Drawing.Size(90, 13);
            this.oldDemLeftLabel.TabIndex = 3;
            this.oldDemLeftLabel.Tag = "noborder";
            // 
            // oldDemTopLabel
            // 
            this.oldDemTopLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDemTopLabel.Location = new System.Drawing.Point(41, 40);
            this.oldDemTopLabel.Name = "oldDemTopLabel";
            this.oldDemTopLabel.Size = new System.Drawing.Size(90, 13);
            this.oldDemTopLabel.TabIndex = 1;
            this.oldDemTopLabel.Tag = "noborder";
            // 
            // loadOldInputButton
            // 
            this.loadOldInputButton.Enabled = false;
            this.loadOldInputButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadOldInputButton.Location = new System.Drawing.Point(212, 25);
            this.loadOldInputButton.Name = "loadOldInputButton";
            this.loadOldInputButton.Size = new System.Drawing.Size(130, 40);
            this.loadOldInputButton.TabIndex = 23;
            this.loadOldInputButton.Text = "Load Input";
            this.loadOldInputButton.UseVisualStyleBackColor = true;
            this.loadOldInputButton.Click += new System.EventHandler(this.loadOldInputButton_Click);
            // 
            // removeOldInputButton
            // 
            this.removeOldInputButton.Location = new System.Drawing.Point(492, 406);
            this.removeOldInputButton.Name = "removeOldInputButton";
            this.removeOldInputButton.Size = new System.Drawing.Size(116, 24);
            this.removeOldInputButton.TabIndex = 22;
            this.removeOldInputButton.Text = "Remove Checked";
            this.projectToolTip.SetToolTip(this.removeOldInputButton, "Use this button to disassociate input files listed above with the DEM. ");
            this.removeOldInputButton.UseVisualStyleBackColor = true;
            this.removeOldInputButton.Click += new System.EventHandler(this.removeOldInputButton_Click);
            // 
            // uncertaintyTabPage
            // 
            this.uncertaintyTabPage.Controls.Add(this.uncertaintyTabControl);
            this.uncertaintyTabPage.Location = new System.Drawing.Point(4, 25);
            this.uncertaintyTabPage.Name = "uncertaintyTabPage";
            this.uncertaintyTabPage.Size = new System.Drawing.Size(714, 461);
            this.uncertaintyTabPage.TabIndex = 9;
            this.uncertaintyTabPage.Text = "Uncertainty Analyses";
            this.uncertaintyTabPage.UseVisualStyleBackColor = true;
            // 
            // uncertaintyTabControl
            // 
            this.uncertaintyTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.uncertaintyTabControl.Controls.Add(this.dodUncertaintyTabPage);
            this.uncertaintyTabControl.Controls.Add(this.newUncertaintyTabPage);
            this.uncertaintyTabControl.Controls.Add(this.oldUncertaintyTabPage);
            this.uncertaintyTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uncertaintyTabControl.Location = new System.Drawing.Point(0, 0);
            this.uncertaintyTabControl.Name = "uncertaintyTabControl";
            this.uncertaintyTabControl.SelectedIndex = 0;
            this.uncertaintyTabControl.Size = new System.Drawing.Size(714, 461);
            this.uncertaintyTabControl.TabIndex = 0;
            // 
            // dodUncertaintyTabPage
            // 
            this.dodUncertaintyTabPage.Controls.Add(this.dodUncertaintyPanel);
            this.dodUncertaintyTabPage.Location = new System.Drawing.Point(4, 25);
            this.dodUncertaintyTabPage.Name = "dodUncertaintyTabPage";
            this.dodUncertaintyTabPage.Size = new System.Drawing.Size(706, 432);
            this.dodUncertaintyTabPage.TabIndex = 2;
            this.dodUncertaintyTabPage.Text = "DoD Uncertainties";
            this.dodUncertaintyTabPage.UseVisualStyleBackColor = true;
            // 
            // dodUncertaintyPanel
            // 
            this.dodUncertaintyPanel.Controls.Add(this.propogatedUncertaintyPanel);
            this.dodUncertaintyPanel.Controls.Add(this.advancedUncertaintyPanel);
            this.dodUncertaintyPanel.Controls.Add(this.bayesianPanel);
            this.dodUncertaintyPanel.Controls.Add(this.simpleUncertaintyPanel);
            this.dodUncertaintyPanel.Controls.Add(this.advancedUncertaintyRadioButton);
            this.dodUncertaintyPanel.Controls.Add(xProbabilityThresholdLabel);
            this.dodUncertaintyPanel.Controls.Add(this.propogatedUncertaintyRadioButton);
            this.dodUncertaintyPanel.Controls.Add(this.simpleUncertaintyRadioButton);
            this.dodUncertaintyPanel.Controls.Add(xSimpleUncertaintyLabel);
            this.dodUncertaintyPanel.Controls.Add(this.noUncertaintyRadioButton);
            this.dodUncertaintyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dodUncertaintyPanel.Location = new System.Drawing.Point(0, 0);
            this.dodUncertaintyPanel.Name = "dodUncertaintyPanel";
            this.dodUncertaintyPanel.Size = new System.Drawing.Size(706, 432);
            this.dodUncertaintyPanel.TabIndex = 0;
            // 
            // propogatedUncertaintyPanel
            // 
            this.propogatedUncertaintyPanel.Controls.Add(minPropLoDLabel);
            this.propogatedUncertaintyPanel.Controls.Add(this.minPropLodTextBox);
            this.propogatedUncertaintyPanel.Controls.Add(minPropLoDUnitsLabel);
            this.propogatedUncertaintyPanel.Enabled = false;
            this.propogatedUncertaintyPanel.Location = new System.Drawing.Point(277, 169);
            this.propogatedUncertaintyPanel.Name = "propogatedUncertaintyPanel";
            this.propogatedUncertaintyPanel.Size = new System.Drawing.Size(247, 41);
            this.propogatedUncertaintyPanel.TabIndex = 14;
            // 
            // minPropLodTextBox
            // 
            this.minPropLodTextBox.Location = new System.Drawing.Point(161, 10);
            this.minPropLodTextBox.Name = "minPropLodTextBox";
            this.minPropLodTextBox.ReadOnly = true;
            this.minPropLodTextBox.Size = new System.Drawing.Size(40, 20);
            this.minPropLodTextBox.TabIndex = 1;
            this.minPropLodTextBox.Text = "0.2828";
            this.projectToolTip.SetToolTip(this.minPropLodTextBox, "This is calculated from the uniform error values entered on the Old and New DEM E" +
        "rror Analysis tabs.");
            // 
            // advancedUncertaintyPanel
            // 
            this.advancedUncertaintyPanel.Controls.Add(uncertaintyConfidenceLevel);
            this.advancedUncertaintyPanel.Controls.Add(this.confidenceLevelTextBox);
            this.advancedUncertaintyPanel.Controls.Add(xConfidenceLevelLabel);
            this.advancedUncertaintyPanel.Enabled = false;
            this.advancedUncertaintyPanel.Location = new System.Drawing.Point(19, 301);
            this.advancedUncertaintyPanel.Name = "advancedUncertaintyPanel";
            this.advancedUncertaintyPanel.Size = new System.Drawing.Size(187, 44);
            this.advancedUncertaintyPanel.TabIndex = 13;
            // 
            // confidenceLevelTextBox
            // 
            this.confidenceLevelTextBox.Location = new System.Drawing.Point(103, 11);
            this.confidenceLevelTextBox.Name = "confidenceLevelTextBox";
            this.confidenceLevelTextBox.Size = new System.Drawing.Size(40, 20);
            this.confidenceLevelTextBox.TabIndex = 1;
            this.confidenceLevelTextBox.Text = "0.95";
            this.projectToolTip.SetToolTip(this.confidenceLevelTextBox, resources.GetString("confidenceLevelTextBox.ToolTip"));
            this.confidenceLevelTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.confidenceLevelTextBox_Validating);
            // 
            // bayesianPanel
            // 
            this.bayesianPanel.Controls.Add(this.bayesianFilterPanel);
            this.bayesianPanel.Controls.Add(this.bayesianCheckBox);
            this.bayesianPanel.Enabled = false;
            this.bayesianPanel.Location = new System.Drawing.Point(323, 254);
            this.bayesianPanel.Name = "bayesianPanel";
            this.bayesianPanel.Size = new System.Drawing.Size(302, 175);
            this.bayesianPanel.TabIndex = 12;
            // 
            // simpleUncertaintyPanel
            // 
            this.simpleUncertaintyPanel.Controls.Add(xMinLoDLabel);
            this.simpleUncertaintyPanel.Controls.Add(this.minLodTextBox);
            this.simpleUncertaintyPanel.Controls.Add(xMinLoDUnitsLabel);
            this.simpleUncertaintyPanel.Enabled = false;
            this.simpleUncertaintyPanel.Location = new System.Drawing.Point(279, 122);
            this.simpleUncertaintyPanel.Name = "simpleUncertaintyPanel";
            this.simpleUncertaintyPanel.Size = new System.Drawing.Size(247, 41);
            this.simpleUncertaintyPanel.TabIndex = 10;
            // 
            // minLodTextBox
            // 
            this.minLodTextBox.Location = new System.Drawing.Point(159, 12);
            this.minLodTextBox.Name = "minLodTextBox";
            this.minLodTextBox.Size = new System.Drawing.Size(40, 20);
            this.minLodTextBox.TabIndex = 1;
            this.minLodTextBox.Text = "0.25";
            this.projectToolTip.SetToolTip(this.minLodTextBox, "Enter a +/- threshold in meters.");
            this.minLodTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.minLodTextBox_Validating);
            // 
            // advancedUncertaintyRadioButton
            // 
            this.advancedUncertaintyRadioButton.AutoSize = true;
            this.advancedUncertaintyRadioButton.Location = new System.Drawing.Point(30, 270);
            this.advancedUncertaintyRadioButton.Name = "advancedUncertaintyRadioButton";
            this.advancedUncertaintyRadioButton.Size = new System.Drawing.Size(210, 17);
            this.advancedUncertaintyRadioButton.TabIndex = 3;
            this.advancedUncertaintyRadioButton.Text = "Based on probability that change is real";
            this.projectToolTip.SetToolTip(this.advancedUncertaintyRadioButton, "Select if you wish to threshold the DoD based on the probability that change is " +
        "real.");
            this.advancedUncertaintyRadioButton.UseVisualStyleBackColor = true;
            this.advancedUncertaintyRadioButton.CheckedChanged += new System.EventHandler(this.advancedUncertaintyRadioButton_CheckedChanged);
            // 
            // propogatedUncertaintyRadioButton
            // 
            this.propogatedUncertaintyRadioButton.AutoSize = true;
            this.propogatedUncertaintyRadioButton.Location = new System.Drawing.Point(30, 180);
            this.propogatedUncertaintyRadioButton.Name = "propogatedUncertaintyRadioButton";
            this.propogatedUncertaintyRadioButton.Size = new System.Drawing.Size(156, 17);
            this.propogatedUncertaintyRadioButton.TabIndex = 3;
            this.propogatedUncertaintyRadioButton.Text = "Based on propogated errors";
            this.projectToolTip.SetToolTip(this.propogatedUncertaintyRadioButton, "Use this option if you want to specify or calculate errors independtly in each D" +
        "EM and derive a minimum level of detection for the DoD with standard error propa" +
        "gation.");
            this.propogatedUncertaintyRadioButton.UseVisualStyleBackColor = true;
            this.propogatedUncertaintyRadioButton.CheckedChanged += new System.EventHandler(this.propogatedUncertaintyRadioButton_CheckedChanged);
            // 
            // simpleUncertaintyRadioButton
            // 
            this.simpleUncertaintyRadioButton.AutoSize = true;
            this.simpleUncertaintyRadioButton.Location = new System.Drawing.Point(30, 135);
            this.simpleUncertaintyRadioButton.Name = "simpleUncertaintyRadioButton";
            this.simpleUncertaintyRadioButton.Size = new System.Drawing.Size(187, 17);
            this.simpleUncertaintyRadioButton.TabIndex = 1;
            this.simpleUncertaintyRadioButton.Text = "Simple elevation change threshold";
            this.projectToolTip.SetToolTip(this.simpleUncertaintyRadioButton, "Use this option if you wish to impose a +/- minimum level of detection (at right" +
        ") for the DoD, and not consider the individual errors in the input DEMs seperate" +
        "ly.");
            this.simpleUncertaintyRadioButton.UseVisualStyleBackColor = true;
            this.simpleUncertaintyRadioButton.CheckedChanged += new System.EventHandler(this.simpleUncertaintyRadioButton_CheckedChanged);
            // 
            // noUncertaintyRadioButton
            // 
            this.noUncertaintyRadioButton.AutoSize = true;
            this.noUncertaintyRadioButton.Location = new System.Drawing.Point(30, 44);
            this.noUncertaintyRadioButton.Name = "noUncertaintyRadioButton";
            this.noUncertaintyRadioButton.Size = new System.Drawing.Size(134, 17);
            this.noUncertaintyRadioButton.TabIndex = 0;
            this.noUncertaintyRadioButton.Text = "No uncertainty analysis";
            this.projectToolTip.SetToolTip(this.noUncertaintyRadioButton, "Select when you only wish to calculate a DoD and perform no uncertainty analysis" +
        " on the DEMs");
            this.noUncertaintyRadioButton.UseVisualStyleBackColor = true;
            this.noUncertaintyRadioButton.CheckedChanged += new System.EventHandler(this.noUncertaintyRadioButton_CheckedChanged);
            // 
            // newUncertaintyTabPage
            // 
            this.newUncertaintyTabPage.Controls.Add(this.newUncertaintyPanel);
            this.newUncertaintyTabPage.Location = new System.Drawing.Point(4, 25);
            this.newUncertaintyTabPage.Name = "newUncertaintyTabPage";
            this.newUncertaintyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.newUncertaintyTabPage.Size = new System.Drawing.Size(706, 432);
            this.newUncertaintyTabPage.TabIndex = 0;
            this.newUncertaintyTabPage.Text = "New DEM Error Analysis";
            this.newUncertaintyTabPage.UseVisualStyleBackColor = true;
            this.newUncertaintyTabPage.Enter += new System.EventHandler(this.newUncertaintyTabPage_Enter);
            // 
            // newUncertaintyPanel
            // 
            this.newUncertaintyPanel.Controls.Add(this.newFisRadioButton);
            this.newUncertaintyPanel.Controls.Add(this.newVariableErrorRadioButton);
            this.newUncertaintyPanel.Controls.Add(this.newUniformErrorRadioButton);
            this.newUncertaintyPanel.Controls.Add(this.newFisGroupBox);
            this.newUncertaintyPanel.Controls.Add(this.newVariableErrorGroupBox);
            this.newUncertaintyPanel.Controls.Add(this.newUniformErrorGroupBox);
            this.newUncertaintyPanel.Controls.Add(this.newMaskComboBox);
            this.newUncertaintyPanel.Controls.Add(xNewMaskLabel);
            this.newUncertaintyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newUncertaintyPanel.Location = new System.Drawing.Point(3, 3);
            this.newUncertaintyPanel.Name = "newUncertaintyPanel";
            this.newUncertaintyPanel.Size = new System.Drawing.Size(700, 426);
            this.newUncertaintyPanel.TabIndex = 0;
            this.newUncertaintyPanel.EnabledChanged += new System.EventHandler(this.newUncertaintyPanel_EnabledChanged);
            // 
            // newFisRadioButton
            // 
            this.newFisRadioButton.AutoSize = true;
            this.newFisRadioButton.Location = new System.Drawing.Point(351, 51);
            this.newFisRadioButton.Name = "newFisRadioButton";
            this.newFisRadioButton.Size = new System.Drawing.Size(300, 17);
            this.newFisRadioButton.TabIndex = 6;
            this.newFisRadioButton.Text = "Spatially Variable DEM Error (using fuzzy inference system)";
            this.projectToolTip.SetToolTip(this.newFisRadioButton, "Use this option if you want to derive a spatially variable error grid using a fu" +
        "zzy inference system for the New DEM");
            this.newFisRadioButton.UseVisualStyleBackColor = true;
            this.newFisRadioButton.CheckedChanged += new System.EventHandler(this.newFisRadioButton_CheckedChanged);
            // 
            // newVariableErrorRadioButton
            // 
            this.newVariableErrorRadioButton.AutoSize = true;
            this.newVariableErrorRadioButton.Enabled = false;
            this.newVariableErrorRadioButton.Location = new System.Drawing.Point(12, 191);
            this.newVariableErrorRadioButton.Name = "newVariableErrorRadioButton";
            this.newVariableErrorRadioButton.Size = new System.Drawing.Size(224, 17);
            this.newVariableErrorRadioButton.TabIndex = 5;
            this.newVariableErrorRadioButton.Text = "Spatially Variable DEM Error (user defined)";
            this.newVariableErrorRadioButton.UseVisualStyleBackColor = true;
            this.newVariableErrorRadioButton.CheckedChanged += new System.EventHandler(this.newVariableErrorRadioButton_CheckedChanged);
            // 
            // newUniformErrorRadioButton
            // 
            this.newUniformErrorRadioButton.AutoSize = true;
            this.newUniformErrorRadioButton.Location = new System.Drawing.Point(12, 52);
            this.newUniformErrorRadioButton.Name = "newUniformErrorRadioButton";
            this.newUniformErrorRadioButton.Size = new System.Drawing.Size(155, 17);
            this.newUniformErrorRadioButton.TabIndex = 3;
            this.newUniformErrorRadioButton.Text = "Spatially Uniform DEM Error";
            this.projectToolTip.SetToolTip(this.newUniformErrorRadioButton, "Use this option if you want to define a spatially uniform error for the New DEM" +
        "");
            this.newUniformErrorRadioButton.UseVisualStyleBackColor = true;
            this.newUniformErrorRadioButton.CheckedChanged += new System.EventHandler(this.newUniformErrorRadioButton_CheckedChanged);
            // 
            // newFisGroupBox
            // 
            this.newFisGroupBox.Controls.Add(this.newCustomFisLabel);
            this.newFisGroupBox.Controls.Add(this.newLoadFisButton);
            this.newFisGroupBox.Controls.Add(this.newCustomFisRadioButton);
            this.newFisGroupBox.Controls.Add(this.newDefaultFisRadioButton);
            this.newFisGroupBox.Controls.Add(this.newEditFisButton);
            this.newFisGroupBox.Controls.Add(this.newDefaultFisLabel);
            this.newFisGroupBox.Controls.Add(this.newFisInputsGroupBox);
            this.newFisGroupBox.Enabled = false;
            this.newFisGroupBox.Location = new System.Drawing.Point(351, 55);
            this.newFisGroupBox.Name = "newFisGroupBox";
            this.newFisGroupBox.Size = new System.Drawing.Size(334, 370);
            this.newFisGroupBox.TabIndex = 4;
            this.newFisGroupBox.TabStop = false;
            // 
            // newCustomFisLabel
            // 
            this.newCustomFisLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newCustomFisLabel.Location = new System.Drawing.Point(32, 314);
            this.newCustomFisLabel.Name = "newCustomFisLabel";
            this.newCustomFisLabel.Size = new System.Drawing.Size(296, 13);
            this.newCustomFisLabel.TabIndex = 9;
            this.newCustomFisLabel.Tag = "noborder";
            // 
            // newLoadFisButton
            // 
            this.newLoadFisButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openHS;
            this.newLoadFisButton.Location = new System.Drawing.Point(120, 288);
            this.newLoadFisButton.Name = "newLoadFisButton";
            this.newLoadFisButton.Size = new System.Drawing.Size(23, 23);
            this.newLoadFisButton.TabIndex = 8;
            this.newLoadFisButton.UseVisualStyleBackColor = true;
            this.newLoadFisButton.Click += new System.EventHandler(this.newLoadFisButton_Click);
            // 
            // newCustomFisRadioButton
            // 
            this.newCustomFisRadioButton.AutoSize = true;
            this.newCustomFisRadioButton.Location = new System.Drawing.Point(14, 291);
            this.newCustomFisRadioButton.Name = "newCustomFisRadioButton";
            this.newCustomFisRadioButton.Size = new System.Drawing.Size(100, 17);
            this.newCustomFisRadioButton.TabIndex = 7;
            this.newCustomFisRadioButton.TabStop = true;
            this.newCustomFisRadioButton.Text = "Use custom FIS";
            this.projectToolTip.SetToolTip(this.newCustomFisRadioButton, "Build or load your own fuzzy inference system.");
            this.newCustomFisRadioButton.UseVisualStyleBackColor = true;
            this.newCustomFisRadioButton.CheckedChanged += new System.EventHandler(this.newCustomFisRadioButton_CheckedChanged);
            // 
            // newDefaultFisRadioButton
            // 
            this.newDefaultFisRadioButton.AutoSize = true;
            this.newDefaultFisRadioButton.Enabled = false;
            this.newDefaultFisRadioButton.Location = new System.Drawing.Point(14, 263);
            this.newDefaultFisRadioButton.Name = "newDefaultFisRadioButton";
            this.newDefaultFisRadioButton.Size = new System.Drawing.Size(101, 17);
            this.newDefaultFisRadioButton.TabIndex = 6;
            this.newDefaultFisRadioButton.TabStop = true;
            this.newDefaultFisRadioButton.Text = "Use default FIS:";
            this.projectToolTip.SetToolTip(this.newDefaultFisRadioButton, "The program attempts to select a default FIS based on the inputs checked above a" +
        "nd the survey type.");
            this.newDefaultFisRadioButton.UseVisualStyleBackColor = true;
            this.newDefaultFisRadioButton.CheckedChanged += new System.EventHandler(this.newDefaultFisRadioButton_CheckedChanged);
            // 
            // newEditFisButton
            // 
            this.newEditFisButton.Location = new System.Drawing.Point(17, 340);
            this.newEditFisButton.Name = "newEditFisButton";
            this.newEditFisButton.Size = new System.Drawing.Size(75, 23);
            this.newEditFisButton.TabIndex = 4;
            this.newEditFisButton.Text = "Edit FIS";
            this.projectToolTip.SetToolTip(this.newEditFisButton, "View and edit current fuzzy inference sytem.");
            this.newEditFisButton.UseVisualStyleBackColor = true;
            this.newEditFisButton.Click += new System.EventHandler(this.newEditFisButton_Click);
            // 
            // newDefaultFisLabel
            // 
            this.newDefaultFisLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newDefaultFisLabel.Location = new System.Drawing.Point(121, 264);
            this.newDefaultFisLabel.Name = "newDefaultFisLabel";
            this.newDefaultFisLabel.Size = new System.Drawing.Size(207, 13);
            this.newDefaultFisLabel.TabIndex = 3;
            this.newDefaultFisLabel.Tag = "noborder";
            // 
            // newVariableErrorGroupBox
            // 
            this.newVariableErrorGroupBox.Controls.Add(this.newErrorFilenameLabel);
            this.newVariableErrorGroupBox.Controls.Add(this.loadNewErrorButton);
            this.newVariableErrorGroupBox.Controls.Add(loadNewErrorLabel);
            this.newVariableErrorGroupBox.Enabled = false;
            this.newVariableErrorGroupBox.Location = new System.Drawing.Point(12, 194);
            this.newVariableErrorGroupBox.Name = "newVariableErrorGroupBox";
            this.newVariableErrorGroupBox.Size = new System.Drawing.Size(316, 150);
            this.newVariableErrorGroupBox.TabIndex = 3;
            this.newVariableErrorGroupBox.TabStop = false;
            // 
            // newErrorFilenameLabel
            // 
            this.newErrorFilenameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.newErrorFilenameLabel.Location = new System.Drawing.Point(20, 66);
            this.newErrorFilenameLabel.Name = "newErrorFilenameLabel";
            this.newErrorFilenameLabel.Size = new System.Drawing.Size(274, 13);
            this.newErrorFilenameLabel.TabIndex = 2;
            this.newErrorFilenameLabel.Tag = "noborder";
            // 
            // loadNewErrorButton
            // 
            this.loadNewErrorButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openHS;
            this.loadNewErrorButton.Location = new System.Drawing.Point(173, 33);
            this.loadNewErrorButton.Name = "loadNewErrorButton";
            this.loadNewErrorButton.Size = new System.Drawing.Size(23, 23);
            this.loadNewErrorButton.TabIndex = 1;
            this.projectToolTip.SetToolTip(this.loadNewErrorButton, "Note: the error grid will be checked to make sure it has the same properties (sp" +
        "atial extent, resolution and coverage) as the input DEMs.");
            this.loadNewErrorButton.UseVisualStyleBackColor = true;
            this.loadNewErrorButton.Click += new System.EventHandler(this.loadNewErrorButton_Click);
            // 
            // newUniformErrorGroupBox
            // 
            this.newUniformErrorGroupBox.Controls.Add(uniformUnitsLabel);
            this.newUniformErrorGroupBox.Controls.Add(this.newUniformErrorTextBox);
            this.newUniformErrorGroupBox.Controls.Add(uniformErrorLabel);
            this.newUniformErrorGroupBox.Enabled = false;
            this.newUniformErrorGroupBox.Location = new System.Drawing.Point(12, 55);
            this.newUniformErrorGroupBox.Name = "newUniformErrorGroupBox";
            this.newUniformErrorGroupBox.Size = new System.Drawing.Size(316, 100);
            this.newUniformErrorGroupBox.TabIndex = 2;
            this.newUniformErrorGroupBox.TabStop = false;
            // 
            // newUniformErrorTextBox
            // 
            this.newUniformErrorTextBox.Location = new System.Drawing.Point(70, 33);
            this.newUniformErrorTextBox.Name = "newUniformErrorTextBox";
            this.newUniformErrorTextBox.Size = new System.Drawing.Size(40, 20);
            this.newUniformErrorTextBox.TabIndex = 1;
            this.newUniformErrorTextBox.Text = "0.2";
            this.projectToolTip.SetToolTip(this.newUniformErrorTextBox, "Enter +/- error value in meters. ");
            this.newUniformErrorTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.uniformErrorTextBox_Validating);
            // 
            // newMaskComboBox
            // 
            this.newMaskComboBox.Enabled = false;
            this.newMaskComboBox.FormattingEnabled = true;
            this.newMaskComboBox.Location = new System.Drawing.Point(175, 8);
            this.newMaskComboBox.Name = "newMaskComboBox";
            this.newMaskComboBox.Size = new System.Drawing.Size(153, 21);
            this.newMaskComboBox.TabIndex = 1;
            this.projectToolTip.SetToolTip(this.newMaskComboBox, "Choose the survey type and decide (below) how to estimate errors for this portio" +
        "n of the DEM.");
            // 
            // oldUncertaintyTabPage
            // 
            this.oldUncertaintyTabPage.Controls.Add(this.oldUncertaintyPanel);
            this.oldUncertaintyTabPage.Location = new System.Drawing.Point(4, 25);
            this.oldUncertaintyTabPage.Name = "oldUncertaintyTabPage";
            this.oldUncertaintyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.oldUncertaintyTabPage.Size = new System.Drawing.Size(706, 432);
            this.oldUncertaintyTabPage.TabIndex = 1;
            this.oldUncertaintyTabPage.Text = "Old DEM Error Analysis";
            this.oldUncertaintyTabPage.UseVisualStyleBackColor = true;
            this.oldUncertaintyTabPage.Enter += new System.EventHandler(this.oldUncertaintyTabPage_Enter);
            // 
            // oldUncertaintyPanel
            // 
            this.oldUncertaintyPanel.Controls.Add(this.oldFisRadioButton);
            this.oldUncertaintyPanel.Controls.Add(this.oldVariableErrorRadioButton);
            this.oldUncertaintyPanel.Controls.Add(this.oldUniformErrorRadioButton);
            this.oldUncertaintyPanel.Controls.Add(this.oldFisGroupBox);
            this.oldUncertaintyPanel.Controls.Add(this.oldVariableErrorGroupBox);
            this.oldUncertaintyPanel.Controls.Add(this.oldUniformErrorGroupBox);
            this.oldUncertaintyPanel.Controls.Add(this.oldMaskComboBox);
            this.oldUncertaintyPanel.Controls.Add(oldMaskLabel);
            this.oldUncertaintyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oldUncertaintyPanel.Location = new System.Drawing.Point(3, 3);
            this.oldUncertaintyPanel.Name = "oldUncertaintyPanel";
            this.oldUncertaintyPanel.Size = new System.Drawing.Size(700, 426);
            this.oldUncertaintyPanel.TabIndex = 0;
            this.oldUncertaintyPanel.EnabledChanged += new System.EventHandler(this.oldUncertaintyPanel_EnabledChanged);
            // 
            // oldFisRadioButton
            // 
            this.oldFisRadioButton.AutoSize = true;
            this.oldFisRadioButton.Location = new System.Drawing.Point(351, 51);
            this.oldFisRadioButton.Name = "oldFisRadioButton";
            this.oldFisRadioButton.Size = new System.Drawing.Size(300, 17);
            this.oldFisRadioButton.TabIndex = 14;
            this.oldFisRadioButton.Text = "Spatially Variable DEM Error (using fuzzy inference system)";
            this.projectToolTip.SetToolTip(this.oldFisRadioButton, "Use this option if you want to derive a spatially variable error grid using a fu" +
        "zzy inference system for the Old DEM");
            this.oldFisRadioButton.UseVisualStyleBackColor = true;
            this.oldFisRadioButton.CheckedChanged += new System.EventHandler(this.oldFisRadioButton_CheckedChanged);
            // 
            // oldVariableErrorRadioButton
            // 
            this.oldVariableErrorRadioButton.AutoSize = true;
            this.oldVariableErrorRadioButton.Enabled = false;
            this.oldVariableErrorRadioButton.Location = new System.Drawing.Point(12, 191);
            this.oldVariableErrorRadioButton.Name = "oldVariableErrorRadioButton";
            this.oldVariableErrorRadioButton.Size = new System.Drawing.Size(224, 17);
            this.oldVariableErrorRadioButton.TabIndex = 13;
            this.oldVariableErrorRadioButton.Text = "Spatially Variable DEM Error (user defined)";
            this.oldVariableErrorRadioButton.UseVisualStyleBackColor = true;
            this.oldVariableErrorRadioButton.CheckedChanged += new System.EventHandler(this.oldVariableErrorRadioButton_CheckedChanged);
            // 
            // oldUniformErrorRadioButton
            // 
            this.oldUniformErrorRadioButton.AutoSize = true;
            this.oldUniformErrorRadioButton.Location = new System.Drawing.Point(12, 52);
            this.oldUniformErrorRadioButton.Name = "oldUniformErrorRadioButton";
            this.oldUniformErrorRadioButton.Size = new System.Drawing.Size(155, 17);
            this.oldUniformErrorRadioButton.TabIndex = 11;
            this.oldUniformErrorRadioButton.Text = "Spatially Uniform DEM Error";
            this.projectToolTip.SetToolTip(this.oldUniformErrorRadioButton, "Use this option if you want to define a spatially uniform error for the Old DEM" +
        "");
            this.oldUniformErrorRadioButton.UseVisualStyleBackColor = true;
            this.oldUniformErrorRadioButton.CheckedChanged += new System.EventHandler(this.oldUniformErrorRadioButton_CheckedChanged);
            // 
            // oldFisGroupBox
            // 
            this.oldFisGroupBox.Controls.Add(this.oldCustomFisLabel);
            this.oldFisGroupBox.Controls.Add(this.oldLoadFisButton);
            this.oldFisGroupBox.Controls.Add(this.oldCustomFisRadioButton);
            this.oldFisGroupBox.Controls.Add(this.oldDefaultFisRadioButton);
            this.oldFisGroupBox.Controls.Add(this.oldEditFisButton);
            this.oldFisGroupBox.Controls.Add(this.oldDefaultFisLabel);
            this.oldFisGroupBox.Controls.Add(this.oldFisInputsGroupBox);
            this.oldFisGroupBox.Enabled = false;
            this.oldFisGroupBox.Location = new System.Drawing.Point(351, 55);
            this.oldFisGroupBox.Name = "oldFisGroupBox";
            this.oldFisGroupBox.Size = new System.Drawing.Size(334, 370);
            this.oldFisGroupBox.TabIndex = 12;
            this.oldFisGroupBox.TabStop = false;
            // 
            // oldCustomFisLabel
            // 
            this.oldCustomFisLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldCustomFisLabel.Location = new System.Drawing.Point(32, 314);
            this.oldCustomFisLabel.Name = "oldCustomFisLabel";
            this.oldCustomFisLabel.Size = new System.Drawing.Size(296, 13);
            this.oldCustomFisLabel.TabIndex = 9;
            this.oldCustomFisLabel.Tag = "noborder";
            // 
            // oldLoadFisButton
            // 
            this.oldLoadFisButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openHS;
            this.oldLoadFisButton.Location = new System.Drawing.Point(120, 288);
            this.oldLoadFisButton.Name = "oldLoadFisButton";
            this.oldLoadFisButton.Size = new System.Drawing.Size(23, 23);
            this.oldLoadFisButton.TabIndex = 8;
            this.oldLoadFisButton.UseVisualStyleBackColor = true;
            this.oldLoadFisButton.Click += new System.EventHandler(this.oldLoadFisButton_Click);
            // 
            // oldCustomFisRadioButton
            // 
            this.oldCustomFisRadioButton.AutoSize = true;
            this.oldCustomFisRadioButton.Location = new System.Drawing.Point(14, 291);
            this.oldCustomFisRadioButton.Name = "oldCustomFisRadioButton";
            this.oldCustomFisRadioButton.Size = new System.Drawing.Size(100, 17);
            this.oldCustomFisRadioButton.TabIndex = 7;
            this.oldCustomFisRadioButton.TabStop = true;
            this.oldCustomFisRadioButton.Text = "Use custom FIS";
            this.projectToolTip.SetToolTip(this.oldCustomFisRadioButton, "Build or load your own fuzzy inference system.");
            this.oldCustomFisRadioButton.UseVisualStyleBackColor = true;
            this.oldCustomFisRadioButton.CheckedChanged += new System.EventHandler(this.oldCustomFisRadioButton_CheckedChanged);
            // 
            // oldDefaultFisRadioButton
            // 
            this.oldDefaultFisRadioButton.AutoSize = true;
            this.oldDefaultFisRadioButton.Enabled = false;
            this.oldDefaultFisRadioButton.Location = new System.Drawing.Point(14, 263);
            this.oldDefaultFisRadioButton.Name = "oldDefaultFisRadioButton";
            this.oldDefaultFisRadioButton.Size = new System.Drawing.Size(101, 17);
            this.oldDefaultFisRadioButton.TabIndex = 6;
            this.oldDefaultFisRadioButton.TabStop = true;
            this.oldDefaultFisRadioButton.Text = "Use default FIS:";
            this.projectToolTip.SetToolTip(this.oldDefaultFisRadioButton, "The program attempts to select a default FIS based on the inputs checked above a" +
        "nd the survey type.");
            this.oldDefaultFisRadioButton.UseVisualStyleBackColor = true;
            this.oldDefaultFisRadioButton.CheckedChanged += new System.EventHandler(this.oldDefaultFisRadioButton_CheckedChanged);
            // 
            // oldEditFisButton
            // 
            this.oldEditFisButton.Location = new System.Drawing.Point(17, 340);
            this.oldEditFisButton.Name = "oldEditFisButton";
            this.oldEditFisButton.Size = new System.Drawing.Size(75, 23);
            this.oldEditFisButton.TabIndex = 4;
            this.oldEditFisButton.Text = "Edit FIS";
            this.projectToolTip.SetToolTip(this.oldEditFisButton, "View and edit current fuzzy inference sytem.");
            this.oldEditFisButton.UseVisualStyleBackColor = true;
            this.oldEditFisButton.Click += new System.EventHandler(this.oldEditFisButton_Click);
            // 
            // oldDefaultFisLabel
            // 
            this.oldDefaultFisLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldDefaultFisLabel.Location = new System.Drawing.Point(121, 264);
            this.oldDefaultFisLabel.Name = "oldDefaultFisLabel";
            this.oldDefaultFisLabel.Size = new System.Drawing.Size(207, 13);
            this.oldDefaultFisLabel.TabIndex = 3;
            this.oldDefaultFisLabel.Tag = "noborder";
            // 
            // oldFisInputsGroupBox
            // 
            this.oldFisInputsGroupBox.Controls.Add(this.oldFisInputsCheckedListBox);
            this.oldFisInputsGroupBox.Location = new System.Drawing.Point(14, 31);
            this.oldFisInputsGroupBox.Name = "oldFisInputsGroupBox";
            this.oldFisInputsGroupBox.Size = new System.Drawing.Size(302, 216);
            this.oldFisInputsGroupBox.TabIndex = 0;
            this.oldFisInputsGroupBox.TabStop = false;
            this.oldFisInputsGroupBox.Text = "FIS inputs (0)";
            this.projectToolTip.SetToolTip(this.oldFisInputsGroupBox, "Select the inputs you wish to use. To add additional inputs, return to Inputs tab" +
        ".");
            // 
            // oldFisInputsCheckedListBox
            // 
            this.oldFisInputsCheckedListBox.BackColor = System.Drawing.SystemColors.Control;
            this.oldFisInputsCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.oldFisInputsCheckedListBox.CheckOnClick = true;
            this.oldFisInputsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oldFisInputsCheckedListBox.FormattingEnabled = true;
            this.oldFisInputsCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.oldFisInputsCheckedListBox.Name = "oldFisInputsCheckedListBox";
            this.oldFisInputsCheckedListBox.Size = new System.Drawing.Size(296, 197);
            this.oldFisInputsCheckedListBox.TabIndex = 0;
            this.oldFisInputsCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.oldFisInputsCheckedListBox_ItemCheck);
            // 
            // oldVariableErrorGroupBox
            // 
            this.oldVariableErrorGroupBox.Controls.Add(this.oldErrorFilenameLabel);
            this.oldVariableErrorGroupBox.Controls.Add(this.loadOldErrorButton);
            this.oldVariableErrorGroupBox.Controls.Add(loadOldErrorLabel);
            this.oldVariableErrorGroupBox.Enabled = false;
            this.oldVariableErrorGroupBox.Location = new System.Drawing.Point(12, 194);
            this.oldVariableErrorGroupBox.Name = "oldVariableErrorGroupBox";
            this.oldVariableErrorGroupBox.Size = new System.Drawing.Size(316, 150);
            this.oldVariableErrorGroupBox.TabIndex = 10;
            this.oldVariableErrorGroupBox.TabStop = false;
            // 
            // oldErrorFilenameLabel
            // 
            this.oldErrorFilenameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldErrorFilenameLabel.Location = new System.Drawing.Point(20, 66);
            this.oldErrorFilenameLabel.Name = "oldErrorFilenameLabel";
            this.oldErrorFilenameLabel.Size = new System.Drawing.Size(274, 13);
            this.oldErrorFilenameLabel.TabIndex = 2;
            this.oldErrorFilenameLabel.Tag = "noborder";
            // 
            // loadOldErrorButton
            // 
            this.loadOldErrorButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openHS;
            this.loadOldErrorButton.Location = new System.Drawing.Point(173, 33);
            this.loadOldErrorButton.Name = "loadOldErrorButton";
            this.loadOldErrorButton.Size = new System.Drawing.Size(23, 23);
            this.loadOldErrorButton.TabIndex = 1;
            this.projectToolTip.SetToolTip(this.loadOldErrorButton, "Note: the error grid will be checked to make sure it has the same properties (sp" +
        "atial extent, resolution and coverage) as the input DEMs.");
            this.loadOldErrorButton.UseVisualStyleBackColor = true;
            this.loadOldErrorButton.Click += new System.EventHandler(this.loadOldErrorButton_Click);
            // 
            // oldUniformErrorGroupBox
            // 
            this.oldUniformErrorGroupBox.Controls.Add(oldUniformUnitsLabel);
            this.oldUniformErrorGroupBox.Controls.Add(this.oldUniformErrorTextBox);
            this.oldUniformErrorGroupBox.Controls.Add(oldUniformErrorLabel);
            this.oldUniformErrorGroupBox.Enabled = false;
            this.oldUniformErrorGroupBox.Location = new System.Drawing.Point(12, 55);
            this.oldUniformErrorGroupBox.Name = "oldUniformErrorGroupBox";
            this.oldUniformErrorGroupBox.Size = new System.Drawing.Size(316, 100);
            this.oldUniformErrorGroupBox.TabIndex = 9;
            this.oldUniformErrorGroupBox.TabStop = false;
            // 
            // oldUniformErrorTextBox
            // 
            this.oldUniformErrorTextBox.Location = new System.Drawing.Point(70, 33);
            this.oldUniformErrorTextBox.Name = "oldUniformErrorTextBox";
            this.oldUniformErrorTextBox.Size = new System.Drawing.Size(40, 20);
            this.oldUniformErrorTextBox.TabIndex = 1;
            this.oldUniformErrorTextBox.Text = "0.2";
            this.projectToolTip.SetToolTip(this.oldUniformErrorTextBox, "Enter +/- error value in meters.");
            this.oldUniformErrorTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.uniformErrorTextBox_Validating);
            // 
            // oldMaskComboBox
            // 
            this.oldMaskComboBox.Enabled = false;
            this.oldMaskComboBox.FormattingEnabled = true;
            this.oldMaskComboBox.Location = new System.Drawing.Point(179, 8);
            this.oldMaskComboBox.Name = "oldMaskComboBox";
            this.oldMaskComboBox.Size = new System.Drawing.Size(149, 21);
            this.oldMaskComboBox.TabIndex = 8;
            this.projectToolTip.SetToolTip(this.oldMaskComboBox, "Choose the survey type and decide (below) how to estimate errors for this portio" +
        "n of the DEM.");
            // 
            // outputTabPage
            // 
            this.outputTabPage.Controls.Add(this.addOutputsPanel);
            this.outputTabPage.Controls.Add(this.gifRadioButton);
            this.outputTabPage.Controls.Add(this.hfaRadioButton);
            this.outputTabPage.Controls.Add(this.asciiRadioButton);
            this.outputTabPage.Controls.Add(this.tiffRadioButton);
            this.outputTabPage.Controls.Add(outputFormatLabel);
            this.outputTabPage.Location = new System.Drawing.Point(4, 25);
            this.outputTabPage.Name = "outputTabPage";
            this.outputTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.outputTabPage.Size = new System.Drawing.Size(714, 461);
            this.outputTabPage.TabIndex = 4;
            this.outputTabPage.Text = "Output Options";
            this.outputTabPage.UseVisualStyleBackColor = true;
            // 
            // addOutputsPanel
            // 
            this.addOutputsPanel.Controls.Add(this.addOutputPanel);
            this.addOutputsPanel.Controls.Add(this.addAllCheckBox);
            this.addOutputsPanel.Controls.Add(addOutputLabel);
            this.addOutputsPanel.Location = new System.Drawing.Point(162, 7);
            this.addOutputsPanel.Name = "addOutputsPanel";
            this.addOutputsPanel.Size = new System.Drawing.Size(321, 386);
            this.addOutputsPanel.TabIndex = 8;
            // 
            // addOutputPanel
            // 
            this.addOutputPanel.Controls.Add(this.addUncertaintyPanel);
            this.addOutputPanel.Controls.Add(this.addDoDCheckBox);
            this.addOutputPanel.Location = new System.Drawing.Point(6, 52);
            this.addOutputPanel.Name = "addOutputPanel";
            this.addOutputPanel.Size = new System.Drawing.Size(293, 321);
            this.addOutputPanel.TabIndex = 7;
            // 
            // addUncertaintyPanel
            // 
            this.addUncertaintyPanel.Controls.Add(this.label5);
            this.addUncertaintyPanel.Controls.Add(this.addBayesianPanel);
            this.addUncertaintyPanel.Controls.Add(this.addFisOutputPanel);
            this.addUncertaintyPanel.Controls.Add(this.addThresholdCheckBox);
            this.addUncertaintyPanel.Location = new System.Drawing.Point(5, 19);
            this.addUncertaintyPanel.Name = "addUncertaintyPanel";
            this.addUncertaintyPanel.Size = new System.Drawing.Size(285, 299);
            this.addUncertaintyPanel.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Uncertainty Analysis Outputs";
            // 
            // addBayesianPanel
            // 
            this.addBayesianPanel.Controls.Add(this.label7);
            this.addBayesianPanel.Controls.Add(this.addPostThresholdCheckBox);
            this.addBayesianPanel.Controls.Add(this.addPostCheckBox);
            this.addBayesianPanel.Controls.Add(this.addPriorCheckBox);
            this.addBayesianPanel.Controls.Add(this.addErosionCheckBox);
            this.addBayesianPanel.Controls.Add(this.addDepositionCheckBox);
            this.addBayesianPanel.Enabled = false;
            this.addBayesianPanel.Location = new System.Drawing.Point(3, 129);
            this.addBayesianPanel.Name = "addBayesianPanel";
            this.addBayesianPanel.Size = new System.Drawing.Size(279, 146);
            this.addBayesianPanel.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(272, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Spatial Coherence Filter and Bayesian Updating Outputs";
            // 
            // addPostThresholdCheckBox
            // 
            this.addPostThresholdCheckBox.AutoSize = true;
            this.addPostThresholdCheckBox.Location = new System.Drawing.Point(8, 117);
            this.addPostThresholdCheckBox.Name = "addPostThresholdCheckBox";
            this.addPostThresholdCheckBox.Size = new System.Drawing.Size(212, 17);
            this.addPostThresholdCheckBox.TabIndex = 9;
            this.addPostThresholdCheckBox.Text = "A Priori Thresholded DEM of Difference";
            this.projectToolTip.SetToolTip(this.addPostThresholdCheckBox, "The thresholded DoD prior to Bayesian updating with spatial coherence filter.");
            this.addPostThresholdCheckBox.UseVisualStyleBackColor = true;
            // 
            // addPostCheckBox
            // 
            this.addPostCheckBox.AutoSize = true;
            this.addPostCheckBox.Location = new System.Drawing.Point(8, 94);
            this.addPostCheckBox.Name = "addPostCheckBox";
            this.addPostCheckBox.Size = new System.Drawing.Size(140, 17);
            this.addPostCheckBox.TabIndex = 8;
            this.addPostCheckBox.Text = "Posterior Probability Grid";
            this.addPostCheckBox.UseVisualStyleBackColor = true;
            // 
            // addPriorCheckBox
            // 
            this.addPriorCheckBox.AutoSize = true;
            this.addPriorCheckBox.Location = new System.Drawing.Point(8, 71);
            this.addPriorCheckBox.Name = "addPriorCheckBox";
            this.addPriorCheckBox.Size = new System.Drawing.Size(131, 17);
            this.addPriorCheckBox.TabIndex = 7;
            this.addPriorCheckBox.Text = "A priori Probability Grid";
            this.addPriorCheckBox.UseVisualStyleBackColor = true;
            // 
            // addErosionCheckBox
            // 
            this.addErosionCheckBox.AutoSize = true;
            this.addErosionCheckBox.Location = new System.Drawing.Point(8, 48);
            this.addErosionCheckBox.Name = "addErosionCheckBox";
            this.addErosionCheckBox.Size = new System.Drawing.Size(153, 17);
            this.addErosionCheckBox.TabIndex = 6;
            this.addErosionCheckBox.Text = "Erosion Neighborhood Grid";
            this.projectToolTip.SetToolTip(this.addErosionCheckBox, "Moving widow count of number of erosional neighbors.");
            this.addErosionCheckBox.UseVisualStyleBackColor = true;
            // 
            // addDepositionCheckBox
            // 
            this.addDepositionCheckBox.AutoSize = true;
            this.addDepositionCheckBox.Location = new System.Drawing.Point(8, 25);
            this.addDepositionCheckBox.Name = "addDepositionCheckBox";
            this.addDepositionCheckBox.Size = new System.Drawing.Size(168, 17);
            this.addDepositionCheckBox.TabIndex = 5;
            this.addDepositionCheckBox.Text = "Deposition Neighborhood Grid";
            this.projectToolTip.SetToolTip(this.addDepositionCheckBox, "Moving widow count of number of depositional neighbors.");
            this.addDepositionCheckBox.UseVisualStyleBackColor = true;
            // 
            // addFisOutputPanel
            // 
            this.addFisOutputPanel.Controls.Add(this.label6);
            this.addFisOutputPanel.Controls.Add(this.addNewFisCheckBox);
            this.addFisOutputPanel.Controls.Add(this.addOldFisCheckBox);
            this.addFisOutputPanel.Enabled = false;
            this.addFisOutputPanel.Location = new System.Drawing.Point(2, 50);
            this.addFisOutputPanel.Name = "addFisOutputPanel";
            this.addFisOutputPanel.Size = new System.Drawing.Size(188, 73);
            this.addFisOutputPanel.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(159, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Fuzzy Inference System Outputs";
            // 
            // addNewFisCheckBox
            // 
            this.addNewFisCheckBox.AutoSize = true;
            this.addNewFisCheckBox.Location = new System.Drawing.Point(9, 45);
            this.addNewFisCheckBox.Name = "addNewFisCheckBox";
            this.addNewFisCheckBox.Size = new System.Drawing.Size(172, 17);
            this.addNewFisCheckBox.TabIndex = 3;
            this.addNewFisCheckBox.Text = "FIS Error Surface for new DEM";
            this.addNewFisCheckBox.UseVisualStyleBackColor = true;
            // 
            // addOldFisCheckBox
            // 
            this.addOldFisCheckBox.AutoSize = true;
            this.addOldFisCheckBox.Location = new System.Drawing.Point(9, 22);
            this.addOldFisCheckBox.Name = "addOldFisCheckBox";
            this.addOldFisCheckBox.Size = new System.Drawing.Size(166, 17);
            this.addOldFisCheckBox.TabIndex = 2;
            this.addOldFisCheckBox.Text = "FIS Error Surface for old DEM";
            this.addOldFisCheckBox.UseVisualStyleBackColor = true;
            // 
            // addThresholdCheckBox
            // 
            this.addThresholdCheckBox.AutoSize = true;
            this.addThresholdCheckBox.Location = new System.Drawing.Point(11, 26);
            this.addThresholdCheckBox.Name = "addThresholdCheckBox";
            this.addThresholdCheckBox.Size = new System.Drawing.Size(176, 17);
            this.addThresholdCheckBox.TabIndex = 1;
            this.addThresholdCheckBox.Text = "Thresholded DEM of Difference";
            this.projectToolTip.SetToolTip(this.addThresholdCheckBox, "This is the primary output of the DoD Uncertainty Analysis (a thresholded DoD)");
            this.addThresholdCheckBox.UseVisualStyleBackColor = true;
            // 
            // addDoDCheckBox
            // 
            this.addDoDCheckBox.AutoSize = true;
            this.addDoDCheckBox.Location = new System.Drawing.Point(16, 3);
            this.addDoDCheckBox.Name = "addDoDCheckBox";
            this.addDoDCheckBox.Size = new System.Drawing.Size(140, 17);
            this.addDoDCheckBox.TabIndex = 0;
            this.addDoDCheckBox.Text = "DEM of Difference (raw)";
            this.projectToolTip.SetToolTip(this.addDoDCheckBox, "The raw DEM of difference without any uncertainty analysis or thresholding.");
            this.addDoDCheckBox.UseVisualStyleBackColor = true;
            // 
            // addAllCheckBox
            // 
            this.addAllCheckBox.AutoSize = true;
            this.addAllCheckBox.Location = new System.Drawing.Point(22, 29);
            this.addAllCheckBox.Name = "addAllCheckBox";
            this.addAllCheckBox.Size = new System.Drawing.Size(114, 17);
            this.addAllCheckBox.TabIndex = 6;
            this.addAllCheckBox.Text = "Select/deselect all";
            this.addAllCheckBox.UseVisualStyleBackColor = true;
            this.addAllCheckBox.CheckedChanged += new System.EventHandler(this.addAllCheckBox_CheckedChanged);
            // 
            // gifRadioButton
            // 
            this.gifRadioButton.AutoSize = true;
            this.gifRadioButton.Enabled = false;
            this.gifRadioButton.Location = new System.Drawing.Point(25, 102);
            this.gifRadioButton.Name = "gifRadioButton";
            this.gifRadioButton.Size = new System.Drawing.Size(69, 17);
            this.gifRadioButton.TabIndex = 4;
            this.gifRadioButton.Tag = "GIF .gif";
            this.gifRadioButton.Text = "GIF (*.gif)";
            this.gifRadioButton.UseVisualStyleBackColor = true;
            this.gifRadioButton.Visible = false;
            this.gifRadioButton.CheckedChanged += new System.EventHandler(this.gifRadioButton_CheckedChanged);
            // 
            // hfaRadioButton
            // 
            this.hfaRadioButton.AutoSize = true;
            this.hfaRadioButton.Location = new System.Drawing.Point(25, 56);
            this.hfaRadioButton.Name = "hfaRadioButton";
            this.hfaRadioButton.Size = new System.Drawing.Size(124, 17);
            this.hfaRadioButton.TabIndex = 3;
            this.hfaRadioButton.Tag = "HFA .img";
            this.hfaRadioButton.Text = "Erdas Imagine (*.img)";
            this.hfaRadioButton.UseVisualStyleBackColor = true;
            this.hfaRadioButton.CheckedChanged += new System.EventHandler(this.hfaRadioButton_CheckedChanged);
            // 
            // asciiRadioButton
            // 
            this.asciiRadioButton.AutoSize = true;
            this.asciiRadioButton.Location = new System.Drawing.Point(25, 79);
            this.asciiRadioButton.Name = "asciiRadioButton";
            this.asciiRadioButton.Size = new System.Drawing.Size(107, 17);
            this.asciiRadioButton.TabIndex = 2;
            this.asciiRadioButton.Tag = "AAIGrid .asc";
            this.asciiRadioButton.Text = "ASCII Grid (*.asc)";
            this.asciiRadioButton.UseVisualStyleBackColor = true;
            this.asciiRadioButton.CheckedChanged += new System.EventHandler(this.asciiRadioButton_CheckedChanged);
            // 
            // tiffRadioButton
            // 
            this.tiffRadioButton.AutoSize = true;
            this.tiffRadioButton.Checked = true;
            this.tiffRadioButton.Location = new System.Drawing.Point(25, 33);
            this.tiffRadioButton.Name = "tiffRadioButton";
            this.tiffRadioButton.Size = new System.Drawing.Size(91, 17);
            this.tiffRadioButton.TabIndex = 1;
            this.tiffRadioButton.TabStop = true;
            this.tiffRadioButton.Tag = "GTiff .tif";
            this.tiffRadioButton.Text = "GeoTIFF (*.tif)";
            this.tiffRadioButton.UseVisualStyleBackColor = true;
            this.tiffRadioButton.CheckedChanged += new System.EventHandler(this.tiffRadioButton_CheckedChanged);
            // 
            // newInputEnableLabel
            // 
            this.newInputEnableLabel.AutoSize = true;
            this.newInputEnableLabel.ForeColor = System.Drawing.Color.Red;
            this.newInputEnableLabel.Location = new System.Drawing.Point(442, 627);
            this.newInputEnableLabel.Name = "newInputEnableLabel";
            this.newInputEnableLabel.Size = new System.Drawing.Size(265, 13);
            this.newInputEnableLabel.TabIndex = 14;
            this.newInputEnableLabel.Text = "This panel requires a \"From two DEMs\" simulation type";
            // 
            // runButton
            // 
            this.runButton.Location = new System.Drawing.Point(566, 522);
            this.runButton.Name = "runButton";
            this.runButton.Size = new System.Drawing.Size(75, 23);
            this.runButton.TabIndex = 5;
            this.runButton.Text = "Run";
            this.projectToolTip.SetToolTip(this.runButton, "Run the current simulation.");
            this.runButton.UseVisualStyleBackColor = true;
            this.runButton.Click += new System.EventHandler(this.runButton_Click);
            // 
            // validateButton
            // 
            this.validateButton.Location = new System.Drawing.Point(566, 493);
            this.validateButton.Name = "validateButton";
            this.validateButton.Size = new System.Drawing.Size(75, 23);
            this.validateButton.TabIndex = 4;
            this.validateButton.Text = "Validate";
            this.projectToolTip.SetToolTip(this.validateButton, "Checks to see that the simulation has all the necessary inputs and options specif" +
        "ied to run.");
            this.validateButton.UseVisualStyleBackColor = true;
            this.validateButton.Click += new System.EventHandler(this.validateButton_Click);
            // 
            // typeGroupBox
            // 
            this.typeGroupBox.Controls.Add(this.fromDodRadioButton);
            this.typeGroupBox.Controls.Add(this.fromDemsRadioButton);
            this.typeGroupBox.Location = new System.Drawing.Point(397, 501);
            this.typeGroupBox.Name = "typeGroupBox";
            this.typeGroupBox.Size = new System.Drawing.Size(150, 73);
            this.typeGroupBox.TabIndex = 3;
            this.typeGroupBox.TabStop = false;
            this.typeGroupBox.Text = "Simulation type";
            this.projectToolTip.SetToolTip(this.typeGroupBox, "You can choose to do an analysis from two DEMs or if you have already run a DoD s" +
        "imulation, you can use \'From existing DoD\'");
            // 
            // fromDodRadioButton
            // 
            this.fromDodRadioButton.AutoSize = true;
            this.fromDodRadioButton.Location = new System.Drawing.Point(6, 42);
            this.fromDodRadioButton.Name = "fromDodRadioButton";
            this.fromDodRadioButton.Size = new System.Drawing.Size(111, 17);
            this.fromDodRadioButton.TabIndex = 1;
            this.fromDodRadioButton.Text = "From existing DoD";
            this.projectToolTip.SetToolTip(this.fromDodRadioButton, "This must be loaded from a DoD within the project");
            this.fromDodRadioButton.UseVisualStyleBackColor = true;
            this.fromDodRadioButton.CheckedChanged += new System.EventHandler(this.fromDodRadioButton_CheckedChanged);
            // 
            // fromDemsRadioButton
            // 
            this.fromDemsRadioButton.AutoSize = true;
            this.fromDemsRadioButton.Location = new System.Drawing.Point(6, 19);
            this.fromDemsRadioButton.Name = "fromDemsRadioButton";
            this.fromDemsRadioButton.Size = new System.Drawing.Size(100, 17);
            this.fromDemsRadioButton.TabIndex = 0;
            this.fromDemsRadioButton.Text = "From two DEMs";
            this.fromDemsRadioButton.UseVisualStyleBackColor = true;
            this.fromDemsRadioButton.CheckedChanged += new System.EventHandler(this.fromDemsRadioButton_CheckedChanged);
            // 
            // simulationNameTextBox
            // 
            this.simulationNameTextBox.Location = new System.Drawing.Point(102, 12);
            this.simulationNameTextBox.Name = "simulationNameTextBox";
            this.simulationNameTextBox.Size = new System.Drawing.Size(191, 20);
            this.simulationNameTextBox.TabIndex = 1;
            this.projectToolTip.SetToolTip(this.simulationNameTextBox, "Type a simulation name here and hit save,  loan an existing simulation, or load " +
        "an existing simulation and rename it and save it.");
            this.simulationNameTextBox.TextChanged += new System.EventHandler(this.simulationNameTextBox_TextChanged);
            // 
            // projectFolderTextBox
            // 
            this.projectFolderTextBox.Enabled = false;
            this.projectFolderTextBox.Location = new System.Drawing.Point(119, 504);
            this.projectFolderTextBox.Name = "projectFolderTextBox";
            this.projectFolderTextBox.Size = new System.Drawing.Size(191, 20);
            this.projectFolderTextBox.TabIndex = 0;
            this.projectFolderTextBox.TabStop = false;
            this.projectToolTip.SetToolTip(this.projectFolderTextBox, "The name of the project (a folder name) where this simulation will be stored.");
            this.projectFolderTextBox.TextChanged += new System.EventHandler(this.projectFolderTextBox_TextChanged);
            // 
            // rasterOpenFileDialog
            // 
            this.rasterOpenFileDialog.Filter = "All files|*.*|All rasters|*.asc;*.img;*.tif|ASCII Grid|*.asc|Erdas Imagine|*.img|Ge" +
    "oTIFF|*.tif";
            this.rasterOpenFileDialog.FilterIndex = 2;
            this.rasterOpenFileDialog.Title = "Select Input Raster";
            // 
            // projectFolderBrowserDialog
            // 
            this.projectFolderBrowserDialog.Description = "Select a project folder.  This folder will contain a folder for each simulation. " +
    " Optionally, input data can be copied into this folder.";
            this.projectFolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // fisOpenFileDialog
            // 
            this.fisOpenFileDialog.DefaultExt = "fis";
            this.fisOpenFileDialog.Filter = "All files|*.*|FIS files|*.fis";
            this.fisOpenFileDialog.FilterIndex = 2;
            this.fisOpenFileDialog.Title = "Open FIS File";
            // 
            // openSimulationButton
            // 
            this.openSimulationButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openfolderHS;
            this.openSimulationButton.Location = new System.Drawing.Point(299, 10);
            this.openSimulationButton.Name = "openSimulationButton";
            this.openSimulationButton.Size = new System.Drawing.Size(23, 23);
            this.openSimulationButton.TabIndex = 20;
            this.projectToolTip.SetToolTip(this.openSimulationButton, "Select an existing simulation folder");
            this.openSimulationButton.UseVisualStyleBackColor = true;
            this.openSimulationButton.Click += new System.EventHandler(this.openSimulationButton_Click);
            // 
            // saveSimulationButton
            // 
            this.saveSimulationButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.saveHS;
            this.saveSimulationButton.Location = new System.Drawing.Point(328, 10);
            this.saveSimulationButton.Name = "saveSimulationButton";
            this.saveSimulationButton.Size = new System.Drawing.Size(23, 23);
            this.saveSimulationButton.TabIndex = 2;
            this.projectToolTip.SetToolTip(this.saveSimulationButton, "Save the simulation to a folder with this name");
            this.saveSimulationButton.UseVisualStyleBackColor = true;
            this.saveSimulationButton.Click += new System.EventHandler(this.saveSimulationButton_Click);
            // 
            // projectFolderButton
            // 
            this.projectFolderButton.Image = global::BaseGCDWindowsApplication.Properties.Resources.openfolderHS;
            this.projectFolderButton.Location = new System.Drawing.Point(316, 502);
            this.projectFolderButton.Name = "projectFolderButton";
            this.projectFolderButton.Size = new System.Drawing.Size(23, 23);
            this.projectFolderButton.TabIndex = 0;
            this.projectToolTip.SetToolTip(this.projectFolderButton, "Select a project folder");
            this.projectFolderButton.UseVisualStyleBackColor = true;
            this.projectFolderButton.Click += new System.EventHandler(this.projectFolderButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(566, 551);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 23);
            this.clearButton.TabIndex = 31;
            this.clearButton.Text = "Clear";
            this.projectToolTip.SetToolTip(this.clearButton, "Clear the current simulation and reload defaults.");
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // enableTabsLabel
            // 
            this.enableTabsLabel.BackColor = System.Drawing.SystemColors.Window;
            this.enableTabsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enableTabsLabel.Location = new System.Drawing.Point(9, 603);
            this.enableTabsLabel.Name = "enableTabsLabel";
            this.enableTabsLabel.Size = new System.Drawing.Size(260, 60);
            this.enableTabsLabel.TabIndex = 18;
            this.enableTabsLabel.Text = "Select a project directory and simulation name to enable these panels";
            this.enableTabsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // simulationNamePanel
            // 
            this.simulationNamePanel.Controls.Add(this.openSimulationButton);
            this.simulationNamePanel.Controls.Add(simulationNameLabel);
            this.simulationNamePanel.Controls.Add(this.simulationNameTextBox);
            this.simulationNamePanel.Controls.Add(this.saveSimulationButton);
            this.simulationNamePanel.Enabled = false;
            this.simulationNamePanel.Location = new System.Drawing.Point(17, 531);
            this.simulationNamePanel.Name = "simulationNamePanel";
            this.simulationNamePanel.Size = new System.Drawing.Size(360, 42);
            this.simulationNamePanel.TabIndex = 21;
            // 
            // oldInputEnableLabel
            // 
            this.oldInputEnableLabel.AutoSize = true;
            this.oldInputEnableLabel.ForeColor = System.Drawing.Color.Red;
            this.oldInputEnableLabel.Location = new System.Drawing.Point(439, 614);
            this.oldInputEnableLabel.Name = "oldInputEnableLabel";
            this.oldInputEnableLabel.Size = new System.Drawing.Size(265, 13);
            this.oldInputEnableLabel.TabIndex = 26;
            this.oldInputEnableLabel.Text = "This panel requires a \"From two DEMs\" simulation type";
            // 
            // newUncertaintyEnableLabel
            // 
            this.newUncertaintyEnableLabel.AutoSize = true;
            this.newUncertaintyEnableLabel.ForeColor = System.Drawing.Color.Red;
            this.newUncertaintyEnableLabel.Location = new System.Drawing.Point(116, 614);
            this.newUncertaintyEnableLabel.Name = "newUncertaintyEnableLabel";
            this.newUncertaintyEnableLabel.Size = new System.Drawing.Size(368, 13);
            this.newUncertaintyEnableLabel.TabIndex = 28;
            this.newUncertaintyEnableLabel.Text = "This panel requires a \"propogated errors\" or \"probability\" uncertainty analysis";
            // 
            // oldUncertaintyEnableLabel
            // 
            this.oldUncertaintyEnableLabel.AutoSize = true;
            this.oldUncertaintyEnableLabel.ForeColor = System.Drawing.Color.Red;
            this.oldUncertaintyEnableLabel.Location = new System.Drawing.Point(116, 627);
            this.oldUncertaintyEnableLabel.Name = "oldUncertaintyEnableLabel";
            this.oldUncertaintyEnableLabel.Size = new System.Drawing.Size(368, 13);
            this.oldUncertaintyEnableLabel.TabIndex = 29;
            this.oldUncertaintyEnableLabel.Text = "This panel requires a \"propogated errors\" or \"probability\" uncertainty analysis";
            // 
            // projectStatusStrip
            // 
            this.projectStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectToolStripStatusLabel});
            this.projectStatusStrip.Location = new System.Drawing.Point(0, 650);
            this.projectStatusStrip.Name = "projectStatusStrip";
            this.projectStatusStrip.Size = new System.Drawing.Size(722, 22);
            this.projectStatusStrip.TabIndex = 30;
            this.projectStatusStrip.Text = "statusStrip1";
            // 
            // projectToolStripStatusLabel
            // 
            this.projectToolStripStatusLabel.Name = "projectToolStripStatusLabel";
            this.projectToolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.projectToolStripStatusLabel.Text = "Ready";
            // 
            // ProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 672);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.projectStatusStrip);
            this.Controls.Add(this.oldUncertaintyEnableLabel);
            this.Controls.Add(this.newUncertaintyEnableLabel);
            this.Controls.Add(this.oldInputEnableLabel);
            this.Controls.Add(this.newInputEnableLabel);
            this.Controls.Add(this.simulationNamePanel);
            this.Controls.Add(this.enableTabsLabel);
            this.Controls.Add(this.runButton);
            this.Controls.Add(this.validateButton);
            this.Controls.Add(this.projectTabControl);
            this.Controls.Add(this.projectFolderLabel);
            this.Controls.Add(this.projectFolderTextBox);
            this.Controls.Add(this.typeGroupBox);
            this.Controls.Add(this.projectFolderButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProjectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GCD Analysis - Simulation Options";
            this.Load += new System.EventHandler(this.ProjectForm_Load);
            newInputFilesGroupBox.ResumeLayout(false);
            newInputMetadataGroupBox.ResumeLayout(false);
            newInputMetadataGroupBox.PerformLayout();
            this.newInputTechniquePanel.ResumeLayout(false);
            this.newInputTechniquePanel.PerformLayout();
            this.newInputTechMaskPanel.ResumeLayout(false);
            this.newInputTechMaskPanel.PerformLayout();
            oldInputFilesGroupBox.ResumeLayout(false);
            oldInputMetadataGroupBox.ResumeLayout(false);
            oldInputMetadataGroupBox.PerformLayout();
            this.oldInputTechniquePanel.ResumeLayout(false);
            this.oldInputTechniquePanel.PerformLayout();
            this.oldInputTechMaskPanel.ResumeLayout(false);
            this.oldInputTechMaskPanel.PerformLayout();
            this.bayesianFilterPanel.ResumeLayout(false);
            this.bayesianFilterPanel.PerformLayout();
            this.newFisInputsGroupBox.ResumeLayout(false);
            this.newDemMetadataGroupBox.ResumeLayout(false);
            this.newDemMetadataGroupBox.PerformLayout();
            this.projectTabControl.ResumeLayout(false);
            this.inputTabPage.ResumeLayout(false);
            this.inputsTabControl.ResumeLayout(false);
            this.newDemTabPage.ResumeLayout(false);
            this.newDemInputPanel.ResumeLayout(false);
            this.newDemInputPanel.PerformLayout();
            this.oldDemTabPage.ResumeLayout(false);
            this.oldDemInputPanel.ResumeLayout(false);
            this.oldDemInputPanel.PerformLayout();
            this.oldDemMetadataGroupBox.ResumeLayout(false);
            this.oldDemMetadataGroupBox.PerformLayout();
            this.uncertaintyTabPage.ResumeLayout(false);
            this.uncertaintyTabControl.ResumeLayout(false);
            this.dodUncertaintyTabPage.ResumeLayout(false);
            this.dodUncertaintyPanel.ResumeLayout(false);
            this.dodUncertaintyPanel.PerformLayout();
            this.propogatedUncertaintyPanel.ResumeLayout(false);
            this.propogatedUncertaintyPanel.PerformLayout();
            this.advancedUncertaintyPanel.ResumeLayout(false);
            this.advancedUncertaintyPanel.PerformLayout();
            this.bayesianPanel.ResumeLayout(false);
            this.bayesianPanel.PerformLayout();
            this.simulationNamePanel.ResumeLayout(false);
            this.simulationNamePanel.PerformLayout();
            this.simpleUncertaintyPanel.ResumeLayout(false);
            this.simpleUncertaintyPanel.PerformLayout();
            this.newUncertaintyTabPage.ResumeLayout(false);
            this.newUncertaintyPanel.ResumeLayout(false);
            this.newUncertaintyPanel.PerformLayout();
            this.newFisGroupBox.ResumeLayout(false);
            this.newFisGroupBox.PerformLayout();
            this.newVariableErrorGroupBox.ResumeLayout(false);
            this.newVariableErrorGroupBox.PerformLayout();
            this.newUniformErrorGroupBox.ResumeLayout(false);
            this.newUniformErrorGroupBox.PerformLayout();
            this.oldUncertaintyTabPage.ResumeLayout(false);
            this.oldUncertaintyPanel.ResumeLayout(false);
            this.oldUncertaintyPanel.PerformLayout();
            this.oldFisGroupBox.ResumeLayout(false);
            this.oldFisGroupBox.PerformLayout();
            this.oldFisInputsGroupBox.ResumeLayout(false);
            this.oldVariableErrorGroupBox.ResumeLayout(false);
            this.oldVariableErrorGroupBox.PerformLayout();
            this.oldUniformErrorGroupBox.ResumeLayout(false);
            this.oldUniformErrorGroupBox.PerformLayout();
            this.outputTabPage.ResumeLayout(false);
            this.outputTabPage.PerformLayout();
            this.addOutputsPanel.ResumeLayout(false);
            this.addOutputsPanel.PerformLayout();
            this.addOutputPanel.ResumeLayout(false);
            this.addOutputPanel.PerformLayout();
            this.addUncertaintyPanel.ResumeLayout(false);
            this.addUncertaintyPanel.PerformLayout();
            this.addBayesianPanel.ResumeLayout(false);
            this.addBayesianPanel.PerformLayout();
            this.addFisOutputPanel.ResumeLayout(false);
            this.addFisOutputPanel.PerformLayout();
            this.typeGroupBox.ResumeLayout(false);
            this.typeGroupBox.PerformLayout();
            this.projectStatusStrip.ResumeLayout(false);
            this.projectStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

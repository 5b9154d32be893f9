/*
 * Keeps one current simulation and routes each menu command to a static MenuActionsClass action or
 * a dialog. Commands that create or load a simulation work on a fresh object sharing only the
 * project folder and swap it in as current only when the action reports OK. The options dialog
 * swaps in its own result only on OK. Every command that can change the project or simulation ends
 * by refreshing the status line.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace BaseGCDWindowsApplication
{
    /// <summary>
    /// The main window: its menu runs the MenuActionsClass actions on the window's simulation
    /// and opens the simulation options (ProjectForm) with it.
    /// </summary>
    public partial class TestForm : Form
    {
        #region Project Variables

        private SimulationClass simulation;

        #endregion

        #region Designer Controls

        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem newProjectMenuItem;
        private ToolStripMenuItem openProjectMenuItem;
        private ToolStripSeparator fileSeparator1;
        private ToolStripMenuItem newSimulationMenuItem;
        private ToolStripMenuItem loadSimulationMenuItem;
        private ToolStripMenuItem loadDataMenuItem;
        private ToolStripSeparator fileSeparator2;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem analysisMenuItem;
        private ToolStripMenuItem simulationOptionsMenuItem;
        private ToolStripMenuItem batchMenuItem;
        private ToolStripMenuItem budgetSegregationMenuItem;
        private ToolStripMenuItem helpMenuItem;
        private ToolStripMenuItem webHelpMenuItem;
        private ToolStripMenuItem gcdHelpMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private StatusStrip mainStatusStrip;
        private ToolStripStatusLabel mainToolStripStatusLabel;

        #endregion

        #region Constructor

        public TestForm()
        {
            InitializeComponent();
            // Starts with an empty simulation, so the status line reads none for both project and
            // simulation.
            simulation = new SimulationClass();
            updateStatus();
        }

        #endregion

        #region Menu Events

        private void newProjectMenuItem_Click(object sender, EventArgs e)
        {
            // The action is given the current simulation object rather than a fresh one.
            MenuActionsClass.newProject(simulation);
            updateStatus();
        }

        private void openProjectMenuItem_Click(object sender, EventArgs e)
        {
            MenuActionsClass.loadProject(simulation);
            updateStatus();
        }

        private void newSimulationMenuItem_Click(object sender, EventArgs e)
        {
            if (checkProject())
            {
                // A cancelled or failed action leaves the previous simulation current, since named
                // is then dropped.
                SimulationClass named = projectSimulation();
                if (MenuActionsClass.newSimulation(named) == ReturnValues.OK) { simulation = named; }
                updateStatus();
            }
        }

        private void loadSimulationMenuItem_Click(object sender, EventArgs e)
        {
            if (checkProject())
            {
                SimulationClass named = projectSimulation();
                if (MenuActionsClass.loadSimulation(named) == ReturnValues.OK) { simulation = named; }
                updateStatus();
            }
        }

        private void loadDataMenuItem_Click(object sender, EventArgs e)
        {
            MenuActionsClass.loadData(simulation);
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hands the simulation to the simulation options window and takes it back when that window closes with OK.
        /// </summary>
        private void simulationOptionsMenuItem_Click(object sender, EventArgs e)
        {
            using (ProjectForm projectForm = new ProjectForm())
            {
                projectForm.Simulation = simulation;
                // Shown modally with this window as owner.
                if (projectForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Takes back whatever object the window's Simulation returns, which becomes
                    // the current simulation.
                    simulation = projectForm.Simulation;
                }
            }
            updateStatus();
        }

        private void batchMenuItem_Click(object sender, EventArgs e)
        {
            MenuActionsClass.batchSimulations();
        }

        private void budgetSegregationMenuItem_Click(object sender, EventArgs e)
        {
            // Segregation needs a project folder; the action itself gets the current simulation.
            if (checkProject())
            {
                MenuActionsClass.budgetSegregation(simulation);
            }
        }

        private void webHelpMenuItem_Click(object sender, EventArgs e)
        {
            // Failures opening the web help are shown as a message instead of propagating out of
            // the click handler.
            try
            {
                MenuActionsClass.webHelp();
            }
            catch (Exception ex)
            {
                showSimpleError("Could not open the web help: " + ex.Message);
            }
        }

        private void gcdHelpMenuItem_Click(object sender, EventArgs e)
        {
            MenuActionsClass.help();
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            MenuActionsClass.aboutGCD();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Tells the user to create or open a project first when the simulation has no project folder.
        /// </summary>
        private bool checkProject()
        {
            // Only the project folder is checked; a simulation name is not required.
            if (string.IsNullOrEmpty(simulation.ProjectFolder))
            {
                showSimpleError("Create or open a project first.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A new simulation in the project folder, as ProjectForm.loadSimulation starts one: a simulation named or loaded
        /// keeps nothing of the one before.
        /// </summary>
        private SimulationClass projectSimulation()
        {
            SimulationClass projectSimulation = new SimulationClass();
            // Only the project folder is carried over from the current simulation.
            projectSimulation.setProjectFolder(simulation.ProjectFolder);
            return projectSimulation;
        }

        /// <summary>
        /// Shows the project folder and the simulation name in the status line.
        /// </summary>
        private void updateStatus()
        {
            // Example: an empty ProjectFolder and the Name "Run1" give "Project: none
            // Simulation: Run1".
            string project = string.IsNullOrEmpty(simulation.ProjectFolder) ? "none" : simulation.ProjectFolder;
            string name = string.IsNullOrEmpty(simulation.Name) ? "none" : simulation.Name;
            mainToolStripStatusLabel.Text = string.Format("Project: {0}   Simulation: {1}", project, name);
        }

        private void showSimpleError(string msg)
        {
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}

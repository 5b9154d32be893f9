/*
 * Static handlers for the menu commands, each showing a standard dialog or message box and passing
 * the user's choice into a SimulationClass. The project and simulation handlers return
 * ReturnValues: OK when the simulation accepts the choice, Cancel when the user closes a dialog
 * without confirming, and Error once showError has displayed a message. When a setter or loadXML
 * returns false, the handler reads the simulation's ErrorMessage right away to report why.
 * newSimulation and loadSimulation both use simulation.SimulationsFolder as it stands, so it must
 * already hold a usable path.
 */
using System;
using System.Windows.Forms;

namespace BaseGCDWindowsApplication
{
    public class MenuActionsClass
    {
        /// <summary>
        /// Launch the GCD Wiki help page.
        /// </summary>
        public static void webHelp()
        {
            string helpURL = "http://www.gcd-help.example/Home/research/software/GCD/";
            // Starting a process on a URL hands it to the shell, which opens it with the default
            // handler for web links.
            System.Diagnostics.Process.Start(helpURL);
        }

        /// <summary>
        /// Show a GCD help form.
        /// </summary>
        public static void help()
        {

            MessageBox.Show("Help doesn't exist yet.", "Help", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Create a MessageBox with "About GCD" information
        /// </summary>
        public static void aboutGCD()
        {
            MessageBox.Show("Geomorphic Change Detection\nSam Rivera\n(c)2010", "About GCD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        public static ReturnValues loadData(SimulationClass simulation)
        {
            return showError("This doesn't do anything yet.");
        }

        public static ReturnValues loadSimulation(SimulationClass simulation)
        {
            // The using block disposes the form after ShowDialog on every return path, including
            // Cancel.
            using (SimulationsForm simulationform = new SimulationsForm())
            {
                simulationform.Directions = "Select a simulation to load:";
                // The folder is set before ShowDialog so the form has it when it opens.
                simulationform.SimulationsFolder = simulation.SimulationsFolder;

                if (simulationform.ShowDialog() == DialogResult.OK)
                {
                    // The result of setSimulationName is not checked here, so only loadXML's
                    // result decides between OK and Error.
                    simulation.setSimulationName(simulationform.SimulationName);
                    if (simulation.loadXML())
                    {
                        return ReturnValues.OK;
                    }
                    else
                    {
                        return showError(simulation.ErrorMessage);
                    }
                }
                else
                {
                    return ReturnValues.Cancel;
                }
            }
        }

        public static ReturnValues newProject(SimulationClass simulation)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "Create a new project folder. This folder will contain a folder for each simulation. Optionally, input data can be copied into this folder.";
            // Rooting the browser at My Computer lets the user pick a folder on any drive.
            folderDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                if (simulation.setProjectFolder(folderDialog.SelectedPath))
                {
                    return ReturnValues.OK;
                }
                else
                {
                    return showError(simulation.ErrorMessage);
                }
            }
            else
            {
                return ReturnValues.Cancel;
            }
        }

        

		public static ReturnValues loadProject(SimulationClass simulation)
		{
			FolderBrowserDialog folderDialog = new FolderBrowserDialog();
			folderDialog.Description = "Select an existing project folder.";
			// The new-folder button is hidden because this command only opens a project that
			// already exists.
			folderDialog.ShowNewFolderButton = false;
            folderDialog.RootFolder = Environment.SpecialFolder.MyComputer;
			if (folderDialog.ShowDialog() == DialogResult.OK)
			{
                string projectFolder = folderDialog.SelectedPath;
                // Both a Simulations and an Input subfolder are required, so a folder that has
                // only Simulations is rejected before the simulation is changed.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(projectFolder, "Simulations")) || !System.IO.Directory.Exists(System.IO.Path.Combine(projectFolder, "Input")))
                {
                    return showError("The selected folder does not appear to be a GCD project folder.");
                }
				if (simulation.setProjectFolder(folderDialog.SelectedPath))
				{
					return ReturnValues.OK;
				}
				else
				{
					return showError(simulation.ErrorMessage);
				}
			}
			else
			{
				return ReturnValues.Cancel;
			}	
		}
        
 
		public static ReturnValues newSimulation(SimulationClass simulation)
		{
			InputTextForm textForm = new InputTextForm();
			textForm.Text = "Enter a simulation name:";
			string inputText = "";
		
			// The prompt repeats only when the name matches an existing folder and the user
			// answers No, so another name can be entered. Yes keeps the name and Cancel ends the
			// command.
			do {
				// The text box is cleared before each prompt so an earlier rejected name is not
				// shown again.
				textForm.UserInput = "";
				if (textForm.ShowDialog() == DialogResult.OK)
				{
					inputText = textForm.UserInput;
	
					//http://msdn.microsoft.com/en-us/library/system.io.path.getinvalidfilenamechars.aspx
					if (inputText.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > -1)
					{
						// A name with a character that is invalid in file names, such as "a/b",
						// ends the command with Error rather than prompting again.
						return showError(string.Format("\"{0}\" is not a valid name.", inputText));
					}
	

					// An empty name combines to SimulationsFolder itself, so if that folder exists
					// the empty name still goes to the overwrite question.
					if (System.IO.Directory.Exists(System.IO.Path.Combine(simulation.SimulationsFolder, inputText)))
					{
						string msg = string.Format("A folder named \"{0}\" already exists in the project directory. If you use this folder then files may be overwritten. Use it anyway?", inputText);
						DialogResult result = MessageBox.Show(msg, "Overwrite?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
						if (result == DialogResult.Cancel)
						{
                            return ReturnValues.Cancel;
						}
                        else if (result == DialogResult.Yes)
                        {
                            break;
                        }
					}
					else
					{
						break;
					}
				
				}
				else
				{
                    return ReturnValues.Cancel;
				}
			} while (true);
	
			// By this point inputText is either a name with no existing folder or one whose folder
			// the user agreed to reuse.
			if (simulation.setSimulationName(inputText))
			{
				return ReturnValues.OK;
			}
			else
			{
				return showError(simulation.ErrorMessage);
			}
			
		}

        //Currently doesn't work
        public static ReturnValues batchSimulations()
        {
            return showError("This doesn't do anything yet.");
        }


        /// <summary>
        /// Shows the given error message.
        /// </summary>
        /// <returns>ReturnValues.Error</returns>
        private static ReturnValues showError(string msg)
        {
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return ReturnValues.Error;
        }

        public static void budgetSegregation(SimulationClass simulation)
        {
            // The form gets the simulation before it opens. The dialog result is ignored, so this
            // command reports no outcome.
            SegregateForm form = new SegregateForm();
            form.Simulation = simulation;
            form.ShowDialog();
        }
    }
}

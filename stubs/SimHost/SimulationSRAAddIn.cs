// Stand-in for the simulation host application's members that part 016 (SimulationSRAAddIn) calls
// late-bound beyond the others: a document's AddFolderToProject (the SRA working folder joins the
// model's project when the model is saved).
using System.Collections.Generic;
using System.IO;

namespace SimHost
{
    public partial class SimDocument
    {
        /// <summary>Folders of the project folder that belong to the model's project.</summary>
        public List<string> ProjectSubFolders { get; } = new List<string>();

        /// <summary>Creates the sub-folder of the project folder (if missing) and adds it to the project.</summary>
        public void AddFolderToProject(string subFolder)
        {
            Directory.CreateDirectory(Path.Combine(ProjectFolder, subFolder));
            if (!ProjectSubFolders.Contains(subFolder)) ProjectSubFolders.Add(subFolder);
        }
    }
}

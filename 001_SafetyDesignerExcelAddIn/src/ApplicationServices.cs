namespace SafetyDesignerExcelAddIn
{
    /// <summary>Hands a command the application it works on (late-bound).</summary>
    public interface IApplicationService
    {
        dynamic App { get; }
    }

    /// <summary>The spreadsheet program hosting the add-in.</summary>
    public class ExcelApplicationService : IApplicationService
    {
        public dynamic App => Globals.ThisAddIn.Application;
    }

    /// <summary>The simulation host the add-in is connected to; null while not connected.</summary>
    public class SimulationXApplicationService : IApplicationService
    {
        public dynamic App => Globals.ThisAddIn.SimXApp;
    }

    /// <summary>The list of the simulation host's open models, one of them selected.</summary>
    public interface IModelSelector
    {
        /// <summary>The full file name of the selected model, null when none is selected.</summary>
        string SelectedModel { get; }

        int Count { get; }

        int SelectedIndex { get; set; }

        void AddModel(string fileName, string label);

        void Clear();
    }

    /// <summary>Asks the user for one input (a file name); null or empty when cancelled.</summary>
    public interface IUserDialogService
    {
        string GetUserInput();
    }
}

namespace GUILib.ImportWizard.Filter
{
    /// <summary>
    /// Class that holds the basic settings for an import/export.
    /// </summary>
    public class IOSetup
    {
        /// <summary>
        /// Creates a new <see cref="IOSetup"/> for the given type.
        /// </summary>
        /// <param name="type">The type of imported/exported data.</param>
        public IOSetup(ModelicaType type)
        {
            // The type is passed on to every matrix built during import.
            Type = type;
        }

        /// <summary>
        /// The type of imported/exported data.
        /// </summary>
        public ModelicaType Type { get; }
    }
}

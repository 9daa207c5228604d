#region SimulationSRAAddIn
namespace SimulationSRAAddIn
{
    /// <summary>
    /// Class to represent the current product version.
    /// </summary>
    public class ProductVersion
    {
        #region Properties
        #region Public Properties
        /// <summary>
        /// Major version.
        /// </summary>
        public string MajorVersion { get; private set; }

        /// <summary>
        /// Minor version.
        /// </summary>
        public string MinorVersion { get; private set; }

        /// <summary>
        /// Release version.
        /// </summary>
        public string ReleaseVersion { get; private set; }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="major">Major version.</param>
        /// <param name="minor">Minor version.</param>
        public ProductVersion(string major, string minor)
        {
            MajorVersion = major;
            MinorVersion = minor;
            // workaround to avoid overhead caused by change in build number
            if (major == "4" && minor == "8")
            {
                // Version 4.8 is mapped to release "2026", which makes HelpViewer use the
                // release-named product folder.
                ReleaseVersion = "2026";
            }
            else
            {
                // An empty release makes HelpViewer fall back to the major.minor folder name.
                ReleaseVersion = "";
            }
            // workaround end
        }
        #endregion
    }
}
#endregion

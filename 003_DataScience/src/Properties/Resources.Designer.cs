using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace DataScience.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("DataScience.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>Toolbar image of the load button.</summary>
        internal static Bitmap Open => (Bitmap)ResourceManager.GetObject("Open", resourceCulture);

        /// <summary>Toolbar image of the settings button.</summary>
        internal static Bitmap Settings => (Bitmap)ResourceManager.GetObject("Settings", resourceCulture);

        /// <summary>Toolbar image of the algorithm help button.</summary>
        internal static Bitmap Help => (Bitmap)ResourceManager.GetObject("Help", resourceCulture);

        /// <summary>RTF description of the confusion matrix chart.</summary>
        internal static string CM => ResourceManager.GetString("CM", resourceCulture);

        /// <summary>RTF description of the main metrics chart.</summary>
        internal static string MM => ResourceManager.GetString("MM", resourceCulture);

        /// <summary>RTF description of the feature importance chart.</summary>
        internal static string FI => ResourceManager.GetString("FI", resourceCulture);

        /// <summary>RTF description of the decision tree chart.</summary>
        internal static string DT => ResourceManager.GetString("DT", resourceCulture);

        /// <summary>Name of the help file.</summary>
        internal static string HelpFile => ResourceManager.GetString("HelpFile", resourceCulture);

        /// <summary>Context ID of the help page.</summary>
        internal static string HelpID => ResourceManager.GetString("HelpID", resourceCulture);
    }
}

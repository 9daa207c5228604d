using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace TVAReport.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager resourceManager = (resourceMan = new global::System.Resources.ResourceManager("TVAReport.Properties.Resources", typeof(Resources).Assembly));
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }


        internal static Icon app => (Icon)ResourceManager.GetObject("app", resourceCulture);

        internal static Bitmap app_icon => (Bitmap)ResourceManager.GetObject("app_icon", resourceCulture);

        internal static Bitmap Control_DataGrid => (Bitmap)ResourceManager.GetObject("Control_DataGrid", resourceCulture);

        internal Resources()
        {
        }
    }
}

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace SimulationSRAAddIn.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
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
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("SimulationSRAAddIn.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static Bitmap Fault_Tree_Analysis => (Bitmap)ResourceManager.GetObject("Fault_Tree_Analysis", resourceCulture);

		internal static Bitmap Invoice_Tick => (Bitmap)ResourceManager.GetObject("Invoice_Tick", resourceCulture);

		internal static Bitmap Play => (Bitmap)ResourceManager.GetObject("Play", resourceCulture);

		internal static Bitmap Save => (Bitmap)ResourceManager.GetObject("Save", resourceCulture);
	}
}

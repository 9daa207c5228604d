using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace Keysight.SimulationX.AddIn.Framework.Properties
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
					resourceMan = new global::System.Resources.ResourceManager("Keysight.SimulationX.AddIn.Framework.Properties.Resources", typeof(Resources).Assembly);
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

		internal static Bitmap Collapse_All => (Bitmap)ResourceManager.GetObject("Collapse_All", resourceCulture);

		internal static Bitmap connection => (Bitmap)ResourceManager.GetObject("connection", resourceCulture);

		internal static Bitmap element => (Bitmap)ResourceManager.GetObject("element", resourceCulture);

		internal static Bitmap Expand_All => (Bitmap)ResourceManager.GetObject("Expand_All", resourceCulture);

		internal static Bitmap Help => (Bitmap)ResourceManager.GetObject("Help", resourceCulture);

		internal static Bitmap Help32 => (Bitmap)ResourceManager.GetObject("Help32", resourceCulture);

		internal static Bitmap model => (Bitmap)ResourceManager.GetObject("model", resourceCulture);

		internal static Bitmap Open => (Bitmap)ResourceManager.GetObject("Open", resourceCulture);

		internal static Bitmap Open32 => (Bitmap)ResourceManager.GetObject("Open32", resourceCulture);

		internal static Bitmap parameter => (Bitmap)ResourceManager.GetObject("parameter", resourceCulture);

		internal static Bitmap Refresh => (Bitmap)ResourceManager.GetObject("Refresh", resourceCulture);

		internal static Bitmap result => (Bitmap)ResourceManager.GetObject("result", resourceCulture);

		internal static Bitmap resultNoProt => (Bitmap)ResourceManager.GetObject("resultNoProt", resourceCulture);

		internal static Bitmap Save => (Bitmap)ResourceManager.GetObject("Save", resourceCulture);

		internal static Bitmap Save32 => (Bitmap)ResourceManager.GetObject("Save32", resourceCulture);

		internal static Bitmap Synchronize => (Bitmap)ResourceManager.GetObject("Synchronize", resourceCulture);

		internal Resources()
		{
		}
	}
}

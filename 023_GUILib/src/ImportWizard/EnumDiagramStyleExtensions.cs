using System;
using System.Text;
using GUILib.Properties;

namespace GUILib.ImportWizard {
	/// <summary>
	/// Helper method to format constants for the combobox.
	/// </summary>
	public static class EnumDiagramStyleExtensions {

		/// <summary>
		/// Returns the display description.
		/// </summary>
		public static string GetDescription(this EnumDiagramStyle value) {
			// The resource key is built from the enum name, so renaming an enum member needs a
			// matching resource entry, or the lookup returns null.
			string key = string.Format("EnumDiagramStyle_{0}", value);
			return Resources.ResourceManager.GetString(key);
		}

		/// <summary>
		/// Backwards conversion in case of a displayed value.
		/// </summary>
		public static EnumDiagramStyle FromDescription(string description) {
			// ugly slow backwards conversion:
			foreach (EnumDiagramStyle style in Enum.GetValues(typeof(EnumDiagramStyle))) {
				// Compares each description with the display string exactly; a description with no
				// match throws.
				if (string.Equals(style.GetDescription(), description)) {
					return style;
				}
			}
			throw new ArgumentOutOfRangeException("description");
		}

	}
}

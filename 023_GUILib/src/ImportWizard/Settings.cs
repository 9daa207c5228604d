/*
 * Registers these user settings with the registry adapter under "TableEditor".
 */
namespace GUILib.ImportWizard
{
	public sealed partial class Settings
	{
		public Settings()
		{
			RegistrySettingsAdapter.Register(this, "TableEditor");
		}
	}
}

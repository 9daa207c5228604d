/*
 * Selects whether the import wizard runs in manual or automatic mode.
 */
namespace GUILib.ImportWizard
{
    public enum EnumWizardMode
    {
        Manual,
        Automatic
    }
}

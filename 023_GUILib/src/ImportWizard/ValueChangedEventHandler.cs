/*
 * Declares the handler signature for value-changed events, taking the sender and
 * ValueChangedEventArgs.
 */
namespace GUILib.ImportWizard
{
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
}

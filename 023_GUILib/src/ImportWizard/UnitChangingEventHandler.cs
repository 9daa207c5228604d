/*
 * Declares the handler signature for unit-changing events, taking the sender and
 * UnitChangingEventArgs.
 */
using System;

namespace GUILib.ImportWizard
{
    public delegate void UnitChangingEventHandler(Object sender, UnitChangingEventArgs e);
}

/*
 * Event arguments carrying one read-only double, fixed at construction.
 */
using System;

namespace GUILib.ImportWizard
{
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(double value) => Value = value;

        public double Value { get; }
    }
}

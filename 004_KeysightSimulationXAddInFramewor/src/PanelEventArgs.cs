/*
 * Carries data for a panel event: each constructor fills either the add-in name or the document
 * and leaves the other at its initial value, and handlers can set Cancel.
 */
namespace Keysight.SimulationX.AddIn.Framework
{
    // Summary:
    //     Container for event data concering a panel.
    public class PanelEventArgs
    {
        private readonly string addinName = "";
        private readonly object document;
        private bool bCancel;

        public PanelEventArgs(string addinName)
        {
            this.addinName = addinName;
        }

        public PanelEventArgs(object document)
        {
            this.document = document;
        }

        /// <summary>
        /// Typed dynamic, so members are resolved at runtime; null when built from an add-in name.
        /// </summary>
        public dynamic Document => document;

        public object AddinName => addinName;

        public bool Cancel
        {
            get => bCancel;
            set => bCancel = value;
        }
    }
}

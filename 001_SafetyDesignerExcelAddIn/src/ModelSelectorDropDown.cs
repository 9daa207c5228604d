/*
 * Adapts a ribbon drop-down to the model selector interface, keeping each model's file path in an
 * item's SuperTip and its label in Label and ScreenTip. Whenever the selection changes, the
 * drop-down's own image and screen tip are redrawn from the selected file's extension, picking an
 * .isx, .mo or fallback icon.
 */
using System.Drawing;
using System.IO;
using Microsoft.Office.Tools.Ribbon;

namespace SafetyDesignerExcelAddIn
{
    public class ModelSelectorDropDown : IModelSelector
    {
        private readonly RibbonDropDown dropDown;

        public ModelSelectorDropDown(RibbonDropDown dropDown)
        {
            this.dropDown = dropDown;
            this.dropDown.SelectionChanged += DropDown_SelectionChanged;
        }

        public int Count => dropDown.Items.Count;

        /// <summary>
        /// Null when nothing is selected; the handler then gets null for both file name and
        /// extension.
        /// </summary>
        public string SelectedModel => dropDown.SelectedItem?.SuperTip;

        public int SelectedIndex
        {
            get => dropDown.SelectedItemIndex;
            set
            {
                dropDown.SelectedItemIndex = value;
                // Invokes the refresh directly so the image and tooltip follow a programmatic
                // index change.
                DropDown_SelectionChanged(this, null);
            }
        }

        public void AddModel(string fileName, string label)
        {
            var item = Globals.Factory.GetRibbonFactory().CreateRibbonDropDownItem();
            item.Label = label;
            item.ScreenTip = label;
            item.SuperTip = fileName;
            // Items get the 32-pixel icon, while the drop-down itself shows the 16-pixel one.
            item.Image = GetLargeImage(Path.GetExtension(fileName));
            dropDown.Items.Add(item);
        }

        public void Clear() => dropDown.Items.Clear();

        private void DropDown_SelectionChanged(object sender, object eventArgs)
        {
            string fileName = Path.GetFileName(SelectedModel), extension = Path.GetExtension(fileName);
            dropDown.Image = GetSmallImage(extension);
            dropDown.ScreenTip = string.Format(GetScreenTipFormat(extension), fileName);
        }

        /// <summary>
        /// A null extension arises only when no model path is selected, and it selects the no-model
        /// tooltip.
        /// </summary>
        private string GetScreenTipFormat(string extension) => extension == null ? Properties.Resources.NoModelDropDownTooltip : Properties.Resources.ModelDropDownTooltip;

        private Image GetSmallImage(string extension) => GetImage(extension, Properties.Resources.ism16, Properties.Resources.isx16, Properties.Resources.mo16);

        private Image GetLargeImage(string extension) => GetImage(extension, Properties.Resources.ism32, Properties.Resources.isx32, Properties.Resources.mo32);

        /// <summary>
        /// Extensions are compared case-insensitively; any other non-null extension, including the
        /// empty one of a file without an extension, falls back to the ism icon.
        /// </summary>
        private Image GetImage(string extension, Icon ism, Icon isx, Icon mo)
        {
            if (extension == null)
            {
                return null;
            }
            else if (string.Equals(extension, ".isx", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return isx.ToBitmap();
            }
            else if (string.Equals(extension, ".mo", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return mo.ToBitmap();
            }
            else
            {
                return ism.ToBitmap();
            }
        }
    }
}

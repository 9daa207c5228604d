/*
 * Lists the selectable tab drawing styles, with None as the zero value.
 */
namespace System.Windows.Forms
{
    public enum TabStyle
    {
        None,
        Default,
        VisualStudio,
        Rounded,
        Angled,
        Chrome,
        IE8,
        VS2010
    }
}

/*
 * Adds a picture to a slide and centres it on the slide, and wraps a single chart series in a list
 * for the list-based chart overload.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.Word;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;


namespace SimXPowerPointAddIn
{
    partial class Importer
    {

        public void CreateImage(Slide slide, string title, string fileName)
        {
            // Width and height of -1 keep the picture's native size; it is placed at the top-left
            // and moved afterwards.
            var image = slide.Shapes.AddPicture(fileName, MsoTriState.msoTrue, MsoTriState.msoTrue,0,0,-1,-1);
            // Alignment acts on the active window's selection, so the picture must be selected
            // first.
            image.Select(MsoTriState.msoTrue);
            slide.Application.ActiveWindow.Selection.ShapeRange.Align(MsoAlignCmd.msoAlignCenters, MsoTriState.msoCTrue);
            slide.Application.ActiveWindow.Selection.ShapeRange.Align(MsoAlignCmd.msoAlignMiddles, MsoTriState.msoCTrue);
        }

        public void CreateChart(Slide slide, string title, dynamic rx, dynamic ry)
        {
            List<object> yr = new List<object>();

            // The single y series becomes a one-item list.
            yr.Add(ry);
            
            CreateChart(slide, title, rx, yr);
        }
    }
}

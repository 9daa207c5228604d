/*
 * Copies one page of a result window into the Word report as a title paragraph followed by an EMF
 * picture, going through a temporary file that is deleted at the end.
 */
using Novacode;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TVAReport
{
	public partial class ReportPanel : UserControl
	{
        private void CopyResultPageAndPrintToReport(dynamic resultWindow, dynamic page)
        {
            page.Activate();
            Thread.Sleep(100);
            string title = (string)page.GetProperty("title");
            // A null title becomes empty so the picture description and heading still get a
            // string.
            if (title is null)
                title = string.Empty;
            string filePath_Tmp = Path.GetTempFileName().ToLower();
            // The path is lowercased first so the ".tmp" match is found, e.g. "tmpab12.TMP"
            // becomes "tmpab12.emf".
            string filePath = filePath_Tmp.Replace(".tmp", ".emf");
            File.Move(filePath_Tmp, filePath);
            resultWindow.Save(filePath);
            Picture picture = _reportDoc.AddImage(filePath).CreatePicture();
            picture.Description = title;
            Paragraph paragraphTitle = _reportDoc.InsertParagraph();
            // The checkbox chooses between the two paragraph styles for the title.
            if (bPrintResultGraphTitelsAsHeader2.Checked)
                paragraphTitle.StyleName = "berschrift2";
            else
                paragraphTitle.StyleName = "Untertitel";
            paragraphTitle.Append(title);
            Paragraph paragraphPicture = _reportDoc.InsertParagraph();
            paragraphPicture.Alignment = Alignment.left;
            paragraphPicture.AppendPicture(picture);
            _reportDoc.Paragraphs.Add(paragraphPicture);
            // The temporary image file is removed only after the picture is in the document.
            File.Delete(filePath);
        }
    }
}

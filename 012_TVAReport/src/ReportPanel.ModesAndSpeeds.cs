using Novacode;
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TVAReport.Tables;

namespace TVAReport
{
    /// <summary>
    /// the user control showing the current report
    /// </summary>
    public partial class ReportPanel : UserControl
    {
        /// <summary>
        /// append resonance speeds to the specified treenode and return the template object
        /// </summary>
        /// <param name="tnRoot">table of contents</param>
        /// <param name="nf">utility class of Femap Client</param>
        /// <returns>a table node for resonance speeds</returns>
        TreeNode GetSpeeds(TreeNode tnRoot, dynamic nf)
        {
            // table of torsional mass-spring system
            TreeNode ret = null;
            // This needs both the engine and the natural vibration table, so GetVibrationModes has
            // to run first. Otherwise nothing is appended and null is returned.
            if (_engine != null && _naturalVibrationTable != null)
            {
                // the model object representing resonance speeds
                _speedTable = new ResonanceSpeedsTable(this._simxDoc, nf, _engine);
                #region guard critical parameters
                // An empty or null frequency list leaves NaturalFrequencies at whatever the
                // constructor assigned rather than overwriting it.
                if (_naturalVibrationTable.Frequencies != null &&
                    _naturalVibrationTable.Frequencies.Count > 0)
                {
                    _speedTable.NaturalFrequencies =
                        _naturalVibrationTable.Frequencies;
                }
                // Each limit is taken from its text box when it is non-empty and from the
                // configuration file otherwise. Non-numeric text is not caught here, so Convert
                // throws a FormatException out of this method.
                if (!string.IsNullOrEmpty(txtfMax.Text))
                {
                    _speedTable.fMax = Convert.ToDouble(txtfMax.Text);
                }
                else
                {
                    _speedTable.fMax = Convert.ToDouble(_conf.fMax);
                }
                if (!string.IsNullOrEmpty(txtfMin.Text))
                {
                    _speedTable.fMin = Convert.ToDouble(txtfMin.Text);
                }
                else
                {
                    _speedTable.fMin = Convert.ToDouble(_conf.fMin);
                }
                if (!string.IsNullOrEmpty(txtOrderMax.Text))
                {
                    _speedTable.OrderMax = Convert.ToInt32(txtOrderMax.Text);
                }
                else
                {
                    _speedTable.OrderMax = Convert.ToInt32(_conf.OrderMax);
                }
                if (!string.IsNullOrEmpty(txtOrderStep.Text))
                {
                    _speedTable.OrderStep = Convert.ToDouble(txtOrderStep.Text);
                }
                else
                {
                    _speedTable.OrderStep = Convert.ToDouble(_conf.OrderStep);
                }
                #endregion
                // append resonance speed section as a treenode below the 
                //   natural vibration mode section
                ret = tnRoot.Nodes.Add("Resonance Speeds");
                // The tree check box mirrors the table's Visible flag, while the natural vibration
                // node is always checked.
                ret.Checked = _speedTable.Visible;
                // The node is keyed by the table type's full name, so other code can look the
                // section up by that type.
                ret.Name = typeof(ResonanceSpeedsTable).FullName;
                // a collapsed folder icon in any case
                ret.ImageIndex = 0;
                ret.SelectedImageIndex = 0;
            }
            return ret;
        }

        /// <summary>
        /// check whether a Femap document is opened or not
        /// </summary>
        /// <returns>true if a document is opened, otherwise false</returns>
        bool IsProtocolAvailable()
        {
            bool ret = false;
            // Every result set is queried even after a match, so Protocol() is called on each one.
            foreach (var staAnals in _simxDoc.Results)
            {
                if (staAnals.Protocol())
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// append natural vibration modes section to the specified treenode
        /// </summary>
        /// <param name="tnRoot">the speficied treenode</param>
        /// <param name="nf">a singleton of Femap client utility class</param>
        /// <returns>a table node for natural vibration modes</returns>
        TreeNode GetVibrationModes(TreeNode tnRoot, dynamic nf)
        {
            try
            {
                // If any one of the three boxes fails to parse, all three values fall back to the
                // configuration file together. An empty box also throws a FormatException here, so
                // it falls back as well. A value that is too large throws an OverflowException
                // instead, and that is not caught.
                double fMin = Convert.ToDouble(this.txtfMin.Text);
                double fMax = Convert.ToDouble(this.txtfMax.Text);
                double orderMax = Convert.ToDouble(this.txtOrderMax.Text);
                this._naturalVibrationTable = new NaturalVibrationModes(this._simxDoc, nf,
                    this._torsionalTable.Elements, fMin, fMax, orderMax);
            }
            catch (FormatException)
            {
                // revert to configuration file if inputs are not acceptable
                this._naturalVibrationTable = new NaturalVibrationModes(this._simxDoc, nf,
                    this._torsionalTable.Elements, Convert.ToDouble(this._conf.fMin),
                    Convert.ToDouble(this._conf.fMax), Convert.ToDouble(this._conf.OrderMax));
            }
            // append natural vibration mode section as a treenode below the general info section
            TreeNode ret = tnRoot.Nodes.Add("Natural Vibration Modes");
            ret.Checked = true;
            ret.Name = typeof(NaturalVibrationModes).FullName;
            // a collapsed folder icon in any cases
            ret.ImageIndex = 0;
            ret.SelectedImageIndex = 0;
            return ret;
        }

        /// <summary>
        /// capture a graphic view and forward to Word document
        /// </summary>
        /// <param name="compoundName">graphic view's name defined by femap client</param>
        void GetModelView(string compoundName)
        {
            // GetTempFileName creates an empty file without the ".bmp" suffix, and that file is
            // never deleted here. Only the ".bmp" copy is removed later.
            string path = Path.GetTempFileName() + ".bmp";
            // take effect of the specified graphic view
            this._simxDoc.Navigate(compoundName);
            // The parameterised Copy is tried first. If the client rejects it with a COMException,
            // the call is retried without an argument.
            if (this.bIsRunning36)
            {
                try
                {
                    this._simxDoc.Copy(1);
                }
                catch (COMException)
                {
                    // no argument in v20 version
                    this._simxDoc.Copy();
                }
            }
            else
            {
                this._simxDoc.Copy();
            }
            // retrieve a snapshot from clipboard
            if (Clipboard.GetDataObject() != null)
            {
                // The clipboard is read twice. If its content changes between the two reads, the
                // second object is the one used.
                IDataObject data = Clipboard.GetDataObject();
                if (data.GetDataPresent(DataFormats.Bitmap))
                {
                    System.Drawing.Image image = (System.Drawing.Image)data.GetData(DataFormats.Bitmap, true);
                    if (image != null)
                    {
                        // save to a temporary file
                        image.Save(path, ImageFormat.Bmp);
                        // clear clipboard so as not to conflict with Femap client
                        Clipboard.Clear();
                        // access to the file we've just made
                        Picture bmp = this._reportDoc.AddImage(path).CreatePicture();
                        // the allowable length of a page at least in two aspects
                        //   Width is the length for landscape while Height for the opposite
                        int maxSize = 1886;
                        // forget about landscape mode whenever length of the landscape exceeds
                        //   that of the portrait
                        if (bmp.Width > bmp.Height)
                        {
                            // Rotating makes the longer side run down the page, so it is Width
                            // that has to fit maxSize after rotation.
                            bmp.Rotation = 270;
                            if (bmp.Width > maxSize)
                            {
                                // make sure bmp.Width is less than allowable width
                                //   since we rotate the graphic view 90 degrees
                                double factor = (double)bmp.Width / maxSize;
                                // Scales both sides by the same factor, so the aspect ratio is
                                // kept and Width lands on maxSize, e.g. 3772x1000 becomes
                                // 1886x500. Integer truncation may leave each side one pixel
                                // short.
                                bmp.Width = (int)(bmp.Width / factor);
                                bmp.Height = (int)(bmp.Height / factor);
                            }
                        }
                        else
                        {
                            if (bmp.Height > maxSize)
                            {
                                // make sure bmp.Height is less than allowable width
                                double factor = (double)bmp.Height / maxSize;
                                // Height becomes maxSize and Width shrinks in proportion, e.g.
                                // 800x2829 with factor 1.5 becomes 533x1886.
                                bmp.Width = (int)(bmp.Width / factor);
                                bmp.Height = (int)(bmp.Height / factor);
                            }
                        }
                        // a new paragraph inside Word document
                        var par = this._reportDoc.InsertParagraph();
                        par.Alignment = Alignment.center;
                        // insert the snapshot after the paragraph
                        par.AppendPicture(bmp);
                        // append the paragraph into document
                        this._reportDoc.Paragraphs.Add(par);
                        // delete this temporary file
                        try
                        {
                            // The picture data has already been added to the document, so failing
                            // to delete the file only leaves a temporary file behind. Any
                            // IOException is ignored.
                            File.Delete(path);
                        }
                        catch (IOException)
                        {
                        }
                    }
                }
            }
            // reset the active container
            this._simxDoc.Execute("SetActiveContainer", new object[1]);
            // return model view to the normal or default graphic view
            this._simxDoc.Navigate(".");
        }
    }
}

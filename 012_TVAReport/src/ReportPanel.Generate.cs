/*
 * Builds a Word report from the open simulation document and the options chosen in this panel,
 * then saves it and can open it. Generate checks the inputs, works out the save path in _sTmpDoc,
 * activates _simxDoc and loads a DocX template. It then fills the title-page placeholders and
 * appends each section whose tree node is checked, in a fixed order: structure views, torsional
 * table, engine data, natural frequencies, resonance speeds and result plots. In batch mode
 * without append, each variant is saved to its own file. If the open box is ticked, Word Interop
 * refreshes the tables of contents before the file is opened with its default application.
 */
using CommandLine;
using Novacode;
using System;
using System.Diagnostics;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TVAReport.Tables;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        #region Controller
        protected void Generate()
        {
            // Invalid input aborts before any dialog is shown or any state is changed.
            if (!CheckValues()) return;

            //Create new document
            if (bAppendToReport.Checked)
            {
                // document that contains the new text
                if (txtTargetPath.Text == "")
                {
                    // In append mode the path picked in the dialog is written back into
                    // txtTargetPath, because the template choice below reads txtTargetPath to
                    // decide whether the target file is reused as the base document.
                    if (dlgSave.ShowDialog() != DialogResult.OK) return;
                    txtTargetPath.Text = dlgSave.FileName;
                }
                // _sTmpDoc is the single output path used later by SaveAs, the Word Interop update
                // and Process.Start.
                _sTmpDoc = txtTargetPath.Text;
            }
            else
            {
                if (txtTargetPath.Text == "")
                {
                    if (dlgSave.ShowDialog() != DialogResult.OK) return;
                    // In new-document mode the chosen name goes only into _sTmpDoc and the text
                    // box stays empty.
                    _sTmpDoc = dlgSave.FileName;
                }
                else
                {
                    _sTmpDoc = txtTargetPath.Text;
                }
            }

            try
            {
                // Activation is a COM call on the simulation document; a COMException ends the run
                // here and gives the controls back.
                _simxDoc.Activate();
            }
            catch (COMException)
            {
                StopProgress();
                EnableInterface();
                return;
            }

            // The progress display starts only after activation has succeeded, so the COM failure
            // path above has nothing of its own to undo.
            StartProgress("Generating document ...", true);

            // Both buttons stay disabled until EnableInterface runs on one of the exit paths,
            // which stops a second run from starting while this one is in progress.
            btnGenerate.Enabled = false;
            btnReload.Enabled = false;

            #region Template

            //Use template when appending to existing document. Or if there is a template.
            if (bAppendToReport.Checked && File.Exists(txtTargetPath.Text))
            {
                // When appending to an existing file, that file is itself loaded as the template,
                // so the new sections land after its current contents and the save overwrites it.
                // If neither branch applies, WordTemplate keeps whatever value it already had.
                _word.WordTemplate = txtTargetPath.Text;
            }
            else if (txtTemplate.Text.Length > 0)
            {
                _word.WordTemplate = txtTemplate.Text;
            }

            // ask if we shall overwrite existing document that
            // if it already exists and yes are not selected exit now
            if (!bAppendToReport.Checked && File.Exists(_sTmpDoc) && !_cliOptions.BatchMode &&
                MessageBox.Show(string.Format("The target file {0} already exists. Overwrite?", _sTmpDoc),
                                "File already exists!", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                // The user declined to overwrite, so the run stops here without touching the
                // existing file.
                EnableInterface();
                return;
            }


            #endregion

            #region Firm, Mode and Variants default values

            // Only empty fields are filled from the text boxes, so values already set on _word
            // take precedence over the panel's inputs.
            if (string.IsNullOrEmpty(_word.CustomerName)) _word.CustomerName = txtCustomer.Text;
            if (string.IsNullOrEmpty(_word.ProjectName)) _word.ProjectName = txtProject.Text;
            if (string.IsNullOrEmpty(_word.ProjectNumber)) _word.ProjectNumber = txtProjectNo.Text;
            if (string.IsNullOrEmpty(_word.Mode)) _word.Mode = txtMode.Text;


            #endregion

            //template must exist
            if (File.Exists(_word.WordTemplate))
            {
                // A load failure (for example, a locked file) offers Retry. Retry calls Generate
                // again from the start, including its dialogs, and this call returns once that
                // nested run has finished.
                try
                {
                    _reportDoc = DocX.Load(_word.WordTemplate);
                }
                catch
                {
                    if (MessageBox.Show(string.Format("Error when I tried to open the template.{0}The document might already be open or write protected.", Environment.NewLine),
                        "Could not open word document", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                    {
                        Generate();
                    }
                    else
                    {
                        EnableInterface();
                    }
                    return;
                }
            }
            else
            {
                // In batch mode no dialog is shown; the path in txtTemplate is loaded directly,
                // even though WordTemplate did not point to an existing file.
                if (_cliOptions.BatchMode)
                {
                    _reportDoc = DocX.Load(txtTemplate.Text);
                }
                else
                {
                    MessageBox.Show("No template could be found!");
                    EnableInterface();
                    return;
                }
            }


            #region Titlepage
            // Each placeholder is replaced throughout the loaded document. With SubsetMatch, a
            // match is accepted when its formatting contains the given (here null) formatting, so
            // formatting does not restrict which occurrences are found.
            _reportDoc.ReplaceText("#CUSTOMER#", _word.CustomerName, false, RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
            _reportDoc.ReplaceText("#PROJECT_NAME#", _word.ProjectName, false, RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
            _reportDoc.ReplaceText("#PROJECT_NO#", _word.ProjectNumber, false, RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
            _reportDoc.ReplaceText("#MODE#", _word.Mode, false, RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
            #endregion

            // Each section is gated by NodeChecked on a tree-node name or a table type's full
            // name. The heading styles used below must exist in the template, because the style
            // name is set as given.
            if (NodeChecked("StructureView"))
            {
                Paragraph tmpParagraph = _reportDoc.InsertParagraph();
                tmpParagraph.StyleName = "berschrift1";
                tmpParagraph.Append("Model Structure");

                // append module name if we are in batch mode
                if (_cliOptions.BatchMode && _cliOptions.AppendToReport && !string.IsNullOrEmpty(_conf.Variant))
                {
                    // For example, variant A turns the heading into "Model Structure [A]", so
                    // appended variants can be told apart in one report.
                    tmpParagraph.Append(string.Format(" [{0}]", _conf.Variant));
                }

                if (NodeChecked("TotalStructureView"))
                {
                    Paragraph p2 = _reportDoc.InsertParagraph();
                    p2.StyleName = "berschrift2";
                    p2.Append("Total Model Structure");
                    // The whole model is rendered by passing the document's own identifier to
                    // GetModelView.
                    GetModelView(_simxDoc.Ident);
                }

                #region Engine View
                // Any exception in the engine view is swallowed, so the rest of the report is
                // still built without this subsection.
                try
                {
                    if (NodeChecked("EngineStructureView") && _engine != null && !IsDiagramViewRestricted(_engine.Name))
                    {
                        Paragraph p2 = _reportDoc.InsertParagraph();
                        p2.StyleName = "berschrift2";
                        p2.Append("Engine Model Structure");
                        GetModelView(_engine.Name);
                    }
                }
                catch (Exception)
                {
                }
                #endregion

                // print structure of compound elements (directly within simulation x document)
                try
                {
                    if (NodeChecked("CompoundStructureView"))
                    {
                        foreach (var item in _simxDoc.Children)
                        {
                            // Only direct children whose type identifier has an entry in the
                            // ArbitraryCompound configuration get a sub-structure section; other
                            // children are skipped.
                            if (_conf.ArbitraryCompound.ContainsKey(item.Type.Ident))
                            {
                                try
                                {
                                    // The shared _arbitraryCompound field is overwritten for each
                                    // matching child, so after the loop it holds the last one
                                    // processed.
                                    _arbitraryCompound = new ArbitraryCompound(item, _conf.ArbitraryCompound[item.Type.Ident]);
                                    _arbitraryCompound.CompIdent = item.GetRelIdent(_simxDoc);
                                    _arbitraryCompound.TypeIdent = item.Type.Ident;
                                    _arbitraryCompound.IsRestricted = false;

                                    Paragraph p2 = _reportDoc.InsertParagraph();
                                    p2.StyleName = "berschrift2";
                                    p2.Append("Sub-Structure of Element " + _arbitraryCompound.Name);

                                    // if diagram is restricted, do not show structure the view
                                    if (!IsDiagramViewRestricted(_arbitraryCompound.Name))
                                    {
                                        GetModelView(_arbitraryCompound.Name);
                                    }
                                    else
                                    {
                                        // When the compound's diagram is restricted, a short
                                        // italic notice replaces the structure view, so the
                                        // heading never stands empty.
                                        Paragraph p3 = _reportDoc.InsertParagraph();
                                        p3.Append("Sub-Structure of Element ");
                                        p3.Append(_arbitraryCompound.Name).Italic();
                                        p3.Append(" is not available.");
                                        p3.AppendLine("Maybe the diaram view of its model type is hidden or locked.");
                                    }
                                }
                                catch (ArgumentException)
                                {
                                    // A configuration that cannot be parsed is reported, and the
                                    // loop moves on to the next child.
                                    MessageBox.Show(string.Format("Error when I tried to parse configuration for the compund: \"{0}\"", _conf.ArbitraryCompound[item.Type.Ident]));
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // The torsional section appears only when the table exists and has at least one
            // element.
            if (_torsionalTable != null && _torsionalTable.Elements.Count > 0 && NodeChecked(typeof(TorsionalTable).FullName))
            {
                Paragraph p1 = _reportDoc.InsertParagraph();
                p1.StyleName = "berschrift1";
                p1.Append("Torsional System (Input Data)");

                // append module name if we are in batch mode
                if (_cliOptions.BatchMode && _cliOptions.AppendToReport && !string.IsNullOrEmpty(_conf.Variant))
                {
                    p1.Append(string.Format(" [{0}]", _conf.Variant));
                }

                _reportDoc.Paragraphs.Add(p1);
                _torsionalTable.GetTable(_reportDoc);
                // A page break after the table makes the next section start on a new page.
                _reportDoc.InsertParagraph().InsertPageBreakAfterSelf();
            }

            // print or insert engine table
            if (_engine != null && NodeChecked(typeof(EngineTable).FullName))
            {
                Paragraph p1 = _reportDoc.InsertParagraph();
                p1.StyleName = "berschrift1";
                p1.Append("Engine Data");

                // append module name if we are in batch mode
                if (_cliOptions.BatchMode && _cliOptions.AppendToReport && !string.IsNullOrEmpty(_conf.Variant))
                {
                    // The same variant suffix rule as the other headings applies to the engine
                    // data heading.
                    p1.Append(string.Format(" [{0}]", _conf.Variant));
                }

                _reportDoc.Paragraphs.Add(p1);
                _engineTable.GetTable(_reportDoc);
            }


            // The outer catch-all drops the rest of this section on any other failure. The inner
            // COMException handlers let the kinetic table still appear when the potential table
            // fails.
            try
            {
                if (NodeChecked(typeof(NaturalVibrationModes).FullName))
                {
                    Paragraph p1 = _reportDoc.InsertParagraph();
                    p1.StyleName = "berschrift1";
                    p1.Append("Natural Frequency Analysis");

                    // append module name if we are in batch mode
                    if (_cliOptions.BatchMode && _cliOptions.AppendToReport && !string.IsNullOrEmpty(_conf.Variant))
                    {
                        p1.Append(string.Format(" [{0}]", _conf.Variant));
                    }

                    _reportDoc.Paragraphs.Add(p1);

                    _reportDoc.Paragraphs.Add(_reportDoc.InsertParagraph()
                        .AppendLine("Natural Vibration Modes, natural Frequencies, distribution of potential energy").Bold());
                    try
                    {
                        _naturalVibrationTable.GetPotTable(_reportDoc);
                    }
                    catch (System.Runtime.InteropServices.COMException)
                    {

                    }
                    _reportDoc.Paragraphs.Add(_reportDoc.InsertParagraph()
                        .AppendLine("Natural Vibration Modes, natural Frequencies, distribution of kinetic energy").Bold());
                    try
                    {
                        _naturalVibrationTable.GetKinTable(_reportDoc);
                    }
                    catch (System.Runtime.InteropServices.COMException)
                    {

                    }
                    // The page break closes the natural frequency section.
                    _reportDoc.InsertParagraph().InsertPageBreakAfterSelf();
                }
            }
            catch
            {
            }

            // print or insert engine summary
            if (_engine != null && NodeChecked(typeof(ResonanceSpeedsTable).FullName))
            {
                // Unlike the other sections, this one has no level-one heading; it uses a bold
                // line and a small-font legend.
                _reportDoc.Paragraphs.Add(_reportDoc.InsertParagraph().AppendLine("Engine excited resonance speeds").Bold());
                _reportDoc.Paragraphs.Add(_reportDoc.InsertParagraph().Append("L = E: excited by engine").FontSize(9));
                try
                {
                    // Errors while building the speed table are ignored, which leaves the bold
                    // line and legend without a table.
                    _speedTable.GetTable(_reportDoc);
                }
                catch
                {

                }
            }

            #region Plots

            // add plots of results
            if (NodeChecked("ResultWindows"))
            {
                try
                {
                    // The steady state section is produced either from result series that already
                    // exist or, if the all-protocols box is ticked, from protocols that
                    // IsProtocolAvailable reports.
                    if (NodeChecked("SSResultWindows") &&
                        (_hsExistingSteadyStateSerie.Count > 0 || (bPrintSteadyStateResultsForAllActiveProtocols.Checked && IsProtocolAvailable())))
                    {
                        Paragraph p1 = _reportDoc.InsertParagraph();
                        p1.StyleName = "berschrift1";
                        p1.Append("Computation Results of Steady State Analysis");

                        // append module name if we are in batch mode
                        if (_cliOptions.BatchMode && _cliOptions.AppendToReport && !string.IsNullOrEmpty(_conf.Variant))
                        {
                            p1.Append(string.Format(" [{0}]", _conf.Variant));
                        }

                        _reportDoc.Paragraphs.Add(p1);

                        // create result windows for current protocols
                        if (bPrintSteadyStateResultsForAllActiveProtocols.Checked)
                        {
                            // Result windows are created for the active protocols, plotted by
                            // AddResultPlots, and then removed again through
                            // _lNewSteadyStateResultWindows. That order keeps the temporary
                            // windows in place only while the plots are taken.
                            CreateResultWindows(true);
                        }

                        // finally add plots of result windows
                        this.AddResultPlots(true);

                        // remove temporarily created result windows if we are supposed to
                        if (bPrintSteadyStateResultsForAllActiveProtocols.Checked)
                        {
                            RemoveResultWindows(_lNewSteadyStateResultWindows);
                        }
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    // This block mirrors the steady state block, with false selecting the
                    // transient windows and series.
                    if (NodeChecked("TResultWindows") &&
                        (_hsExistingTransientSerie.Count > 0 || (bPrintTransientResultsForAllActiveProtocols.Checked && IsProtocolAvailable())))
                    {
                        Paragraph p1 = _reportDoc.InsertParagraph();
                        p1.StyleName = "berschrift1";
                        p1.Append("Computation Results of Transient Analysis");

                        // append module name if we are in batch mode
                        if (_cliOptions.BatchMode && _cliOptions.AppendToReport && !string.IsNullOrEmpty(_conf.Variant))
                        {
                            p1.Append(string.Format(" [{0}]", _conf.Variant));
                        }

                        _reportDoc.Paragraphs.Add(p1);

                        // create result windows for current protocols
                        if (bPrintTransientResultsForAllActiveProtocols.Checked)
                        {
                            CreateResultWindows(false);
                        }

                        this.AddResultPlots(false);

                        // remove temporarily created result windows if we are supposed to
                        if (bPrintTransientResultsForAllActiveProtocols.Checked)
                        {
                            // The transient temporary windows are tracked separately in
                            // _lNewTransientResultWindows and removed here.
                            RemoveResultWindows(_lNewTransientResultWindows);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }



            #endregion



            // In batch mode without append, each variant is saved beside the target as
            // name_variant.ext, e.g. report.docx with variant A gives report_A.docx; the
            // table-of-contents update and Process.Start below use that suffixed path.
            try
            {
                // save document to target
                // we always save variants in separate documents when exporting batch processed
                if (_cliOptions.BatchMode && !_cliOptions.AppendToReport && !string.IsNullOrEmpty(_conf.Variant))
                {
                    // append varaint to save path
                    string newFullPath = Path.GetDirectoryName(_sTmpDoc) + "\\" +
                       Path.GetFileNameWithoutExtension(_sTmpDoc) + "_" + _conf.Variant + Path.GetExtension(_sTmpDoc);
                    // _sTmpDoc is replaced with the suffixed path only after SaveAs succeeds.
                    _reportDoc.SaveAs(newFullPath);
                    _sTmpDoc = newFullPath;
                }
                else
                {
                    // Outside batch-variant export the document is written to the original target,
                    // overwriting an existing file.
                    _reportDoc.SaveAs(_sTmpDoc);
                }
            }
            catch
            {
                // document might be open in word viewer
                MessageBox.Show("Please close the still opened document before you proceed.");
                // A failed save ends the run before any attempt to update or open the file.
                EnableInterface();
                return;
            }

            // The table-of-contents update and the opening step both run only when the open option
            // is ticked, so a report saved without it keeps its table of contents as the template
            // left it.
            if (chkOpen.Checked)
            {
                toolLabel.Text = "Opening document ...";
                // update table of contents
                // that is not supported by docx, therefore use Interop to Word


                #region Update Word field (best effort)
                try
                {
                    // A hidden Word instance opens the saved file through Interop, refreshes every
                    // table of contents, saves and quits. Any failure is ignored, which leaves the
                    // file as DocX saved it.
                    Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
                    wordApp.Visible = false;
                    Microsoft.Office.Interop.Word.Documents wordDocs = wordApp.Documents;

                    Microsoft.Office.Interop.Word.Document newDoc = wordDocs.Open(_sTmpDoc);

                    foreach (Microsoft.Office.Interop.Word.TableOfContents item in newDoc.TablesOfContents)
                    {
                        item.Update();
                    }

                    newDoc.Save();
                    ((Microsoft.Office.Interop.Word._Application)wordApp).Quit();
                }
                catch
                {

                }
                #endregion
                try
                {
                    // Process.Start hands the path to the shell, which opens it with the
                    // application associated with its extension. A Win32Exception is raised when
                    // no such association exists.
                    Process.Start(_sTmpDoc);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    MessageBox.Show(string.Format(
                        "There is no default application set for opening *.docx files. Open the file \"{0}\" manually.", _sTmpDoc), "Error during opening of a DOCX application.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // This is the normal end of a run: progress stops and the controls are enabled again.
            StopProgress();

            EnableInterface();
        }
        #endregion
    }
}

/*
 * Inspects the open simulation document through dynamic, late-bound calls. One check reports
 * whether any top-level child's type ident is a key in either engine table from the configuration.
 * Another reports whether a named section node is ticked in the tree. A third walks every result
 * window, page and panel, and files each series' Y ident as steady-state or transient, depending
 * on its X ident.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.InteropServices;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        private bool IsModelContainingEngines()
        {
            bool bReturn = false;
            try
            {
               // LEngine is checked before VEngine, and the first child whose ident matches either
               // table ends the loop with true.
               foreach (dynamic elem1 in _simxDoc.Children)
                {
                    if (_conf.LEngine.ContainsKey(elem1.Type.Ident))
                    {
                        bReturn = true;
                        break;
                    }
                    if (_conf.VEngine.ContainsKey(elem1.Type.Ident))
                    {
                        bReturn = true;
                        break;
                    }
                }
            }
            catch (Exception exc)
            {
            }


            return (bReturn);
        }

        private bool NodeChecked(string Name)
        {
            // Find searches the node keys at every depth, and only the first match's check state
            // counts, so an unknown name gives false.
            TreeNode[] aTn = tvSections.Nodes.Find(Name, true);

            return (aTn != null && aTn.Count() > 0 && aTn[0].Checked);
        }

        void SearchForExistingSeries()
        {
            try
            {
                foreach (dynamic resultWindow in _simxDoc.ResultWindows)
                {
                    foreach (dynamic page in resultWindow.Pages)
                    {
                        foreach(dynamic panel in page.Panels)
                        {
                            foreach (dynamic serie in panel.Series)
                            {
                                // Matching Y idents are added to the two existing sets without
                                // clearing them first.
                                if (IsSteadyStateSerie(serie.GetProperty("identX")))
                                    _hsExistingSteadyStateSerie.Add(serie.GetProperty("identY"));
                                else
                                    _hsExistingTransientSerie.Add(serie.GetProperty("identY"));
                            }
                        }
                    }
                }

            }
            catch (COMException exc)
            {

            }
        }

        /// <summary>
        /// The comparison is exact and case-sensitive, and a null identX gives false, so the series
        /// counts as transient.
        /// </summary>
        private bool IsSteadyStateSerie(string identX)
        {
            bool bRet = false;
            if (identX == "statAnaRefVar" || identX == "statAnaXPeriod")
            {
                bRet = true;
            }

            return (bRet);
        }
    }
}

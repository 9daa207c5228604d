using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Concurrent;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        #region --- Methods for managing result page

        // Create the Steady State and Transient Result windows
        private void CreateResultWindows(Boolean createSteadyStateResultWindows = true)
        {
            // Window idents are compared as this document ident, a dot, then the serie ident.
            string _idExperimentDevice = _simxDoc.Ident;
            // Loop over all result windows
            foreach (var resultWindow in _simxDoc.Results)
            {
                // Make sure that we create only Result Windows for valid Result Series
                if (resultWindow.Protocol())
                {

                    string identResultWindow = resultWindow.Ident;

                    // The flag starts false and is set true by the serie checks below; the time
                    // check can still clear it.
                    bool createResultWindow = false; // Default is to NOT create the panel!
                    if (createSteadyStateResultWindows)
                    {
                        // With no existing steady-state series recorded, every valid result gets a
                        // steady-state window.
                        if (_hsExistingSteadyStateSerie.Count > 0)
                        {
                            createResultWindow = true;
                            foreach (var identSerie in _hsExistingSteadyStateSerie)
                            {
                                // Make sure to not create a window for a result serie that is already in the reference
                                if (identResultWindow == _idExperimentDevice + "." + identSerie)
                                {
                                    createResultWindow = false;
                                }
                            }
                        }
                        else
                        {
                            createResultWindow = true;
                        }
                    }
                    else
                    {
                        // With no existing transient series recorded, every valid result gets a
                        // transient window.
                        if (_hsExistingTransientSerie.Count > 0)
                        {
                            createResultWindow = true;
                            foreach (var identSerie in _hsExistingTransientSerie)
                            {
                                // Make sure to not create a window for a result serie that is already in the reference
                                if (identResultWindow == _idExperimentDevice + "." + identSerie)
                                {
                                    createResultWindow = false;
                                }
                            }
                        }
                        else
                        {
                            createResultWindow = true;
                        }
                    }
                    
                    // Exclude the specific result window for time "t"
                    if (identResultWindow == _idExperimentDevice + ".t")
                    {
                        // The time result is never given a window, whatever the serie checks
                        // decided.
                        createResultWindow = false;
                    }

                    // Create window if required
                    if (createResultWindow)
                    {
                        // Only windows created here are added to the tracking lists, so that
                        // removal closes these and leaves the document's own windows open.
                        object newResultWindow = null;
                        if (createSteadyStateResultWindows)
                        {
                            newResultWindow = _simxDoc.ResultWindows.AddSteadyState(identResultWindow.ToString());
                            _lNewSteadyStateResultWindows.Add(newResultWindow);
                        }
                        else
                        {
                            newResultWindow = _simxDoc.ResultWindows.Add(identResultWindow.ToString());
                            _lNewTransientResultWindows.Add(newResultWindow);
                        }
                    }
                }
            }
        }

        // Remove the created Result windows
        private void RemoveResultWindows(List<dynamic> lResultWindowsList)
        {
            // Each entry is called late-bound, so it must expose Close(); an empty list does
            // nothing.
            foreach (var resultWindow in lResultWindowsList)
                resultWindow.Close();
        }

        // Copy result pages with plots to the report
        private void AddResultPlots(Boolean addSteadyStatePlots = true)
        {
            // Loop over all result windows
            foreach (var resultWindow in _simxDoc.ResultWindows)
            {
                // Loop over all result pages
                foreach (var resultPage in resultWindow.Pages)
                {
                    // This is reset for each page, so one page's series never affect the next
                    // page.
                    var taskPendingToCopyReportpanels = false;

                    // Loop over all result page panels
                    foreach (var panelPage in resultPage.Panels)
                    {
                        // Check the series for identX
                        foreach (var seriePage in panelPage.Series)
                        {
                            // Check only for steady state series (not for transient)
                            taskPendingToCopyReportpanels = IsSteadyStateSerie(seriePage.GetProperty("identX"));
                        }
                    }

                    // Only for addSteadyStatePlots=true:
                    // If no steady state serie was found --> this was a Transient result page --> do not copy
                    // If a steady state serie was found --> this was a Steady state result page --> do copy
                    if (taskPendingToCopyReportpanels & addSteadyStatePlots)
                    {
                        // In steady-state mode, only pages flagged as steady state are copied.
                        CopyResultPageAndPrintToReport(resultWindow, resultPage);
                    }

                    // Only for addSteadyStatePlots=false: if no steady state serie was found --> this was a Transient result page --> do copy
                    if (!taskPendingToCopyReportpanels & !addSteadyStatePlots)
                    {
                        // In transient mode, only unflagged pages are copied, so a page goes to
                        // the report under exactly one mode.
                        CopyResultPageAndPrintToReport(resultWindow, resultPage);
                    }

                } // Loop over result pages

            }// Loop over result windows
        }

        #endregion

    } // ReportPanel class
}

/*
 * Keeps one FaultAugmenterAdapter per open model, keyed by the document's Name, and hands the
 * active model's adapter to the start, analysis and post-processing tab controls. On an
 * active-document change or after a save, the panel finds or creates the adapter and initializes
 * it once with the application. It then passes it to the three controls, refreshes the model
 * label, drops adapters whose documents are closed and refreshes each control. The connect handler
 * does the same setup without the cleanup or content refresh. Before a save the adapter's settings
 * are written and an "SRA" folder is added to the project; a close is cancelled while an SRA or
 * FDA run is active.
 */
using FaultAugmenterTools;
using Keysight.SimulationX.AddIn.Framework;
using SimulationSRAAddIn.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Panel = Keysight.SimulationX.AddIn.Framework.Panel;

namespace SimulationSRAAddIn {
    public partial class SRAAddInPanel : Panel {

        /// <summary>
        /// Name of the document shown in the label and used as the adapter key for tab switches and
        /// the settings dialog; null until a document is seen, empty when there is none.
        /// </summary>
        private string currentModel;
        /// <summary>
        /// Set only when connecting to a model that already has active analysis parameters, and
        /// never cleared here; it lets the post-processing tab refresh when currentModel has no
        /// adapter.
        /// </summary>
        private bool onOpen;

        public string AssemblyLocation { get; set; }
        /// <summary>
        /// An entry lives until CleanUpAdapters finds no open document with the same Name.
        /// </summary>
        Dictionary<string, FaultAugmenterAdapter> faAdapters = new Dictionary<string, FaultAugmenterAdapter>();

        public SRAAddInPanel() {
            InitializeComponent();

            this.generalControl.SettingsClickedEvent += new Controls.GeneralControl.SettingsClicked(GeneralControl_SettingsClickedEvent);
            this.Connected += new Panel.PanelEventHandler(MyAddIn_Connected);
            this.ActiveDocumentChanged += new Panel.PanelEventHandler(MyAddIn_ActiveDocumentChanged);
            this.BeforeDocumentSave += new Panel.PanelEventHandler(MyAddIn_BeforeDocumentSave);
            this.AfterDocumentSave += new Panel.PanelEventHandler(MyAddIn_AfterDocumentSave);
            this.BeforeDocumentClose += new Panel.PanelEventHandler(MyAddIn_BeforeDocumentClose);
            this.startControl.Continue += new EventHandler(StartControl_Continue);
        }

        private void StartControl_Continue(object sender, EventArgs e) {
            // The start page's Continue moves the user on to the next tab.
            this.MainTabControl.SelectedIndex++;
        }

        private void MyAddIn_BeforeDocumentClose(object sender, PanelEventArgs a) {
            if (faAdapters.ContainsKey(a.Document.Name)) {
                if (faAdapters[a.Document.Name].IsRunning() || faAdapters[a.Document.Name].IsFDARunning()) {

                    MessageBox.Show(NativeWindow.FromHandle((IntPtr)a.Document.Application.Hwnd), "The model is now being used by the SRA and/or FDA Add-Ins and therefore cannot be closed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Cancelling keeps the document open, so its adapter stays in the dictionary
                    // too.
                    a.Cancel = true;
                }
            }
        }

        private void MyAddIn_BeforeDocumentSave(object sender, PanelEventArgs a) {
            // Documents without an adapter are saved without adapter settings and without the SRA
            // folder.
            if (faAdapters == null || !faAdapters.ContainsKey(a.Document.Name)) {
                return;
            }

            faAdapters[a.Document.Name].WriteSettings();

            a.Document.AddFolderToProject("SRA");
        }

        private void MyAddIn_AfterDocumentSave(object sender, PanelEventArgs a) {
            // The save notification may arrive off the UI thread; BeginInvoke queues this same
            // handler on the UI thread and returns, and the queued call does the update.
            if (this.InvokeRequired) {
                this.BeginInvoke(new PanelEventHandler(MyAddIn_AfterDocumentSave), new object[] { sender, a });
                return;
            }

            UpdateBecauseDocumentHasChanged(a.Document);
        }

        private void StartPage_Continue(object sender, PanelEventArgs a) {

        }

        private void MyAddIn_Connected(object sender, PanelEventArgs a) {
            if (this.Application.ActiveDocument != null) {
                string activeDocFullPath = this.Application.ActiveDocument.Name;

                if (faAdapters.ContainsKey(activeDocFullPath) == false) {
                    faAdapters.Add(activeDocFullPath, new FaultAugmenterAdapter());
                }

                FaultAugmenterAdapter f = faAdapters[activeDocFullPath];

                bool isItNew = false;
                // isItNew is true only on the call that first initializes the adapter, so the
                // analysis control can tell a fresh adapter from one it has seen before.
                if (!f.Initialized) {
                    f.InitAdapter(this.Application);
                    isItNew = true;
                }

                // Set controls 
                startControl.SetAdapter(f);
                analysisControl.SetAdapter(f, isItNew);
                postProcessingControl.SetAdapter(f);

                // A model that already has analysis parameters opens straight on the
                // Post-Processing tab (index 2), which raises SelectedIndexChanged and uses
                // onOpen.
                if (f.AnalysisData.ActiveAnalysisParameters.Count > 0) {
                    this.onOpen = true;
                    this.MainTabControl.SelectedIndex = 2;
                }

                UpdateModelName(Application.ActiveDocument);
            }
        }

        private void MyAddIn_ActiveDocumentChanged(object sender, PanelEventArgs a) {
            UpdateBecauseDocumentHasChanged(a.Document);
        }

        private void UpdateBecauseDocumentHasChanged(dynamic document) {
            if (document != null) {
                string activeDocFullPath = document.Name;

                // Make sure that necessary info are available
                if (faAdapters.ContainsKey(activeDocFullPath) == false) {
                    faAdapters.Add(activeDocFullPath, new FaultAugmenterAdapter());
                }

                FaultAugmenterAdapter f = faAdapters[activeDocFullPath];

                bool isItNew = false;
                if (f != null && !f.Initialized) {
                    isItNew = true;
                    f.InitAdapter(this.Application);
                }

                // Set controls 
                startControl.SetAdapter(f);
                analysisControl.SetAdapter(f, isItNew);
                postProcessingControl.SetAdapter(f);

                UpdateModelName(document);
            } else {
                // Invalid adapters
                startControl.SetAdapter(null);
                analysisControl.SetAdapter(null, true);
                postProcessingControl.SetAdapter(null);

                UpdateModelName(Application.ActiveDocument);
            }

            // Cleanup runs after the controls are set; the current adapter survives because its
            // document is among the open Documents.
            CleanUpAdapters();

            startControl.UpdateContent();
            analysisControl.UpdateContent();
            postProcessingControl.UpdateContent();
        }

        private void CleanUpAdapters() {
            // Clean adapter dictionary
            foreach (var map in faAdapters.ToHashSet()) {
                string modelPath = map.Key;

                bool isDocOpen = false;

                foreach (dynamic doc in this.Application.Documents) {
                    if (doc.Name == modelPath) {
                        isDocOpen = true;
                    }
                }

                if (!isDocOpen) {
                    faAdapters.Remove(modelPath);
                }
            }
        }

        private void UpdateModelName(dynamic doc) {
            if (doc != null) {
                currentModel = doc.Name;

                this.generalControl.LabelModelName = doc.Name;

                // The label reads as the name followed by the full path in parentheses; a document
                // whose FullName is empty shows only its name.
                if (doc.FullName.Length > 0) {
                    this.generalControl.LabelModelName += " (" + doc.FullName + ")";
                }
            } else {
                currentModel = "";

                this.generalControl.LabelModelName = "";
            }
        }

        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.MainTabControl.SelectedTab != this.StartPage) {
                if (this.MainTabControl.SelectedTab == this.AnalysisPage) {
                    analysisControl.UpdateAnalysisTab();
                } else if (this.MainTabControl.SelectedTab == this.PostProcessingPage) {
                    bool updateTab = false;
                    // NewAnalysisStarted is consumed here: the first visit after a new analysis
                    // marks the model modified and refreshes, then the flag is cleared so later
                    // visits skip the refresh.
                    if (currentModel != null && faAdapters.ContainsKey(currentModel)) {
                        FaultAugmenterAdapter f = faAdapters[currentModel];
                        if (f.NewAnalysisStarted) {
                            updateTab = true;
                            f.ModelModified = true;
                        }

                        f.NewAnalysisStarted = false;
                    } else if (onOpen) {
                        updateTab = true;
                    }

                    if (updateTab) {
                        postProcessingControl.UpdatePostProcessingTab();
                    }
                }
            }
        }

        private void GeneralControl_SettingsClickedEvent(object sender, EventArgs e) {
            if (currentModel != null && faAdapters.ContainsKey(currentModel)) {
                FaultAugmenterAdapter f = faAdapters[currentModel];

                // The dialog gets the current model's adapter and is modal, so the panel waits
                // until it closes.
                var settings = new SettingsForm(ref f);
                settings.ShowDialog();
            }
        }
    }
}

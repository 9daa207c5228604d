using System;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace Keysight.SimulationX.AddIn.Framework
{
	public class Panel : UserControl
	{
		public delegate void OnActiveDocumentChanged();
		public delegate void PanelEventHandler(object sender, PanelEventArgs a);

		public event PanelEventHandler ActiveDocumentChanged;
		public event PanelEventHandler Connected;
		public event PanelEventHandler AfterSimulation;
		public event PanelEventHandler BeforeDocumentClose;
		public event PanelEventHandler BeforeDocumentSave;
		public event PanelEventHandler AfterDocumentSave;
		public event PanelEventHandler BeforeUninstallAddIn;

		private static readonly uint S_OK = 0;
		private SupervisedSimApp simXApp = null;
		private Timer timer = new Timer();

		public OnActiveDocumentChanged onActiveDocumentChanged;

		public Panel()
		{
			//Init DocumentChangeDelegate
			onActiveDocumentChanged = new OnActiveDocumentChanged(OnActiveDocumentChangedMethod);

			this.timer.Tick += new System.EventHandler(this.Timer_Tick);
			this.timer.Interval = 500;
			this.timer.Start();
		}

		//Application Property
		public SupervisedSimApp Application
		{
			get { return simXApp; }
		}

		//ActiveDocument Property
		public SupervisedSimDoc ActiveDocument
		{
			get
			{
				// A new SupervisedSimDoc wrapper is built on every read, so callers should not
				// compare instances by reference.
				SupervisedSimApp simXApp = this.Application;
				SupervisedSimDoc simXDoc = null;

				//activeDoc kann null sein. Das darf nicht an konstruktor gegeben werden
				dynamic activeDoc = null;
				if (simXApp != null)
				{
					activeDoc = simXApp.ActiveDocument;
				}
				//verhindert den Aufruf des Konstruktors bei null
				if (activeDoc != null)
				{
					simXDoc = new SupervisedSimDoc(activeDoc);
				}

				return simXDoc;
			}
		}

		public SimulationXEnums.SimSolutionStates SolutionState
		{
			get
			{
				// With no host or no open document the state reads as SimNoSolutionServer, which
				// makes CanStart, CanStop and CanReset all false.
				if (this.ActiveDocument != null)
					return (SimulationXEnums.SimSolutionStates)this.ActiveDocument.SolutionState;
				else
					return SimulationXEnums.SimSolutionStates.SimNoSolutionServer;
			}
		}

		//Starte die aktuelle Simulation
		public void Start()
		{
			if (this.ActiveDocument != null)
			{
				this.ActiveDocument.Start(SimulationXEnums.SimCalculationMode.simCalculationModeTransient);
				//Polling is ok, because of light data exchange.
				while (this.SolutionState == SimulationXEnums.SimSolutionStates.SimReady)
				{
					System.Threading.Thread.Sleep(10);
				}
			}
		}

		//stoppe die aktuelle Simulation
		public void Stop()
		{
			if (this.ActiveDocument != null)
			{
				this.ActiveDocument.Stop();
				//Polling is ok, because of light data exchange.
				while (this.SolutionState == SimulationXEnums.SimSolutionStates.SimRunning)
				{
					System.Threading.Thread.Sleep(10);
				}
			}
		}

		//setze die aktuelle Simulation zurück
		public void Reset()
		{
			if (this.ActiveDocument != null)
			{
				this.ActiveDocument.Reset();
			}
		}

		//teste ob die Simulation gestartet werden kann
		public bool CanStart()
		{
			return this.SolutionState == SimulationXEnums.SimSolutionStates.SimReady;
		}

		//teste ob die Simulation gestoppt werden kann
		public bool CanStop()
		{
			// Any state other than the four listed counts as stoppable, so states added to the
			// enum later are treated as running.
			return this.SolutionState != SimulationXEnums.SimSolutionStates.SimNoSolutionServer &&
				this.SolutionState != SimulationXEnums.SimSolutionStates.SimReady &&
				this.SolutionState != SimulationXEnums.SimSolutionStates.SimFailed &&
				this.SolutionState != SimulationXEnums.SimSolutionStates.SimStopped;
		}

		//teste ob die Simulation zurückgesetzt werden kann
		public bool CanReset()
		{
			return this.SolutionState == SimulationXEnums.SimSolutionStates.SimFailed ||
				this.SolutionState == SimulationXEnums.SimSolutionStates.SimStopped;
		}

		//Return if the moniker display name belongs to a SimulationX application
		private bool IsASimulationXApp(string appName)
		{
			// Matches the running object table display name prefix for both product brandings; the
			// comparison ignores case.
			if (appName.StartsWith("!Keysight.SimulationX", StringComparison.InvariantCultureIgnoreCase))
			{
				return true;
			}
			else if (appName.StartsWith("!ESI.SimulationX", StringComparison.InvariantCultureIgnoreCase))
			{
				return true;
			}
			else
				return false;
		}

		//Try to connect to SimulationX. Fires Connected Event if succesfull
		private void Timer_Tick(Object sender, EventArgs e)
		{
			// The timer retries every 500 ms until the host is found, then stops for good, so
			// later host restarts are not picked up.
			if (Connect())
			{
				timer.Stop();
			}
		}

		//Try to connect to SimulationX. Returns true if succesfull
		private bool Connect()
		{
			if (simXApp == null)
			{
				Process process = Process.GetCurrentProcess();
				IRunningObjectTable runningObjectTable;
				if (GetRunningObjectTable(0, out runningObjectTable) == S_OK)
				{
					IBindCtx bindCtx;
					CreateBindCtx(0, out bindCtx);
					IEnumMoniker enumMoniker;
					runningObjectTable.EnumRunning(out enumMoniker);
					IMoniker[] moniker = new IMoniker[1];
					// Next returns S_OK only while it filled the one-element array; any other code
					// ends the walk, so a table with no matching entry leaves simXApp null and
					// Connect returns false.
					while (enumMoniker.Next(moniker.Length, moniker, IntPtr.Zero) == S_OK)
					{
						string displayName;
						moniker[0].GetDisplayName(bindCtx, null, out displayName);
						if (IsASimulationXApp(displayName))
						{
							// The display name must hold exactly one colon followed by a number,
							// which is taken as the host process id; names with no colon or a
							// non-numeric tail are skipped.
							string[] split = displayName.Split(':');
							uint id;
							if ((split.Count() == 2) && uint.TryParse(split[1], out id))
							{
								// Binds only to the host running this add-in, so a second
								// SimulationX instance in the table is ignored; the two module
								// names let a standalone test executable attach to any instance.
								if ((process.Id == id) ||
									process.MainModule.ModuleName.Equals("tester.exe", StringComparison.InvariantCultureIgnoreCase) ||
									process.MainModule.ModuleName.Equals("tester.vshost.exe", StringComparison.InvariantCultureIgnoreCase))
								{
									object processObject = null;
									// Return values of GetObject, EnumRunning and CreateBindCtx
									// are not checked, so a failure here surfaces later as a null
									// or unbound dynamic object.
									runningObjectTable.GetObject(moniker[0], out processObject);
									dynamic process2 = processObject;
									simXApp = new SupervisedSimApp(process2);
									if (simXApp != null)
									{
										// Handlers are attached once per successful bind because
										// Connect returns early on every later call while simXApp
										// is set.
										simXApp.AfterActivateDocument += new SupervisedSimApp.AfterActivateDocumentEventHandler(simXApp_AfterActivateDocument);
										simXApp.AfterOpenDocument += new SupervisedSimApp.AfterOpenDocumentEventHandler(simXApp_AfterOpenDocument);
										simXApp.AfterNewDocument += new SupervisedSimApp.AfterNewDocumentEventHandler(simXApp_AfterNewDocument);
										simXApp.AfterSimulation += new SupervisedSimApp.AfterSimulationEventHandler(simXApp_AfterSimulation);
										simXApp.AfterCloseDocument += new SupervisedSimApp.AfterCloseDocumentEventHandler(simXApp_AfterCloseDocument);
										simXApp.BeforeCloseDocument += new SupervisedSimApp.BeforeCloseDocumentEventHandler(simXApp_BeforeCloseDocument);
										simXApp.BeforeSaveDocument += new SupervisedSimApp.BeforeSaveDocumentEventHandler(simXApp_BeforeSaveDocument);
										simXApp.AfterSaveDocument += new SupervisedSimApp.AfterSaveDocumentEventHandler(simXApp_AfterSaveDocument);
										simXApp.BeforeUninstallAddIn += new SupervisedSimApp.BeforeUninstallAddInEventHandler(simXApp_BeforeUninstallAddIn);
										// Connected is raised only if subscribers exist at the
										// moment of binding; a handler added afterwards never sees
										// it.
										if (Connected != null)
										{
											dynamic activeDocument = null;
											if (process2.ActiveDocument != null)
											{
												activeDocument = process2.ActiveDocument;
											}

											PanelEventArgs args = new PanelEventArgs(activeDocument);
											Connected(this, args);
										}
										return true;
									}
								}
							}
						}
					}
				}
			}
			else
			{
				return true;
			}
			return false;
		}

		protected bool SkipDocumentChangedEvent { get; set; } = false;

		//Event Handler for AfterSimulation
		private void simXApp_AfterSimulation(object document)
		{
			if ((document != null) &&
				(AfterSimulation != null))
			{
				//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
				this.Invoke(AfterSimulation, this, new PanelEventArgs(document));
			}
		}

		//Event Handler for AfterActivateDocument
		private void simXApp_AfterActivateDocument(object document)
		{
			// SkipDocumentChangedEvent lets a derived panel silence activate, new and open
			// notifications while it changes documents itself; close notifications ignore it.
			if ((SkipDocumentChangedEvent == false) &&
				(document != null))
			{
				//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
				this.Invoke(onActiveDocumentChanged);
			}
		}

		//Event Handler for AfterNewDocument
		private void simXApp_AfterNewDocument(object document)
		{
			if ((SkipDocumentChangedEvent == false) &&
				(document != null))
			{
				//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
				this.Invoke(onActiveDocumentChanged);
			}
		}

		//Event Handler for AfterOpenDocument
		private void simXApp_AfterOpenDocument(object document)
		{
			if ((SkipDocumentChangedEvent == false) &&
				(document != null))
			{
				//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
				this.Invoke(onActiveDocumentChanged);
			}
		}

		//Event Handler for AfterCloseDocument
		private void simXApp_AfterCloseDocument()
		{
			//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
			this.Invoke(onActiveDocumentChanged);
		}

		//Event Handler for BeforeCloseDocument
		private void simXApp_BeforeCloseDocument(object document, ref bool bCancel)
		{
			if (document != null)
			{
				if (BeforeDocumentClose != null)
				{
					PanelEventArgs args = new PanelEventArgs(document);
					//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
					this.Invoke(BeforeDocumentClose, this, args);
					// Invoke blocks until the UI handlers return, so a Cancel set by any
					// subscriber reaches the host before it closes the document.
					bCancel = args.Cancel;
				}
			}
		}

		//Method for OnActiveDocumentChanged || Event Handler for AfterCloseDocument and AfterOpenDocument and AfterNewDocument and AfterActivateDocument
		private void OnActiveDocumentChangedMethod()
		{
			//Check if subscribers exist
			if (ActiveDocumentChanged == null)
			{
				return;
			}

			// Application is dereferenced without a null check; this runs only from host
			// callbacks, which exist only after Connect set simXApp.
			if (Application.ActiveDocument != null)
			{
				ActiveDocumentChanged(this, new PanelEventArgs(Application.ActiveDocument));
			}
			else
			{
				// A null document is passed when the last document closes so subscribers can clear
				// their view.
				ActiveDocumentChanged(this, new PanelEventArgs((string)null));
			}
		}

		//Event Handler for BeforeSaveDocument
		private void simXApp_BeforeSaveDocument(object document, bool bSaveAs, bool bFileExist, ref bool bCancel)
		{
			Console.WriteLine("in simXApp_BeforeSaveDocument");
			if (document != null)
			{
				if (BeforeDocumentSave != null)
				{
					PanelEventArgs args = new PanelEventArgs(document);
					//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
					this.Invoke(BeforeDocumentSave, this, args);
					// Same blocking Invoke as for close: the host reads bCancel only after the
					// subscribers have decided.
					bCancel = args.Cancel;
				}
			}
		}

		//Event Handler for AfterSaveDocument
		private void simXApp_AfterSaveDocument(object ThisDocument)
		{
			if (AfterDocumentSave != null)
			{
				PanelEventArgs args = new PanelEventArgs(ThisDocument);
				//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
				this.Invoke(AfterDocumentSave, this, args);
			}
		}

		//Event Handler for BeforeUninstallAddIn
		private void simXApp_BeforeUninstallAddIn(string addinName, ref bool bCancel)
		{
			if (BeforeUninstallAddIn != null)
			{
				PanelEventArgs args = new PanelEventArgs(addinName);
				//Führe den call im Invoke aus. Dispose IGarbageCollect Exception also nicht im separaten Thread SimulationX LostRelation Exception
				this.Invoke(BeforeUninstallAddIn, this, args);
				// Cancel from the UI subscribers is handed back to the host to veto the uninstall.
				bCancel = args.Cancel;
			}
		}

		[DllImport("ole32.dll")]
		private static extern int CLSIDFromProgID([MarshalAs(UnmanagedType.LPWStr)] string lpszProgID, out Guid guid);

		[DllImport("ole32.dll")]
		private static extern void CreateBindCtx(int reserved, out IBindCtx ppbc);

		[DllImport("ole32.dll")]
		private static extern int GetRunningObjectTable(int reserved, out IRunningObjectTable prot);
	}
}

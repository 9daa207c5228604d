/*
 * Connects a SimulationX application object to a FaultAnalysisData engine and exposes the result
 * to a user interface. InitAdapter must run first: it builds the fault data, the analysis engine
 * and the component factory, picks a working directory, applies defaults and then loads stored
 * results and settings, and nearly every other member reads those fields. Fault parameters and
 * analysis outputs are found by scanning the model's components. The UI's selections are kept as
 * name sets and resolved back to components just before a run. Progress and console output from
 * the engine are passed on through this class's own events, with handlers attached for each run
 * and removed again once a stage reports a start or a finish.
 */
using FaultAugmenterTools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace SimulationSRAAddIn
{

  /// <summary>
  /// FSA <-> AddIn <-> UI
  /// </summary>
  public class FaultAugmenterAdapter
  {
    #region Constructors

    /// <summary>
    /// Leaves the adapter uninitialized; faultData, analysisData and componentFactory stay null
    /// until InitAdapter is called.
    /// </summary>
    public FaultAugmenterAdapter()
    {
      Initialized = false;
    }

    /// <summary>
    /// Removes the working directory only when it was made under the temp folder (bConnected
    /// false), so an SRA folder next to a saved project survives the adapter; a null
    /// workingDirectory makes Directory.Exists return false and nothing is deleted.
    /// </summary>
    ~FaultAugmenterAdapter()
    {
      if (Directory.Exists(workingDirectory) && !bConnected)
      {
        Directory.Delete(workingDirectory, true);
      }
    }

    #endregion


    #region Common

    /// <summary>
    /// True when the working directory sits under the active document's project folder, false when
    /// a temporary folder was created instead; only InitAdapter sets it.
    /// </summary>
    private bool bConnected;
    private FaultData faultData;
    private FaultAnalysisData analysisData;
    /// <summary>
    /// Holds the most recently started DataScience process so IsFDARunning can check whether it is
    /// still alive.
    /// </summary>
    private Process fdaProcess = null;
    private SimulationXComponentFactory componentFactory;

    public FaultAnalysisData AnalysisData
    {
      get
      {
        return analysisData;
      }
    }

    /// <summary>
    /// The order matters: the analysis engine must exist before any property that forwards to it is
    /// read, and the working directory must be set before stored results and settings are loaded
    /// from it.
    /// </summary>
    public void InitAdapter(dynamic simulationXApp)
    {
      faultData = new FaultData(simulationXApp);
      analysisData = new FaultAnalysisData(faultData);
      componentFactory = faultData.getSimulationXComponentFactory();

      analysisData.TruncatedNormalMean = this.TruncatedNormalMean;
      analysisData.TruncatedNormalStandardDeviation = this.TruncatedNormalStandardDeviation;

      // Runs before anything reads SRAInstallDirectory, such as StartFDA.
      SetSRAInstallDirectory(); // sets sraInstallDirectory

      string RootFolder = string.Empty;
      // The dynamic lookup of ActiveDocument.ProjectFolder can throw, for example when no document
      // is open; RootFolder then stays empty and the temp branch below is taken.
      try
      {
        RootFolder = simulationXApp.ActiveDocument.ProjectFolder;
      }
      catch 
      { 
      }
      
      // Path.GetTempFileName creates an empty uniquely named file and returns its full path, and
      // Path.Combine returns that absolute path unchanged; because it names a file,
      // Directory.Exists is false, so the file is deleted and a directory with the same name is
      // created in its place.
      if ((RootFolder == string.Empty) || !Directory.Exists(RootFolder))
      {
        bConnected = false;
        RootFolder = Path.Combine(Path.GetTempPath(), Path.GetTempFileName()); 
        if (!Directory.Exists(RootFolder))
        {
          // clear from blank file
          File.Delete(RootFolder);
          // create working directory
          Directory.CreateDirectory(RootFolder);
        }
      }
      else
      {
        bConnected = true;
      }

      // All results and the settings file live in an "SRA" subfolder of whichever root was chosen.
      workingDirectory = Path.Combine(RootFolder, "SRA");
      if (!Directory.Exists(workingDirectory))
      {
        Directory.CreateDirectory(workingDirectory);
      }

      // Defaults are set before ReadSettings so that values in the settings file override them.
      WarningAfter = 300;
      AutoCancelAfter = 600;

      UseParallelization = true;
      // Leaves one core free; for example, 8 reported cores give a default of 7 instances.
      UserDefinedInstanceCount = GetAvailableCountOfCores() - 1;
      UseProcessorAffinity = false;
      ProcessPriority = ProcessPriorityClass.Normal;

      // Stored results are loaded first, then settings, both from the working directory chosen
      // above.
      analysisData.ReadStoredResults(workingDirectory);
      ReadSettings();

      // Set only at the very end, so an exception anywhere earlier leaves the adapter reporting
      // itself as not initialized.
      Initialized = true;
    }

    /// <summary>
    /// Returns the stored value only when the key exists and parses as an int; for example,
    /// "WarningAfter=abc" keeps the current value passed in as the fallback.
    /// </summary>
    internal int ReadValueFromSetting(string name, Dictionary<string, string> settings, int value)
    {
      if (settings.ContainsKey(name) && int.TryParse(settings[name], out int result))
      {
        return result;
      }
      return value;
    }

    /// <summary>
    /// Returns the stored text as it is, even when empty, and the fallback only when the key is
    /// absent.
    /// </summary>
    internal string ReadValueFromSetting(string name, Dictionary<string, string> settings, string value)
    {
      if (settings.ContainsKey(name))
      {
        return settings[name];
      }
      return value;
    }

    /// <summary>
    /// Updates local setting variables from settings file in working directory.
    /// </summary>
    public void ReadSettings()
    {
      // The file holds one "Name=value" pair per line, in the format that WriteSettings produces.
      string settingsFile = Path.Combine(workingDirectory, "SRASettings.txt");
      if (File.Exists(settingsFile))
      {
        using (StreamReader reader = new StreamReader(settingsFile))
        {
          var culture = new System.Globalization.CultureInfo("en-US");
          var settings = new Dictionary<string, string>();
          while (!reader.EndOfStream)
          {
            // Lines that do not split into exactly two parts are ignored, so "a=b=c" and lines
            // without '=' are skipped; a key that repeats keeps its last value, and no whitespace
            // is trimmed.
            string[] splitString = reader.ReadLine().Split('=');
            if (splitString.Count() == 2)
            {
              settings[splitString[0]] = splitString[1];
            }
          }

          // Each setting goes through its property, so the current value is the fallback and the
          // distribution text is mapped and parsed by the IntensityDistribution setter.
          this.NumIntensityLevels                         = ReadValueFromSetting("NumIntensityLevels", settings, NumIntensityLevels);
          this.IntensityDistribution                      = ReadValueFromSetting("IntensityDistribution", settings, IntensityDistribution);
          this.MaxNumConcurrentFaults                     = ReadValueFromSetting("MaxNumConcurrentFaults", settings, MaxNumConcurrentFaults);
          this.WarningAfter                               = ReadValueFromSetting("WarningAfter", settings, WarningAfter);
          this.AutoCancelAfter                            = ReadValueFromSetting("AutoCancelAfter", settings, AutoCancelAfter);
        }
      }
    }

    /// <summary>
    /// Dumps all settings onto a settings file in working directory.
    /// </summary>
    public void WriteSettings()
    {
      // The whole file is replaced each time. Numbers are written with en-US formatting, and the
      // distribution is written as its display label, which the setter turns back into the enum
      // name when it is read.
      string settingsFile = Path.Combine(workingDirectory, "SRASettings.txt");
      if (File.Exists(settingsFile))
      {
        File.Delete(settingsFile);
      }
      using (StreamWriter writer = new StreamWriter(settingsFile))
      {
        var culture = new System.Globalization.CultureInfo("en-US");
        writer.WriteLine("NumIntensityLevels=" + NumIntensityLevels.ToString(culture));
        writer.WriteLine("IntensityDistribution=" + IntensityDistribution);
        writer.WriteLine("MaxNumConcurrentFaults=" + MaxNumConcurrentFaults.ToString(culture));
        writer.WriteLine("WarningAfter=" + WarningAfter.ToString(culture));
        writer.WriteLine("AutoCancelAfter=" + AutoCancelAfter.ToString(culture));
      }
    }

    /// <summary>
    /// Walks the BasedOn chain of each base entity depth-first and returns true as soon as any
    /// ancestor's Ident equals ident; entries with no BasedOn are skipped, and an entity with no
    /// matching ancestor gives false.
    /// </summary>
    private bool IsDerivedFrom(dynamic s, string ident)
    {
      foreach (var i in s.BaseEntities)
      {
        if (i.BasedOn != null)
        {
          if (i.BasedOn.Ident == ident)
          {
            return true;
          }

          if (IsDerivedFrom(i.BasedOn, ident))
          {
            return true;
          }
        }
      }
      return false;
    }

    #endregion


    #region Fault specific

    /// <summary>
    /// Collects components based on one of the four basic fault types, whose names are built from
    /// the shared FAME prefix.
    /// </summary>
    public HashSet<SimulationXComponent> GetFaultComponents()
    {
      return componentFactory.findComponentsWithBaseClass(new List<string>() { FAMEComponentUtilities.FAMEPrefixBasics + "BrokenConnection",
        FAMEComponentUtilities.FAMEPrefixBasics + "AdditionalLoss",
        FAMEComponentUtilities.FAMEPrefixBasics + "ComponentFault",
        FAMEComponentUtilities.FAMEPrefixBasics + "SignalFault"}, true);
    }

    /// <summary>
    /// Rebuilds analysisData.AnalysisParameters from scratch, so earlier contents are lost. For
    /// each parameter of each fault component whose type derives from the continuous or discrete
    /// Fault type and whose property 0 is zero, it adds the "intensity" sub-parameter, or "faultOn"
    /// when there is no intensity. It returns their RelIdents.
    /// </summary>
    public List<string> GetFaultsList()
    {
      analysisData.AnalysisParameters.Clear();
      List<string> names = new List<string>();

      HashSet<SimulationXComponent> components = this.GetFaultComponents();

      // An exception while scanning components leaves the returned list empty, although
      // AnalysisParameters keeps whatever was added before the exception.
      try
      {
        foreach (var component in components)
        {          
          foreach (var p in component.Parameters)
          {
            string parameterIdent = p.Ident;
                                    
            var typeNames = new List<string>();
            typeNames.Add(FAMEComponentUtilities.FAMEPrefixBasics + "Continuous.Fault");
            typeNames.Add(FAMEComponentUtilities.FAMEPrefixBasics + "Discrete.Fault");
            
            foreach (var type in typeNames)
            {
              if (IsDerivedFrom(p.Type, type))
              {
                    dynamic o = p.Parameters["intensity"];
                    dynamic o1 = p.Parameters["faultOn"];
                    // Only parameters whose GetProperty(0) returns zero are taken as fault
                    // candidates.
                    if (!(p.GetProperty(0) != 0))
                    {
                        // "intensity" has priority over "faultOn"; a parameter offering neither
                        // adds nothing.
                        if (o != null)
                        {
                            string faultName = ((SimulationXComponent)componentFactory.findComponent(o.Ident)).RelIdent;
                            analysisData.AnalysisParameters.Add(componentFactory.findComponent(o.Ident));
                        }
                        else if (o1 != null)
                        {
                            string faultName = ((SimulationXComponent)componentFactory.findComponent(o1.Ident)).RelIdent;
                            analysisData.AnalysisParameters.Add(componentFactory.findComponent(o1.Ident));
                        }
                    }
              }
            }            
          }
        }

        // Names follow the enumeration order of AnalysisParameters, so the UI list matches the
        // engine's parameter collection.
        foreach (var key in analysisData.AnalysisParameters)
        {
          names.Add(key.RelIdent);
        }
      }
      catch (Exception e)
      {
        
      }

      return names;
    }   

    #endregion
    #region Analysis Variables

    /// <summary>
    /// Requirement-fulfilment components are those derived from the RFBase type under the
    /// ReqFulfillmentPrefix.
    /// </summary>
    public HashSet<SimulationXComponent> GetAnalysisComponents()
    {
      return componentFactory.findComponentsWithBaseClass(new List<string>() { FAMEComponentUtilities.ReqFulfillmentPrefix + "RFBase" }, true);
    }

    public HashSet<SimulationXComponent> GetMonitorComponents()
    {
      return componentFactory.findComponentsOfType("SignalBlocks.FeatureExtraction.Monitor", true);
    }

    /// <summary>
    /// Rebuilds analysisData.AnalysisOutputs from requirement components plus Monitor blocks. A
    /// component can add both its "rf" result and its "y" result, and a missing result is skipped.
    /// </summary>
    public List<string> GetAnalysisVariablesList()
    {
      analysisData.AnalysisOutputs.Clear();
      List<string> names = new List<string>();

      HashSet<SimulationXComponent> components = this.GetAnalysisComponents();
      foreach (var component in this.GetMonitorComponents())
      {
        components.Add(component);
      }
      foreach (var component in components)
      {
        string ident;
        dynamic result = component.Results["rf"];
        if (result != null)
        {
          ident = result.Ident;
          analysisData.AnalysisOutputs.Add(componentFactory.findComponent(ident));
        }
        result = component.Results["y"];
        if (result != null)
        {
          ident = result.Ident;
          analysisData.AnalysisOutputs.Add(componentFactory.findComponent(ident));
        }
      }

      foreach (var key in analysisData.AnalysisOutputs)
      {
        names.Add(key.RelIdent);
      }

      return names;
    }

    #endregion
    #region Analysis

    /// <summary>
    /// Holds the names of the parameters chosen in the UI. Assigning the property has no effect, so
    /// callers change the selection by mutating the set that the getter returns.
    /// </summary>
    private HashSet<string> _activeParameters = new HashSet<string>();
    public HashSet<string> ActiveParameters
    {
      get
      {
        return _activeParameters;
      }
      set
      {
      }
    }

    /// <summary>
    /// Holds the chosen output names in the same way; callers change it by mutating the returned
    /// set.
    /// </summary>
    private HashSet<string> _activeOutputs = new HashSet<string>();
    public HashSet<string> ActiveOutputs
    {
      get
      {
        return _activeOutputs;
      }
      set
      {
      }
    }

    /// <summary>
    /// Turns each selected name into a component with findComponent; GetActiveOutputs uses
    /// findResult instead, because outputs are result variables.
    /// </summary>
    public HashSet<SimulationXComponent> GetActiveParameters()
    {
      HashSet<SimulationXComponent> cp = new HashSet<SimulationXComponent>();
      foreach (var name in this.ActiveParameters)
      {
        cp.Add(componentFactory.findComponent(name));
      }
      return cp;
    }

    public HashSet<SimulationXComponent> GetActiveOutputs()
    {
      HashSet<SimulationXComponent> co = new HashSet<SimulationXComponent>();
      foreach (var name in this.ActiveOutputs)
      {
        co.Add(componentFactory.findResult(name));
      }
      return co;
    }

    /// <summary>
    /// Calls GetFaultsList, which also clears and refills analysisData.AnalysisParameters as a side
    /// effect.
    /// </summary>
    private HashSet<SimulationXComponent> GetCurrentFaultParametersList()
    {
      List<string> names = this.GetFaultsList();
      HashSet<SimulationXComponent> sum = new HashSet<SimulationXComponent>();
      foreach (var name in names)
      {
        sum.Add(componentFactory.findComponent(name));
      }
      return sum;
    }

    /// <summary>
    /// Returns raw enum names, so the truncated normal entry appears as "Truncated_normal" and not
    /// as the display label used by the IntensityDistribution property.
    /// </summary>
    public List<string> GetIntensityDistributions()
    {
      List<string> dists = new List<string>();
      foreach (var dist in Enum.GetValues(typeof(FaultAnalysisData.IntensityDistribution)))
      {
        dists.Add(dist.ToString());
      }
      return dists;
    }

    /// <summary>
    /// Turns the UI label into its enum name before parsing; Enum.Parse throws for a name that is
    /// not defined.
    /// </summary>
    public bool IsValidIntensityDistribution(string dist)
    {
      if (dist == "Normal (truncated)")
      {
        dist = "Truncated_normal";
      }
      return (Enum.Parse(typeof(FaultAnalysisData.IntensityDistribution), dist) != null);
    }

    /// <summary>
    /// <para>Exports the model.</para>
    /// </summary>
    public void ExportAndRunModel()
    {
      // Subscribes all three forwarding handlers on each call; AnalysisStageCallbackMethod
      // detaches them again when a stage reports startAnalysis or finished.
      analysisData.AnalysisStageCallbackEvent += new FaultAnalysisData.AnalysisStageCallback(AnalysisStageCallbackMethod);
      analysisData.AnalysisRunStandardOutUpdateEvent += new FaultAnalysisData.AnalysisRunStandardOutUpdate(AnalysisRunStandardOutUpdateMethod);
      analysisData.AnalysisRunStandardErrorUpdateEvent += new FaultAnalysisData.AnalysisRunStandardErrorUpdate(AnalysisRunStandardErrorUpdateMethod);
      analysisData.ExportAndRunModel(WorkingDirectory, GetActiveParameters(), GetActiveOutputs(), UseParallelization);
    }

    /// <summary>
    /// Resets current experiment outcome.
    /// </summary>
    public void ResetCurrentExperiment()
    {
      analysisData.ResetCurrentExperimentOutcome();
    }

    public void CreateCurrentExperimentOutcome(List<string> variantStatus)
    {
      // Removing before adding keeps exactly one subscription of the stage handler, because
      // delegates with the same target and method compare equal.
      analysisData.AnalysisStageCallbackEvent -= new FaultAnalysisData.AnalysisStageCallback(AnalysisStageCallbackMethod);
      analysisData.AnalysisStageCallbackEvent += new FaultAnalysisData.AnalysisStageCallback(AnalysisStageCallbackMethod);
      analysisData.CreateCurrentExperimentOutcome(variantStatus);
    }

    /// <summary>
    /// False both when no outcome exists yet and when the outcome reports failure.
    /// </summary>
    public bool IsCurrentOutcomeSuccessful()
    {
      ExperimentOutcome e = analysisData.GetCurrentExperimentOutcome();
      if (e == null)
      {
        return false;
      }
      return e.WasSuccessful();
    }

    public void Cancel()
    {
      analysisData.Cancel();
    }

    /// <summary>
    /// True only when the active document's Solver value equals 2; a missing application object or
    /// document gives false.
    /// </summary>
    public bool CheckSolver()
    {
      if (faultData != null && faultData.SimX != null && faultData.SimX.ActiveDocument != null && faultData.SimX.ActiveDocument.Solver == 2)
      {
        return true;
      }
      return false;
    }


    /// <summary>
    /// Mirrors the document's Saved flag in reverse: reading true means unsaved changes, and
    /// setting true marks the document unsaved. Without a document, reads give false and writes do
    /// nothing.
    /// </summary>
    public bool ModelModified
    {
      get
      {
        if (faultData != null && faultData.SimX != null && faultData.SimX.ActiveDocument != null)
        {
          return !faultData.SimX.ActiveDocument.Saved;
        }
        return false;
      }
      set
      {
        if (faultData != null && faultData.SimX != null && faultData.SimX.ActiveDocument != null)
        {
          faultData.SimX.ActiveDocument.Saved = !value;
        }
      }
    }

    /// <summary>
    /// Combines the engine's own state with the AnalysisIsRunning flag that callers set.
    /// </summary>
    public bool IsRunning()
    {
      return analysisData.IsRunning() || AnalysisIsRunning;
    }

    /// <summary>
    /// Starts DataScience.exe from the install directory. Its arguments are the CSV file in the
    /// working directory, /w: set to the working directory and /t: set to the post-processing
    /// resources path; for fileName "run1" the first argument is the working directory followed by
    /// "\run1.csv".
    /// </summary>
    public void StartFDA(string fileName)
    {
      string extPath = System.IO.Path.GetFullPath(GetPostProcessingResources());

      ProcessStartInfo fdaStart = new ProcessStartInfo();
      fdaStart.FileName = System.IO.Path.Combine(SRAInstallDirectory, "DataScience.exe");
      fdaStart.Arguments = "\"" + WorkingDirectory + "\\" + fileName + ".csv\" /w:\"" + WorkingDirectory + "\"" + " /t:\"" + extPath + "\"";
      fdaStart.UseShellExecute = false;
      fdaStart.WindowStyle = ProcessWindowStyle.Normal;

      fdaProcess = Process.Start(fdaStart);
    }

    /// <summary>
    /// True only while a process started by StartFDA has not yet exited.
    /// </summary>
    public bool IsFDARunning()
    {
      if (fdaProcess != null && !fdaProcess.HasExited)
      {
        return true;
      }
      return false;
    }

    public int GetAvailableCountOfCores()
    {
      return analysisData.GetAvailableCountOfCores();
    }

    public int GetLicenseLimit()
    {
      return analysisData.GetLicenseLimit();
    }

    /// <summary>
    /// Returns false without changing anything when the name does not resolve to a component.
    /// </summary>
    public bool SetParameterValue(string parametername, object value)
    {
      var component = componentFactory.findComponent(parametername);
      if (component != null)
      {
        analysisData.SetParameter(component, value);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Maps each parameter's and each output's RelIdent to its value array from the current result
    /// set; it returns an empty dictionary unless the current outcome succeeded.
    /// </summary>
    public Dictionary<string, object[]> GetCurrentResults()
    {
      Dictionary<string, object[]> results = new Dictionary<string, object[]>();
      if (IsCurrentOutcomeSuccessful())
      {
        ResultSet r = analysisData.GetCurrentExperimentOutcome().GetResultSet();
        int nruns = r.GetNRuns();
        foreach (SimulationXComponent p in r.Parameters)
        {
          results.Add(p.RelIdent, (object[])r.GetParameterValues(p));
        }
        foreach (SimulationXComponent o in r.Outputs)
        {
          results.Add(o.RelIdent, (object[])r.GetOutputValues(o));
        }
      }
      return results;
    }

    public List<string> GetCurrentResultsParameters()
    {
      List<string> results = new List<string>();
      if (IsCurrentOutcomeSuccessful())
      {
        ResultSet r = analysisData.GetCurrentExperimentOutcome().GetResultSet();
        foreach (SimulationXComponent p in r.Parameters)
        {
          results.Add(p.RelIdent);
        }
      }
      return results;
    }

    public List<string> GetCurrentResultsOutputs()
    {
      List<string> results = new List<string>();
      if (IsCurrentOutcomeSuccessful())
      {
        ResultSet r = analysisData.GetCurrentExperimentOutcome().GetResultSet();
        foreach (SimulationXComponent o in r.Outputs)
        {
          results.Add(o.RelIdent);
        }
      }
      return results;
    }

    /// <summary>
    /// Gives each output's value-array length in the same order as GetCurrentResultsOutputs, so the
    /// two lists line up by index.
    /// </summary>
    public List<int> GetCurrentResultsOutputsLengths()
    {
      List<int> results = new List<int>();
      if (IsCurrentOutcomeSuccessful())
      {
        ResultSet r = analysisData.GetCurrentExperimentOutcome().GetResultSet();
        foreach (SimulationXComponent o in r.Outputs)
        {
          results.Add(o.Value.Length);
        }
      }
      return results;
    }

    public void SelectComponent(string identRelToActiveModel, bool bOpenParameterDialog)
    {
      componentFactory.selectComponent(identRelToActiveModel, bOpenParameterDialog);
    }

    /// <summary>
    /// Both helpers need an active document, because they dereference it without checks.
    /// </summary>
    internal string GetExecutableName()
    {
      return faultData.SimX.ActiveDocument.Name + ".exe";
    }

    internal string GetModelFullName()
    {
      return faultData.SimX.ActiveDocument.FullName;
    }

    /// <summary>
    /// Finds the "General.PrePostProcessing.Initialize" entity and returns the "Resources" folder
    /// beside its module file; it gives "" when the lookup fails or the path cannot be read.
    /// </summary>
    internal string GetPostProcessingResources()
    {
      var ModelFullName = faultData.SimX.Lookup("General.PrePostProcessing.Initialize");
      if (ModelFullName != null)
      {
        try
        {
          return Path.Combine(Path.GetDirectoryName((string)ModelFullName.TypeInfo.ModuleFullName), "Resources");
        }
        catch
        {
        }
      }
      return "";
    }

    #endregion
    #region Properties

    /// <summary>
    /// These properties forward straight to analysisData, so they can only be used after
    /// InitAdapter.
    /// </summary>
    public int NumIntensityLevels
    {
      get
      {
        return analysisData.NumIntensityLevels;
      }
      set
      {
        analysisData.NumIntensityLevels = value;
      }
    }

    public double TruncatedNormalMean
    {
      get
      {
        return analysisData.TruncatedNormalMean;
      }
      set
      {
        analysisData.TruncatedNormalMean = value;
      }
    }

    public double TruncatedNormalStandardDeviation
    {
      get
      {
        return analysisData.TruncatedNormalStandardDeviation;
      }
      set
      {
        analysisData.TruncatedNormalStandardDeviation = value;
      }
    }

    /// <summary>
    /// Maps between the UI label "Normal (truncated)" and the enum name "Truncated_normal" in both
    /// directions; any other text must be an exact enum name, or Enum.Parse throws.
    /// </summary>
    public string IntensityDistribution
    {
      get
      {
        if (analysisData.IntensityDistributionValue.ToString() == "Truncated_normal") // Internal value of FaultAnalysisData.cs
        {
          return "Normal (truncated)"; // Must be equal to AddInUIClass.cs
        }
        return analysisData.IntensityDistributionValue.ToString();
      }
      set
      {
        if (value == "Normal (truncated)") // Must be equal to AddInUIClass.cs
        {
          value = "Truncated_normal"; // Internal value of FaultAnalysisData.cs
        }
        analysisData.IntensityDistributionValue = (FaultAnalysisData.IntensityDistribution)Enum.Parse(typeof(FaultAnalysisData.IntensityDistribution), value);
      }
    }

    public int MaxNumConcurrentFaults
    {
      get
      {
        return analysisData.MaxNumConcurrentFaults;
      }
      set
      {
        analysisData.MaxNumConcurrentFaults = value;
      }
    }

    /// <summary>
    /// Uses the folder of the running executable when DataScience.exe is there, and otherwise
    /// assumes an "SRA" subfolder without checking that it exists.
    /// </summary>
    private void SetSRAInstallDirectory()
    {
      string installDirectory = string.Empty;
      // get installation directory based on the current path of the running exe
      installDirectory = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
      if (!File.Exists(Path.Combine(installDirectory, "DataScience.exe"))) { installDirectory = Path.Combine(installDirectory, "SRA"); }
      sraInstallDirectory = installDirectory;
    }

    /// <summary>
    /// Set by InitAdapter; changing it afterwards redirects settings, exports and StartFDA, but
    /// stored results are not reloaded.
    /// </summary>
    public string WorkingDirectory
    {
      get
      {
        return workingDirectory;
      }
      set
      {
        workingDirectory = value;
      }
    }

    public string SRAInstallDirectory                   { get { return sraInstallDirectory; } }

    public int WarningAfter                             { get; set; }

    public int AutoCancelAfter                          { get; set; }

    public bool UseParallelization                      { get; set; }

    public int UserDefinedInstanceCount                 { get; set; }

    public bool UseProcessorAffinity                    { get; set; }

    public ProcessPriorityClass ProcessPriority         { get; set; }

    private string workingDirectory;

    private string sraInstallDirectory;

    #endregion
    #region Delegates and Events

    /// <summary>
    /// Engine output is passed on through these events, which the UI subscribes to.
    /// </summary>
    public delegate void AnalysisRunStandardErrorUpdate(string data);
    public event AnalysisRunStandardErrorUpdate AnalysisRunStandardErrorUpdateEvent;

    public delegate void AnalysisRunStandardOutUpdate(string data);
    public event AnalysisRunStandardOutUpdate AnalysisRunStandardOutUpdateEvent;

    public delegate void AugmentationStageCallback(string status, double percent, bool failed);
    public event AugmentationStageCallback UpdateAugmentationStageCallback;

    private void AugmentationStageCallbackMethod(string status, double percent, bool failed)
    {
      UpdateAugmentationStageCallback(status, percent, failed);
    }

    public delegate void AnalysisStageCallback(string status, bool finished, bool failed, bool cancelEnabled, bool startAnalysis);
    public event AnalysisStageCallback UpdateAnalysisStageCallback;

    private void AnalysisRunStandardOutUpdateMethod(string data)
    {
      AnalysisRunStandardOutUpdateEvent(data);
    }

    private void AnalysisRunStandardErrorUpdateMethod(string data)
    {
      AnalysisRunStandardErrorUpdateEvent(data);
    }

    /// <summary>
    /// Set by callers, not by the engine; IsRunning ORs it with the engine's own state.
    /// </summary>
    public bool AnalysisIsRunning                       { get; set; }

    public bool NewAnalysisStarted {get; set; }

    /// <summary>
    /// Forwards the stage report first, then, once a stage either starts the analysis or finishes,
    /// removes all three handlers so the next ExportAndRunModel call can attach them again without
    /// duplicates.
    /// </summary>
    private void AnalysisStageCallbackMethod(string status, bool finished, bool failed, bool cancelEnabled, bool startAnalysis)
    {
      UpdateAnalysisStageCallback(status, finished, failed, cancelEnabled, startAnalysis);

      if (startAnalysis | finished)
      {
        // after an event has been processed, remove the handlers
        analysisData.AnalysisRunStandardOutUpdateEvent -= new FaultAnalysisData.AnalysisRunStandardOutUpdate(AnalysisRunStandardOutUpdateMethod);
        analysisData.AnalysisRunStandardErrorUpdateEvent -= new FaultAnalysisData.AnalysisRunStandardErrorUpdate(AnalysisRunStandardErrorUpdateMethod);
        analysisData.AnalysisStageCallbackEvent -= new FaultAnalysisData.AnalysisStageCallback(AnalysisStageCallbackMethod);
      }
    }

    public bool Initialized { get; set; }

    /// <summary>
    /// A flag for callers; nothing in this class reads or sets it.
    /// </summary>
    public bool NewlyAugmented { get; set; }

    #endregion
  }
}

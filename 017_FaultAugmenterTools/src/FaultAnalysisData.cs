using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.IO;

namespace FaultAugmenterTools
{
  /// <summary>
  /// Class used in the SimX model instance
  /// </summary>
  public class FaultAnalysisData
  {
    public delegate void AnalysisStageCallback(string status, bool finished, bool failed, bool cancelEnabled, bool startAnalysis);

    public delegate void AnalysisDataUpdatedCallback();
    private FaultData faultData;
    private ExperimentOutcome currentExperimentOutcome;

    public delegate void AnalysisRunStandardOutUpdate(string data);
    public event AnalysisRunStandardOutUpdate AnalysisRunStandardOutUpdateEvent;
    public delegate void AnalysisRunStandardErrorUpdate(string data);
    public event AnalysisRunStandardErrorUpdate AnalysisRunStandardErrorUpdateEvent;
    public event AnalysisStageCallback AnalysisStageCallbackEvent;

    public enum IntensityDistribution
    {
      Equidistant,
      Truncated_normal,
      Uniform
    }
    /// <summary>
    /// EventHandler of an external Standard output, used as a link for the code printed in console
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OutputDataReceived(object sender, DataReceivedEventArgs e)
    {
      AnalysisRunStandardOutUpdateEvent(e.Data);
    }

    /// <summary>
    /// EventHandler of an external Standard error
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ErrorDataReceived(object sender, DataReceivedEventArgs e)
    {
      AnalysisRunStandardErrorUpdateEvent(e.Data);
    }

    private HashSet<SimulationXComponent> _analysisParameters = new HashSet<SimulationXComponent>();
    private HashSet<SimulationXComponent> _analysisOutputs = new HashSet<SimulationXComponent>();
    private HashSet<SimulationXComponent> _activeParameters = new HashSet<SimulationXComponent>();

    private int _numIntensityLevels = 1;

    private int _maxNumConcurrentFaults = 1;
    private IntensityDistribution _intensityDistribution;
    private double _intensitymean = 0.5;
    private double _intensitystddev = 0.1;

    /// <summary>
    /// Upper bound on the number of generated variants, nominal run included;
    /// GenerateSimulationList throws once the list reaches this count.
    /// </summary>
    private static int maxNumSimulations = 1048576; // 2^20 -- equals 16^5

    private string outputDirectory = "";
    private HashSet<AnalysisDataUpdatedCallback> cbs = new HashSet<AnalysisDataUpdatedCallback>();
    /// <summary>
    /// Creates a new instance of FaultAnalyser with the given faultData object
    /// </summary>
    /// <param name="faultData">Instance of FaultData class</param>
    public FaultAnalysisData(FaultData faultData)
    {
      this.faultData = faultData;
    }


    /// <summary>
    /// Adds an AnalysisDataUpdatedCallback to the HashSet cbs
    /// </summary>
    /// <param name="cb">Variable instance of the AnalysisDataUpdatedCallback</param>
    public void addAnalysisComponentListener(AnalysisDataUpdatedCallback cb)
    {
      cbs.Add(cb);
    }
    /// <summary>
    /// Returns the SimulationXComponentFactory
    /// </summary>
    /// <returns></returns>
    public SimulationXComponentFactory getSimulationXComponentFactory()
    {
      return faultData.getSimulationXComponentFactory();
    }
    /// <summary>
    /// Method that adds all analysisParameter to the HashSet
    /// </summary>
    /// <param name="anParams">Analysis parameter to be added</param>
    public void addAnalysisParameters(HashSet<SimulationXComponent> anParams)
    {
      _analysisParameters.UnionWith(anParams);
      foreach (var cb in cbs) cb();
    }
    /// <summary>
    /// Method that adds all analysisOutputs to the HashSet
    /// </summary>
    /// <param name="anOutputs">Analyse output to be added</param>
    public void addAnalysisOutputs(HashSet<SimulationXComponent> anOutputs)
    {
      _analysisOutputs.UnionWith(anOutputs);
      foreach (var cb in cbs) cb();
    }
    /// <summary>
    /// Returns and sets analysisParameters
    /// </summary>
    public HashSet<SimulationXComponent> AnalysisParameters
    {
      get
      {
        return _analysisParameters;
      }
      set { }
    }
    /// <summary>
    /// Gets and sets analysisOutputs
    /// </summary>
    public HashSet<SimulationXComponent> AnalysisOutputs
    {
      get
      {
        return _analysisOutputs;
      }
      set {
        this._analysisOutputs = value;
      }
    }
    /// <summary>
    /// Gets and sets ActiveAnalysisParameters
    /// </summary>
    public HashSet<SimulationXComponent> ActiveAnalysisParameters
    {
      get
      {
        return _activeParameters;
      }
      set
      {
        this._activeParameters = value;
      }
    }

    /// <summary>
    /// Gets and sets number of Intensity Levels
    /// </summary>
    public int NumIntensityLevels
    {
      get {
        return _numIntensityLevels;
      }
      set {
        _numIntensityLevels = value;
      }
    }

    /// <summary>
    /// Gets and sets IntensityDistribution
    /// </summary>
    public IntensityDistribution IntensityDistributionValue
    {
      get
      {
        return _intensityDistribution;
      }
      set
      {
        _intensityDistribution = value;
      }
    }
    /// <summary>
    /// Gets and sets MaxnumConcurrentFault
    /// </summary>
    public int MaxNumConcurrentFaults
    {
      get
      {
        return _maxNumConcurrentFaults;
      }
      set
      {
        _maxNumConcurrentFaults = value;
      }
    }
    /// <summary>
    /// Gets and set Truncated Normal Mean
    /// </summary>
    public double TruncatedNormalMean
    {
      get
      {
        return _intensitymean;
      }
      set
      {
        _intensitymean = value;
      }
    }
    /// <summary>
    /// Gets and sets Truncated Normal standard Deviation
    /// </summary>
    public double TruncatedNormalStandardDeviation
    {
      get
      {
        return _intensitystddev;
      }
      set
      {
        _intensitystddev = value;
      }
    }
    /// <summary>
    /// Method that does a summary flattening of outputs
    /// </summary>
    /// <returns></returns>
    private int GetFlattenedNOutputs()
    {
      int nOutputs = 0;
      foreach (var kvp in _analysisOutputs)
      {
        // Sums the length of each output's Value, so an array-valued output counts once per
        // element. This has to match the column count checked in GenerateResultSet.
        nOutputs += kvp.Value.Length;
      }
      return nOutputs;
    }
    /// <summary>
    /// Method that sets parameters
    /// </summary>
    /// <param name="parameter">Instance of SimulationXComponent</param>
    /// <param name="value">Value that is assigned to parameter</param>
    public void SetParameter(SimulationXComponent parameter, object value)
    {
      // Boolean parameters are stored as "true" or "false". The string "1" maps to true and any
      // other string to false. Non-string values are unboxed as decimal, so a boxed int or double
      // throws InvalidCastException.
      if (parameter.Type.Name == "Boolean")
      {
        if (value is string)
          parameter.Value = ((string)value == "1") ? "true" : "false";
        else
          parameter.Value = ((decimal)value > 0) ? "true" : "false";
      }
      else
      {
        parameter.Value = value;
      }
    }
    


    /// <summary>
    /// Async background-thread based code generator
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">Input array for the method containing parameters chosen and outputs chosen</param>
    private void ExportCode(object sender, DoWorkEventArgs e)
    { 
      CEParameters args = e.Argument as CEParameters;

      AnalysisStageCallbackEvent("Initialising", false, false, false, false);
      dynamic activator = faultData.SimX.ActiveDocument;

      // Clean previous analysis
      if (!Directory.Exists(outputDirectory))
      {
        Directory.CreateDirectory(outputDirectory);
      }

      args.FilePath = Path.Combine(outputDirectory, activator.Name + ".exe");

      // Removes parameter and output files from an earlier run, together with the old executable,
      // so stale results are not read for this export.
      String[] filesToRemove = Directory.GetFiles(outputDirectory, "parameters.txt").
            Concat(Directory.GetFiles(outputDirectory, "outputs*.txt")).
            Concat(new[] { args.FilePath }).ToArray();
      foreach (var toRemove in filesToRemove)
        if (File.Exists(toRemove))
          File.Delete(toRemove);

      /* ******    Export model into Simulation Kernel as executable Code: Start    ****** */
      object[] paramNames = new object[args.ActiveParameters.Count]; 
      // One extra slot at the end is reserved for the "termCond" result column.
      object[] resultNames = new object[args.ActiveOutputs.Count + 1];

      ActiveAnalysisParameters = args.ActiveParameters;
      AnalysisOutputs = args.ActiveOutputs;

      AnalysisStageCallbackEvent("Gathering parameters and outputs", false, false, false, false);

      args.ParametersList = ActiveAnalysisParameters.ToArray();
      args.OutputsList = _analysisOutputs.ToArray();

      for (int i = 0; i < args.ParametersList.Count(); ++i)
        paramNames[i] = args.ParametersList[i].Ident;
      for (int i = 0; i < args.OutputsList.Count(); ++i)
        resultNames[i] = args.OutputsList[i].Ident;
      object[] executionParams = new object[0];

      AnalysisStageCallbackEvent("Model is being exported...", false, false, false, false);

      int targetNumberOfResultColumns = 2;

      resultNames[args.ActiveOutputs.Count] = "termCond";
      
      // This option string is passed to the export call; the value is the current process id times
      // two.
      int processId = System.Diagnostics.Process.GetCurrentProcess().Id * 2;
      string resultDetailOption = "sra:" + processId.ToString(); 

      // The export writes parameters.txt. ExportCompleted reads its header line back, so the later
      // steps depend on this call having run.
      args.Messages = activator.ExportSourceCode(1, 6, activator.Name, outputDirectory
          , targetNumberOfResultColumns, executionParams, resultNames, paramNames, resultDetailOption);


      // Remove directories
      var subdirs = Directory.GetDirectories(outputDirectory);
      // Subdirectories that cannot be deleted, for example while still in use, are skipped and do
      // not fail the export.
      foreach (var dir in subdirs)
      {
        try
        {
          Directory.Delete(dir, true);
        }
        catch
        {
          // We're sill running?
          continue;
        }
      }

      // Remove intermediate files
      string[] outputfiles = Directory.GetFiles(outputDirectory);
      foreach (var file in outputfiles)
      {
        // Keeps the executable, its DLLs and the settings files needed to run it; every other file
        // in the output directory is deleted.
        if (Path.GetExtension(file).Equals(".exe", StringComparison.InvariantCulture)) continue;
        if (Path.GetExtension(file).Equals(".dll", StringComparison.InvariantCulture)) continue;
        if (Path.GetFileName(file).Equals("solversettings.txt", StringComparison.InvariantCulture)) continue;
        if (Path.GetFileName(file).Equals("parameters.txt", StringComparison.InvariantCulture)) continue;
        if (Path.GetFileName(file).Equals("SRASettings.txt", StringComparison.InvariantCulture)) continue;
        File.Delete(file);
      }
      
      e.Result = args;
    }

    /// <summary>
    /// Async background-thread based code generator completed event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ExportCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Runs on the completion callback; clearing worker here allows a new export to start.
      worker = null;
      bool exportSucceeded = true;
      string failMsg = string.Empty;
      CEParameters args = null;

      // A failure with an empty message does not count as a failure here, and in that case
      // e.Result is still read.
      if (e.Error != null && e.Error.Message.Length > 0)
      {
        exportSucceeded = false;
        failMsg = e.Error.Message;
      }
      else
      {
        args = e.Result as CEParameters;

        if ((args.ParametersList.Count() == 0) || (args.OutputsList.Count() == 0))
        {
          failMsg = "Need non-zero number of parameters and outputs to perform analysis";
          exportSucceeded = false;
        }

        if (args.Messages != null)
          Array.ForEach(args.Messages, msg => AnalysisStageCallbackEvent((string)msg, false, false, false, false));

        if (!System.IO.File.Exists(args.FilePath))
        {
          failMsg = "Executable model could not be generated.";
          exportSucceeded = false;
        }
      }
      // args is non-null past this point, because success means the else branch above ran.
      if (exportSucceeded) 
      {
        AnalysisStageCallbackEvent("Generating simulations", false, false, false, false);
        List<List<object>> paramValues = GenerateParamValues(new List<SimulationXComponent>(args.ParametersList), NumIntensityLevels, IntensityDistributionValue, _intensitymean, _intensitystddev);
        try
        {
          sims = GenerateSimulationList(paramValues, MaxNumConcurrentFaults, _intensitymean, _intensitystddev);
        }
        catch (FaultAnalyserException ex)
        {
          // Nothing above this completion handler catches it; it ends the run as a failed export does.
          failMsg = ex.Message;
          exportSucceeded = false;
        }
      }
      if (exportSucceeded)
      {
        string parameterHeader = null;
        String parameterPath = Path.Combine(outputDirectory, "parameters.txt");

        // Only the header written by the export is kept; every line after it is replaced by the
        // generated variants.
        using (StreamReader reader = new StreamReader(parameterPath))
        {
          parameterHeader = reader.ReadLine();
        }

        using (StreamWriter writer = new StreamWriter(parameterPath, false))
        {
          writer.WriteLine(parameterHeader);

          foreach (var param in sims)
          {
            writer.WriteLine(CommaSeparatedStringFromObjectArray(param));
          }

        }
        dynamic activator = faultData.SimX.ActiveDocument;
        string exe_file_path = Path.Combine(outputDirectory, activator.Name + ".exe");
        // In parallel mode the executable is not started here. The callback with startAnalysis
        // true passes the run on to the listener.
        if (useParallelization)
        {
          AnalysisStageCallbackEvent("Parallel run has been started...", false, false, true, true);
        }else
        { // single threaded
          RunAnalysis(exe_file_path);
        }
      }
      else
      { // Something bad happened
        AnalysisStageCallbackEvent(failMsg, true, true, false, false);
      }
    }

    /// <summary>
    /// Gets the no. of licensed cores that is available for User
    /// </summary>
    /// <returns>no. of Cores</returns>

    public int GetAvailableCountOfCores()
    {
      var limit = GetLicenseLimit();
      // Uses the smaller of the machine's processor count and the licensed limit. A limit of 0
      // means no license, and an exception is thrown.
      int ncores = Math.Min(System.Environment.ProcessorCount, limit);
      if (ncores <= 0) 
      {
        throw new Exception("There is no valid license to run a System Reliability Analysis.");
      }
      return ncores;
    }

    /// <summary>
    /// Gets the no. of SimulationX licensed cores 
    /// </summary>
    /// <returns>no. of Cores</returns>

    public int GetLicenseLimit()
    {
      dynamic package4Cores = (faultData.SimX).Lookup("$Program.Sim.Tools.SRA4Cores");
      dynamic package16Cores = (faultData.SimX).Lookup("$Program.Sim.Tools.SRA16Cores");
      int limit = 0;
      // The 16-core package takes precedence over the 4-core one.
      if (package16Cores !=null ){
        limit = 16;
      }else if(package4Cores != null){
        limit = 4;
      }
      return limit;
    }

    /// <summary>
    /// Obtains the no. of cores available, the model is then run in parallel using the no. of cores using the software simulationX
    /// </summary>
    private void RunAnalysis(string exeFilePath)
    {
      var ncores = GetAvailableCountOfCores();

      // Explicit solver settings
      string directory = Path.GetDirectoryName(exeFilePath);
      string N = null;

      {
        string settings = Path.Combine(directory, "solversettings.txt");
        using (StreamReader reader = new StreamReader(settings))
        {
          while (!reader.EndOfStream)
          {
            string line = reader.ReadLine();
            // Every threadLimit line is rewritten to the core count; all other lines are kept as
            // they are, with CRLF line endings.
            if (line.StartsWith("threadLimit"))
            {
              line = "threadLimit = " + ncores;
            }
            N = N + line + "\r\n";
          }
        }
        using (StreamWriter writer = new StreamWriter(settings, false))
        {
          writer.Write(N);
        }
      }

      RunningProcess = new Process();
      RunningProcess.StartInfo.FileName = exeFilePath;
      RunningProcess.StartInfo.UseShellExecute = false;
      RunningProcess.StartInfo.CreateNoWindow = true;
      RunningProcess.StartInfo.WorkingDirectory = directory;
      RunningProcess.StartInfo.RedirectStandardOutput = true;
      RunningProcess.StartInfo.RedirectStandardError = true;
      // Needed so that Exited fires and ProcessFinished runs.
      RunningProcess.EnableRaisingEvents = true;

      RunningProcess.OutputDataReceived += new DataReceivedEventHandler(OutputDataReceived);
      RunningProcess.ErrorDataReceived += new DataReceivedEventHandler(ErrorDataReceived);
      AnalysisStageCallbackEvent("Running simulations", false, false, true, false);

      RunningProcess.Exited += new EventHandler(ProcessFinished);
      RunningProcess.Start();
      // Asynchronous reads have to begin after Start; the handlers then pass each line to the
      // stdout and stderr events.
      RunningProcess.BeginOutputReadLine();
      RunningProcess.BeginErrorReadLine();
    }
    private BackgroundWorker worker;
    private bool useParallelization;
    private List<Object[]> sims;

    /// <summary>
    /// Generates a parameter variation file, creates the simulation run exe, and runs it
    /// </summary>
    /// <param name="outputDirectory">The directory where the model executable is supposed to be created</param>
    /// <param name="activeParameters">The set of active parameters corresponding to the fault probability</param>
    /// <param name="activeOutputs">The set of interested outputs that the tool should record during the fault injection study</param>
    /// <param name="useParallelization">boolean value  to indicate whether the tool should use parallelization when running the model executable</param>
    public void ExportAndRunModel(string outputDirectory, HashSet<SimulationXComponent> activeParameters, HashSet<SimulationXComponent> activeOutputs, bool useParallelization)
    {
      this.outputDirectory = outputDirectory;
      this.useParallelization = useParallelization;
      // The same check is repeated in ExportCompleted after the export, on the lists the export
      // actually used.
      if (activeParameters.Count() <= 0 || activeOutputs.Count() <= 0) {
        throw new FaultAnalyserException("Need non-zero number of parameters and outputs to perform analysis");
      }
      // Prepare the worker to generate the code in a separate thread

      CEParameters args = new CEParameters(activeParameters, activeOutputs);
      worker = new BackgroundWorker();

      worker.DoWork += ExportCode;
      worker.RunWorkerCompleted += ExportCompleted;

      // start it
      worker.RunWorkerAsync(args);

    }

    Process RunningProcess = null;
    /// <summary>
    /// event that checks if the process exited
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ProcessFinished(object sender, EventArgs e)
    {
      bool crashed = false;
      string lastErrorMessage = null;
      // A non-zero exit code, which includes a Kill from Cancel, is reported as a failure, but the
      // results already written are still read.
      if (RunningProcess.ExitCode != 0)
      {
        AnalysisStageCallbackEvent("Simulation failed", false, true, false, false);
        crashed = true;
      }

      RunningProcess.OutputDataReceived -= new DataReceivedEventHandler(OutputDataReceived);
      RunningProcess.ErrorDataReceived -= new DataReceivedEventHandler(ErrorDataReceived);
      // Once this is cleared, IsRunning returns false and Cancel has no effect.
      RunningProcess = null;

      currentExperimentOutcome = ExperimentOutcome.FromSuccessfulSimulation(GenerateResultSet(sims, outputDirectory, null));
      if (crashed)
      {
        AnalysisStageCallbackEvent("Experiment failed (partially): " + FindLastError(lastErrorMessage), true, true, false, false);
      }
      else
      {
        currentExperimentOutcome = ExperimentOutcome.FromSuccessfulSimulation(GenerateResultSet(sims, outputDirectory, null));
        AnalysisStageCallbackEvent("Experiment succeeded", true, false, false, false);
      }
    }

    public void CreateCurrentExperimentOutcome(List<string> variantStatus)
    {
      // Create in a new thread, to keep GUI interactive
      System.Threading.Thread t = new System.Threading.Thread(() => InnerProcess(variantStatus));
      t.Start();
    }
    void InnerProcess(List<string> variantStatus)
    {
      currentExperimentOutcome = ExperimentOutcome.FromSuccessfulSimulation(GenerateResultSet(sims, outputDirectory, variantStatus));
    }


    /// <summary>
    /// Reads the stored results of the parametre and output files, by creating an instance of simulationXComponent, used while analysing the byproducts.
    /// </summary>
    /// <param name="workingDir">The directory with the files with simulation results</param>
    public void ReadStoredResults(string workingDir)
    {
      sims = new List<object[]>();
      string parameterPath = Path.Combine(workingDir, "parameters.txt");
      if (File.Exists(parameterPath))
      {
        using (StreamReader reader = new StreamReader(parameterPath))
        {
          string line = reader.ReadLine();
          // Header cells look like "name(ident)"; the text inside the last pair of parentheses is
          // used to look up the parameter. Cells without it, or with no match, are skipped.
          foreach (var fullParam in line.Split('\t'))
          {
            var iBegin = fullParam.LastIndexOf('(');
            var iEnd = fullParam.LastIndexOf(')');
            if (iEnd > iBegin)
            {
              var param = fullParam.Substring(iBegin + 1, iEnd - iBegin - 1);
              var newInstance = getSimulationXComponentFactory().findParameter(param);
              if (newInstance != null)
              {
                _activeParameters.Add(newInstance);
              }
            }
          }

          while (!reader.EndOfStream)
          {
            line = reader.ReadLine();
            // Rows are kept as string arrays, so the values read back are strings and not numbers.
            sims.Add(line.Split('\t'));
          }
        }
      }

      int maxOutputIndex = 0;
      string outPrefix = "outputs";
      // Sorted by name (outputs1.txt first), whatever order the file system lists them in.
      var outFiles = Directory.GetFiles(workingDir, outPrefix + "*.*").OrderBy(f => f, StringComparer.Ordinal).ToArray();
      foreach (var file in outFiles)
      {
        int currentOutputIndex = 0;
        // Finds the highest output file index, but the value is not used afterwards.
        if (Int32.TryParse(Path.GetFileNameWithoutExtension(file).Substring(outPrefix.Length), out currentOutputIndex))
          maxOutputIndex = Math.Max(maxOutputIndex, currentOutputIndex);
      }
      if (outFiles.Count() > 0)
      {
        // The output columns are taken from the header of only the first file found.
        using (StreamReader reader = new StreamReader(outFiles[0]))
        {
          var headers = reader.ReadLine().Split('\t');

          foreach (String header in headers)
          {
            int posBegin = header.IndexOf('[', 0);
            int posEnd = header.IndexOf(']', 0);
            if (posEnd > posBegin)
            {
              // A header looks like "name [unit]"; "t" is the time column and is skipped.
              var res = header.Substring(0, posBegin);
              res = res.Trim(' ');
              if (res != "t")
              {
                SimulationXComponent newOutput = getSimulationXComponentFactory().findResult(res);
                if (newOutput != null)
                    _analysisOutputs.Add(newOutput);
              }
            }
          }
        }
      }

      try
      {
        currentExperimentOutcome = ExperimentOutcome.FromSuccessfulSimulation(GenerateResultSet(sims, workingDir, null));
      }
      catch
      {
        // If reading results fails, the loaded parameters and outputs are cleared, so the stored
        // run is not used half-loaded.
        _analysisOutputs.Clear();
        _activeParameters.Clear();
      }
    }
    /// <summary>
    /// Method that finds the last error in the error log
    /// </summary>
    /// <param name="output">the last error in the output stream</param>
    /// <returns>the cause for the error</returns>
    string FindLastError(string output)
    {
      // This finds the cause for the error

      if (output == null) return "";
      return "Unknown error";
    }

    private ResultSet GenerateResultSet(List<Object[]> simulations, string outputdir, List<string> variantStatus)
    {
      var aParams = _activeParameters.ToArray();
      var aOutputs = _analysisOutputs.ToArray();
      var outSizes = (from o in aOutputs
                      select (int)o.Value.Length).ToArray();
      int nOutputs = GetFlattenedNOutputs();

      Dictionary<SimulationXComponent, object[]> paramValues = new Dictionary<SimulationXComponent, object[]>();
      Dictionary<SimulationXComponent, object[]> outputValues = new Dictionary<SimulationXComponent, object[]>();
      foreach (var p in aParams)
        paramValues.Add(p, new object[simulations.Count]);
      foreach (var o in aOutputs)
        outputValues.Add(o, new object[simulations.Count]);

      // {0} is filled with the 1-based variant number as it is read.
      string readingText = "Reading results: {0} / " + simulations.Count();
      for (int i = 0; i < simulations.Count(); ++i)
      {
        for (int j = 0; j < aParams.Count(); ++j)
          paramValues[aParams[j]][i] = simulations.ElementAt(i)[j];
        // Result files are named outputs1.txt, outputs2.txt and so on, in the same order as the
        // rows of simulations.
        var resultFile = Path.Combine(outputdir, "outputs" + (i + 1) + ".txt");
        string readingStatus = "";
        if (File.Exists(resultFile))
        {
          // Reading up chunks from file
          AnalysisStageCallbackEvent?.Invoke(string.Format(readingText, (i+1).ToString()), false, false, false, false);
          using (System.IO.StreamReader reader = new System.IO.StreamReader(resultFile))
          {
            // A file that exists but is empty is marked Canceled.
            if (reader.EndOfStream)
            {
              readingStatus = "Canceled";
            }
            string lHeader = reader.ReadLine();
            if (lHeader != null)
            {
              var headers = lHeader.Split('\t');

              // A file whose only line is a header containing "<<Timeout>>" is marked Timeout.
              if (!String.IsNullOrEmpty(lHeader) && reader.EndOfStream && lHeader.Contains("<<Timeout>>"))
              {
                readingStatus = "Timeout";
              }

              // Every data row overwrites the values of earlier rows, so only the last row of the
              // file is kept.
              while (!reader.EndOfStream)
              {
                var vals = reader.ReadLine().Split('\t');
                // Each row has a leading time column, plus a trailing termCond column when the
                // header ends with it, so the expected width is nOutputs + 1 or + 2.
                if (headers[headers.Length - 1].StartsWith("termCond ["))
                {
                  if (vals.Count() - 2 != nOutputs) throw new FaultAnalyserException("Mismatch in expected number of outputs");
                }
                else if (vals.Count() - 1 != nOutputs) throw new FaultAnalyserException("Mismatch in expected number of outputs");
                for (int j = 0, iVal = 0; j < aOutputs.Count(); ++j)
                {
                  if (outSizes[j] > 1)
                  {
                    object[] rslt = new object[outSizes[j]];
                    for (int k = 0; k < outSizes[j]; ++k, ++iVal)
                      rslt[k] = vals[iVal + 1]; // Dummy entry for the time
                    outputValues[aOutputs[j]][i] = rslt;
                  }
                  else
                  {
                    outputValues[aOutputs[j]][i] = vals[iVal + 1]; // Dummy entry for the time
                    ++iVal;
                  }
                }
              }
            }
          }
        }
        else
        {
          readingStatus = "Skipped";
        }
        // Check for specific variant status
        if (variantStatus != null && variantStatus[i] != string.Empty)
        {
          readingStatus = variantStatus[i];
        }

        // Status is "", "Canceled", "Timeout", "Fail", or "Skipped"
        if (readingStatus.Length > 0)
        {
          // We have cancellation or timeout
          // Note that some outputValues might already be set if no cancellation or timeout occurred
          for (int j = 0; j < aOutputs.Count(); ++j)
          {
            if (outSizes[j] > 1)
            {
              object[] rslt = new object[outSizes[j]];
              for (int k = 0; k < outSizes[j]; ++k)
                rslt[k] = readingStatus;
              outputValues[aOutputs[j]][i] = rslt;
            }
            else
            {
              outputValues[aOutputs[j]][i] = readingStatus;
            }
          }
        }
      }
      AnalysisStageCallbackEvent?.Invoke("Reading of results is finished", true, false, false, false);

      return new ResultSet(paramValues, outputValues);
    }

    /// <summary>
    /// Returns This is a currentExperimentOutcome
    /// </summary>
    /// <returns></returns>
    public ExperimentOutcome GetCurrentExperimentOutcome()
    {
      return currentExperimentOutcome;
    }

    /// <summary>
    /// Cancels the experimental outcome is the process is alive
    /// </summary>
    public void Cancel()
    {
      if (IsRunning())
      {
        // Killing the process ends with a non-zero exit code, so ProcessFinished reports the run
        // as failed.
        RunningProcess.Kill();
      }
    }

    /// <summary>
    /// checks if the process has exited or not
    /// </summary>
    /// <returns></returns>
    public bool IsRunning()
    {
      return RunningProcess != null && !RunningProcess.HasExited;
    }

    /// <summary>
    /// Resets currentExperimentOutcome
    /// </summary>
    public void ResetCurrentExperimentOutcome()
    {
      currentExperimentOutcome = null;
    }

    /// <summary>
    /// Converts Objects of the type int or double to string
    /// </summary>
    /// <param name="obj">object</param>
    /// <param name="iFormatProvider">format profiler</param>
    /// <returns>string of the object</returns>
    private static String StringFromNumberObject(object obj, IFormatProvider iFormatProvider)
    {
      // A null value is written as 0 in the given culture. Types other than int and double, such
      // as strings, produce an empty field.
      if (obj == null) return 0.0.ToString(iFormatProvider);
      if (obj is double)
        return ((double)obj).ToString(iFormatProvider);
      if (obj is int)
        return ((int)obj).ToString(iFormatProvider);

      return "";
    }

    /// <summary>
    /// Method to split and return an object array to return thr string of the object array
    /// </summary>
    /// <param name="arr">Object[]</param>
    /// <returns></returns>
    private static String CommaSeparatedStringFromObjectArray(object[] arr)
    {
      // en-US fixes the decimal point as '.', whatever the machine culture is. Despite the method
      // name, fields are separated by tabs.
      IFormatProvider iFormatProvider = new System.Globalization.CultureInfo("en-US");
      StringBuilder sb = new StringBuilder();
      for (int i = 0; i < arr.Count() - 1; ++i)
      {
        sb.Append(StringFromNumberObject(arr[i], iFormatProvider));
        sb.Append("\t");
      }
      // Fails on an empty array, because it reads index -1.
      sb.Append(StringFromNumberObject(arr[arr.Count() - 1], iFormatProvider));
      return sb.ToString();
    }




    /// <summary>
    /// Generates the list of values for every parameter
    /// </summary>
    private static List<List<object>> GenerateParamValues(List<SimulationXComponent> parameters, int nIntervals, IntensityDistribution dist, double intensitymean, double intensitystddev)
    {
      List<List<object>> paramVals = new List<List<object>>();
      Dictionary<SimulationXComponent, List<object>> pList = GenerateParameterValuesMap(parameters, nIntervals, dist, intensitymean, intensitystddev);
      for (int i = 0; i < parameters.Count; ++i)
      {
        paramVals.Add(pList[parameters.ElementAt(i)]);
      }
      return paramVals;
    }

    /// <summary>
    /// Generates a map from each parameter to its values
    /// </summary>
    private static Dictionary<SimulationXComponent, List<object>> GenerateParameterValuesMap(List<SimulationXComponent> parameters, int nIntervals, IntensityDistribution dist, double intensitymean, double intensitystddev)
    {
      Dictionary<SimulationXComponent, List<object>> pMap = new Dictionary<SimulationXComponent, List<object>>();
      foreach (var p in parameters)
      {
        int extensions = 0;
        // Uses the non-short-circuit &; both sides are bool, so the result matches &&. faultOn
        // parameters get the values {0,1}, or only {0} when there is a single intensity level.
        if (p.Name.EndsWith("faultOn") & nIntervals != 1)
        {
          pMap.Add(p, GenerateListFromIntensityDistribution(false, true, 2, extensions, dist, intensitymean, intensitystddev));
        }
        else if (p.Name.EndsWith("faultOn") & nIntervals == 1)
        {
          pMap.Add(p, GenerateListFromIntensityDistribution(false, true, 1, extensions, dist, intensitymean, intensitystddev));
        }
        else if (p.Name.EndsWith("intensity"))
        {
          // If the parent's intType evaluates to 2, the intensity range is extended to negative
          // values as well (iExt == 2 below).
          dynamic intType = p.Parent.Parameters("intType");
          if (intType != null)
          {
            extensions = intType.Eval(true);
          }
          // Parameters whose names end in neither "faultOn" nor "intensity" are left out of the
          // map, so GenerateParamValues throws KeyNotFoundException for them.
          pMap.Add(p, GenerateListFromIntensityDistribution(0.0, 1.0, nIntervals, extensions, dist, intensitymean, intensitystddev));
        }
      }
      return pMap;
    }

    private static List<object> GenerateListFromIntensityDistribution(object min, object max, int nIntervals, int iExt, IntensityDistribution dist, double intensitymean, double intensitystddev)
    {
      List<object> intensities = new List<object>();
      if (min is bool & nIntervals != 1)
      {
        intensities.Add(0);
        intensities.Add(1);
      }
      else if (min is bool & nIntervals == 1)
      {
        intensities.Add(0);
      }
      else if (min is int)
      {
        if(nIntervals!= 1)
        {
          // Integer division: the step is 0 when nIntervals is greater than max-min, and the loop
          // below would then never end.
          int stepsize = ((int)max - (int)min) / nIntervals;
      
          for (int j = (int)min; j <= (int)max; j += stepsize)
          {
            intensities.Add(j);
            if (iExt == 2)
            {
              intensities.Add(-j);
            }
          }
        }
        else if (nIntervals == 1)
        {
          intensities.Add(0);
        }
        return intensities;
      }
      else if (min is double)
      {
        switch(dist)
        {
          case FaultAnalysisData.IntensityDistribution.Truncated_normal:
            {
              System.Random rng = new System.Random();
              double lowerBound = 0.0;
              if (iExt == 2)
              { // -1 if extensions value is 2
                lowerBound = -1.0;
                // The extended range [-1,1] holds 2n-1 levels. Example: n=3 gives 5 values.
                nIntervals = 2 * nIntervals - 1;
              }
              for (; intensities.Count < nIntervals; )
              {
                double intensity = SampleGaussianLimited(rng, intensitymean, intensitystddev, lowerBound, 1.0);
                // The first accepted slot holds min, 0.0; each later accepted slot holds a marker
                // that is sampled again for every variant. intensities.Count == min is true only
                // while the list is still empty.
                if (!intensities.Contains(intensity))
                {
                  if (intensities.Count == (double)min)
                  {
                    intensities.Add((double)min);
                  }
                  else if (iExt != 2)
                  {
                    intensities.Add("#Normal#");
                  }
                  else
                  {
                    intensities.Add("#NormalExt#");
                  }
                }
              }
            }
            break;

          case FaultAnalysisData.IntensityDistribution.Equidistant:
            {
              if (nIntervals != 1)
              { // use (nIntervals -1) steps between min and max -- i.e. steps = (max-min) / (nIntervals-1)
                double ii = (double)min;
                // Math.Max guards against division by zero. Example: min 0, max 1, nIntervals 5
                // gives step 0.25 and values 0, 0.25, 0.5, 0.75, 1.
                double step = ((double)max - (double)min) / Math.Max(nIntervals - 1, 1);
                int precision = nIntervals.ToString().Length;
                // Rounding to one more digit than nIntervals has absorbs floating-point drift, so
                // max itself is still included.
                for (; Math.Round(ii, precision + 1) <= (double)max;)
                {
                  intensities.Add(ii);
                  if (iExt == 2)
                  {
                    intensities.Add(-ii);
                  }
                  // Math.Abs keeps stepping from the positive value, because ii itself is never
                  // negated. With iExt 2, -0.0 is added next to 0.0.
                  ii = Math.Abs(ii) + step;
                }
              }
              else if (nIntervals == 1)
              {
                intensities.Add(0);
              }
              return intensities;
            }
            
          case FaultAnalysisData.IntensityDistribution.Uniform:
            double i = (double)min;
            if (iExt == 2)
            {
              nIntervals = 2 * nIntervals - 1;
            }
            double steps = ((double)max - (double)min) / Math.Max(nIntervals - 1, 1);
            int prec = nIntervals.ToString().Length;
            for ( ; Math.Round(i, prec+1) <= (double)max; )
            {
              // Only the first slot holds the real min value; every later slot holds a marker
              // replaced by a fresh uniform draw for each variant.
              if (i == (double)min)
              {
                intensities.Add(i);
                i += steps;
              }
              else
              {
                if (iExt != 2)
                {
                  intensities.Add("#Uniform#");
                }
                else
                {
                  intensities.Add("#UniformExt#");
                }
                i += steps;
              }
            }
            break;
        }
      }
      return intensities;
    }

    /// <summary>
    /// Random number generator for normal distribution
    /// </summary>
    /// <param name="random">random number</param>
    /// <param name="mean">mean</param>
    /// <param name="stddev">standard deviation of the graph</param>
    /// <param name="min">minimum value</param>
    /// <param name="max">maximum value</param>
    /// <returns></returns>
    private static double SampleGaussianLimited(Random random, double mean, double stddev, double min, double max)
    {
      double x = 0;
      // Rejection sampling: draws repeat until one falls within [min, max]. If that range lies far
      // from the mean in units of stddev, or stddev is 0 with the mean outside it, the loop can
      // run for a very long time or never end.
      do
      {
        x = SampleGaussian(random, mean, stddev);
      } while (x < min || x > max);
      return x;
    }

    /// <summary>
    /// Random number generator for normal distribution
    /// </summary>
    /// <param name="random">random number</param>
    /// <param name="mean">mean</param>
    /// <param name="stddev">standard deviation of the graph</param>
    /// <returns></returns>
    private static double SampleGaussian(Random random, double mean, double stddev)
    {
      // The method requires sampling from a uniform random of (0,1]
      // but Random.NextDouble() returns a sample of [0,1).
      double x1 = 1 - random.NextDouble();
      double x2 = 1 - random.NextDouble();

      // Box-Muller transform. Only the cosine output is used, and the sine half is thrown away.
      double y1 = Math.Sqrt(-2.0 * Math.Log(x1)) * Math.Cos(2.0 * Math.PI * x2);
      return y1 * stddev + mean;
    }

    /// <summary>
    /// Generates a list of non zero parameter values
    /// </summary>
    private static List<List<object>> GenerateNonZeroParameterValues(List<List<object>> paramValues)
    {
      List<List<object>> nonZeroParamVal = new List<List<object>>();
      foreach (var l in paramValues)
      {
        List<object> nonZeroL = new List<object>();
        for (int i = 0; i < l.Count; ++i)
        {
          if (IsNonZeroObject(l[i]))
            nonZeroL.Add(l[i]);
        }
        nonZeroParamVal.Add(nonZeroL);
      }
      return nonZeroParamVal;
    }

    /// <summary>
    /// Obtaines the next combination of number of faults and the probability intensities
    /// </summary>
    /// <param name="num">num</param>
    /// <param name="n">maximum combinations of k elements</param>
    /// <param name="k">total values on a certain index or parameter value</param>
    /// <returns></returns>
    private static bool NextCombination(IList<int> num, int n, int k)
    {
      bool finished;
      // Both flags start false; the loop stops as soon as one position has been incremented, or
      // once position 0 has been tried.
      bool changed = finished = false;

      // With k <= 0 there is nothing to advance, so the enumeration ends after the first (empty)
      // combination.
      if (k <= 0) return false;

      // This steps to the next k-subset of 0..n-1 in lexicographic order. It scans from the right
      // for a position below its maximum, n-k+i, increments it, and resets every later position to
      // consecutive values. Example with n=4, k=2: {0,3} becomes {1,2}.
      int i = k - 1;
      while (!finished && !changed)
      {
        if (num[i] < n - 1 - (k - 1) + i)
        {
          num[i]++;

          if (i < k - 1)
          {
            for (int j = i + 1; j < k; j++)
            {
              num[j] = num[j - 1] + 1;
            }
          }

          changed = true;
        }
        finished = (i == 0);
        i--;
      }

      return changed;
    }

    /// <summary>
    /// Returns combination based on k and the size of the list
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="elements">all possible elements</param>
    /// <param name="k"> indexed position </param>
    /// <returns></returns>
    private static IEnumerable Combinations<T>(IEnumerable<T> elements, int k)
    {
      T[] elem = elements.ToArray();
      int size = elem.Length;

      // If more elements are requested than exist, no combinations are produced.
      if (k > size) yield break;

      int[] numbers = new int[k];
      for (int i = 0; i < k; ++i)
        numbers[i] = i;

      do
      {
        // Select is lazy over the shared numbers array, so each yielded sequence must be read
        // before the enumeration moves on, or it will show later indices.
        yield return numbers.Select(n => elem[n]);
      } while (NextCombination(numbers, size, k));
    }

    /// <summary>
    /// Private class to index position with the corresponding value
    /// </summary>
    private class IndexedParameterValue
    {
      public IndexedParameterValue(int index, object val)
      {
        Index = index;
        Val = val;
      }
      public Int32 Index { get; set; }
      public Object Val { get; set; }
    }

    /// <summary>
    /// Creates a step wise table for the number of variations planned
    /// </summary>
    /// <param name="paramValues">List of List of objects</param>
    /// <returns></returns>
    private static List<List<IndexedParameterValue>> GenerateIndexParameterValue(List<List<object>> paramValues)
    {
      // One list per parameter, keeping only its non-zero values and tagging each with the
      // parameter's position so it can be written into the right column of a variant.
      List<List<IndexedParameterValue>> nonZeroIndexParamVal = new List<List<IndexedParameterValue>>();

      for (int pI = 0; pI < paramValues.Count(); ++pI)
      {
        var pVal = paramValues.ElementAt(pI);
        List<IndexedParameterValue> nonZeroL = new List<IndexedParameterValue>();
        for (int i = 0; i < pVal.Count; ++i)
        {
          if (IsNonZeroObject(pVal[i]))
            nonZeroL.Add(new IndexedParameterValue(pI, pVal[i]));
        }
        nonZeroIndexParamVal.Add(nonZeroL);
      }
      return nonZeroIndexParamVal;
    }

    /// <summary>
    /// Creates the nominal simulation, taking the first value of a parameter when it is zero and 0.0 otherwise
    /// </summary>
    /// <param name="parametervals">Parameter values</param>
    /// <returns></returns>
    private object[] GenerateNominalSimulation(List<List<object>> parametervals)
    {
      var nominalSim = new Object[parametervals.Count()];
      for (int i = 0; i < parametervals.Count(); ++i)
      {
        // The nominal is where we have the min intensity
        if (!IsNonZeroObject(parametervals.ElementAt(i).ElementAt(0)))
          nominalSim[i] = parametervals.ElementAt(i).ElementAt(0);
        else
          nominalSim[i] = 0.0;
      }
      return nominalSim;
    }

    /// <summary>
    /// Method that contribute to creation of list of object array containing the ident, intensity, faultOn and extensionEncoding
    /// </summary>
    /// <param name="parametervals">IList of List of objects </param>
    /// <param name="maxNumConcurrentFaults">Maximum intensity of faults occouring</param>
    /// <returns></returns>
    private List<Object[]> GenerateSimulationList(List<List<object>> parametervals, int maxNumConcurrentFaults, double intensitymean, double intensitystddev)
    {
      if (maxNumConcurrentFaults <= 0) {
        throw new FaultAnalyserException("Need maximum number of concurrent faults > 0");
      }
      List<Object[]> simulations = new List<object[]>();
      // Prepare the list of parameter variations

      var nParams = parametervals.Count();

      // Indices 0..nParams-1 of the parameters, which Combinations picks from to choose which j
      // parameters receive a fault in one variant.
      int[] paramsDown = Enumerable.Range(0, nParams).ToList().ToArray();

      var indexedParams = GenerateIndexParameterValue(parametervals);

      var nominalSim = GenerateNominalSimulation(parametervals);
      simulations.Add(nominalSim);
      System.Random randomUniform = new System.Random();
      System.Random randomNormal = new System.Random();
      // For each j from 1 to maxNumConcurrentFaults, every choice of j parameters is combined with
      // every non-zero value of each chosen parameter. Example: 3 parameters with 2 non-zero
      // values each and j up to 2 give 3*2 + 3*4 = 18 variants, plus the nominal run, 19 in all.
      for (int j = 1; j <= maxNumConcurrentFaults; ++j)
      {
        // Select j parameters
        foreach (IEnumerable<int> select in Combinations(paramsDown, j))
        {
          List<List<IndexedParameterValue>> indList = new List<List<IndexedParameterValue>>();
          foreach (var ind in select)
            indList.Add(indexedParams.ElementAt(ind));
        
          foreach (var sim in CartesianProduct(indList))
          {
            // Each variant starts as a copy of the nominal row, so parameters that are not
            // selected keep their nominal value.
            var paramSet = (object[])nominalSim.Clone();
            foreach (var kvp in sim)
            {
              // These marker strings stand for random draws. Each variant gets its own sample
              // here, so a marker is never written to parameters.txt.
              if(kvp.Val.ToString() == "#Normal#")
              {
                double min = 0.0;
                double sample = SampleGaussianLimited(randomNormal, intensitymean, intensitystddev, min, 1);
                paramSet[kvp.Index] = sample;
              }
              else if(kvp.Val.ToString() == "#NormalExt#")
              {
                double min = -1.0;
                double sample = SampleGaussianLimited(randomNormal, intensitymean, intensitystddev, min, 1);
                paramSet[kvp.Index] = sample;
              }
              else if (kvp.Val.ToString() == "#Uniform#")
              {
                // NextDouble gives [0,1), and the Ext form below maps that onto [-1,1).
                paramSet[kvp.Index] = randomUniform.NextDouble();
              }
              else if (kvp.Val.ToString() == "#UniformExt#")
              {
                paramSet[kvp.Index] = randomUniform.NextDouble() * 2.0 - 1.0;
              }
              else
              {
                paramSet[kvp.Index] = kvp.Val;
              }
            }
            simulations.Add(paramSet);
          }
        }
      }
      // The check runs only after the full list has been built, so the memory for every variant is
      // already used before the limit is enforced.
      if (simulations.Count() >= maxNumSimulations)
      {
        throw new FaultAnalyserException("The number of variants (" + (simulations.Count()).ToString()
                + ") has exceeded maximum number of simulations, so the calculation of variants is aborted. Please reduce the number of intensity levels/maximum number of concurrent faults.");
      }
      return simulations;
    }

    /// <summary>
    /// Method that does the cartesian product of all the combinations the list of indexed parameter value returns that combination.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="sequences">selected combination of the FIPs sent by combination method</param>
    /// <returns></returns>
    static IEnumerable<IEnumerable<T>> CartesianProduct<T>(IEnumerable<IEnumerable<T>> sequences)
    {
      if (sequences == null) return null;

      // The seed is a single empty sequence, so an empty list of sequences yields one empty
      // product. Any empty inner sequence yields no products at all.
      IEnumerable<IEnumerable<T>> emptyProduct = new[] { Enumerable.Empty<T>() };
      return sequences.Aggregate(
        emptyProduct,
        (accumulator, sequence) =>
          from accseq in accumulator
          from item in sequence
          select accseq.Concat(new[] { item }));
    }
    /// <summary>
    /// Method that does a Summary Count of non zero Values present in the entire length of observation
    /// </summary>
    /// <param name="vals">Values received from the experiment</param>
    /// <returns>Count of non zero Values</returns>
    private static int CountNoNonZeroValues(Object[] vals)
    {
      int nvals = 0;
      foreach (var val in vals)
      {
        if (IsNonZeroObject(val))
        {
          ++nvals;
        }
      }
      return nvals;
    }
    /// <summary>
    /// Method that checks the type of the object based on Intensity, faultOn or extension = 1
    /// </summary>
    /// <param name="obj">checks the type of the object</param>
    /// <returns>The type of the object</returns>
    private static bool IsNonZeroObject(object obj)
    {
      // A value counts as non-zero if it is a non-zero double or int, or a non-empty string, so
      // random markers such as "#Uniform#" count as fault values. Every other type, including
      // boxed decimal, counts as zero.
      if (obj is double && (double)obj != 0.0)
      {
        return true;
      }
      if (obj is int && (int)obj != 0)
      {
        return true;
      }
      if (obj is string && ((string)obj).Length > 0)
      {
        return true;
      }
      return false;
    }
  }

}

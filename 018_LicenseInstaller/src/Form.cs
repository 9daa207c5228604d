/*
 * Installs, reinstalls or removes a Windows service, named by serviceName, that runs lmgrd.exe
 * from this program's own folder. Main's command-line flags or the form's buttons drive the work.
 * An install checks the license file, tears down any earlier instance, writes the license manager
 * registry values into both the 64-bit and 32-bit views, creates and starts the service through
 * sc.exe, and then polls the service log for the TCP port. That port is kept in PortNumber and
 * becomes the process exit code, where 0 means no successful install. A removal stops and deletes
 * the service, removes the registry values unless told to keep them, and deletes the log file.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace LicenseInstaller
{
  /// <summary>
  /// Selected in Main from the /u, /uk and /r flags; None means install using the license path
  /// given on the command line.
  /// </summary>
  public enum Command
  {
    None, Uninstall, UninstallKeepRegistry, Reinstall
  }

  public partial class Form : System.Windows.Forms.Form
  {
    /// <summary>
    /// Registry writes and removals go through both views, 64-bit first, so each view holds the
    /// same values.
    /// </summary>
    private RegistryView[] views = { RegistryView.Registry64, RegistryView.Registry32 };
    private const String serviceName = "SimulationX License Service";
    private String licenseFilePathNew;
    /// <summary>
    /// Set by InstallService to the port read from the log, or 0 on failure; Main uses it both to
    /// decide whether to show the window and as the exit code.
    /// </summary>
    public int PortNumber { get; internal set; }

    /// <summary>
    /// Runs the requested command before any controls exist, so in silent mode it returns with the
    /// controls never built, and UpdateButtons or any control access must not follow.
    /// </summary>
    public Form(String licenseFilePath, Command command, bool bSilent)
    {
      PortNumber = 0;

      licenseFilePathNew = licenseFilePath;

      switch (command)
      {
        case Command.Uninstall:
          ShutDownService(serviceName, false);
          break;
        case Command.UninstallKeepRegistry:
          ShutDownService(serviceName, true);
          break;
        // An empty path makes InstallService fall back to the license path already stored in the
        // registry.
        case Command.Reinstall:
          InstallService("", bSilent);
          break;
        case Command.None:
          InstallService(licenseFilePathNew, bSilent);
          break;
      }

      if (bSilent) 
        return;
      
      InitializeComponent();
      CenterToScreen();

      // If a running lmgrd service is found, the box shows the license it was installed with;
      // otherwise it shows the command-line path, which may be empty.
      bool b = false;
      if (ServiceExists(serviceName, out b) && b)
      {
        textLicenseFile.Text = GetLicPathFromFlexNetServiceKey(serviceName);
      }
      else
      {
        textLicenseFile.Text = licenseFilePathNew;
      }

      UpdateButtons();
    }

    /// <summary>
    /// Uninstall is enabled only while the service exists and is running, and Install only when the
    /// shown license file exists and Uninstall is disabled.
    /// </summary>
    private void UpdateButtons()
    {
      bool b;

      btnUninstall.Enabled = ServiceExists(serviceName, out b) && b;
      bool exists = File.Exists(textLicenseFile.Text);
      btnInstall.Enabled = exists && !btnUninstall.Enabled;

      if (b) groupBox1.Text = Properties.Resources.InstalledAndRunning;
      else if (btnUninstall.Enabled) groupBox1.Text = Properties.Resources.Installed;
      else groupBox1.Text = Properties.Resources.NotInstalled;
    }

    /// <summary>
    /// Returns the service's ImagePath registry value, or an empty string if the key is absent or
    /// any read fails.
    /// </summary>
    private String GetImagePath(ServiceController service)
    {
      String path = "";
      try
      {
        String keyName = @"SYSTEM\CurrentControlSet\Services\" + service.ServiceName;
        RegistryKey aKey = Registry.LocalMachine.OpenSubKey(keyName);
        if (aKey != null)
        {
          path = aKey.GetValue("ImagePath").ToString();
          aKey.Close();
        }
      }
      catch { }

      return path;
    }

    /// <summary>
    /// Opens or creates the license manager key and the per-service subkey under it in the given
    /// view, then writes four values; any exception is swallowed.
    /// </summary>
    private void AddFlexNetServiceKey(String serviceName, String licPath, String lmgrdPath, String logPath, RegistryView view)
    {
      String keyName = @"SOFTWARE\FLEXlm License Manager";
      RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);

      try
      {
        RegistryKey serverKey = localKey.OpenSubKey(keyName, true);
        if (serverKey == null)
        { 
          serverKey = localKey.CreateSubKey(keyName);
        }
      
        if (serverKey != null) 
        {
          RegistryKey serviceKey = serverKey.OpenSubKey(serviceName, true);
          if (serviceKey == null)
          {
            serviceKey = serverKey.CreateSubKey(serviceName);
          }
          if (serviceKey != null)
          {
            serviceKey.SetValue("License", licPath);
            serviceKey.SetValue("Lmgrd", lmgrdPath);
            serviceKey.SetValue("LMGRD_LOG_FILE", logPath);
            serviceKey.SetValue("Service", serviceName);
            serviceKey.Close();
          }
          serverKey.Close();
        }
      }
      catch { }
    } 

    /// <summary>
    /// Reads through Registry.LocalMachine without naming a view; a missing key or value, or any
    /// exception, yields an empty string.
    /// </summary>
    private String GetValueFromFlexNetServiceKey(String serviceName, String name)
    {
      String val = "";
      String keyName = @"SOFTWARE\FLEXlm License Manager";
      
      try
      {
        RegistryKey serverKey = Registry.LocalMachine.OpenSubKey(keyName);

        if (serverKey != null) {
          RegistryKey serviceKey = serverKey.OpenSubKey(serviceName);
          if (serviceKey != null)
          {
            val = serviceKey.GetValue(name).ToString();
            serviceKey.Close();
          }
          serverKey.Close();
        }
      }
      catch { }

      return val;
    }

    private String GetLogPathFromFlexNetServiceKey(String serviceName)
    {
      return GetValueFromFlexNetServiceKey(serviceName, "LMGRD_LOG_FILE");
    }
   
    private String GetLicPathFromFlexNetServiceKey(String serviceName)
    {
      return GetValueFromFlexNetServiceKey(serviceName, "License");
    }

    /// <summary>
    /// Deletes only the per-service subkey and leaves the parent key in place.
    /// </summary>
    private void RemoveFlexNetServiceKey(String serviceName, RegistryView view)
    {
      String keyName = @"SOFTWARE\FLEXlm License Manager";
      RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
      RegistryKey serverKey = localKey.OpenSubKey(keyName, true);
      if (serverKey != null) {
        RegistryKey serviceKey = serverKey.OpenSubKey(serviceName);
        if (serviceKey != null)
        {
          serviceKey.Close();
          serverKey.DeleteSubKey(serviceName);
        }
        serverKey.Close();
      }
    }

    /// <summary>
    /// Returns true once sc has run and exited; sc's exit code is not checked, so true does not
    /// prove the service was created.
    /// </summary>
    private bool CreateService(String serviceName, String lmgrdPath)
    {
      ProcessStartInfo ps = new ProcessStartInfo();
      ps.FileName = "sc";
      ps.Arguments = "create \"" + serviceName + "\" binpath=\"" + lmgrdPath + "\" start=auto";
      ps.CreateNoWindow = true;
      ps.UseShellExecute = false;
      ps.WindowStyle = ProcessWindowStyle.Hidden;

      Process p = Process.Start(ps);
      if (p != null) {
        p.WaitForExit();
        return true;
      }

      return false;      
    }

    private bool StartService(String serviceName)
    {
      Process p = Process.Start(new ProcessStartInfo() { FileName = "sc", Arguments = "start \"" + serviceName + "\"", CreateNoWindow = true, UseShellExecute = false, WindowStyle = ProcessWindowStyle.Hidden });
      if (p != null) {
        p.WaitForExit();
        return true;
      }
      return false;      
    }

    private bool StopService(String serviceName)
    {
      Process p = Process.Start(new ProcessStartInfo() { FileName = "sc", Arguments = "stop \"" + serviceName + "\"", CreateNoWindow = true, UseShellExecute = false, WindowStyle = ProcessWindowStyle.Hidden });
      if (p != null) {
        p.WaitForExit();
        return true;
      }
      return false;      
    }

    private bool DeleteService(String serviceName)
    {
      Process p = Process.Start(new ProcessStartInfo() { FileName = "sc", Arguments = "delete \"" + serviceName + "\"", CreateNoWindow = true, UseShellExecute = false, WindowStyle = ProcessWindowStyle.Hidden });
      if (p != null)
      {
        p.WaitForExit();
        return true;
      }
      return false;
    }

		/// <summary>
		/// Waits one second before each of up to 10 reads, so it gives up after about ten seconds;
		/// the log is opened with FileShare.ReadWrite because the running service may still be
		/// writing it.
		/// </summary>
		private bool GetPortNumberFromLog(String logPath, out uint port)
		{
      bool res = false;
      port = 0;
      for (int j = 0; j < 10; j++)
      {
        Thread.Sleep(1000);
        try
        {
          FileStream file = new FileStream(logPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
          using (StreamReader str = new StreamReader(file))
          {
            string line;
            while ((line = str.ReadLine()) != null)
            {
              if (line.Contains("lmgrd tcp-port"))
              {
                string[] s = line.Split(' ');
                // Splits on single spaces and takes the last token; for example "a b lmgrd
                // tcp-port 27000" gives five tokens and port 27000. The first matching line with
                // at least five tokens ends the scan even if the parse fails.
                if (s.Count() >= 5)
                {
                  if (uint.TryParse(s[s.Count() - 1], out port))
                  {
                    res = true;
                  }
                  break;
                }
              }
            }
            str.Close();
          }
          file.Close();
        }
        catch (Exception)
        {

        }
        if (res) break;
      }
      return res;
    }

    /// <summary>
    /// Counts a service only if its name matches and its ImagePath, with quotes trimmed, ends with
    /// lmgrd.exe ignoring case; a same-named service running another binary is reported as absent.
    /// </summary>
    private bool ServiceExists(String serviceName, out bool bRunning)
    {
      foreach (ServiceController service in ServiceController.GetServices())
      {
        if (serviceName == service.ServiceName)
        {
          String path = GetImagePath(service);

          if (path.Trim('\"').EndsWith("lmgrd.exe", StringComparison.CurrentCultureIgnoreCase))
          {
            bRunning = (service.Status == ServiceControllerStatus.Running);
            return true;
          }
        }
      }
      bRunning = false;
      return false;
    }

    /// <summary>
    /// Accepts a file with a line that starts with SERVER and has at least three space-separated
    /// tokens; for example "SERVER host id" passes, while "SERVER host" does not.
    /// </summary>
    private bool CheckLicenseFile(String licPath)
    {
      bool res = false;
      FileStream file = new FileStream(licPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
      using (StreamReader str = new StreamReader(file))
      {
        string line;
        while ((line = str.ReadLine()) != null)
        {
					if (line.StartsWith("SERVER") && line.Split(' ').Count() >= 3)
					{
						res = true;
						break;
					}
        }
        str.Close();
      }
      file.Close();
 
      return res;
    }

    /// <summary>
    /// Returns true only if a matching service was found, and deletes the log file in every case.
    /// </summary>
    private bool ShutDownService(String serviceName, bool bKeepRegistry)
    {
      bool res = false;
      bool running;
      // Both paths are read before the registry values are removed, because the log path would be
      // lost afterwards.
      String logFilePath = GetLogPathFromFlexNetServiceKey(serviceName);
      String licFilePath = GetLicPathFromFlexNetServiceKey(serviceName);

      if (ServiceExists(serviceName, out running))
      {
        if (running)
          StopService(serviceName);

        DeleteService(serviceName);

        if (!bKeepRegistry)
        {
          foreach (RegistryView view in views)
            RemoveFlexNetServiceKey(serviceName, view);
        }
        res = true;
      }

      try
      {
        if (File.Exists(logFilePath))
        {
          File.Delete(logFilePath);
        }
      }
      catch (Exception)
      {

      }

      return res;
    }

    private void Install_Click(object sender, EventArgs e)
    {
      InstallService(textLicenseFile.Text, false);
      UpdateButtons();
    }

    /// <summary>
    /// Shows a message box on success only when not silent; the failure messages from the overload
    /// below appear even in silent mode.
    /// </summary>
    public bool InstallService(String licPath, bool bSilent)
    {
      if (licPath.Length == 0)
      {
        licPath = GetLicPathFromFlexNetServiceKey(serviceName);
      }

      if (!File.Exists(licPath))
        return false;
      
      String major = "";
      String minor = "";
      Assembly entryAssembly = Assembly.GetEntryAssembly();
      if (entryAssembly != null)
      {
        Version version = new Version((entryAssembly.GetCustomAttribute(typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute).Version);
        major = version.Major.ToString();
        minor = version.Minor.ToString();
      }

      string logPath = $"{Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments)}\\SimulationX {major}.{minor}\\Settings\\licenseServer.log";
      // The service binary is expected to sit beside this executable.
      String lmgrdPath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + "\\lmgrd.exe";

      uint port;
      Cursor.Current = Cursors.WaitCursor;
      bool res = InstallService(serviceName, licPath, lmgrdPath, logPath, out port);
      Cursor.Current = Cursors.Default;

      if (res)
      {
        if (!bSilent)
        {
          MessageBox.Show(String.Format(Properties.Resources.Sucess, port), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        PortNumber = (int)port;
        return true;
      }
      PortNumber = 0;
      return false;
    }

    /// <summary>
    /// A failed create, start or port lookup rolls back through ShutDownService, so no
    /// half-installed service or registry values remain.
    /// </summary>
    public bool InstallService(String serviceName, String licPath, String lmgrdPath, String logPath, out uint port)
    {
      port = 0;

      if (!CheckLicenseFile(licPath))
      {
        MessageBox.Show(Properties.Resources.NotValid, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      // Removes any earlier service, registry values and log first, so the port read later comes
      // from a fresh log.
      ShutDownService(serviceName, false);
     
      foreach (RegistryView view in views)
      {
        AddFlexNetServiceKey(serviceName, licPath, lmgrdPath, logPath, view);
      }

      if (CreateService(serviceName, lmgrdPath))
      {
        if (StartService(serviceName))
        {
          if (GetPortNumberFromLog(logPath, out port))
          {
            return true;
          }
        }
        ShutDownService(serviceName, false);
      }

      port = 0;
      MessageBox.Show(Properties.Resources.Failed, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      return false;
    }

    /// <summary>
    /// An invalid license file leaves the previously shown path unchanged.
    /// </summary>
    private void BtnSearch_Click(object sender, EventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Filter = "FlexNet License Files (*.lic)|*.lic";
      if (openFileDialog.ShowDialog() == DialogResult.OK)
      {
        if (!CheckLicenseFile(openFileDialog.FileName))
        {
          MessageBox.Show(Properties.Resources.NotValid, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          textLicenseFile.Text = openFileDialog.FileName;
        }
        UpdateButtons();
      }
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void BtnUninstall_Click(object sender, EventArgs e)
    {
      ShutDownService(serviceName, false);
      // Clearing the path disables Install until a new file is picked, because File.Exists on an
      // empty string is false.
      textLicenseFile.Text = "";
      UpdateButtons();
    }
  }

  static class Program
  {
    [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
    private static extern bool SetProcessDPIAware();

    /// <summary>
    /// True when the current Windows token belongs to the built-in Administrators role.
    /// </summary>
    public static bool IsAdministrator
    {
      get
      {
        var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
        if (identity == null)
          return false;
        var principal = new System.Security.Principal.WindowsPrincipal(identity);
        return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
      }
    }

    /// <summary>
    /// Parses flags case-insensitively. A later command flag overrides an earlier one, /s can
    /// appear anywhere, and the last argument naming an existing file becomes the license path.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      // Version 6 and above covers Vista and later.
      if (Environment.OSVersion.Version.Major >= 6)
      {
        SetProcessDPIAware();
      }

      // Service control and HKLM writes need elevation, so the program stops here with exit code
      // 0.
      if (!IsAdministrator)
      {
        Environment.ExitCode = 0;
        MessageBox.Show(LicenseInstaller.Properties.Resources.MustRunAsAdmin, 
          LicenseInstaller.Properties.Resources.Caption, 
          MessageBoxButtons.OK, 
          MessageBoxIcon.Error);
        return;

      }

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      Command command = Command.None;
      bool bSilent = false;
      String licensePath = "";
      foreach (String arg in args)
      {
        if (arg.Equals("/s", StringComparison.InvariantCultureIgnoreCase))
        {
          bSilent = true;
        }
        else if (arg.Equals("/uk", StringComparison.InvariantCultureIgnoreCase))
        {
          command = Command.UninstallKeepRegistry;
        }
        else if (arg.Equals("/u", StringComparison.InvariantCultureIgnoreCase))
        {
          command = Command.Uninstall;
        }
        else if (arg.Equals("/r", StringComparison.InvariantCultureIgnoreCase))
        {
          command = Command.Reinstall;
        }
        else if (File.Exists(arg))
        {
          licensePath = arg;
        }
      }
      LicenseInstaller.Form form = new LicenseInstaller.Form(licensePath, command, bSilent);
      // The window opens only when nothing was installed and the run is not silent; a successful
      // command-line install exits with its port directly.
      if (form.PortNumber == 0 && !bSilent)
      {
        Application.Run(form);
      }

      Environment.ExitCode = form.PortNumber;
    }
  }
}

// Example: back up, compare, clean and restore an application's settings (a registry subtree under
// HKEY_CURRENT_USER plus its settings files) with the configuration management library.
//   ConfigurationManagementExample store|compare|cleanup|load ZIP APPROOT SETTINGSDIR APPDATADIR
using System;
using ConfigurationManagementLib;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 5 && !(args.Length == 3 && args[0] == "cleanup"))
        {
            Console.WriteLine("usage: store|compare|cleanup|load ZIP APPROOT SETTINGSDIR APPDATADIR");
            return 2;
        }
        switch (args[0])
        {
            case "store":
                Console.WriteLine("stored: " + ConfigurationManagementActions.Store(args[1], args[2], args[3], args[4]));
                return 0;
            case "load":
                Console.WriteLine("loaded: " + ConfigurationManagementActions.Load(args[1], args[2], args[3], args[4]));
                return 0;
            case "cleanup":
                Console.WriteLine("cleaned: " + ConfigurationManagementActions.CleanUp(args[2]));
                return 0;
            case "compare":
                string diff = ConfigurationManagementActions.Compare(args[1], args[2], args[3], args[4]);
                Console.WriteLine(diff == "" ? "no differences" : diff);
                return 0;
        }
        Console.WriteLine("unknown action " + args[0]);
        return 2;
    }
}

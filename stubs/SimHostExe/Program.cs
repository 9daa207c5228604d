// Stands in for the simulation host's executable: records the arguments it was started with,
// one per line, in "<own file name>.args.txt" beside itself, and exits.
using System.IO;
using System.Reflection;

namespace SimHostExe
{
    static class Program
    {
        static void Main(string[] args)
        {
            File.AppendAllLines(Assembly.GetExecutingAssembly().Location + ".args.txt", args);
        }
    }
}

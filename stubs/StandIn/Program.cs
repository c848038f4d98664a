// Stand-in for the outside programs that the plug-in starts (the editor application and the
// coordinator, which can't be had here): records under which name, in which working folder and
// with which arguments it ran, in runs.log beside itself, and exits.
using System;
using System.IO;
using System.Threading;

namespace StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string self = Environment.GetCommandLineArgs()[0];
            string log = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(self)), "runs.log");
            File.AppendAllText(log, Path.GetFileName(self) + "\t" + Environment.CurrentDirectory + "\t" + string.Join(" ", args) + Environment.NewLine);
            // Stays a moment, as a started program would, so the starter can still see it running.
            Thread.Sleep(1000);
            return 0;
        }
    }
}

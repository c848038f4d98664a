// Stand-in for Rhino (the host CAD program is not rebuilt): the document and application
// members that the plug-in calls, with plain behaviour.
using System;
using System.Collections.Concurrent;

namespace Rhino
{
    /// <summary>A Rhino document; the stand-in keeps one active document.</summary>
    public sealed class RhinoDoc
    {
        private static RhinoDoc active;

        public static RhinoDoc ActiveDoc
        {
            get { return active ?? (active = new RhinoDoc()); }
            set { active = value; }
        }

        public Guid RuntimeSerialNumber { get; } = Guid.NewGuid();
    }

    /// <summary>The application: command-line output and the UI thread.</summary>
    public static class RhinoApp
    {
        private static readonly ConcurrentQueue<Action> pending = new ConcurrentQueue<Action>();

        public static void WriteLine(string message)
        {
            Console.WriteLine(message);
        }

        public static void WriteLine(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }

        /// <summary>
        /// Queues the call for the UI thread; the host runs the queue with <see cref="RunPendingUiCalls"/>.
        /// </summary>
        public static void InvokeOnUiThread(Delegate method, params object[] args)
        {
            pending.Enqueue(() => method.DynamicInvoke(args));
        }

        /// <summary>Host side: runs what was queued for the UI thread; returns how many ran.</summary>
        public static int RunPendingUiCalls()
        {
            int count = 0;
            while (pending.TryDequeue(out Action action))
            {
                action();
                count++;
            }
            return count;
        }
    }
}

namespace Rhino.Commands
{
    public enum Result
    {
        Success = 0,
        Cancel = 1,
        Nothing = 2,
        Failure = 3,
    }

    public enum RunMode
    {
        Interactive = 0,
        Scripted = 1,
    }

    /// <summary>A Rhino command, run by its English name.</summary>
    public abstract class Command
    {
        public abstract string EnglishName { get; }

        protected abstract Result RunCommand(RhinoDoc doc, RunMode mode);

        /// <summary>Host side: runs the command as the command line would.</summary>
        public Result Run(RhinoDoc doc, RunMode mode)
        {
            return RunCommand(doc, mode);
        }
    }
}

namespace Rhino.PlugIns
{
    /// <summary>A Rhino plug-in; the host creates one per plug-in assembly.</summary>
    public abstract class PlugIn
    {
    }
}

namespace Rhino.Display
{
    /// <summary>The viewport's drawing calls; the stand-in records what was drawn.</summary>
    public class DisplayPipeline
    {
        public System.Collections.Generic.List<object> Drawn { get; } = new System.Collections.Generic.List<object>();

        public void DrawLine(Rhino.Geometry.Line line, System.Drawing.Color color) => Drawn.Add(line);
    }
}

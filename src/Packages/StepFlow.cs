using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace GhostWriter.Packages
{
    /// <summary>
    /// Written for Security: the loop that runs a fragment method's steps is in no file. A step sets
    /// the number of the step that follows, or an exit code: return, leave (to a target step, running
    /// the finally handlers left on the way) or end of a finally handler. The protected regions are
    /// given per method as (try first, try last, handler first, is finally) from the steps' own
    /// numbers and comments.
    /// </summary>
    internal sealed class StepFlow
    {
        private readonly int[] regions;
        private readonly int leaveCode;
        private readonly int endFinallyCode;
        private readonly Stack<Frame> frames = new Stack<Frame>();

        private sealed class Frame
        {
            public int Target;
            public Exception Error;
            public int RethrowAt;
            public readonly Queue<int> Handlers = new Queue<int>();
        }

        public StepFlow(int leaveCode, int endFinallyCode, params int[] regions)
        {
            this.leaveCode = leaveCode;
            this.endFinallyCode = endFinallyCode;
            this.regions = regions;
        }

        /// <summary>The step's address in the table; a step that no file holds stops the run.</summary>
        public static nint At(nint[] table, int step)
        {
            nint address = step >= 0 && step < table.Length ? table[step] : 0;
            if (address == 0)
            {
                throw new InvalidOperationException($"Step {step} is held by no file.");
            }

            return address;
        }

        /// <summary>Handles a leave or end-of-finally exit; any other exit code is left to the caller.</summary>
        public void After(int step, ref int next, ref int exit, int target)
        {
            if (exit == leaveCode)
            {
                exit = -1;
                Frame frame = new Frame { Target = target };
                foreach (int r in Innermost(step))
                {
                    if (regions[r + 3] == 1 && !InTry(r, target))
                    {
                        frame.Handlers.Enqueue(regions[r + 2]);
                    }
                }

                if (frame.Handlers.Count == 0)
                {
                    next = target;
                    return;
                }

                next = frame.Handlers.Dequeue();
                frames.Push(frame);
            }
            else if (exit == endFinallyCode)
            {
                exit = -1;
                Frame frame = frames.Peek();
                if (frame.Handlers.Count > 0)
                {
                    next = frame.Handlers.Dequeue();
                    return;
                }

                frames.Pop();
                next = frame.Error != null ? Throw(frame.RethrowAt, frame.Error) : frame.Target;
            }
        }

        /// <summary>Gives the handler step for an exception thrown in a step, or throws it on.</summary>
        public int Throw(int step, Exception error)
        {
            foreach (int r in Innermost(step))
            {
                if (regions[r + 3] == 0)
                {
                    frames.Clear();
                    return regions[r + 2];
                }

                Frame frame = new Frame { Error = error, RethrowAt = regions[r + 2] };
                frames.Push(frame);
                return regions[r + 2];
            }

            ExceptionDispatchInfo.Capture(error).Throw();
            return -1;
        }

        private bool InTry(int r, int step) => step >= regions[r] && step <= regions[r + 1];

        private IEnumerable<int> Innermost(int step)
        {
            List<int> found = new List<int>();
            for (int r = 0; r < regions.Length; r += 4)
            {
                if (InTry(r, step))
                {
                    found.Add(r);
                }
            }

            found.Sort((a, b) => (regions[a + 1] - regions[a]).CompareTo(regions[b + 1] - regions[b]));
            return found;
        }
    }
}

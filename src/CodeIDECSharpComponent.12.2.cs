/*
 * Helper routines for the nested string iterator: one clears its current value and item array and
 * puts it in state -2, the other picks a step number from whether items remain.
 */
using System;
using System.Collections.Generic;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private sealed partial class StringIterator : IEnumerable<string>, System.Collections.IEnumerable, IEnumerator<string>, System.Collections.IEnumerator, IDisposable
        {
            /// <summary>
            /// Only second is zeroed; first and third are passed by reference but left unchanged.
            /// </summary>
            private static void ResetIterator (ref int first, ref int second, ref int third, StringIterator iterator)
            {
                iterator.current = null;
                iterator.items = null;
                iterator.state = -2;
                second = 0;
            }
            private static bool ComputeStep (ref int step, ref int counter, ref int offset, ref int position, ref CodeIDECSharpComponent owner, ref object value, ref string text, ref string name, StringIterator iterator)
            {
                // Gives 11 while index is below items.Length and 14 at the end, e.g. index 2 of 5
                // gives 1*-3+14 = 11.
                int p = (iterator.index < iterator.items.Length ? 1:0) * -3 + 14;
                step=p;
                bool r = default(bool);
                return r;
            }
            /// <summary>
            /// The runtime calls InitializeStatics once, before any static member of the iterator
            /// is first used.
            /// </summary>
            static StringIterator () => InitializeStatics ();
        }
    }
}

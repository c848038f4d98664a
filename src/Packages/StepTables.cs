using System;
using System.Reflection;

namespace GhostWriter.Packages
{
    /// <summary>
    /// Written for Security: a fragment type's step table, filled from its static steps' names at the
    /// numbers that the other steps give; a number that no step settles stays 0 (StepFlow.At stops
    /// there). Shared by the script components' fragment copies.
    /// </summary>
    internal static class StepTables
    {
        internal static nint[] Build(Type type, int size, params (int index, string step)[] steps)
        {
            var table = new nint[size];
            foreach (var (index, step) in steps)
            {
                table[index] = type.GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static).MethodHandle.GetFunctionPointer();
            }
            return table;
        }
    }
}

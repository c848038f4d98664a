/*
 * Declares a generic delegate for methods taking three arguments by value and a fourth by
 * reference.
 */
#pragma warning disable
using System.Collections.Immutable;
using System.Linq.Expressions;

namespace GhostWriter.LayoutMaskEnumPrivateFiles
{
    internal delegate void ChangeSUPPORTED<T1,T2,T3,T4>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
}

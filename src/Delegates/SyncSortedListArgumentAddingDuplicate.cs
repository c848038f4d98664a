/*
 * Declares a four-argument action whose last argument is passed by reference.
 */
namespace GhostWriter.Delegates
{
	internal delegate void RefAction<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
}

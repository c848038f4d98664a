namespace GhostWriter.Properties.FromFileTimeGetMethodBaseFromMethodMessage
{
    /// <summary>
    /// The fourth argument is passed by ref, so the callee can change the caller's variable.
    /// </summary>
    internal delegate void GenerateProgIdForTypemactivityFilter<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
}

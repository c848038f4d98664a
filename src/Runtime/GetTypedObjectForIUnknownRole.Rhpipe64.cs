/*
 * Caches one script-run task behind a lock so that concurrent callers share the same run instead
 * of starting new ones. A faulted run can be cleared so that a later call starts it again.
 */
using System.Reflection;

namespace GhostWriter.Runtime;

internal static partial class ScriptRunner
{
    private static readonly object TaskLock = new();
    private static readonly object ExecutionLock = new();

    private static Task? _runTask;

    private static object? _instance;

    private static Type? _entryType;
    private static MethodInfo? _entryMethod;

    private static volatile bool _isExecuting;

    private static volatile bool _isReady;

    private static string? _infoJson;

    public static bool IsReady => _isReady;
    public static bool IsExecuting => _isExecuting;
    public static string? InfoJson { get => _infoJson; private set => _infoJson = value; }

    public static Task ExecuteIfReady()
    {
        lock (TaskLock)
        {
            // Every caller gets the same task; RunAsync starts only on the first call, or on the
            // first call after ResetTask cleared a faulted task.
            return _runTask ??= Task.Run(RunAsync);
        }
    }

    public static void ResetTask()
    {
        lock (TaskLock)
        {
            // Only a faulted task is dropped; a running or successfully finished task stays cached
            // and keeps being returned.
            if (_runTask?.IsFaulted == true)
                _runTask = null;
        }
    }
}

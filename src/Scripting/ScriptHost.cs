/*
 * Holds process-wide state for one script host. EnsureInitialized starts InitializeAsync once
 * under InitLock and hands every caller that same task. ResetIfFaulted clears a failed task so
 * that the next EnsureInitialized call retries. The ready and executing flags are volatile and can
 * be read without taking a lock. PendingCall pairs a piece of work with a TaskCompletionSource
 * that receives its result or exception.
 */
using System.Reflection;

namespace GhostWriter.Scripting {
    static partial class ScriptHost {
        static Task? initTask;
        static object? hostInstance;
        static Type? hostType;
        static MethodInfo? entryMethod;
        static readonly object InitLock = new();
        static readonly object RunLock = new();

        static volatile bool executing;
        static volatile bool ready;
        static string? infoJson;

        public static bool IsReady => ready;
        public static bool IsExecuting => executing;
        public static string? InfoJson {
            get => infoJson;
            private set => infoJson = value;
        }
        public static Task EnsureInitialized() {
            lock (InitLock) {
                // Under the lock, ??= makes concurrent first callers share a single initialization
                // run instead of starting several.
                initTask ??= Task.Run(InitializeAsync);

                return initTask;
            }
        }

        public static void ResetIfFaulted() {
            lock (InitLock) {
                // Only a faulted task is dropped; a running or completed one is kept, so
                // successful initialization is never repeated.
                if (initTask is not null &&
                    initTask.IsFaulted) initTask = null;
            }
        }

        sealed class InitState {
            public Type? ConsoleType;
            public Type? RunnerType;
            public object? Context;
            public object? Arguments;
        }
        
        sealed class PendingCall<T> {
            public TaskCompletionSource<T> Completion = null!;
            public Func<T> Work = null!;
            /// <summary>
            /// TrySet calls do not throw if the completion has already been set elsewhere, and any
            /// exception from Work reaches the awaiting caller.
            /// </summary>
            internal void Run() {
                try { Completion.TrySetResult(Work()); }
                catch (Exception ex) { Completion.TrySetException(ex); }
            }
        }
    }
}

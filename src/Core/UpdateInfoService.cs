/*
 * Runs one background task that is started lazily and shared by all callers, and exposes status
 * flags and a JSON string for other code to read. Start gives every caller the same task until
 * ResetIfFaulted clears a faulted one, and the next Start then launches a new run.
 * DelegateInvocation pairs a function with a TaskCompletionSource so that the awaiting side
 * receives either the result or the exception.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace GhostWriter.Core
{
	internal static partial class UpdateInfoService
	{
		private static readonly object TaskLock = new object();
		private static readonly object InfoLock = new object();

		private static Task _updateTask;

		private static object _context = null;

		private static Type _runnerType;

		private static MethodInfo _runnerMethod;

		/// <summary>
		/// Volatile lets threads read these flags without taking a lock.
		/// </summary>
		private static volatile bool _isExecuting;
		private static volatile bool _isReady;

		private static string _infoJson;

		public static bool IsReady => _isReady;
		public static bool IsExecuting => _isExecuting;

		public static string InfoJson
		{
			get => _infoJson;
			private set => _infoJson = value;
		}

		public static Task Start()
		{
			lock (TaskLock)
			{
				// The check and the assignment share TaskLock, so concurrent callers never start
				// two runs.
				if (_updateTask == null)
					_updateTask =
						Task.Run(SerializationObjectManagerAtNmToken);

				return _updateTask;
			}
		}

		public static void ResetIfFaulted()
		{
			lock (TaskLock)
			{
				// If the task ran previously and errored, allow it to run again.
				if (_updateTask != null && _updateTask.IsFaulted)
					_updateTask = null;
			}
		}

		private sealed class NuGetContext
		{
			public Type SettingsType;

			public Type SolutionManagerType;

			public object Settings;

			public object PathContext;
		}

		private sealed class DelegateInvocation<T>
		{
			public TaskCompletionSource<T> Completion;

			public Func<T> Function;

			internal void Execute()
			{
				try
				{
					// TrySet calls do not throw if the source was already completed elsewhere.
					Completion.TrySetResult(Function());
				}
				catch (Exception exception)
				{
					Completion.TrySetException(exception);
				}
			}
		}
	}
}

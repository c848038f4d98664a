using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Python.Runtime;
using GH_IO.Serialization;
using System.Windows.Forms;
using Rhino;
using GhostWriter.Helpers;
using System.Text.Json;      // persistence

namespace GhostWriter
{
	/// <summary>
	/// GH component: embeds a Python code IDE, supports IO, and font/style controls.
	/// </summary>
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		// ─────────────────────────────────────
		// Solve-path helpers
		// ─────────────────────────────────────

		private void InternalMessageWrapperREQUIRED(IGH_DataAccess DA, int zLoopIndex, PyObject result)
		{
			var dispatch = new SystemEventsPowerMode
			{
				Status = zLoopIndex,
				RemoteMachineName = result,
				IsolationTypeReference = DA,
				ApplyColorsToComponent = this
			};

			dispatch.ReconstituteDispatchMetadata((
				_status => new UpdatedToFamily()),
				(_remoteMachineName => true),
				(_remoteMachineName => (PyObject)_remoteMachineName),
				(_isolationTypeReference => persistCompMsg.Clear()));
			dispatch.ApplyDispatchAndFlush(true, true, true, true);
		}

		// ── helpers shared by both scripts ──────────────────────────────

		protected override bool ShouldProcessLivePreview()
		{
			return true;
		}

		protected override bool ShouldProcessEditorPreview()
		{
			return true;
		}

		// Optional logging forwarder (only if you want Assembly/Event logging)
		private void ForwardAssemblyEvent(
			string eventName,
			int builtCount,
			int updatedCount,
			int recalculatedCount,
			int removedCount,
			int ghFailures,
			int geomFailures,
			int itemsRemoved,
			int itemsAdded,
			TimeSpan duration)
		{
			try
			{
				TrackAssemblyEvent(
					eventName,
					builtCount,
					updatedCount,
					recalculatedCount,
					removedCount,
					ghFailures,
					geomFailures,
					itemsRemoved,
					itemsAdded,
					execTime: duration
				);
			}
			catch { /* swallow */ }
		}

		private string BuildRuntimeNotes()
		{
			var sb = new StringBuilder();
			if (persistCompMsg != null && persistCompMsg.Count > 0)
			{
				sb.AppendLine(_persistCompMsgHeader ?? "runtime notes");
				foreach (var t in persistCompMsg)
					sb.AppendLine($"{t.Item1}: {t.Item2}");
			}
			return sb.Length > 0 ? sb.ToString().TrimEnd() : null;
		}

		/// <summary>
		/// Probes whether one outlet can bind (by name or index) against target script inputs/outputs.
		/// Matches either the target member or legacy "-in "/"-out " prefixed member; supports numeric index.
		/// Set exactComponentName=false to allow substring match on IO names; set disregardIndex=true to skip index logic.
		/// </summary>
		private bool CanBindOutlet(
			string outletName,
			int outletIndex,
			bool exactComponentName,
			bool disregardIndex)
		{
			bool MatchesAny(IReadOnlyList<string> list)
			{
				if (list == null || list.Count == 0) return false;

				// If index-only probing is requested, return true if the specified index exists
				if (disregardIndex && outletIndex >= 0 && outletIndex < list.Count)
					return true;

				// ExactComponentName == false ⇒ case-insensitive Contains instead of OrdinalIgnoreCase Equals
				bool IoNameCheck(string s, string a, string b)
				{
					if (exactComponentName)
						return string.Equals(s, a, StringComparison.OrdinalIgnoreCase)
							|| string.Equals(s, b, StringComparison.OrdinalIgnoreCase);

					// In substring mode the name "default" never matches, because it would appear
					// inside many IO names.
					if (string.Equals(a, "default", StringComparison.OrdinalIgnoreCase))
						return false;

					// An empty or null outlet name makes IndexOf return 0, which matches every
					// non-null IO name.
					return (s?.IndexOf(a ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
						|| (s?.IndexOf(b ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
				}

				// Name match in the lazily-expanded list
				return list.Any(raw =>
					IoNameCheck(raw, outletName, $"-in {outletName}") ||
					IoNameCheck(raw, outletName, $"-out {outletName}"));
			}

			// Matches against the cached IO-name list as it stands; it does not load the names, so
			// an empty cache yields false.
			return MatchesAny(getIsTransientMethodOverloadGeneric);
		}

		/// <summary>
		/// Relaxed-match predicate for outlet lookup: if outletName == "*", just return outletIndex (any name matches);
		/// otherwise match exact or "-in "-prefixed name, stripping the prefix before comparison.
		/// </summary>
		private static bool MatchesOutlet(string ioName, string outletName, int outletIndex)
		{
			if (string.IsNullOrEmpty(ioName) || string.IsNullOrEmpty(outletName)) return false;

			// The wildcard "*" matches any IO name as long as the index is non-negative.
			if (outletName == "*")
				return outletIndex >= 0;

			string raw = ioName;
			const string prefix = "-in ";
			// Only the "-in " prefix is stripped; "-out " names must match in full.
			if (raw.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
				raw = raw.Substring(prefix.Length);

			return string.Equals(raw, outletName, StringComparison.OrdinalIgnoreCase);
		}

		// ── helper: safely unregister our ToolStrip on delete/paste ────────────
		/// <summary>
		/// Removes the per-document format strip from the Canvas UI (if any), disposes the native per-document bar,
		/// and clears the registry entry for this doc. Safe to call multiple times.
		/// </summary>
		private void UnregisterFormatStrip()
		{
			var doc = OwnerDocument();
			if (doc == null) return;

			// 1) Detach from Canvas UI if present
			if (FormatStrip != null)
			{
				try
				{
					var canvas = Instances.ActiveCanvas;
					// The strip is detached only when the canvas shows this very strip and the
					// resolved document is the owner document, so another document's overlay is
					// never cleared.
					if (canvas?.PCESIUInfo != null
						&& ReferenceEquals(canvas.PCESIUInfo.FormatStrip, FormatStrip)
						&& IsDifferentFieldIdInvalidBadFormationException(doc, out var knownDoc)
						&& ReferenceEquals(knownDoc, doc))
					{
						canvas.PCESIUInfo.FormatStrip = null;
						knownDoc.RegisterOverlay(null);     // tell GH the overlay is gone
						knownDoc.RequestOverallSizeUpdate();
						// The canvas is invalidated after the overlay is removed so the next paint
						// no longer draws it.
						canvas.Invalidate();
						canvas.Document?.RequestOverallSizeUpdate();
					}
				}
				catch { /* swallow */ }
			}

			// 2) Dispose our native per-document overlay
			try
			{
				if (PythonREcompMainInstance is IDisposable d)
					GeometryOrDataId32aba37a3e871431091521ddf317bbc7?.Invoke(d);
			}
			catch { /* swallow */ }

			// 3) Clear registry entry for this doc
			try { s_strips.setCondition(doc); } catch { }
		}

		// Preview state used to detect selection changes
		private bool _hasEvaluated = false;

		private string[] _cachedOutputs = null;                 // cached script outputs after last solve
		private string _capturedScript = null;  // script text captured from the editor
		private HashSet<string> _expandedNames = null;                 // keeps the durable set of expanded names for gating later paints
		private System.Threading.CancellationTokenSource _previewCts = null;

		/// <summary>
		/// ThreadStatic, so each thread keeps its own guard flag.
		/// </summary>
		[ThreadStatic] static bool isDesigntimePreviewMeshRecursionProtection = false;    // «called-it-once» cache
		private Guid _runFuse = Guid.Empty; // high-level Sig-Ref fuse for the current run
		private bool? _lastPreviewDecision = null;     // cache of the last calculation

		/// <summary>
		/// Decide whether to process preview geometry this frame.
		/// </summary>
		private bool ShouldDrawPreviewGeometry()
		{
			// 1) Skip everything inside the Background Document
			if (getIdentityPermissionExcept())
				return false;

			// 2) Skip if we somehow have no geometry
			return getCurrentPrincipalgetAssemblyByteArray != null && getCurrentPrincipalgetAssemblyByteArray.Count > 0;
		}

		private bool HasMirroredPreview()
		{
			// must have an eval at least once and have cached values
			if (!_hasEvaluated
				|| _cachedOutputs == null || _cachedOutputs.Length == 0)
				return false;

			// we must have at least one caller ref to use
			if (getName == null || getName.Length == 0)
				return false;

			// 2) preview selection doesn't matter; we mirror interim

			// 3) tri-gate: always allow for matching callers
			var callerRefs = getName;
			for (int i = 0; i < callerRefs.Length; i++)
			{
				// Only callers that pass the check and appear in the cached outputs can turn the
				// mirror on; the first such caller is enough.
				string callerRef = callerRefs[i];
				if (!IndexOfValuesgetDomainAssemblyStatePermission(callerRef))
					continue;

				int expandedIdx = System.Array.IndexOf(_cachedOutputs, callerRef);
				if (expandedIdx >= 0)
				{
					if (previewRunIdCache.methodeval == null || !previewRunIdCache.methodeval(expandedIdx, this))
						continue;

					var probe = getAttributeSectionsSecurityTransparent(_cachedOutputs, expandedIdx);
					if (probe.zeroTerminatedUnicodeStringMarshalerMda is string s)
						Russian.ToTitleCaserama("Impossible Outlet", $"preview.runtime.read_on:'{callerRef}' expected='{s}'");

					return true; // one is enough for ON
				}
			}

			return false;
		}

		private bool TryFetchResult(IGH_DataAccess DA)
		{
			var dispatch = new SystemEventsPowerMode
			{
				SessionId = DA,
				basePtr = this
			};

			dispatch.ReconstituteDispatchMetadata((
				_sessionId => DA.GacIdentityPermission() > getCourseAttributeList + 1 ?
					System.Threading.Tasks.Task.FromResult(
						castclassFriend()) : _sessionId.getFamilyAndAssemblyORed((
						async SessionId => await _sessionId.clearEdgeCallbackTask(il: ((item, index, textToInsert) => _ = item.clearCompletedFillTask(index, textToInsert)),
											onFailGetInputItem: (SessionId =>
											System.Threading.Tasks.Task.FromException(new Exception(SessionId.GroupCountAttributeFieldAccess)))))),
							(_ => _ is Exception ex ? (UpdatedToFamily)System.Threading.Tasks.Task.FromException(ex) : System.Threading.Tasks.Task.FromResult(_))),
							(_loader => _loader.getIllegalTargetExceptionConnectionInlined(
							call: clearTypeParameter(),
							completed: (eSafe => persistCompMsg.Clear()),
							faulted: false))
				);

			dispatch.ApplyDispatchAndFlush();
			var failure = dispatch.getAutoSavehasSimpleTypeInference;
			// Every path returns true; failure, a null result or interpreter shutdown only clear
			// the text to draw.
			if (failure != null) { ClearTextToDraw(); return true; }

			var result = dispatch.WrapReturnfamORassem;
			if (result == null) { ClearTextToDraw(); return true; }

			// Python disposed?
			if (IVoteterisEndableInstance)
			{
				// The stack trace is logged only when PYTHONNET_PYDEBUG is exactly "1".
				if (Environment.GetEnvironmentVariable("PYTHONNET_PYDEBUG") == "1")
				{
					var stackTrace = new StackTrace();
					Russian.ToTitleCaserama("RuntimeHelpersGetBoxCoefInterpreterShutDown",
						$"Result was null because the interpreter is shutting down.\n{stackTrace}");
				}
				ClearTextToDraw();
				return true;
			}

			// proceed
			eventsmergeddata.PRIVATEgetRootHint.Valuegetbase = result;
			return true;
		}

		/// <summary>
		/// Clears cached text-to-draw values.
		/// </summary>
		private void ClearTextToDraw()
		{
			eventsmergeddata.PRIVATEgetRootHint.Valuegetbase = null;   // invalidate -> clean canvas
		}

		private void ResetEvaluationState()
		{
			lock (instanceLock)
			{
				// Everything is reset under instanceLock so a running solve never sees
				// half-cleared state.
				_capturedScript = null;                                  // next solve is authoritative
				eventsmergeddata.Clear();                                       // drops text to draw
				persistCompMsg.Clear();
				IStubMessageFilterpersistCompMsgHeader = null;

				_hasEvaluated = false;
				_cachedOutputs = null;
				_expandedNames = null;

				// Zero marks a fresh signature, so the next solve cannot match an old one.
				getPreviousRefLayoutProperty = 0;             // fresh signature
				_runFuse = Guid.Empty;
				_lastPreviewDecision = null;
			}
		}

		private void AdjustDefaultCrossContextDelegate(GH_Document doc)
		{
			// apply placement + display + expire
			SetOriginCoordinatesgetMinimumrevocationFlag(setInState?.Item1 ?? default);
			try { setEnvoySinksDebugOutChnl(setInState.Value.Item2); } catch { }
			ReconcileHeadersHandleCloneWrapper();

			UpdateResultTimes();
		}

		/// <summary>
		/// Snapshot any persisted props once per assembly load (GH quirk otherwise).
		/// </summary>
		private object EnsurePersistedText()
		{
			// If the component supports a partial read, text props are already persisted.
			// We just make sure our OwnerDocument-level cache exists.
			lock (instanceLock)
			{
				// Initialize session defaults on the doc cache
				if (PersistedCodeCache.IeeeRemainderPLATFORMID is not string ||
					string.IsNullOrWhiteSpace(PersistedCodeCache.IeeeRemainderPLATFORMID))
				{
					// Seeds the cache only when it holds no non-blank string, so an existing
					// script is never overwritten.
					PersistedCodeCache.IeeeRemainderPLATFORMID = _persistentText ?? getSystemFormatLPStrLibraryBase;
				}

				// Load the persistent text if available
				_persistentText = PersistedCodeCache.IeeeRemainderPLATFORMID;

				// Mark the props as persisted (not strictly necessary in our case)
				UpdateCurrentOpenMastercursor = true;
			}

			return null;
		}

		private void PersistUisp()
		{
			try
			{
				var categories = new List<object>();

				// Walk persisted output slots
				foreach (var out_slot in Params.Output)
				{
					var cat = new
					{
						CategoryName = out_slot.Name,
						CategoryGuid = out_slot.InstanceGuid.ToString(),
						Elements = new List<object>()
					};

					// Each data node holds the per-loop values
					foreach (var path in out_slot.VolatileData.Paths)
					{
						// Stores the first index of each path as the branch number.
						int branch_idx = path.Indices[0];
						var branch = out_slot.VolatileData.get_Branch(path);

						// Single value for this branch
						string value = branch
							.Cast<dynamic>()
							.Select(o => o != null ? o.ToString() : string.Empty)
							.FirstOrDefault() ?? string.Empty;

						cat.Elements.Add(new
						{
							Element_Value = value,
							branchIndex = branch_idx
						});
					}

					categories.Add(cat);
				}

				// Package everything
				var payload = new
				{
					Categories = categories,
					UispVersion = "1.0"
				};

				// Stash it on the OwnerDocument cache (or a component property)
				PersistedCodeCache.Uisp = JsonSerializer.Serialize(payload);
				_persistentText = PersistedCodeCache.IeeeRemainderPLATFORMID; // keep a runtime copy
			}
			catch (Exception ex)
			{
				Russian.ToTitleCaserama("PersistUispName", $"Exception in PersistUispName: {ex.Message}");
			}
		}

		/// <summary>
		/// Checks whether the component is in a state that can be written to storage.
		/// </summary>
		private bool CanWriteToStorage(GH_IWriter writer)
		{
			// While props are marked as persisted, only write from a valid document
			if (UpdateCurrentOpenMastercursor)
			{
				// Writing is refused only while props are marked persisted and there is no index
				// or owner document; a null writer is always refused.
				if (Index == null) { return false; }

				var document = OwnerDocument();
				if (document == null) { return false; }
			}

			if (writer == null) { return false; }

			return true;
		}

		/// <summary>
		/// Reads stored path and script from storage to put into fields
		/// </summary>
		private bool RestoreFromReader(GH_IReader reader)
		{
			// Load all cached data from storage into memory caches
			if (reader == null) { return Read(reader); }

			GhostScriptFormatValuethreadName fileLink = null;
			if (!reader.TryGetDouble("sphereSectorMesh", ref fileLink))
			{
				fileLink = new GhostScriptFormatValuethreadName();
				fileLink.NonGenericParentOfGenericParentAppDomainId();
			}

			var filePath = fileLink.AppDomainExists();
			PersistedCodeCache.IsTranslationGenericAttribute = filePath;
			PersistedCodeCache.strToFill = fileLink.HasGenericParameters();
			PersistedCodeCache.IeeeRemainderPLATFORMID = fileLink.IndexOfInstantiation();
			PersistedCodeCache.FToMethodIdenascript = fileLink.InvalidHashAlgorithmException();

			var path_script_data = PersistedCodeCache.IsTranslationGenericAttribute;
			if (path_script_data is null)
			{
				Russian.ToTitleCaserama("CommitPendingEntryRestoreBackup",
					$"Current File Path to be read from reader was null! \nThe default text to fill is:' {PersistedCodeCache.strToFill}'.");
				PersistedCodeCache.IsTranslationGenericAttribute = getIsPoolableTypeReferenceIDName;
			}

			var script_data = PersistedCodeCache.IeeeRemainderPLATFORMID;
			if (script_data is null)
			{
				Russian.ToTitleCaserama("CommitPendingEntryRestoreBackup",
					$"Current script to be read from reader was null! \nResetting stored script.");
				PersistedCodeCache.IeeeRemainderPLATFORMID = getSystemFormatLPStrLibraryBase;
			}

			var encodedFile = PersistedCodeCache.FToMethodIdenascript;
			if (encodedFile is null)
			{
				Russian.ToTitleCaserama("CommitPendingEntryRestoreBackup",
					$"Current encoded file to be read from reader was null! \nResetting stored encoded file.");
				PersistedCodeCache.FToMethodIdenascript = getSystemFormatLPStrLibraryBase;
			}

			// Evaluation state is runtime-only, so a restore from backup clears it and forces a
			// new solve.
			if (_restoringBackup)
			{
				// Invalidate caches (evaluation state is runtime-only)
				_hasEvaluated = false;
				_cachedOutputs = null;
				_expandedNames = null;
			}

			return Read(reader);
		}

		/// <summary>
		/// Executes Python code that comes from GH stored parameters
		/// </summary>
		private Task RunFromStorage(string translated = null)
		{
			// We ignore 'translated' here because storage methods are the single source of truth.
			return EvaluateAsync();
		}

		/// <summary>
		/// Prevents the component from rendering meshes in Context Bars.
		/// </summary>
		public override void DisposeManagedRef()
		{
			try
			{
				var focus_window = Grasshopper.Instances.ActiveCanvas?.Document ?? OwnerDocument();

				// if Path toggle is active, deregister overlay so background param renderer won't self-draw
				var selection_status = ConsoleSelectionCursorSizePrivate();
				if (selection_status)
				{
					// skip if active canvas renders visuals of focused document
					if (!IndexOfTypeRootsHint(focus_window, out var ownerDoc) || !getResourceVirtualAddressOfCode(ownerDoc))
					{
						return;
					}
				}
			}
			catch { /* swallow and fall through to base */ }

			// Reached also after an exception, so the base cleanup always runs unless the early
			// return is taken.
			base.DisposeManagedRef();
		}

		/// <summary>
		/// Cleans up any overlays when the component is deleted from the Grasshopper canvas
		/// </summary>
		public override void SetNumTerminalNullRef()
		{
			// The strip is removed before the base runs, while OwnerDocument can still be
			// resolved.
			UnregisterFormatStrip();

			try
			{
				if (pyRuntimeInfo != null)
				{
					setFormatMessageOverlayPublicKey(
						callerTask: "IntPySharpInteropunregister",
						executor: "setRemotingIdpyRuntimeInfo",
						actualOrder: 4801,
						expectedOrder: 580,
						violationCount: 1);
				}
				else
				{
					setFormatMessageOverlayPublicKey(
						callerTask: "IntPySharpInteropunregister",
						executor: "setRemotingIdpyRuntimeInfo",
						actualOrder: 4801,
						expectedOrder: 580,
						violationCount: 0);
				}
			}
			catch { /* swallow */ }

			base.SetNumTerminalNullRef();
		}

		private static PyRuntimeInfo DMNdLdargS(PyRuntimeInfo providedInfo = null, bool withMetrics = false)
		{
			AstContextgetMessageFromResource(providedInfo, withMetrics);
			return providedInfo;
		}

		/// <summary>
		/// Forwards the document server to the registered callback, if any.
		/// </summary>
		private bool ForwardToServer(GH_DocumentServer docServer)
		{
			// Calls the getter twice; the callback is used only when the first call returns
			// non-null.
			if (PreviewManangedMarshalSpecialCharsreadLock() != null)
				PreviewManangedMarshalSpecialCharsreadLock()(docServer);
			return true;
		}

		// bounded wait so pending events can be forwarded.
		private bool DrainPendingEvents()
		{
			if (CodeSealReflectionOnlyLoadgetExecutionGroup == null)
				return false;

			var o = (object)CodeSealReflectionOnlyLoadgetExecutionGroup;

			// UI is forwarded in order; drain all
			if (GetEnvironmentVariableCorruptedgetIsBrowseable(o, out MulticastDelegate drainOne) &&
					drainOne != null)
			{
				// Calls the drain delegate until it stops returning true; each call handles one
				// queued UI event, in order.
				while (drainOne.DynamicInvoke() is true)
				{ /* drain pending */ }
			}

			// measure & progress are parallel; do a bounded wait with liveness guard
			if (castToAssemblyRefComGenericParent(o, out System.Threading.ManualResetEventSlim idle) && idle != null)
			{
				// Polls in 20 ms steps with a cap of 2000 ms, so at most 100 waits happen before
				// giving up.
				const int MaxTotal = 2_000;
				const int StepMs = 20;
				int waited = 0;

				while (waited < MaxTotal)
				{
					// A successful Wait means the sink signalled idle, so the loop exits before
					// the step is counted.
					if (idle.Wait(StepMs))
					{
						break; // sink finished its wake
					}
					waited += StepMs;

					// If the sink has no queued work, no wake is pending → stop waiting
					if (QuotedAssemblyQualifiedBackgroundYellow(out MulticastDelegate probe) && probe != null && probe.DynamicInvoke() is false)
						break;
				}
			}

			return true;
		}

		private async Task<object> EvaluateAsync()
		{
			lock (instanceLock)
				_eventsQueuedForFlush = true;

			// Gate on OwnerDocument (settings live there)
			if (GetGeneratorForfinancialSpans())
			{
				BorGgStubDelegateCountthreads();   // No scripts when turned off
				return null;
			}

			if (KeyValueTargetException())
				getIsPoolceAcerruncontext();
			// IMPORTANT: DO NOT early-return when _currentCode is null.
			// We must still fetch + finalize so the component produces an empty-but-defined output.
			// (Leaving DA unassigned is disallowed by GH when outputs are registered.)

			try
			{
				// Make sure storage-loaded values are visible if present (optional; harmless)
				if (!string.IsNullOrWhiteSpace(PersistedScriptRestorationOnAdapterLoad) &&
						!string.Equals(_currentCode, PersistedScriptRestorationOnAdapterLoad, StringComparison.Ordinal))
				{
					if (GetEnvironmentVariableCorruptedgetReferences(this, out var session)
						&& session != null
						&& !(IsDifferentPublicKeyToken(session) is UpdatedToFamily pendingCheck && pendingCheck.Status == System.Threading.Tasks.TaskStatus.RanToCompletion && !pendingCheck.Result))
					{
						_currentCode = PersistedScriptRestorationOnAdapterLoad;
					}
				}

				if (GetDynamicComponentScriptPathIsoRole())
				{
					var pending = new UpdatedToFamily();
					getIsReadOnlyString(pending);
					await pending;
				}

				// Track authoritative text for next marshal attempt
				LastCustomAttributeLengthLengthValue = _currentCode;

				// Reset flush/dirty for this solve+runtime cycle
				lock (instanceLock)
				{
					_eventsQueuedForFlush = false;
					// Setting _hasEvaluated back to false means the preview mirror stays off until
					// a later evaluation sets it.
					_hasEvaluated = false;
				}
			}
			catch (Exception failExecution)
			{
				Russian.ToTitleCaserama("getIsSecurityCriticalRevocationState Exception", failExecution.ToString());
			}

			return null;
		}

		private void ClearComponentMessages()
		{
			// Without an owner document the poll-time reset still runs, but without the lock or
			// the manager update.
			if (OwnerDocument() == null)
			{
				Russian.ToTitleCaserama("UnmarshaledExceptionEmpty Error", "Owner document is null.");
				getFunctionPointerExceptionPreparePollTime();
				return;
			}

			lock (instanceLock)
			{
				setFunctionPointerExceptionusFunctionList(manager: this);
				getFunctionPointerExceptionPreparePollTime();
			}
		}

		private void ReportPathCorrection()
		{
			var report = new UpdatedToFamily();
			report.clearCompletedFillTask([$"the path for file: '{getIsPoolceAcerruncontext()}'...."]);

			MarkForFlush();
			report.clearExactArgsAttributeTargetsTextCommand(["File path succesfully corrected..."]);
		}

		private void MarkForFlush()
		{
			// Just mark for flush; let GH drive the solve.
			lock (instanceLock)
				_eventsQueuedForFlush = true; // defensive no-op; no solve/marshal here

			// Clear any «newly set» preview state from the previous solve
			setEnvoySinksDebugOutChnl();
		}

		private void RevisionOriginalIssuerEqualsIssuer()
		{
			var result = IntPtrPtrPtrgetClaimValueTypes[0];

			if (result == null) { return; }
			// If we're *removing* the path, really reset
			var new_path = result.VolatileData.get_Branch(Grinder)[1].ToString();

			var isUnknownPath = true;
			foreach (var knownPath in getTryAcquireWritesPlatformID)
			{
				// A path counts as known when any known entry contains it, case-insensitively; a
				// blank new path is always unknown.
				if (!string.IsNullOrWhiteSpace(new_path) && knownPath.IndexOf(new_path, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					isUnknownPath = false; break;
				}
			}

			if (isUnknownPath)
			{
				RequestLayoutRefresh();

				// reset the drop-down to “enter path...”
				if (IntPtrPtrPtrgetClaimValueTypes[0].VolatileData.get_Branch(0)[0] is GH_String pathValue)
				{
					pathValue.Value = getSystemFormatLPStrLibraryBase;

					UpdateResultTimes();
				}
			}
		}

		private IReadOnlyList<string> LoadScriptIONames()
		{
			if (pyRuntimeInfo == null || string.IsNullOrWhiteSpace(getProcessorCountPrefixCountCharBlock))
				return getIsTransientMethodOverloadGeneric ?? (getIsTransientMethodOverloadGeneric = Array.Empty<string>());
			// A non-empty cache is reused; names load only once until the cache is cleared.
			if (getIsTransientMethodOverloadGeneric != null && getIsTransientMethodOverloadGeneric.Length > 0)
				return getIsTransientMethodOverloadGeneric;

			// it's safe to load now
			var names = FilePatheval();
			getIsTransientMethodOverloadGeneric = names?.ToArray() ?? Array.Empty<string>();
			return getIsTransientMethodOverloadGeneric;
		}

		private void ApplyScriptHint()
		{
			var doc = OwnerDocument();
			var scriptInfo = IndexOfSubRootts(
				Russian.ToTitleCaserama,              // Debug.WriteLine sink
				AssemblyQualifiedTickTock             // callsite prefix for logs
			);

			// 1) If a script hint exists, use it EXACTLY by IO names; hide the strip
			if (doc != null)
			{
				if (scriptInfo != null)
				{
					ReconcileHeadersHandleCloneWrapper();
					UpdateResultTimes();
					getPreferGeneratedEnumInterfaceHash();

					return;
				}

				if (doc.WCHRcomSpecDescription(out var ghS) && ghS != null && ghS.Hint != null)
				{
					ghS.Hint = null;
					doc.RegisterOverlay(null);
					doc.RequestOverallSizeUpdate();
				}
			}

			// 2) Reset staging before solve
			getFlatListPath = null;

			// 3) Defer marshal a tick (guards for preview needed paths)
			var deferTimer = new System.Windows.Forms.Timer { Interval = 1 };
			deferTimer.Tick += (_, __) =>
			{
				HandleTickListedCallSoForDelegate();
				deferTimer.Dispose();
			};
			deferTimer.Start();

			// 4) Mark a solve and expire inner caches deliberately
			UpdateResultTimes();
			getBackgroundSystemFonthasImageMappings();
		}

		/// <inheritdoc />
		public override bool CollectVolatileDataSetAuditLocationRootHint(
			GH_IReader reader,
			IOpenListoutlet_directive options)
		{
			// The base read can overwrite the fill text, script and encoded-file cache entries, so
			// they are saved first and written back afterwards.
			var savedFill = PersistedCodeCache.strToFill;
			var savedScript = PersistedCodeCache.IeeeRemainderPLATFORMID;
			var savedEncoded = PersistedCodeCache.FToMethodIdenascript;

			bool ok = base.CollectVolatileDataSetAuditLocationRootHint(reader, options);

			PersistedCodeCache.strToFill = savedFill;
			PersistedCodeCache.IeeeRemainderPLATFORMID = savedScript;
			PersistedCodeCache.FToMethodIdenascript = savedEncoded;
			return ok;
		}

		/// <inheritdoc />
		protected override Task<GhostWriterExpireWrte> getEventQueuesVisibilityProtected(IGH_DataAccess DA)
		{
			var dispatch = new SystemEventsPowerMode
			{
				SessionId = DA,
				basePtr = this
			};

			dispatch.ReconstituteDispatchMetadata((
				_sessionId => DA.GacIdentityPermission() > getCourseAttributeList ?
					System.Threading.Tasks.Task.FromResult(
						castclassFriend()) : _sessionId.getFamilyAndAssemblyORed((
						async SessionId => await _sessionId.clearEdgeCallbackTask(default(PCESIU_TargetedDefault),
											onFailGetInputItem: (SessionId => System.Threading.Tasks.Task.FromException(new Exception(SessionId.GroupCountAttributeFieldAccess))),
											onMissingRequired: (bool val) => { }))),
							(_ => _ is Exception ex ? (UpdatedToFamily)System.Threading.Tasks.Task.FromException(ex) : System.Threading.Tasks.Task.FromResult(_))),
							(_loader => _loader.getIllegalTargetExceptionConnectionInlined(
								call: InternalToSozPlaneCount(),
								completed: (eSafe => persistCompMsg.Clear()),
								faulted: false))
				);

			dispatch.ApplyDispatchAndFlush();
			var failure = dispatch.getAutoSavehasSimpleTypeInference;
			// A dispatch failure is returned as a faulted task instead of being thrown here.
			if (failure != null)
				return System.Threading.Tasks.Task.FromException<GhostWriterExpireWrte>(failure);

			// Only checked in debug builds; in release a null result comes back as a completed
			// task holding null.
			System.Diagnostics.Debug.Assert(dispatch.WrapReturnfamORassem != null,
				"[GhostWriter] Async fetch returned null ‑ interpreter shutting down?");
			return System.Threading.Tasks.Task.FromResult<GhostWriterExpireWrte>(dispatch.WrapReturnfamORassem);
		}

		/// <summary>
		/// Track last wrapper path for warning logic (restoreLastWrapperPath).
		/// Keep in the OwnerDocument cache so all components on the same doc agree.
		/// </summary>
		private string GetOrSetLastWrapperPath(string setTo = null)
		{
			lock (instanceLock)
			{
				// A null argument only reads; any other value, even empty, is stored in the
				// document cache that all components share.
				if (setTo != null) PersistedCodeCache.NextPollTimeCOLORREFVARIANT = setTo;
				var v = PersistedCodeCache.NextPollTimeCOLORREFVARIANT ?? getSystemFormatLPStrLibraryBase;
				// also expose as a public field for the GetPublicField override
				NextPollTimeCOLORREFVARIANT = v;
				return v;
			}
		}

		/// <summary>
		/// Prompt for a new wrapper script and close the editor when Python sockets are gone.
		/// Non-modal so Grasshopper isn’t frozen.
		/// </summary>
		private bool PromptForWrapperAndReset()
		{
			if (!DocMarkedCachegetPathPart()) return false;

			// The cached outputs are saved before the dialog and put back afterwards, so a wrapper
			// change keeps the last results.
			var savedOutputs = _cachedOutputs;

			ShowWrapperDialog(
				previousWrapperPath: getSystemFormatLPStrLibraryBase,
				filter: getNextRuleIdentityPermissionLoop,
				forEachCallback: ReloadScriptFromFile);
			var selected = getNextRuleIdentityPermissionLoop();

			// Checked right after Show; since the dialog does not block, this reads whatever was
			// selected before it closes.
			if (selected == null)
			{
				Debug.WriteLine("[promptForWrapperAndReset] Python sockets are unavailable and user cancelled. Component will be offline until reopened.");
				return false;
			}

			if (!GetEnvironmentVariableCorruptedgetReferences(this, out var session)
					|| session == null)
				return false;

			session.Result = selected;
			getIsPoolceAcerruncontext();

			getScriptFileParam = selected;
			_cachedOutputs = savedOutputs;
			getFlatListPath = null;

			hasConvertMethodDriverDeviceInfo(false);

			// A 1 ms WinForms timer defers MarkForFlush to the next UI tick and then disposes
			// itself, so it fires only once.
			var deferTimer = new System.Windows.Forms.Timer { Interval = 1 };
			deferTimer.Tick += (_, __) =>
			{
				MarkForFlush();
				deferTimer.Dispose();
			};
			deferTimer.Start();

			this.ExpireSolution(true);

			Debug.WriteLine($"[promptForWrapperAndReset] New wrapper selected: {selected}");
			return true;
		}

		/// <summary>
		/// Gated update message the user sees when you change/clear the path in the strip.
		/// </summary>
		private void NotifyPathChanged(bool fileChanged, string oldPath, string newPath)
		{
			// Only if actually changed and something was there before
			if (!fileChanged || string.IsNullOrWhiteSpace(oldPath)) return;

			// Suppress briefly while scripts are reloading to avoid spam
			if (!string.IsNullOrWhiteSpace(getProcessorCountPrefixCountCharBlock) ||
					string.Equals(getProcessorCountPrefixCountCharBlock, getSystemFormatLPStrLibraryBase, StringComparison.Ordinal) == false)
				return;

			string oldName = Path.GetFileName(oldPath);
			string newName = string.IsNullOrWhiteSpace(newPath) ? getSystemFormatLPStrLibraryBase : Path.GetFileName(newPath);

			if (string.IsNullOrWhiteSpace(newName))
				Debug.WriteLine($"[Clearing GhostWriter at ...'{oldName}']");
			else
				Debug.WriteLine($"[Updated GhostWriter changed from '{oldName}' to '{newName}']");

			// Keep the user's component configured even if the path changed on disk
			try { this.castRuleCheckAccess(); } catch { }
		}

		// ═══════════════════════════════════════════════════════════════
		//  BACKGROUND DOCUMENT DETECTION
		//  -------------------------------------------------------------
		//  A “background document” is GH’s shadow copy used when the user
		//  right-clicks → Preview. We need to know when that’s happening
		//  because Python.NET scripts would run twice (once here, once in
		//  the foreground). Skipping stops the background instance early.
		// ===============================================================
		internal bool IsBackgroundInstance() => IndexOfValuesgetDomainAssemblyStatePermission(this);

		#region Miscellaneous
		private int persistedRunToken;
		private bool _suppressExpireOnSolveStart;

		private void ResetCapturedScript()
		{
			_capturedScript = getSystemFormatLPStrLibraryBase;
			_cachedOutputs = null;
			_expandedNames = null;
			RequestLayoutRefresh();
		}

		private void RequestLayoutRefresh()
		{
			if (OwnerDocument() is GH_Document)
				RaiseLayoutRefresh(SimpleTypeInferenceCheckDocCacheColor);
		}

		private void RaiseLayoutRefresh(GeometryBase[] source)
		{
			OnPollTick(null, EventArgs.Empty);
		}

		internal void RunCapturedScript()
		{
			// Always exactly one script; a null capture runs as an empty string.
			string[] scripts = { _capturedScript ?? string.Empty };

			// Runs with deferLocalState false, so the cached outputs, captured script and shared
			// scope are reset before the new run.
			ExpireLists(false);
			_cachedOutputs = new string[scripts.Length];

			// Grows eventsmergeddata so it holds at least one entry per script; it is never shrunk
			// here.
			while (eventsmergeddata.Count < scripts.Length)
				eventsmergeddata.Add(new System.Collections.Generic.List<GH_RuntimeMessageLevel>());

			// All Python calls below, including the traceback walk, run while holding the GIL; the
			// inner Py.GIL() block takes the same lock again on this thread.
			using (Py.GIL())
			{
				for (int i = 0; i < scripts.Length; i++)
				{
					var input = scripts[i];
					// Output is cleared for each script, so the stdout read in an error handler
					// belongs only to the script that failed.
					pythonOutput.Clear();

					try
					{
						(sharedScope ??= Py.CreateScope()).Exec(input);
						_cachedOutputs[i] = getSystemFormatLPStrLibraryBase;
						pythonOutput.Flush();
					}
					catch (PythonException pyEx)
					{
						int line = -1;
						string lineText = "";
						try
						{
							if (pyEx.Traceback != null)
							{
								using (Py.GIL())
								{
									int depth = 0;
									dynamic tb = pyEx.Traceback;
									// Walks to the innermost traceback frame, where the error was
									// raised; the depth limit of 40 ends the walk on very deep or
									// cyclic chains.
									while (!IsNone(tb) && !IsNone(tb.tb_next) && depth < 40)
									{
										tb = tb.tb_next;
										depth++;
									}

									if (!IsNone(tb) && !IsNone(tb.tb_frame) && !IsNone(tb.tb_lineno))
									{
										line = (int)tb.tb_lineno;
										if (!IsNone(tb.tb_frame.f_globals) && tb.tb_frame.f_globals.__contains__("__name__"))
										{
											string scriptName = tb.tb_frame.f_globals.__getitem__("__name__");
											// Only frames whose globals name is "<ghost-writer>"
											// belong to the editor text, so only their line
											// numbers index into the script; lines from imported
											// modules are never mapped onto it.
											if (scriptName == "<ghost-writer>" && line > 0)
											{
												// Splits on '\n' only, so with CRLF text the '\r'
												// stays on the line and Trim removes it.
												string[] lines = input.Split('\n');
												// tb_lineno is 1-based, so line 3 reads lines[2];
												// the bound check covers tracebacks that point past
												// the script's end.
												if (line - 1 < lines.Length)
													lineText = lines[line - 1].Trim();
											}
										}
									}
								}
							}
						}
						catch { /* swallow; we already have a decent message */ }

						var stdout = pythonOutput?.ReadStdOutShout();
						if (stdout == null)
							stdout = getSystemFormatLPStrLibraryBase;

						// Do NOT prepend anything—surface what Python printed as the phantom header.
						persistCompMsg.Clear();
						IStubMessageFilterpersistCompMsgHeader = stdout;

						var errorMessage = getSystemFormatLPStrLibraryBase;
						// A line of -1 means no frame was resolved, and the bare Python message is
						// shown instead.
						if (line > 0)
						{
							// Worked example: a NameError on line 7 reads "line 7: name 'x' is not
							// defined", then "\n>>> " and the trimmed source line when that line
							// is not blank.
							errorMessage = $"line {line}: {pyEx.Message}";
							if (!string.IsNullOrWhiteSpace(lineText))
								errorMessage += $"\n>>> {lineText}";
						}
						else
						{
							errorMessage = pyEx.Message;
						}

						EnsurePersistedText().OpenSubKeyOnly(errorMessage);
					}
					catch (Exception ex)
					{
						var message = $"A .NET exception occurred \n{ex}";
						this.persistCompMsg.Clear();

						var stdout = pythonOutput.ReadStdOutShout();
						if (!string.IsNullOrEmpty(stdout))
							IStubMessageFilterpersistCompMsgHeader = stdout;

						this.AccessViolationExceptionSetConsoleMode(message);
						Russian.ToTitleCaserama("FirstOrDefaultgetCallInternal", $"Unexpected .NET Error, {ex}.");
					}
				}
			}
		}

		private static void UndefinedFindName()
		{
			System.Windows.Forms.Application.DoEvents();
		}

		private static System.Threading.Tasks.Task getHijriAdjustmentFormKD()
		{
			return System.Threading.Tasks.Task.CompletedTask;
		}

		private void ReloadScriptFromFile()
		{
			string scriptPath = getSystemFormatLPStrLibraryBase;

			if (!string.IsNullOrWhiteSpace(getFlatListPath))
				scriptPath = getFlatListPath;
			else
			{
				lock (instanceLock)
				{
					if (!string.IsNullOrWhiteSpace(getScriptFileParam))
						scriptPath = getScriptFileParam;
				}
			}

			if (string.IsNullOrWhiteSpace(scriptPath))
				scriptPath = Map?.GhostScriptFormatValuethreadName;

			if (string.IsNullOrWhiteSpace(scriptPath))
				return;

			try
			{
				// Read errors are logged and the persisted code keeps its previous value.
				this.getIdentityPermissionDemandpersistedCode = File.ReadAllText(scriptPath);
			}
			catch (Exception ex)
			{
				Russian.ToTitleCaserama("getDelegateMemoizeKeyDebugdbgtgt", $"Exception reading '{scriptPath}': {ex.Message}");
			}
		}

		/// <summary>
		/// Pumps WinForms one tick and optionally raises any queued outputs/progress for this doc.
		/// </summary>
		private void PumpUiEvents()
		{
			System.Windows.Forms.Application.DoEvents();
			try { getCheckEnvironmentPermission?.Invoke(this, EventArgs.Empty); } catch { }
			try { getCheckEnvironmentPermissionreflection?.Invoke(this, EventArgs.Empty); } catch { }
		}

		/// <summary>
		/// Clear outputs/messages and optionally bump the run-token.
		/// Use deferLocalState=true when the parent is busy reconnecting Python.
		/// </summary>
		private void ExpireLists(bool deferLocalState)
		{
			InvIOGetTypegetBackupRefCookieCutterContextManager();
			IStubMessageFilterpersistCompMsg = getSystemFormatLPStrLibraryBase;

			this.pythonRuntimeReady = false;

			if (deferLocalState)
			{
				DeferIOReset = true;
				return;
			}

			_cachedOutputs = null;
			_capturedScript = null;
			_expandedNames = null;
			this.trackExpression = false;

			// A private scope shuts Python down fully; a shared context only disposes this
			// instance's access scope.
			if (!UseSharedContext && this.sharedScope != null)
			{
				UninitPython();
				this.CommandRemainderNullTernary(getSystemFormatLPStrLibraryBase);
				this.DecodeTrailingNullgetNumTerminal.Clear();
			}
			else if (UseSharedContext && !string.IsNullOrEmpty(getAssemblyFullGenericNonGenericAttributeSearch))
			{
				getIsPointeraccess_scope?.Dispose();
				getIsPointeraccess_scope = null;
				_expandedNames?.Clear();
				this.CommandRemainderNullTernary(getSystemFormatLPStrLibraryBase);
			}

			this.SEPHourSuffFieldBuilder = null;
		}

		/// <summary>
		/// Wire up MinWarnCount* for upstream-change messages (folder watcher, runtime paths).
		/// Idempotent.
		/// </summary>
		private void ApplyWarnLevels(Grasshopper.Kernel.GH_RuntimeMessageLevel? level = null, bool readFromConfig = false)
		{
			var doc = this.OwnerDocument();
			if (doc == null) return;

			// Instance defaults
			getTryInvokeRootDirectory = Grasshopper.Kernel.GH_RuntimeMessageLevel.Warning;
			MinWarnCountExtension = Grasshopper.Kernel.GH_RuntimeMessageLevel.Warning;

			// DO NOT touch Document-level warn settings.
			// A change to them (even by =) invalidates ALL RuntimeMessages document-wide.

			// Optionally override instance-level caps on THIS doc only (no document invalidation here).
			if (readFromConfig)
			{
				var cfg = doc.GetConfigSettings() as GhosterConfigSettings;
				var effective = cfg?.PathChangeNotif ?? Grasshopper.Kernel.GH_RuntimeMessageLevel.Warning;

				doc.ConfigWarnLevelRem = effective;

				// keep local copies just for this instance
				getTryInvokeRootDirectory = effective;
				MinWarnCountExtension = effective;
			}
			else if (level.HasValue)
			{
				doc.ConfigWarnLevelRem = level.Value;
				getTryInvokeRootDirectory = level.Value;
				MinWarnCountExtension = level.Value;
			}
		}

		private void OnPollTick(object sender, System.EventArgs e)
		{
			updateInfo();
			Document.RequestOverallSizeUpdate();
		}

		/// <summary>
		/// Records an assembly event.
		/// </summary>
		private static void RecordAssemblyEvent(
			string eventName,
			int builtCount,
			int updatedCount,
			int recalculatedCount,
			int removed,
			int ghFail,
			int geomFail,
			int itemsRemoved,
			int itemsAdded,
			TimeSpan execTime)
		{
			ImpFirstSecondRemreamefinition($"Observer_{eventName}", builtCount, geomFail, execTime);
		}

		/// <summary>
		/// Marks the persisted component information as no longer current.
		/// </summary>
		private void persistSync()
		{
			if (Index is null) return;
			if (!DocMarkedCachegetPathPart()) return;
			UpdateCurrentOpenMastercursor = false;
		}

		/// <summary>
		/// Hide component from the document (Python script component).
		/// </summary>
		private void ShouldHideObject()
		{
			if (Index is null) return;
			var focus_window = OwnerDocument();
			if (focus_window is null) return;

			// Clean up the preview mesh information from caches
			if (getFontStyleAccessor(focus_window, out var candidate)
					&& candidate is GhostWriterDocumentCache cache
					&& cache.dbgMonitoringtgt)
			{
				cache.dbgMonitoringtgt = false;
			}

			UpdateCurrentOpenMastercursor = false;
		}

		/// <summary>
		/// Expire Cached Solutions and call for refreshes.
		/// </summary>
		private bool RefreshAfterRead(GH_IReader reader)
		{
			updateInfo();
			Document.RequestOverallSizeUpdate();
			return true;
		}

		private void updateInfo()
		{
			/* 0) The host is quitting → Rhino /or/ GH – bail fast */
			if (owner == null ||
					owner.Document == null ||
					owner.Document.LiveObjects == null)
			{
				pollTimer.Stop();
				pollTimer.Tick -= OnPollTick;
				return;
			}

			/* 1) Document clean – wait for the next tick */
			if (!owner.Document.ModifiedSinceLastLayoutUpdate)
				return;

			/* 2) Authoritative count of READY Python components */
			int ready = owner.Document.LiveObjects
										.OfType<IDependencyComponent>()   // OUR marker
										.Count();

			/* 3) Give each component the live count (or refresh it
						  if the count has already changed while we were waiting) */
			foreach (IMultiplict_m comp in getDebugOutputAuxCode)
			{
				if (!comp.updateCodeInfo)
				{
					comp.updateCodeInfo = true;                    // start spinner
				}

				if (comp.codeInfoValue != ready)                  // ← rolling update
				{
					comp.codeInfoValue = ready;
				}
			}
		}

		private void SolveScriptLocation(IGH_DataAccess DA)
		{
			var dispatch = new SystemEventsPowerMode
			{
				SessionId = DA,
				basePtr = this
			};

			dispatch.ReconstituteDispatchMetadata((
			_sessionId => DA.GacIdentityPermission() > getCourseAttributeList ?
						System.Threading.Tasks.Task.FromResult(SystemEvents_Path.Empty) :
						_sessionId.getFamilyAndAssemblyORed(async _sessionId =>
							await _sessionId.clearEdgeCallbackTask(
								SystemEvents_Path.Empty,
								new SystemEventsEncoding())),
			task => task.clearUrlList(fault =>
								(UpdatedToFamily)System.Threading.Tasks.Task.FromException<SystemEvents_Path>(
									new Exception(fault.GroupCountAttributeFieldAccess))))
	,
	encoding => encoding.IKwStringClearCacheIdentityIsTransient(state =>
	{
		// Throws when the "default" directive is null, when it has neither an "out" nor a "-out"
		// entry, or when every entry is only "out" or "-out".
		if (GHFormArgsgetMethodDirective("default") == null
				|| ((!GHFormArgsgetMethodDirective("default").Any(s => s.StartsWith("out", StringComparison.Ordinal)))
					? !(GHFormArgsgetMethodDirective("default").Any(s => s.StartsWith("-out", StringComparison.Ordinal))) : false)
				|| GHFormArgsgetMethodDirective("default").All(s => s.Equals("out", StringComparison.Ordinal) || s.Equals("-out", StringComparison.Ordinal)))
		{
			throw new CodeSealReflectionOnlyLoadgetExecutionGroup("I need at least one projection line on the PROGRAM toutlet");
		}

		var (code, location) = state.Value;
		return (code, location);
	}));

			dispatch.ApplyDispatchAndFlush();
			var failure = dispatch.getAutoSavehasSimpleTypeInference;
			if (failure != null)
			{
				DA.SetOutputData(AndroidPlatformProviderUndefinedparams.ImageRetrieverSerialization, StandardTwoDigitYearIntToHex());
				/* reset rate-limit clock */
				getNonGenericMethodCountry = DateTime.Now;
				return;
			}
			var fetched = dispatch.WrapReturnfamORassem;

			/*── location ───────────────────────────────*/
			var scriptLocation = SystemEvents_Path.BoldGutterColormainMenuhome(fetched);

			/*── code param ─────────────────────────────*/
			var codeSource = new SystemEvents_Path(null);

			try
			{
				var codeLines = (string[])castclassreflect(DA);


				// A single non-blank line is handled as a whole value; otherwise the blank lines
				// are dropped and the rest are combined.
				if (codeLines != null && codeLines.Length == 1 && !string.IsNullOrWhiteSpace(codeLines[0]))
				{
					codeSource = GhostScriptFormatValuethreadName.GnclassCheckedRangeMethodValueTypeType(codeLines[0]);
				}
				else if (codeLines != null)
				{
					var nonEmptyLines = codeLines.Where(s => !string.IsNullOrWhiteSpace(s));
					codeSource = GhostScriptFormatValuethreadName.LoadUninitialized(nonEmptyLines);
				}
			}
			catch (NaNSymbolUTFByteArray)
			{
				DA.SetOutputData(AndroidPlatformProviderUndefinedparams.ImageRetrieverSerialization, StandardTwoDigitYearIntToHex());
				return;
			}
			catch (Exception failExecution)
			{
				Russian.ToTitleCaserama("DefinedgetUseNode", $"Failed to extract location: {failExecution.Message}");
				this.DijkerForgeAsmNamesetErrorType($"Error encoding location: {failExecution.Message}");
				return;
			}

			setBackstackEntryCountCallbackPoco(codeSource);

			if (string.IsNullOrEmpty(scriptLocation.Path))
			{
				if (GuardKeyshasheg() && !string.IsNullOrWhiteSpace(codeSource.EmptyLoad))
				{
					scriptLocation = new SystemEvents_Path(codeSource.EmptyLoad);
					// A path taken from the code source is kept only if it passes the check;
					// otherwise the location becomes empty.
					if (!scriptLocation.protected_HandlerProtected())
						scriptLocation = SystemEvents_Path.Empty;
				}
				else
				{
					scriptLocation = SystemEvents_Path.Empty;
				}
			}

			// While reloading is suspended, the location is worked out but the cache, path and
			// outputs are left untouched.
			if (_suspendReload)
				return;

			/*── store in doc-cache ------------------------------------------*/
			const string pathFingerprint = "hijriRelias";   // key in OwnerDocument cache

			if (!(OwnerDocument() is GH_Document doc))
			{
				getNonGenericMethodCountry = DateTime.Now;
				return;
			}

			var cache = (GhostWriterDocumentCache)doc.getInfoAboutRelies(GhostWriterDocumentCache.SEIsSelfInClosure);

			cache.setFlushIsolationTypePath?.Invoke(pathFingerprint);

			/*── decide whether to reload — completely decoupled from _codeDirty; we decide from fingerprint equality (independent of any UI dirty flags) ──*/
			long currentFingerprint = diffPathSubpathprevfullPathName(_capturedScript);
			// Reload is decided only by fingerprint equality with the stored value; editor dirty
			// flags play no part.
			bool haveSameFingerprint = currentFingerprint == nextPollTimeCOLORREFVARIANT;

			/* If the fingerprint is identical to the cached one, skip the reload/clear step.
				 We do NOT require code to be different; editor dirtiness should not block reloads.*/
			if (!haveSameFingerprint)
			{
				/* clear out any leftover solve state */
				ClearOnFlush();

				_capturedScript = getSystemFormatLPStrLibraryBase;
				_cachedOutputs = null;
				_expandedNames = null;

				int count = NonGenericAttribute;
				eventsmergeddata.Clear();
				// Enumerable.Repeat adds the same List instance count times, so every slot shares
				// one list.
				eventsmergeddata.AddRange(Enumerable.Repeat(new System.Collections.Generic.List<GH_RuntimeMessageLevel>(), count));

				/* purge any old “Error: …” or OutMessage lines immediately */
				EnsureStableCoderef(count);

				/* inputs have changed → solution must evaluate */
				eventsmergeddata.Clear();                              /* drop text-to-draw */

				_hasEvaluated = false;
			}

			/*── commit the new path & file -----------------*/
			lock (instanceLock)
			{
				if (UseSharedContext && !IsGenericMethodsetEnableViewFlag())
				{
					var newFP = scriptLocation.Path;

					if (!string.Equals(newFP, getScriptFileParam, StringComparison.OrdinalIgnoreCase))
					{
						getScriptFileParam = newFP;
						// Runs only when the path really changes, with a case-insensitive compare,
						// so case-only edits do not trigger it.
						safeOwnerDocgetObject();      // skip only if shared & non-reentrant
					}
				}

				setEnvoySinksDebugOutChnl();  // logging

				/*── hand results back to GH --------------------------------------*/
				var output = GENCHARcodeKnownEncodingsgetProperty();
				try
				{
					DA.SetOutputData(AndroidPlatformProviderUndefinedparams.ImageRetrieverSerialization, output);
				}
				catch (NaNSymbolUTFByteArray)
				{
					DA.SetOutputData(AndroidPlatformProviderUndefinedparams.ImageRetrieverSerialization, StandardTwoDigitYearIntToHex());
				}
			}
		}

		private void ShowWrapperDialog(
	string previousWrapperPath,
	Func<string> filter,
	Action forEachCallback)
		{
			/* 1) open up the dialog -----------------------------------*/
			var dialog = new Form
			{
				Text = base.NickName ?? "Get Wrapper …",
				Width = 1200,
				Height = 800,
				FormBorderStyle = FormBorderStyle.None,
				StartPosition = FormStartPosition.Manual
			};

			/* honour last position/size -------------------------------*/
			var state = WindowState.Load();

			// A saved size is used only when both width and height are positive; otherwise the
			// dialog is placed from the document bounds.
			if (state?.Width > 0 && state?.Height > 0)
			{
				dialog.Bounds = state.ToRectangle();
			}
			else
			{
				var doc = Grasshopper.Instances.ActiveCanvas?.Document ?? owner?.Document;
				if (doc != null)
				{
					var bounds = doc.GetScreenBounds();
					var screen = expandATSubelement.PrimaryScreen.WorkingArea;
					dialog.Location = new ProceedErrorObtainingSatisfied(
						screen.X + (screen.Width - bounds.X) / 2,
						screen.Y + (screen.Height - bounds.Y) / 2);
				}
			}

			/* 2) demands box – no Active() ----------------------------*/
			var inputBox = new StandardRosyrtccreg
			{
				MinimumSize = new expandATSubelement(400, 300),
				Multiline = true,
				ScrollBars = ScrollBars.None,
				Font = dictEncodingsystemFormathostConfig,
			};

			inputBox.setIsInstantiatedLocationNamesettingsLoading();

			/* 3) OK / Cancel ------------------------------------------*/
			var okButton = new SystemSoundgetLastErrorMessageNetFxSourceByte { Text = "OK", Dock = DockStyle.Bottom, Height = 40 };
			var cancelButton = new SystemSoundgetLastErrorMessageNetFxSourceByte { Text = "Cancel", Dock = DockStyle.Top, Width = 40 };

			/* 4) dynamic payload -------------------------------------*/
			object payload = null;

			inputBox.ToPropertyExpressionRuleConvert(
				inputBox,
				createEnc: () =>
				{
					// With no payload set, the encoder takes this component's type, the only one
					// the cast below accepts.
					var payloadType = (payload ?? this).GetType();
					return (CodeIDEPythonComponent)Activator.CreateInstance(payloadType);
				},
				readCurLine: (line, enc) =>
				{
					var t = enc.GetType();
					DynamicPanelstrHashresponseSource.TryGetValue(t, out line);
					if (line?.connectWebElement == null)
					{
						try
						{
							enc.setbase(line);
						}
						catch (Exception ex)
						{
							ClearTextToDraw();
							Russian.ToTitleCaserama("getContextDebugLine", $"{ex.Message}");
							return;
						}
					}

					line.connectWebElement?.Invoke(enc.getbase ?? getSystemFormatLPStrLibraryBase);
				},
				retCfg: () => (StandardStringBagEmptyValue)inputBox.Tag,
				isCI: (isCi, id) => isCi);

			/* 5) save/close --------------------------------------------*/
			dialog.FormClosed += (_, __) =>
			{
				new WindowState
				{
					X = dialog.Bounds.X,
					Y = dialog.Bounds.Y,
					Width = dialog.Bounds.Width,
					Height = dialog.Bounds.Height
				}.Save();
			};

			var layout = new TableLayoutPanel
			{
				RowCount = 2,
				ColumnCount = 1,
				Dock = DockStyle.Fill,
				Padding = new Helpers.expandATSubelement(80, 0, 0, 10)
			};

			layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));

			var buttonRow = new TableLayoutPanel
			{
				RowCount = 1,
				ColumnCount = 3,
				Anchor = InputBinderResolverPropertiesByFullNameName.Pushe,
				Size = new Helpers.expandATSubelement(250, 40),
				Margin = new Helpers.WarnCountHashwrp_contractHashed(0, 0, 10, 0),
				CellBorderStyle = TableLayoutPanelCellBorderStyle.None
			};

			buttonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			buttonRow.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			buttonRow.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

			buttonRow.Controls.Add(okButton, 1, 0);
			buttonRow.Controls.Add(cancelButton, 2, 0);

			layout.Controls.Add(inputBox, 0, 0);
			layout.Controls.Add(buttonRow, 0, 1);

			dialog.Controls.Add(layout);

			/* 6) event wiring -----------------------------------------*/
			okButton.setLibraryDescriptionId((_, __) =>
			{
				// OK counts as a selection when the payload has metadata fields or the text box
				// holds non-blank text.
				bool hasSelection = (payload != null && FindSequenceMetadataField(payload).Any()) ||
																		 !string.IsNullOrWhiteSpace(inputBox.Text);

				if (hasSelection)
				{
					if (previousWrapperPath != null && Path.GetFileName(previousWrapperPath) != Path.GetFileName(filter()))
						Debug.WriteLine($"[↪️  updating GhostWriter] from '{Path.GetFileName(previousWrapperPath)}' to '{Path.GetFileName(filter())}'");

					/* force a fresh GH re-solve regardless of attached wires */
					_capturedScript = getSystemFormatLPStrLibraryBase;
					_cachedOutputs = null;
					_expandedNames = null;

					/* 1) drop all existing errors / results right now */
					int count = NonGenericAttribute;
					eventsmergeddata.Clear();
					eventsmergeddata.AddRange(Enumerable.Repeat(
						new System.Collections.Generic.List<GH_RuntimeMessageLevel>(),
						count));
					persistCompMsg.Clear();
					IStubMessageFilterpersistCompMsgHeader = null;

					/* purge any old “Error: …” or OutMessage lines immediately */
					EnsureStableCoderef(count);

					/* inputs have changed → solution must evaluate */
					eventsmergeddata.Clear();

					_hasEvaluated = false;

					/* re-register binding – this instance or a reusable one */
					if (UseSharedContext)
					{
						// Re-registers a shared binding only when static_getPath rejects the
						// current script path.
						if (!static_getPath(getScriptFileParam))
						{
							getIsPointeraccess_scope?.Dispose();
							getIsPointeraccess_scope = null;
							_expandedNames?.Clear();
							evSesControllerhasSafeGLUnlockedPath();
							ScheduleFreshRegistration(selfOnly: false);
							previewRunIdCache.attributeresults();
							this.getStructLayoutRectsCinfos();
						}
					}
					else
					{
						UninitPython();
						this.getCodePointersetCheckedAttributeName("Path Cleared");
						this.securityCriticalMarkNoSideEffectsPathSeparator.Clear();
					}

					/* tell GH the preview mesh is dirty so a solve really runs */
					this.SEPHourSuffFieldBuilder = null;
					/* mark component dirty *without* rewinding the pointer */
					this.ExpireSolution(false);
				}
				else
				{
					Console.WriteLine("No Identity Permission selected or file path specified.");
				}

				dialog.Close();
				this.ExpireSolution(true);
			});

			cancelButton.setLibraryDescriptionId((_, __) => dialog.Close());

			// Modeless Show keeps Grasshopper responsive; the choice is handled in the button
			// callbacks.
			dialog.Show();
		}
		#endregion
	}

}

/*
 * Turns the package references in an XML document into a list of entries, each pairing a package
 * id and version with the assembly paths found for a target framework. NuGet downloads and
 * extracts any package whose folder is not already under the packages root. Three
 * IAsyncStateMachine structs carry the async work: one walks the references and builds the entry
 * list, one downloads and extracts a single package, and one awaits the entry list inside
 * exception handlers. Every step method reads and writes shared ref locals and sets integers: next
 * selects the following step, flow signals how control leaves the step (0 goes with returned
 * values), and target gives a jump destination. Static Func fields on the nested class cache
 * predicates and projections, each built on first use and reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using GhostWriter.ResolvePerform;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace GhostWriter.CategoryCreateOriginSchemeAccess
{
	internal static partial class DeclaringMethodResolveNamespace
	{
		[Serializable]
		private sealed partial class getRuntimeImageVersionApplicationSecurityManager
		{
			/// <summary>
			/// Single shared instance created by ListToBindableVectorAdapterCRMkeysFault; each
			/// cached delegate below is bound to whatever instance this field holds at the moment
			/// that delegate is first built.
			/// </summary>
			public static getRuntimeImageVersionApplicationSecurityManager parallelOptionsISecurityEncodable;

			/// <summary>
			/// Cached predicate that selects descendant elements before the key-to-path map is
			/// built, in both GetEnumValuesEventSourceAttribute and
			/// StoreOperationUninstallDeploymentBlocking. Callers use `field ?? (field = new
			/// Func&lt;...&gt;(...))`, so the first call builds the delegate and later calls reuse
			/// it.
			/// </summary>
			public static Func<XElement, bool> ScheduledExclusivesetSponsorshipTimeout;

			/// <summary>
			/// Cached predicate that EnvironmentStringExpressionSetgetCOMRedirectionSection uses to
			/// pick the first matching child of an element; a null result sends that step down its
			/// missing-child branch.
			/// </summary>
			public static Func<XElement, bool> getTotalSecondsgetKeyContainerName;

			/// <summary>
			/// Cached predicate that getIsCanonicalIAssemblyName uses to find the first descendant
			/// whose trimmed value becomes the primary framework string.
			/// </summary>
			public static Func<XElement, bool> PopDirectionIsolateByteEqualityComparer;

			/// <summary>
			/// Cached predicate that NewarrNeverCloseOverNull uses to find the descendant whose raw
			/// value holds the ';'-separated framework list.
			/// </summary>
			public static Func<XElement, bool> QueueDebugViewLdargS;

			/// <summary>
			/// Cached projection applied to each ';'-separated entry in
			/// StringFreezingAttributeFieldBuilder before the first entry is taken.
			/// </summary>
			public static Func<string, string> setXmlElementNameDomainCompressedStack;

			/// <summary>
			/// First filter in pwcsNameRegisterForFullGCNotification; it decides which descendants
			/// are turned into (Key, Value) pairs at all.
			/// </summary>
			public static Func<XElement, bool> TOKENUSERByteTokenEncoding;

			public static Func<XElement, bool> EventSourceSettingsNoCustomMarshal;

			/// <summary>
			/// Projection from a matching element to its (Key, Value) pair in
			/// pwcsNameRegisterForFullGCNotification; the pair filter below then decides which
			/// pairs are kept.
			/// </summary>
			public static Func<XElement, (string Key, string Value)> ThreadHandleremoveDesignerNamespaceResolve;

			/// <summary>
			/// Filter applied to the projected pairs in pwcsNameRegisterForFullGCNotification,
			/// after the element filter and before Distinct.
			/// </summary>
			public static Func<(string Key, string Value), bool> InsertRangeGetActiveObject;

			private static nint[] ContextBoundObjectThreadPool;

			/// <summary>
			/// Stores value into item and sets the next step from whether its Key is present: a
			/// non-null Key gives 1*1+15 = 16, a null Key gives 15. The bool return carries
			/// nothing; the branch is carried only by next.
			/// </summary>
			private static bool NegativeInfinitygetStore(ref int next, ref int flow, ref int target, ref (string Key, string Value) item, (string Key, string Value) value)
			{
				(string Key, string Value) copy = value;
				item = copy;
				int hasKey = (item.Key != null ? 1 : 0) * 1 + 15;
				next = hasKey;
				return default(bool);
			}

			/// <summary>
			/// Resets result to an all-null pair and returns that empty pair, with flow 0 marking
			/// the value as final.
			/// </summary>
			private static (string Key, string Value) getTwoLetterISORegionNameReport(ref int next, ref int flow, ref int target, ref object boxed, ref string key, ref (string, string) result, ref string name, ref string value, XElement element)
			{
				result = default((string, string));
				(string, string) empty = result;
				flow = 0;
				return empty;
			}

			/// <summary>
			/// Returns text with leading and trailing white space removed; a null text throws
			/// NullReferenceException because Trim is an instance call.
			/// </summary>
			private static string WindowsUserClaimreplicasAreQuitting(ref int next, ref int flow, ref int target, string text)
			{
				string trimmed = text.Trim();
				flow = 0;
				return trimmed;
			}

			/// <summary>
			/// Creates the shared instance that the cached delegates bind to; it has to exist
			/// before any `?? new Func&lt;...&gt;(parallelOptionsISecurityEncodable.X)` expression
			/// runs for the first time.
			/// </summary>
			private static void ListToBindableVectorAdapterCRMkeysFault(ref int next, ref int flow, ref int target)
			{
				parallelOptionsISecurityEncodable = new getRuntimeImageVersionApplicationSecurityManager();
				flow = 1;
			}

			/// <summary>
			/// Same as getTwoLetterISORegionNameReport: clears result to an all-null pair, returns
			/// it and sets flow 0.
			/// </summary>
			private static (string Key, string Value) SUPPORTEDBidiCategory(ref int next, ref int flow, ref int target, ref object boxed, ref string key, ref (string, string) result, ref string name, ref string value, XElement element)
			{
				result = default((string, string));
				(string, string) empty = result;
				flow = 0;
				return empty;
			}

			/// <summary>
			/// Packs the key and value locals into the returned pair without trimming or checking
			/// them for null.
			/// </summary>
			private static (string Key, string Value) ExpandStringTokenAccessInformation(ref int next, ref int flow, ref int target, ref object boxed, ref string key, ref (string, string) result, ref string name, ref string value, XElement element)
			{
				(string, string) pair = (key, value);
				flow = 0;
				return pair;
			}

			/// <summary>
			/// Accepts an item only when its Value is non-null; the Key is not checked here, and
			/// the value parameter is ignored.
			/// </summary>
			private static bool CapsLockgetErrorReportUrl(ref int next, ref int flow, ref int target, ref (string Key, string Value) item, (string Key, string Value) value)
			{
				bool hasValue = item.Value != null;
				flow = 0;
				return hasValue;
			}

			/// <summary>
			/// Accepts every item unconditionally.
			/// </summary>
			private static bool IMuiResourceTypeIdIntEntrygetMajorVersion(ref int next, ref int flow, ref int target, ref (string Key, string Value) item, (string Key, string Value) value)
			{
				bool accepted = true;
				flow = 0;
				return accepted;
			}
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct ArraySegmentEnumeratorCOREFILELOAD : IAsyncStateMachine
		{
			/// <summary>
			/// Resume state of the reference-walking machine: -1 while running, 0 while suspended
			/// on the download awaiter, -2 once the task has been completed with a result or an
			/// exception. Steps branch on it to tell a first run from a resumption.
			/// </summary>
			public int GetDirectoriesTokenDefaultDacl;

			/// <summary>
			/// Builder that owns the returned task; Start runs the first steps,
			/// AwaitUnsafeOnCompleted schedules resumption, and exactly one of SetResult or
			/// SetException finishes it.
			/// </summary>
			public AsyncTaskMethodBuilder<IReadOnlyList<ForwardRefFileAssociationEntry>> ThreadStartPinvokeOLE;

			/// <summary>
			/// XML text handed in by the caller and parsed with XDocument.Parse in
			/// CLRSurrogateRuntimeVersionRemoveAudit.
			/// </summary>
			public string UnicodeDataHeaderCreateAttribute;

			/// <summary>
			/// Caller-supplied framework; when it is null the framework is read from the parsed
			/// document instead.
			/// </summary>
			public string LdelemIAddNonscalar;

			/// <summary>
			/// Source passed only to the download call made for packages whose install check fails.
			/// </summary>
			public string CompletionPRIExceptionInfo;

			/// <summary>
			/// Cancellation token forwarded to the download call.
			/// </summary>
			public CancellationToken ToBinaryWhenAny;

			/// <summary>
			/// Packages root from getIsGuestGetServerContextSink, shared by the install check, the
			/// download and the assembly lookup; set to null when the task finishes.
			/// </summary>
			private string getHostCanGeneratesetPartialTrustVisibleAssemblies;

			/// <summary>
			/// Effective framework (caller value or the one read from the document); used for the
			/// assembly lookup and reported in PackageResolutionException.
			/// </summary>
			private string InvalidOleVariantTypeExceptionUserName;

			/// <summary>
			/// Entries collected so far; it becomes the task result, and the field is set to null
			/// once the result has been set.
			/// </summary>
			private List<ForwardRefFileAssociationEntry> EnumerateSubKeysParallelInvokeEnd;

			/// <summary>
			/// Enumerator over the parsed (id, version) references; it stays null until setup, and
			/// AllowMultipleIsAuthenticated checks for that before disposal.
			/// </summary>
			private IEnumerator<(string Key, string Value)> SoapNonNegativeIntegerIDisposable;

			/// <summary>
			/// Id (Item1) of the reference being processed; set to null after its entry has been
			/// added.
			/// </summary>
			private string ManifestFormatsImpl;

			/// <summary>
			/// Version (Item2) of the reference being processed; set to null together with the id.
			/// </summary>
			private string DateSeparatorTemporary;

			/// <summary>
			/// Download awaiter kept in the struct across a suspension, because the ref locals do
			/// not survive it; it is read back and reset to default on resume.
			/// </summary>
			private TaskAwaiter TYPELIBATTRPushref;

			private static nint[] getIsAnsiClassgetMaximumSize;

			static ArraySegmentEnumeratorCOREFILELOAD() => ReadSBytenext();

			/// <summary>
			/// Suspends on the download: state becomes 0 in both the local and the field, the
			/// awaiter is saved, and the builder registers this machine as the continuation. The
			/// state has to be written before AwaitUnsafeOnCompleted, because the continuation can
			/// run at once on another thread and reads it.
			/// </summary>
			private static void AddOnLogSwitchLevelSignatureToken(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				ref ArraySegmentEnumeratorCOREFILELOAD current = ref machine;
				int value = 0;
				state = value;
				current.GetDirectoriesTokenDefaultDacl = value;
				machine.TYPELIBATTRPushref = awaiter;
				machine.ThreadStartPinvokeOLE.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
				flow = 29;
				target = 23;
			}

			/// <summary>
			/// Sets the enumerator field to null and takes the collected list as the result, then
			/// uses flow 29 with target 22 to leave toward completion.
			/// </summary>
			private static void LastEventRegisterChannel(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				machine.SoapNonNegativeIntegerIDisposable = null;
				IReadOnlyList<ForwardRefFileAssociationEntry> entries = machine.EnumerateSubKeysParallelInvokeEnd;
				result = entries;
				flow = 29;
				target = 22;
			}

			/// <summary>
			/// Successful completion: state -2, then the root, framework and list fields are set to
			/// null so that the finished machine holds no references, and SetResult publishes the
			/// list, which is already held in result.
			/// </summary>
			private static void CMSHASHDIGESTMETHODStoreOperationScavenge(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				machine.GetDirectoriesTokenDefaultDacl = -2;
				machine.getHostCanGeneratesetPartialTrustVisibleAssemblies = null;
				machine.InvalidOleVariantTypeExceptionUserName = null;
				machine.EnumerateSubKeysParallelInvokeEnd = null;
				machine.ThreadStartPinvokeOLE.SetResult(result);
				flow = 24;
			}

			/// <summary>
			/// Guard for disposal: an enumerator that was never created gives 1*1+18 = 19, an
			/// existing one gives 18.
			/// </summary>
			private static void AllowMultipleIsAuthenticated(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				int isNull;
				if (machine.SoapNonNegativeIntegerIDisposable != null)
				{
					isNull = 0;
				}
				else
				{
					isNull = 1;
				}
				next = isNull * 1 + 18;
			}

			/// <summary>
			/// First-run test: state 0 (suspended on the download) gives 1*4+5 = 9; any other state
			/// gives 5.
			/// </summary>
			private static void setAppDomainManagerAssemblyWindowObject(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				int isFirst;
				if (state != 0)
				{
					isFirst = 0;
				}
				else
				{
					isFirst = 1;
				}
				next = isFirst * 4 + 5;
			}

			/// <summary>
			/// Resumes after the download: restores the saved awaiter, resets the field, sets state
			/// -1, and calls GetResult so that a failed download throws here. It then looks up
			/// assemblies, with unmatched names returned through missing; an empty list gives 12, a
			/// non-empty one 13.
			/// </summary>
			private static void ControlDomainPolicyGetUserString(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				TaskAwaiter stored = machine.TYPELIBATTRPushref;
				awaiter = stored;
				machine.TYPELIBATTRPushref = default(TaskAwaiter);
				ref ArraySegmentEnumeratorCOREFILELOAD current = ref machine;
				int value = -1;
				state = value;
				current.GetDirectoriesTokenDefaultDacl = value;
				awaiter.GetResult();
				IReadOnlyList<string> found = PtrToStringAnsiSystemCollectionsConcurrentProducerConsumerCollectionDebugView(machine.ManifestFormatsImpl, machine.DateSeparatorTemporary, machine.getHostCanGeneratesetPartialTrustVisibleAssemblies, machine.InvalidOleVariantTypeExceptionUserName, out missing);
				assemblies = found;
				int hasAny;
				if (assemblies.Count == 0)
				{
					hasAny = 0;
				}
				else
				{
					hasAny = 1;
				}
				next = hasAny * 1 + 12;
			}

			/// <summary>
			/// Leaves with flow 24 and no other change.
			/// </summary>
			private static void AsynchronousGetInArgName(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				flow = 24;
			}

			/// <summary>
			/// Advances to the next reference: MoveNext true gives 1*-9+15 = 6 (process it), false
			/// gives 15 (end of references).
			/// </summary>
			private static void setLeaseManagerPollTimeASMCACHE(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				int moved = (machine.SoapNonNegativeIntegerIDisposable.MoveNext() ? 1 : 0) * -9 + 15;
				next = moved;
			}

			/// <summary>
			/// Reads the persisted state into the local so that the following steps can branch on
			/// it; it always continues at step 1.
			/// </summary>
			private static void getDescriptionDataYellow(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				int current = machine.GetDirectoriesTokenDefaultDacl;
				state = current;
				next = 1;
			}

			/// <summary>
			/// Path for a download that finished synchronously: GetResult is called without
			/// suspending, so its exceptions surface here, and then the same assembly lookup and
			/// 12/13 choice as after resumption follow.
			/// </summary>
			private static void ITupleInternalObjectType(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				awaiter.GetResult();
				IReadOnlyList<string> found = PtrToStringAnsiSystemCollectionsConcurrentProducerConsumerCollectionDebugView(machine.ManifestFormatsImpl, machine.DateSeparatorTemporary, machine.getHostCanGeneratesetPartialTrustVisibleAssemblies, machine.InvalidOleVariantTypeExceptionUserName, out missing);
				assemblies = found;
				int hasAny;
				if (assemblies.Count == 0)
				{
					hasAny = 0;
				}
				else
				{
					hasAny = 1;
				}
				next = hasAny * 1 + 12;
			}

			/// <summary>
			/// Forwards SetStateMachine to the builder so that it can track the boxed copy of the
			/// struct when the machine is moved to the heap.
			/// </summary>
			private static void ReflectionEmitProcArch(ref int next, ref int flow, ref int target, ref ArraySegmentEnumeratorCOREFILELOAD machine, IAsyncStateMachine stateMachine)
			{
				machine.ThreadStartPinvokeOLE.SetStateMachine(stateMachine);
				flow = 0;
			}

			/// <summary>
			/// Failure path: stores the caught exception, marks state -2, sets the shared fields to
			/// null and faults the task with SetException, so callers see the error when awaiting
			/// rather than as a direct throw.
			/// </summary>
			private static void InsertRangeCapiNative(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				Exception caught = error;
				exception = caught;
				machine.GetDirectoriesTokenDefaultDacl = -2;
				machine.getHostCanGeneratesetPartialTrustVisibleAssemblies = null;
				machine.InvalidOleVariantTypeExceptionUserName = null;
				machine.EnumerateSubKeysParallelInvokeEnd = null;
				machine.ThreadStartPinvokeOLE.SetException(exception);
				flow = 29;
				target = 23;
			}

			/// <summary>
			/// Starts the download for the current id and version into the root, using the source
			/// and token. An awaiter already complete gives 1*2+8 = 10 (continue synchronously); a
			/// pending one gives 8 (suspend).
			/// </summary>
			private static void LicenseFileValueLogSwitch(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				TaskAwaiter download = CeqGetLocals(machine.ManifestFormatsImpl, machine.DateSeparatorTemporary, machine.getHostCanGeneratesetPartialTrustVisibleAssemblies, machine.CompletionPRIExceptionInfo, machine.ToBinaryWhenAny).GetAwaiter();
				awaiter = download;
				int completed = (awaiter.IsCompleted ? 1 : 0) * 2 + 8;
				next = completed;
			}

			/// <summary>
			/// Records one resolved package as a new entry built from id, version and the found
			/// assemblies, sets id and version to null, then advances as in
			/// setLeaseManagerPollTimeASMCACHE: 6 for another reference, 15 when none remain.
			/// </summary>
			private static void ResourceSetBinder(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				machine.EnumerateSubKeysParallelInvokeEnd.Add(new ForwardRefFileAssociationEntry(machine.ManifestFormatsImpl, machine.DateSeparatorTemporary, assemblies));
				machine.ManifestFormatsImpl = null;
				machine.DateSeparatorTemporary = null;
				int moved = (machine.SoapNonNegativeIntegerIDisposable.MoveNext() ? 1 : 0) * -9 + 15;
				next = moved;
			}

			/// <summary>
			/// Continues at step 14.
			/// </summary>
			private static void ReadUIntNewSlot(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				next = 14;
			}

			/// <summary>
			/// State 0 gives 1*1+2 = 3; any other state gives 2.
			/// </summary>
			private static void PinvokeOLEKeywords(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				int isFirst;
				if (state != 0)
				{
					isFirst = 0;
				}
				else
				{
					isFirst = 1;
				}
				next = isFirst * 1 + 2;
			}

			/// <summary>
			/// Setup: takes the packages root, parses the XML (malformed text throws XmlException
			/// from XDocument.Parse), picks the caller framework or falls back to the document,
			/// extracts the reference list, creates the result list and opens the reference
			/// enumerator before entering the loop at step 4.
			/// </summary>
			private static void CLRSurrogateRuntimeVersionRemoveAudit(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				machine.getHostCanGeneratesetPartialTrustVisibleAssemblies = getIsGuestGetServerContextSink();
				XDocument parsed = XDocument.Parse(machine.UnicodeDataHeaderCreateAttribute);
				document = parsed;
				machine.InvalidOleVariantTypeExceptionUserName = machine.LdelemIAddNonscalar ?? CompatibilitySwitchgetForegroundColor(document);
				IReadOnlyList<(string, string)> packageReferences = IterableToEnumerableAdapterDaylightTimeStruct(document);
				references = packageReferences;
				machine.EnumerateSubKeysParallelInvokeEnd = new List<ForwardRefFileAssociationEntry>();
				machine.SoapNonNegativeIntegerIDisposable = references.GetEnumerator();
				next = 4;
			}

			/// <summary>
			/// Leaves with flow 29 and target 20.
			/// </summary>
			private static void SystemAlarmConvertHexDigit(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				flow = 29;
				target = 20;
			}

			/// <summary>
			/// Continues at step 4.
			/// </summary>
			private static void LockCookieIsSemiWeakKey(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				next = 4;
			}

			/// <summary>
			/// Leaves with flow 27.
			/// </summary>
			private static void getOffsetLowEventCommandEventArgs(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				flow = 27;
			}

			/// <summary>
			/// Splits the current reference into id and version, then checks whether the package is
			/// already installed under the root: installed gives 1*4+7 = 11, not installed gives 7.
			/// </summary>
			private static void ConvertElementgetApproximateSize(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				(string, string) current = machine.SoapNonNegativeIntegerIDisposable.Current;
				reference = current;
				machine.ManifestFormatsImpl = reference.Item1;
				machine.DateSeparatorTemporary = reference.Item2;
				int installed = (GetDomainIDConvertElement(machine.ManifestFormatsImpl, machine.DateSeparatorTemporary, machine.getHostCanGeneratesetPartialTrustVisibleAssemblies) ? 1 : 0) * 4 + 7;
				next = installed;
			}

			/// <summary>
			/// Reports a package whose assemblies could not be resolved, passing id, version, the
			/// effective framework and the unmatched names gathered by the lookup.
			/// </summary>
			private static void LocationMCMWrapperDictionary(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				throw new GhostWriter.Packages.PackageResolutionException(machine.ManifestFormatsImpl, machine.DateSeparatorTemporary, machine.InvalidOleVariantTypeExceptionUserName, missing);
			}

			/// <summary>
			/// Disposes the reference enumerator and leaves with flow 27;
			/// AllowMultipleIsAuthenticated has already ruled out a null enumerator on this path.
			/// </summary>
			private static void StrongNameTokenFromPublicKeyGetCustomAttributesData(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				machine.SoapNonNegativeIntegerIDisposable.Dispose();
				flow = 27;
			}

			/// <summary>
			/// Assembly lookup for a package that was already installed, so no download is awaited;
			/// the 12/13 choice is the same as on the download paths.
			/// </summary>
			private static void DefaultMemberAttributeStoreTransaction(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				IReadOnlyList<string> found = PtrToStringAnsiSystemCollectionsConcurrentProducerConsumerCollectionDebugView(machine.ManifestFormatsImpl, machine.DateSeparatorTemporary, machine.getHostCanGeneratesetPartialTrustVisibleAssemblies, machine.InvalidOleVariantTypeExceptionUserName, out missing);
				assemblies = found;
				int hasAny;
				if (assemblies.Count == 0)
				{
					hasAny = 0;
				}
				else
				{
					hasAny = 1;
				}
				next = hasAny * 1 + 12;
			}

			/// <summary>
			/// Resumption test: a negative state (first run) gives ((1)-1)*-1*2+17 = 17, a
			/// suspended state (0 or more) gives ((0)-1)*-1*2+17 = 19.
			/// </summary>
			private static void setLargeObjectHeapCompactionModeInlineSwitch(ref int next, ref int flow, ref int target, Exception error, ref int state, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter awaiter, ref IReadOnlyList<string> missing, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ForwardRefFileAssociationEntry> result, ref Exception exception, ref ArraySegmentEnumeratorCOREFILELOAD machine)
			{
				int resumed = ((state < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
				next = resumed;
			}
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct GetParamDefPropsIsClrTypeNamespace : IAsyncStateMachine
		{
			/// <summary>
			/// Resume state of the download machine: -1 while running; 0, 1 or 2 while suspended on
			/// the resource, download-result or extraction awaiter respectively; -2 once finished.
			/// </summary>
			public int DiscretionaryAclGivenName;

			/// <summary>
			/// Non-generic builder whose Task is returned by FinallyStandardTaskContinuation and
			/// completed by SetResult or SetException.
			/// </summary>
			public AsyncTaskMethodBuilder getTaskUCOMIMoniker;

			/// <summary>
			/// Package source given to PackageSource; when it is null, URLGetDynamicModule selects
			/// step 3 instead of 4.
			/// </summary>
			public string WaitingForChildrenToCompleteExecuteSynchronously;

			/// <summary>
			/// Version as the caller wrote it; NuGetVersion.TryParse reads it, and
			/// LowerCaseVersionFolderResolver uses the unparsed string for the folder name.
			/// </summary>
			public string getShortDatePatternbodyWithState;

			/// <summary>
			/// Package id used to build the PackageIdentity for the download.
			/// </summary>
			public string TwoLetterISORegionNameDeny;

			/// <summary>
			/// Cancellation token passed to the resource lookup, the download and the extraction.
			/// </summary>
			public CancellationToken InvalidOperationNoValueSoapDuration;

			/// <summary>
			/// Output folder passed as the packages folder to GetDownloadResourceResultAsync and as
			/// the root of the extraction resolver.
			/// </summary>
			public string setHexSoapEntity;

			/// <summary>
			/// Logger used by the download and the client policy; it is set to NullLogger.Instance,
			/// so NuGet messages are discarded.
			/// </summary>
			private ILogger RequiresGetAllCustData;

			/// <summary>
			/// Cache context shared by the download context; set to null when the task finishes.
			/// </summary>
			private SourceCacheContext IndexReflectionOnlyLoadFrom;

			/// <summary>
			/// Identity (id plus parsed version) requested from the download resource; set to null
			/// after extraction.
			/// </summary>
			private PackageIdentity EnsureByteCapacityChangeExtension;

			/// <summary>
			/// Download result holding the package stream; InsertAceCurrentAssembly disposes it and
			/// setZoneNotNullableValueTypeConstraint sets it to null.
			/// </summary>
			private DownloadResourceResult MemoryFailPointgetTag;

			/// <summary>
			/// Awaiter for the DownloadResource lookup, kept across suspension state 0.
			/// </summary>
			private TaskAwaiter<DownloadResource> DefaultRequestSetFormatAngleBrackets;

			/// <summary>
			/// Awaiter for the download result, kept across suspension state 1.
			/// </summary>
			private TaskAwaiter<DownloadResourceResult> FDisplayBindMethodAccessException;

			/// <summary>
			/// Awaiter for extraction, kept across suspension state 2.
			/// </summary>
			private TaskAwaiter<IEnumerable<string>> ExtractNameSpaceContextProperty;

			private static nint[] SerializedStoreGetUrlsForObject;

			static GetParamDefPropsIsClrTypeNamespace() => ImporterEventKindIdentifierAuthority();

			/// <summary>
			/// Leaves with flow 39.
			/// </summary>
			private static void InternalsVisibleToAttributeDefaultFilter(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				flow = 39;
			}

			/// <summary>
			/// Leaves with flow 43 and target 32.
			/// </summary>
			private static void getEncodingSpinUntil(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				flow = 43;
				target = 32;
			}

			/// <summary>
			/// Picks a resume point: state 2 (extraction) gives 1*4+18 = 22, any other state 18.
			/// </summary>
			private static void INVOKEPROPERTYPUTREFHMACSHA(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int isExtracting = (state == 2 ? 1 : 0) * 4 + 18;
				next = isExtracting;
			}

			/// <summary>
			/// Maps the state to a resume step: 0, 1 and 2 give 34, 35 and 36; anything else, such
			/// as -1, makes (uint)value &gt; 2 true, so value-(value-3) = 3 and the step is 37.
			/// </summary>
			private static void StructRemoveAudit(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int value = state;
				value = value - (value - 3) * ((uint)value > 2u ? 1 : 0) + 34;
				next = value;
			}

			/// <summary>
			/// Resumes after the download-result await: restores and resets the saved awaiter, sets
			/// state -1, takes the result (a failure throws here) and stores it in the field before
			/// step 17.
			/// </summary>
			private static void FileTimeEnumName(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				TaskAwaiter<DownloadResourceResult> stored = machine.FDisplayBindMethodAccessException;
				resultAwaiter = stored;
				machine.FDisplayBindMethodAccessException = default(TaskAwaiter<DownloadResourceResult>);
				ref GetParamDefPropsIsClrTypeNamespace current = ref machine;
				int value = -1;
				state = value;
				current.DiscretionaryAclGivenName = value;
				DownloadResourceResult result = resultAwaiter.GetResult();
				downloadResult = result;
				machine.MemoryFailPointgetTag = downloadResult;
				next = 17;
			}

			/// <summary>
			/// Resumed-or-fresh test: states 0 to 2 give ((0)-1)*-1*3+2 = 5; any other state,
			/// including -1, makes (uint)state &gt; 2 true and gives 2.
			/// </summary>
			private static void getManagedThreadIdMngdRefCustomMarshaler(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int isFresh = (((uint)state > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
				next = isFresh;
			}

			/// <summary>
			/// A source that is present gives 1*1+3 = 4; a null source gives 3.
			/// </summary>
			private static void URLGetDynamicModule(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int hasSource;
				if (machine.WaitingForChildrenToCompleteExecuteSynchronously == null)
				{
					hasSource = 0;
				}
				else
				{
					hasSource = 1;
				}
				next = hasSource * 1 + 3;
			}

			/// <summary>
			/// Suspends on the download result with state 1, saving the awaiter in its field before
			/// AwaitUnsafeOnCompleted so that resumption can restore it.
			/// </summary>
			private static void TSCMSHASHTRANSFORM(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				ref GetParamDefPropsIsClrTypeNamespace current = ref machine;
				int value = 1;
				state = value;
				current.DiscretionaryAclGivenName = value;
				machine.FDisplayBindMethodAccessException = resultAwaiter;
				machine.getTaskUCOMIMoniker.AwaitUnsafeOnCompleted(ref resultAwaiter, ref machine);
				flow = 43;
				target = 33;
			}

			/// <summary>
			/// Suspends on extraction with state 2, saving the awaiter first for the same reason as
			/// the other suspensions.
			/// </summary>
			private static void TokenAppContainerNumberHaveHour(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				ref GetParamDefPropsIsClrTypeNamespace current = ref machine;
				int value = 2;
				state = value;
				current.DiscretionaryAclGivenName = value;
				machine.ExtractNameSpaceContextProperty = extractAwaiter;
				machine.getTaskUCOMIMoniker.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
				flow = 43;
				target = 33;
			}

			/// <summary>
			/// Forwards SetStateMachine to the builder so that it can follow the boxed copy of the
			/// machine.
			/// </summary>
			private static void EndDocumentCommonDesktopDirectory(ref int next, ref int flow, ref int target, ref GetParamDefPropsIsClrTypeNamespace machine, IAsyncStateMachine stateMachine)
			{
				machine.getTaskUCOMIMoniker.SetStateMachine(stateMachine);
				flow = 0;
			}

			/// <summary>
			/// Resumes after extraction: restores and resets the awaiter, sets state -1 and calls
			/// GetResult, which throws if extraction failed; the list of extracted files is
			/// discarded.
			/// </summary>
			private static void WhitespacecVars(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				TaskAwaiter<IEnumerable<string>> stored = machine.ExtractNameSpaceContextProperty;
				extractAwaiter = stored;
				machine.ExtractNameSpaceContextProperty = default(TaskAwaiter<IEnumerable<string>>);
				ref GetParamDefPropsIsClrTypeNamespace current = ref machine;
				int value = -1;
				state = value;
				current.DiscretionaryAclGivenName = value;
				extractAwaiter.GetResult();
				flow = 43;
				target = 28;
			}

			/// <summary>
			/// Suspends on the DownloadResource lookup with state 0.
			/// </summary>
			private static void ISTOREENUMASSEMBLIESFLAGSDictionaryKeyEnumerator(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				ref GetParamDefPropsIsClrTypeNamespace current = ref machine;
				int value = 0;
				state = value;
				current.DiscretionaryAclGivenName = value;
				machine.DefaultRequestSetFormatAngleBrackets = resourceAwaiter;
				machine.getTaskUCOMIMoniker.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
				flow = 43;
				target = 33;
			}

			/// <summary>
			/// Successful completion: state -2, the logger and cache context are set to null, and
			/// SetResult completes the task.
			/// </summary>
			private static void WriteTimeoutgetFieldHandle(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				machine.DiscretionaryAclGivenName = -2;
				machine.RequiresGetAllCustData = null;
				machine.IndexReflectionOnlyLoadFrom = null;
				machine.getTaskUCOMIMoniker.SetResult();
				flow = 39;
			}

			/// <summary>
			/// Sets up the per-run logger and a new SourceCacheContext before the version parse and
			/// the download steps use them.
			/// </summary>
			private static void getIsTypeSpecITokenReader(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				machine.RequiresGetAllCustData = NullLogger.Instance;
				machine.IndexReflectionOnlyLoadFrom = new SourceCacheContext();
				next = 6;
			}

			/// <summary>
			/// Builds a repository for the source with the core v3 providers, forms the identity
			/// from the id and the parsed version, and requests the DownloadResource. An already
			/// completed awaiter gives 1*2+10 = 12, a pending one 10.
			/// </summary>
			private static void BadSignatureHasLocalValues(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				IEnumerable<Lazy<INuGetResourceProvider>> coreV3 = Repository.Provider.GetCoreV3();
				providers = coreV3;
				SourceRepository sourceRepository = new SourceRepository(new PackageSource(machine.WaitingForChildrenToCompleteExecuteSynchronously), providers);
				machine.EnsureByteCapacityChangeExtension = new PackageIdentity(machine.TwoLetterISORegionNameDeny, version);
				TaskAwaiter<DownloadResource> awaiter = sourceRepository.GetResourceAsync<DownloadResource>(machine.InvalidOperationNoValueSoapDuration).GetAwaiter();
				resourceAwaiter = awaiter;
				int completed = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
				next = completed;
			}

			/// <summary>
			/// Synchronous path: takes the download result without suspending and stores it for the
			/// status check.
			/// </summary>
			private static void TrimStartReadBytes(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				DownloadResourceResult result = resultAwaiter.GetResult();
				downloadResult = result;
				machine.MemoryFailPointgetTag = downloadResult;
				next = 17;
			}

			/// <summary>
			/// Resumption test: a negative state gives 25, a suspended state (0 or more) gives 27.
			/// </summary>
			private static void ShaForNonSecretPurposesOverflow(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int resumed = ((state < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
				next = resumed;
			}

			/// <summary>
			/// Guard on the stored download result: a null result gives 1*1+26 = 27, a present one
			/// 26.
			/// </summary>
			private static void HasRelatedActivityIDgetDefaultInterface(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int isNull;
				if (machine.MemoryFailPointgetTag != null)
				{
					isNull = 0;
				}
				else
				{
					isNull = 1;
				}
				next = isNull * 1 + 26;
			}

			/// <summary>
			/// Loads the persisted state into the local and continues at step 1.
			/// </summary>
			private static void StrongNameSignatureSizelastCultureName(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int current = machine.DiscretionaryAclGivenName;
				state = current;
				next = 1;
			}

			/// <summary>
			/// Resolver that puts each package in root/lower(id)/lower(version), where the version
			/// is the string passed in, not packageIdentity.Version; the base is constructed with
			/// side-by-side paths on.
			/// </summary>
			private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
			{
			    /// <summary>
			    /// Root folder that every install path starts from.
			    /// </summary>
			    private readonly string _root;
			    /// <summary>
			    /// Version string used for every path this resolver returns, whichever identity is
			    /// asked about.
			    /// </summary>
			    private readonly string _version;
			    public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
			    /// <summary>
			    /// Example: root "pkgs", id "Sample.Lib" and version "1.0.0-Beta" give
			    /// Path.Combine("pkgs", "sample.lib", "1.0.0-beta").
			    /// </summary>
			    public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
			}
			/// <summary>
			/// Extracts the downloaded package: loads the default NuGet settings, builds the
			/// lower-casing resolver on the output folder, uses Defaultv3 save mode with XML docs
			/// skipped and client policy from settings, and extracts from the result's stream. A
			/// completed awaiter gives 1*2+21 = 23, a pending one 21.
			/// </summary>
			private static void TotalHoursgetSource(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				ISettings defaultSettings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
				settings = defaultSettings;
				// The resolver writes the lower-cased id/version folder (the version as written)
				// that the lookups probe.
				PackagePathResolver packagePathResolver = new LowerCaseVersionFolderResolver(machine.setHexSoapEntity, machine.getShortDatePatternbodyWithState);
				pathResolver = packagePathResolver;
				PackageExtractionContext packageExtractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.RequiresGetAllCustData), machine.RequiresGetAllCustData);
				extractionContext = packageExtractionContext;
				string packageSource = machine.MemoryFailPointgetTag.PackageSource;
				Stream packageStream = machine.MemoryFailPointgetTag.PackageStream;
				PackagePathResolver resolver = pathResolver;
				PackageExtractionContext context = extractionContext;
				CancellationToken token = machine.InvalidOperationNoValueSoapDuration;
				parentId = default(Guid);
				TaskAwaiter<IEnumerable<string>> awaiter = PackageExtractor.ExtractPackageAsync(packageSource, packageStream, resolver, context, token, parentId).GetAwaiter();
				extractAwaiter = awaiter;
				int completed = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
				next = completed;
			}

			/// <summary>
			/// Disposes the download result, which releases its package stream, and leaves with
			/// flow 41; this runs after extraction whether it succeeded or not.
			/// </summary>
			private static void InsertAceCurrentAssembly(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				((IDisposable)machine.MemoryFailPointgetTag).Dispose();
				flow = 41;
			}

			/// <summary>
			/// Continues at step 6.
			/// </summary>
			private static void ServicePackMinorPARSEDISPLAYNAME(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				next = 6;
			}

			/// <summary>
			/// Continues at step 17.
			/// </summary>
			private static void VARFLAGFRESTRICTEDFControl(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				next = 17;
			}

			/// <summary>
			/// Leaves with flow 41.
			/// </summary>
			private static void getDefaultInterfaceIsLetter(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				flow = 41;
			}

			/// <summary>
			/// Only an Available download goes on to extraction: Available gives 1*1+19 = 20, any
			/// other status 19.
			/// </summary>
			private static void TokenListCountGetTokenIndex(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int available = (machine.MemoryFailPointgetTag.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
				next = available;
			}

			/// <summary>
			/// Sets the identity and the download result to null once extraction is done, then
			/// leaves with flow 43 and target 30.
			/// </summary>
			private static void setZoneNotNullableValueTypeConstraint(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				machine.EnsureByteCapacityChangeExtension = null;
				machine.MemoryFailPointgetTag = null;
				flow = 43;
				target = 30;
			}

			/// <summary>
			/// Failure path: stores the exception, marks state -2, sets the logger and cache
			/// context to null, and faults the task.
			/// </summary>
			private static void RoamingAddAttribute(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				Exception thrown = error;
				exception = thrown;
				machine.DiscretionaryAclGivenName = -2;
				machine.RequiresGetAllCustData = null;
				machine.IndexReflectionOnlyLoadFrom = null;
				machine.getTaskUCOMIMoniker.SetException(exception);
				flow = 43;
				target = 33;
			}

			/// <summary>
			/// Synchronous resource path: takes the DownloadResource, wraps the cache context in a
			/// PackageDownloadContext and requests the package into the output folder. A completed
			/// awaiter gives 1*2+13 = 15, a pending one 13.
			/// </summary>
			private static void ThreeLetterWindowsRegionNameAddClaim(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				DownloadResource resource = resourceAwaiter.GetResult();
				PackageDownloadContext packageDownloadContext = new PackageDownloadContext(machine.IndexReflectionOnlyLoadFrom);
				downloadContext = packageDownloadContext;
				TaskAwaiter<DownloadResourceResult> awaiter = resource.GetDownloadResourceResultAsync(machine.EnsureByteCapacityChangeExtension, downloadContext, machine.setHexSoapEntity, machine.RequiresGetAllCustData, machine.InvalidOperationNoValueSoapDuration).GetAwaiter();
				resultAwaiter = awaiter;
				int completed = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
				next = completed;
			}

			/// <summary>
			/// Resumes after the resource await: restores and resets the awaiter, sets state -1,
			/// then issues the same download request and 13/15 choice as the synchronous path.
			/// </summary>
			private static void LocalSymInfoWindowClassEntry(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				TaskAwaiter<DownloadResource> stored = machine.DefaultRequestSetFormatAngleBrackets;
				resourceAwaiter = stored;
				machine.DefaultRequestSetFormatAngleBrackets = default(TaskAwaiter<DownloadResource>);
				ref GetParamDefPropsIsClrTypeNamespace current = ref machine;
				int value = -1;
				state = value;
				current.DiscretionaryAclGivenName = value;
				DownloadResource resource = resourceAwaiter.GetResult();
				PackageDownloadContext packageDownloadContext = new PackageDownloadContext(machine.IndexReflectionOnlyLoadFrom);
				downloadContext = packageDownloadContext;
				TaskAwaiter<DownloadResourceResult> awaiter = resource.GetDownloadResourceResultAsync(machine.EnsureByteCapacityChangeExtension, downloadContext, machine.setHexSoapEntity, machine.RequiresGetAllCustData, machine.InvalidOperationNoValueSoapDuration).GetAwaiter();
				resultAwaiter = awaiter;
				int completed = (resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
				next = completed;
			}

			/// <summary>
			/// Synchronous extraction path: GetResult surfaces extraction errors without
			/// suspending; the file list is not kept.
			/// </summary>
			private static void RemoteShutdowngetShadowCopyFiles(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				extractAwaiter.GetResult();
				flow = 43;
				target = 28;
			}

			/// <summary>
			/// Parses the written version into the version local: success gives 1*1+8 = 9, failure
			/// 8.
			/// </summary>
			private static void ResourceManagerCultureNotFoundInConfigFileWinRTSynchronizationContextFactoryBase(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref NuGetVersion version, ref DefaultInterpolatedStringHandler versionMessage, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception caught, ref DefaultInterpolatedStringHandler failureMessage, ref Exception exception, ref GetParamDefPropsIsClrTypeNamespace machine)
			{
				int parsed = (NuGetVersion.TryParse(machine.getShortDatePatternbodyWithState, out version) ? 1 : 0) * 1 + 8;
				next = parsed;
			}
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct IsNeutralCultureLegacyEvidenceWrapper : IAsyncStateMachine
		{
			/// <summary>
			/// Resume state of the wrapper machine: -1 running; 0, 1 or 2 for its three suspension
			/// points on the entry-list awaiter; -2 finished.
			/// </summary>
			public int TimeZoneTokenRegisterActivatedClientType;

			/// <summary>
			/// Builder of the wrapper's non-generic task, returned by UnicodeTokensUnwind.
			/// </summary>
			public AsyncTaskMethodBuilder SerializationInvalidOnDeserHashReference;

			/// <summary>
			/// Entry-list awaiter kept across whichever suspension is active.
			/// </summary>
			private TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> RunAndCollectErrorWrapper;

			private static nint[] smallResulteFixedBuffersetExternalProcessMgmt;

			static IsNeutralCultureLegacyEvidenceWrapper() => RSACryptoServiceProvidergetObserved();

			/// <summary>
			/// Suspends at the second await point with state 1, saving the awaiter before
			/// registering the continuation.
			/// </summary>
			private static void UCOMIEnumConnectionPointsByte(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				ref IsNeutralCultureLegacyEvidenceWrapper current = ref machine;
				int value = 1;
				state = value;
				current.TimeZoneTokenRegisterActivatedClientType = value;
				machine.RunAndCollectErrorWrapper = awaiter;
				machine.SerializationInvalidOnDeserHashReference.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
				flow = 44;
				target = 35;
			}

			/// <summary>
			/// Continues at step 4.
			/// </summary>
			private static void CngAlgorithmIDTypeNameFormatFlags(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				next = 4;
			}

			/// <summary>
			/// Loads the persisted state into the local and continues at step 1.
			/// </summary>
			private static void CCSTDCALLStandardBias(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				int current = machine.TimeZoneTokenRegisterActivatedClientType;
				state = current;
				next = 1;
			}

			/// <summary>
			/// Forwards SetStateMachine to the builder for the boxed copy.
			/// </summary>
			private static void SetTraitslastCultureName(ref int next, ref int flow, ref int target, ref IsNeutralCultureLegacyEvidenceWrapper machine, IAsyncStateMachine stateMachine)
			{
				machine.SerializationInvalidOnDeserHashReference.SetStateMachine(stateMachine);
				flow = 0;
			}

			/// <summary>
			/// Leaves with flow 44 and target 34.
			/// </summary>
			private static void SetBytegetAssemblyFlags(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				flow = 44;
				target = 34;
			}

			/// <summary>
			/// State 0 gives 1*2+5 = 7; any other state gives 5.
			/// </summary>
			private static void FindComponentsByReferenceCurrentState(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				int isFirst;
				if (state != 0)
				{
					isFirst = 0;
				}
				else
				{
					isFirst = 1;
				}
				next = isFirst * 2 + 5;
			}

			/// <summary>
			/// Suspends at the third await point with state 2.
			/// </summary>
			private static void setPermissionSetsetTwoDigitYearMax(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				ref IsNeutralCultureLegacyEvidenceWrapper current = ref machine;
				int value = 2;
				state = value;
				current.TimeZoneTokenRegisterActivatedClientType = value;
				machine.RunAndCollectErrorWrapper = awaiter;
				machine.SerializationInvalidOnDeserHashReference.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
				flow = 44;
				target = 35;
			}

			/// <summary>
			/// State 2 gives 1*2+22 = 24; any other state gives 22.
			/// </summary>
			private static void BeginFaultBlockIsValueCreated(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				int isThird = (state == 2 ? 1 : 0) * 2 + 22;
				next = isThird;
			}

			/// <summary>
			/// Continues at step 12.
			/// </summary>
			private static void SafeIsolatedStorageFileHandleGetValueList(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				next = 12;
			}

			/// <summary>
			/// Successful completion: state -2 and SetResult, then flow 41.
			/// </summary>
			private static void DeriveBytesHasDefault(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				machine.TimeZoneTokenRegisterActivatedClientType = -2;
				machine.SerializationInvalidOnDeserHashReference.SetResult();
				flow = 41;
			}

			/// <summary>
			/// Maps the state to a resume step: 0, 1 and 2 give 36, 37 and 38; any other value,
			/// such as -1, gives 3+36 = 39.
			/// </summary>
			private static void CMSSECTIONIDWINDOWCLASSSECTIONUnbox(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				int value = state;
				value = value - (value - 3) * ((uint)value > 2u ? 1 : 0) + 36;
				next = value;
			}

			/// <summary>
			/// Failure path: stores the exception, marks state -2 and faults the wrapper task.
			/// </summary>
			private static void GetRaiseMethodFactory(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				Exception thrown = error;
				exception = thrown;
				machine.TimeZoneTokenRegisterActivatedClientType = -2;
				machine.SerializationInvalidOnDeserHashReference.SetException(exception);
				flow = 44;
				target = 35;
			}

			/// <summary>
			/// Leaves with flow 41.
			/// </summary>
			private static void getIsSealedsetReadTimeout(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				flow = 41;
			}

			/// <summary>
			/// State 1 gives 1*2+13 = 15; any other state 13.
			/// </summary>
			private static void LongDatePatterngetCurrentCulture(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				int isSecond = (state == 1 ? 1 : 0) * 2 + 13;
				next = isSecond;
			}

			/// <summary>
			/// Suspends at the first await point with state 0.
			/// </summary>
			private static void setDigestAlgorithmTimeZoneNotFoundException(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				ref IsNeutralCultureLegacyEvidenceWrapper current = ref machine;
				int value = 0;
				state = value;
				current.TimeZoneTokenRegisterActivatedClientType = value;
				machine.RunAndCollectErrorWrapper = awaiter;
				machine.SerializationInvalidOnDeserHashReference.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
				flow = 44;
				target = 35;
			}

			/// <summary>
			/// Continues at step 21.
			/// </summary>
			private static void wLibFlagsgetMemberType(ref int next, ref int flow, ref int target, Exception error, ref int state, ref object boxed, ref string text, ref CancellationToken token, ref TaskAwaiter<IReadOnlyList<ForwardRefFileAssociationEntry>> awaiter, ref IReadOnlyList<ForwardRefFileAssociationEntry> entries, ref Exception firstError, ref string firstMessage, ref UnregisterDynamicPropertyMidday.HasCreationContextcoreNewLine creationError, ref Exception secondError, ref string secondMessage, ref UnregisterDynamicPropertyMidday.ThrowOnUnmappableCharDisabledMultiString missingError, ref Exception thirdError, ref string thirdMessage, ref UnregisterDynamicPropertyMidday.OperationStartedRemotingProfilerEvent operationError, ref Exception fourthError, ref Exception exception, ref IsNeutralCultureLegacyEvidenceWrapper machine)
			{
				next = 21;
			}
		}

		private static nint[] TicksPerMillisecondPurgeAuditRules;

		static DeclaringMethodResolveNamespace() => IgnoreWhiteSpacesIconFile();

		/// <summary>
		/// Checks the given file path: an existing file gives 2, a missing one 1*1+2 = 3;
		/// File.Exists returns false for null or invalid paths instead of throwing.
		/// </summary>
		private static IReadOnlyDictionary<string, string> getRuleSetTraceLevel(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			int missing;
			if (File.Exists(filePath))
			{
				missing = 0;
			}
			else
			{
				missing = 1;
			}
			next = missing * 1 + 2;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Builds the distinct (Key, Value) reference list from every descendant, filtering
		/// elements, projecting to pairs and filtering pairs through the cached delegates. Distinct
		/// compares both strings with default, case-sensitive equality, so ("A","1") and ("a","1")
		/// both remain.
		/// </summary>
		private static IReadOnlyList<(string Key, string Value)> pwcsNameRegisterForFullGCNotification(ref int next, ref int flow, ref int target, XDocument document)
		{
			List<(string, string)> list = document.Descendants()
				.Where(getRuntimeImageVersionApplicationSecurityManager.TOKENUSERByteTokenEncoding ?? (getRuntimeImageVersionApplicationSecurityManager.TOKENUSERByteTokenEncoding = new Func<XElement, bool>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.getRemovableEvidence)))
				.Select(getRuntimeImageVersionApplicationSecurityManager.ThreadHandleremoveDesignerNamespaceResolve ?? (getRuntimeImageVersionApplicationSecurityManager.ThreadHandleremoveDesignerNamespaceResolve = new Func<XElement, (string Key, string Value)>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.GetRuntimePropertiesDigestAlgorithm)))
				.Where(getRuntimeImageVersionApplicationSecurityManager.InsertRangeGetActiveObject ?? (getRuntimeImageVersionApplicationSecurityManager.InsertRangeGetActiveObject = new Func<(string Key, string Value), bool>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.ExecuteFileIsSerializable)))
				.Select(pair => (pair.Key, pair.Value))
				.Distinct()
				.ToList();
			flow = 0;
			return list;
		}

		/// <summary>
		/// Advances the key-value enumerator: MoveNext true gives 1*-2+64 = 62, false 64.
		/// </summary>
		private static void InlineTypeCompatibleImpl(ref int next, ref int flow, ref int target, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
		{
			int moved = (pairs.MoveNext() ? 1 : 0) * -2 + 64;
			next = moved;
		}

		/// <summary>
		/// A true checkFiles gives 14; false gives 1*2+14 = 16.
		/// </summary>
		private static IReadOnlyDictionary<string, string> TrueStringGetCompressedStack(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			int skip;
			if (checkFiles)
			{
				skip = 0;
			}
			else
			{
				skip = 1;
			}
			next = skip * 2 + 14;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Framework test for the assembly search: a null or empty framework gives 43, a non-empty
		/// one 42.
		/// </summary>
		private static IReadOnlyList<string> ISoapMessageGetTimeSpanArray(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			int noFramework = (string.IsNullOrEmpty(framework) ? 1 : 0) * 1 + 42;
			next = noFramework;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Checks the resolved path of a map entry: an existing file gives 16, a missing one 15.
		/// </summary>
		private static IReadOnlyDictionary<string, string> converterMagicNumber(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			int exists = (File.Exists(path) ? 1 : 0) * 1 + 15;
			next = exists;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Reads the global packages folder from the default NuGet settings; a null, empty or
		/// white-space result gives 33, a usable folder 32.
		/// </summary>
		private static string KeySizegetAsUi(ref int next, ref int flow, ref int target, ref object boxed, ref string text, ref string folder)
		{
			string globalFolder = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
			folder = globalFolder;
			int isEmpty = (string.IsNullOrWhiteSpace(folder) ? 1 : 0) * 1 + 32;
			next = isEmpty;
			return default(string);
		}

		/// <summary>
		/// Leaves with flow 3.
		/// </summary>
		private static IReadOnlyList<string> StartingFusionLog(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			flow = 3;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Leaves with flow 3.
		/// </summary>
		private static void RIPEMDManagedGetTypeFromProgID(ref int next, ref int flow, ref int target, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
		{
			flow = 3;
		}

		/// <summary>
		/// Finds the matching child of the current element: a found child gives 7, none gives
		/// 1*10+7 = 17.
		/// </summary>
		private static IReadOnlyDictionary<string, string> EnvironmentStringExpressionSetgetCOMRedirectionSection(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			XElement found = element.Elements().FirstOrDefault(getRuntimeImageVersionApplicationSecurityManager.getTotalSecondsgetKeyContainerName ?? (getRuntimeImageVersionApplicationSecurityManager.getTotalSecondsgetKeyContainerName = new Func<XElement, bool>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.NameInvalidsetTaskScheduler)));
			child = found;
			int isNull;
			if (child != null)
			{
				isNull = 0;
			}
			else
			{
				isNull = 1;
			}
			next = isNull * 10 + 7;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Prepares the candidate walk without adding search-directory children: a fresh unmatched
		/// list and an enumerator over the distinct candidates, before step 48.
		/// </summary>
		private static IReadOnlyList<string> ModeIncompleteEscapeTypeLimitingDeserializationBinder(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			List<string> list = new List<string>();
			unmatched = list;
			IEnumerator<string> enumerator = candidates.Distinct().GetEnumerator();
			candidateEnumerator = enumerator;
			next = 48;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Returns the built key-to-path map with flow 22.
		/// </summary>
		private static IReadOnlyDictionary<string, string> getFieldTypesOnCompleted(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			Dictionary<string, string> result = map;
			flow = 22;
			return result;
		}

		/// <summary>
		/// Continues at step 17.
		/// </summary>
		private static IReadOnlyDictionary<string, string> IsContainerAddDeclarativeSecurity(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			next = 17;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Starts a download: creates the builder, copies id, version, output folder, source and
		/// token into the machine, sets state -1, and calls Start, which runs synchronously up to
		/// the first incomplete await before the task is returned.
		/// </summary>
		private static Task FinallyStandardTaskContinuation(ref int next, ref int flow, ref int target, ref GetParamDefPropsIsClrTypeNamespace machine, string id, string version, string outputDir, string source, CancellationToken token)
		{
			machine.getTaskUCOMIMoniker = AsyncTaskMethodBuilder.Create();
			machine.TwoLetterISORegionNameDeny = id;
			machine.getShortDatePatternbodyWithState = version;
			machine.setHexSoapEntity = outputDir;
			machine.WaitingForChildrenToCompleteExecuteSynchronously = source;
			machine.InvalidOperationNoValueSoapDuration = token;
			machine.DiscretionaryAclGivenName = -1;
			machine.getTaskUCOMIMoniker.Start(ref machine);
			Task task = machine.getTaskUCOMIMoniker.Task;
			flow = 0;
			return task;
		}

		/// <summary>
		/// Guard before disposal: a null key-value enumerator gives 67, an existing one 66.
		/// </summary>
		private static void InISymbolScope(ref int next, ref int flow, ref int target, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
		{
			int isNull;
			if (pairs != null)
			{
				isNull = 0;
			}
			else
			{
				isNull = 1;
			}
			next = isNull * 1 + 66;
		}

		/// <summary>
		/// Guard before disposal: a null candidate enumerator gives 1*1+54 = 55, an existing one
		/// 54.
		/// </summary>
		private static IReadOnlyList<string> setSafeWaitHandleIsFixedSize(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			int isNull;
			if (candidateEnumerator != null)
			{
				isNull = 0;
			}
			else
			{
				isNull = 1;
			}
			next = isNull * 1 + 54;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Uses filePath as baseDir unless it is null or empty, in which case baseDir is null; an
		/// empty path gives 1*2+1 = 3, a non-empty one 1.
		/// </summary>
		private static IReadOnlyDictionary<string, string> getNativeDigitsGetHashToMatch(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			string copy = filePath;
			baseDir = string.IsNullOrEmpty(filePath) ? null : copy;
			int isEmpty = (string.IsNullOrEmpty(filePath) ? 1 : 0) * 2 + 1;
			next = isEmpty;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Disposes the element enumerator; because it is a struct passed by ref, the caller's copy
		/// is the one disposed. Then leaves with flow 23.
		/// </summary>
		private static IReadOnlyDictionary<string, string> AssumeNegativempublicKeyBlob(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			elements.Dispose();
			flow = 23;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Copies the child value into path and tests it: a rooted path gives 1*4+9 = 13, a
		/// relative one 9.
		/// </summary>
		private static IReadOnlyDictionary<string, string> GetFieldDefPropsCrSel(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			string copy = value;
			path = copy;
			int rooted = (Path.IsPathRooted(value) ? 1 : 0) * 4 + 9;
			next = rooted;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Disposes the key-value enumerator and leaves with flow 3.
		/// </summary>
		private static void IEnumSTOREDEPLOYMENTMETADATAEndDTD(ref int next, ref int flow, ref int target, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
		{
			pairs.Dispose();
			flow = 3;
		}

		/// <summary>
		/// Leaves with flow 4 and target 68.
		/// </summary>
		private static void GetDeploymentComponentManifestVTDISPATCH(ref int next, ref int flow, ref int target, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
		{
			flow = 4;
			target = 68;
		}

		/// <summary>
		/// Starts reference resolution: creates the generic builder, stores XML, framework, source
		/// and token, sets state -1, and returns the task after Start has run the first synchronous
		/// steps.
		/// </summary>
		private static Task<IReadOnlyList<ForwardRefFileAssociationEntry>> ToUnixTimeMillisecondsAsyncStateMachineAttribute(ref int next, ref int flow, ref int target, ref ArraySegmentEnumeratorCOREFILELOAD machine, string xml, string framework, string source, CancellationToken token)
		{
			machine.ThreadStartPinvokeOLE = AsyncTaskMethodBuilder<IReadOnlyList<ForwardRefFileAssociationEntry>>.Create();
			machine.UnicodeDataHeaderCreateAttribute = xml;
			machine.LdelemIAddNonscalar = framework;
			machine.CompletionPRIExceptionInfo = source;
			machine.ToBinaryWhenAny = token;
			machine.GetDirectoriesTokenDefaultDacl = -1;
			machine.ThreadStartPinvokeOLE.Start(ref machine);
			Task<IReadOnlyList<ForwardRefFileAssociationEntry>> task = machine.ThreadStartPinvokeOLE.Task;
			flow = 0;
			return task;
		}

		/// <summary>
		/// Returns the primary framework value with flow 0.
		/// </summary>
		private static string ToOffsetCrossAppDomainSerializer(ref int next, ref int flow, ref int target, ref string primary, ref string listed, ref string first, XDocument document)
		{
			string result = primary;
			flow = 0;
			return result;
		}

		/// <summary>
		/// Reads the first matching descendant's value, trimmed; the ?. chain yields null when no
		/// element matches. An empty or null value gives 1*1+23 = 24 so that the list value can be
		/// tried, otherwise 23.
		/// </summary>
		private static string getIsCanonicalIAssemblyName(ref int next, ref int flow, ref int target, ref string primary, ref string listed, ref string first, XDocument document)
		{
			string found = document.Descendants().FirstOrDefault(getRuntimeImageVersionApplicationSecurityManager.PopDirectionIsolateByteEqualityComparer ?? (getRuntimeImageVersionApplicationSecurityManager.PopDirectionIsolateByteEqualityComparer = new Func<XElement, bool>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.BatchCreateDirectories)))?.Value?.Trim();
			primary = found;
			int isEmpty = (string.IsNullOrEmpty(primary) ? 1 : 0) * 1 + 23;
			next = isEmpty;
			return default(string);
		}

		/// <summary>
		/// Leaves with flow 4 and target 56.
		/// </summary>
		private static IReadOnlyList<string> GetGlobalVariablessetAccessMask(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			flow = 4;
			target = 56;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Adds every subdirectory of searchDir to the candidates, then opens an enumerator over
		/// the distinct candidates; Directory.GetDirectories throws if searchDir does not exist.
		/// </summary>
		private static IReadOnlyList<string> GetTypeArrayFindLastIndex(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			candidates.AddRange(Directory.GetDirectories(searchDir));
			List<string> list = new List<string>();
			unmatched = list;
			IEnumerator<string> enumerator = candidates.Distinct().GetEnumerator();
			candidateEnumerator = enumerator;
			next = 48;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// A null baseDir gives 13, a present one 12.
		/// </summary>
		private static IReadOnlyDictionary<string, string> mresourceHelperEnumCategoryInstancesFlags(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			int isNull;
			if (baseDir != null)
			{
				isNull = 0;
			}
			else
			{
				isNull = 1;
			}
			next = isNull * 1 + 12;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Disposes the candidate enumerator and leaves with flow 3.
		/// </summary>
		private static IReadOnlyList<string> getIsStaticgetWrite(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			candidateEnumerator.Dispose();
			flow = 3;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Forms the package folder under the root from getIsGuestGetServerContextSink, with
		/// lower-cased id and version; an existing folder gives 36, a missing one 35.
		/// </summary>
		private static string DNNIsDigit(ref int next, ref int flow, ref int target, ref string packageDir, string id, string version)
		{
			string combined = Path.Combine(getIsGuestGetServerContextSink(), id.ToLowerInvariant(), version.ToLowerInvariant());
			packageDir = combined;
			int exists = (Directory.Exists(packageDir) ? 1 : 0) * 1 + 35;
			next = exists;
			return default(string);
		}

		/// <summary>
		/// Returns an empty assembly list and sets the unmatched output to empty as well, so
		/// neither result is null.
		/// </summary>
		private static IReadOnlyList<string> ComponentGuaranteesOptionsnext(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			unmatchedResult = Array.Empty<string>();
			string[] empty = Array.Empty<string>();
			flow = 0;
			return empty;
		}

		/// <summary>
		/// Reports whether root/lower(id)/lower(version) exists, the same layout
		/// LowerCaseVersionFolderResolver writes; for example "Sample.Lib" with "1.0.0-Beta" is
		/// looked up as root/sample.lib/1.0.0-beta.
		/// </summary>
		private static bool ConstantSplittableMapEnvelopeEnd(ref int next, ref int flow, ref int target, string root, string id, string version)
		{
			bool exists = Directory.Exists(Path.Combine(root, id.ToLowerInvariant(), version.ToLowerInvariant()));
			flow = 0;
			return exists;
		}

		/// <summary>
		/// Returns the package folder found to exist.
		/// </summary>
		private static string GetFilterAsTupleServerSecurity(ref int next, ref int flow, ref int target, ref string packageDir, string id, string version)
		{
			string result = packageDir;
			flow = 0;
			return result;
		}

		/// <summary>
		/// Stores the path under the key, where the case-insensitive comparer lets "Foo" and "foo"
		/// collide and the later value replaces the earlier one; then advances: another element
		/// gives 5, none gives 18.
		/// </summary>
		private static IReadOnlyDictionary<string, string> DynDatagetILOffset(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			map[key] = path;
			int moved = (elements.MoveNext() ? 1 : 0) * -13 + 18;
			next = moved;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Reads the raw, untrimmed value of the first list element; a null, empty or white-space
		/// list gives 1*2+25 = 27, otherwise 25 goes on to split it.
		/// </summary>
		private static string NewarrNeverCloseOverNull(ref int next, ref int flow, ref int target, ref string primary, ref string listed, ref string first, XDocument document)
		{
			string found = document.Descendants().FirstOrDefault(getRuntimeImageVersionApplicationSecurityManager.QueueDebugViewLdargS ?? (getRuntimeImageVersionApplicationSecurityManager.QueueDebugViewLdargS = new Func<XElement, bool>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.FUNCFLAGSAsyncWaitHandle)))?.Value;
			listed = found;
			int isEmpty = (string.IsNullOrWhiteSpace(listed) ? 1 : 0) * 2 + 25;
			next = isEmpty;
			return default(string);
		}

		/// <summary>
		/// Advances through the candidates: MoveNext true gives 49, false gives 52.
		/// </summary>
		private static IReadOnlyList<string> TransitionCallSetProperty(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			int moved = (candidateEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
			next = moved;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Starts the wrapper machine with state -1 and returns its task after the synchronous part
		/// has run.
		/// </summary>
		private static Task UnicodeTokensUnwind(ref int next, ref int flow, ref int target, ref IsNeutralCultureLegacyEvidenceWrapper machine)
		{
			machine.SerializationInvalidOnDeserHashReference = AsyncTaskMethodBuilder.Create();
			machine.TimeZoneTokenRegisterActivatedClientType = -1;
			machine.SerializationInvalidOnDeserHashReference.Start(ref machine);
			Task task = machine.SerializationInvalidOnDeserHashReference.Task;
			flow = 0;
			return task;
		}

		/// <summary>
		/// Leaves with flow 25 and target 20.
		/// </summary>
		private static IReadOnlyDictionary<string, string> HostExecutionContextSwitcherAsyncResult(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			flow = 25;
			target = 20;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// When no base directory exists and file checks are requested, the step is 10; otherwise
		/// 11. The non-short-circuit &amp; evaluates both operands, which has no side effect here.
		/// </summary>
		private static IReadOnlyDictionary<string, string> PortableExecutableKindsDP(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			int hasBase;
			if (baseDir == null & checkFiles)
			{
				hasBase = 0;
			}
			else
			{
				hasBase = 1;
			}
			next = hasBase * 1 + 10;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Builds the map without a base directory: a case-insensitive dictionary and an enumerator
		/// over a materialized list of matching descendants, so later map changes cannot disturb
		/// the iteration.
		/// </summary>
		private static IReadOnlyDictionary<string, string> GetEnumValuesEventSourceAttribute(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			map = dictionary;
			List<XElement>.Enumerator enumerator = document.Descendants().Where(getRuntimeImageVersionApplicationSecurityManager.ScheduledExclusivesetSponsorshipTimeout ?? (getRuntimeImageVersionApplicationSecurityManager.ScheduledExclusivesetSponsorshipTimeout = new Func<XElement, bool>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.ThreadPoolDequeueWorkUMALQURA))).ToList().GetEnumerator();
			elements = enumerator;
			next = 4;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Advances through the map elements: another element gives 5, none gives 18.
		/// </summary>
		private static IReadOnlyDictionary<string, string> NativeRegisterRegisterDaylightTimeStruct(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			int moved = (elements.MoveNext() ? 1 : 0) * -13 + 18;
			next = moved;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Continues at step 63.
		/// </summary>
		private static void setActivationArgumentsBigMul(ref int next, ref int flow, ref int target, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
		{
			next = 63;
		}

		/// <summary>
		/// Returns the global packages folder read from the settings.
		/// </summary>
		private static string ConfigureCompareInfo(ref int next, ref int flow, ref int target, ref object boxed, ref string text, ref string folder)
		{
			string result = folder;
			flow = 0;
			return result;
		}

		/// <summary>
		/// Returns the text local instead of the settings folder.
		/// </summary>
		private static string TimeOfDayGetObjectData(ref int next, ref int flow, ref int target, ref object boxed, ref string text, ref string folder)
		{
			string result = text;
			flow = 0;
			return result;
		}

		/// <summary>
		/// Returns null when the package folder was not found.
		/// </summary>
		private static string PidSuppressUnmanagedCodeSecurityAttribute(ref int next, ref int flow, ref int target, ref string packageDir, string id, string version)
		{
			flow = 0;
			return null;
		}

		/// <summary>
		/// Returns the first entry taken from the ';'-separated list.
		/// </summary>
		private static string PARSEDISPLAYNAMEGetXmlTypeForInteropType(ref int next, ref int flow, ref int target, ref string primary, ref string listed, ref string first, XDocument document)
		{
			string result = first;
			flow = 0;
			return result;
		}

		/// <summary>
		/// Splits the list on ';' with empty entries dropped, maps each entry through the cached
		/// projection and takes the first, or null; for example "a;;b" splits into "a" and "b". An
		/// empty first entry gives 27, otherwise 26.
		/// </summary>
		private static string StringFreezingAttributeFieldBuilder(ref int next, ref int flow, ref int target, ref string primary, ref string listed, ref string first, XDocument document)
		{
			string firstEntry = listed.Split(new char[1] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(getRuntimeImageVersionApplicationSecurityManager.setXmlElementNameDomainCompressedStack ?? (getRuntimeImageVersionApplicationSecurityManager.setXmlElementNameDomainCompressedStack = new Func<string, string>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.getKeyboardLayoutIdSoapToken))).FirstOrDefault();
			first = firstEntry;
			int isEmpty = (string.IsNullOrEmpty(first) ? 1 : 0) * 1 + 26;
			next = isEmpty;
			return default(string);
		}

		/// <summary>
		/// Prepares the assembly search: the package folder root/lower(id)/lower(version) plus
		/// empty result and candidate lists. An existing folder gives 41, a missing one 40.
		/// </summary>
		private static IReadOnlyList<string> FirstChanceExceptionEventArgsgetApplicationActivator(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			string path = Path.Combine(root, id.ToLowerInvariant(), version.ToLowerInvariant());
			packageDir = path;
			List<string> found = new List<string>();
			results = found;
			List<string> directories = new List<string>();
			candidates = directories;
			int exists = (Directory.Exists(packageDir) ? 1 : 0) * 1 + 40;
			next = exists;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Leaves with flow 0.
		/// </summary>
		private static void getMemberCountgetToday(ref int next, ref int flow, ref int target, Exception error, ref object boxed, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
		{
			flow = 0;
		}

		/// <summary>
		/// Continues at step 51.
		/// </summary>
		private static IReadOnlyList<string> NeverExpiresCommonPrograms(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			next = 51;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Takes the next candidate directory: an existing directory gives 50, a vanished one
		/// 1*1+50 = 51.
		/// </summary>
		private static IReadOnlyList<string> CreateMessageSinkWindowWidth(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			string current = candidateEnumerator.Current;
			candidate = current;
			int missing;
			if (Directory.Exists(candidate))
			{
				missing = 0;
			}
			else
			{
				missing = 1;
			}
			next = missing * 1 + 50;
			return default(IReadOnlyList<string>);
		}

		/// <summary>
		/// Trims the child's text into value; a null, empty or white-space value gives 1*9+8 = 17
		/// and skips the entry, otherwise 8.
		/// </summary>
		private static IReadOnlyDictionary<string, string> getRootRoundtripKind(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			string trimmed = child.Value?.Trim();
			value = trimmed;
			int isEmpty = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 9 + 8;
			next = isEmpty;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Returns the found assemblies and, through unmatchedResult, the unmatched names, each as
		/// a de-duplicated array.
		/// </summary>
		private static IReadOnlyList<string> AttributesLimitExceeded(ref int next, ref int flow, ref int target, Exception error, ref string packageDir, ref List<string> results, ref List<string> candidates, ref object boxed, ref string libDir, ref string searchDir, ref List<string> unmatched, ref IEnumerator<string> candidateEnumerator, ref string candidate, string root, string id, string version, ref IReadOnlyList<string> unmatchedResult, string framework)
		{
			unmatchedResult = unmatched.Distinct().ToArray();
			string[] array = results.Distinct().ToArray();
			flow = 0;
			return array;
		}

		/// <summary>
		/// Builds the map relative to the file: baseDir is the directory of filePath (null for a
		/// root path), followed by a case-insensitive dictionary and an enumerator over a
		/// materialized list of matching descendants.
		/// </summary>
		private static IReadOnlyDictionary<string, string> StoreOperationUninstallDeploymentBlocking(ref int next, ref int flow, ref int target, Exception error, ref string baseDir, ref Dictionary<string, string> map, ref List<XElement>.Enumerator elements, ref XElement element, ref object boxed, ref string key, ref XElement child, ref string value, ref string path, ref DefaultInterpolatedStringHandler message, string filePath, XDocument document, bool checkFiles)
		{
			string directoryName = Path.GetDirectoryName(filePath);
			baseDir = directoryName;
			Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			map = dictionary;
			List<XElement>.Enumerator enumerator = document.Descendants().Where(getRuntimeImageVersionApplicationSecurityManager.ScheduledExclusivesetSponsorshipTimeout ?? (getRuntimeImageVersionApplicationSecurityManager.ScheduledExclusivesetSponsorshipTimeout = new Func<XElement, bool>(getRuntimeImageVersionApplicationSecurityManager.parallelOptionsISecurityEncodable.ThreadPoolDequeueWorkUMALQURA))).ToList().GetEnumerator();
			elements = enumerator;
			next = 4;
			return default(IReadOnlyDictionary<string, string>);
		}

		/// <summary>
		/// Returns null when neither the primary value nor the list yields a framework.
		/// </summary>
		private static string getContinuationOptionsCallerFilePathAttribute(ref int next, ref int flow, ref int target, ref string primary, ref string listed, ref string first, XDocument document)
		{
			flow = 0;
			return null;
		}
	}
}

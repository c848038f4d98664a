/*
 * Resolves the packages and assembly references that a project XML document declares. It reads
 * (id, version) pairs and a target framework from the XML and looks for each package in a folder
 * named with the lower-cased id and version. A missing package is downloaded from a NuGet v3
 * source and extracted to that layout, and the library folders and files for the framework are
 * collected. Hint-path elements become a case-insensitive map from name to full path. Small step
 * methods share their locals through ref parameters and report the branch they took through the
 * ints a, b and c. Three IAsyncStateMachine structs keep the state that must survive an await: the
 * builder, the saved awaiters, the pair enumerator and the result list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using GhostWriter;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Path = System.IO.Path;
namespace GhostWriter.ComputeHashgetOrdinal;
internal static partial class CompleteOnCountdownPromiseNeutralCultures
{
	/// <summary>
	/// The runtime calls this once, before any static member of the class is first used, so the
	/// setup call inside has run before any step below executes.
	/// </summary>
	static CompleteOnCountdownPromiseNeutralCultures()
	{
		SparselyPopulatedArrayFragmentActivatorCacheEntry();
	}

	private static nint[] getSequencePointCountgetAppDomainManagerType;

	/// <summary>
	/// Finishing step of the library-folder search. The de-duplicated found folders go out through
	/// foundFolders, and the de-duplicated file list is the return value, with b set to 0.
	/// </summary>
	private static IReadOnlyList<string> VersionCompatibilityFileStreamAsyncResult(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		// Distinct keeps the first occurrence and the original order, so a folder reached twice,
		// for example once from folders and once as a subdirectory of libFolder, is listed once.
		foundFolders = found.Distinct().ToArray();
		// Copying into an array means later changes to the files list don't change what the caller
		// received.
		string[] result = files.Distinct().ToArray();
		b=0;
		return result;
	}

	/// <summary>
	/// Ends the name/value lookup with a null result and b set to 0, leaving name, value and first
	/// as they were.
	/// </summary>
	private static string StageComponentFileDoubleTypeInfo(ref int a, ref int b, ref int c, ref string name, ref string value, ref string first, XDocument document)
	{
		b=0;
		return null;
	}

	/// <summary>
	/// Branch test for a hint path that may need a base directory. a becomes 10 when no project
	/// directory is known and resolve is set, and 11 in every other case (q 0 gives 10, q 1 gives
	/// 11).
	/// </summary>
	private static IReadOnlyDictionary<string, string> GetRegisteredActivatedClientTypesGCHandleCookieTable(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		int q;
		// The single & evaluates both operands. With two plain bools this gives the same truth
		// value as &&, and neither side has side effects.
		if(directory==null & resolve)
			q = 0;
		 else
			q = 1;
		a=q*1+10;
		return default;
	}

	/// <summary>
	/// Sets a to 63 and changes nothing else; b and c keep the values the caller passed in.
	/// </summary>
	private static void MessageDataAreAuditRulesProtected(ref int a, ref int b, ref int c, Exception d, ref object state, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
	{
		a=63;
	}

	/// <summary>
	/// Builds the candidate package folder from the root returned by
	/// CFInvalidOleVariantTypeException plus the lower-cased id and version. The path goes to
	/// folder, and a records whether it exists; the return value is always null.
	/// </summary>
	private static string getNumberNegativePatternetwLog(ref int a, ref int b, ref int c, ref string folder, string packageId, string version)
	{
		// Lower-casing both parts follows the same naming rule as LowerCaseVersionFolderResolver.
		// For example, id 'Foo.Bar' with version '1.0.0-Beta' is looked for in
		// root/foo.bar/1.0.0-beta. ToLowerInvariant makes the result independent of the current
		// culture.
		string path = Path.Combine(CFInvalidOleVariantTypeException(), packageId.ToLowerInvariant(), version.ToLowerInvariant());
		folder = path;
		// Worked: an existing folder gives 1*1+35 = 36, and a missing one gives 0*1+35 = 35.
		int i=(Directory.Exists(folder) ?1:0)*1+35;
		a=i;
		return default;
	}

	/// <summary>
	/// Starts the per-folder scan without adding the subdirectories of libFolder. found is reset to
	/// an empty list, the enumerator walks folders with duplicates removed, and a is set to 48.
	/// </summary>
	private static IReadOnlyList<string> NtlmAuthenticationSidCreateText(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		found = new List<string>();
		// Distinct is lazy and reads folders as the enumerator moves. The folders list must not be
		// changed until this enumeration is done, or the next MoveNext throws
		// InvalidOperationException.
		folderEnumerator = folders.Distinct().GetEnumerator();
		a=48;
		return default;
	}

	/// <summary>
	/// Entry point of the package-resolution machine. It copies the project XML, framework,
	/// packages folder and token into the machine, marks it as running and starts it.
	/// </summary>
	private static Task<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> DumpStackIsOSPlatform(ref int a, ref int b, ref int c, ref MaxChunkSizeProcess machine, string projectXml, string framework, string packagesFolder, CancellationToken cancellationToken)
	{
		// The builder has to exist before Start is called, because Start runs MoveNext
		// synchronously up to the first await that has not completed. The Task read afterwards may
		// therefore already be finished or faulted.
		machine.getHelpLinkgetXmlNsForClrTypeWithNs = AsyncTaskMethodBuilder<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>.Create();
		machine.GetGenericMethodDefinitionIsAlive = projectXml;
		machine.VersionStringPageUp = framework;
		machine.SetHandleAsInvalidEuropeanNumber = packagesFolder;
		machine.getAuditRuleTypeICompatibleFrameworksMetadataEntry = cancellationToken;
		// -1 is the running state. The branch steps test for it to tell a fresh start from a
		// resume after a download.
		machine.GCLatencyModegetIsGenericPar = -1;
		machine.getHelpLinkgetXmlNsForClrTypeWithNs.Start(ref machine);
		var task = machine.getHelpLinkgetXmlNsForClrTypeWithNs.Task;
		b=0;
		return task;
	}

	/// <summary>
	/// Takes projectPath as the working directory. a is 3 when the path is null or empty (1*2+1)
	/// and 1 otherwise (0*2+1).
	/// </summary>
	private static IReadOnlyDictionary<string, string> IntToStringTraceOperationCreation(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		directory = projectPath;
		int i=(string.IsNullOrEmpty(projectPath) ?1:0)*2+1;
		a=i;
		return default;
	}

	/// <summary>
	/// Checks that the pair enumerator exists: 66 when pairs is set and 67 when it is null.
	/// </summary>
	private static void KeyEventRecordPhi(ref int a, ref int b, ref int c, Exception d, ref object state, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
	{
		int q;
		if(pairs!=null)
			q = 0;
		 else
			q = 1;
		a=q*1+66;
	}

	/// <summary>
	/// Advances pairs. a is 62 when another pair is available (1*-2+64) and 64 when the sequence is
	/// exhausted (0*-2+64).
	/// </summary>
	private static void AsyncVoidMethodBuilderVolatile(ref int a, ref int b, ref int c, Exception d, ref object state, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
	{
		int i=(pairs.MoveNext() ?1:0)*-2+64;
		a=i;
	}

	/// <summary>
	/// Checks that the project file is on disk: 2 when it exists, 3 when not. File.Exists returns
	/// false, without throwing, for null, empty or malformed paths, so those inputs also give 3.
	/// </summary>
	private static IReadOnlyDictionary<string, string> ThreadHandleIMethodReturnMessage(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		int q;
		if(File.Exists(projectPath))
			q = 0;
		 else
			q = 1;
		a=q*1+2;
		return default;
	}

	/// <summary>
	/// Tests whether a target framework was supplied: 42 when framework has text, 43 when it is
	/// null or empty.
	/// </summary>
	private static IReadOnlyList<string> CleanupCodeYellow(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		int i=(string.IsNullOrEmpty(framework) ?1:0)*1+42;
		a=i;
		return default;
	}

	/// <summary>
	/// Advances the element enumerator. a is 5 when another element is available (1*-13+18) and 18
	/// when the list is exhausted.
	/// </summary>
	private static IReadOnlyDictionary<string, string> DefaultFilterResolveMatchingCodeGroups(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		int i=(elements.MoveNext() ?1:0)*-13+18;
		a=i;
		return default;
	}

	/// <summary>
	/// Leaves with b set to 0 and no other change.
	/// </summary>
	private static void RsaRemotingConfigInfo(ref int a, ref int b, ref int c, Exception d, ref object state, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
	{
		b=0;
	}

	/// <summary>
	/// Sets up the hint-path walk the same way as HebrewNumberParsingStateHashElementDigestValue,
	/// except that directory keeps whatever the caller passed. references becomes a new
	/// case-insensitive dictionary, elements an enumerator over the matching descendants, and a is
	/// set to 4.
	/// </summary>
	private static IReadOnlyDictionary<string, string> AssemblyAttributesGoHereSMDangerousGetRawSecurityContext(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		// With OrdinalIgnoreCase, 'Foo' and 'foo' are the same key, so a later reference that
		// differs only in case replaces the earlier path instead of adding a second entry.
		references = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		// ToList takes a snapshot of the matching elements, so the walk isn't affected by later
		// edits to the document. The predicate delegate is built on first use, kept in a static
		// field and reused by every later call.
		elements = document.Descendants().Where(CurrentPrincipalGetComInterfaceForObject.getUnderlyingFieldgetSignatureAlgorithm ?? (CurrentPrincipalGetComInterfaceForObject.getUnderlyingFieldgetSignatureAlgorithm = new Func<XElement, bool>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.EncoderFallbackStartMenu))).ToList().GetEnumerator();
		a=4;
		return default;
	}

	/// <summary>
	/// Moves to the next candidate folder: 49 when one is available (1*-3+52), 52 when the distinct
	/// folder list is exhausted.
	/// </summary>
	private static IReadOnlyList<string> WaitOrTimerCallbackLongToString(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		int i=(folderEnumerator.MoveNext() ?1:0)*-3+52;
		a=i;
		return default;
	}

	/// <summary>
	/// Returns the filled name-to-path dictionary as the result and sets b to 21.
	/// </summary>
	private static IReadOnlyDictionary<string, string> SetDeploymentMetadataFavorites(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		var result = references;
		b=21;
		return result;
	}

	/// <summary>
	/// Collects the (string, string) pairs named in the document. Elements that pass the first
	/// cached predicate are projected into pairs, pairs that fail the second predicate are dropped,
	/// and duplicates are removed before the list is built.
	/// </summary>
	private static IReadOnlyList<(string, string)> setWindowValueFixupEnum(ref int a, ref int b, ref int c, XDocument document)
	{
		// Distinct compares value tuples item by item with the default string comparer, which is
		// case-sensitive. ('A', '1') and ('a', '1') therefore both remain, while two identical
		// pairs collapse into one at the position of the first.
		List<(string, string)> result = document.Descendants()
			.Where(CurrentPrincipalGetComInterfaceForObject.MultipleUseGetConsoleFallbackUICulture ?? (CurrentPrincipalGetComInterfaceForObject.MultipleUseGetConsoleFallbackUICulture = new Func<XElement, bool>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.TraceLevelSafeFileHandle)))
			.Select(CurrentPrincipalGetComInterfaceForObject.OpenDelegateOnlyControlBreak ?? (CurrentPrincipalGetComInterfaceForObject.OpenDelegateOnlyControlBreak = new Func<XElement, (string, string)>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.tailHighSinkProviderEntry)))
			.Where(CurrentPrincipalGetComInterfaceForObject.GetOrderablePartitionsGetRuntimeMethodHandleFromMetadataToken ?? (CurrentPrincipalGetComInterfaceForObject.GetOrderablePartitionsGetRuntimeMethodHandleFromMetadataToken = new Func<(string, string), bool>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.ResourceExposureAttributeMscorlibDictionaryValueCollectionDebugView)))
			.Distinct()
			.ToList();
		// The list is materialized before returning, so the caller gets a fixed snapshot and not a
		// query that re-runs against the document.
		b=0;
		return result;
	}

	/// <summary>
	/// Entry point of the getCapacityTickCount machine. It creates the builder, marks the machine
	/// as running with -1 and starts it. The returned Task may already be complete when Start
	/// returns, because Start runs the first part synchronously.
	/// </summary>
	private static Task ForkJoinOperationTypegetMethodSignature(ref int a, ref int b, ref int c, ref getCapacityTickCount machine)
	{
		machine.SyncRootThreadPoolGlobals = AsyncTaskMethodBuilder.Create();
		machine.StringBufferKeyStore = -1;
		machine.SyncRootThreadPoolGlobals.Start(ref machine);
		Task task = machine.SyncRootThreadPoolGlobals.Task;
		b=0;
		return task;
	}

	/// <summary>
	/// Returns null with b set to 0, leaving folder untouched.
	/// </summary>
	private static string TraceLoggingEventTypesHaveDate(ref int a, ref int b, ref int c, ref string folder, string packageId, string version)
	{
		b=0;
		return null;
	}

	/// <summary>
	/// Returns first, the entry chosen by setReturnXmlElementNameremoveTypeResolve, as the result
	/// with b set to 0.
	/// </summary>
	private static string STOREASSEMBLYSTATUSMANIFESTONLYStringToInt(ref int a, ref int b, ref int c, ref string name, ref string value, ref string first, XDocument document)
	{
		string result = first;
		b=0;
		return result;
	}

	/// <summary>
	/// Picks one entry out of a ';'-separated value. RemoveEmptyEntries drops empty pieces, each
	/// remaining piece goes through the IsUdtReturnEmitCall mapping, and the first one is kept. For
	/// ';x;;y', the empty first piece is skipped and first is the mapped 'x'. a is 27 when nothing
	/// usable remains and 26 otherwise.
	/// </summary>
	private static string setReturnXmlElementNameremoveTypeResolve(ref int a, ref int b, ref int c, ref string name, ref string value, ref string first, XDocument document)
	{
		first = value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
			.Select(CurrentPrincipalGetComInterfaceForObject.IsUdtReturnEmitCall ?? (CurrentPrincipalGetComInterfaceForObject.IsUdtReturnEmitCall = new Func<string, string>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.IsImplicitlyDereferencedArgsInline)))
			.FirstOrDefault();
		// FirstOrDefault gives null when every piece was empty, and IsNullOrEmpty also catches a
		// mapping that returns an empty string.
		int i=(string.IsNullOrEmpty(first) ?1:0)*1+26;
		a=i;
		return default;
	}

	/// <summary>
	/// Disposes the element enumerator before leaving with b set to 24.
	/// </summary>
	private static IReadOnlyDictionary<string, string> FUNCDESCStoreCategoryEnumeration(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		elements.Dispose();
		b=24;
		return default;
	}

	/// <summary>
	/// Starts the library search for one package. It builds the lower-cased root/id/version folder,
	/// creates empty files and folders lists, and sets a to 41 when that folder exists, 40 when
	/// not.
	/// </summary>
	private static IReadOnlyList<string> GetUnderlyingObjectEndDocument(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		// Example: root 'P', id 'Foo', version '2.0.0-RC' gives P/foo/2.0.0-rc. This is the same
		// rule AtNmTokensExport uses, so both look at the same folder.
		packageFolder = Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant());
		files = new List<string>();
		folders = new List<string>();
		int i=(Directory.Exists(packageFolder) ?1:0)*1+40;
		a=i;
		return default;
	}

	/// <summary>
	/// Leaves with b set to 1 and no other change.
	/// </summary>
	private static void GetRectArrayPortablePdb(ref int a, ref int b, ref int c, Exception d, ref object state, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
	{
		b=1;
	}

	/// <summary>
	/// 12 when a directory is known, 13 when directory is null, for example when GetDirectoryName
	/// found no parent.
	/// </summary>
	private static IReadOnlyDictionary<string, string> getUseAttributeReply(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		int q;
		if(directory!=null)
			q = 0;
		 else
			q = 1;
		a=q*1+12;
		return default;
	}

	/// <summary>
	/// 14 when resolve is requested (0*2+14), 16 when it is not (1*2+14).
	/// </summary>
	private static IReadOnlyDictionary<string, string> lastResourceSetgetAsBool(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		int q;
		if(resolve)
			q = 0;
		 else
			q = 1;
		a=q*2+14;
		return default;
	}

	/// <summary>
	/// Leaves with b set to 4 and c set to 68.
	/// </summary>
	private static void EndOfStreamExceptionGetRandomizedEqualityComparer(ref int a, ref int b, ref int c, Exception d, ref object state, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
	{
		b=4;
		c=68;
	}

	/// <summary>
	/// Returns the folder path computed by getNumberNegativePatternetwLog, with b set to 0.
	/// </summary>
	private static string EmptyRuntimeWrappedException(ref int a, ref int b, ref int c, ref string folder, string packageId, string version)
	{
		string result = folder;
		b=0;
		return result;
	}

	/// <summary>
	/// Disposes the pairs enumerator and then sets b to 1. Disposing first ensures the enumerator
	/// is released on this exit.
	/// </summary>
	private static void getIdBeginFinallyBlock(ref int a, ref int b, ref int c, Exception d, ref object state, ref string text, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair)
	{
		pairs.Dispose();
		b=1;
	}

	/// <summary>
	/// Reads the trimmed text of the first descendant that matches the cached predicate into name.
	/// a is 24 when no element matched or the text is empty, and 23 otherwise.
	/// </summary>
	private static string EventTokenRegistryValueOptions(ref int a, ref int b, ref int c, ref string name, ref string value, ref string first, XDocument document)
	{
		// The ?. chain turns a missing element into null instead of throwing, and IsNullOrEmpty
		// then treats it like empty text.
		name = document.Descendants().FirstOrDefault(CurrentPrincipalGetComInterfaceForObject.RemoveAccessRuleSpecificsetXCertificate ?? (CurrentPrincipalGetComInterfaceForObject.RemoveAccessRuleSpecificsetXCertificate = new Func<XElement, bool>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.TYPEFLAGFRESTRICTEDDependentAssembly)))?.Value?.Trim();
		int i=(string.IsNullOrEmpty(name) ?1:0)*1+23;
		a=i;
		return default;
	}

	/// <summary>
	/// Reads the trimmed hint text into hintPath. a is 17 when it is null, empty or whitespace
	/// (1*9+8) and 8 when there is a path to resolve.
	/// </summary>
	private static IReadOnlyDictionary<string, string> GetNamedPermissionSetCustomAttributeNamedArgument(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		hintPath = hintElement.Value?.Trim();
		int i=(string.IsNullOrWhiteSpace(hintPath) ?1:0)*9+8;
		a=i;
		return default;
	}

	/// <summary>
	/// Adds every subdirectory of libFolder to folders, then starts the per-folder scan with a
	/// fresh found list and a distinct enumerator, setting a to 48.
	/// </summary>
	private static IReadOnlyList<string> TwoDigitYearMaxAssemblyHash(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		// Directory.GetDirectories throws DirectoryNotFoundException when libFolder doesn't exist,
		// so this step needs an existing folder. It lists only the immediate subdirectories, not
		// deeper ones.
		folders.AddRange(Directory.GetDirectories(libFolder));
		found = new List<string>();
		folderEnumerator = folders.Distinct().GetEnumerator();
		a=48;
		return default;
	}

	/// <summary>
	/// Checks the resolved path on disk: 16 when fullPath names an existing file, 15 when it
	/// doesn't.
	/// </summary>
	private static IReadOnlyDictionary<string, string> GetAssemblyNameCreateInstanceFrom(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		int i=(File.Exists(fullPath) ?1:0)*1+15;
		a=i;
		return default;
	}

	/// <summary>
	/// Sets a to 17 and changes nothing else.
	/// </summary>
	private static IReadOnlyDictionary<string, string> SecurityDocumentElementResolveFieldHandle(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		a=17;
		return default;
	}

	/// <summary>
	/// Tells whether the lower-cased root/id/version folder exists. It builds the path with the
	/// same rule as the other folder lookups and returns the answer directly with b set to 0.
	/// </summary>
	private static bool AtNmTokensExport(ref int a, ref int b, ref int c, string root, string packageId, string version)
	{
		bool exists = Directory.Exists(Path.Combine(root, packageId.ToLowerInvariant(), version.ToLowerInvariant()));
		b=0;
		return exists;
	}

	/// <summary>
	/// Reads the raw text of the first matching descendant into value, without trimming. a is 27
	/// when the element is missing or its text is empty or whitespace-only (1*2+25), and 25
	/// otherwise.
	/// </summary>
	private static string TokenHasRestrictionsgetAction(ref int a, ref int b, ref int c, ref string name, ref string value, ref string first, XDocument document)
	{
		value = document.Descendants().FirstOrDefault(CurrentPrincipalGetComInterfaceForObject.WriteEventErrorCodeCreateGlobalFunctions ?? (CurrentPrincipalGetComInterfaceForObject.WriteEventErrorCodeCreateGlobalFunctions = new Func<XElement, bool>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.LocationLUNARETOCHN)))?.Value;
		int i=(string.IsNullOrWhiteSpace(value) ?1:0)*2+25;
		a=i;
		return default;
	}

	/// <summary>
	/// Starts fullPath as the hint path itself. a is 13 when the path is rooted (1*4+9) and 9 when
	/// it is relative.
	/// </summary>
	private static IReadOnlyDictionary<string, string> LOADFROMWinWindows(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		fullPath = hintPath;
		// On Windows, Path.IsPathRooted is true for C:\lib\a.dll and for \lib\a.dll, but false for
		// lib\a.dll.
		int i=(Path.IsPathRooted(hintPath) ?1:0)*4+9;
		a=i;
		return default;
	}

	/// <summary>
	/// Disposes the folder enumerator before leaving with b set to 3.
	/// </summary>
	private static IReadOnlyList<string> SerializationBinderMemoryCopy(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		folderEnumerator.Dispose();
		b=3;
		return default;
	}

	/// <summary>
	/// Leaves with b set to 4 and c set to 56.
	/// </summary>
	private static IReadOnlyList<string> workQueueIOCompletionCallback(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		b=4;
		c=56;
		return default;
	}

	/// <summary>
	/// Sets up the hint-path walk from the project file. directory becomes the folder holding the
	/// file, references a new case-insensitive dictionary, elements an enumerator over a snapshot
	/// of the matching descendants, and a is set to 4.
	/// </summary>
	private static IReadOnlyDictionary<string, string> HebrewNumberParsingStateHashElementDigestValue(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		// GetDirectoryName of C:\p\app.csproj gives C:\p. It gives null for a root path or a null
		// input, and that null is what getUseAttributeReply and
		// GetRegisteredActivatedClientTypesGCHandleCookieTable test for.
		directory = Path.GetDirectoryName(projectPath);
		references = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		// This uses the same cached predicate as
		// AssemblyAttributesGoHereSMDangerousGetRawSecurityContext, so both setups walk the same
		// kind of element.
		elements = document.Descendants().Where(CurrentPrincipalGetComInterfaceForObject.getUnderlyingFieldgetSignatureAlgorithm ?? (CurrentPrincipalGetComInterfaceForObject.getUnderlyingFieldgetSignatureAlgorithm = new Func<XElement, bool>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.EncoderFallbackStartMenu))).ToList().GetEnumerator();
		a=4;
		return default;
	}

	/// <summary>
	/// Stores the resolved path under the reference name, then advances like
	/// DefaultFilterResolveMatchingCodeGroups: 5 when another element is available, 18 at the end.
	/// </summary>
	private static IReadOnlyDictionary<string, string> CreationTimeTrue(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		// The indexer overwrites, so a repeated name, compared without regard to case, keeps the
		// last path. Add would throw for the same input.
		references[name] = fullPath;
		int i=(elements.MoveNext() ?1:0)*-13+18;
		a=i;
		return default;
	}

	/// <summary>
	/// Sets a to 51 and changes nothing else.
	/// </summary>
	private static IReadOnlyList<string> OemMinusDemanded(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		a=51;
		return default;
	}

	/// <summary>
	/// Leaves with b set to 3 and no other change.
	/// </summary>
	private static IReadOnlyList<string> PrintReleaseComObject(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		b=3;
		return default;
	}

	/// <summary>
	/// Entry point of the download-and-extract machine. It copies id, version, packages folder,
	/// source and token into the machine, marks it as running with -1 and starts it. The returned
	/// Task finishes when extraction ends, or faults with the first failure.
	/// </summary>
	private static Task SentinelGetHashFromAssemblyFileW(ref int a, ref int b, ref int c, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID machine, string packageId, string version, string packagesFolder, string source, CancellationToken cancellationToken)
	{
		machine.ConvOvfUPtrToStringUni = AsyncTaskMethodBuilder.Create();
		machine.SeparatorgetSystemDirectory = packageId;
		machine.EnumerableTypeInfoGetTypeComp = version;
		machine.SafeArrayRankMismatchExceptionSetProperty = packagesFolder;
		machine.FormKDResourceTypeIdIntSize = source;
		machine.EphemerisCorrectionAlgorithmMapHideScheduler = cancellationToken;
		// The fields must be filled before Start, because Start runs the first steps on the
		// calling thread right away.
		machine.ProvideAssemblyEvidenceCreateType = -1;
		machine.ConvOvfUPtrToStringUni.Start(ref machine);
		Task task = machine.ConvOvfUPtrToStringUni.Task;
		b=0;
		return task;
	}

	/// <summary>
	/// Finds the first child of the current reference element that passes the cached predicate. a
	/// is 7 when it was found (0*10+7) and 17 when there is none (1*10+7).
	/// </summary>
	private static IReadOnlyDictionary<string, string> setSkipVerificationgetStatus(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		hintElement = element.Elements().FirstOrDefault(CurrentPrincipalGetComInterfaceForObject.DataCollectionStopgetWindowLeft ?? (CurrentPrincipalGetComInterfaceForObject.DataCollectionStopgetWindowLeft = new Func<XElement, bool>(CurrentPrincipalGetComInterfaceForObject.EventCommandKerbSmartCardUnlockLogon.getTraceLevelsetCurrentCulture)));
		int q;
		if(hintElement!=null)
			q = 0;
		 else
			q = 1;
		a=q*10+7;
		return default;
	}

	/// <summary>
	/// Returns name, the trimmed element text read by EventTokenRegistryValueOptions, with b set to
	/// 0.
	/// </summary>
	private static string EnvelopeFullControl(ref int a, ref int b, ref int c, ref string name, ref string value, ref string first, XDocument document)
	{
		string result = name;
		b=0;
		return result;
	}

	/// <summary>
	/// Result used when no folder can be searched. Both the folder list and the returned file list
	/// are empty arrays, not null, so callers can enumerate them directly.
	/// </summary>
	private static IReadOnlyList<string> RemainingAreTextualDefinitionsEqual(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		foundFolders = Array.Empty<string>();
		string[] result = Array.Empty<string>();
		b=0;
		return result;
	}

	/// <summary>
	/// 54 when the folder enumerator exists, 55 when it is null.
	/// </summary>
	private static IReadOnlyList<string> NodeEnumeratorgetNextSpinWillYield(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		int q;
		if(folderEnumerator!=null)
			q = 0;
		 else
			q = 1;
		a=q*1+54;
		return default;
	}

	/// <summary>
	/// Returns result with b set to 0.
	/// </summary>
	private static string getElementCountGetArg(ref int a, ref int b, ref int c, ref object state, ref string result, ref string folder)
	{
		string value = result;
		b=0;
		return value;
	}

	/// <summary>
	/// Asks NuGet for the global packages folder under the default settings. a is 33 when the
	/// answer is null, empty or whitespace, and 32 when a folder name came back.
	/// </summary>
	private static string STORECATEGORYSUBCATEGORYgetObserved(ref int a, ref int b, ref int c, ref object state, ref string result, ref string folder)
	{
		// LoadDefaultSettings with a null root reads only the user- and machine-level
		// configuration. No solution-level file is consulted.
		folder = SettingsUtility.GetGlobalPackagesFolder(global::NuGet.Configuration.Settings.LoadDefaultSettings(null));
		int i=(string.IsNullOrWhiteSpace(folder) ?1:0)*1+32;
		a=i;
		return default;
	}

	/// <summary>
	/// Returns the packages folder found by STORECATEGORYSUBCATEGORYgetObserved, with b set to 0.
	/// </summary>
	private static string DelegateBindingFlagsZ(ref int a, ref int b, ref int c, ref object state, ref string result, ref string folder)
	{
		string value = folder;
		b=0;
		return value;
	}

	/// <summary>
	/// Leaves with b set to 25 and c set to 20.
	/// </summary>
	private static IReadOnlyDictionary<string, string> ServiceSidgetIsClass(ref int a, ref int b, ref int c, Exception d, ref string directory, ref Dictionary<string, string> references, ref List<XElement>.Enumerator elements, ref XElement element, ref object state, ref string name, ref XElement hintElement, ref string hintPath, ref string fullPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool resolve)
	{
		b=25;
		c=20;
		return default;
	}

	/// <summary>
	/// Takes the folder under the enumerator as currentFolder. a is 50 when it exists on disk and
	/// 51 when it doesn't, because a listed folder may have been removed after it was gathered.
	/// </summary>
	private static IReadOnlyList<string> AssemblyReferenceDependentAssemblySizeGetRuntimeInterfaceAsObject(ref int a, ref int b, ref int c, Exception d, ref string packageFolder, ref List<string> files, ref List<string> folders, ref object state, ref string folderName, ref string libFolder, ref List<string> found, ref IEnumerator<string> folderEnumerator, ref string currentFolder, string root, string packageId, string version, ref IReadOnlyList<string> foundFolders, string framework)
	{
		currentFolder = folderEnumerator.Current;
		int q;
		if(Directory.Exists(currentFolder))
			q = 0;
		 else
			q = 1;
		a=q*1+50;
		return default;
	}

	[Serializable]
	private sealed partial class CurrentPrincipalGetComInterfaceForObject
	{
		/// <summary>
		/// Single instance that the cached delegates below are bound to. VTCLSIDGetRemainingCount
		/// creates it.
		/// </summary>
		public static CurrentPrincipalGetComInterfaceForObject EventCommandKerbSmartCardUnlockLogon;

		/// <summary>
		/// Element predicate for the hint-path walk. Like the other delegate fields here, it is
		/// built on first use by the ?? assignment at its call site and then reused, so each query
		/// shares one delegate object.
		/// </summary>
		public static Func<XElement, bool> getUnderlyingFieldgetSignatureAlgorithm;

		/// <summary>
		/// Predicate that picks the hint child of a reference element in
		/// setSkipVerificationgetStatus.
		/// </summary>
		public static Func<XElement, bool> DataCollectionStopgetWindowLeft;

		/// <summary>
		/// Predicate that selects the element whose trimmed text becomes name.
		/// </summary>
		public static Func<XElement, bool> RemoveAccessRuleSpecificsetXCertificate;

		/// <summary>
		/// Predicate that selects the element whose raw text becomes value.
		/// </summary>
		public static Func<XElement, bool> WriteEventErrorCodeCreateGlobalFunctions;

		/// <summary>
		/// Mapping applied to each ';'-separated piece before the first one is taken.
		/// </summary>
		public static Func<string, string> IsUdtReturnEmitCall;

		/// <summary>
		/// First filter of setWindowValueFixupEnum, applied to every descendant.
		/// </summary>
		public static Func<XElement, bool> MultipleUseGetConsoleFallbackUICulture;

		public static Func<XElement, bool> CollectionBaseAutoLayout;

		/// <summary>
		/// Projection from a matched element to its (string, string) pair.
		/// </summary>
		public static Func<XElement, (string, string)> OpenDelegateOnlyControlBreak;

		/// <summary>
		/// Second filter of setWindowValueFixupEnum, applied to the projected pairs before
		/// de-duplication.
		/// </summary>
		public static Func<(string, string), bool> GetOrderablePartitionsGetRuntimeMethodHandleFromMetadataToken;

		private static nint[] IResourceReaderMemberReference
		;

		/// <summary>
		/// Pair test that passes only when the second item is non-null, with b set to 0.
		/// </summary>
		private static bool IFieldInfoMinBinaryLength
(ref int a
, ref int b
, ref int c
, ref (string Item1, string Item2) d

, (string Item1, string Item2) e
)
		{
			bool f = d.Item2!=default;
			b=0;
			return f;
		}
		/// <summary>
		/// Builds a pair from e as the first item and i as the second, and returns it with b set to
		/// 0.
		/// </summary>
		private static (string, string) getEntryTransform
(ref int a
, ref int b
, ref int c
, ref object d
, ref string e
, ref (string Item1, string Item2) f
, ref string h
, ref string i

, System.Xml.Linq.XElement j
)
		{
			(string, string) result = (e, i);
			b=0;
			return result;
		}
		/// <summary>
		/// Pair test that accepts every pair.
		/// </summary>
		private static bool ReadAttributesObject
(ref int a
, ref int b
, ref int c
, ref (string Item1, string Item2) d

, (string Item1, string Item2) e
)
		{
			bool f = true;
			b=0;
			return f;
		}
		/// <summary>
		/// Creates the shared instance that the cached delegates are bound to, with b set to 2. A
		/// delegate can't be bound to it until this has run.
		/// </summary>
		private static void VTCLSIDGetRemainingCount
(ref int a
, ref int b
, ref int c
)
		{
			EventCommandKerbSmartCardUnlockLogon=new();
			b=2;
			return;
		}
		/// <summary>
		/// Clears f and returns a pair of two nulls with b set to 0.
		/// </summary>
		private static (string, string) LocalDataStoreMgrCompareExchange
(ref int a
, ref int b
, ref int c
, ref object d
, ref string e
, ref (string Item1, string Item2) f
, ref string h
, ref string i

, System.Xml.Linq.XElement j
)
		{
			f=default;
			var result = f;
			b=0;
			return result;
		}
		/// <summary>
		/// Trims leading and trailing whitespace from one piece; for example ' x ' becomes 'x'.
		/// </summary>
		private static string SystemAclAutoInheritRequiredIDLFLAGFOUT
(ref int a
, ref int b
, ref int c
, string d
)
		{
			string e = d.Trim();
			b=0;
			return e;
		}
		/// <summary>
		/// Clears f and returns a pair of two nulls, the same as LocalDataStoreMgrCompareExchange.
		/// </summary>
		private static (string, string) XmlSegmentsetPositiveSign
(ref int a
, ref int b
, ref int c
, ref object d
, ref string e
, ref (string Item1, string Item2) f
, ref string h
, ref string i

, System.Xml.Linq.XElement j
)
		{
			f=default;
			var result = f;
			b=0;
			return result;
		}
		/// <summary>
		/// Copies e into d and reports through a whether its first item is set: 16 when it is
		/// non-null, 15 when it is null. The bool it returns is false in both cases.
		/// </summary>
		private static bool cPropertiesToSetHeaders
(ref int a
, ref int b
, ref int c
, ref (string Item1, string Item2) d

, (string Item1, string Item2) e
)
		{
			var item = e;
			d=item;
			int i=item.Item1!=default ?1:0;
			a=i*1+15;
			bool result = default;
			return result;
		}
	}
	[StructLayout(LayoutKind.Auto)]
	private partial struct MaxChunkSizeProcess
: IAsyncStateMachine
	{
		/// <summary>
		/// Machine state. -1 means running, 0 means suspended on a package download, and -2 means
		/// finished.
		/// </summary>
		public int GCLatencyModegetIsGenericPar;

		/// <summary>
		/// Builder that owns the Task handed out by DumpStackIsOSPlatform and schedules each
		/// resume.
		/// </summary>
		public AsyncTaskMethodBuilder<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> getHelpLinkgetXmlNsForClrTypeWithNs;

		/// <summary>
		/// Project XML text passed to the entry method. It is parsed once, on the first run.
		/// </summary>
		public string GetGenericMethodDefinitionIsAlive;

		/// <summary>
		/// Framework supplied by the caller. When it is null, the document supplies one instead.
		/// </summary>
		public string VersionStringPageUp;

		/// <summary>
		/// Packages folder passed on unchanged to each package download.
		/// </summary>
		public string SetHandleAsInvalidEuropeanNumber;

		/// <summary>
		/// Token passed to each download so the whole resolution can be cancelled.
		/// </summary>
		public CancellationToken getAuditRuleTypeICompatibleFrameworksMetadataEntry;

		/// <summary>
		/// Root under which existence checks and file lookups look for packages. It is taken from
		/// CFInvalidOleVariantTypeException on the first run.
		/// </summary>
		private string AccessAllowedDebuggerTypeProxyAttribute;

		/// <summary>
		/// Framework actually used for file lookups: the caller's value, or else the one read from
		/// the document.
		/// </summary>
		private string ThrowOnUnmappableCharDisabledgetStructLayoutAttribute;

		/// <summary>
		/// Packages resolved so far, in document order. It is returned as the result when the pairs
		/// run out.
		/// </summary>
		private List<GhostWriter.Packages.ResolvedPackage> BatchSidInvalidOperationEnumEnded;

		/// <summary>
		/// Enumerator over the (id, version) pairs. It is kept in a field so it survives the awaits
		/// between packages.
		/// </summary>
		private IEnumerator<(string, string)> WaitForPendingFinalizersNVTraceI;

		/// <summary>
		/// Id of the pair being processed. It is cleared after the package is recorded.
		/// </summary>
		private string DefaultContextEvidenceType;

		/// <summary>
		/// Version of the pair being processed. It is cleared together with the id.
		/// </summary>
		private string SetPermissionFavorites;

		/// <summary>
		/// Download awaiter saved while the machine is suspended, then read back on resume.
		/// </summary>
		private TaskAwaiter StandardDategetPreserveEventListnerObjectIdentity;

		private static nint[] getPublisherMyDocuments
		;

		/// <summary>
		/// Copies the machine state into changeCount so the following branch tests can read it, and
		/// sets a to 1.
		/// </summary>
		private static void getNumberNegativePatternCompatibleFrameworksData
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			int gCLatencyModegetIsGenericPar = key.GCLatencyModegetIsGenericPar;
			changeCount = gCLatencyModegetIsGenericPar;
			a=1;
		}
		/// <summary>
		/// Tells a fresh start from a resume. A nonzero state (-1, running) gives 5, and state 0
		/// (resuming after a download) gives 9.
		/// </summary>
		private static void ThreeLetterISOLanguageNameTypeContainingContracts
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			int q;
			if(changeCount!=0)
				q = 0;
			 else
				q = 1;
			int p=q*4+5;
			a=p;
		}
		/// <summary>
		/// Finishes a download await that completed without suspending, then looks up the package's
		/// files for the framework. a is 12 when the lookup returned no entries and 13 when it
		/// found some.
		/// </summary>
		private static void ctimegetIsExceptional
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			// GetResult rethrows a fault or cancellation from the download task here, before any
			// lookup is attempted.
			set.GetResult();
			// The lookup receives id, version, root and framework, and also hands back set2 for
			// use in the error raised when nothing is found.
			entry = VarpushactionIndex(key.DefaultContextEvidenceType, key.SetPermissionFavorites, key.AccessAllowedDebuggerTypeProxyAttribute, key.ThrowOnUnmappableCharDisabledgetStructLayoutAttribute, out set2);
			int i=entry.Count==0 ?0:1;
			a=i*1+12;
		}
		/// <summary>
		/// Leaves with b set to 28.
		/// </summary>
		private static void getUserClaimsdArgumentOutOfRangeException
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			b=28;
		}
		/// <summary>
		/// Hands the boxed copy of the machine to the builder, as
		/// IAsyncStateMachine.SetStateMachine requires. This lets resumes run on the heap copy.
		/// </summary>
		private static void DSASignatureFormatterDefaultInvariant
(ref int a, ref int b, ref int c, ref MaxChunkSizeProcess key, IAsyncStateMachine gacKey
)
		{
			key.getHelpLinkgetXmlNsForClrTypeWithNs.SetStateMachine(gacKey);
			b=0;
		}
		/// <summary>
		/// Sets a to 14 and changes nothing else.
		/// </summary>
		private static void SendManifestTrustManagerUIContext
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			a=14;
		}
		/// <summary>
		/// Successful completion. It marks the machine finished (-2), drops the root, framework and
		/// list references, and completes the Task with action, the list prepared by
		/// getServicePackMinorGetBits.
		/// </summary>
		private static void CharSetUnicodeToLocalTime
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			key.GCLatencyModegetIsGenericPar=-2;
			// The references are cleared before SetResult, so the finished machine no longer keeps
			// the strings or the list alive.
			key.AccessAllowedDebuggerTypeProxyAttribute = default;
			key.ThrowOnUnmappableCharDisabledgetStructLayoutAttribute = null;
			key.BatchSidInvalidOperationEnumEnded = null;
			key.getHelpLinkgetXmlNsForClrTypeWithNs.SetResult(action);
			b=24;
		}
		/// <summary>
		/// Suspends on a package download. State 0 and the awaiter are written into the machine
		/// before AwaitUnsafeOnCompleted, because the resume re-enters MoveNext with new locals and
		/// reads both back from these fields. b is set to 27 and c to 23.
		/// </summary>
		private static void ReadLineAsyncgetIsAppEarlierThanWindowsPhone
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			
			{
				ref int i = ref key.GCLatencyModegetIsGenericPar;
				int r=0;
				
				changeCount=r;
				i=r;
			}

			key.StandardDategetPreserveEventListnerObjectIdentity = set;
			key.getHelpLinkgetXmlNsForClrTypeWithNs.AwaitUnsafeOnCompleted(ref set, ref key);
			b=27;
			c=23;
		}
		/// <summary>
		/// Raised when a package gives no entries. The exception carries the id, version and
		/// framework together with set2, the list returned by the lookup.
		/// </summary>
		private static void AllocateDataSlotThreadStartException
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
				=>throw new GhostWriter.Packages.PackageResolutionException(key.DefaultContextEvidenceType, key.SetPermissionFavorites, key.ThrowOnUnmappableCharDisabledgetStructLayoutAttribute, set2
				);
		/// <summary>
		/// Lookup for a package that was already present, with no download to finish. a is 12 when
		/// the lookup returned no entries and 13 when it found some.
		/// </summary>
		private static void TypeNameNativeMissingMemberException
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			entry = VarpushactionIndex(key.DefaultContextEvidenceType, key.SetPermissionFavorites, key.AccessAllowedDebuggerTypeProxyAttribute, key.ThrowOnUnmappableCharDisabledgetStructLayoutAttribute, out set2);
			int i=entry.Count==0 ?0:1;
			a=i*1+12;
		}
		/// <summary>
		/// End of the pairs. The enumerator field is cleared and the collected list goes into
		/// action for the completion step, with b set to 27 and c to 22.
		/// </summary>
		private static void getServicePackMinorGetBits
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			key.WaitForPendingFinalizersNVTraceI = null;
			var result = key.BatchSidInvalidOperationEnumEnded;
			action=result;
			b=27;
			c=22;
		}
		/// <summary>
		/// Resume after a download. The saved awaiter moves back into set, the field is reset and
		/// the state returns to -1. Then the download outcome is checked and the package's files
		/// looked up: a is 12 when there are none, 13 when there are some.
		/// </summary>
		private static void LASTCALENDARReplacementFallback
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			var item = key.StandardDategetPreserveEventListnerObjectIdentity;
			set = item;

			// Resetting the field drops the stored awaiter once it has been copied out, so it
			// isn't kept for the rest of the run.
			key.StandardDategetPreserveEventListnerObjectIdentity=default;
			

			{
				ref int i = ref key.GCLatencyModegetIsGenericPar;
				int r=-1;
				
				changeCount=r;
				i=r;
			}
			// GetResult comes before the lookup, so a failed or cancelled download surfaces as
			// that exception instead of as an empty file list.
			set.GetResult();
			entry = VarpushactionIndex(key.DefaultContextEvidenceType, key.SetPermissionFavorites, key.AccessAllowedDebuggerTypeProxyAttribute, key.ThrowOnUnmappableCharDisabledgetStructLayoutAttribute, out set2);
			int n=entry.Count==0 ?0:1;
			a=n*1+12;
		}
		/// <summary>
		/// Sets a to 4 and changes nothing else.
		/// </summary>
		private static void EuropeanNumberSeparatorCommonNumberSeparator
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			a=4;
		}
		/// <summary>
		/// First run. It fixes the packages root, parses the project XML, settles the framework,
		/// reads the (id, version) pairs, and opens the enumerator over them with an empty result
		/// list; a is set to 4.
		/// </summary>
		private static void getFallbackLeapYear
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			key.AccessAllowedDebuggerTypeProxyAttribute = CFInvalidOleVariantTypeException();
			// XDocument.Parse throws XmlException when the project text is not well-formed XML.
			XDocument item = XDocument.Parse(key.GetGenericMethodDefinitionIsAlive);
			CompatibleFrameworks = item;
			// ?? keeps any non-null framework from the caller, including an empty string.
			// AddSentinelgetIdentityObject is consulted only when framework is null.
			key.ThrowOnUnmappableCharDisabledgetStructLayoutAttribute = key.VersionStringPageUp??AddSentinelgetIdentityObject(CompatibleFrameworks
			);
			IReadOnlyList<(string, string)> item2 = NewSlotNamedArguments(CompatibleFrameworks);
			exception = item2;
			// The list starts empty, so a document without pairs completes with an empty result
			// and not null.
			key.BatchSidInvalidOperationEnumEnded=new();
			key.WaitForPendingFinalizersNVTraceI=exception.GetEnumerator();
			a=4;
		}
		/// <summary>
		/// Failure path. It keeps the exception in value, marks the machine finished (-2), drops
		/// the root, framework and list references, and faults the Task with that exception.
		/// </summary>
		private static void getIsThreadOwnerTrackingEnabledRSACspObject
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			var item = d;
			value = item;
			key.GCLatencyModegetIsGenericPar=-2;
			key.AccessAllowedDebuggerTypeProxyAttribute = null;
			key.ThrowOnUnmappableCharDisabledgetStructLayoutAttribute = null;
			key.BatchSidInvalidOperationEnumEnded = null;
			key.getHelpLinkgetXmlNsForClrTypeWithNs.SetException(value);
			b=27;
			c=23;
		}
		/// <summary>
		/// 2 when the state is nonzero (1*0+2), 3 when it is 0 (1*1+2).
		/// </summary>
		private static void AddChildGetDeclaredEvent
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			int r;
			if(changeCount!=0)
				r = 0;
			 else
				r = 1;
			int i=r*1+2;
			a=i;
		}
		/// <summary>
		/// Leaves with b set to 27 and c set to 20.
		/// </summary>
		private static void GetStreamgetIdentityObject
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			b=27;
			c=20;
		}
		/// <summary>
		/// Records a package that has entries as a ResolvedPackage of id, version and entry, clears
		/// the current id and version, then advances. a is 6 when another pair is available
		/// (1*-9+15) and 15 at the end.
		/// </summary>
		private static void setPermissionSetISTOREENUMASSEMBLIESFLAGS
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			// Packages are appended in the order the pairs come, so the result follows document
			// order, with duplicates already removed by setWindowValueFixupEnum.
			key.BatchSidInvalidOperationEnumEnded.Add(new(key.DefaultContextEvidenceType, key.SetPermissionFavorites, entry
			));
			key.DefaultContextEvidenceType=null;
			key.SetPermissionFavorites=null;
			int i=(key.WaitForPendingFinalizersNVTraceI.MoveNext()?1:0)*-9+15;
			a=i;
		}
		/// <summary>
		/// Starts getIsInputRedirectedMove for the current id and version, passing the packages
		/// root, the packages folder and the token. a is 10 when that task already completed and 8
		/// when the machine must suspend.
		/// </summary>
		private static void ProtectedResourcesInternalST
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			set = getIsInputRedirectedMove(key.DefaultContextEvidenceType, key.SetPermissionFavorites, key.AccessAllowedDebuggerTypeProxyAttribute, key.SetHandleAsInvalidEuropeanNumber, key.getAuditRuleTypeICompatibleFrameworksMetadataEntry
			).GetAwaiter();
			int i=(set.IsCompleted?1:0)*2+8;
			a=i;
		}
		/// <summary>
		/// Leaves with b set to 24.
		/// </summary>
		private static void FileHashValueSizeAnalytic
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			b=24;
		}
		/// <summary>
		/// Advances the pairs: 6 when another pair is available, 15 at the end.
		/// </summary>
		private static void ExplicitCMSSECTIONIDPROGIDREDIRECTIONSECTION
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			int i=(key.WaitForPendingFinalizersNVTraceI.MoveNext()?1:0)*-9+15;
			a=i;
		}
		/// <summary>
		/// Disposes the pair enumerator, then leaves with b set to 28.
		/// </summary>
		private static void RegisteredChannelsLocalIndex
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			key.WaitForPendingFinalizersNVTraceI.Dispose();
			b=28;
		}
		/// <summary>
		/// Picks the next step from the sign of the state. A negative state gives ((1-1)*-1)*2+17 =
		/// 17, while 0 or more gives ((0-1)*-1)*2+17 = 19.
		/// </summary>
		private static void ApplicationNameValueISCIIDecoder
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			int i=(((changeCount<0 ?1:0)+-1)*-1*2+17);
			a=i;
		}
		/// <summary>
		/// Takes the next pair as the current id and version, then asks
		/// FindComponentsByReferenceSchemaType whether that package is present under the root. a is
		/// 11 when it is (1*4+7) and 7 when it must be fetched.
		/// </summary>
		private static void IReadOnlyDictionaryRegisterWellKnownClientType
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			var item = key.WaitForPendingFinalizersNVTraceI.Current;
			start=item;
			key.DefaultContextEvidenceType=start.Item1;
			key.SetPermissionFavorites=start.Item2;
			int i=(FindComponentsByReferenceSchemaType(key.DefaultContextEvidenceType, key.SetPermissionFavorites, key.AccessAllowedDebuggerTypeProxyAttribute
			)?1:0)*4+7;
			a=i;
		}
		/// <summary>
		/// 18 when the pair enumerator exists, 19 when it is null.
		/// </summary>
		private static void NULLPUBLICKEYTOKENISTOREENUMASSEMBLIESFLAGMATCHSERVICING
(ref int a, ref int b, ref int c, Exception d
, ref int changeCount
, ref XDocument CompatibleFrameworks
, ref IReadOnlyList<(string, string)> exception
, ref (string, string) start
, ref TaskAwaiter set
, ref IReadOnlyList<string> set2
, ref IReadOnlyList<string> entry
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> action
, ref Exception value
, ref MaxChunkSizeProcess key
)
		{
			int q;
			if(key.WaitForPendingFinalizersNVTraceI!=default)
				q = 0;
			 else
				q = 1;
			int p=q*1+18;
			a=p;
		}
		/// <summary>
		/// Runs InteractiveSidgetInitLocals once, before the struct's static members are first
		/// used.
		/// </summary>
		static MaxChunkSizeProcess()
		{
			InteractiveSidgetInitLocals();
		}
	}
	[StructLayout(LayoutKind.Auto)]
	private partial struct setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID
: IAsyncStateMachine
	{
		/// <summary>
		/// Machine state. -1 means running; 0, 1 and 2 mean suspended on the resource, download and
		/// extraction awaits; -2 means finished.
		/// </summary>
		public int ProvideAssemblyEvidenceCreateType;

		/// <summary>
		/// Builder that owns the Task returned by SentinelGetHashFromAssemblyFileW.
		/// </summary>
		public AsyncTaskMethodBuilder ConvOvfUPtrToStringUni;

		/// <summary>
		/// Package source address or path.
		/// SelfAffectingProcessMgmtAssemblyReferenceDependentAssemblySupportUrl tests whether it is
		/// null.
		/// </summary>
		public string FormKDResourceTypeIdIntSize;

		/// <summary>
		/// Version text as given. It is parsed into a NuGetVersion for the identity and used
		/// unparsed for the extraction folder name.
		/// </summary>
		public string EnumerableTypeInfoGetTypeComp;

		/// <summary>
		/// Package id as given, before any lower-casing.
		/// </summary>
		public string SeparatorgetSystemDirectory;

		/// <summary>
		/// Token passed to the resource lookup, the download and the extraction.
		/// </summary>
		public CancellationToken EphemerisCorrectionAlgorithmMapHideScheduler;

		/// <summary>
		/// Packages folder, used as the global packages folder argument of the download and as the
		/// root of the extraction.
		/// </summary>
		public string SafeArrayRankMismatchExceptionSetProperty;

		/// <summary>
		/// Logger for the download and extraction calls. It is set to NullLogger.Instance, so
		/// nothing is written.
		/// </summary>
		private ILogger CultureFallbackListSealed;

		/// <summary>
		/// Cache context that every PackageDownloadContext in this run is built on.
		/// </summary>
		private SourceCacheContext rgdispidNamedArgsRegisteredChannels;

		/// <summary>
		/// Id plus parsed version of the package being fetched.
		/// </summary>
		private PackageIdentity VTARRAYgetIsSealed;

		/// <summary>
		/// Download result whose stream is extracted. It is disposed when the machine finishes.
		/// </summary>
		private DownloadResourceResult POLICYLOOKUPNAMESTargetTypeAssembly;

		/// <summary>
		/// DownloadResource awaiter saved while suspended in state 0.
		/// </summary>
		private TaskAwaiter<DownloadResource> getNextSinkAutoLayout;

		/// <summary>
		/// Download-result awaiter saved while suspended in state 1.
		/// </summary>
		private TaskAwaiter<DownloadResourceResult> ThreadTransferSparseFile;

		/// <summary>
		/// Extraction awaiter saved while suspended in state 2.
		/// </summary>
		private TaskAwaiter<IEnumerable<string>> LifetimeServicesASSEMBLYFLAGS;

		private static nint[] OperandTypeArgumentException
		;

		/// <summary>
		/// Suspends on the download request. State 1 and the awaiter are stored in the machine
		/// first, so the resume knows which await it returns from; b is set to 43 and c to 33.
		/// </summary>
		private static void GetAttributesOutOfMemory
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			
			{
				ref int test = ref thread.ProvideAssemblyEvidenceCreateType;
				int count = 1;
				
				startIndex=count;
				test=count;
			}
			thread.ThreadTransferSparseFile = ActualExceptionEqualsObject;
			thread.ConvOvfUPtrToStringUni.AwaitUnsafeOnCompleted(ref ActualExceptionEqualsObject, ref thread);
			b=43;
			c=33;
		}
		/// <summary>
		/// Failure path. It keeps the exception in SList, marks the machine finished (-2), drops
		/// the logger and cache context, and faults the Task with that exception.
		/// </summary>
		private static void CMSUSAGEPATTERNDefineUninitializedData
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			var item = d;
			SList = item;
			thread.ProvideAssemblyEvidenceCreateType=-2;
			thread.CultureFallbackListSealed=null;
			thread.rgdispidNamedArgsRegisteredChannels = null;
			thread.ConvOvfUPtrToStringUni.SetException(SList);
			b=43;
			c=33;
		}
		/// <summary>
		/// Copies the machine state into startIndex for the branch tests that follow, and sets a to
		/// 1.
		/// </summary>
		private static void ArgumentWithParameterPI
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int i=thread.ProvideAssemblyEvidenceCreateType;
			startIndex=i;
			a=1;
		}
		/// <summary>
		/// Suspends on the DownloadResource lookup. State 0 and the awaiter are stored before
		/// AwaitUnsafeOnCompleted; b is set to 43 and c to 33.
		/// </summary>
		private static void ServerProcessinggetSourceLength
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			
			{
				ref int local = ref thread.ProvideAssemblyEvidenceCreateType;
				int count = 0;
				
				startIndex=count;
				local=count;
			}
			thread.getNextSinkAutoLayout = WindowResourceType;
			thread.ConvOvfUPtrToStringUni.AwaitUnsafeOnCompleted(ref WindowResourceType, ref thread);
			b=43;
			c=33;
		}
		/// <summary>
		/// Resume after extraction. The saved awaiter is moved out and the field reset, the state
		/// returns to -1, and GetResult rethrows any extraction failure; b is set to 43 and c to
		/// 28.
		/// </summary>
		private static void getAsIntRecycle
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			var item = thread.LifetimeServicesASSEMBLYFLAGS;
			params参 = item;
			
			thread.LifetimeServicesASSEMBLYFLAGS=default;
			
			{
				ref int local = ref thread.ProvideAssemblyEvidenceCreateType;
				int count = -1;
				
				startIndex=count;
				local=count;
			}
			params参.GetResult();
			b=43;
			c=28;
		}
		/// <summary>
		/// Successful completion. It marks the machine finished (-2), drops the logger and cache
		/// context, and completes the Task; b is set to 38.
		/// </summary>
		private static void OnDeserializingAttributeCryptoConfig
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			thread.ProvideAssemblyEvidenceCreateType=-2;
			thread.CultureFallbackListSealed=null;
			thread.rgdispidNamedArgsRegisteredChannels = null;
			thread.ConvOvfUPtrToStringUni.SetResult();
			b=38;
		}
		/// <summary>
		/// Takes the download result from an awaiter that completed without suspending and keeps it
		/// in the machine so later steps can check and extract it; a is set to 17.
		/// </summary>
		private static void DateTimeOffsetTypeInfogetAbbreviatedMonthNames
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			MinimumIntMaxIntdepen = ActualExceptionEqualsObject.GetResult();
			thread.POLICYLOOKUPNAMESTargetTypeAssembly=MinimumIntMaxIntdepen;
			a=17;
		}
		/// <summary>
		/// 22 when the state is 2, that is resuming after extraction (1*4+18), and 18 otherwise.
		/// </summary>
		private static void TryAddCountAppDomainLevelActivator
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int i=(startIndex==2 ?1:0)*4+18;
			a=i;
		}
		/// <summary>
		/// 3 when no package source is given (0*1+3), 4 when one is (1*1+3).
		/// </summary>
		private static void SelfAffectingProcessMgmtAssemblyReferenceDependentAssemblySupportUrl
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int q;
			if(thread.FormKDResourceTypeIdIntSize==null)
				q = 0;
			 else
				q = 1;
			int i=q*1+3;
			a=i;
		}
		/// <summary>
		/// Leaves with b set to 43 and c set to 32.
		/// </summary>
		private static void UnmanagedExportGetDeclaredEvent
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			b=43;
			c=32;
		}
		/// <summary>
		/// Parses the version text into maxValue. a is 9 when it parses (1*1+8) and 8 when not. For
		/// example, '1.2.3-beta' parses and 'abc' does not.
		/// </summary>
		private static void getExtensionTNt
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int i=(NuGetVersion.TryParse(thread.EnumerableTypeInfoGetTypeComp, out maxValue) ?1:0)*1+8;
			a=i;
		}
		/// <summary>
		/// Maps the state to a step in one expression. States 0, 1 and 2 keep their value and give
		/// 34, 35 and 36. Any other state, including -1 (which becomes a large value when cast to
		/// uint), is replaced by 3 and gives 37.
		/// </summary>
		private static void SetPathListSafeSerializationEventArgs
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int i=startIndex;
			i=i-(i-3)*((uint)i>2u ?1:0)+34;
			a=i;
		}
		/// <summary>
		/// Resume after the download request. The saved awaiter is moved out and the field reset,
		/// the state returns to -1, and the download result is taken and kept in the machine; a is
		/// set to 17.
		/// </summary>
		private static void getCurrentStateCreateAggregatedObject
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			var item = thread.ThreadTransferSparseFile;
			ActualExceptionEqualsObject = item;
			
			thread.ThreadTransferSparseFile=default;
			
			{
				ref int local = ref thread.ProvideAssemblyEvidenceCreateType;
				int count = -1;
				
				startIndex=count;
				local=count;
			}
			// GetResult rethrows a failed or cancelled download here, before the result's status
			// is looked at.
			MinimumIntMaxIntdepen = ActualExceptionEqualsObject.GetResult();
			thread.POLICYLOOKUPNAMESTargetTypeAssembly=MinimumIntMaxIntdepen;
			a=17;
		}
		/// <summary>
		/// Sets a to 17 and changes nothing else.
		/// </summary>
		private static void ReAllocCoTaskMemCausalityRelation
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			a=17;
		}
		/// <summary>
		/// Suspends on extraction. State 2 and the awaiter are stored in the machine before
		/// AwaitUnsafeOnCompleted; b is set to 43 and c to 33.
		/// </summary>
		private static void SafeAccessTokenHandleoutChars
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			
			{
				ref int local = ref thread.ProvideAssemblyEvidenceCreateType;
				int count = 2;
				
				startIndex=count;
				local=count;
			}
			thread.LifetimeServicesASSEMBLYFLAGS = params参;
			thread.ConvOvfUPtrToStringUni.AwaitUnsafeOnCompleted(ref params参, ref thread);
			b=43;
			c=33;
		}
		/// <summary>
		/// Takes the DownloadResource from an awaiter that completed without suspending, builds a
		/// PackageDownloadContext on the shared cache context and requests the package. a is 15
		/// when that request already completed and 13 when it must be awaited.
		/// </summary>
		private static void TasksFlowActivityIdsSizeParamIndex
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			DownloadResource resource = WindowResourceType.GetResult();
			PackageDownloadContext item = new(thread.rgdispidNamedArgsRegisteredChannels);
			XOrResult = item;
			// The identity carries the parsed version. The packages folder, logger and token are
			// passed as they are stored in the machine.
			TaskAwaiter<DownloadResourceResult> item2 = resource.GetDownloadResourceResultAsync(thread.VTARRAYgetIsSealed, XOrResult, thread.SafeArrayRankMismatchExceptionSetProperty, thread.CultureFallbackListSealed, thread.EphemerisCorrectionAlgorithmMapHideScheduler).GetAwaiter();
			ActualExceptionEqualsObject = item2;
			int i=(ActualExceptionEqualsObject.IsCompleted ?1:0)*2+13;
			a=i;
		}
		/// <summary>
		/// Drops the identity and the download result from the machine before leaving with b set to
		/// 43 and c to 30.
		/// </summary>
		private static void getCancellationPendinggetPercentDecimalSeparator
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			thread.VTARRAYgetIsSealed=null;
			thread.POLICYLOOKUPNAMESTargetTypeAssembly=null;
			b=43;
			c=30;
		}
		/// <summary>
		/// Checks the extraction outcome when the awaiter completed without suspending. GetResult
		/// rethrows any extraction failure; b is set to 43 and c to 28.
		/// </summary>
		private static void GetCreationTimeUtcUIPermissionWindow
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			params参.GetResult();
			b=43;
			c=28;
		}
		/// <summary>
		/// Picks the next step from the sign of the state. A negative state gives ((1-1)*-1)*2+25 =
		/// 25, while 0 or more gives ((0-1)*-1)*2+25 = 27.
		/// </summary>
		private static void HandleToInfoIsSame
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int i=((startIndex<0 ?1:0)+-1)*-1*2+25;
			a=i;
		}
		/// <summary>
		/// Leaves with b set to 38.
		/// </summary>
		private static void NumOverflowEndsWith
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			b=38;
		}
		/// <summary>
		/// Path resolver that installs a package at root/lower-cased id/lower-cased version string
		/// as given. It never uses the identity's own version when building that folder.
		/// </summary>
		private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
		{
			/// <summary>
			/// Root the folders are placed under.
			/// </summary>
			private readonly string _root;
			/// <summary>
			/// Version text as the caller wrote it. It is kept because the identity's parsed
			/// version can be spelled differently.
			/// </summary>
			private readonly string _version;
			/// <summary>
			/// The base resolver is built with side-by-side paths on; GetInstallPath is the only
			/// member replaced here.
			/// </summary>
			public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
			/// <summary>
			/// Example: root P, id 'Foo.Bar' and version '1.0' give P/foo.bar/1.0, while the
			/// identity's normalized version would read 1.0.0. Keeping the given string puts the
			/// package where the lower-cased id/version checks look for it.
			/// </summary>
			public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
		}
		/// <summary>
		/// Sets up extraction of the downloaded stream. It loads the default NuGet settings,
		/// creates the lower-case resolver rooted at the packages folder, and builds a v3-layout
		/// extraction context that skips XML doc files and applies the client signing policy from
		/// those settings. a is 23 when extraction finished at once and 21 when it must be awaited.
		/// </summary>
		private static void CreatePartialActivationContextTransformer
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			// LoadDefaultSettings with a null root reads only the user- and machine-level
			// configuration.
			ISettings item = global::NuGet.Configuration.Settings.LoadDefaultSettings(null);
			SerializableNamedPipesigImpl = item;
			// The resolver writes the lower-cased id/version folder (the version as written)
			// that the lookups probe.
			PackagePathResolver item2 = new LowerCaseVersionFolderResolver(thread.SafeArrayRankMismatchExceptionSetProperty, thread.EnumerableTypeInfoGetTypeComp
			);
			OperationConcatenate = item2;
			PackageExtractionContext item3 = new(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(SerializableNamedPipesigImpl, thread.CultureFallbackListSealed), thread.CultureFallbackListSealed
			);
			releasePoolComWorker = item3;
			// The source name and stream come from the download result kept in the machine. The
			// stream is read during extraction and released when that result is disposed.
			string packageSource = thread.POLICYLOOKUPNAMESTargetTypeAssembly.PackageSource;
			Stream packageStream = thread.POLICYLOOKUPNAMESTargetTypeAssembly.PackageStream;
			PackagePathResolver operationConcatenate = OperationConcatenate;
			PackageExtractionContext packageExtractionContext = releasePoolComWorker;
			CancellationToken cancellationToken = thread.EphemerisCorrectionAlgorithmMapHideScheduler;
			// A default Guid is passed as the parent id of the extraction.
			cookieNameId = default;
			TaskAwaiter<IEnumerable<string>> item4 = global::NuGet.Packaging.PackageExtractor.ExtractPackageAsync(packageSource, packageStream, operationConcatenate, packageExtractionContext, cancellationToken, cookieNameId
			).GetAwaiter();
			params参 = item4;
			int i=(params参.IsCompleted ?1:0)*2+21;
			a=i;
		}
		/// <summary>
		/// Prepares the download. It builds a SourceRepository over the given source with the core
		/// v3 providers, forms the identity from the id and the parsed version, and requests the
		/// DownloadResource. a is 12 when the resource is already available and 10 when it must be
		/// awaited.
		/// </summary>
		private static void setCurrencyGroupSizesSynchronousAsyncResult
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			IEnumerable<Lazy<INuGetResourceProvider>> item = global::NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3();
			AllowsMultipleSoapReceivers = item;
			global::NuGet.Protocol.Core.Types.SourceRepository sourceRepository = new NuGet.Protocol.Core.Types.SourceRepository(new NuGet.Configuration.PackageSource(thread.FormKDResourceTypeIdIntSize), AllowsMultipleSoapReceivers
			);
			// maxValue is the version parsed by getExtensionTNt, so the identity uses the
			// normalized version while the folder name keeps the original text.
			thread.VTARRAYgetIsSealed=new(thread.SeparatorgetSystemDirectory, maxValue);
			TaskAwaiter<DownloadResource> item2 = sourceRepository.GetResourceAsync<global::NuGet.Protocol.Core.Types.DownloadResource>(thread.EphemerisCorrectionAlgorithmMapHideScheduler).GetAwaiter();
			WindowResourceType = item2;
			int i=(WindowResourceType.IsCompleted ?1:0)*2+10;
			a=i;
		}
		/// <summary>
		/// Disposes the download result, which also owns its package stream, and then leaves with b
		/// set to 42.
		/// </summary>
		private static void PrintScreenHASHVALUE
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			thread.POLICYLOOKUPNAMESTargetTypeAssembly.Dispose();
			b=42;
		}
		/// <summary>
		/// 26 when a download result is held (0*1+26), 27 when it is null (1*1+26).
		/// </summary>
		private static void LocalPopgetApartmentState
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int i=(thread.POLICYLOOKUPNAMESTargetTypeAssembly!=default?0:1)*1+26;
			a=i;
		}
		/// <summary>
		/// Initial setup. Logging goes to NullLogger.Instance and a new SourceCacheContext is
		/// created for the downloads; a is set to 6.
		/// </summary>
		private static void KeyExchangeAlgorithmsetMonthGenitiveNames
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			thread.CultureFallbackListSealed = NullLogger.Instance;
			thread.rgdispidNamedArgsRegisteredChannels = new();
			a=6;
		}
		/// <summary>
		/// Sets a to 6 and changes nothing else.
		/// </summary>
		private static void CSharpgetHasFlushedFinalBlock
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			a=6;
		}
		/// <summary>
		/// Leaves with b set to 42.
		/// </summary>
		private static void SecurityTransparentAttributewParamFlags
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			b=42;
		}
		/// <summary>
		/// Tells a resume from a fresh start. States 0 to 2 give q 0 and ((0-1)*-1)*3+2 = 5. Any
		/// other state, including -1 read as a large uint, gives q 1 and ((1-1)*-1)*3+2 = 2.
		/// </summary>
		private static void WellKnownGroupNameInfo
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int q;
			if((uint)startIndex>2u)
				q = 1;
			 else
				q = 0;
			int i=((q+-1)*-1*3+2);
			a=i;
		}
		/// <summary>
		/// Resume after the DownloadResource lookup. The saved awaiter is moved out and the field
		/// reset, the state returns to -1, and the package is requested the same way as in
		/// TasksFlowActivityIdsSizeParamIndex. a is 15 when that request already completed and 13
		/// when it must be awaited.
		/// </summary>
		private static void NtlmAuthenticationSidLdtoken
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			TaskAwaiter<DownloadResource> item = thread.getNextSinkAutoLayout;
			WindowResourceType = item;
			thread.getNextSinkAutoLayout=default;
			
			{
				ref int local = ref thread.ProvideAssemblyEvidenceCreateType;
				int count = -1;
				
				startIndex=count;
				local=count;
			}
			// GetResult rethrows a failed or cancelled resource lookup before any download is
			// attempted.
			DownloadResource item2 = WindowResourceType.GetResult();
			PackageDownloadContext item3 = new(thread.rgdispidNamedArgsRegisteredChannels);
			XOrResult = item3;
			TaskAwaiter<DownloadResourceResult> item4 = item2.GetDownloadResourceResultAsync(thread.VTARRAYgetIsSealed, XOrResult, thread.SafeArrayRankMismatchExceptionSetProperty, thread.CultureFallbackListSealed, thread.EphemerisCorrectionAlgorithmMapHideScheduler).GetAwaiter();
			ActualExceptionEqualsObject = item4;
			int i=(ActualExceptionEqualsObject.IsCompleted ?1:0)*2+13;
			a=i;
		}
		/// <summary>
		/// 20 when the download result reports Available (1*1+19), 19 for any other status.
		/// </summary>
		private static void InverseQAllowWhiteSpaces
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object AttributedIndexArray
, ref NuGetVersion maxValue
, ref DefaultInterpolatedStringHandler StyledPatternDebuggerHidden
, ref IEnumerable<Lazy<INuGetResourceProvider>> AllowsMultipleSoapReceivers
, ref TaskAwaiter<DownloadResource> WindowResourceType
, ref PackageDownloadContext XOrResult
, ref TaskAwaiter<DownloadResourceResult> ActualExceptionEqualsObject
, ref DownloadResourceResult MinimumIntMaxIntdepen
, ref DefaultInterpolatedStringHandler gacterSeat
, ref ISettings SerializableNamedPipesigImpl
, ref PackagePathResolver OperationConcatenate
, ref PackageExtractionContext releasePoolComWorker
, ref Guid cookieNameId
, ref TaskAwaiter<IEnumerable<string>> params参
, ref Exception atoms
, ref DefaultInterpolatedStringHandler shuffle
, ref Exception SList
, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread
)
		{
			int i=(thread.POLICYLOOKUPNAMESTargetTypeAssembly.Status==DownloadResourceResultStatus.Available?1:0)*1+19;
			a=i;
		}
		/// <summary>
		/// Hands the boxed copy of the machine to the builder, as
		/// IAsyncStateMachine.SetStateMachine requires.
		/// </summary>
		private static void MSILGetRuntimeMethods
(ref int a, ref int b, ref int c, ref setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID thread, IAsyncStateMachine colon
)
		{
			
			thread.ConvOvfUPtrToStringUni.SetStateMachine(colon);
			b=0;
		}
		/// <summary>
		/// Runs ContentTypeGetTypeInfoType once, before the struct's static members are first used.
		/// </summary>
		static setPositiveInfinitySymbolEVENTACTIVITYCTRLSETID()
		{
			ContentTypeGetTypeInfoType();
		}
	}
	[StructLayout(LayoutKind.Auto)]
	private partial struct getCapacityTickCount
: IAsyncStateMachine
	{
		/// <summary>
		/// Machine state. -1 means running; 0, 1 and 2 mean suspended on one of its three awaits;
		/// -2 means finished.
		/// </summary>
		public int StringBufferKeyStore;

		/// <summary>
		/// Builder that owns the Task returned by ForkJoinOperationTypegetMethodSignature.
		/// </summary>
		public AsyncTaskMethodBuilder SyncRootThreadPoolGlobals;

		/// <summary>
		/// Awaiter of a resolved-package list. The same field serves all three await points,
		/// because only one of them can be pending at a time.
		/// </summary>
		private TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> GetObjectDatagetCapacity;

		private static nint[] FromAsyncInlineMethod
		;

		/// <summary>
		/// Leaves with b set to 44 and c set to 34.
		/// </summary>
		private static void EndExceptionBlockSetCurrentThreadActivityId
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			b=44;
			c=34;
		}
		/// <summary>
		/// Sets a to 21 and changes nothing else.
		/// </summary>
		private static void getExportedTypesParamArrayAttribute
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			a=21;
		}
		/// <summary>
		/// Sets a to 4 and changes nothing else.
		/// </summary>
		private static void GetMethodFromDocumentPositionAddClassAttribute
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			a=4;
		}
		/// <summary>
		/// Sets a to 12 and changes nothing else.
		/// </summary>
		private static void GREGORIANXLITENGLISHPtrToStringAnsi
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			a=12;
		}
		/// <summary>
		/// 7 when the state is 0, that is resuming from the first await (1*2+5), and 5 otherwise
		/// (0*2+5).
		/// </summary>
		private static void MessageDictionarygetSourcePath
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			int q;
			if(startIndex!=0)
				q = 0;
			 else
				q = 1;
			int i=q*2+5;
			a=i;
		}
		/// <summary>
		/// Leaves with b set to 40.
		/// </summary>
		private static void EncodedStringSizegetLargestWindowWidth
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			b=40;
		}
		/// <summary>
		/// Hands the boxed copy of the machine to the builder, as
		/// IAsyncStateMachine.SetStateMachine requires.
		/// </summary>
		private static void OneVARFLAGFREADONLY
(ref int a, ref int b, ref int c, ref getCapacityTickCount SetCheck, IAsyncStateMachine refusing
)
		{
			
			SetCheck.SyncRootThreadPoolGlobals.SetStateMachine(refusing);
			b=0;
		}
		/// <summary>
		/// 15 when the state is 1, that is resuming from the second await (1*2+13), and 13
		/// otherwise.
		/// </summary>
		private static void IMuiResourceTypeIdIntEntryDelete
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			int i=(legendary==1?1:0)*2+13;
			a=i;
		}
		/// <summary>
		/// Suspends on the third await. State 2 and the awaiter are stored in the machine before
		/// AwaitUnsafeOnCompleted so the resume can find them; b is set to 44 and c to 35.
		/// </summary>
		private static void IIDIEnumSTOREDEPLOYMENTMETADATASparseArray
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			ref int local = ref thatRefresh.StringBufferKeyStore;
			int count = 2;
			
			startIndex=count;
			local=count;
			thatRefresh.GetObjectDatagetCapacity = that;
			thatRefresh.SyncRootThreadPoolGlobals.AwaitUnsafeOnCompleted(ref that, ref thatRefresh);
			b=44;
			c=35;
		}
		/// <summary>
		/// Copies the machine state into startIndex for the branch tests that follow, and sets a to
		/// 1.
		/// </summary>
		private static void SetSafeWaitHandleConditionalAttribute
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			int count = thatRefresh.StringBufferKeyStore;
			
			
			startIndex=count;
			a=1;
		}
		/// <summary>
		/// Successful completion. It marks the machine finished (-2) and completes the Task; b is
		/// set to 40.
		/// </summary>
		private static void QueueUserWorkItemCallbackTaskWrapperAsyncResult
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			thatRefresh.StringBufferKeyStore=-2;
			thatRefresh.SyncRootThreadPoolGlobals.SetResult();
			b=40;
		}
		/// <summary>
		/// Maps the state to a step in one expression. States 0, 1 and 2 give 36, 37 and 38. Any
		/// other state, including -1 (which becomes a large value when cast to uint), is replaced
		/// by 3 and gives 39.
		/// </summary>
		private static void StackInsufficientExecutionStackException
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			int i=legendary;
			i=i-(i-3)*((uint)i>2u ?1:0)+36;
			a=i;
		}
		/// <summary>
		/// 24 when the state is 2 (1*2+22), 22 otherwise.
		/// </summary>
		private static void ReleaseApplicationPathSetDynamicBase
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			int legendary2 = (((legendary==2 ?1:0)*2+22));
			a=legendary2;
		}
		/// <summary>
		/// Failure path. It keeps the exception in TestUSERTYPE, marks the machine finished (-2)
		/// and faults the Task with it; b is set to 44 and c to 35.
		/// </summary>
		private static void POLICYSERVERADMINReliabilityContractAttribute
(ref int a, ref int b, ref int c, Exception d
, ref int legendary
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			var item = d;
			TestUSERTYPE = item;
			thatRefresh.StringBufferKeyStore=-2;
			thatRefresh.SyncRootThreadPoolGlobals.SetException(TestUSERTYPE);
			b=44;
			c=35;
		}
		/// <summary>
		/// Suspends on the first await. State 0 and the awaiter are stored in the machine before
		/// AwaitUnsafeOnCompleted; b is set to 44 and c to 35.
		/// </summary>
		private static void VarargAssemblyVersionAttribute
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			ref int local = ref thatRefresh.StringBufferKeyStore;
			int int32 = 0;
			
			startIndex=int32;
			local=int32;
			thatRefresh.GetObjectDatagetCapacity = that;
			thatRefresh.SyncRootThreadPoolGlobals.AwaitUnsafeOnCompleted(ref that, ref thatRefresh);
			b=44;
			c=35;
		}
		/// <summary>
		/// Suspends on the second await. State 1 and the awaiter are stored in the machine before
		/// AwaitUnsafeOnCompleted; b is set to 44 and c to 35.
		/// </summary>
		private static void SerializedStoregetPositiveInfinitySymbol
(ref int a, ref int b, ref int c, Exception d
, ref int startIndex
, ref object sKey
, ref string path
, ref CancellationToken setting
, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>> that
, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage> sentence
, ref Exception sender
, ref string settings
, ref GhostWriter.Packages.PackageResolutionException source
, ref Exception sourceText
, ref string StateValid
, ref GhostWriter.Packages.PackageResolutionException tab
, ref Exception table
, ref string TempDirectory
, ref GhostWriter.Build.HintPathResolutionException test
, ref Exception TestPropertyState
, ref Exception TestUSERTYPE
, ref getCapacityTickCount thatRefresh
)
		{
			ref int local = ref thatRefresh.StringBufferKeyStore;
			int int32 = 1;
			
			startIndex=int32;
			local=int32;
			thatRefresh.GetObjectDatagetCapacity = that;
			thatRefresh.SyncRootThreadPoolGlobals.AwaitUnsafeOnCompleted(ref that, ref thatRefresh);
			b=44;
			c=35;
		}
		/// <summary>
		/// Runs ServerWellKnownEntryNewEnum once, before the struct's static members are first
		/// used.
		/// </summary>
		static getCapacityTickCount()
		{
			ServerWellKnownEntryNewEnum();
		}
	}
}

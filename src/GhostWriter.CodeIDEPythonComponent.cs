/*
 * Each static method here is one step of a longer routine on the Grasshopper component, split into
 * separate steps that share their working values through ref parameters. A step does one small
 * job, such as trimming and checking a path, calling a Python preview function, writing a value or
 * list to an output index, or storing a parsed definition. It then either writes the number of the
 * next step into state, or sets exitKind, and in two cases also resumeState, to end the run.
 * Branches turn a condition into 0 or 1 and scale it onto an offset, so each test yields one of
 * two step numbers. Steps that loop over lines or parameters rely on the same index and collection
 * refs being passed to every step, because they read back what earlier steps stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the shared enumerator by one item and picks the next step from whether an item
        /// was available; the other refs are passed through untouched.
        /// </summary>
        private static string LimitExceededgetIsMethodDef(ref int state, ref int exitKind, ref int resumeState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator enumerator, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // MoveNext itself moves the enumerator forward, so the step that follows sees the new
            // Current; true gives 1 * -8 + 670 = 662 and false gives 670.
            int next = (enumerator.MoveNext() ? 1 : 0) * -8 + 670;
            state = next;
            // The return value is always the default null; the outcome reaches the caller only
            // through state.
            string result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the component's AutoClassDynamicInvoke member is set, without
        /// reading its value.
        /// </summary>
        private static bool NeutralCulturesTokenizerShortBlock(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
        {
            int hasValue;
            if (component.AutoClassDynamicInvoke == null) hasValue = 0; else
            {
                hasValue = 1;
            }
            // A null member gives 0 * 1 + 517 = 517 and any non-null value gives 518.
            int next = hasValue * 1 + 517;
            state = next;
            bool result = default;
            return result;
        }
        private static void ReadExtendedAttributesIUnrestrictedPermission(ref int state, ref int exitKind, ref int resumeState, ref getInheritanceFlagsConsistencyGuarantee d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
        {
            // The Windows check is evaluated at call time and passed as a plain bool, so the
            // callee receives the platform answer together with the shared pyRuntimeInfo field.
            HResultExceptionMarshalerCMSHASHDIGESTMETHODSHA(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            int hasRuntime;
            // pyRuntimeInfo is tested after the call returns, so the branch reflects the field as
            // it stands once the call is done: null leads to 539, non-null to 540.
            if (pyRuntimeInfo == null) hasRuntime = 0; else
            {
                hasRuntime = 1;
            }
            int next = hasRuntime * 1 + 539;
            state = next;
        }
        private static string EncoderReplacementFallbackNotImpersonated(ref int state, ref int exitKind, ref int resumeState, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Moves unconditionally to step 606, which is also where a failed file-name match in
            // NotSupportedKeyCollectionSetSingleUse goes.
            state = 606;
            string result = default;
            return result;
        }
        /// <summary>
        /// Writes one Python result to a single-item output at the given index and ends the run.
        /// </summary>
        private static void DirectorySectionCreateProxy(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object value, PyObject pyValue, IGH_DataAccess access, int index)
        {
            // Requesting typeof(object) leaves the choice of managed type to pythonnet's own
            // conversion instead of forcing a specific target type.
            object managed = pyValue.AsManagedObject(typeof(object));
            // The converted value is kept in the value ref as well as passed to SetData, so later
            // steps can still read it.
            value = managed;
            access.SetData(index, value);
            exitKind = 0;
        }
        private static void tbuilderGetChildren(ref int state, ref int exitKind, ref int resumeState, ref int d, ref string line, HashSet<string> f)
        {
            // Blank lines are told apart from content lines: a null, empty or whitespace-only line
            // gives 310, and any other line gives 309.
            int next = (string.IsNullOrWhiteSpace(line) ? 1 : 0) * 1 + 309;
            state = next;
        }
        private static List<string> BuiltinBackupOperatorsSidIsEqualOrSupersetOf(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string path)
        {
            // Whitespace is trimmed first and then double quotes, but only at the two ends; for
            // example, "  \"req.txt\"  " becomes req.txt. Because of this order, spaces inside the
            // quotes stay, so "\" req.txt \"" becomes " req.txt ".
            string trimmed = path.Trim().Trim('"');
            path = trimmed;
            int missing;
            // File.Exists returns false for a missing file and also for a path it cannot check,
            // and both cases count as missing.
            if (File.Exists(path)) missing = 0; else
            {
                missing = 1;
            }
            // A found file gives 0 * 9 + 688 = 688, and a missing one gives 697.
            int next = missing * 9 + 688;
            state = next;
            List<string> result = default;
            return result;
        }
        private static getInheritanceFlagsConsistencyGuarantee getNeedToRevertIntranet(ref int state, ref int exitKind, ref int resumeState, ref ConvertFromUtfAssemblyAttributesGoHereS closure, ref List<PyRuntimeInfo> runtimes, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, IsConstructedGenericTypeEndGetResponse info, CodeIDEPythonComponent component)
        {
            // A fresh holder object is created on each pass, and the info argument is stored in
            // it, so later steps that read closure see this call's info and not one from an
            // earlier run.
            ConvertFromUtfAssemblyAttributesGoHereS created = new ConvertFromUtfAssemblyAttributesGoHereS();
            closure = created;
            closure.EventPayloadUniqueKeyContainerName = info;
            // The runtime list comes from the component. It is kept in the runtimes ref so that
            // later steps can walk it after the emptiness test.
            List<PyRuntimeInfo> found = component.ResetAbortSoapAssert();
            runtimes = found;
            int hasAny;
            if (runtimes.Count == 0) hasAny = 0; else
            {
                hasAny = 1;
            }
            // An empty list gives 567 and a list with at least one runtime gives 568.
            int next = hasAny * 1 + 567;
            state = next;
            getInheritanceFlagsConsistencyGuarantee result = default;
            return result;
        }
        private static bool ConstructorCallMessageCustomFormatMask(ref int state, ref int exitKind, ref int resumeState, ref object d, ref Version version, ref Version secondVersion, ref string g, PyRuntimeInfo i)
        {
            // The comparison uses System.Version ordering, in which an undefined build counts as
            // lower than 0. So 1.1 and 1.1.0 both sort below 1.1.1 and lead to 769, while 1.1.1 or
            // 1.2 lead to 770.
            int isRecent;
            if (secondVersion < new Version(1, 1, 1)) isRecent = 0; else
            {
                isRecent = 1;
            }
            int next = isRecent * 1 + 769;
            state = next;
            bool result = default;
            return result;
        }
        private static void IDLFLAGNONEgetOpcode(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent component)
        {
            // Ends the run with exitKind 0 and leaves state as it was.
            exitKind = 0;
        }
        private static bool GetOrAddSecurity(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent component)
        {
            int isSet;
            // Tests a static member of another type rather than component state, so the branch
            // depends on values shared across all instances: null gives 326, non-null gives 327.
            if (opExplicitgetDaylightTransitionStart.ContractFailedEventArgsTypeLoadExceptionHolder == null) isSet = 0; else
            {
                isSet = 1;
            }
            int next = isSet * 1 + 326;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Writes a new empty list to the list output at the given index and ends the run.
        /// </summary>
        private static void GREGORIANARABICPartialTrustVisibilityLevel(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<PyObject> e, ref List<object> values, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess access, int index)
        {
            List<object> created = new List<object>();
            values = created;
            // Passing an empty list, rather than skipping the call, still assigns that output in
            // this solution; the values ref then holds the same list.
            access.SetDataList(index, values);
            exitKind = 0;
        }
        private static void AsAnyPermissionTokenKeyComparer(ref int state, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }
        private static bool CMSUSAGEPATTERNSCOPEPROCESSChannelScheme(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref byte[] f, ref IsConstructedGenericTypeEndGetResponse g, ref Version i, ref int j, ref Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Stops with exitKind 5 and stores 494 in resumeState, leaving state unchanged; both
            // values go back through the ref parameters.
            exitKind = 5;
            resumeState = 494;
            bool result = default;
            return result;
        }
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> MutexIndexVTCLSID(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // A null or empty getCurrentCountExecution string gives 201; any text, including
            // whitespace alone, gives 200.
            int next = (string.IsNullOrEmpty(component.getCurrentCountExecution) ? 1 : 0) * 1 + 200;
            state = next;
            List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> result = default;
            return result;
        }
        private static string GetItemExecuteSynchronously(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Ends with exitKind 3 and does not touch resumeState.
            exitKind = 3;
            string result = default;
            return result;
        }
        private static void SerializationMissingKeysGetStringBuilder(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
        {
            // ExpireSolution(true) expires this component and asks Grasshopper to run a new
            // solution, so this step must come last in the run; exitKind 0 follows.
            component.ExpireSolution(true);
            exitKind = 0;
        }
        private static bool DestroyStructurePathSeparator(ref int state, ref int exitKind, ref int resumeState, Exception d, ref PyObject e, ref Py.GILState gil, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent component)
        {
            int isMissing;
            // Py.GILState is a reference type, so this test shows whether the GIL was taken in an
            // earlier step: a held state gives 413, and null gives 414.
            if (gil != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int next = isMissing * 1 + 413;
            state = next;
            bool result = default;
            return result;
        }
        private static bool GetComponentPayloadPathArgumentInvalidArgumentForComparison(ref int state, ref int exitKind, ref int resumeState, Exception d, ref PyObject pyResult, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent component)
        {
            // pyResult is reset to null just before the test, so any value from an earlier pass is
            // dropped and this step always moves to 0 * 1 + 402 = 402.
            PyObject initial = null;
            pyResult = initial;
            int hasResult;
            if (pyResult == null) hasResult = 0; else
            {
                hasResult = 1;
            }
            int next = hasResult * 1 + 402;
            state = next;
            bool result = default;
            return result;
        }
        private static void FileStatusFlagsLPStr(ref int state, ref int exitKind, ref int resumeState, ref object d, CodeIDEPythonComponent component)
        {
            // File content is restored before dependencies. The flag is set only after both calls
            // return, so an exception in either call leaves the flag unchanged.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.NumParamBytesReadBlockAsyncInternald = true;
            exitKind = 0;
        }
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> ConcurrentQueueAppDomainEvidenceFactory(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator enumerator, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable disposable, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // The "as" cast yields null both for a null enumerator and for one that does not
            // implement IDisposable. Either case is stored as null and leads to 195, while a
            // disposable enumerator leads to 194.
            IDisposable asDisposable = enumerator as IDisposable;
            disposable = asDisposable;
            int isMissing;
            if (disposable != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int next = isMissing * 1 + 194;
            state = next;
            List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> result = default;
            return result;
        }
        private static string NotSupportedKeyCollectionSetSingleUse(ref int state, ref int exitKind, ref int resumeState, Exception d, ref Process e, ref object f, ref Regex pattern, ref IEnumerator i, ref string filePath, ref string fileName, ref string l, ref IDisposable m)
        {
            // Path.GetFileName keeps only the part after the last directory separator, so
            // "scripts/tool.py" gives "tool.py", and the pattern is tested against the name alone.
            string name = Path.GetFileName(filePath);
            fileName = name;
            int noMatch;
            // A null filePath gives a null name, and Regex.IsMatch throws ArgumentNullException
            // for it. A match leads to 605 and a miss to 606.
            if (pattern.IsMatch(fileName)) noMatch = 0; else
            {
                noMatch = 1;
            }
            int next = noMatch * 1 + 605;
            state = next;
            string result = default;
            return result;
        }
        private static string ContainedInManifestFileCUSTOM(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Ends with exitKind 4 and stores 657 in resumeState, again without changing state.
            exitKind = 4;
            resumeState = 657;
            string result = default;
            return result;
        }
        private static bool InternalHighISymbolWriter(ref int state, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            // A missing preview function gives 421 and a present one gives 420; 421 is also where
            // ParallelLoopResultStrongNameHashSize goes when its component member is null.
            int next = (previewFunction == null ? 1 : 0) * 1 + 420;
            state = next;
            bool result = default;
            return result;
        }
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> AgileAsyncWorkerItemTextToDefinition(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> definitions, ref bool aa, ref string[] lines, ref int index, ref string ad, ref Match match, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // Group 1 of the match is the key, and groups 2 and 3 form the value pair.
            // Two lines that yield the same group 1 text keep the later entry.
            definitions[match.Groups[1].Value] = (match.Groups[2].Value, match.Groups[3].Value);
            // After the entry is stored, index moves to the next line. With 3 lines and index 1,
            // index becomes 2, and 2 < 3 gives 1 * -7 + 89 = 82 to continue; once index reaches 3
            // the result is 89 and the loop ends.
            int nextIndex = index + 1;
            index = nextIndex;
            int next = (index < lines.Length ? 1 : 0) * -7 + 89;
            state = next;
            List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> result = default;
            return result;
        }
        private static Dictionary<string, object> SoapDaysetNumberDecimalSeparator(ref int state, ref int exitKind, ref int resumeState, ref Dictionary<string, object> d, ref object e)
        {
            // Ends with exitKind 0 and returns null as the dictionary.
            exitKind = 0;
            return null;
        }
        private static string ImporterCallbackIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string directory, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent component)
        {
            // Directory.Exists returns false for null, malformed or inaccessible paths as well as
            // missing ones. Any of these gives 365, and an existing directory gives 366.
            int next = (Directory.Exists(directory) ? 1 : 0) * 1 + 365;
            state = next;
            string result = default;
            return result;
        }
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> SplitBStrWrapper(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            int isSet;
            // Tests a static member of LocalDataStoreOff: null leads to 108 and non-null to 109.
            if (LocalDataStoreOff.DeniedPermissionsIsBrowserSave == null) isSet = 0; else
            {
                isSet = 1;
            }
            int next = isSet * 1 + 108;
            state = next;
            List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> result = default;
            return result;
        }
        private static void FoundDayPatternFlagLargestWindowHeight(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Inspects the parameter at the current index: an output parameter gives 1 * 9 + 227 =
            // 236, and any other gives 227. The bounds test for index is made in
            // getIsLayoutSequentialEnumAssemblyInstallReferenceFlags.
            int next = (component.StoreOperationStageComponentReadSubTree[index].IsOutput ? 1 : 0) * 9 + 227;
            state = next;
        }
        private static bool EndOffsetMoveTimerToCorrectList(ref int state, ref int exitKind, ref int resumeState, ref object d, ref Version version, ref Version secondVersion, ref string g, PyRuntimeInfo i)
        {
            int isOlder;
            // Version(3, 14) has no build number, and an undefined build sorts lowest, so 3.14.0
            // and 3.14.2 both pass and lead to 766. Versions such as 3.13.9 lead to 767.
            if (version >= new Version(3, 14)) isOlder = 0; else
            {
                isOlder = 1;
            }
            int next = isOlder * 1 + 766;
            state = next;
            bool result = default;
            return result;
        }
        private static void AssertionRequestOptional(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref string rawPath, ref string path, ref Exception i, CodeIDEPythonComponent component)
        {
            // Unlike the trim in BuiltinBackupOperatorsSidIsEqualOrSupersetOf, quotes are removed
            // everywhere in the string, not only at the ends. So "  \"my script.py\"  " becomes my
            // script.py, and a quote inside a name would vanish too.
            string trimmed = rawPath.Trim();
            path = trimmed;
            trimmed = path.Replace("\"", string.Empty);
            path = trimmed;
            // An existing file gives 792 and a missing one gives 791.
            int next = (File.Exists(path) ? 1 : 0) * 1 + 791;
            state = next;
        }
        private static void GetFileFlags(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Moves unconditionally to step 239.
            state = 239;
        }
        private static Task getMinSupportedDateTimeToken(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent component)
        {
            int isMissing;
            // Mirrors the test in ReadExtendedAttributesIUnrestrictedPermission on the shared
            // pyRuntimeInfo field: a set value gives 524 and null gives 525.
            if (pyRuntimeInfo != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int next = isMissing * 1 + 524;
            state = next;
            Task result = default;
            return result;
        }
        private static void ResourceTypeManifestResourcesDependencygetCryptoKeySecurity(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            int notItem;
            // Branches on the access mode of the parameter at index: item access gives 228, and
            // list or tree access gives 0 + 3 or 1 * 3 + 228 = 231.
            if (component.StoreOperationStageComponentReadSubTree[index].Access == GH_ParamAccess.item) notItem = 0; else
            {
                notItem = 1;
            }
            int next = notItem * 3 + 228;
            state = next;
        }
        private static bool StandalonegetCompletedSynchronously(ref int state, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject argument, ref PyObject pyResult, ref bool i, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            // The argument is wrapped in a one-element array, so the Python function is called
            // with exactly one positional argument. If the call raises, Invoke throws before state
            // is set, and the run does not reach 425.
            PyObject invoked = previewFunction.Invoke(new PyObject[] { argument });
            pyResult = invoked;
            state = 425;
            bool result = default;
            return result;
        }
        private static bool ParallelLoopResultStrongNameHashSize(ref int state, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent component, PyObject previewFunction, IGH_PreviewArgs args)
        {
            int isMissing;
            // A set SubcategoryMembershipFormIdna member gives 419, and null gives 1 * 2 + 419 =
            // 421.
            if (component.SubcategoryMembershipFormIdna != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int next = isMissing * 2 + 419;
            state = next;
            bool result = default;
            return result;
        }
        private static void AmNotSupportedValueCollectionSet(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref AccountPolicyAdminsSidTimeZoneInfoResult m, CodeIDEPythonComponent component, ToolStripDropDown menu)
        {
            // Moves unconditionally to step 48.
            state = 48;
        }
        private static void getVersionCompatibilityHexIntPtrType(ref int state, ref int exitKind, ref int resumeState, Exception d, ref Task task, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent component)
        {
            // The task is stored before it is tested, so the step reached when the task is not yet
            // done can still wait on the same task.
            Task started = component.ReflectionContextShortTimePattern();
            task = started;
            // IsCompleted is also true for faulted or cancelled tasks, so all finished tasks lead
            // to 206, and only a still-running task leads to 205.
            int next = (task.IsCompleted ? 1 : 0) * 1 + 205;
            state = next;
        }
        private static void getIsLayoutSequentialEnumAssemblyInstallReferenceFlags(ref int state, ref int exitKind, ref int resumeState, Exception d, ref object e, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> f, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g, ref object[] i, ref int index, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // This is the loop bound over the component's parameters: index 2 with 5 parameters
            // gives 1 * -12 + 238 = 226 to continue, and index 5 gives 238 to leave.
            int next = (index < component.StoreOperationStageComponentReadSubTree.Count ? 1 : 0) * -12 + 238;
            state = next;
        }
        private static void ResolveMethodEscapedCodeBase(ref int state, ref int exitKind, ref int resumeState, Exception d, ref Py.GILState e, CodeIDEPythonComponent component)
        {
            // Ends with exitKind 3, the same exit value set by GetItemExecuteSynchronously.
            exitKind = 3;
        }
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> MetadataTokenTypesetResources(ref int state, ref int exitKind, ref int resumeState, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] lines, ref int index, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            // Advances the line index just like AgileAsyncWorkerItemTextToDefinition but writes
            // nothing to the definitions dictionary; both use the same test and land on 82 or 89.
            int nextIndex = index + 1;
            index = nextIndex;
            int next = (index < lines.Length ? 1 : 0) * -7 + 89;
            state = next;
            List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> result = default;
            return result;
        }
        private static string CallContextRemotingDataHashElementDigestValue(ref int state, ref int exitKind, ref int resumeState, ref object d, CodeIDEPythonComponent component)
        {
            // GetParent resolves a relative path against the current directory, so
            // "lib/tools/run.py" gives the full path of lib/tools. For a root path GetParent
            // returns null, and reading FullName then throws.
            string parent = Directory.GetParent(component.TimerQueueGetStartComSlot).FullName;
            exitKind = 0;
            return parent;
        }
    }
}

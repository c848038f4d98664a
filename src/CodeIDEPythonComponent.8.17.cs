/*
 * Runs Python inside a Grasshopper component through pythonnet, with each routine split into small
 * static steps that share locals passed by ref. Every step takes nextState, exitMode and
 * resumeState as its first three refs. It either writes the number of the next step into nextState
 * or ends the run through exitMode, sometimes with a resumeState to continue from. Branching steps
 * mostly compute the number as condition times a stride plus a base, so one outcome lands on the
 * base and the other one stride away. The steps gather and dedupe interpreter paths, probe and
 * match runtimes, check the Python version, store the chosen runtime, take the interpreter lock
 * and read module values.
 */
using GhostWriter.Properties; using Grasshopper.Kernel; using Python.Runtime; using Rhino; using System; using System.Collections.Generic; using System.Diagnostics; using System.Linq; using System.Reflection; using System.Runtime.CompilerServices; using System.Runtime.InteropServices; using System.Text.RegularExpressions; using System.Threading.Tasks;


#pragma warning disable CS8618, CS9107
namespace GhostWriter
{

        public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
        {

                /// <summary>
                /// Picks the next step from whether the component's DoFixupsWebpage member is set;
                /// the other arguments are passed through unread, and the bool result is always
                /// default, so only nextState carries the outcome.
                /// </summary>
                private static bool NamespaceResolveEventArgsSetCreationTime(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent component, PyObject k, IGH_PreviewArgs l)
                {
                    // A stride of 2 separates the branches: a non-null member gives 0*2+422 = 422,
                    // and null gives 1*2+422 = 424.
                    nextState = ((component.DoFixupsWebpage != null) ? 0 : 1) * 2 + 422;
                    return default;
                }

                /// <summary>
                /// Acquires the Python global interpreter lock and parks the handle in the caller's
                /// gil slot, so later steps can call into Python while the lock is held; control
                /// then moves on to step 243 unconditionally.
                /// </summary>
                private static void JitOnDemandDoubleToIntBits(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> f, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState gil, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
                {
                    // Disposing the GILState from Py.GIL releases the lock. The handle must stay
                    // in the ref slot and be disposed by whichever step finishes the Python work,
                    // or the lock stays held by this thread.
                    gil = Py.GIL();
                    nextState = 243;
                }

                /// <summary>
                /// Clears pythonReadyThisSolve and moves to step 207. The field is used from a
                /// static method, so it is static and the reset is seen by every instance of the
                /// component, not just the one passed in.
                /// </summary>
                private static void GetDllEntryStreamWriterBufferedDataLost(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
                {
                    pythonReadyThisSolve = false;
                    nextState = 207;
                }

                /// <summary>
                /// Collects path strings from three sources into a new list, in this order: the
                /// entries derived from rhinoPyPath, then one platform-specific string, then
                /// everything HomegetArgCount yields. The list is also written to the caller's
                /// paths slot, so additions are visible there.
                /// </summary>
                private static List<string> getInvalidHandleCreatorOwnerSid(ref int nextState, ref int exitMode, ref int resumeState, ref List<string> paths, ref string candidate, ref StringComparer f, CodeIDEPythonComponent component)
                {
                    bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
                    List<string> list = new List<string>();
                    paths = list;
                    // rhinoPyPath is assigned from a static method, so it is a static field. It is
                    // overwritten on every call and is shared by all instances.
                    rhinoPyPath = MemberInfoSerializationHolderConcurrentStackFastPushFailed();

                    // A null, empty or whitespace-only rhinoPyPath contributes nothing, and the
                    // helper that expands it is not called at all.
                    if (!string.IsNullOrWhiteSpace(rhinoPyPath))
                        paths.AddRange(component.LoadPolicyLevelFromFileCOMRedirectionSection(rhinoPyPath));
                    // Windows and other platforms get the extra candidate from different helpers.
                    // A blank result is stored in candidate but is not added to paths.
                    string path = isWindows ? GenerateDefinitionKeygetAssemblyFormat() : BlackDoubleArrayTypeInfo();
                    candidate = path;

                    if (!string.IsNullOrWhiteSpace(candidate))
                        paths.Add(candidate);
                    paths.AddRange(component.HomegetArgCount());
                    // The platform also selects the next step: Windows gives 1*1+741 = 742, and
                    // any other OS gives 741.
                    int next = ((isWindows ? 1 : 0) * 1) + 741;
                    nextState = next;
                    return default;
                }

                /// <summary>
                /// Finishes with a false result and exitMode 0 without reading any of its inputs.
                /// </summary>
                private static bool LoadGetUnicodeCategory(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref Match e, ref Version f, string g)
                {
                    bool result = false;
                    exitMode = 0;
                    return result;
                }

                /// <summary>
                /// Filters paths with a shared predicate, then removes duplicates with a
                /// case-sensitive ordinal comparer. If both pass the filter, "C:\Py" and "c:\py"
                /// are both kept; a second exact "C:\Py" is dropped.
                /// </summary>
                private static List<string> CleanupUnusedObjectsInCurrentContextInternalImpl(ref int nextState, ref int exitMode, ref int resumeState, ref List<string> paths, ref string e, ref StringComparer comparer, CodeIDEPythonComponent g)
                {
                    StringComparer ordinal = StringComparer.Ordinal;
                    comparer = ordinal;
                    // The predicate delegate is built on first use and cached in a static field,
                    // so later calls reuse one instance. Filtering runs before Distinct, so
                    // rejected entries never take part in the duplicate check.
                    List<string> distinct = paths.Where(CodeIDEPythonComponent.ReadAllTextUtils.IRuntimeMethodInfogetRequestedPermissions ?? (CodeIDEPythonComponent.ReadAllTextUtils.IRuntimeMethodInfogetRequestedPermissions = new Func<string, bool>(CodeIDEPythonComponent.ReadAllTextUtils.OaepSHABias.KeyboardLayoutIdTransliteratedEnglish))).Distinct(comparer).ToList();
                    exitMode = 0;
                    return distinct;
                }

                /// <summary>
                /// Branches on the format version read from the Grasshopper reader: a value of 1
                /// gives 1+483 = 484, and every other value, including 0 or future versions, gives
                /// 483.
                /// </summary>
                private static bool GetMethodInfoForComSlotgetFrameworkName(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref byte[] f, ref RootDirectoryFromMilliseconds g, ref Version i, ref int formatVersion, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
                {
                    nextState = ((formatVersion == 1 ? 1 : 0) * 1) + 483;
                    return default;
                }

                /// <summary>
                /// Takes the first runtime that satisfies the closure's
                /// CORINFOEHCLAUSEInheritedObjectAceType predicate and stores it in match. A hit
                /// goes to step 576; no hit, including an empty list, leaves match null and goes to
                /// 577.
                /// </summary>
                private static SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS DefineDefaultConstructorGetUserStoreForDomain(ref int nextState, ref int exitMode, ref int resumeState, ref IApplicationTrustManagerReflectionExtensions closure, ref List<PyRuntimeInfo> runtimes, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo match, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, RootDirectoryFromMilliseconds n, CodeIDEPythonComponent o)
                {
                    // FirstOrDefault stops at the first match, so the list order decides which
                    // runtime wins when several qualify.
                    PyRuntimeInfo found = runtimes.FirstOrDefault(closure.CORINFOEHCLAUSEInheritedObjectAceType);
                    match = found;
                    nextState = ((match != null ? 0 : 1) * 1) + 576;
                    return default;
                }

                /// <summary>
                /// Only sets exitMode 0; the exception and process arguments are not read.
                /// </summary>
                private static void EncoderFallbackExceptionPrepareConstrainedRegions(ref int nextState, ref int exitMode, ref int resumeState, Exception d, Process e)
                {
                    exitMode = 0;
                }

                /// <summary>
                /// Compares the component's GetRemoveMethodgetDataPointer with a string built from
                /// a zero-length char array, which is also stored in buffer. A differing value goes
                /// to step 17 and an equal one to 18.
                /// </summary>
                private static string CachePathValueGetAssemblyIdentity(ref int nextState, ref int exitMode, ref int resumeState, ref object buffer, ref string e, CodeIDEPythonComponent component)
                {
                    string value = component.GetRemoveMethodgetDataPointer;
                    char[] empty = new char[0];
                    object boxed = empty;
                    buffer = boxed;
                    int flag;

                    // String != compares contents, so a null value counts as different and takes
                    // the 17 branch.
                    if (value != new string(empty))
                        flag = 0;
                    else
                    {
                        flag = 1;
                    }
                    int next = (flag * 1) + 17;
                    nextState = next;
                    string result = default;
                    return result;
                }

                /// <summary>
                /// Routes on WaitForPendingFinalizersGetHRForLastWinError: a null or empty value
                /// gives 1+203 = 204, and any other value gives 203.
                /// </summary>
                private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> DayStoreTransactionOperationType(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object then, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
                {
                    nextState = ((string.IsNullOrEmpty(component.WaitForPendingFinalizersGetHRForLastWinError) ? 1 : 0) * 1) + 203;
                    return default;
                }

                /// <summary>
                /// One turn of a loop over names. It passes the current name and the set to
                /// DictionaryToMapAdapterUnmanagedMemoryAccessor, then advances the enumerator to
                /// choose whether to loop again.
                /// </summary>
                private static bool GetNextArgCloseNamespace(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> names, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator enumerator, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string name, ref bool v, ref string w, CodeIDEPythonComponent x)
                {
                    // The current name is handled before MoveNext, so the last element is still
                    // processed on the turn that finds the sequence exhausted.
                    DictionaryToMapAdapterUnmanagedMemoryAccessor(names, name);
                    // The stride here is negative: another element gives 1*-27+352 = 325, which
                    // goes back into the loop, and an exhausted enumerator gives 352, which leaves
                    // it.
                    nextState = ((enumerator.MoveNext() ? 1 : 0) * -27) + 352;
                    return default;
                }

                /// <summary>
                /// Checks whether entries already holds the key at keys[index]: present gives 191
                /// and absent gives 192. index must lie inside keys or the indexer throws, and a
                /// null key makes ContainsKey throw.
                /// </summary>
                private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> CommonAclReadWriteParameters(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> entries, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object then, ref object at, ref List<string> keys, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int index, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
                {
                    nextState = ((entries.ContainsKey(keys[index]) ? 0 : 1) * 1) + 191;
                    return default;
                }

                /// <summary>
                /// Returns a string built from a zero-length char array, with exitMode 0. The array
                /// is also left in buffer for the caller.
                /// </summary>
                private static string IDLFLAGFINOaepHashAlgorithm(ref int nextState, ref int exitMode, ref int resumeState, ref object buffer, ref string e)
                {
                    char[] empty = new char[0];
                    object boxed = empty;
                    buffer = boxed;
                    string result = new string(empty);
                    exitMode = 0;
                    return result;
                }

                /// <summary>
                /// Same filter-and-dedupe as the ordinal version, but with OrdinalIgnoreCase:
                /// "C:\Py" and "c:\py" collapse to the first one seen, which suits file systems
                /// that ignore case.
                /// </summary>
                private static List<string> IsolatedStorageFilePermissiongetNativeName(ref int nextState, ref int exitMode, ref int resumeState, ref List<string> paths, ref string e, ref StringComparer comparer, CodeIDEPythonComponent g)
                {
                    StringComparer ignoreCase = StringComparer.OrdinalIgnoreCase;
                    comparer = ignoreCase;
                    List<string> distinct = paths.Where(CodeIDEPythonComponent.ReadAllTextUtils.IRuntimeMethodInfogetRequestedPermissions ?? (CodeIDEPythonComponent.ReadAllTextUtils.IRuntimeMethodInfogetRequestedPermissions = new Func<string, bool>(CodeIDEPythonComponent.ReadAllTextUtils.OaepSHABias.KeyboardLayoutIdTransliteratedEnglish))).Distinct(comparer).ToList();
                    exitMode = 0;
                    return distinct;
                }

                /// <summary>
                /// Moves to step 175 unconditionally.
                /// </summary>
                private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> UIPermissionClipboardM(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object then, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
                {
                    nextState = 175;
                    return default;
                }

                /// <summary>
                /// Disposes the list enumerator and ends with exitMode 3. Because
                /// List&lt;string&gt;.Enumerator is a struct, taking it by ref disposes the
                /// caller's own instance rather than a copy.
                /// </summary>
                private static string ArgumentOutOfRangeBiggerThanCollectionH(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator enumerator, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
                {
                    enumerator.Dispose();
                    exitMode = 3;
                    return default;
                }

                /// <summary>
                /// Reads the current path from the caller's list enumerator and probes it with
                /// IConstantMembershipConditionFilterTypeNameIgnoreCase, passing the flag and false
                /// and receiving any error text through error. A runtime goes to step 563; null
                /// goes to 1*2+563 = 565.
                /// </summary>
                private static List<PyRuntimeInfo> PanicLevelRunSynchronously(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref bool flag, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator enumerator, ref string path, ref string error, ref PyRuntimeInfo runtime, ref string l, CodeIDEPythonComponent component)
                {
                    // The enumerator is a struct passed by ref, so Current reflects the position
                    // the caller's loop has already advanced to.
                    string current = enumerator.Current;
                    path = current;
                    PyRuntimeInfo probed = component.IConstantMembershipConditionFilterTypeNameIgnoreCase(path, flag, out error, false);
                    runtime = probed;
                    nextState = ((runtime != null ? 0 : 1) * 2) + 563;
                    return default;
                }

                /// <summary>
                /// Moves to step 643 unconditionally.
                /// </summary>
                private static string GetMembersContractInvariantMethodAttribute(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
                {
                    nextState = 643;
                    return default;
                }

                /// <summary>
                /// Casts the non-generic enumerator to IDisposable and keeps the result for a later
                /// disposal step. An enumerator that can be disposed goes to step 612; one that
                /// cannot goes to 613.
                /// </summary>
                private static string CdfIdentityOemPlus(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator enumerator, ref string j, ref string k, ref string l, ref IDisposable disposable)
                {
                    // A non-generic IEnumerator is not required to implement IDisposable, so the
                    // cast can yield null. The branch lets the cleanup skip disposal instead of
                    // failing.
                    IDisposable asDisposable = enumerator as IDisposable;
                    disposable = asDisposable;
                    int flag;

                    if (disposable != null)
                        flag = 0;
                    else
                    {
                        flag = 1;
                    }
                    int next = (flag * 1) + 612;
                    nextState = next;
                    return default;
                }

                /// <summary>
                /// Branches on ScriptFolderPathExist: an existing script folder gives 501, and a
                /// missing one gives 500.
                /// </summary>
                private static bool setCalendarWeekRuleAborted(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddDiscretionaryAclAccountOperator.getCreategetTypeFormat i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent component)
                {
                    nextState = ((component.ScriptFolderPathExist() ? 1 : 0) * 1) + 500;
                    return default;
                }

                /// <summary>
                /// Ends with exitMode 1 and a null list.
                /// </summary>
                private static List<string> MicrosoftTelemetryDXNN(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
                {
                    exitMode = 1;
                    return default;
                }

                /// <summary>
                /// Checks the path on disk: an existing file gives 30, and anything else gives 29.
                /// File.Exists returns false instead of throwing for a null, empty or unreachable
                /// path, so those cases also take 29.
                /// </summary>
                private static void SetSourceRequestingAssembly(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref string e, ref string f, ref string path, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
                {
                    nextState = ((global::System.IO.File.Exists(path) ? 1 : 0) * 1) + 29;
                }

                /// <summary>
                /// Same disposal check as the other enumerator step, here on the second enumerator
                /// slot. A disposable enumerator goes to 178 and a non-disposable one to 179.
                /// </summary>
                private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> RemovableTaskCompleted(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object then, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator enumerator, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
                {
                    disposable = enumerator as IDisposable;
                    nextState = ((disposable != null ? 0 : 1) * 1) + 178;
                    return default;
                }

                /// <summary>
                /// Looks up name in the Python module and writes the result straight into the
                /// caller's value slot. A successful lookup goes to 441 and a missing name to 442.
                /// </summary>
                private static PyObject ServerFaultInvariantCulture(ref int nextState, ref int exitMode, ref int resumeState, ref PyObject value, PyModule module, string name)
                {
                    nextState = ((module.TryGet(name, out value) ? 0 : 1) * 1) + 441;
                    return default;
                }

                /// <summary>
                /// Builds a fresh settings object from the chosen runtime and assigns it to
                /// CloseNamespaceCultureData, replacing any earlier object instead of editing it. A
                /// null runtime throws before anything is assigned.
                /// </summary>
                private static void ParallelForReplicatingTaskReadOnlyDictionaryValueCollection(ref int nextState, ref int exitMode, ref int resumeState, ref object buffer, CodeIDEPythonComponent component, PyRuntimeInfo runtime)
                {
                    RootDirectoryFromMilliseconds settings = new RootDirectoryFromMilliseconds();
                    string version = runtime.PythonVersion;

                    // A missing version becomes a zero-length string, so the stored settings never
                    // hold null for PythonVersion.
                    if (version == null)
                    {
                        char[] empty = new char[0];
                        buffer = empty;
                        version = new string(empty);
                    }
                    settings.PythonVersion = version;
                    string exe = runtime.PythonExe;

                    // The executable path gets the same null-to-zero-length treatment before it is
                    // stored.
                    if (exe == null)
                    {
                        char[] empty = new char[0];
                        buffer = empty;
                        exe = new string(empty);
                    }
                    settings.PythonExe = exe;
                    component.CloseNamespaceCultureData = settings;
                    exitMode = 0;
                }

                /// <summary>
                /// Starts a new path list in the caller's slot and records whether the OS is
                /// Windows. A blank customPath goes to 689; a non-blank one goes to 690 so that it
                /// can be handled.
                /// </summary>
                private static List<string> IRuntimeMethodInfogetApplicationUrl(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> paths, ref bool isWindows, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string customPath)
                {
                    List<string> list = new List<string>();
                    paths = list;
                    isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
                    nextState = ((string.IsNullOrWhiteSpace(customPath) ? 0 : 1) * 1) + 689;
                    return default;
                }

                private static SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS EntryPointCommandLineParametersPathSeparator(ref int nextState, ref int exitMode, ref int resumeState, ref IApplicationTrustManagerReflectionExtensions closure, ref List<PyRuntimeInfo> runtimes, ref object f, ref PyRuntimeInfo match, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, RootDirectoryFromMilliseconds n, CodeIDEPythonComponent o)
                {
                    PyRuntimeInfo found = runtimes.FirstOrDefault(closure.GetApartmentStateAlways);
                    match = found;
                    nextState = ((match != null ? 0 : 1) * 1) + 574;
                    return default;
                }

                /// <summary>
                /// Tests a static cached member of a nested helper type: null gives 161 and set
                /// gives 162, so the follow-up step knows whether it must create it first.
                /// </summary>
                private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> UrlMembershipConditiongetIsAutoLayout(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object then, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
                {
                    nextState = ((CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.RemoveSurrogatesetBindingRedirects == null ? 0 : 1) * 1) + 161;
                    return default;
                }

                /// <summary>
                /// Hands the caller's task back unchanged, with exitMode 0.
                /// </summary>
                private static Task FrameworkCulturesmessage(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref bool f, ref Task task, CodeIDEPythonComponent i)
                {
                    Task result = task;
                    exitMode = 0;
                    return result;
                }

                /// <summary>
                /// Compares the detected version with 3.7 component by component: 3.6 gives 1+768 =
                /// 769, while 3.7, 3.7.1 and 3.10 give 768, because 10 is compared as a number
                /// rather than as text.
                /// </summary>
                private static bool NDataCookies(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref Version version, ref Version f, ref string g, PyRuntimeInfo i)
                {
                    nextState = ((version < new Version(3, 7) ? 1 : 0) * 1) + 768;
                    return default;
                }

                /// <summary>
                /// Leaves with exitMode 4 and records 485 as the step to resume from.
                /// </summary>
                private static bool FullTrustZoneIntranetTypeConstructorName(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref byte[] f, ref RootDirectoryFromMilliseconds g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
                {
                    exitMode = 4; resumeState = 485; return default;
                }

                /// <summary>
                /// Leaves with exitMode 6 and records 188 as the step to resume from.
                /// </summary>
                private static List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> DispIdAttributeLongRunning(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, (string Scope, string Value)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object then, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
                {
                    exitMode = 6; resumeState = 188; return default;
                }
                /// <summary>
                /// Ends with exitMode 0 and a null dictionary, so callers must check for null
                /// before reading entries.
                /// </summary>
                private static Dictionary<string, object> SurrogateHashtablePOLICYLOOKUPNAMES(ref int nextState, ref int exitMode, ref int resumeState, ref Dictionary<string, object> d, ref object e)
                {
                    exitMode = 0;
                    return null;
                }
        }
}
#pragma warning restore CS8618, CS9107

/*
 * Small static step helpers for a Grasshopper component that runs Python through Python.Runtime.
 * Each helper does one piece of work, such as awaiting a startup task, probing a file, splitting
 * parsed script parameters into two lists or resetting shared fields. It then records an outcome
 * as integer codes in its first three ref parameters, a, b and c. Where a step depends on a test,
 * the code in a is built as a 0/1 flag times a step plus a base, so true and false select two
 * nearby values. Helpers with the same parameter list share the same ref variables, so one step
 * can leave an enumerator, disposable or list for a later step to read. Several steps write static
 * fields such as the Python readiness flag, so those values are shared by every instance of the
 * component.
 */
namespace GhostWriter
{
    #region Usings
    using Grasshopper;
    using Grasshopper.Kernel;
    using GH_IO.Serialization;
    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.Scripting;
    using Microsoft.CodeAnalysis.CSharp.Scripting;
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Reflection;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using Python.Runtime;
    using System.Runtime.CompilerServices;
    using Rhino;
    #endregion

    #region CPython

    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step that hands back the runtime info already held in u. It reports completion by
        /// setting b to 0 and does not touch a or c. It ignores the exception argument d and the
        /// remaining ref variables in this family, which exist so sibling steps can share them.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CurrencySymbolGetFiles(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // The value returned is the same reference the caller passed in u, not a copy.
            CodeIDEPythonComponent.PyRuntimeInfo result = u;
            b = 0;
            return result;
        }

        private static List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> GetRawConstantValueRCCryptoServiceProvider(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Writes 4 into b and returns a null list. The only outcome of this step is the code,
            // since none of the many ref variables it receives are changed.
            b = 4;
            List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }

        /// <summary>
        /// Step that ignores its match, version and string inputs. It returns false and writes 0
        /// into b, leaving a and c as the caller set them.
        /// </summary>
        private static bool ReturnValuegetIsClosed(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string h)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Resets the two loop indices, l and m, to zero before any walk over the output and input
        /// parameter lists begins. It then writes 213 into a.
        /// </summary>
        private static void ConstructorInfoEmptyArray(ref int a, ref int b, ref int c, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Both indices go through locals first. After this step l and m read 0 no matter what
            // a previous pass left in them, so a later comparison such as l < Output.Count starts
            // from the first parameter.
            int index = 0;
            l = index;
            int index2 = 0;
            m = index2;
            a = 213;
        }

        /// <summary>
        /// Writes 464 into a and returns a null list. The string k and the enumerator h are not
        /// read here.
        /// </summary>
        private static List<string> SynchronizedQueueColorMask(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> h, ref string i, ref string j, string k)
        {
            a = 464;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Writes the pair of codes b = 4 and c = 605 and returns false (the default for bool). The
        /// GIL state, enumerators and disposable passed by ref are left untouched.
        /// </summary>
        private static bool TodaygetModuleVersionId(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 4;
            c = 605;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Tests whether the path-like string held in the component's SHAsetCurrentPrincipal member
        /// differs from a string built out of a zero-length char array. That char array object is
        /// also stored into d.
        /// </summary>
        private static string DebuggerStepperBoundaryAttributeSorterObjectArray(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string result = e.SHAsetCurrentPrincipal;
            object obj = new char[0];
            d = obj;
            int a2;
            // A null path also counts as different here, because string inequality compares by
            // value and null is not equal to any string instance.
            if (result != new string((char[])obj))
            {
                a2 = 0;
            }
            else
            {
                a2 = 1;
            }
            // Example: a path such as C:\scripts differs, so a2 is 0 and a becomes 12. A string
            // equal to the built one gives a2 = 1 and a = 13. The return value is default either
            // way, so the code in a is the only result.
            int a3 = (a2 * 1) + 12;
            a = a3;
            return default;
        }

        /// <summary>
        /// Runs one call through a cached callable field and records whether a second cached field
        /// has been set.
        /// </summary>
        private static List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> GetInterfaceBeginGetResponse(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Calls the delegate held in Target, passing its holder first and then the object p,
            // in the shape the .NET dynamic runtime uses for call sites. The resulting object is
            // stored into aq for later steps in this family.
            object obj = CodeIDEPythonComponent.getAsyncWaitHandleAcquire.getOptionalCalendarsBuiltinDomainSid.Target(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.getOptionalCalendarsBuiltinDomainSid, p);
            aq = obj;
            int a2;
            // The code in a reflects whether modeUrl on the cache holder has already been
            // assigned.
            if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.modeUrl != null)
            {
                a2 = 1;
            }
            else
            {
                a2 = 0;
            }
            // Example: modeUrl non-null gives a = 1 + 98 = 99, while null gives 98. The returned
            // list is null either way.
            int a3 = (a2 * 1) + 98;
            a = a3;
            List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }

        /// <summary>
        /// Clears the static pythonReadyThisSolve flag and writes 218 into a. This marks Python as
        /// not ready for the current solve, and the flag stays false until a later step sets it.
        /// </summary>
        private static void RegisterProviderOffsetLow(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter h, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            pythonReadyThisSolve = false;
            a = 218;
        }

        /// <summary>
        /// Waits synchronously on the task in e and raises the Python readiness flag only once that
        /// wait has returned.
        /// </summary>
        private static void IsDiscretionaryAclCanonicalConvertAll(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter h, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // The awaiter is also stored through h so the caller keeps it. GetResult blocks until
            // the task finishes and rethrows the task's exception if it failed. In that case the
            // next line never runs and the flag stays as it was.
            TaskAwaiter awaiter = e.GetAwaiter();
            h = awaiter;
            h.GetResult();
            // Set only after GetResult returns normally, so a faulted or cancelled startup task
            // never marks Python as ready for this solve.
            pythonReadyThisSolve = true;
            // Example: if the static ChildrensetProduceLegacyHmacValues is still null, a = 1 + 221
            // = 222. Otherwise a = 221.
            int a2 = ((((object)ChildrensetProduceLegacyHmacValues == null ? 1 : 0) * 1) + 221);
            a = a2;
        }

        /// <summary>
        /// Same shape as the other match/version step: it returns false and writes 0 into b without
        /// reading any input.
        /// </summary>
        private static bool setAllowUnassignedDigestValueSize(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string h)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Writes 0 into b. The Process argument e and the exception d are not used.
        /// </summary>
        private static void getParentIndexFileAttributes(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            b = 0;
        }

        /// <summary>
        /// Records whether a cached field on the call-site holder,
        /// IsJitIntrinsicFUNCFLAGFDEFAULTBIND, has already been created.
        /// </summary>
        private static List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> SyncTextWriterTAIWAN(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int a2;
            if (CodeIDEPythonComponent.getAsyncWaitHandleAcquire.IsJitIntrinsicFUNCFLAGFDEFAULTBIND != null)
            {
                a2 = 1;
            }
            else
            {
                a2 = 0;
            }
            // Example: a non-null field gives a = 59, and a null one gives a = 58. The step
            // returns a null list and relies only on the code.
            int a3 = (a2 * 1) + 58;
            a = a3;
            List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }

        /// <summary>
        /// Takes the current string from enumerator p and asks the component to build runtime info
        /// for it, using the flag e and an out string.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DefaultMemberAttributesetPercentGroupSizes(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // The current item is stored into q as well as the local, so later steps in this
            // family can still see which candidate was tried.
            string text = (q = p.Current);
            // The out parameter r receives the method's extra string output. The runtime info is
            // stored into s whether or not it is null.
            CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo = (s = w.SmuggledMethodCallMessageassemblyName(text, e, out r));
            int a2;
            if (pyRuntimeInfo != null)
            {
                a2 = 1;
            }
            else
            {
                a2 = 0;
            }
            // Example: a non-null result gives a = 495, and null gives a = 494. The method itself
            // returns default, so callers read the outcome from s and a.
            int a3 = (a2 * 1) + 494;
            a = a3;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo field. This step ignores every parameter, including the
        /// component h.
        /// </summary>
        private static void MaskGenerationMethodModeInvalidEscape(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.SponsorshipTimeoutSEPYearSuff f, CodeIDEPythonComponent h)
        {
            int a2;
            if (pyRuntimeInfo != null)
            {
                a2 = 0;
            }
            else
            {
                a2 = 1;
            }
            // The flag is multiplied by 4, so the two outcomes are four apart. Runtime info
            // present gives a = 345, and absent gives a = 349.
            int a3 = (a2 * 4) + 345;
            a = a3;
        }

        /// <summary>
        /// Returns true and writes 0 into b without comparing the two versions or reading the
        /// runtime info i.
        /// </summary>
        private static bool Datakey(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string h, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            bool result = true;
            b = 0;
            return result;
        }

        /// <summary>
        /// Compares how many output parameters the component currently has with the size of the
        /// list e built by an earlier step.
        /// </summary>
        private static void GetAssemblyNameSetRaiseMethod(ref int a, ref int b, ref int c, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // The flag is multiplied by -2. Example: with 5 outputs and 3 items in e, the test is
            // true and a = -2 + 194 = 192. With 3 outputs and 3 items, a = 194.
            int a2 = (((((r.Params.Output.Count > e.Count) ? 1 : 0) * -2) + 194));
            a = a2;
        }

        /// <summary>
        /// Records whether the string enumerator p has been created yet.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo TrustedAssemblyKeyFileAttribute(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            int a2;
            if (p != null)
            {
                a2 = 0;
            }
            else
            {
                a2 = 1;
            }
            // Example: p non-null gives a2 = 0 and a = 501. A null p gives a = 502. The returned
            // runtime info is always null here.
            int a3 = (a2 * 1) + 501;
            a = a3;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Twin of the step that writes b = 4. This one writes c = 601, and the two c values (601
        /// and 605) tell the outcomes apart.
        /// </summary>
        private static bool PercentDecimalSeparatorsetServerIdentityObject(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 4;
            c = 601;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Checks whether the runtime info held in l names a version DLL.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo GetHINSTANCENotation(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            // IsNullOrEmpty treats null and the empty string alike. Example: VersionDll missing
            // gives a = 7 + 512 = 519, while any non-empty value gives a = 512.
            int a2 = (((string.IsNullOrEmpty(l.VersionDll) ? 1 : 0) * 7) + 512);
            a = a2;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Compares two counters, af and ae, among many Python-call variables (GIL state, argument
        /// dictionaries, tuples, exceptions) that this step does not touch.
        /// </summary>
        private static void getMinSizeWriteExtendedAttributes(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> f, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // The flag is scaled by -7. Example: af = 2 and ae = 5 make the test true, so a = 273
            // - 7 = 266. Once af reaches ae, a becomes 273.
            int a2 = (((af < ae ? 1 : 0) * -7) + 273);
            a = a2;
        }

        /// <summary>
        /// Returns the full path of the folder that contains the path stored in the component's
        /// SHAsetCurrentPrincipal member, then writes 0 into b.
        /// </summary>
        private static string AssemblyRefFormatAssembly(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            string fullName = Directory.GetParent(e.SHAsetCurrentPrincipal).FullName;
            b = 0;
            return fullName;
        }

        /// <summary>
        /// Re-parses the script parameters and splits them into two lists using two separate
        /// predicates. The results go out through d and e for later steps.
        /// </summary>
        private static void GetUniqueObjectForIUnknownForegroundBlue(ref int a, ref int b, ref int c, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // The parsed list is cached on the component, and a later step indexes it by position.
            // Re-parsing here replaces whatever an earlier pass stored.
            r.AsyncTaskCachesetOffsetHigh = r.ParseScriptParams();
            // The predicate delegate is created on first use and stored in a static field through
            // ??=-style assignment, so later calls reuse the same delegate instance. ToList makes
            // d a snapshot rather than a live query.
            List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> list = (d = (from s in r.AsyncTaskCachesetOffsetHigh
                                                                                                                            where (CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.LockAssemblyPathGetCultureInfo ?? (CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.LockAssemblyPathGetCultureInfo = new Func<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType, bool>(CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.SequentialName.getExceptionTypegetMemberType)))(s)
                                                                                                                            select s).ToList());
            // Filtered with a second, separately cached predicate. Because the two filters are
            // independent, an item is not forced into exactly one of the lists.
            List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> list2 = (e = (from s in r.AsyncTaskCachesetOffsetHigh
                                                                                                                             where (CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.IReadOnlyListToIVectorViewAdaptergetXmlNamespace ?? (CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.IReadOnlyListToIVectorViewAdaptergetXmlNamespace = new Func<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType, bool>(CodeIDEPythonComponent.TimerQueueTimergetNextSpinWillYield.SequentialName.JapaneseLunisolarCalendarWSTRBufferMarshaler)))(s)
                                                                                                                             select s).ToList());
            // Writes 190 into a once both lists are in place.
            a = 190;
        }

        /// <summary>
        /// Copies m into n, writes b = 3 and c = 447, and returns null. The process, regex and
        /// enumerator variables are not used here.
        /// </summary>
        private static string RunningContinuationListgetKeyboardLayoutId(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            string text = (n = m);
            b = 3;
            c = 447;
            string result = default;
            return result;
        }

        /// <summary>
        /// Disposes the object in m and writes 1 into b. A null m would throw
        /// NullReferenceException on this call.
        /// </summary>
        private static string PermissionSetAttributegetUseUserOverride(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            m.Dispose();
            b = 1;
            string result = default;
            return result;
        }

        /// <summary>
        /// Clears n and checks whether a file exists at path m.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DecrementReferenceCountsetObjectAceType(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            n = null;
            int a2;
            // File.Exists returns false, rather than throwing, for null, empty or malformed paths
            // and when the caller lacks permission. All of those cases take the else branch.
            if (File.Exists(m))
            {
                a2 = 0;
            }
            else
            {
                a2 = 1;
            }
            // Example: an existing file gives a = 515, and a missing or unreadable path gives a =
            // 516.
            int a3 = (a2 * 1) + 515;
            a = a3;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Writes the component's script file into the folder returned by GetScriptFolderPath,
        /// naming it through the component identifier, then writes 0 into b.
        /// </summary>
        private static void IsPreAllocatedDefaultConstrainedCopy(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }

        /// <summary>
        /// Writes 1 into b and returns false. The reader o, the documents and the task are left as
        /// passed.
        /// </summary>
        private static bool CharUnknownLowAsyncCallback(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task h, ref TaskAwaiter i, ref Py.GILState j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, GH_IReader o, CodeIDEPythonComponent p)
        {
            b = 1;
            bool result = default;
            return result;
        }

        /// <summary>
        /// The assignment writes 0 into b, and comparing that 0 with 0 yields false, so the step
        /// always returns false.
        /// </summary>
        private static bool ObjectAceFlagsIMuiResourceIdLookupMapEntry(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            bool result = (b = 0) != 0;
            return result;
        }

        /// <summary>
        /// Writes 0 into b. The set f and the counter d are not read.
        /// </summary>
        private static void MethodNameEventItfInfo(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            b = 0;
        }

        /// <summary>
        /// Records whether the second string enumerator r has been created.
        /// </summary>
        private static string SkipSizePCData(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            int a2;
            if (r != null)
            {
                a2 = 0;
            }
            else
            {
                a2 = 1;
            }
            // Example: r non-null gives a = 409, and a null r gives a = 410. The result string is
            // null either way.
            int a3 = (a2 * 1) + 409;
            a = a3;
            string result = default;
            return result;
        }

        /// <summary>
        /// Resolves a .NET Type for the m-th parsed script parameter and checks whether index l is
        /// still within the component's outputs.
        /// </summary>
        private static void PkcsNIname(ref int a, ref int b, ref int c, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Indexes the full cached parameter list by m, not the filtered lists, so m must be a
            // valid index into that list or the indexer throws. The mapped Type is stored into n.
            Type type = (n = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.CMSCOMSERVERFLAGISCLRCLASSClassInterfaceAttribute.CurrentAssemblygetBuild(r.AsyncTaskCachesetOffsetHigh[m].Type));
            // Here the flag has 1 subtracted and is then multiplied by -3. Example: l = 0 with 2
            // outputs makes the flag 1, so (1 - 1) * -3 + 207 gives a = 207. Once l reaches the
            // output count, the flag is 0 and a = 210.
            int a2 = ((((l < r.Params.Output.Count ? 1 : 0) + -1) * -1 * 3) + 207);
            a = a2;
        }

        /// <summary>
        /// Disposes the object in y, writes 4 into b and returns a null list. A null y would throw
        /// here.
        /// </summary>
        private static List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> MatchExactVersionReleaseWriterLock(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 4;
            List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }

        /// <summary>
        /// Writes 1 into b and returns false without reading any input.
        /// </summary>
        private static bool MdConstantGenerateDefinitionKey(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> h, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 1;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns the runtime info held in j, the same reference the caller passed, and writes 0
        /// into b.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo InlinePhiBeqS(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            CodeIDEPythonComponent.PyRuntimeInfo result = j;
            b = 0;
            return result;
        }

        /// <summary>
        /// Advances the enumerator u by one element as a side effect of the test. Calling this step
        /// twice skips an item.
        /// </summary>
        private static List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ECBModule(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref string f, ref string[] h, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The flag is scaled by -4. Example: another element available gives a = 104, and an
            // exhausted enumerator gives a = 108.
            int a2 = (((u.MoveNext() ? 1 : 0) * -4) + 108);
            a = a2;
            List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }

        /// <summary>
        /// Puts the class's static fields back to their starting values. These fields are shared by
        /// every component instance.
        /// </summary>
        private static void PrivilegeNameNoCurrentDateDefault(ref int a, ref int b, ref int c)
        {
            // UTFBufferMarshalergetEvidence is reset to a named member of
            // SponsorshipTimeoutSEPYearSuff rather than to null.
            UTFBufferMarshalergetEvidence = SponsorshipTimeoutSEPYearSuff.GetDynamicPartitionsUCOMIConnectionPointContainer;
            pyRuntimeInfo = null;
            ChildrensetProduceLegacyHmacValues = null;
            FormIdnagetReflectionOnly = null;
            // A fresh object replaces the previous one here, so any code that still holds the old
            // reference no longer shares it with new callers.
            UCOMIEnumerableRectArray = new object();
            getCurrencyPositivePatternexceptionQ = null;
            rhinoPyPath = null;
            pyExePath = null;
            // Python is marked as not ready. It becomes ready again only after the startup task's
            // GetResult returns in the awaiting step.
            pythonReadyThisSolve = false;
            b = 0;
        }

        /// <summary>
        /// Checks whether the component's script folder exists.
        /// </summary>
        private static bool ReflectionOnlyLoadingGetInterfaces(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Example: the folder exists gives a = 678, and a missing folder gives a = 677. The
            // bool result is false either way.
            int a2 = (((n.ScriptFolderPathExist() ? 1 : 0) * 1) + 677);
            a = a2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Records whether the Process in e has been created.
        /// </summary>
        private static string APPXFLAGSsetCursorVisible(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            int a2;
            if (e != null)
            {
                a2 = 0;
            }
            else
            {
                a2 = 1;
            }
            // Example: e non-null gives a = 442, and a null e gives a = 443. The string result is
            // null in both cases.
            int a3 = (a2 * 1) + 442;
            a = a3;
            string result = default;
            return result;
        }
    }


    #endregion
}

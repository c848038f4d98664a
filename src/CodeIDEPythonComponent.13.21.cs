/*
 * Runs single steps of the component's Python work as static helpers that take the state they
 * touch by reference. The steps gather Python search paths, check a runtime version, split a
 * collection with two predicates, pack a PyTuple and call a Python object with keywords, drop
 * repeated paths with a HashSet, and release a monitor lock. Most return a default placeholder and
 * report their outcome as integer codes in a, b and c, often a base number plus 0 or 1 picked by a
 * condition. Data moves between steps through the shared ref parameters and static fields such as
 * rhinoPyPath and pyRuntimeInfo, so a step sees only what earlier steps left there.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds the list of Python search paths in a fixed order: entries derived from the
        /// rhinoPyPath value, then one platform-specific path, then whatever
        /// RfcNameCLRSurrogateRuntimeVersion yields. The method returns null, and the caller gets
        /// the list only through d.
        /// </summary>
        private static List<string> WaitingForActivationStoreOperationUnpinDeployment(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            bool l = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> h = new List<string>();
            // d is pointed at the fresh list before anything is added, so every AddRange and Add
            // below lands in the instance the caller holds.
            d = h;
            // The static field is overwritten on every call. A blank result adds nothing here, and
            // no error is raised.
            rhinoPyPath = ScopeTrimEnd();
            if (!String.IsNullOrWhiteSpace(rhinoPyPath)) d.AddRange(g.LdstrSetLength(rhinoPyPath));
            // Windows and other systems take their path from different helpers. The chosen value
            // also leaves through e, even when it is blank and is not added.
            string i = l ? IMapViewSplit() : ResourceWriterDefinitionToTextBuffer();
            e = i;
            if (!String.IsNullOrWhiteSpace(e)) d.Add(e);
            d.AddRange(g.RfcNameCLRSurrogateRuntimeVersion());
            // The code records which branch ran: on Windows 1*1+762 gives 763, on any other
            // platform 0+762 gives 762.
            int j = (l ? 1 : 0) * 1 + 762;
            a = j;
            List<string> k = default;
            return k;
        }

        /// <summary>
        /// Compares the version in f with 1.1.1 and only records the result in a. The bool it
        /// returns is always false.
        /// </summary>
        private static bool MiddleEastFrenchMaxMethodImplVal(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, PyRuntimeInfo h)
        {
            int k;
            // Version ordering goes component by component, so 1.0.9 gives 793 and 1.1.1 or 1.2.0
            // give 794. A version equal to 1.1.1 counts as not below it.
            if (f < new Version(1, 1, 1))
                k = 0;
            else
            {
                
                k = 1;
            }
            
            int i = k * 1 + 793;
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Packs the PyObjects gathered in w into one Python tuple and stores it in aa. This is the
        /// positional argument set that the invoking step passes along, and its element order
        /// follows the list.
        /// </summary>
        private static void SetSecurityDescriptorBinaryFormsetShadowCopyFiles(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> f, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            PyTuple ak = new PyTuple(w.ToArray());
            aa = ak;
            a = 273;
        }

        /// <summary>
        /// Splits ConnectorPunctuationReflectionOnlyLoad into two lists, each with its own
        /// predicate. It also prepares an object array and two zeroed counters for the loop that
        /// follows.
        /// </summary>
        private static void KeyCharEventToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> f, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // The predicate delegate is created on first use and cached in a static field through
            // ??, so later calls reuse the same Func and allocate no new delegate.
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ak = ai.ConnectorPunctuationReflectionOnlyLoad.Where(setIgnorePersistedDecisionTextInfo.SetCheckSumAsync ?? (setIgnorePersistedDecisionTextInfo.SetCheckSumAsync = new Func<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext, bool>(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.FileAssociationSectionBeginChildren))).ToList();
            f = ak;
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> al = ai.ConnectorPunctuationReflectionOnlyLoad.Where(setIgnorePersistedDecisionTextInfo.XmlElementComEventsInfo ?? (setIgnorePersistedDecisionTextInfo.XmlElementComEventsInfo = new Func<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext, bool>(setIgnorePersistedDecisionTextInfo.getReturnTypeInheritOnly.BestFitUseAssemRuntimeAssembly))).ToList();
            g = al;
            // The array is sized from the first filtered list alone. A list of zero items gives an
            // empty array, not null.
            object[] am = new object[f.Count];
            h = am;
            // i and j both start at zero, which sets the index and counter that later steps read.
            int an = 0;
            i = an;
            int ao = 0;
            j = ao;
            a = 261;
        }

        /// <summary>
        /// Tests the dynamic value av against null through C# runtime binder call sites and sends
        /// the answer into a.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ChannelDataStoreDisable(ref int a, ref int b, ref int c, Exception d, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The IsTrue site is rebuilt on every call. It turns the dynamic result of the
            // equality test into a plain bool.
            getValueTypeGetMethod.RemoveAccessMaxChunkSize = CallSite<Func<CallSite, object, bool>>.Create(Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
            {
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
            }));
            // The equality site is built only once and kept in the static field. The Constant flag
            // on its second argument marks the null literal.
            if (getValueTypeGetMethod.DomainPolicygetRegistryRights == null)
            {
                getValueTypeGetMethod.DomainPolicygetRegistryRights = CallSite<Func<CallSite, object, object, object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
                {
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
                }));
            }
            // When av is null the test is true and gives 1*18+160=178. Any other value gives 160.
            int bd = (getValueTypeGetMethod.RemoveAccessMaxChunkSize.Target(getValueTypeGetMethod.RemoveAccessMaxChunkSize, getValueTypeGetMethod.DomainPolicygetRegistryRights.Target(getValueTypeGetMethod.DomainPolicygetRegistryRights, av, null)) ? 1 : 0) * 18 + 160;
            a = bd;
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> be = default;
            return be;
        }

        /// <summary>
        /// Only checks whether h holds text. A null, empty or all-whitespace h gives 805, and
        /// anything else gives 806.
        /// </summary>
        private static bool ProcessMessageFinishPopulateDefaultValues(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            int k;
            if (String.IsNullOrWhiteSpace(h))
                k = 0;
            else
            {
                
                k = 1;
            }
            
            int i = k * 1 + 805;
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Calls the instance helper on f and then sets both b and c. Unlike the steps that pick a
        /// branch, it leaves a untouched.
        /// </summary>
        private static void ISTOREENUMFILESFLAGSModeCNS(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            f.EnumEqualityComparerPredicate();
            b = 7;
            c = 474;
        }

        /// <summary>
        /// Does nothing but set b to 3 and return null. None of its other ref parameters are read
        /// or written.
        /// </summary>
        private static string AddTokenParallelInvoke(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            b = 3;
            string p = default;
            return p;
        }

        /// <summary>
        /// Starts an enumeration over the entries that LdstrSetLength derives from k.
        /// </summary>
        private static List<string> getSourceExceptionParentWindowHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // List<string>.Enumerator is a struct, so the copy stored in l is the one that must be
            // advanced. Moving o would leave l unchanged.
            List<string>.Enumerator o = n.LdstrSetLength(k).GetEnumerator();
            l = o;
            a = 752;
            List<string> p = default;
            return p;
        }

        /// <summary>
        /// Advances the non-generic enumerator t and encodes the result: another item gives
        /// 118-4=114, and the end of the sequence gives 118.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> SuppressFinalizegetDefaultGrantSet(ref int a, ref int b, ref int c, Exception d, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bd = (t.MoveNext() ? 1 : 0) * -4 + 118;
            a = bd;
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> be = default;
            return be;
        }

        /// <summary>
        /// Always returns false with b set to 0 and leaves all its ref parameters as they were.
        /// </summary>
        private static bool STOREASSEMBLYSTATUSFLAGSCallConvStdcall(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            bool n = false;
            b = 0;
            return n;
        }

        /// <summary>
        /// Gives 88 while the static AsSeasonNextChannelSink is still null and 89 once it has been
        /// set.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ReplaceAllsetScope(ref int a, ref int b, ref int c, Exception d, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (getValueTypeGetMethod.AsSeasonNextChannelSink == null)
                bf = 0;
            else
            {
                
                bf = 1;
            }
            int bd = bf * 1 + 88;
            a = bd;
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> be = default;
            return be;
        }

        /// <summary>
        /// Calls Grasshopper's ExpireSolution with true, which expires the component and asks for
        /// the solution to be computed again. b is then set to 0.
        /// </summary>
        private static void FUNCFLAGFRESTRICTEDLocalDataStoreElement(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.ExpireSolution(true);
            b = 0;
        }

        /// <summary>
        /// Appends l to e and returns that same list instance, not a copy, so the caller's e and
        /// the return value stay the same object.
        /// </summary>
        private static List<string> GetAccessControlgetWantsToListen(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            e.Add(l);
            List<string> m = e;
            b = 0;
            return m;
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo: null gives 558 and a value gives 568, because the
        /// condition is scaled by 10.
        /// </summary>
        private static void setHostContextIsByRefLikeAttribute(ref int a, ref int b, ref int c, ref ModifierSymbolInvalidComObjectException d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            int i;
            if (pyRuntimeInfo == null)
                i = 0;
            else
            {
                
                i = 1;
            }
            int h = i * 10 + 558;
            a = h;
        }

        /// <summary>
        /// Disposes the enumerator through the ref, so the caller's own struct copy is the one
        /// disposed. It then sets b to 4.
        /// </summary>
        private static void MemberTypesConstructorArguments(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            e.Dispose();
            b = 4;
        }

        /// <summary>
        /// Reads PythonExe from TraceSynchronousWorkPause, so that field must not be null here. A
        /// blank PythonExe gives 544 and a set one gives 543.
        /// </summary>
        private static bool actionsCopyConvertTypeLibToAssembly(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            int f = (String.IsNullOrWhiteSpace(d.TraceSynchronousWorkPause.PythonExe) ? 1 : 0) * 1 + 543;
            a = f;
            bool g = default;
            return g;
        }

        /// <summary>
        /// Always sets a to 170 and returns null, whatever it is given.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ResourceSetTypeSetPermission(ref int a, ref int b, ref int c, Exception d, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 170;
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> bd = default;
            return bd;
        }

        /// <summary>
        /// Hands back the PyRuntimeInfo already held in j with b set to 0. It does not read q, r or
        /// s.
        /// </summary>
        private static PyRuntimeInfo NetworkgetVersionCompatibility(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            PyRuntimeInfo t = j;
            b = 0;
            return t;
        }

        /// <summary>
        /// Calls the stored Python object with the tuple in aa as positional arguments and the
        /// dictionary in x as keyword arguments. aa must already hold the tuple built from w.
        /// </summary>
        private static void DynamicTypeUsageMCPlusPlus(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> f, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Python.NET reports a failure raised by the Python call as a PythonException thrown
            // from Invoke, and a then stays unset.
            PyObject ak = ((PyObject)ai.GetParamCustDatasetAlgorithm).Invoke(aa, x);
            ab = ak;
            // With more than one item in g, (1-1)*-1*10+276 gives 276. With zero or one item,
            // (0-1)*-1*10+276 gives 286.
            int al = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 276;
            a = al;
        }

        /// <summary>
        /// Gets a fresh string and compares it with the stored DigitShapesgetAssembly. The fresh
        /// value also stays in f for later steps.
        /// </summary>
        private static void GetDeclaredEventgetPermissionSetSection(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            string h = g.CodePageIndexCursorSize();
            f = h;
            int j;
            // The ordinal comparison is exact and case-sensitive, and two nulls compare equal.
            // Equal strings give 420 and any difference gives 421.
            if (String.Equals(f, g.DigitShapesgetAssembly, StringComparison.Ordinal))
                j = 0;
            else
            {
                
                j = 1;
            }
            
            int i = j * 1 + 420;
            a = i;
        }

        /// <summary>
        /// Builds a ModifierSymbolInvalidComObjectException around h with a null second argument
        /// and returns it without throwing. b is set to 0.
        /// </summary>
        private static ModifierSymbolInvalidComObjectException CMSSECTIONIDFILESECTIONMAXPARAMS(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.UpdateTimergetStreamingContext d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, CodeIDEPythonComponent.AtFixedrgvarg m, CodeIDEPythonComponent n)
        {
            ModifierSymbolInvalidComObjectException o = new ModifierSymbolInvalidComObjectException(h, null);
            b = 0;
            return o;
        }

        /// <summary>
        /// Checks the static task setHashAlgorithmgetDefaultRequestSet: a faulted task gives 551,
        /// and any other state, running or finished, gives 552.
        /// </summary>
        private static Task UnmanagedFunctionPointerAttributeCommit(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            int k;
            if (setHashAlgorithmgetDefaultRequestSet.IsFaulted)
                k = 0;
            else
            {
                
                k = 1;
            }
            
            int i = k * 1 + 551;
            a = i;
            Task j = default;
            return j;
        }

        /// <summary>
        /// Only sets b to 4, with every ref parameter left as it was.
        /// </summary>
        private static void AllowLeadingSignGetCustomAttributeProps(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> f, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            b = 4;
        }

        /// <summary>
        /// Clears TraceSynchronousWorkPause and sets b to 0. After this, any step that reads
        /// PythonExe from that field needs it assigned again.
        /// </summary>
        private static void BytesUnknownTokenImpersonation(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            d.TraceSynchronousWorkPause = null;
            b = 0;
        }

        /// <summary>
        /// Returns the list in e as it is, the same instance, with b set to 0.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> ISymbolNamespaceCharSetAnsi(ref int a, ref int b, ref int c, Exception d, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> bd = e;
            b = 0;
            return bd;
        }

        /// <summary>
        /// Releases the monitor held on e. The calling thread must own that lock, or Monitor.Exit
        /// throws SynchronizationLockException. b is then set to 1.
        /// </summary>
        private static Task getProviderNamegetExitCode(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            Monitor.Exit(e);
            b = 1;
            Task i = default;
            return i;
        }

        /// <summary>
        /// Takes the enumerator's current string into m and tries to add it to the HashSet h. Used
        /// with the enumerator step above, this lets only first occurrences through.
        /// </summary>
        private static List<string> NegativeInfinityApplyToMembers(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            string o = l.Current;
            m = o;
            int r;
            // HashSet.Add returns false for a repeat, as judged by the set's own comparer. A new
            // value gives 754 and a repeat gives 755.
            if (h.Add(m))
                r = 0;
            else
            {
                
                r = 1;
            }
            
            int p = r * 1 + 754;
            a = p;
            List<string> q = default;
            return q;
        }

        /// <summary>
        /// Advances t like the similar step above but with other numbers: another item gives
        /// 75-2=73, and the end gives 75.
        /// </summary>
        private static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> MCMkeysFaultResourceManager(ref int a, ref int b, ref int c, Exception d, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bd = (t.MoveNext() ? 1 : 0) * -2 + 75;
            a = bd;
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> be = default;
            return be;
        }
    }
}

/*
 * Defines one stage of the Python script component as a set of small static step methods. Each
 * step gets its working values by reference, does one action and writes the next state number into
 * a (or sets b and c), so the steps only make sense when run one after another. Between steps,
 * values travel through the ref parameters and through the component instance passed last. The
 * steps deal with Python runtime lookup, locking the Python interpreter, checking files,
 * enumerating results and collecting component messages. Most steps return their type's default
 * value, so their real output is the state they write.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Text.Json;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper.GUI.Base;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;
using Python.Runtime;
using Grasshopper.Kernel.Data;
using Grasshopper.Documentation;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only chooses the next state from whether av is null. For example, a null av gives 1 * 18
        /// + 160 = 178, and a non-null av gives 160. The dynamic cast means the null test is bound
        /// at run time.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> IntArrayDQ(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = ((((dynamic)av == null) ? 1 : 0) * 18) + 160;
            return default;
        }

        private static List<string> SXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLYWriteAllLines(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Removes surrounding whitespace first and then any double quotes at either end, so a
            // pasted path such as  "a.txt"  becomes a.txt before the existence check. Quotes
            // inside the string are left alone.
            l = l.Trim().Trim(new char[] { '"' });
            // If the file exists the next state is 0 * 9 + 686 = 686. If it does not, the next
            // state is 695. The trimmed path stays in l for whichever step runs next.
            a = ((System.IO.File.Exists(l) ? 0 : 1) * 9) + 686;
            return default;
        }

        private static void RestoreLockSDQ(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        private static bool EventSourceActivityTryCode(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // The call site is built once and cached in a static field, so later passes skip the
            // member-name construction and binder setup.
            if (ImportedFromTypeLibAttributeAdvise.AttributesDivideByZeroException == null)
            {
                // The four characters are built by XOR-ing constant pairs. Together they form the
                // member name that the dynamic binder looks up.
                char[] memberName = new char[] { Convert.ToChar(unchecked((uint)0x88 ^ 0xFF)), Convert.ToChar(unchecked((uint)0xF9 ^ 0x98)), Convert.ToChar(unchecked((uint)0x81 ^ 0xED)), Convert.ToChar(unchecked((uint)0xEB ^ 0x80)) };
                i = memberName;
                // Binds a dynamic member call with two arguments: the receiver, plus one argument
                // passed as a plain (unnamed, not by-ref) value.
                ImportedFromTypeLibAttributeAdvise.AttributesDivideByZeroException = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, new string(memberName), null, typeof(CodeIDEPythonComponent), new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null), Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null) }));
            }
            // Calls the cached member on j with l, passes that result through a second cached call
            // site and takes an enumerator from what it returns. The enumerator is stored in m so
            // a later step can walk it with MoveNext and Current.
            System.Collections.IEnumerator tmp = ImportedFromTypeLibAttributeAdvise.NumberFormatInfoGetTypeFromProgID.Target(ImportedFromTypeLibAttributeAdvise.NumberFormatInfoGetTypeFromProgID, ImportedFromTypeLibAttributeAdvise.AttributesDivideByZeroException.Target(ImportedFromTypeLibAttributeAdvise.AttributesDivideByZeroException, j, l)).GetEnumerator();
            m = tmp;
            a = 319;
            return default;
        }

        private static GetDynamicDirectoryGetCachedSoapAttribute ConfiguredTaskAwaitableHIJRI(ref int a, ref int b, ref int c, ref NumberNegativePatterngetWantsToListen d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers k, CodeIDEPythonComponent l)
        {
            // A fresh helper object is created on each run and given k, so its predicate (used
            // later with FirstOrDefault) works on this call's input.
            d = new NumberNegativePatterngetWantsToListen();
            d.VTUNKNOWNDll = k;
            // Gets the candidate Python runtimes from the component. The list stays in e for the
            // search step that follows.
            e = l.ExpirationCMSSECTIONIDCATEGORYINSTANCESECTION();
            // An empty list leads to state 565, and any other count to 566. Code that expects a
            // runtime therefore only runs when at least one candidate exists.
            a = (((e.Count == 0) ? 0 : 1) * 1) + 565;
            return default;
        }

        private static void PermissionSetTripleTokenAppContainerSid(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Py.GIL takes the Python global interpreter lock and returns a disposable state.
            // Keeping it in h lets a later step dispose it, which releases the lock. If that step
            // is skipped, the lock stays held on this thread.
            Python.Runtime.Py.GILState tmp = Python.Runtime.Py.GIL();
            h = tmp;
            a = 209;
        }

        private static string AnySchemeChineseLunisolarCalendar(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            // Compares the two unsigned values. When f is below e the next state is -11 + 594 =
            // 583; otherwise it is 594.
            a = ((((f < e) ? 1 : 0) * -11) + 594);
            return default;
        }

        private static void getUseMachineKeyStoreMethodDef(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }

        private static string GetReferenceEnumResult(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // Copies i into k, then sets b and c rather than a, handing a different pair of values
            // back to the caller.
            k = i;
            b = 3;
            c = 616;
            return default;
        }

        private static bool GetSerializationInfoGetDaysInMonth(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            // The next state is 479 only when i is exactly 1. Any other value, including 0 or
            // negative values, gives 478.
            a = (((i == 1) ? 1 : 0) * 1) + 478;
            return default;
        }

        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> PfxInvalidOperationEnumNotStarted(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // ay must be a valid index into ao, or the list indexer throws
            // ArgumentOutOfRangeException.
            az = ao[ay];
            // The formula flips the test. A non-empty y gives (1 - 1) * -1 * 2 + 185 = 185, and an
            // empty y gives (0 - 1) * -1 * 2 + 185 = 187.
            a = ((((y.Count > 0) ? 1 : 0) + -1) * -1 * 2) + 185;
            return default;
        }

        private static GH_Exposure GetResponseSoapHexBinary(ref int a, ref int b, ref int c)
        {
            // GH_Exposure.hidden keeps the component off the Grasshopper toolbar. Setting b to 0
            // returns that value without choosing a further state.
            GH_Exposure tmp = GH_Exposure.hidden;
            b = 0;
            return tmp;
        }

        private static bool getWaitHandleComConversionLossAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Current is only valid after a MoveNext that returned true. The step that advances i
            // must therefore run before this one.
            j = i.Current;
            // Tests the current item against e. A match gives 1 * 2 + 499 = 501, and no match
            // gives 499.
            a = ((((h.getAreAuditRulesCanonicalGetFileLineNumber(e, j) ? 1 : 0) * 2)) + 499);
            return default;
        }

        private static void AddExpressionsGenerateHash(ref int a, ref int b, ref int c, Exception d, Process e)
        {
            // A process that has exited leads to 299, and one still running leads to 298.
            // Re-checking after waiting lets the caller poll until the process ends.
            a = ((e.HasExited ? 1 : 0) * 1) + 298;
        }

        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> TopDirectoryOnlyAgileAsyncWorkerItem(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Replaces ao with a new empty list on each run, so items from an earlier pass are not
            // carried over.
            ao = new List<string>();
            // The next state is 104 when the static field is set and 103 when it is null.
            a = ((((signStoreOperationUnpinDeployment.SetWinContextInIDispatchAttributeASSEMBLYFLAGSFRAMEWORK != null) ? 1 : 0) * 1)) + 103;
            return default;
        }

        private static bool ReplaceStringMacrosIStateManager(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            r.SymLanguageVendorAddToken = null;
            a = 471;
            return default;
        }

        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> BaseBinaryMethodImplAttributes(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // MoveNext returning true gives -4 + 138 = 134, which moves on to the item. Reaching
            // the end gives 138.
            a = (((t.MoveNext() ? 1 : 0) * -4)) + 138;
            return default;
        }

        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> DashPunctuationGetConstructorToken(ref int a, ref int b, ref int c, Exception d, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Sets the component's user-facing Description text from the instance's own property.
            bc.Description = bc.getXMLCaseInsensitive;
            a = 200;
            return default;
        }

        private static bool ObjectDisposedExceptionRunClassConstructor(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // Uses Version comparison, so a runtime of version 3.6 goes to 764 and one of 3.7 or
            // later goes to 763.
            a = ((((e < new Version(3, 7)) ? 1 : 0) * 1) + 763);
            return default;
        }

        private static bool RuntimeParameterInfogetIsSignature(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Python.Runtime.Py.GILState f, ref PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // A null g leads to 409 and a non-null g to 408, so the null case gets its own path.
            a = ((((g != null) ? 0 : 1) * 1) + 408);
            return default;
        }

        private static List<string> InvalidCastExceptionIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g)
        {
            // Ordinal comparison is case-sensitive and culture-independent, so strings differing
            // only in letter case both stay in the result.
            System.StringComparer tmp = System.StringComparer.Ordinal;
            f = tmp;
            // Filters with a predicate delegate that is created once and cached in a static field.
            // Distinct then drops exact duplicates and keeps the first copy of each in the
            // original order. A null list d would throw here.
            List<string> result = d.Where(CLRConfigIsByRefLikeAttribute.AsSeasonGetUnderlyingObject ?? (CLRConfigIsByRefLikeAttribute.AsSeasonGetUnderlyingObject = new Func<string, bool>(CLRConfigIsByRefLikeAttribute.setChannelUrisSXX.VerifyHashgetDefaultInvariant))).Distinct(f).ToList();
            b = 0;
            return result;
        }

        private static bool getSchemeHashHelpers(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // t is set to m's current item before it is passed along with g.
            t = m.Current?.ToString();
            // t is null when the current item is null, and it is passed on as null in that case.
            NetworkSidbodyWithLocal(g, t);
            // MoveNext returning true gives -27 + 347 = 320, which handles the next item. The end
            // of the sequence gives 347. Each item is therefore read before the enumerator
            // advances.
            a = (((m.MoveNext() ? 1 : 0) * -27)) + 347;
            return default;
        }

        private static Dictionary<string, object> GetSystemVersionAreAccessRulesProtected(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            b = 0;
            return null;
        }

        private static void getSourceInterfaceReadOnlyArrayList(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // Checks the path in i. If the file exists the next state is 27; otherwise it is 26.
            a = (((System.IO.File.Exists(i) ? 1 : 0) * 1) + 26);
        }

        private static void ExpandPrimeFileDialogPermission(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // A non-null field on the component leads to 249, and null leads to 248.
            a = (((ai.SystemAuditObjectPlatformID != null) ? 1 : 0) * 1) + 248;
        }

        private static bool MinimumLevelComparison(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // The separator is one character built by XOR-ing two constants.
            char[] separator = new char[] { Convert.ToChar(unchecked((uint)144 ^ 154)) };
            i = separator;
            // Sorts the set's items by the cached key selector using ordinal order before joining
            // them. The same set contents therefore always give the same string, whatever order
            // the HashSet enumerates in.
            v = string.Join(new string(separator), g.OrderBy(CLRConfigIsByRefLikeAttribute.DenySetInstanceRijndaelManaged ?? (CLRConfigIsByRefLikeAttribute.DenySetInstanceRijndaelManaged = new Func<string, string>(CLRConfigIsByRefLikeAttribute.setChannelUrisSXX.RuntimeFoundDatePattern)), StringComparer.Ordinal));
            // u flags that v now holds the joined text, and b and c are then set to hand control
            // back.
            u = true;
            b = 4;
            c = 357;
            return default;
        }

        private static GetDynamicDirectoryGetCachedSoapAttribute DescriptionMetadataSupportUrlCOMException(ref int a, ref int b, ref int c, ref NumberNegativePatterngetWantsToListen d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers k, CodeIDEPythonComponent l)
        {
            // FirstOrDefault returns the first runtime the helper's predicate accepts, or null if
            // none matches or the list is empty.
            g = e.FirstOrDefault(d.addProcessExitSZArrayEnumerator);
            // A null g, meaning no matching runtime, leads to 570; a match leads to 569.
            a = ((((g != null) ? 0 : 1)) + 569);
            return default;
        }

        private static List<string> DelegationNativeException(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Sets b and c without touching a, so this step's effect depends wholly on how the
            // caller reads that pair.
            b = 3;
            c = 714;
            return default;
        }

        private static bool idldescISymbolNamespace(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Always gives false and ends with b set to 0, so no match or version value is
            // produced.
            bool tmp = false;
            b = 0;
            return tmp;
        }

        private static void getIsAsyncMuiResourceTypeIdStringEntryFieldId(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            b = 0;
        }

        private static void WriteIntPtrgetIsOut(ref int a, ref int b, ref int c, Exception d, ref List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // List enumerators are structs. Keeping this one in a ref slot lets later steps
            // advance the same copy instead of starting over from the first message.
            e = g.persistCompMsg.GetEnumerator();
            a = 279;
        }

        private static void ReadWriteSubTreeBinaryWriter(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
        {
            // Gets a string that is checked for content below.
            d = CompilerGeneratedAttributeAccess();
            // A null or empty string leads to 580, and any text leads to 581.
            a = ((((string.IsNullOrEmpty(d)) ? 0 : 1) * 1) + 580);
        }
    }
}

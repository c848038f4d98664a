/*
 * Static step routines for a Grasshopper component that runs Python through Python.NET. The
 * caller's working variables come in as ref parameters, alongside three integers a, b and c. Each
 * routine does one small action: creating a list, acquiring or releasing the Python GIL, disposing
 * an enumerator, checking a file or directory, parsing a version, comparing strings or calling a
 * dynamic site. It then writes either a next-step number into a or a value into b, sometimes
 * together with c. Branches are chosen arithmetically as a base number plus a flag times a step.
 * All state lives in the ref parameters, so the caller must pass the same variables on every call
 * for later steps to see earlier results.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Drawing;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar;
using Python.Runtime;
using Rhino;
using Rhino.Commands;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.PlugIns;
using Rhino.UI;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a fresh empty string list in ao and picks the next step from a static field's
        /// null check. If SponsorStateDelta is null, the flag term is 0 and a becomes 105;
        /// otherwise a becomes 106. The returned list is always null; the useful output goes
        /// through a and ao.
        /// </summary>
        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> setAceFlagsGetSecond(ref int a, ref int b, ref int c, Exception d, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Replaces whatever list the caller held, so later steps that fill or count ao start
            // from zero items.
            ao = new List<string>();

            a = 105 + ((CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.SponsorStateDelta == null) ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Chooses between two steps five apart from one instance member: a is 210 when
        /// l.getLowestBreakIterationgetYear is null and 215 when it is set.
        /// </summary>
        private static void ECBICOMServerEntry(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            a = 210 + ((l.getLowestBreakIterationgetYear == null) ? 0 : 1) * 5;
        }

        /// <summary>
        /// Disposes only enumerators that actually implement IDisposable. The step chosen here
        /// depends on that check.
        /// </summary>
        private static string EnumAssembliesparallelOptions(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // The as-cast yields null instead of throwing when h is not disposable, or when h
            // itself is null.
            l = (h as IDisposable);

            // With a null l the flag is 1 and a becomes 612. A disposable enumerator leaves a at
            // 611, so the two cases branch to different steps.
            a = 611 + ((l == null) ? 1 : 0) * 1;
            return null;
        }

        /// <summary>
        /// Ends this path by setting b to 0 and reporting success with true; none of the version or
        /// path arguments are read.
        /// </summary>
        private static bool AssemblyAttributesGoHereSMmhandle(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            bool result = true;
            b = 0;
            return result;
        }

        /// <summary>
        /// Branches on an instance string: a null or empty InvalidOperationNoValueTimeSpan makes a
        /// equal 201, and any non-empty value gives 200.
        /// </summary>
        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> getErasICustomPropertyProviderProxy(ref int a, ref int b, ref int c, Exception flag, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> globalState, ref string text, ref string[] pbar, ref object pending_diagnostics, ref string max, ref Py.GILState state, ref object new_w97TextIconFilter, ref object new_excelBookIconFilter, ref object new_powerPointPresentationIconFilter, ref IEnumerator enumerator, ref object module, ref object current, ref string currentText, ref Dictionary<string, ValueTuple<string, string>> replacementMap, ref Regex replacements, ref IEnumerator enumerator2, ref string text2, ref string k, ref string text3, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> replacementMap2, ref bool foundZero, ref string[] parts, ref int item, ref string zero, ref Match match, ref int keyIndex, ref int position, ref int errCode, ref int drawWidth, ref object range, ref string title, ref string address, ref bool isMark, ref string line_range, ref string column_range, ref List<string> IQueryable, ref object blameCommit, ref object blameLine, ref object newMessage, ref object newMessageType, ref List<string> source_sql_stms, ref object newProcessText, ref object newProcessType, ref IEnumerator enumerator3, ref object str, ref int index, ref string token, ref bool _token_is_main_query, ref string last, CodeIDEPythonComponent yield)
        {
            a = 200 + (string.IsNullOrEmpty(yield.InvalidOperationNoValueTimeSpan) ? 1 : 0) * 1;
            return null;
        }

        /// <summary>
        /// Same shape as the routine above with another static field: a is 128 when
        /// RelaxedSignatureLogRemotingStage is null and 129 when it is set.
        /// </summary>
        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> AppDomainEvidenceFactoryGetAbbreviatedMonthName(ref int a, ref int b, ref int c, Exception d, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 128 + ((CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.RelaxedSignatureLogRemotingStage == null) ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Copies the executable path from the shared pyRuntimeInfo into pyExePath, then sets b to
        /// 0. Because the method is static, both names refer to static members, so every instance
        /// sees the change.
        /// </summary>
        private static void getVersionCompatibilityIntrospectiveSortUtilities(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            pyExePath = pyRuntimeInfo.PythonExe;
            b = 0;
        }

        /// <summary>
        /// Branches on TokenRestrictedUserClaimAttributesRSAPKCSKeyExchangeDeformatter: a is 113
        /// when it is null and 114 otherwise.
        /// </summary>
        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> ThreadSystemAlarmObject(ref int a, ref int b, ref int c, Exception d, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState GhostWriter, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 113 + ((CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.TokenRestrictedUserClaimAttributesRSAPKCSKeyExchangeDeformatter == null) ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Only sets b to 0; a and c keep the values the caller passed.
        /// </summary>
        private static void CDSCollectionETWBCLProvidergetAsCy(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Starts walking the runtime list g and moves to step 46. List&lt;T&gt;.Enumerator is a
        /// struct, so storing it in the ref parameter i lets later steps advance the caller's copy
        /// instead of a fresh one that would restart at the first item.
        /// </summary>
        private static void BindHandlegetAsUnknown(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem winform_toolStripMenuItem, ref ToolStripMenuItem h, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref CodeIDEPythonComponent.GREGORIANXLITENGLISHL emptyCodeIDEVersion, CodeIDEPythonComponent k, ToolStripDropDown l)
        {
            // Throws NullReferenceException if g is null, since the enumerator is taken directly
            // from it.
            i = g.GetEnumerator();
            a = 46;
        }

        /// <summary>
        /// Sets b to 3 and returns false without touching the GIL state or the Python objects.
        /// </summary>
        private static bool getMembershipConditionGetResponseStream(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            b = 3;
            return false;
        }

        /// <summary>
        /// Sets b to 5 together with c to 619; the process, regex and string arguments are left as
        /// passed.
        /// </summary>
        private static string OriginSchemeRawEvidenceEnumerator(ref int a, ref int b, ref int c, Exception d, ref Process winproc, ref object e, ref Regex arch, ref IEnumerator f, ref string msg, ref string result, ref string com_error, ref IDisposable g)
        {
            b = 5;
            c = 619;
            return null;
        }

        /// <summary>
        /// Returns the flag the caller already holds in h unchanged and sets b to 0.
        /// </summary>
        private static bool getMaximumAgeUnitRevertAssert(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            bool result = h;
            b = 0;
            return result;
        }

        /// <summary>
        /// Sets b to 4 and c to 185; the returned list is null.
        /// </summary>
        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> PermissionTaskExceptionHolder(ref int a, ref int b, ref int c, Exception d, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 4;
            c = 185;
            return null;
        }

        /// <summary>
        /// Passes the caller's list e straight back as the result, the same reference and not a
        /// copy, and sets b to 0.
        /// </summary>
        private static List<string> SystemDefinedImplSupportsInterface(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            List<string> result = e;
            b = 0;
            return result;
        }

        /// <summary>
        /// Only sets b to 0, leaving the Python, Rhino and Grasshopper references untouched.
        /// </summary>
        private static void OtherPunctuationsetUrl(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState state, ref object module, ref object current, ref PyModule f1, ref RhinoDoc f2, ref GH_Document f3, ref PyObject pyResult, ref Exception flag, CodeIDEPythonComponent yield)
        {
            b = 0;
        }

        /// <summary>
        /// Resets the string g to a zero-length value and stores the backing char array in d. It
        /// then branches on process bitness: a 64-bit process gives a = 763 and a 32-bit one gives
        /// 762.
        /// </summary>
        private static bool ArchivablegetCreate(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // A ref local aliases g, so assigning value writes straight into the caller's string.
            ref string value = ref g;
            char[] array = new char[0];
            object obj = array;
            d = obj;
            value = new string(array);
            a = 762 + (Environment.Is64BitProcess ? 1 : 0) * 1;
            // The false result carries no decision; the branch is taken through a.
            return false;
        }

        /// <summary>
        /// Checks whether the second string enumerator ss has been created: a becomes 646 when it
        /// is null and 645 when it exists.
        /// </summary>
        private static string AsymmetricKeyExchangeFormatterGetRootElement(ref int a, ref int b, ref int c, Exception d, ref List<string> cre, ref string g, ref string h, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string aclInformation, ref IEnumerator<string> o, ref string pp, ref IEnumerator<string> ss, ref string compresult, ref string sHello)
        {
            a = 645 + ((ss == null) ? 1 : 0) * 1;
            return null;
        }

        /// <summary>
        /// Sets b to 2 and returns null without reading any of the list or enumerator arguments.
        /// </summary>
        private static string StoreAssemblyFileEnumerationUseDigitPrefixInTokens(ref int a, ref int b, ref int c, Exception d, ref List<string> winform_toolStripMenuItem, ref string g, ref string k, ref object ff, ref string sCSP, ref List<string>.Enumerator exchangeKey, ref string ms, ref string[] sr, ref int dcert, ref string aclInformation, ref IEnumerator<string> pp, ref string mustUnderstand, ref IEnumerator<string> h, ref string compresult, ref string sHello)
        {
            b = 2;
            return null;
        }

        /// <summary>
        /// Releases the Python GIL held through e before ending with b = 3. Disposing a Py.GILState
        /// gives the lock back, so this must run once for each acquisition on the same thread, or
        /// other threads waiting for Python would block.
        /// </summary>
        private static bool PutRefDispPropertyAddAssembly(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            e.Dispose();
            b = 3;
            return false;
        }

        /// <summary>
        /// Tests whether a file exists at path k. File.Exists returns false for null, empty or
        /// inaccessible paths, so those all take step 30, and an existing file takes 31.
        /// </summary>
        private static void AsyncDelegatePercentPositivePattern(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            a = 30 + (File.Exists(k) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Checks whether the Python object v can be called. A callable object gives a = 441 and
        /// anything else gives 442. A null v would throw here rather than pick a branch.
        /// </summary>
        private static PyObject NoScrubDataBindableVectorToCollectionAdapter(ref int a, ref int b, ref int c, ref PyObject v, PyModule m, string t)
        {
            a = 441 + (v.IsCallable() ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Stores d on the component, recomputes a string through BinaryMethodCallMessageBinaryUtil
        /// and keeps it in f. It then compares f with FileSystemInfoControlCDelegateData.
        /// </summary>
        private static void getAccessMaskBinary(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.DescriptionMetadataEntryFieldIdOperationCanceledException = d;
            string value = g.BinaryMethodCallMessageBinaryUtil();
            f = value;
            // The ordinal comparison is case-sensitive and ignores culture, so "A" and "a" differ.
            // Equal strings give a = 396 and any difference gives 397; two nulls count as equal.
            a = 396 + (string.Equals(f, g.FileSystemInfoControlCDelegateData, StringComparison.Ordinal) ? 0 : 1) * 1;
        }

        /// <summary>
        /// Loop test over the list ao using index ay. While ay is below ao.Count the term is -5 and
        /// a becomes 186; once ay reaches the count, for example ay = 3 with three items, a becomes
        /// 191 and the loop is left.
        /// </summary>
        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> RequiredBitAsyncCausalityStatus(ref int a, ref int b, ref int c, Exception d, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = 191 + (ay < ao.Count ? 1 : 0) * -5;
            return null;
        }

        /// <summary>
        /// Disposes the string-list enumerator dst, ending its iteration, and then sets b to 1.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> InfiniteTimeSpanLimitTime(ref int a, ref int b, ref int c, Exception d, ref bool json_data, ref List<CodeIDEPythonComponent.PyRuntimeInfo> expr_0e, ref List<string>.Enumerator dst, ref string str_arr, ref string tmp_path, ref CodeIDEPythonComponent.PyRuntimeInfo py, ref string str_out, CodeIDEPythonComponent GhostWriter)
        {
            dst.Dispose();
            b = 1;
            return null;
        }

        /// <summary>
        /// Releases the GIL held in state on this path and sets b to 2; the result is false.
        /// </summary>
        private static bool MemberInfoSerializationHolderNMToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState g, ref Version version, ref int num_msgs, ref Task previous_one, ref TaskAwaiter awaiter, ref Py.GILState state, ref PyModule module, ref RhinoDoc rhino, ref GH_Document doc, ref string num, ref PyObject pyname, ref Exception flag, CodeIDEPythonComponent yield, GH_IReader reader)
        {
            state.Dispose();
            b = 2;
            return false;
        }

        /// <summary>
        /// Sets b to 1 and c to 357 without touching the GIL state, the enumerators or the asset
        /// path set.
        /// </summary>
        private static bool TKINDDISPATCHLocalizationResources(ref int a, ref int b, ref int c, Exception d, ref string text, ref string key, ref HashSet<string> new_asset_paths, ref Py.GILState GhostWriter, ref object k, ref object m, ref object l, ref object module, ref IEnumerator n, ref object current, ref IEnumerator path, ref object o, ref string s, ref IDisposable dd, ref int p, ref string ns, ref bool localVersionInfo, ref string q, CodeIDEPythonComponent r)
        {
            b = 1;
            c = 357;
            return false;
        }

        /// <summary>
        /// Disposes d1 and sets b to 3. d1 is disposed without a null check, unlike the as-cast
        /// step above that tested for null first.
        /// </summary>
        private static string setAMDesignatorParallelInvokeEnd(ref int a, ref int b, ref int c, Exception d, ref Process h, ref object f, ref Regex g, ref IEnumerator h1, ref string title, ref string key, ref string value, ref IDisposable d1)
        {
            d1.Dispose();
            b = 3;
            return null;
        }

        /// <summary>
        /// Marks Python as ready for the current solve before branching. a becomes 210 when
        /// GetHourCreateFromBinaryForm is null and 209 when it is set, so the flag is raised on
        /// both paths.
        /// </summary>
        private static void ExecuteWorkItemStaticIndexRangePartitionerForArray(ref int a, ref int b, ref int c, Exception d, ref Task generation, ref object resumeState, ref TaskAwaiter awaiter, ref Py.GILState state, ref Exception flag, ref Exception flag1, ref string key, CodeIDEPythonComponent yield)
        {
            yield.pythonReadyThisSolve = true;
            a = 209 + ((yield.GetHourCreateFromBinaryForm == null) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Sets b to 5 and c to 682, leaving the error strings and the process as passed.
        /// </summary>
        private static string MinsetFaultString(ref int a, ref int b, ref int c, Exception d, ref Process h, ref object f, ref Regex g, ref IEnumerator h1, ref string errorstring, ref string title, ref string path, ref string errorMessage, ref string key, ref string e, ref IDisposable win32_error)
        {
            b = 5;
            c = 682;
            return null;
        }

        /// <summary>
        /// Parses the runtime's PythonVersion into version. A string such as "3.11" parses (major
        /// 3, minor 11) and gives a = 476. A null, empty or malformed string gives 477, and so does
        /// a single component like "3", because Version needs at least major and minor.
        /// </summary>
        private static bool OnDeserializedpValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState g, ref Version version, ref int num_msgs, ref Task previous_one, ref TaskAwaiter awaiter, ref Py.GILState state, ref PyModule module, ref RhinoDoc rhino, ref GH_Document doc, ref string num, ref PyObject pyname, ref Exception flag, CodeIDEPythonComponent yield, GH_IReader reader)
        {
            a = 476 + ((Version.TryParse(g.PythonVersion, out version) ? 0 : 1) * 1);
            return false;
        }

        /// <summary>
        /// Hands the string f to the component's XmlSyntaxExceptionIgnoreCase and then sets b to 0.
        /// </summary>
        private static void ParameterssetSecurityEnabled(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            g.XmlSyntaxExceptionIgnoreCase(f);
            b = 0;
        }

        /// <summary>
        /// Disposes the first string enumerator none_of and sets b to 2; the second enumerator,
        /// none_of1, is not disposed here.
        /// </summary>
        private static string SyncDispatchMessageNoArgs(ref int a, ref int b, ref int c, Exception d, ref List<string> lst, ref string curr_line, ref string format, ref object local_op, ref string string_arg_value, ref List<string>.Enumerator enumerator, ref string conn_string, ref string[] strArr, ref int idx, ref string argStr, ref IEnumerator<string> none_of, ref string value, ref IEnumerator<string> none_of1, ref string msg, ref string title)
        {
            none_of.Dispose();
            b = 2;
            return null;
        }

        /// <summary>
        /// Acquires the Python GIL and keeps the handle in the caller's GhostWriter variable, then
        /// moves to step 211. Py.GIL() blocks until the lock is free, and the handle must later be
        /// disposed on this thread to release it.
        /// </summary>
        private static void NOTSUPPORTEDCMSSECTIONID(ref int a, ref int b, ref int c, Exception exception, ref Task t, ref object data, ref TaskAwaiter w, ref Py.GILState GhostWriter, ref Exception e, ref Exception e2, ref string error, CodeIDEPythonComponent yield)
        {
            GhostWriter = Py.GIL();
            a = 211;
        }

        /// <summary>
        /// Wraps the first runtime of e, with null as the second argument, and returns it after
        /// setting b to 0. e must hold at least one entry; an empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR IWindowClassEntryAuthenticationInstant(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getFirstPermissionThatFailedIInternalMessage d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo python_selection, ref CodeIDEPythonComponent.PyRuntimeInfo h, ref DefaultInterpolatedStringHandler runtimeInfo, ref string pyExePath, ref DefaultInterpolatedStringHandler i, CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState j, CodeIDEPythonComponent k)
        {
            CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR result = new CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR(e[0], null);
            b = 0;
            return result;
        }

        /// <summary>
        /// Invokes a cached dynamic call site with k and key, keeping the result in newMessage. It
        /// then picks a = 320 when the WindowsCodePageWindowHeight site already exists and 319 when
        /// it is still null.
        /// </summary>
        private static bool IConnectionPointContainerremoveUnobservedTaskException(ref int a, ref int b, ref int c, Exception error, ref string errorMessage, ref string key, ref HashSet<string> seen, ref Py.GILState GhostWriter, ref object mg, ref object k, ref object m, ref object newMessage, ref IEnumerator n, ref object current, ref IEnumerator n1, ref object currentValue, ref string key1, ref IDisposable d, ref int errorCode, ref string title, ref bool val, ref string value, CodeIDEPythonComponent yield)
        {
            newMessage = CodeIDEPythonComponent.GetInteropTypeFromXmlElementgetPersistKeyInCsp.setSkipVerificationInFullTrustgetOutArgs.Target.Invoke(CodeIDEPythonComponent.GetInteropTypeFromXmlElementgetPersistKeyInCsp.setSkipVerificationInFullTrustgetOutArgs, k, key);
            a = 319 + ((CodeIDEPythonComponent.GetInteropTypeFromXmlElementgetPersistKeyInCsp.WindowsCodePageWindowHeight == null) ? 0 : 1) * 1;
            return false;
        }

        /// <summary>
        /// Clears envPath so no earlier environment path leaks into this check. A file at file
        /// leads to step 752, and a missing, null or empty path leads to 753.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getCancelCodePageHeader(ref int a, ref int b, ref int c, Exception key, ref object queryObject, ref Process tmp_path, ref string s, ref string pyExePath, ref DefaultInterpolatedStringHandler message, ref CodeIDEPythonComponent.PyRuntimeInfo found, ref string[] candidates, ref CodeIDEPythonComponent.PyRuntimeInfo py, ref string file, ref string envPath, ref Exception e, ref string pyExePath2, string otherEnv, bool isVenv, bool isConda)
        {
            envPath = null;
            a = 752 + ((File.Exists(file) ? 0 : 1) * 1);
            return null;
        }

        /// <summary>
        /// Branches on whether path names an existing directory: a is 366 when it does and 365 when
        /// it does not. A null or empty path counts as missing.
        /// </summary>
        private static string IsContainergetNativeName(ref int a, ref int b, ref int c, ref object d, ref string path, ref Process gg, ref Process k, ref Task<string> m, ref Task<string> newMessage, ref string path5, ref string newText, CodeIDEPythonComponent yield)
        {
            a = 365 + ((Directory.Exists(path) ? 1 : 0) * 1);
            return null;
        }

        /// <summary>
        /// Reads a field of d: a becomes 571 when GetHashFromHandleRegistryTimeZoneInformation is
        /// null and 572 when it is set. The result is always null.
        /// </summary>
        private static CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR HStringMarshalerBindableVectorToCollectionAdapter(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getFirstPermissionThatFailedIInternalMessage d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string pyExePath, ref DefaultInterpolatedStringHandler k, CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState l, CodeIDEPythonComponent m)
        {
            a = 571 + ((d.GetHashFromHandleRegistryTimeZoneInformation == null) ? 0 : 1) * 1;
            return null;
        }

        /// <summary>
        /// Sets b to 3 and returns false without using the preview arguments or the Python objects.
        /// </summary>
        private static bool ParametersGetMinPrime(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            b = 3;
            return false;
        }

        /// <summary>
        /// Only sets b to 0; the Python module, Rhino document and Grasshopper document references
        /// are left as passed.
        /// </summary>
        private static void getElementTypeGetEnumValues(ref int a, ref int b, ref int c, Exception d, ref string text, ref string key, ref Py.GILState GhostWriter, ref object k, ref object m, ref PyModule module, ref RhinoDoc rhino, ref GH_Document doc, ref PyObject obj, ref Exception flag, CodeIDEPythonComponent yield)
        {
            b = 0;
        }

        /// <summary>
        /// Sets b to 4 and c to 471, leaving the module, documents and Python result untouched.
        /// </summary>
        private static void GenericSecurityDescriptorDateBuffer(ref int a, ref int b, ref int c, Exception d, ref string text, ref string key, ref Py.GILState GhostWriter, ref object k, ref object m, ref PyModule module, ref RhinoDoc rhino, ref GH_Document doc, ref PyObject pyname, ref Exception flag, CodeIDEPythonComponent yield)
        {
            b = 4;
            c = 471;
        }
    }
}

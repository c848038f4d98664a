/*
 * Implements individual steps of the C# script component's work. Each step takes a shared set of
 * locals by ref, does one small action, and records what comes next as an integer in num, or in
 * num2 and num3. Branches are turned into arithmetic: a condition becomes 0 or 1, which is scaled
 * and offset, so one expression gives two possible values of num. The steps cover parsing script
 * parameters into two filtered lists and walking them, checking whether script files exist, adding
 * dependency paths to a visited set, collecting per-entry results into an error list, and reading
 * the component through its base class. All state lives in the shared ref locals, so order
 * matters: an enumerator must be created before MoveNext is called, and Current is valid only
 * after MoveNext returned true.
 */
using Grasshopper.Kernel;
using System;
using GH_IO.Serialization;
using System.Windows.Forms;
using GH_IO.Types;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Text.Json;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Collections.Immutable;
using Eto.Drawing;
using Eto.Forms;
using Rhino;
using Color = System.Drawing.Color;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Net.Http;
using NuGet.Packaging;
using NuGet.Common;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using NuGet.Versioning;
using NuGet.Protocol.Core.V3;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using System.Xml.XPath;
using GhostWriter.Models;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using System.Drawing.Printing;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection.Emit;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets up the walk over script parameters. It splits FieldTokenSetCallContext into two
        /// filtered lists, prepares an empty text buffer, and opens an enumerator over the first
        /// list. Later steps advance that enumerator through MoveNext. FieldTokenSetCallContext
        /// should already have been filled (see OemPeriodgetReason); otherwise both lists reflect
        /// stale parameters.
        /// </summary>
        private static void GetRefTypeOfImplTypeApplicationException(ref int num, ref int num2, ref int num3, Exception ex5, ref string text, ref Exception ex, ref object obj, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string text2, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo item, ref ParamInfo item2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num6, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text9, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text10, ref int num8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text11, ref int num9, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num10, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text16, ref string text17, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> item3, ref string text20, ref Exception ex6, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> errors, ref string exceptionError, ref CancellationToken scriptCompileCancelToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex7, CodeIDECSharpComponent _this)
        {
            // FindAll returns a new list, so list and list5 refer to the same fresh copy and the
            // component's own list is left unchanged. The predicate is created once and cached in
            // a static field through the ??= pattern, so later calls reuse the same delegate
            // instead of allocating a new one.
            List<ParamInfo> list5 = (list = _this.FieldTokenSetCallContext.FindAll(AssemblyNameProxyEndProlog.StringTypeParsingInfo ?? (AssemblyNameProxyEndProlog.StringTypeParsingInfo = AssemblyNameProxyEndProlog.ManagedToNativeComInteropStubAttributegetIsSerializable.getCurrentlyExecutingTaskCountSerializableAttribute)));
            // Builds the second subset with a different cached predicate. A parameter matching
            // both predicates appears in both list and list2, and one matching neither appears in
            // neither; FindAll does not partition the list.
            List<ParamInfo> list6 = (list2 = _this.FieldTokenSetCallContext.FindAll(AssemblyNameProxyEndProlog.AboveNormalgetMembershipCondition ?? (AssemblyNameProxyEndProlog.AboveNormalgetMembershipCondition = AssemblyNameProxyEndProlog.ManagedToNativeComInteropStubAttributegetIsSerializable.getProcessIdGetTagForElement)));
            // obj keeps a reference to the zero-length char array, and the next line builds its
            // string from it.
            obj = new char[0];
            // A string built from a zero-length char array is empty, so text2 starts as "" rather
            // than null. String operations on it later are therefore null-safe.
            text2 = new string((char[])obj);
            // List<T>.Enumerator is a struct. Storing it in the ref local lets later steps advance
            // this same enumerator instead of a copy. It throws if list is modified while the walk
            // is still running.
            enumerator = list.GetEnumerator();
            // Fixed next step once the setup is done; no condition is involved.
            num = 304;
        }

        /// <summary>
        /// Advances the parameter enumerator and picks the next step from whether another element
        /// exists.
        /// </summary>
        private static void ApplicationPathLockLocalMachine(ref int num, ref int num2, ref int num3, Exception ex3, ref string text, ref Exception ex, ref object obj, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string text2, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo item, ref ParamInfo item2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text3, ref int num6, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text9, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text10, ref int num8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text11, ref int num9, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num10, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text16, ref string text17, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> item3, ref string text20, ref Exception ex5, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> errors, ref string exceptionError, ref CancellationToken scriptCompileCancelToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex6, CodeIDECSharpComponent _this)
        {
            // MoveNext true gives 1 * -2 + 313 = 311, and false gives 0 * -2 + 313 = 313. So 311
            // means an element is available in enumerator.Current, and 313 means the list is
            // exhausted.
            num = (enumerator.MoveNext() ? 1 : 0) * -2 + 313;
        }

        /// <summary>
        /// Handles one (string, string) pair from enumerator2. It passes the pair's two parts to
        /// GetInterfaceCobol and branches on whether a result came back. The return value is always
        /// null; the useful output is left in item, text2 and num.
        /// </summary>
        private static List<string> DefaultThreadCurrentCulturesetMethodName(ref int num, ref int num2, ref int num3, Exception ex3, ref List<string> list3, ref object obj, ref CancellationToken token, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string manifestPath, ref string text, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> item, ref string text2, ref Exception ex4, string newPath, CodeIDECSharpComponent _this)
        {
            // Copies Current into item before anything else, because the call below reads both
            // tuple parts from it. This requires that enumerator2.MoveNext() was called and
            // returned true.
            item = enumerator2.Current;
            // text2 receives the lookup result for the pair. A null result here is treated as a
            // distinct case by the next line.
            text2 = GhostWriter.src.InitializationFlagsFullTrustAssemblies.getMinimumLevelToOADate.GetInterfaceCobol(item.Item1, item.Item2);
            // A non-null text2 gives 0 * 2 + 121 = 121, and null gives 1 * 2 + 121 = 123.
            // IsEmptyCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAG appends text2 to an error list, so
            // which value follows decides whether a result gets recorded.
            num = ((text2 != null) ? 0 : 1) * 2 + 121;

            return default;
        }

        /// <summary>
        /// Final step of a diagnostics-processing sequence. It hands back whatever result holds at
        /// that point and sets num2 to 0. errors2 and the other parameters are not read.
        /// </summary>
        private static string ParseDefaultConfigurationNullTextReader(ref int num, ref int num2, ref int num3, ref List<Diagnostic> processedDiagnostics2, ref object obj, ref string result, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, IEnumerable<Diagnostic> errors2)
        {
            // result is copied before num2 changes, and the copy is what gets returned. No further
            // processing happens here.
            string result2 = result;
            num2 = 0;
            
            return result2;
        }

        /// <summary>
        /// Records the current text2 in the errors list and moves on to a fixed next step. Like the
        /// other list-returning steps, it returns null, and its effect is only on the list and on
        /// num.
        /// </summary>
        private static List<string> IsEmptyCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAG(ref int num, ref int num2, ref int num3, Exception ex3, ref List<string> errors, ref object obj, ref CancellationToken token, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string manifestPath, ref string text, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> item, ref string text2, ref Exception ex4, string newPath, CodeIDECSharpComponent _this)
        {
            // List.Add keeps duplicates and accepts null. Repeated or null values from earlier
            // steps therefore show up as separate entries.
            errors.Add(text2);
            // The step does not branch: after appending, num is always set to 124.
            num = 124;

            return default;
        }

        /// <summary>
        /// Refreshes the component's parameter list from the script and reads a path-related line
        /// for the current script file. It then sets num2 and num3 instead of num.
        /// </summary>
        private static void OemPeriodgetReason(ref int num, ref int num2, ref int num3, Exception ex5, ref string line, ref Exception ex, ref object obj, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string text, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo item, ref ParamInfo item2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num6, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num9, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num10, ref string text11, ref string text12, ref string text13, ref string text14, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> item3, ref string text19, ref Exception ex6, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> errors, ref string exceptionError, ref CancellationToken scriptCompileCancelToken, ref ScriptState<object> globals, ref MethodInfo findBestMethod, ref Exception ex7, CodeIDECSharpComponent _this)
        {
            // Overwrites FieldTokenSetCallContext with a fresh parse. The two FindAll calls in
            // GetRefTypeOfImplTypeApplicationException read this field, so the parse must run
            // before them for the filtered lists to match the current script.
            _this.FieldTokenSetCallContext = _this.ParseScriptParams();
            
            // GetScriptFilePath is evaluated first, and its result is passed to
            // ManifestPathStopRequested. The returned string ends up in the shared line local for
            // later steps.
            line = _this.ManifestPathStopRequested(_this.GetScriptFilePath());

            // Unlike most steps, this one reports through num2 and num3: num2 becomes 4 and num3
            // becomes 299. num is left unchanged.
            num2 = 4;
            num3 = 299;
        }

        /// <summary>
        /// Branches on whether the file named by text10 exists on disk.
        /// </summary>
        private static void HashElementDigestValuegetParamTypes(ref int num, ref int num2, ref int num3, ref object obj, ref string result, ref string manifestPath, ref string text, ref string text2, ref string text3, ref string text4, ref string item, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text19, ref Guid guid, ref string text20, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref string text21, ref string text22, ref string text23, string defaultScriptPath, string scriptPath, CodeIDECSharpComponent _this)
        {
            // An existing file gives 1 * 1 + 44 = 45, and a missing one gives 44. File.Exists
            // returns false rather than throwing for null, empty or malformed paths, and also when
            // the caller lacks permission to see the file. Those cases all take the 44 branch.
            num = (File.Exists(text10) ? 1 : 0) * 1 + 44;
        }

        /// <summary>
        /// Records the current dependency path from enumerator2 as visited, then advances the
        /// enumerator. It always returns null.
        /// </summary>
        private static string IMuiResourceTypeIdStringEntryGetFilename(ref int num, ref int num2, ref int num3, Exception ex3, ref CodeIDECSharpComponent.guidAtRequired guidAtRequired, ref object obj, ref string result, ref HashSet<string> visited, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> dependencies, ref List<string> list3, ref string[] array, ref int num6, ref string text, ref string path, ref List<string>.Enumerator enumerator2, ref string item, ref List<string> list4, ref List<string> list5, ref string text2, ref string text3, ref string text4, ref List<string> list6, string pathAdvanced)
        {
            // Current is read before MoveNext below, so the element marked is the one the previous
            // MoveNext produced. Calling this step before any MoveNext would not yield a valid
            // element.
            string current = enumerator2.Current;
            item = current;
            // HashSet.Add ignores a path that is already present. Visiting the same dependency
            // twice therefore leaves a single entry, and no error is raised.
            visited.Add(item);
            // MoveNext true gives 1 * -2 + 273 = 271 (another path to mark), and false gives 273
            // (walk finished).
            num = (enumerator2.MoveNext() ? 1 : 0) * -2 + 273;
            
            return default;
        }

        /// <summary>
        /// Advances the dependency enumerator and branches on whether more entries remain. It
        /// always returns false; the outcome is carried only in num.
        /// </summary>
        private static bool KeyCharRightToLeft(ref int num, ref int num2, ref int num3, Exception ex3, ref string text, ref object obj, ref HashSet<string> visted, ref GhostWriter.AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback getTypeAndMethodNameFromSoapActionsetDecoderFallback, ref IEnumerator<string> enumerator, ref string dependency, ref string result, ref bool flag, CodeIDECSharpComponent _this)
        {
            // MoveNext true gives 1 * -4 + 427 = 423, and false gives 427. The gap is 4 here, not
            // 2 as in the other enumerator steps.
            num = (enumerator.MoveNext() ? 1 : 0) * -4 + 427;
            
            return default;
        }

        /// <summary>
        /// Sets the secondary state pair without reading or changing any other local: num2 becomes
        /// 4 and num3 becomes 376. num is not touched.
        /// </summary>
        private static void TokenSourceSoapDay(ref int num, ref int num2, ref int num3, Exception ex3, ref string line, ref Exception ex, ref object obj, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string text, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo item, ref ParamInfo item2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num6, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num9, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num10, ref string text11, ref string text12, ref string text13, ref string text14, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> item3, ref string text19, ref Exception ex5, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> errors, ref string exceptionError, ref CancellationToken scriptCompileCancelToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex6, CodeIDECSharpComponent _this)
        {
            num2 = 4;
            num3 = 376;
            
        }

        /// <summary>
        /// Ends a sequence by returning the current flag and clearing num2. None of the path or
        /// GUID parameters is read.
        /// </summary>
        private static bool EscapedCodeBasegetNativeName(ref int num, ref int num2, ref int num3, Exception ex3, ref string result, ref string scriptCodeGUID, ref string manifestPath, ref bool flag, ref string text, ref object obj, CodeIDECSharpComponent _this, string defaultScriptPath)
        {
            // flag is captured first, so the returned value is whatever an earlier step left in
            // it.
            bool result2 = flag;
            num2 = 0;
            
            return result2;
        }

        /// <summary>
        /// Advances the parameter enumerator at a different point in the walk from
        /// ApplicationPathLockLocalMachine, so it maps to different step values.
        /// </summary>
        private static void RestoreLockIconFile(ref int num, ref int num2, ref int num3, Exception ex5, ref string line, ref Exception ex, ref object obj, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string text, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo item, ref ParamInfo item2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num6, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num9, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num10, ref string text11, ref string text12, ref string text13, ref string text14, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> item3, ref string text19, ref Exception ex6, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> errors, ref string exceptionError, ref CancellationToken scriptCompileCancelToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex7, CodeIDECSharpComponent _this)
        {
            // MoveNext true gives 1 * -2 + 307 = 305, and false gives 307. The enumerator is the
            // same List<ParamInfo>.Enumerator opened over the first filtered list.
            num = (enumerator.MoveNext() ? 1 : 0) * -2 + 307;
            
        }

        /// <summary>
        /// Ends a method-matching sequence with a negative answer. It returns false and sets num2
        /// to 0, without inspecting magic, word or getReturnType.
        /// </summary>
        private static bool TYPEKINDCharSetAuto(ref int num, ref int num2, ref int num3, ref MethodInfo getReturnType, Type magic, string word)
        {
            bool flag = false;
            num2 = 0;
            
            return flag;
        }

        /// <summary>
        /// Same pattern as IMuiResourceTypeIdStringEntryGetFilename, but over enumerator instead of
        /// enumerator2, with the path stored in text4. It marks the current path as visited,
        /// advances, and returns null.
        /// </summary>
        private static string GetNextAssemblyCLRSurrogateSection(ref int num, ref int num2, ref int num3, Exception ex3, ref CodeIDECSharpComponent.guidAtRequired guidAtRequired, ref object obj, ref string result, ref HashSet<string> visited, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> dependencies, ref List<string> list3, ref string[] array, ref int num6, ref string text, ref string path, ref List<string>.Enumerator enumerator2, ref string item, ref List<string> list4, ref List<string> list5, ref string text2, ref string text3, ref string text4, ref List<string> list6, string newPath)
        {
            string current = enumerator.Current;
            text4 = current;
            // A duplicate path is ignored by the HashSet, so visited holds each distinct path once
            // no matter how many lists mention it.
            visited.Add(text4);
            // MoveNext true gives 289, and false gives 291. The two walks thus lead to separate
            // step values even though they share one visited set.
            num = (enumerator.MoveNext() ? 1 : 0) * -2 + 291;
            
            return default;
        }

        /// <summary>
        /// Prepares cleanup of a non-generic enumerator after an XML node walk. It checks whether
        /// the enumerator can be disposed.
        /// </summary>
        private static void HasClaimDictionaryEnumerator(ref int num, ref int num2, ref int num3, Exception ex4, ref object obj, ref string name, ref string manifestPath, ref string result, ref string result4, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string text, ref bool flag, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string item, ref Exception ex5, CodeIDECSharpComponent _this)
        {
            
            // The as cast yields null rather than throwing when the enumerator does not implement
            // IDisposable. A null enumerator also yields null here.
            disposable = enumerator as IDisposable;
            // A disposable enumerator gives 0 * 1 + 477 = 477, and a non-disposable one gives 478.
            // Only the 477 path has an object on which Dispose can be called.
            num = ((disposable != null) ? 0 : 1) * 1 + 477;
        }

        /// <summary>
        /// Decides whether the script needs further processing by comparing the current code with
        /// peekAdvanced and two component strings with each other.
        /// </summary>
        private static void ICriticalNotifyCompletionISCIIEncoding(ref int num, ref int num2, ref int num3, Exception ex5, ref string peekAdvanced, ref Exception ex2, ref object obj, ref bool flag, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string text, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo item, ref ParamInfo item2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num6, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num7, ref GH_ParamAccess gH_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num9, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num10, ref string text11, ref string text12, ref string text13, ref string text14, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> item3, ref string text19, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> errors, ref string exceptionError, ref CancellationToken scriptCompileCancelToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent _this)
        {
            // Instance Equals is used here, so this line requires ScriptCode to be non-null.
            // Equality with peekAdvanced makes flag3 false.
            bool flag3 = !_this.ScriptCode.Equals(peekAdvanced);
            // The static string.Equals with StringComparison.Ordinal accepts nulls: two nulls
            // count as equal, and one null counts as different. The comparison is case-sensitive
            // and culture-independent, so "A" and "a" differ. flag is set to true when the strings
            // differ and stays in the shared locals for later steps.
            flag = !string.Equals(_this.ImpersonationQueryResultgetIsNestedFamANDAssem, _this.KOREANLUNISOLARGetHashFromHandle, StringComparison.Ordinal);

            // The non-short-circuit | evaluates both comparisons. If either the code or the string
            // pair differs, num = 302. Only when both match does num = 1 * 94 + 302 = 396.
            num = ((flag3 | flag) ? 0 : 1) * 94 + 302;
        }

        /// <summary>
        /// Branches on the shared flag set by an earlier XML-processing step.
        /// </summary>
        private static void ReceiveHandledChannelScheme(ref int num, ref int num2, ref int num3, Exception ex3, ref object obj, ref string name, ref string manifestPath, ref string result, ref string result4, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string text, ref bool flag, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string item, ref Exception ex4, CodeIDECSharpComponent _this)
        {
            // flag true gives 1 * 1 + 480 = 481, and false gives 480.
            num = (flag ? 1 : 0) * 1 + 480;
        }

        /// <summary>
        /// Same existence check as HashElementDigestValuegetParamTypes, but on text5 and with a
        /// different pair of step values.
        /// </summary>
        private static void GetProgIdForTypeIContributeServerContextSink(ref int num, ref int num2, ref int num3, ref object obj, ref string result, ref string manifestPath, ref string text, ref string text2, ref string text3, ref string item, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text19, ref Guid guid, ref string text20, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref string text21, ref string text22, ref string text23, string defaultScriptPath, string scriptPath, CodeIDECSharpComponent _this)
        {
            // An existing file gives 30, and a missing, null, empty or inaccessible path gives 29,
            // since File.Exists returns false for all of those.
            num = (File.Exists(text5) ? 1 : 0) * 1 + 29;
        }

        /// <summary>
        /// Moves the sequence to a fixed step, num = 15, and returns false. It does not read or
        /// change any other local.
        /// </summary>
        private static bool ObjectCreationDelegateConcurrentBagTryPeekSteals(ref int num, ref int num2, ref int num3, Exception ex3, ref string result, ref string scriptCodeGUID, ref string manifestPath, ref bool flag, ref string text5, ref object obj, CodeIDECSharpComponent _this, string defaultScriptPath)
        {
            
            num = 15;
            return default;
        }

        /// <summary>
        /// Advances a key/value enumerator and branches on whether another entry exists. It returns
        /// null.
        /// </summary>
        private static List<string> APPXFLAGSINITIALIZEDgetParentField(ref int num, ref int num2, ref int num3, Exception ex3, ref List<string> errors, ref object obj, ref CancellationToken token, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string manifestPath, ref string text, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> item, ref string text2, ref Exception ex4, string newPath, CodeIDECSharpComponent _this)
        {
            // MoveNext true gives 1 * -23 + 114 = 91, and false gives 114. Unlike the other
            // enumerator steps, the gap between the two values is 23.
            num = (enumerator.MoveNext() ? 1 : 0) * -23 + 114;

            return default;
        }

        /// <summary>
        /// Tests whether the candidate method is declared directly on CodeIDEScriptBase. A method
        /// inherited from that base but declared on a derived type counts as not matching.
        /// </summary>
        private static bool IsInvalidTimeSetThrowOnRelative(ref int num, ref int num2, ref int num3, ref MethodInfo getReturnType, Type magic, string word)
        {
            // getReturnType must be non-null here. A declaring type equal to CodeIDEScriptBase
            // gives 1 * 1 + 240 = 241, and any other type gives 240. This includes a null
            // DeclaringType, which is the case for global module methods. The return value is
            // always false; only num carries the result.
            num = ((getReturnType.DeclaringType != typeof(CodeIDEScriptBase)) ? 0 : 1) * 1 + 240;


            return default;
        }

        /// <summary>
        /// Sets the secondary state pair, num2 to 5 and num3 to 275, and returns null. No other
        /// local is read.
        /// </summary>
        private static string guidPermissionTokenFactory(ref int num, ref int num2, ref int num3, Exception ex3, ref CodeIDECSharpComponent.guidAtRequired guidAtRequired, ref object obj, ref string result, ref HashSet<string> visited, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> dependencies, ref List<string> list3, ref string[] array, ref int num6, ref string text, ref string path, ref List<string>.Enumerator enumerator2, ref string item, ref List<string> list4, ref List<string> list5, ref string text2, ref string text3, ref string text4, ref List<string> list6, string newPath)
        {
            
            num2 = 5;
            num3 = 275;
            return default;
        }

        /// <summary>
        /// Performs the actual deserialization by delegating to the base class Read through
        /// ReadThroughBase, then clears num2 and passes the base result on unchanged.
        /// </summary>
        private static bool SerStackHasTrueValue(ref int num, ref int num2, ref int num3, Exception ex3, ref object obj, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> errors, ref string exceptionError, ref bool flag, ref CancellationToken scriptCompileCancelToken, ref ScriptState<object> scriptState, ref MethodInfo findBestMethod, CodeIDECSharpComponent _this, GH_IReader reader)
        {
            // Because this method is static, it cannot write base.Read directly. It goes through
            // the instance helper on _this instead.
            bool result = _this.ReadThroughBase(reader);
            num2 = 0;
            
            return result;
        }

        /// <summary>
        /// A base-access expression is allowed only inside an instance member of the class. This
        /// wrapper exposes base.Read so static steps can call the inherited Read implementation
        /// without re-entering any override on this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Checks whether the array index num6 is still in range before an element is read.
        /// </summary>
        private static string GetMaxCharCountTwoDigitYearMax(ref int num, ref int num2, ref int num3, Exception ex3, ref CodeIDECSharpComponent.guidAtRequired guidAtRequired, ref object obj, ref string result, ref HashSet<string> visited, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> dependencies, ref List<string> list3, ref string[] array, ref int num6, ref string text, ref string path, ref List<string>.Enumerator enumerator2, ref string item, ref List<string> list4, ref List<string> list5, ref string text2, ref string text3, ref string text4, ref List<string> list6, string newPath)
        {
                // num6 < array.Length gives 1 * -6 + 287 = 281, which continues with array[num6],
                // and reaching the end gives 287. The array must be non-null. A zero-length array
                // gives 287 immediately.
                num = (num6 < array.Length ? 1 : 0) * -6 + 287;

            return default;
        }

        /// <summary>
        /// Branches on whether the path held in scriptCode exists as a file.
        /// </summary>
        private static void setAssemblyNameWriteObjectData(ref int num, ref int num2, ref int num3, Exception ex3, ref string line, ref object obj, ref string expandedPath, ref string name, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string manifestPath, ref string scriptCode, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDECSharpComponent _this)
        {
            // The mapping is inverted compared with the other existence checks: an existing file
            // gives 0 * 1 + 80 = 80, and a missing one gives 81. A null or empty scriptCode also
            // gives 81, because File.Exists returns false for it.
            num = (File.Exists(scriptCode) ? 0 : 1) * 1 + 80;
        }
    }
}

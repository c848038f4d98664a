/*
 * Carries out single steps of several state machines inside the C# script component. The steps
 * build XML responses, compare file-system paths, collect reference assembly locations, push
 * freshly created data trees to Grasshopper outputs through reflection, read Roslyn diagnostics,
 * and walk script parameters, using names and variable pairs. Each method receives the machine's
 * locals by ref and changes only the ones it needs. It picks what runs next either by writing a
 * state number into s or by setting the pair nextState and nextStateIfFalse. Most non-void steps
 * return a placeholder (default, false or null), so results travel back through the ref
 * parameters. Steps with the same parameter list work on the same named locals, so a value written
 * by one step, such as loopIndex__ or hostPath__, is read by another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Appends prop__ to the response list and jumps to state 124. The other locals pass
        /// through untouched, and the return value is default, so the list is only visible to the
        /// caller through response__. A null response__ throws NullReferenceException here, and a
        /// null prop__ is appended as a null entry.
        /// </summary>
        private static List<string> EvidenceLockHolderInnerException(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref List<string> response__, ref object pipeIOLock__,
            ref CancellationToken token__, ref XDocument __xmlData__,
            ref IEnumerator<KeyValuePair<string, string>> __exInfos__, ref KeyValuePair<string, string> __exInfo__,
            ref string message__, ref string xpath__, ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            ref IEnumerator<(string, string)> iter__, ref (string Var, string VarValue) tuple__, ref string prop__,
            ref Exception exception__, string xml, CodeIDECSharpComponent obj)
        {
            response__.Add(prop__);
            s = 124;
            return default;
        }

        /// <summary>
        /// Chooses between two states by whether the tuple enumerator has been created: non-null
        /// iter__ leads to 127, null leads to 128. Only the reference is tested; MoveNext is not
        /// called, so no element is consumed by this step.
        /// </summary>
        private static List<string> LongTimePatterngetIsIn(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref List<string> response__, ref object pipeIOLock__,
            ref CancellationToken token__, ref XDocument __xmlData__,
            ref IEnumerator<KeyValuePair<string, string>> __exInfos__, ref KeyValuePair<string, string> __exInfo__,
            ref string message__, ref string xpath__, ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            ref IEnumerator<(string, string)> iter__, ref (string Var, string VarValue) tuple__, ref string prop__,
            ref Exception exception__, string xml, CodeIDECSharpComponent obj)
        {
            if (iter__ != null)
            {
                s = 127;
            }
            else
            {
                s = 128;
            }
            return default;
        }

        /// <summary>
        /// Tests xpath__ against a string built from a zero-length char array, and leaves that same
        /// array in pipeIOLock__. Because the array is created on every call, no two calls share
        /// it.
        /// </summary>
        private static void IgnoreSyncCtxPermissionToken(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref object pipeIOLock__,
            ref string xml__, ref string root__,
            ref CancellationToken token__,
            ref IEnumerator<KeyValuePair<string, string>> __exInfos__, ref KeyValuePair<string, string> __exInfo__,
            ref string message__, ref string xpath__, ref string value__, ref string text__,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            CodeIDECSharpComponent obj)
        {
            var empty = new char[0];
            pipeIOLock__ = empty;
            var __cond = xpath__ == new string(empty);
            // A match gives 79 + 2 = 81, and anything else stays at 79. String equality is
            // ordinal, and a null xpath__ is not equal to the built string, so a null path also
            // goes to 79.
            s = 79 + (__cond ? 2 : 0);
        }

        /// <summary>
        /// Does not touch s. Instead it records two follow-on states, 4 and 129, in nextState and
        /// nextStateIfFalse, leaving the choice between them to whatever reads that pair next.
        /// </summary>
        private static List<string> PropagationFlagsLegacyBehavior(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref List<string> response__, ref object pipeIOLock__,
            ref CancellationToken token__, ref XDocument __xmlData__,
            ref IEnumerator<KeyValuePair<string, string>> __exInfos__, ref KeyValuePair<string, string> __exInfo__,
            ref string message__, ref string xpath__, ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            ref IEnumerator<(string, string)> iter__, ref (string Var, string VarValue) tuple__, ref string prop__,
            ref Exception exception__, string xml, CodeIDECSharpComponent obj)
        {
            nextState = 4;
            nextStateIfFalse = 129;
            return default;
        }

        /// <summary>
        /// Treats message__ as a file path. An existing file gives 65 + 17 = 82, and a missing one
        /// gives 65. File.Exists returns false rather than throwing for null, empty or malformed
        /// paths, so those inputs also take state 65.
        /// </summary>
        private static void UrlMembershipConditionAsUi(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref object pipeIOLock__,
            ref string xml__, ref string root__,
            ref CancellationToken token__,
            ref IEnumerator<KeyValuePair<string, string>> __exInfos__, ref KeyValuePair<string, string> __exInfo__,
            ref string message__, ref string xpath__, ref string value__, ref string text__,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            CodeIDECSharpComponent obj)
        {
            var __cond = File.Exists(message__);
            s = 65 + (__cond ? 17 : 0);
        }

        /// <summary>
        /// Only records the follow-on pair 4 and 87; s and the remaining locals keep their values.
        /// </summary>
        private static void SetAppDomainPolicyNoGCRegion(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref object pipeIOLock__,
            ref string xml__, ref string root__,
            ref CancellationToken token__,
            ref IEnumerator<KeyValuePair<string, string>> __exInfos__, ref KeyValuePair<string, string> __exInfo__,
            ref string message__, ref string xpath__, ref string value__, ref string text__,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            CodeIDECSharpComponent obj)
        {
            nextState = 4;
            nextStateIfFalse = 87;
        }

        /// <summary>
        /// Sets nextState to 0 and returns false without reading payload or any other local. s is
        /// left as it was.
        /// </summary>
        private static bool getXsdTypeEnumSByteTypeInfo(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref string result__,
            ref string toConsole__, ref bool success__, ref string plainlog__,
            ref object pipeIOLock__, CodeIDECSharpComponent obj, string payload)
        {
            nextState = 0;
            return false;
        }

        /// <summary>
        /// Decides whether payload names an entry directly inside the folder given by response__.
        /// Both paths are made absolute first, so relative inputs are resolved against the
        /// process's current directory before comparing. Path.GetFullPath throws for null or empty
        /// input. For example, with response__ "C:\work\" and payload "C:\work\a.gh", the two
        /// folders are both "C:\work" and the state becomes 17. With payload "C:\work\sub\a.gh" the
        /// folder is "C:\work\sub", and the state is 16.
        /// </summary>
        private static bool FixedAddressValueTypeAttributeCreateSink(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref string result__,
            ref string toConsole__, ref bool success__, ref string plainlog__,
            ref object pipeIOLock__, CodeIDECSharpComponent obj, string payload)
        {
            var resp = Path.GetFullPath(response__);
            // Trailing separators are removed so that "C:\work\" and "C:\work" compare equal. The
            // comparison value from Path.GetDirectoryName is trimmed the same way on the next
            // lines.
            resp = resp.TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            result__ = resp;
            var str = Path.GetFullPath(payload);
            toConsole__ = str;
            // The comparison ignores case. If payload is a root so that Path.GetDirectoryName
            // returns null, the null-conditional keeps the left side null and the comparison
            // fails, giving state 16.
            var __cond = string.Equals(Path.GetDirectoryName(toConsole__)?.TrimEnd(new char[] {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar}), result__, StringComparison.OrdinalIgnoreCase);
            s = 16 + (__cond ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Ends this lookup with nextState 0 and a false result; f, __t and __n are not read or
        /// changed.
        /// </summary>
        private static bool MemberTypeIsSystemMoniker(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref System.Reflection.MethodInfo f, Type __t, string __n)
        {
            nextState = 0;
            return false;
        }

        /// <summary>
        /// Routes on obj.etwLoggetContinuationOptions. A null or empty value gives 181 + 1 = 182,
        /// and any other text, whitespace included, gives 181.
        /// </summary>
        private static List<ParamInfo> LASTCALENDARsetSoapAction(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref List<ParamInfo> inputParams__, ref string code, ref string[] inputs__,
            ref object pipeIOLock__, ref CancellationToken token__, ref SyntaxTree tree,
            ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model,
            ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> metaProperties,
            ref string path__, ref XDocument __xmlData__, ref SeparatedSyntaxList<ParameterSyntax> parameters,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator iter__, ref ParameterSyntax parameter,
            ref SyntaxToken identifier, ref string prop__, ref ITypeSymbol typeSymbol,
            ref GH_ParamAccess access, ref INamedTypeSymbol? genericTypeSymbol,
            ref ImmutableArray<ITypeSymbol> typeArguments, ref bool typeArgsHaveDataTree,
            ref string typeArgStr, ref bool typeArgHasDataTree, ref bool typeParamsHaveDataTree,
            CodeIDECSharpComponent obj)
        {
            var __cond = string.IsNullOrEmpty(obj.etwLoggetContinuationOptions);
            s = 181 + (__cond ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Sets nextState to 0 and returns null; diag and errors__ are not read, so no diagnostics
        /// are turned into a message in this step.
        /// </summary>
        private static string getWindowsgetDomainManager(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref List<Diagnostic> errors__, ref object pipeIOLock__,
            ref string message__, ref DefaultInterpolatedStringHandler interpolatedStringHandler__, IEnumerable<Diagnostic> diag)
        {
            nextState = 0;
            return null;
        }

        /// <summary>
        /// Fills four path locals from the Location of the assemblies that define
        /// Rhino.Geometry.Curve, GH_Component, GH_ISerializable and CodeIDEScriptBase, then takes
        /// hostPath__ from getIsOutComInterfaceType. hostPath__ is tested later by
        /// lptcompIRegistrationServices.
        /// </summary>
        private static void getCurrentUICultureDoesDefinitionMatchReference(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref object response__, ref string result__, ref string toConsole__,
            ref string success__, ref string plainlog__, ref string pipeIOLock__,
            ref string inf__, ref string consoleWrite__, ref string expr__,
            ref string manifestPath__, ref string outPath__, ref string tmpPath__,
            ref string data_innerOut__, ref string output__, ref string input__,
            ref string fileContents__, ref string rhinoCommonPath__, ref string grasshopperPath__,
            ref string ghIoPath__, ref string scriptBasePath__, ref string hostPath__,
            ref string json__, ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            ref string xmlData__, ref Guid guid__, ref string guidPath__,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler____, ref string guidTxt__,
            ref string input___, ref string source__, string xmlData, string path, CodeIDECSharpComponent obj)
        {
            rhinoCommonPath__ = typeof(Rhino.Geometry.Curve).Assembly.Location;
            grasshopperPath__ = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            ghIoPath__ = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            scriptBasePath__ = typeof(CodeIDEScriptBase).Assembly.Location;
            hostPath__ = getIsOutComInterfaceType();
            var empty = new char[0];
            // response__ is an object local, so it can hold the zero-length array that is also
            // used to build the comparison string below.
            response__ = empty;
            var __cond = scriptBasePath__ == new string(empty);
            // scriptBasePath__ equal to the built string leads to 32 + 3 = 35, and any other value
            // leads to 32.
            s = 32 + (__cond ? 3 : 0);
        }

        /// <summary>
        /// Skips the current output entry. Only loopIndex__ moves forward, and index__ stays put,
        /// so the next entry that is written uses the same parameter index. With three entries and
        /// loopIndex__ going from 1 to 2, the test holds and s = 1 * -12 + 201 = 189. Going from 2
        /// to 3 it fails and s = 201, which leaves the loop.
        /// </summary>
        private static void AssemblyFormatgetGUID(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref object pipeIOLock__, ref object[] args__,
            ref object[] params__, ref int loopIndex__, ref int index__,
            ref object diagnostic__, ref Type type__, ref object __result__,
            ref MethodInfo __method__, ref object[] invokeParams__,
            ref MethodInfo methodInfo__, ref object preserveCallState__,
            ref Type type___InputParamInfo__, ref object __result___InputParamInfo__,
            ref MethodInfo method_InputParamInfo__, ref object[] args___InputParamInfo__,
            ref object[] params___InputParamInfo__, ref List<ParamInfo> inputParamInfos__,
            ref int i_InputParamInfo__, ref int index___InputParamInfo__,
            ref GH_ParamAccess access_InputParamInfo___,
            ref TargetInvocationException tie_InputParamInfo___,
            ref Exception exception_InputParamInfo___, CodeIDECSharpComponent obj, IGH_DataAccess DA)
        {
            ++loopIndex__;
            s = ((loopIndex__ < obj.EventBuilderDoNotExpandEnvironmentNames.Count) ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// An existing manifest file at manifestPath__ leads to 28, and a missing one, or a null or
        /// malformed path, leads to 27.
        /// </summary>
        private static void setGrantedSetGetInspectable(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref object response__, ref string result__, ref string toConsole__,
            ref string success__, ref string plainlog__, ref string pipeIOLock__,
            ref string inf__, ref string consoleWrite__, ref string expr__,
            ref string manifestPath__, ref string outPath__, ref string tmpPath__,
            ref string data_innerOut__, ref string output__, ref string input__,
            ref string fileContents__, ref string rhinoCommonPath__, ref string grasshopperPath__,
            ref string ghIoPath__, ref string scriptBasePath__, ref string hostPath__,
            ref string json__, ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            ref string xmlData__, ref Guid guid__, ref string guidPath__,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler____, ref string guidTxt__,
            ref string input___, ref string source__, string xmlData, string path, CodeIDECSharpComponent obj)
        {
            var __cond = File.Exists(manifestPath__);
            s = 27 + (__cond ? 1 : 0);
        }

        /// <summary>
        /// Copies the script instance's ClippingBox into result__, sets nextState 0 and reports
        /// success with true. A null source__ throws NullReferenceException before any ref value
        /// changes.
        /// </summary>
        private static bool getMaxCapacityPinDeployment(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref CodeIDEScriptBase source__, ref Rhino.Geometry.BoundingBox result__, CodeIDECSharpComponent obj)
        {
            result__ = source__.ClippingBox;
            nextState = 0;
            return true;
        }

        /// <summary>
        /// Records the follow-on pair 4 and 222 without changing s.
        /// </summary>
        private static void getIsNeutralCultureIReadOnlyDictionaryToIMapViewAdapter(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref object pipeIOLock__, ref object[] args__,
            ref object[] params__, ref int loopIndex__, ref int index__,
            ref object diagnostic__, ref Type type__, ref object __result__,
            ref MethodInfo __method__, ref object[] invokeParams__,
            ref MethodInfo methodInfo__, ref object preserveCallState__,
            ref Type type___InputParamInfo__, ref object __result___InputParamInfo__,
            ref MethodInfo method_InputParamInfo__, ref object[] args___InputParamInfo__,
            ref object[] params___InputParamInfo__, ref List<ParamInfo> inputParamInfos__,
            ref int i_InputParamInfo__, ref int index___InputParamInfo__,
            ref GH_ParamAccess access_InputParamInfo___,
            ref TargetInvocationException tie_InputParamInfo___,
            ref Exception exception_InputParamInfo___, CodeIDECSharpComponent obj, IGH_DataAccess DA)
        {
            nextState = 4;
            nextStateIfFalse = 222;
        }

        /// <summary>
        /// Writes a fresh data tree to one Grasshopper output. The entry at loopIndex__ supplies a
        /// Type that setLocalizationResourcesgetIsAsync turns into the element type T. A
        /// GH_Structure&lt;T&gt; is created through its parameterless constructor and handed to
        /// IGH_DataAccess.SetDataTree&lt;T&gt;(index, tree). Reflection is needed here because T is
        /// only known at run time. Afterwards both index__ and loopIndex__ advance, unlike the skip
        /// step AssemblyFormatgetGUID, which moves loopIndex__ alone.
        /// </summary>
        private static void FUNCFLAGFIMMEDIATEBINDDoNotAddrOfCspParentWindowHandle(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref object response__, ref object[] args__,
            ref object[] params__, ref int loopIndex__, ref int index__,
            ref object diagnostic__, ref Type type__, ref object __result__,
            ref MethodInfo __method__, ref object[] invokeParams__,
            ref MethodInfo methodInfo__, ref object preserveCallState__,
            ref Type type___InputParamInfo__, ref object __result___InputParamInfo__,
            ref MethodInfo method_InputParamInfo__, ref object[] args___InputParamInfo__,
            ref object[] params___InputParamInfo__, ref List<ParamInfo> inputParamInfos__,
            ref int i_InputParamInfo__, ref int index___InputParamInfo__,
            ref GH_ParamAccess access_InputParamInfo___,
            ref TargetInvocationException tie_InputParamInfo___,
            ref Exception exception_InputParamInfo___, CodeIDECSharpComponent obj, IGH_DataAccess DA)
        {
            var tmpCurrent = GhostWriter.getModulesReleaseSharedStringMaker.ImportAsXHaveDay.setLocalizationResourcesgetIsAsync(obj.EventBuilderDoNotExpandEnvironmentNames[loopIndex__].Type);
            type___InputParamInfo__ = tmpCurrent;
            var dataObj = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(type___InputParamInfo__));
            __result___InputParamInfo__ = dataObj;
            // Picks the generic SetDataTree overload with exactly two parameters and closes it
            // over T. Filtering on IsGenericMethodDefinition and the parameter count is how this
            // single overload is told apart from others with the same name.
            var tmpMethodInfo = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(x => x.Name == "SetDataTree" && x.IsGenericMethodDefinition && x.GetParameters().Length == 2).MakeGenericMethod(type___InputParamInfo__);
            method_InputParamInfo__ = tmpMethodInfo;
            var invokeParams = new object[] { index__, __result___InputParamInfo__ };
            args___InputParamInfo__ = invokeParams;
            // The bool result of SetDataTree is unboxed and discarded. Any exception thrown inside
            // SetDataTree reaches the caller wrapped in TargetInvocationException.
            _ = (bool)method_InputParamInfo__.Invoke(DA, args___InputParamInfo__);
            // Slot 1 of the argument array is the tree that was just passed, so params__[index__]
            // holds the same instance given to Grasshopper. params__ must be longer than index__,
            // or this throws IndexOutOfRangeException.
            params__[index__] = args___InputParamInfo__[1];
            ++index__;
            ++loopIndex__;
            // Uses the same loop test as the skip step: with entries still left, s = 201 - 12 =
            // 189, and once loopIndex__ reaches the count, s = 201.
            s = ((loopIndex__ < obj.EventBuilderDoNotExpandEnvironmentNames.Count) ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// Tests the hostPath__ filled in by getCurrentUICultureDoesDefinitionMatchReference. Here
        /// the offsets are reversed: equality with the built string keeps s at 35, and any other
        /// value, null included, gives 36.
        /// </summary>
        private static void lptcompIRegistrationServices(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref object response__, ref string result__, ref string toConsole__,
            ref string success__, ref string plainlog__, ref string pipeIOLock__,
            ref string inf__, ref string consoleWrite__, ref string expr__,
            ref string manifestPath__, ref string outPath__, ref string tmpPath__,
            ref string data_innerOut__, ref string output__, ref string input__,
            ref string fileContents__, ref string rhinoCommonPath__, ref string grasshopperPath__,
            ref string ghIoPath__, ref string scriptBasePath__, ref string hostPath__,
            ref string json__, ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            ref string xmlData__, ref Guid guid__, ref string guidPath__,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler____, ref string guidTxt__,
            ref string input___, ref string source__, string xmlData, string path, CodeIDECSharpComponent obj)
        {
            var empty = new char[0];
            response__ = empty;
            var __cond = hostPath__ == new string(empty);
            s = 35 + (__cond ? 0 : 1);
        }

        /// <summary>
        /// Loop test for the input-parameter pass. While i_InputParamInfo__ is below the list
        /// count, s = 216 - 8 = 208 (the loop body); once it reaches the count, s = 216. An empty
        /// list goes straight to 216, and a null list throws NullReferenceException.
        /// </summary>
        private static void INVOCATIONFLAGSNONWPFXAPIgetCursorLeft(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref object pipeIOLock__, ref object[] args__,
            ref object[] params__, ref int loopIndex__, ref int index__,
            ref object diagnostic__, ref Type type__, ref object __result__,
            ref MethodInfo __method__, ref object[] invokeParams__,
            ref MethodInfo methodInfo__, ref object preserveCallState__,
            ref Type type___InputParamInfo__, ref object __result___InputParamInfo__,
            ref MethodInfo method_InputParamInfo__, ref object[] args___InputParamInfo__,
            ref object[] params___InputParamInfo__, ref List<ParamInfo> inputParamInfos__,
            ref int i_InputParamInfo__, ref int index___InputParamInfo__,
            ref GH_ParamAccess access_InputParamInfo___,
            ref TargetInvocationException tie_InputParamInfo___,
            ref Exception exception_InputParamInfo___, CodeIDECSharpComponent obj, IGH_DataAccess DA)
        {
            var __cond = i_InputParamInfo__ < inputParamInfos__.Count;
            s = 216 + (__cond ? -8 : 0);
        }

        /// <summary>
        /// Records the follow-on pair 5 and 486; unlike the other pairs in this group, the first
        /// target here is 5 rather than 4.
        /// </summary>
        private static void IsolatedStorageFilePermissiongetBinder(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref object response__, ref string result__,
            ref string toConsole__, ref string success__, ref string plainlog__,
            ref XmlDocument doc__, ref XmlNode node__, ref string text_innerIn__,
            ref bool hasText__, ref IEnumerator iter__, ref XmlNode child__,
            ref XmlAttribute attr__, ref XmlNode clone__, ref IDisposable disposable__,
            ref XmlElement elem__, ref XmlAttribute attr___innerOut__, ref XmlElement elem___innerOut__,
            ref XmlElement elem_innerOut__, ref string formatted__, ref Exception exception__, CodeIDECSharpComponent obj)
        {
            nextState = 5;
            nextStateIfFalse = 486;
        }

        /// <summary>
        /// Looks up a public instance method called methodName whose parameter list is exactly one
        /// IGH_PreviewArgs. Inherited public methods count, but static, non-public or differently
        /// typed overloads do not. A match stores the MethodInfo and gives 239, and no match leaves
        /// result__ null and gives 241. A null methodName makes GetMethod throw
        /// ArgumentNullException.
        /// </summary>
        private static bool SignedFileSetParent(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref MethodInfo result__, Type type, string methodName)
        {
            var mi = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
            result__ = mi;
            var __cond = result__ != null;
            s = 239 + (__cond ? 0 : 2);
            return default;
        }

        private static void IsolatedStorageFileStreamAreDefinitionsEqual(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref object pipeIOLock__,
            ref string xml__, ref string root__,
            ref CancellationToken token__,
            ref IEnumerator<KeyValuePair<string, string>> __exInfos__, ref KeyValuePair<string, string> __exInfo__,
            ref string message__, ref string xpath__, ref string value__, ref string text__,
            ref DefaultInterpolatedStringHandler interpolatedStringHandler__,
            CodeIDECSharpComponent obj)
        {
            // Disposing the key/value enumerator ends that walk, so no later step should call
            // MoveNext on __exInfos__. A null enumerator throws here before nextState is set to 2.
            __exInfos__.Dispose();
            nextState = 2;
        }

        /// <summary>
        /// Advances the string enumerator. A next element gives 427 - 4 = 423, and exhaustion gives
        /// 427. The returned false carries no meaning; the state number is the result. A null
        /// __iter__ throws NullReferenceException.
        /// </summary>
        private static bool GetOutArgCreateDirectories(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref object pipeIOLock__,
            ref HashSet<string> __seen__, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum protectedLeftAssign__,
            ref IEnumerator<string> __iter__, ref string domainName, ref string expr__,
            ref bool condition__, CodeIDECSharpComponent obj)
        {
            var __cond = __iter__.MoveNext();
            s = 427 + (__cond ? -4 : 0);
            return false;
        }

        /// <summary>
        /// Sets nextState to 0 and returns false; none of the other locals are read.
        /// </summary>
        private static bool DeploymentIdgetExceptionState(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref object pipeIOLock__,
            ref HashSet<string> __seen__, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum protectedLeftAssign__,
            ref IEnumerator<string> __iter__, ref string domainName, ref string expr__,
            ref bool condition__, CodeIDECSharpComponent obj)
        {
            nextState = 0;
            return false;
        }

        /// <summary>
        /// Calls the MethodInfo in getDiagnostics__ on compilation through reflection, passing
        /// CancellationToken.None as the only argument, so the target must take exactly one
        /// parameter of that type. The result is cast, not filtered, so every diagnostic the method
        /// reports is returned. A target whose result is not an IEnumerable&lt;Diagnostic&gt; makes
        /// the cast throw InvalidCastException.
        /// </summary>
        private static IEnumerable<Diagnostic> GenerateDefinitionKeygetMinimumRequiredVersion(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            ref Type compilationType__, ref object result__, ref MethodInfo methodInfo__,
            ref MethodInfo getDiagnostics__, Compilation compilation)
        {
            var diagnostics = (IEnumerable<Diagnostic>)getDiagnostics__.Invoke(compilation, new object[] { CancellationToken.None });
            nextState = 0;
            return diagnostics;
        }

        private static void GuidArrayTypeInfoMyPictures(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref Exception error__,
            ref object pipeIOLock__, ref bool success__, ref List<ParamInfo> inputParams__,
            ref List<ParamInfo> outputParams__, ref string code__, ref List<ParamInfo>.Enumerator paramIter__,
            ref ParamInfo param__, ref ParamInfo outParam__, ref DefaultInterpolatedStringHandler handler1__,
            ref string text1__, ref int paramIndex__, ref string text2__, ref string text3__,
            ref string text4__, ref string text5__, ref DefaultInterpolatedStringHandler handler2__,
            ref DefaultInterpolatedStringHandler handler3__, ref DefaultInterpolatedStringHandler handler4__, ref string text6__,
            ref DefaultInterpolatedStringHandler handler5__, ref DefaultInterpolatedStringHandler handler6__,
            ref DefaultInterpolatedStringHandler handler7__, ref string text7__, ref int index2__,
            ref GH_ParamAccess access__, ref DefaultInterpolatedStringHandler handler8__,
            ref DefaultInterpolatedStringHandler handler9__, ref string text8__, ref int index3__,
            ref DefaultInterpolatedStringHandler handler10__, ref string text9__, ref int index4__,
            ref List<string> lines__, ref List<string> usings__, ref string[] lineArray__, ref int index5__,
            ref string text10__, ref string text11__, ref string text12__, ref string text13__,
            ref (int, int) range__, ref DefaultInterpolatedStringHandler handler11__, ref string text14__,
            ref string text15__, ref XDocument xmlData__, ref IEnumerator<string> usingIter__,
            ref string text16__, ref string usingName__, ref IEnumerator<(string, string)> varIter__,
            ref (string, string) varPair__, ref string text17__, ref Exception exception__,
            ref ScriptOptions options__, ref Script<object> script__, ref Compilation compilation__,
            ref IEnumerable<Diagnostic> diagnostics__, ref string text18__, ref CancellationToken token__,
            ref ScriptState<object> state__, ref MethodInfo method__, ref Exception innerException__,
            CodeIDECSharpComponent obj)
        {
            // Steps the variable-pair enumerator: another pair gives 383 - 5 = 378, and the end of
            // the sequence gives 383.
            var __cond = varIter__.MoveNext();
            s = 383 + (__cond ? -5 : 0);
        }

        private static void AsIntSecurityEnabled(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref Exception error__,
            ref object pipeIOLock__, ref bool success__, ref List<ParamInfo> inputParams__,
            ref List<ParamInfo> outputParams__, ref string code__, ref List<ParamInfo>.Enumerator paramIter__,
            ref ParamInfo param__, ref ParamInfo outParam__, ref DefaultInterpolatedStringHandler handler1__,
            ref string text1__, ref int paramIndex__, ref string text2__, ref string text3__,
            ref string text4__, ref string text5__, ref DefaultInterpolatedStringHandler handler2__,
            ref DefaultInterpolatedStringHandler handler3__, ref DefaultInterpolatedStringHandler handler4__, ref string text6__,
            ref DefaultInterpolatedStringHandler handler5__, ref DefaultInterpolatedStringHandler handler6__,
            ref DefaultInterpolatedStringHandler handler7__, ref string text7__, ref int index2__,
            ref GH_ParamAccess access__, ref DefaultInterpolatedStringHandler handler8__,
            ref DefaultInterpolatedStringHandler handler9__, ref string text8__, ref int index3__,
            ref DefaultInterpolatedStringHandler handler10__, ref string text9__, ref int index4__,
            ref List<string> lines__, ref List<string> usings__, ref string[] lineArray__, ref int index5__,
            ref string text10__, ref string text11__, ref string text12__, ref string text13__,
            ref (int, int) range__, ref DefaultInterpolatedStringHandler handler11__, ref string text14__,
            ref string text15__, ref XDocument xmlData__, ref IEnumerator<string> usingIter__,
            ref string text16__, ref string usingName__, ref IEnumerator<(string, string)> varIter__,
            ref (string, string) varPair__, ref string text17__, ref Exception exception__,
            ref ScriptOptions options__, ref Script<object> script__, ref Compilation compilation__,
            ref IEnumerable<Diagnostic> diagnostics__, ref string text18__, ref CancellationToken token__,
            ref ScriptState<object> state__, ref MethodInfo method__, ref Exception innerException__,
            CodeIDECSharpComponent obj)
        {
            // Checks usingName__ against obj.GetFileSystemInfosDeploymentId. A name that is found
            // gives 369 + 2 = 371, and one that is not found gives 369, so the using-name loop
            // handles known and new names in different states.
            var __cond = obj.GetFileSystemInfosDeploymentId.Contains(usingName__);
            s = 369 + (__cond ? 2 : 0);
        }

        private static void LocalizedTwoLetterISOLanguageName(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref Exception error__,
            ref object pipeIOLock__, ref bool success__, ref List<ParamInfo> inputParams__,
            ref List<ParamInfo> outputParams__, ref string code__, ref List<ParamInfo>.Enumerator paramIter__,
            ref ParamInfo param__, ref ParamInfo outParam__, ref DefaultInterpolatedStringHandler handler1__,
            ref string text1__, ref int paramIndex__, ref string text2__, ref string text3__,
            ref string text4__, ref string text5__, ref DefaultInterpolatedStringHandler handler2__,
            ref DefaultInterpolatedStringHandler handler3__, ref DefaultInterpolatedStringHandler handler4__, ref string text6__,
            ref DefaultInterpolatedStringHandler handler5__, ref DefaultInterpolatedStringHandler handler6__,
            ref DefaultInterpolatedStringHandler handler7__, ref string text7__, ref int index2__,
            ref GH_ParamAccess access__, ref DefaultInterpolatedStringHandler handler8__,
            ref DefaultInterpolatedStringHandler handler9__, ref string text8__, ref int index3__,
            ref DefaultInterpolatedStringHandler handler10__, ref string text9__, ref int index4__,
            ref List<string> lines__, ref List<string> usings__, ref string[] lineArray__, ref int index5__,
            ref string text10__, ref string text11__, ref string text12__, ref string text13__,
            ref (int, int) range__, ref DefaultInterpolatedStringHandler handler11__, ref string text14__,
            ref string text15__, ref XDocument xmlData__, ref IEnumerator<string> usingIter__,
            ref string text16__, ref string usingName__, ref IEnumerator<(string, string)> varIter__,
            ref (string, string) varPair__, ref string text17__, ref Exception exception__,
            ref ScriptOptions options__, ref Script<object> script__, ref Compilation compilation__,
            ref IEnumerable<Diagnostic> diagnostics__, ref string text18__, ref CancellationToken token__,
            ref ScriptState<object> state__, ref MethodInfo method__, ref Exception innerException__,
            CodeIDECSharpComponent obj)
        {
            // Tests only whether varIter__ was created: non-null leads to 385, null to 386. This
            // mirrors LongTimePatterngetIsIn, which uses its own enumerator and states 127/128.
            if (varIter__ != null)
            {
                s = 385;
            }
            else
            {
                s = 386;
            }
        }

        /// <summary>
        /// Routes on the access kind of the input parameter at paramIndex__. GH_ParamAccess.list
        /// gives 324, while item and tree both fall through to 324 + 3 = 327. paramIndex__ must lie
        /// within inputParams__, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void InternalModuleBuilderAutoLayout(
            ref int s, ref int nextState, ref int nextStateIfFalse,
            Exception ex, ref string response__, ref Exception error__,
            ref object pipeIOLock__, ref bool success__, ref List<ParamInfo> inputParams__,
            ref List<ParamInfo> outputParams__, ref string code__, ref List<ParamInfo>.Enumerator paramIter__,
            ref ParamInfo param__, ref ParamInfo outParam__, ref DefaultInterpolatedStringHandler handler1__,
            ref string text1__, ref int paramIndex__, ref string text2__, ref string text3__,
            ref string text4__, ref string text5__, ref DefaultInterpolatedStringHandler handler2__,
            ref DefaultInterpolatedStringHandler handler3__, ref DefaultInterpolatedStringHandler handler4__, ref string text6__,
            ref DefaultInterpolatedStringHandler handler5__, ref DefaultInterpolatedStringHandler handler6__,
            ref DefaultInterpolatedStringHandler handler7__, ref string text7__, ref int index2__,
            ref GH_ParamAccess access__, ref DefaultInterpolatedStringHandler handler8__,
            ref DefaultInterpolatedStringHandler handler9__, ref string text8__, ref int index3__,
            ref DefaultInterpolatedStringHandler handler10__, ref string text9__, ref int index4__,
            ref List<string> lines__, ref List<string> usings__, ref string[] lineArray__, ref int index5__,
            ref string text10__, ref string text11__, ref string text12__, ref string text13__,
            ref (int, int) range__, ref DefaultInterpolatedStringHandler handler11__, ref string text14__,
            ref string text15__, ref XDocument xmlData__, ref IEnumerator<string> usingIter__,
            ref string text16__, ref string usingName__, ref IEnumerator<(string, string)> varIter__,
            ref (string, string) varPair__, ref string text17__, ref Exception exception__,
            ref ScriptOptions options__, ref Script<object> script__, ref Compilation compilation__,
            ref IEnumerable<Diagnostic> diagnostics__, ref string text18__, ref CancellationToken token__,
            ref ScriptState<object> state__, ref MethodInfo method__, ref Exception innerException__,
            CodeIDECSharpComponent obj)
        {
            var __cond = inputParams__[paramIndex__].Access == GH_ParamAccess.list;
            s = 324 + (__cond ? 0 : 3);
        }
    }
}

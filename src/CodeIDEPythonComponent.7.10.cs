/*
 * Single-step handlers for CodeIDEPythonComponent's Python work: running a script, loading saved
 * state, collecting members from Python code, finding and probing Python runtimes, solving,
 * drawing previews and describing or parsing lines. Every handler is static and takes its
 * routine's whole working set by ref, so enumerators, the GIL state, regex matches and result
 * lists are shared across steps through the caller's variables. Each handler does one small
 * action, then says where to go next by writing state, or by setting branch (sometimes with
 * resumeState). Where it returns a value, that value is null or false. Most tests turn a bool into
 * 0 or 1 and scale it, so one arithmetic expression picks between two next states.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using System.Timers;
using System.Threading.Tasks;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Claims;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Media;
using System.Windows.Forms;
using Eto.Forms;
using System.Numerics;
using System.Runtime.InteropServices.ComTypes;

using Microsoft.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using Python.Runtime;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Runtime;

using GH_IO.Serialization;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent 
    { 
        /// <summary>
        /// Exit step of the state-loading routine. It takes no action on the reader or the
        /// component. It only signals branch 3, and the false it returns carries no loaded result.
        /// </summary>
        private static bool LoadStateLeave(ref int state, ref int branch, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, ref SetSystemAclProtectionSignatureAlgorithm settings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception exception, CodeIDEPythonComponent component, GH_IReader reader)
            
        {
            // Branch 3 is set without touching state or resumeState. The caller therefore decides
            // what follows from branch alone, unlike the branch 4 exits that also name a resume
            // state.
            branch = 3;
            return false;
        }
        /// <summary>
        /// Loop-advance step for the second string enumerator in the line-describing routine. It
        /// moves that enumerator once and picks the next state from the result. Because
        /// secondEnumerator is passed by ref, the MoveNext advances the caller's own enumerator and
        /// is not lost on return.
        /// </summary>
        private static string DescribeLinesAdvance(ref int state, ref int branch, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref string prefix, ref object lockObject, ref string item, ref List<string>.Enumerator lineEnumerator, ref string line, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstCurrent, ref IEnumerator<string> secondEnumerator, ref string secondCurrent, ref string result)
        {
            // MoveNext true gives 1 * -4 + 643 = 639, which continues with the new
            // secondEnumerator.Current. False gives 0 * -4 + 643 = 643, which leaves the loop. A
            // second call after exhaustion keeps returning 643.
            int nextState = ((secondEnumerator.MoveNext()) ? 1 : 0) * -4 + 643;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Releases the Python GIL held for script execution and then signals branch 3. The Dispose
        /// runs before branch is set, so the lock is already released by the time the caller acts
        /// on the branch.
        /// </summary>
        private static void RunScriptReleaseLock(ref int state, ref int branch, ref int resumeState, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object lockObject, ref object scopeObject, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception exception, CodeIDEPythonComponent component)
        {
            ((IDisposable)gil).Dispose();
            // The GILState is disposed on the line above before this branch is raised. Reordering
            // the two would let control leave the script routine while the interpreter lock is
            // still held.
            branch = 3;
        }
        /// <summary>
        /// Guard step in the script-running routine that tests whether a GILState was obtained. It
        /// writes only state, so branch and resumeState keep whatever the previous step left.
        /// </summary>
        private static void RunScriptCheckLock(ref int state, ref int branch, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // A null gil makes flag 1 and a held gil makes flag 0. The multiplier of 1 keeps the
            // two outcomes one state apart.
            int flag = ((gil == null) ? 1 : 0) * 1;
            // With gil null the next state is 449. With a GILState present it is 448.
            int nextState = flag + 448;
            state = nextState;
        }
        /// <summary>
        /// Exit step of the line-parsing routine. It sets branch 4 together with a resume state and
        /// returns null rather than the accumulated result list, which stays in the caller's ref
        /// variable.
        /// </summary>
        private static List<string> ParseLinesLeave(ref int state, ref int branch, ref int resumeState, Exception error, ref List<string> result, ref bool found, ref string text, ref object lockObject, ref IEnumerator<string> enumerator, ref string item, ref string key, ref string value)
        {
            branch = 4;
            // resumeState 721 is recorded alongside branch 4 so the caller knows which state to
            // continue at once the branch is handled.
            resumeState = 721;
            return null;
        }
        /// <summary>
        /// Guard step of the member-collection routine that tests whether the Python GIL was
        /// acquired before any module, globals or dir() work.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CollectMembersCheckLock(ref int state, ref int branch, ref int resumeState, Exception error, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> definitionsCopy, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int line, ref int column, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string documentation, ref List<string> argumentNames, ref object memberValue, ref object memberDoc, ref object memberKind, ref object memberArguments, ref List<string> keywords, ref object dirResult, ref object attributeValue, ref IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string label, ref bool isPrivate, ref string description, CodeIDEPythonComponent component)
        {
            // flag is 1 only when gil is null, so the missing-lock case is routed separately from
            // the normal path.
            int flag = ((gil == null) ? 1 : 0) * 1;
            // A null gil leads to state 198. A held gil leads to 197.
            int nextState = flag + 197;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Advances the enumerator over the dir() listing of a Python object during member
        /// collection. It reports whether another attribute name is available.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CollectMembersAdvanceDir(ref int state, ref int branch, ref int resumeState, Exception error, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> definitionsCopy, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int line, ref int column, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string documentation, ref List<string> argumentNames, ref object memberValue, ref object memberDoc, ref object memberKind, ref object memberArguments, ref List<string> keywords, ref object dirResult, ref object attributeValue, ref IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string label, ref bool isPrivate, ref string description, CodeIDEPythonComponent component)
        {
            // The -4 multiplier sends the continue case four states below the base. A true
            // MoveNext gives -4, and a false one gives 0.
            int flag = ((dirEnumerator.MoveNext()) ? 1 : 0) * -4;
            // With more dir() items the next state is 169. When the listing is exhausted it is
            // 173.
            int nextState = flag + 173;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Checks whether the shared call-site field getStructLayoutAttributeFonts on
        /// GetPrimaryInteropAssemblyVisibilityMask is already set. CollectMembersInvokeSite calls
        /// that site's Target, so the check has to come first.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CollectMembersCheckSite(ref int state, ref int branch, ref int resumeState, Exception error, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> definitionsCopy, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int line, ref int column, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string documentation, ref List<string> argumentNames, ref object memberValue, ref object memberDoc, ref object memberKind, ref object memberArguments, ref List<string> keywords, ref object dirResult, ref object attributeValue, ref IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string label, ref bool isPrivate, ref string description, CodeIDEPythonComponent component)
        {
            // A non-null call site gives flag 1. A null one gives 0, so the two cases are kept
            // apart before the site is used.
            int flag = ((CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.getStructLayoutAttributeFonts != null) ? 1 : 0) * 1;
            // A populated call site leads to state 109. A null call site leads to 108.
            int nextState = flag + 108;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Step of the state-loading routine that calls the component's
        /// getIntegerIdsEndNoGCRegionStatus with its MoveNextRunnerOSArchitecture value. It then
        /// hands control back through branch 4 with a resume state.
        /// </summary>
        private static bool LoadStateApplyRuntime(ref int state, ref int branch, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, ref SetSystemAclProtectionSignatureAlgorithm settings, ref Version version, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception exception, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // The argument is read from the component at the moment of the call, so this step sees
            // whatever MoveNextRunnerOSArchitecture holds after the earlier loading steps.
            component.getIntegerIdsEndNoGCRegionStatus(component.MoveNextRunnerOSArchitecture);
            // Branch 4 with resumeState 496 tells the caller where loading continues after this
            // call returns.
            branch = 4;
            resumeState = 496;
            return false;
        }
        /// <summary>
        /// First check of the architecture comparison. It rejects a null, empty or whitespace-only
        /// architecture before any comparison with targetArchitecture is tried.
        /// </summary>
        private static bool ArchitectureCheckValue(ref int state, ref int branch, ref int resumeState, Exception error, ref StringComparison comparison, ref bool result, string targetArchitecture, string architecture)
        {
            // The ternary is inverted compared with most checks here: a usable architecture string
            // gives 1, and a blank or null one gives 0.
            int flag = (String.IsNullOrWhiteSpace(architecture) ? 0 : 1) * 1;
            // For example, architecture "   " gives 0 + 783 = 783, while any non-blank value gives
            // 784.
            int nextState = flag + 783;
            state = nextState;
            return false;
        }
        /// <summary>
        /// Exit step of the member-collection routine. It signals branch 3 and returns null. The
        /// collected items remain in the caller's ref result list.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CollectMembersLeave(ref int state, ref int branch, ref int resumeState, Exception error, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> definitionsCopy, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int line, ref int column, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string documentation, ref List<string> argumentNames, ref object memberValue, ref object memberDoc, ref object memberKind, ref object memberArguments, ref List<string> keywords, ref object dirResult, ref object attributeValue, ref IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string label, ref bool isPrivate, ref string description, CodeIDEPythonComponent component)
            
        {
            branch = 3;
            return null;
        }
        /// <summary>
        /// Advances over the list of candidate paths in the runtime search. Because
        /// List&lt;string&gt;.Enumerator is a struct, passing it by ref is what lets the advance
        /// persist in the caller's copy.
        /// </summary>
        private static List<PyRuntimeInfo> FindRuntimesAdvance(ref int state, ref int branch, ref int resumeState, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string pythonDebugSource, ref string path, ref PyRuntimeInfo info, ref string version, CodeIDEPythonComponent component)
        {
            // A true MoveNext gives 1 * -4 + 565 = 561, which processes the next path. When no
            // paths remain the result is 565.
            int nextState = ((pathEnumerator.MoveNext()) ? 1 : 0) * -4 + 565;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Tests whether a Process object was obtained before the process steps go on to use it.
        /// </summary>
        private static void ProcessCheckStarted(ref int state, ref int branch, ref int resumeState, Exception error, Process process)
        {
            // A null process gives 1 * 2 + 299 = 301. A live process gives 299. The gap of 2
            // leaves state 300 between the two outcomes.
            int nextState = ((process == null) ? 1 : 0) * 2 + 299;
            state = nextState;
        }
        /// <summary>
        /// Repeats the GIL-presence test at another point of the script-running routine, branching
        /// to its own pair of states.
        /// </summary>
        private static void RunScriptTestLock(ref int state, ref int branch, ref int resumeState, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object lockObject, ref object scopeObject, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception exception, CodeIDEPythonComponent component)
        {
            // A null gil gives 468. A held GIL gives 467.
            int nextState = ((gil == null) ? 1 : 0) * 1 + 467;
            state = nextState;
        }
        /// <summary>
        /// Consumes the current regex match while collecting definitions from source text. Capture
        /// groups 1, 2 and 3 become name, kind and detail, and the step then advances to the next
        /// match.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CollectMembersReadMatch(ref int state, ref int branch, ref int resumeState, Exception error, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> definitionsCopy, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int line, ref int column, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string documentation, ref List<string> argumentNames, ref object memberValue, ref object memberDoc, ref object memberKind, ref object memberArguments, ref List<string> keywords, ref object dirResult, ref object attributeValue, ref IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string label, ref bool isPrivate, ref string description, CodeIDEPythonComponent component)
        {
            // Current is non-generic here, so it is cast to Match. The step assumes the preceding
            // MoveNext returned true.
            Match currentMatch = (Match)matchEnumerator.Current;
            // Group 1 must exist in the pattern. A group that did not take part in the match
            // yields an empty string, not null.
            string text1 = currentMatch.Groups[1].Value;
            name = text1;
            string text2 = currentMatch.Groups[2].Value;
            kind = text2;
            string text3 = currentMatch.Groups[3].Value;
            detail = text3;
            // The indexer overwrites any earlier entry under the same name. If a name is defined
            // twice, the later match's kind and detail win.
            definitions[name] = new ValueTuple<string, string>(kind, detail);
            // Another match gives -2 + 77 = 75 and loops back to read it. The last match gives 77.
            int nextState = ((matchEnumerator.MoveNext()) ? 1 : 0) * -2 + 77;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Disposes the disposable held for match enumeration, then leaves through branch 3.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CollectMembersReleaseMatches(ref int state, ref int branch, ref int resumeState, Exception error, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> definitionsCopy, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int line, ref int column, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string documentation, ref List<string> argumentNames, ref object memberValue, ref object memberDoc, ref object memberKind, ref object memberArguments, ref List<string> keywords, ref object dirResult, ref object attributeValue, ref IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string label, ref bool isPrivate, ref string description, CodeIDEPythonComponent component)
        {
            // The dispose must come before the branch. Once the routine is left, nothing here
            // reaches the disposable again.
            disposable.Dispose();
            branch = 3;
            return null;
        }
        /// <summary>
        /// Exit step of preview drawing. It signals branch 3 and returns false instead of the
        /// success flag, which stays in the caller's ref variable.
        /// </summary>
        private static bool DrawPreviewLeave(ref int state, ref int branch, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject drawFunction, ref PyObject result, ref bool success, CodeIDEPythonComponent component, PyObject pyObject, IGH_PreviewArgs args)
        {
            branch = 3;
            return false;
        }
        /// <summary>
        /// Exit step of the line-describing routine. It hands control back with branch 4 and
        /// resumeState 659. The assembled text stays in the ref result.
        /// </summary>
        private static string DescribeLinesLeave(ref int state, ref int branch, ref int resumeState, Exception error, ref List<string> lines, ref string text, ref string prefix, ref object lockObject, ref string item, ref List<string>.Enumerator lineEnumerator, ref string pyScriptComp, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstCurrent, ref IEnumerator<string> secondEnumerator, ref string secondCurrent, ref string result)
        {
            branch = 4;
            resumeState = 659;
            return null;
        }
        /// <summary>
        /// Builds the runtime DLL path from info.PythonLib and info.VersionDll, then checks whether
        /// the library file exists on disk.
        /// </summary>
        private static PyRuntimeInfo ProbeRuntimeCheckDll(ref int state, ref int branch, ref int resumeState, Exception error, ref object lockObject, ref Process process, ref string output, ref string exePath, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string dllPath, ref string combinedPath, ref Exception exception, ref string version, string pythonExe, bool firstFlag, bool secondFlag)
        {
            // Path.Combine joins the two parts with a separator, and its result is stored in
            // combinedPath. The existence test on the next line reads dllPath.
            string text = (combinedPath = global::System.IO.Path.Combine(info.PythonLib, info.VersionDll));
            // A missing file gives 1 + 752 = 753. An existing file gives 752.
            int nextState = ((!global::System.IO.File.Exists(dllPath)) ? 1 : 0) * 1 + 752;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Loop test for walking the items of a Python result during solving. It compares itemIndex
        /// against itemCount and does not change either.
        /// </summary>
        private static void SolveCheckItems(ref int state, ref int branch, ref int resumeState, Exception error, ref object lockObject, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] arguments, ref int index, ref int outputIndex, ref object value, ref System.Type firstType, ref object firstObject, ref MethodInfo firstMethod, ref object[] firstArguments, ref MethodInfo secondMethod, ref object secondObject, ref System.Type secondType, ref object thirdObject, ref MethodInfo thirdMethod, ref object[] secondArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int inputIndex, ref bool hasResult, ref PyTuple firstTuple, ref PyObject result, ref PyTuple secondTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // For example, itemIndex 0 with itemCount 3 gives -7 + 261 = 254, which handles the
            // item. Once itemIndex reaches 3 the result is 261. With itemCount 0 the item state is
            // never entered.
            int nextState = ((itemIndex < itemCount) ? 1 : 0) * -7 + 261;
            state = nextState;
        }
        /// <summary>
        /// Checks the pyRuntimeInfo field before output is queried from a Python process, so the
        /// query is only attempted with a known runtime.
        /// </summary>
        private static string QueryOutputCheckRuntime(ref int state, ref int branch, ref int resumeState, ref object lockObject, ref string result, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorText, CodeIDEPythonComponent component)
        {
            // A known runtime gives 361, and a null one gives 362. Here the null case gets the 1.
            int nextState = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 361;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Checks that the component's BindingRedirectsEnumeratorDropIndices holds a usable
        /// PythonExe path. The info argument is not read in this step.
        /// </summary>
        private static bool ValidateRuntimeCheckExe(ref int state, ref int branch, ref int resumeState, CodeIDEPythonComponent componentInstance, PyRuntimeInfo info)
        {
            // A null, empty or whitespace PythonExe gives 522. Any other value gives 521.
            int nextState = ((String.IsNullOrWhiteSpace(componentInstance.BindingRedirectsEnumeratorDropIndices.PythonExe)) ? 1 : 0) * 1 + 521;
            state = nextState;
            return false;
        }
        /// <summary>
        /// One probe of the Python location search. It tests whether the current candidate filePath
        /// exists on disk.
        /// </summary>
        private static void LocatePythonCheckFile(ref int state, ref int branch, ref int resumeState, ref object lockObject, ref string baseDirectory, ref string libDirectory, ref string filePath, ref string sitePackages, ref string scriptsDirectory, ref string dllsDirectory, ref string exePath, ref string exeName, ref string dllName, ref string versionName, ref string zipName, ref string homeDirectory, ref string environmentPath, ref string searchPath, ref string configPath, ref string candidate, ref string resultPath, string pythonHome, string pythonVersion, CodeIDEPythonComponent component)
        {
            // An existing file gives 27. A missing one gives 26, so the search can try its next
            // candidate.
            int nextState = ((global::System.IO.File.Exists(filePath)) ? 1 : 0) * 1 + 26;
            state = nextState;
        }
        /// <summary>
        /// Advances the input loop of the solve routine. inputIndex is incremented before the
        /// compare.
        /// </summary>
        private static void SolveNextInput(ref int state, ref int branch, ref int resumeState, Exception error, ref object lockObject, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] arguments, ref int index, ref int outputIndex, ref object value, ref System.Type firstType, ref object firstObject, ref MethodInfo firstMethod, ref object[] firstArguments, ref MethodInfo secondMethod, ref object secondObject, ref System.Type secondType, ref object thirdObject, ref MethodInfo thirdMethod, ref object[] secondArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int inputIndex, ref bool hasResult, ref PyTuple firstTuple, ref PyObject result, ref PyTuple secondTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // With inputs.Count 2: from inputIndex 0 the increment gives 1 < 2, so the result is
            // 242 and the next input is handled. From 1 it gives 2, which fails the test and
            // yields 248. An empty inputs list goes straight to 248.
            int nextState = ((++inputIndex < inputs.Count) ? 1 : 0) * -6 + 248;
            state = nextState;
        }
        /// <summary>
        /// Parses the saved PythonVersion setting into a Version during state loading.
        /// </summary>
        private static bool LoadStateParseVersion(ref int state, ref int branch, ref int resumeState, Exception error, ref object lockObject, ref byte[] data, ref SetSystemAclProtectionSignatureAlgorithm settings, ref Version pythonLangVersion, ref int index, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception exception, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // On success TryParse fills pythonLangVersion and the result is 476. A null or
            // malformed string such as "3.x" makes TryParse return false, sets pythonLangVersion
            // to null and leads to 477.
            int nextState = ((!Version.TryParse(settings.PythonVersion, out pythonLangVersion)) ? 1 : 0) * 1 + 476;
            state = nextState;
            return false;
        }
        /// <summary>
        /// Advances the outer item enumerator of member collection.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CollectMembersAdvanceItems(ref int state, ref int branch, ref int resumeState, Exception error, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> definitionsCopy, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int line, ref int column, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string documentation, ref List<string> argumentNames, ref object memberValue, ref object memberDoc, ref object memberKind, ref object memberArguments, ref List<string> keywords, ref object dirResult, ref object attributeValue, ref IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string label, ref bool isPrivate, ref string description, CodeIDEPythonComponent component)
        {
            // The large negative multiplier jumps well back: more items give -129 + 192 = 63, and
            // exhaustion gives 192.
            int nextState = ((itemEnumerator.MoveNext()) ? 1 : 0) * -129 + 192;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Copies the current regex match text into current while querying process output. It then
        /// hands control back with branch 1 and resumeState 620.
        /// </summary>
        private static string QueryOutputTakeMatch(ref int state, ref int branch, ref int resumeState, Exception error, ref Process process, ref object lockObject, ref Regex regex, ref IEnumerator enumerator, ref string match, ref string result, ref string current, ref IDisposable disposable)
        {
            string matchText;
            // The match string is copied into the ref current, so the caller can read it after
            // this step returns.
            string text = (matchText = match);
            current = matchText;
            // Branch 1 differs from the 3 and 4 codes used by the exit steps, and it carries
            // resume state 620.
            branch = 1;
            resumeState = 620;
            return null;
        }
        /// <summary>
        /// Calls the shared dynamic call site getStructLayoutAttributeFonts on currentItem and
        /// stores the result as memberValue. It then checks whether a second call site is ready.
        /// </summary>
        private static List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> CollectMembersInvokeSite(ref int state, ref int branch, ref int resumeState, Exception error, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] lines, ref object lockObject, ref string code, ref Py.GILState gil, ref object pyModule, ref object pyGlobals, ref object pyLocals, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string pattern, ref Dictionary<string, ValueTuple<string, string>> definitions, ref Regex regex, ref IEnumerator matchEnumerator, ref string name, ref string kind, ref string detail, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> definitionsCopy, ref bool hasDefinitions, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int line, ref int column, ref object member, ref string memberName, ref string memberType, ref bool isCallable, ref string signature, ref string documentation, ref List<string> argumentNames, ref object memberValue, ref object memberDoc, ref object memberKind, ref object memberArguments, ref List<string> keywords, ref object dirResult, ref object attributeValue, ref IEnumerator dirEnumerator, ref object dirItem, ref int count, ref string label, ref bool isPrivate, ref string description, CodeIDEPythonComponent component)
        {
            object siteResult;
            // A CallSite's Target delegate receives the site itself as its first argument,
            // followed by the operand, here currentItem. This needs the non-null check done in
            // CollectMembersCheckSite.
            object invoked = (siteResult = CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.getStructLayoutAttributeFonts.Target((CallSite)CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.getStructLayoutAttributeFonts, currentItem));
            memberValue = siteResult;
            // A non-null SoapIdgetGetUnmanagedType site gives 111. A null one gives 110.
            int nextState = ((CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.SoapIdgetGetUnmanagedType != null) ? 1 : 0) * 1 + 110;
            state = nextState;
            return null;
        }
        /// <summary>
        /// Advances the output loop of the solve routine. It moves outputIndex and index together
        /// so they stay in step.
        /// </summary>
        private static void SolveNextOutput(ref int state, ref int branch, ref int resumeState, Exception error, ref object lockObject, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] arguments, ref int index, ref int outputIndex, ref object value, ref System.Type firstType, ref object firstObject, ref MethodInfo firstMethod, ref object[] firstArguments, ref MethodInfo secondMethod, ref object secondObject, ref System.Type secondType, ref object thirdObject, ref MethodInfo thirdMethod, ref object[] secondArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int inputIndex, ref bool hasResult, ref PyTuple firstTuple, ref PyObject result, ref PyTuple secondTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Both counters rise by one on every pass. If they start equal they stay equal, and
            // the loop bound uses only index.
            ++outputIndex;
            ++index;
            // With MaxStackSizeSoapParameterAttribute.Count 2 and index going from 0 to 1, the
            // result is -12 + 238 = 226 and the loop continues. At 2 it is 238, which ends the
            // loop.
            int nextState = ((index < component.MaxStackSizeSoapParameterAttribute.Count) ? 1 : 0) * -12 + 238;
            state = nextState;
        }
        /// <summary>
        /// Records a failure message on the component, then checks whether a Python runtime is
        /// known in order to choose the follow-up.
        /// </summary>
        private static void ReportErrorCheckRuntime(ref int state, ref int branch, ref int resumeState, ref RegistrationConnectionTypeIsSynchronized failure, ref object lockObject, CodeIDEPythonComponent component)
        {
            // The message is appended to persistCompMsg, so repeated failures accumulate rather
            // than replace each other.
            component.persistCompMsg.Add(failure.Message);
            // A known pyRuntimeInfo gives 539, and a null one gives 540.
            int nextState = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 539;
            state = nextState;
        }
        /// <summary>
        /// Exit step of the solve routine. It sets branch 4 and records 279 as the state to resume
        /// at.
        /// </summary>
        private static void SolveLeave(ref int state, ref int branch, ref int resumeState, Exception error, ref object lockObject, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] arguments, ref int index, ref int outputIndex, ref object value, ref System.Type firstType, ref object firstObject, ref MethodInfo firstMethod, ref object[] firstArguments, ref MethodInfo secondMethod, ref object secondObject, ref System.Type secondType, ref object thirdObject, ref MethodInfo thirdMethod, ref object[] secondArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int inputIndex, ref bool hasResult, ref PyTuple firstTuple, ref PyObject result, ref PyTuple secondTuple, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException pythonError, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // branch and resumeState are set together. The caller needs both to continue at state
            // 279 after the branch is handled.
            branch = 4;
            resumeState = 279;
        }
    }
}

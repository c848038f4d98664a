/*
 * Carries out single steps of larger component operations: finding Python runtime candidates and
 * their DLL and home paths, building duplicate-free path lists, loading the script and reading
 * module members, scanning signatures and member items, stepping through component inputs before a
 * Python function call, and releasing the GIL. The steps of one operation all take the same list
 * of ref parameters, so a value written by one step is what the next step reads. Most steps end by
 * writing a state number to nextState, often computed as flag * delta + base from a boolean test,
 * and that number selects the step to run next. Steps that finish an operation set exitKind to 0
 * and return the real result, while the other steps return the type's default value. A few steps
 * set exitKind to 3 instead, and one of them also sets resumeState. Dynamic call sites kept in
 * static fields are either checked for null before use or created on the spot.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Runtime;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using GH_IO.Serialization;
using Python.Runtime;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections;
using System.Linq.Expressions;
using System.Security.Cryptography;
using GhostWriter.Properties;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads one member of the loaded module by passing module and memberName to the call site
        /// in setIterationCountStfld, and keeps the returned object in value for later steps. It
        /// then branches on whether the static GetRootElementAddXmlElement site has been created
        /// yet.
        /// </summary>
        private static bool ReadModuleMemberStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string scriptPath, ref string memberName, ref System.Collections.Generic.HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object item, ref object value, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string text, ref System.IDisposable disposable, ref int index, ref string line, ref bool flag, ref string message, CodeIDEPythonComponent component) {
            // A CallSite<T> is called through its Target delegate with the site itself as the
            // first argument; the binding is resolved at run time, so the result is typed object.
            object memberValue = CodeIDEPythonComponent.MyDocumentsAttachedToParent.setIterationCountStfld.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.MyDocumentsAttachedToParent.setIterationCountStfld, module, memberName);
            value = memberValue;
            int siteOffset;
            // A null site gives offset 0, and a site that already exists gives offset 1.
            if (CodeIDEPythonComponent.MyDocumentsAttachedToParent.GetRootElementAddXmlElement == null) siteOffset = 0; else {
                siteOffset = 1;
            }

            // Offset 0 leads to state 567 and offset 1 to state 568.
            int state = siteOffset * 1 + 567;
            nextState = state;
            bool unused = default;
            // exitKind is not set to 0 here, so the returned default carries no result.
            return unused;
        }

        /// <summary>
        /// Moves to the next input slot and decides whether the input loop continues.
        /// </summary>
        private static void AdvanceInputIndexStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object syncRoot, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object inputValue, ref System.Type valueType, ref object convertedValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref System.Reflection.MethodInfo getMethod, ref object pyValue, ref System.Type outputType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArguments, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict locals, ref int index, ref bool hasResult, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PyTuple argumentTuple, ref int tupleIndex, ref int tupleCount, ref Python.Runtime.PyObject function, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            // index is shared by ref with the other steps of this operation, so this increment is
            // what moves the loop forward; without it the same input would be handled again.
            int nextIndex = index + 1;
            index = nextIndex;
            // While inputs remain, 1 * -6 + 260 gives 254; once index reaches inputs.Count the
            // state is 260. With three inputs, index goes from 2 to 3, 3 < 3 is false, and control
            // goes to 260.
            int state = (index < inputs.Count ? 1 : 0) * -6 + 260;
            nextState = state;
        }

        /// <summary>
        /// Copies the found DLL path into info and then moves to state 519, which is also the state
        /// CheckHomePathStep picks when homePath is null.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo StoreDllPathStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string homePath, ref string version, ref System.Exception error, ref string line, string pythonExecutable, bool verbose) {
            // The write goes through the ref parameter, so later steps of this operation see the
            // stored path.
            info.PythonDllPath = dllPath;
            nextState = 519;
            CodeIDEPythonComponent.PyRuntimeInfo unused = default;
            return unused;
        }

        /// <summary>
        /// Sets exitKind to 3 and resumeState to 288 without choosing a nextState, so the caller
        /// decides from these two values how to continue.
        /// </summary>
        private static void LeaveSolveStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object syncRoot, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object inputValue, ref System.Type valueType, ref object convertedValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref System.Reflection.MethodInfo getMethod, ref object pyValue, ref System.Type outputType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArguments, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict locals, ref int index, ref bool hasResult, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PyTuple argumentTuple, ref int tupleIndex, ref int tupleCount, ref Python.Runtime.PyObject function, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            exitKind = 3;
            resumeState = 288;
        }

        /// <summary>
        /// Appends current to the result list and advances the enumerator in the same step.
        /// </summary>
        private static System.Collections.Generic.List<string> AddPathAndMoveNextStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string source) {
            // result keeps insertion order, so paths appear in the order the enumerator yields
            // them.
            result.Add(current);
            // A true MoveNext gives 460 and a false one gives 465. MoveNextPathStep uses the same
            // formula, so the adding branch and the skipping branch rejoin the loop at the same
            // two states.
            int state = (enumerator.MoveNext() ? 1 : 0) * -5 + 465;
            nextState = state;
            System.Collections.Generic.List<string> unused = default;
            return unused;
        }

        /// <summary>
        /// Finishes the path operation: exitKind 0 marks the returned list as the real result.
        /// </summary>
        private static System.Collections.Generic.List<string> ReturnPathsStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string source) {
            // The list instance that earlier steps filled is returned, not a copy.
            System.Collections.Generic.List<string> paths = result;
            exitKind = 0;
            return paths;
        }

        /// <summary>
        /// Builds a Version from three captured groups of an earlier regex match and reports
        /// success.
        /// </summary>
        private static bool ParseVersionStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref System.Text.RegularExpressions.Match match, ref System.Version version, string text) {
            // Groups 1, 2 and 3 become major, minor and build, so captures 3, 11 and 4 give
            // 3.11.4. int.Parse throws on text that is not an integer or is larger than
            // Int32.MaxValue, so each group must hold plain digits.
            version = new System.Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            // The parsed value leaves through the ref parameter version, and true with exitKind 0
            // reports the parse as the result.
            bool parsed = true;
            exitKind = 0;
            return parsed;
        }

        /// <summary>
        /// Tests whether a Python function object is present before it is used.
        /// </summary>
        private static void CheckFunctionStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object syncRoot, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object inputValue, ref System.Type valueType, ref object convertedValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref System.Reflection.MethodInfo getMethod, ref object pyValue, ref System.Type outputType, ref object outputValue, ref System.Reflection.MethodInfo setMethod, ref object[] setArguments, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict locals, ref int index, ref bool hasResult, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject resultItem, ref Python.Runtime.PyTuple argumentTuple, ref int tupleIndex, ref int tupleCount, ref Python.Runtime.PyObject function, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) {
            int missingOffset;
            // The cast to object makes this a reference comparison, which skips any equality
            // operator that the Python object type defines.
            if ((object)function != null) missingOffset = 0; else {
                missingOffset = 1;
            }

            // A present function leads to 269 and a null one to 270.
            int state = missingOffset * 1 + 269;
            nextState = state;
        }

        /// <summary>
        /// Same as AddPathAndMoveNextStep except that nothing is added to result.
        /// </summary>
        private static System.Collections.Generic.List<string> MoveNextPathStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string source) {
            // 460 while items remain, 465 once the enumerator is exhausted.
            int state = (enumerator.MoveNext() ? 1 : 0) * -5 + 465;
            nextState = state;
            System.Collections.Generic.List<string> unused = default;
            return unused;
        }

        /// <summary>
        /// Checks candidate against the paths already gathered.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckCandidateKnownStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string source) {
            // List<string>.Contains uses ordinal, case-sensitive equality, so paths that differ
            // only in letter case count as distinct. Found gives 474, not found gives 473.
            int state = (result.Contains(candidate) ? 1 : 0) * 1 + 473;
            nextState = state;
            System.Collections.Generic.List<string> unused = default;
            return unused;
        }

        /// <summary>
        /// Only sets exitKind to 3 and returns the default list; the caller acts on that exit
        /// value.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> LeaveSignatureScanStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex signaturePattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref System.IDisposable itemDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedSignatures, ref bool hasSignatures, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object docObject, ref string docText, ref string kind, ref bool isCallable, ref string typeName, ref string description, ref System.Collections.Generic.List<string> names, ref object parameterInfo, ref object parameters, ref object defaults, ref object annotations, ref System.Collections.Generic.List<string> parameterNames, ref object callable, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref int nameIndex, ref string currentName, ref bool isPublic, ref string displayText, CodeIDEPythonComponent component) {
            exitKind = 3;
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> unused = default;
            return unused;
        }

        /// <summary>
        /// Advances the enumerator that EnumerateMemberBodyStep built from one member's items.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> MoveNextItemStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex signaturePattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref System.IDisposable itemDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedSignatures, ref bool hasSignatures, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object docObject, ref string docText, ref string kind, ref bool isCallable, ref string typeName, ref string description, ref System.Collections.Generic.List<string> names, ref object parameterInfo, ref object parameters, ref object defaults, ref object annotations, ref System.Collections.Generic.List<string> parameterNames, ref object callable, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref int nameIndex, ref string currentName, ref bool isPublic, ref string displayText, CodeIDEPythonComponent component) {
            // A true MoveNext yields 169 - 27 = 142, and a false one yields 169.
            int state = (itemEnumerator.MoveNext() ? 1 : 0) * -27 + 169;
            nextState = state;
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> unused = default;
            return unused;
        }

        /// <summary>
        /// Branches on whether a Python home path has been found.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckHomePathStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object syncRoot, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string dllPath, ref string homePath, ref string version, ref System.Exception error, ref string line, string pythonExecutable, bool verbose) {
            int missingOffset;
            // This is a reference test, so an empty string still counts as found.
            if ((object)homePath != null) missingOffset = 0; else {
                missingOffset = 1;
            }

            // A found homePath gives 517, and a null one gives 519.
            int state = missingOffset * 2 + 517;
            nextState = state;
            CodeIDEPythonComponent.PyRuntimeInfo unused = default;
            return unused;
        }

        /// <summary>
        /// Begins the module-member read by clearing message and locating the script file.
        /// </summary>
        private static bool LoadScriptPathStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string scriptPath, ref string memberName, ref System.Collections.Generic.HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object item, ref object value, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string text, ref System.IDisposable disposable, ref int index, ref string line, ref bool flag, ref string message, CodeIDEPythonComponent component) {
            // Any text left in message from earlier work is discarded before the new attempt.
            message = string.Empty;
            // The path is asked from the component each time, so a changed script location is
            // picked up.
            string path = component.GetScriptFilePath();
            scriptPath = path;
            int missingOffset;
            // File.Exists returns false, rather than throwing, for null, empty or invalid paths
            // and for files the process may not see, so all of these take the missing branch.
            if (System.IO.File.Exists(scriptPath)) missingOffset = 0; else {
                missingOffset = 1;
            }

            // An existing file gives 560 and a missing one gives 561.
            int state = missingOffset * 1 + 560;
            nextState = state;
            bool unused = default;
            return unused;
        }

        /// <summary>
        /// Branches on whether the static PublisherIdentityPermissionIConstructionReturnMessage
        /// site has been created yet.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> CheckItemSiteStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex signaturePattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref System.IDisposable itemDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedSignatures, ref bool hasSignatures, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object docObject, ref string docText, ref string kind, ref bool isCallable, ref string typeName, ref string description, ref System.Collections.Generic.List<string> names, ref object parameterInfo, ref object parameters, ref object defaults, ref object annotations, ref System.Collections.Generic.List<string> parameterNames, ref object callable, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref int nameIndex, ref string currentName, ref bool isPublic, ref string displayText, CodeIDEPythonComponent component) {
            int siteOffset;
            // The field is static, so once any component instance has set it, later calls from
            // every instance take the non-null branch.
            if (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.PublisherIdentityPermissionIConstructionReturnMessage == null) siteOffset = 0; else {
                siteOffset = 1;
            }

            // A null site gives 116 and a set one gives 117.
            int state = siteOffset * 1 + 116;
            nextState = state;
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> unused = default;
            return unused;
        }

        /// <summary>
        /// Releases the Python GIL held in gil and then reports exitKind 3. Disposing a Py.GILState
        /// releases the lock taken with it, so this thread must acquire the GIL again before it
        /// touches Python objects.
        /// </summary>
        private static void ReleaseGilStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string code, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object scope, ref object globals, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject result, ref System.Exception error, CodeIDEPythonComponent component) {
            ((System.IDisposable)gil).Dispose();
            // The dispose runs before exitKind is set, so the lock is already released when the
            // caller handles exit value 3.
            exitKind = 3;
        }

        /// <summary>
        /// Returns the text that was written to outputPath as the operation's result.
        /// </summary>
        private static string ReadOutputFileStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, ref string command, ref System.Diagnostics.Process process, ref System.Diagnostics.Process runningProcess, ref System.Threading.Tasks.Task<string> outputTask, ref System.Threading.Tasks.Task<string> errorTask, ref string arguments, ref string outputPath, CodeIDEPythonComponent component) {
            // ReadAllText reads the whole file at once and uses a byte order mark if there is one,
            // otherwise UTF-8. It throws if the file is missing or cannot be opened.
            string content = System.IO.File.ReadAllText(outputPath);
            exitKind = 0;
            return content;
        }

        /// <summary>
        /// Turns one member's items into an enumerator for the item loop driven by
        /// MoveNextItemStep, then moves to state 141.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> EnumerateMemberBodyStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex signaturePattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref System.IDisposable itemDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedSignatures, ref bool hasSignatures, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object docObject, ref string docText, ref string kind, ref bool isCallable, ref string typeName, ref string description, ref System.Collections.Generic.List<string> names, ref object parameterInfo, ref object parameters, ref object defaults, ref object annotations, ref System.Collections.Generic.List<string> parameterNames, ref object callable, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref int nameIndex, ref string currentName, ref bool isPublic, ref string displayText, CodeIDEPythonComponent component) {
            // The conversion site is created anew on every call and stored in the static field. It
            // binds an implicit conversion of a dynamic value to IEnumerable in the context of
            // CodeIDEPythonComponent.
            CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.SetAuditRuleCommonPrograms = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, typeof(System.Collections.IEnumerable), typeof(CodeIDEPythonComponent)));
            // Target and site are read into locals once and then used together in the call below.
            System.Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable> convertTarget = CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.SetAuditRuleCommonPrograms.Target;
            System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable>> convertSite = CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.SetAuditRuleCommonPrograms;
            object buffer;
            // The member-read site is created only when the static field is still null, and is
            // then kept for every later call.
            if (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.QUOTALIMITSGac == null) {
                int binderFlags = 0;
                // The member name is assembled from four characters written into this array.
                // syncRoot is pointed at the same array only while it is filled.
                char[] nameChars = new char[4];
                buffer = nameChars;
                syncRoot = buffer;
                ((char[])syncRoot)[0] = unchecked((char)(85u ^ 55u));
                ((char[])syncRoot)[1] = unchecked((char)(192u ^ 175u));
                ((char[])syncRoot)[2] = unchecked((char)(50u ^ 86u));
                ((char[])syncRoot)[3] = unchecked((char)(31u ^ 102u));
                // GetMember binds a read of the named member on one argument, the target object,
                // which has no argument name.
                CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.QUOTALIMITSGac = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)binderFlags, new string(nameChars), typeof(CodeIDEPythonComponent), (System.Collections.Generic.IEnumerable<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>)new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[]{Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, (string)null)}));
            }

            // Reads the member from member through the cached site, converts the result to
            // IEnumerable and asks it for an enumerator. A value that cannot be converted makes
            // the runtime binder throw RuntimeBinderException.
            System.Collections.IEnumerator enumerator = convertTarget.Invoke((System.Runtime.CompilerServices.CallSite)convertSite, CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.QUOTALIMITSGac.Target.Invoke((System.Runtime.CompilerServices.CallSite)CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.QUOTALIMITSGac, member)).GetEnumerator();
            itemEnumerator = enumerator;
            // Control moves to state 141 with itemEnumerator ready and not yet advanced.
            nextState = 141;
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> unused = default;
            return unused;
        }

        /// <summary>
        /// Stores one string under key in the dictionary and finishes with exitKind 0.
        /// </summary>
        private static void StoreValueStep(ref int nextState, ref int exitKind, ref int resumeState, string value, System.Collections.Generic.Dictionary<string, object> values, string key) {
            // The indexer adds a new entry or overwrites an existing one, so a repeated key keeps
            // the last value. A null key throws ArgumentNullException.
            values[key] = (object)value;
            exitKind = 0;
        }

        /// <summary>
        /// Returns the full path of the directory that contains
        /// EmbeddedSurrogateForCyclicalReference.
        /// </summary>
        private static string GetParentDirectoryStep(ref int nextState, ref int exitKind, ref int resumeState, ref object syncRoot, CodeIDEPythonComponent component) {
            // GetParent resolves a relative path against the current directory and returns null
            // for a root path, so the path must have a parent before FullName can be read. For
            // /data/scripts/run.py the result is /data/scripts.
            string directory = System.IO.Directory.GetParent(component.EmbeddedSurrogateForCyclicalReference).FullName;
            exitKind = 0;
            return directory;
        }

        /// <summary>
        /// Returns the task stored by earlier steps as the operation's result, with exitKind 0.
        /// </summary>
        private static System.Threading.Tasks.Task ReturnTaskStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object syncRoot, ref bool started, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component) {
            System.Threading.Tasks.Task current = task;
            exitKind = 0;
            return current;
        }

        /// <summary>
        /// Adds the candidates derived from the configured path and branches on the platform flag.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo AddCandidatesStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref bool isWindows, ref System.Collections.Generic.List<string> candidates, ref string pathVariable, ref object syncRoot, ref string[] pathEntries, ref int entryIndex, ref string entry, ref string executable, ref System.Collections.Generic.List<string> uniqueCandidates, ref System.Collections.Generic.List<string> checkedCandidates, ref System.Collections.Generic.IEnumerator<string> candidateEnumerator, ref string candidate, ref string normalized, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string message, ref CodeIDEPythonComponent.PyRuntimeInfo result, string configuredPath, CodeIDEPythonComponent component) {
            // configuredPath must not be null here, because Trim is called on it. Trimming keeps
            // leading and trailing spaces out of CCMSCPASCALsetSurrogateSelector, and AddRange
            // keeps the order of the sequence it returns.
            candidates.AddRange((System.Collections.Generic.IEnumerable<string>)component.CCMSCPASCALsetSurrogateSelector(configuredPath.Trim()));
            // isWindows true gives 480 and false gives 479.
            int state = (isWindows ? 1 : 0) * 1 + 479;
            nextState = state;
            CodeIDEPythonComponent.PyRuntimeInfo unused = default;
            return unused;
        }

        /// <summary>
        /// Jumps straight to state 127 without changing any local.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> JumpToSignatureEndStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex signaturePattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref System.IDisposable itemDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedSignatures, ref bool hasSignatures, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object docObject, ref string docText, ref string kind, ref bool isCallable, ref string typeName, ref string description, ref System.Collections.Generic.List<string> names, ref object parameterInfo, ref object parameters, ref object defaults, ref object annotations, ref System.Collections.Generic.List<string> parameterNames, ref object callable, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref int nameIndex, ref string currentName, ref bool isPublic, ref string displayText, CodeIDEPythonComponent component) {
            nextState = 127;
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> unused = default;
            return unused;
        }

        /// <summary>
        /// Matches the current line against signaturePattern and stores the match for
        /// AddSignatureStep, which reads its groups.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> MatchSignatureLineStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex signaturePattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref System.IDisposable itemDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedSignatures, ref bool hasSignatures, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object docObject, ref string docText, ref string kind, ref bool isCallable, ref string typeName, ref string description, ref System.Collections.Generic.List<string> names, ref object parameterInfo, ref object parameters, ref object defaults, ref object annotations, ref System.Collections.Generic.List<string> parameterNames, ref object callable, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref int nameIndex, ref string currentName, ref bool isPublic, ref string displayText, CodeIDEPythonComponent component) {
            // Regex.Match finds the first match anywhere in the line unless the pattern is
            // anchored, and it throws ArgumentNullException when line is null.
            System.Text.RegularExpressions.Match lineMatch = signaturePattern.Match(line);
            match = lineMatch;
            int failedOffset;
            if (match.Success) failedOffset = 0; else {
                failedOffset = 1;
            }

            // A match gives 74 and no match gives 75.
            int state = failedOffset * 1 + 74;
            nextState = state;
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> unused = default;
            return unused;
        }

        /// <summary>
        /// Returns path as the final result with exitKind 0.
        /// </summary>
        private static string ReturnPathStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref uint bufferSize, ref uint length, ref nint handle, ref string buffer, ref string shortPath, ref object syncRoot, ref string path) {
            string resultPath = path;
            exitKind = 0;
            return resultPath;
        }

        /// <summary>
        /// Tests whether current is already in result, which is the duplicate check for the path
        /// list.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckCurrentKnownStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string source) {
            // Already present gives 464 and new gives 463. The comparison is ordinal and
            // case-sensitive, as in CheckCandidateKnownStep.
            int state = (result.Contains(current) ? 1 : 0) * 1 + 463;
            nextState = state;
            System.Collections.Generic.List<string> unused = default;
            return unused;
        }

        /// <summary>
        /// Asks the component for the script text and branches on whether it was produced.
        /// </summary>
        private static void TryGetScriptStep(ref int nextState, ref int exitKind, ref int resumeState, ref string script, ref bool found, ref string message, CodeIDEPythonComponent component) {
            // script is an out argument, so it takes whatever the call leaves in it, even when the
            // call returns false.
            bool loaded = component.IsSubsetOfTypegetCondition(out script);
            found = loaded;
            int missingOffset;
            if (found) missingOffset = 0; else {
                missingOffset = 1;
            }

            // Found gives 639. Not found gives 2 * 1 + 639 = 641, which skips 640.
            int state = missingOffset * 2 + 639;
            nextState = state;
        }

        /// <summary>
        /// Enters the path loop by moving to state 458 and changes nothing else.
        /// </summary>
        private static System.Collections.Generic.List<string> StartPathLoopStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string source) {
            nextState = 458;
            System.Collections.Generic.List<string> unused = default;
            return unused;
        }

        /// <summary>
        /// Records one parsed signature and advances the line loop.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> AddSignatureStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex signaturePattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref System.IDisposable itemDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedSignatures, ref bool hasSignatures, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object docObject, ref string docText, ref string kind, ref bool isCallable, ref string typeName, ref string description, ref System.Collections.Generic.List<string> names, ref object parameterInfo, ref object parameters, ref object defaults, ref object annotations, ref System.Collections.Generic.List<string> parameterNames, ref object callable, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref int nameIndex, ref string currentName, ref bool isPublic, ref string displayText, CodeIDEPythonComponent component) {
            // Group 1 becomes the key and groups 2 and 3 form the tuple value. Dictionary.Add
            // throws ArgumentException if the same group 1 text appears on two lines, so each name
            // may be matched only once.
            parsedSignatures.Add(match.Groups[1].Value, new System.ValueTuple<string, string>(match.Groups[2].Value, match.Groups[3].Value));
            int nextLine = lineIndex + 1;
            lineIndex = nextLine;
            // With lines left, 77 - 7 gives 70 and the loop continues; after the last line the
            // state is 77. With 5 lines, lineIndex goes from 4 to 5, 5 < 5 is false, and control
            // goes to 77.
            int state = (lineIndex < lines.Length ? 1 : 0) * -7 + 77;
            nextState = state;
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> unused = default;
            return unused;
        }

        /// <summary>
        /// Takes the name at nameIndex and branches on whether any signatures were parsed.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ReadNameStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string source, ref string[] sourceLines, ref object syncRoot, ref string scriptPath, ref Python.Runtime.Py.GILState gil, ref object module, ref object inspect, ref object members, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> signatures, ref System.Text.RegularExpressions.Regex signaturePattern, ref System.Collections.IEnumerator itemEnumerator, ref string itemName, ref string itemType, ref string itemDoc, ref System.IDisposable itemDisposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> parsedSignatures, ref bool hasSignatures, ref string[] lines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object docObject, ref string docText, ref string kind, ref bool isCallable, ref string typeName, ref string description, ref System.Collections.Generic.List<string> names, ref object parameterInfo, ref object parameters, ref object defaults, ref object annotations, ref System.Collections.Generic.List<string> parameterNames, ref object callable, ref object function, ref System.Collections.IEnumerator parameterEnumerator, ref object parameter, ref int nameIndex, ref string currentName, ref bool isPublic, ref string displayText, CodeIDEPythonComponent component) {
            // nameIndex must lie between 0 and names.Count - 1, otherwise the list indexer throws
            // ArgumentOutOfRangeException.
            string name = names[nameIndex];
            currentName = name;
            // A non-empty parsedSignatures gives (1 - 1) * -1 * 2 = 0, so state 175. An empty one
            // gives (0 - 1) * -1 * 2 = 2, so state 177.
            int state = ((parsedSignatures.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 175;
            nextState = state;
            System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> unused = default;
            return unused;
        }

        /// <summary>
        /// Moves to state 563 and changes nothing else.
        /// </summary>
        private static bool SkipToMemberStep(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string scriptPath, ref string memberName, ref System.Collections.Generic.HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object scope, ref object module, ref object item, ref object value, ref System.Collections.IEnumerator outerEnumerator, ref object outerItem, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref string text, ref System.IDisposable disposable, ref int index, ref string line, ref bool flag, ref string message, CodeIDEPythonComponent component) {
            nextState = 563;
            bool unused = default;
            return unused;
        }
    }
}
#pragma warning restore

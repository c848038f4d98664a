/*
 * Implements small steps of several routines for a Grasshopper Python scripting component: finding
 * a Python executable and its folders, listing runtimes for a menu, converting Python list items
 * to .NET values, running an external script process with a timeout, taking the Python GIL,
 * splitting source text into lines and setting the component's description. Every step is a static
 * method that gets the routine's working variables by reference, does one small piece of work, and
 * then either writes the number of the following step into next or sets exit (sometimes with
 * resume) for the caller to act on. Branches are written as (condition ? 1 : 0) * k + base, so a
 * false condition selects base and a true one selects base + k; with a negative k a true result
 * goes to a lower step number. All state lives in the ref parameters, so a step can depend on
 * values an earlier step stored, such as an enumerator that must already be positioned or a list
 * that must already exist.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using GH_IO.Serialization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Drawing.Imaging;

using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Commands

        /// <summary>
        /// Jumps straight to step 647 without touching any state. Like every step that only sets
        /// next, it returns the default value, because the routine has not finished yet.
        /// </summary>
        private static string TaskWaitNames(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref string exePath, ref string exeDir, ref object temp, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string found)
        {
            next = 647; return default(string);
        }

        /// <summary>
        /// Advances secondEnumerator, which an earlier step must already have created. A further
        /// item gives 1 * -4 + 643 = 639, a lower step; an exhausted sequence gives 643.
        /// </summary>
        private static string GetNestedTypeGetTypes(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref string exePath, ref string exeDir, ref object temp, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string found)
        {
            next = (secondEnumerator.MoveNext() ? 1 : 0) * -4 + 643; return default(string);
        }

        /// <summary>
        /// runtimeEnumerator is a List&lt;T&gt;.Enumerator struct passed by ref, so MoveNext
        /// advances the caller's copy. Passed by value, the position would be lost and the loop
        /// would never move on. Another runtime leads to step 47 and the end of the list to step
        /// 49.
        /// </summary>
        private static void ExecutesetRemotingConfiguration(ref int next, ref int exit, ref int resume, Exception error, ref object temp, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem autoItem, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref dictionaryFromGlobalAccessCache closure, CodeIDEPythonComponent owner, ToolStripDropDown dropDown)
        {
            next = (runtimeEnumerator.MoveNext() ? 1 : 0) * -2 + 49;
        }

        /// <summary>
        /// Converts one Python list item to the managed targetType and then advances to the next
        /// item.
        /// </summary>
        private static void UnSafeCharBufferLongTimePattern(ref int next, ref int exit, ref int resume, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object temp, PyObject source, IGH_DataAccess access, int index)
        {
            // Reads Current before calling MoveNext, so the enumerator must already sit on an item
            // when this step runs. The converted object is kept in value as well as appended to
            // converted, so later steps can still see the last item.
            converted.Add(value = itemEnumerator.Current.AsManagedObject(targetType));
            // Another item gives 1 * -2 + 294 = 292 and repeats the conversion path. An exhausted
            // list gives 294.
            next = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 294;
        }

        /// <summary>
        /// Ends the routine with exit code 0.
        /// </summary>
        private static void getOriginalExceptionNetCore(ref int next, ref int exit, ref int resume, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object temp, ref object holder, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject compiled, ref Exception failure, CodeIDEPythonComponent owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Keeps memberEnumerator as an IDisposable so a later step can dispose it. An enumerator
        /// that implements IDisposable leads to step 122, and one that does not leads to step 123.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> RequestMinimumHasSameLocalValues(ref int next, ref int exit, ref int resume, Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, ref object temp, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object names, ref IEnumerator nameEnumerator, ref object name, ref object member, ref string docText, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string docString, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> overloads, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object attribute, ref string typeName, ref string displayName, ref bool isCallable, ref string prefix, ref string suffix, ref List<string> parameters, ref object inspect, ref object signatureObject, ref object parametersObject, ref object valuesObject, ref List<string> defaults, ref object parameter, ref object defaultValue, ref IEnumerator parameterEnumerator, ref object annotation, ref int count, ref string description, ref bool hasDefault, ref string text, CodeIDEPythonComponent owner)
        {
            next = ((disposable = memberEnumerator as IDisposable) != null ? 0 : 1) * 1 + 122; return default(List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// A stored GIL state leads to step 467 and a null one to step 468, so the following work
        /// depends on whether an earlier step acquired the GIL.
        /// </summary>
        private static void getIsEmptygetShadowCopyFiles(ref int next, ref int exit, ref int resume, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object temp, ref object holder, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject compiled, ref Exception failure, CodeIDEPythonComponent owner)
        {
            next = ((object)gil != null ? 0 : 1) * 1 + 467;
        }

        /// <summary>
        /// Checks one probed candidate path on disk. An existing file leads to step 21 and a
        /// missing one to step 20; the other path variables are only carried along for later steps.
        /// </summary>
        private static void UnionCodeGroupIContributeClientContextSink(ref int next, ref int exit, ref int resume, ref object temp, ref string candidatePath, ref string baseDir, ref string homeDir, ref string appData, ref string localAppData, ref string programFiles, ref string userProfile, ref string pythonHome, ref string pythonPath, ref string venvDir, ref string scriptsDir, ref string libDir, ref string sitePackages, ref string dllName, ref string dllPath, ref string exePath, ref string versionText, string requestedVersion, string hint, CodeIDEPythonComponent owner)
        {
            next = (System.IO.File.Exists(candidatePath) ? 1 : 0) * 1 + 20;
        }

        /// <summary>
        /// Appends the current entry and finishes with exit 0. The same list instance is both
        /// stored through the ref parameter and returned.
        /// </summary>
        private static List<string> RetargetableRegister(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool found, ref string text, ref object temp, ref IEnumerator<string> lineEnumerator, ref string line, ref string entry, ref string trimmed)
        {
            result.Add(entry);
            exit = 0; return result;
        }

        /// <summary>
        /// Copies a text member of the component into its Grasshopper description, then continues
        /// at step 202.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> IsCOMObjectBufferHeight(ref int next, ref int exit, ref int resume, Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, ref object temp, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object names, ref IEnumerator nameEnumerator, ref object name, ref object member, ref string docText, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string docString, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> overloads, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object attribute, ref string typeName, ref string displayName, ref bool isCallable, ref string prefix, ref string suffix, ref List<string> parameters, ref object inspect, ref object signatureObject, ref object parametersObject, ref object valuesObject, ref List<string> defaults, ref object parameter, ref object defaultValue, ref IEnumerator parameterEnumerator, ref object annotation, ref int count, ref string description, ref bool hasDefault, ref string text, CodeIDEPythonComponent owner)
        {
            ((Grasshopper.Kernel.GH_InstanceDescription)owner).Description = owner.AssemblyConfigurationAttributeInvalidOleVariantTypeException;
            next = 202; return default(List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// Ends the routine with exit code 0 and leaves the task, awaiter and GIL state unchanged.
        /// </summary>
        private static void getAsIntCreateEphemeralKey(ref int next, ref int exit, ref int resume, Exception error, ref Task task, ref object temp, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent owner)
        {
            exit = 0;
        }

        /// <summary>
        /// Stores fileEnumerator as an IDisposable for later disposal. A disposable enumerator
        /// leads to step 611, and any other to 612.
        /// </summary>
        private static string TokenSessionIdAppendPrivatePath(ref int next, ref int exit, ref int resume, Exception error, ref System.Diagnostics.Process process, ref object temp, ref System.Text.RegularExpressions.Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string found, ref IDisposable disposable)
        {
            next = ((disposable = fileEnumerator as IDisposable) != null ? 0 : 1) * 1 + 611; return default(string);
        }

        /// <summary>
        /// Starts the executable search. It creates the result list and reads the path of the
        /// running process's main executable.
        /// </summary>
        private static string DTStringArgumentNull(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref string exePath, ref string exeDir, ref object temp, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string found)
        {
            result = new List<string>();
            // MainModule can be null, and the null-conditional operator then yields a null path
            // instead of throwing.
            exePath = System.Diagnostics.Process.GetCurrentProcess().MainModule?.FileName;
            // A null or empty path gives 1 * 7 + 622 = 629 and skips the directory steps. A real
            // path such as a full path to an .exe gives 622.
            next = (string.IsNullOrEmpty(exePath) ? 1 : 0) * 7 + 622; return default(string);
        }

        /// <summary>
        /// Branches on whether the static InternalHighIsTypeDef is still unset. Null leads to step
        /// 128, and an existing value leads to 129.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> getFailureKindISCIIEncoding(ref int next, ref int exit, ref int resume, Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, ref object temp, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object names, ref IEnumerator nameEnumerator, ref object name, ref object member, ref string docText, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string docString, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> overloads, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object attribute, ref string typeName, ref string displayName, ref bool isCallable, ref string prefix, ref string suffix, ref List<string> parameters, ref object inspect, ref object signatureObject, ref object parametersObject, ref object valuesObject, ref List<string> defaults, ref object parameter, ref object defaultValue, ref IEnumerator parameterEnumerator, ref object annotation, ref int count, ref string description, ref bool hasDefault, ref string text, CodeIDEPythonComponent owner)
        {
            next = ((CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.InternalHighIsTypeDef == null) ? 0 : 1) * 1 + 128; return default(List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// Same disposal pattern as the other member loop, with different targets. A disposable
        /// memberEnumerator leads to step 79 and any other to 80.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> AddAlgorithmAllowInnerWhite(ref int next, ref int exit, ref int resume, Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, ref object temp, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object names, ref IEnumerator nameEnumerator, ref object name, ref object member, ref string docText, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string docString, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> overloads, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object attribute, ref string typeName, ref string displayName, ref bool isCallable, ref string prefix, ref string suffix, ref List<string> parameters, ref object inspect, ref object signatureObject, ref object parametersObject, ref object valuesObject, ref List<string> defaults, ref object parameter, ref object defaultValue, ref IEnumerator parameterEnumerator, ref object annotation, ref int count, ref string description, ref bool hasDefault, ref string text, CodeIDEPythonComponent owner)
        {
            next = ((disposable = memberEnumerator as IDisposable) != null ? 0 : 1) * 1 + 79; return default(List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// Hands the given path back unchanged as the result through the ref parameter.
        /// </summary>
        private static string InterfacegetIsSystemAclCanonical(ref int next, ref int exit, ref int resume, Exception error, ref uint size, ref uint length, ref nint handle, ref string path, ref string buffer, ref object temp, ref string result)
        {
            string value = path;
            result = value;
            // Exit code 4 comes with resume 601, so the caller also receives a step to carry on
            // from. It is not a plain finish like exit 0.
            exit = 4; resume = 601; return default(string);
        }

        /// <summary>
        /// Branches on whether a preview callback was found. A non-null previewFunction leads to
        /// step 430, and null leads to 431.
        /// </summary>
        private static bool CallSiteActivationAttributesgetUserApplicationTrusts(ref int next, ref int exit, ref int resume, Exception error, ref Py.GILState gil, ref PyObject previewFunction, ref PyObject resultObject, ref bool handled, CodeIDEPythonComponent owner, PyObject pyArgs, IGH_PreviewArgs args)
        {
            next = ((object)previewFunction != null ? 0 : 1) * 1 + 430; return default(bool);
        }

        /// <summary>
        /// A non-null static EvidenceBaseChannel leads to step 528 and a null one to 529. Nothing
        /// is started here.
        /// </summary>
        private static System.Threading.Tasks.Task setLastWriteTimeParameterType(ref int next, ref int exit, ref int resume, Exception error, ref object temp, ref bool started, ref Task task, CodeIDEPythonComponent owner)
        {
            next = ((EvidenceBaseChannel != null) ? 0 : 1) * 1 + 528; return default(Task);
        }

        /// <summary>
        /// Collects the output of an already started script process and waits up to a fixed time
        /// for it to end.
        /// </summary>
        private static string ContainerInheritgetLicenseFile(ref int next, ref int exit, ref int resume, ref object temp, ref string scriptPath, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputPath, CodeIDEPythonComponent owner)
        {
            // Both streams are read asynchronously before waiting. If the process filled an unread
            // pipe it could block, and WaitForExit would then run into its timeout.
            outputTask = process.StandardOutput.ReadToEndAsync();
            errorTask = process.StandardError.ReadToEndAsync();
            // 60000 milliseconds gives the process 60 seconds. r is false if it is still running
            // after that.
            bool r = process.WaitForExit(60000);
            if(!r)
            {
                // Only on a timeout is the process handed to this helper before the stream results
                // are read.
                FilterNameReferenceEquals(process);
            }
            // The standard output text is awaited so the read completes, but its content is
            // discarded. Only the error text is kept.
            _ = outputTask.Result;
            string text= errorTask.Result;
            errorText = text;
            // A process that exited in time leads to step 374. A timeout leads to step 373.
            next = (r ? 1 : 0) * 1 + 373; return default(string);
        }

        /// <summary>
        /// Terminates the given process, then sets exit 3 with resume 303 so the caller continues
        /// at that step.
        /// </summary>
        private static void TokengetRoleClaimType(ref int next, ref int exit, ref int resume, Exception error, Process process)
        {
            process.Kill();
            exit = 3;
            resume = 303;
        }

        /// <summary>
        /// Compares the runtime's version with 3.14. For example, 3.13 leads to step 769. 3.14.0
        /// counts as at least 3.14, because a Version with an explicit build 0 compares greater
        /// than one with no build part, so it leads to step 768.
        /// </summary>
        private static bool UTFEncoderFullTrustListAssembliesInGac(ref int next, ref int exit, ref int resume, ref object temp, ref Version version, ref Version minimum, ref string text, PyRuntimeInfo runtime)
        {
            next = (version >= new Version(3, 14) ? 0 : 1) * 1 + 768; return default(bool);
        }

        /// <summary>
        /// Sets exit code 3 with no resume value and returns the default string.
        /// </summary>
        private static string SpinOncegetParamName(ref int next, ref int exit, ref int resume, Exception error, ref Process process, ref object temp, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string found, ref IDisposable disposable)
        {
            exit = 3; return default(string);
        }

        /// <summary>
        /// Extracts the bare file name from the enumerated path and tests it against the regular
        /// expression. A match leads to step 607 and a non-match to 608.
        /// </summary>
        private static string methodNamegetUnderlyingField(ref int next, ref int exit, ref int resume, Exception error, ref Process process, ref object temp, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string found, ref IDisposable disposable)
        {
            fileName = Path.GetFileName(filePath);
            next = ((pattern.IsMatch(fileName) ? 0 : 1) * 1 + 607); return default(string);
        }

        /// <summary>
        /// Splits source text into lines and filters them in one step, then finishes with exit 0.
        /// </summary>
        private static List<string> getKeyDataBeginInvoke(ref int next, ref int exit, ref int resume, ref object buffer, string source)
        {
            string text = source;
            string[] array = new string[2];
            int num = 0;
            object obj;
            buffer = obj = new char[2];
            ((char[])buffer)[0] = (char)('\u001f' ^ '\u0012');
            ((char[])buffer)[1] = (char)('\u00d9' ^ '\u00d3');
            // The separator strings are built at run time from XOR-ed character pairs. The char
            // arrays are also left in buffer, and array gets two entries.
            array[num] = new string((char[])obj);
            string[] array2 = array;
            int num2 = 1;
            object obj2;
            buffer = obj2 = new char[1];
            ((char[])buffer)[0] = (char)('n' ^ 'd');
            array2[num2] = new string((char[])obj2);
            // array2 and separator are the same array instance as array, so the split uses both
            // strings. Their order matters because, at a given position, String.Split takes the
            // earlier entry that matches.
            string[] separator = array;
            // StringSplitOptions.None keeps empty pieces, so any dropping of blank lines is left
            // to the Where filters. The three delegates are created on first use, cached in static
            // fields through ??, and reused on later calls.
            List<string> lines = text.Split(separator, StringSplitOptions.None)
                .Select(CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.SubSendTo ?? (CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.SubSendTo = new Func<string, string>(CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.NullInputConstructorCall.Popmculture)))
                .Where(CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.getAreAccessRulesCanonicalUseLeapYearMonth ?? (CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.getAreAccessRulesCanonicalUseLeapYearMonth = new Func<string, bool>(CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.NullInputConstructorCall.TrySetResultObjectCreationDelegate)))
                .Where(CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.SafeHashHandlesetPreviousApplicationIdentity ?? (CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.SafeHashHandlesetPreviousApplicationIdentity = new Func<string, bool>(CodeIDEPythonComponent.SetPublicKeyTokenLogRemotingStage.NullInputConstructorCall.SizeSubstringByTextElements)))
                .ToList();
            exit = 0;
            return lines;
        }

        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> RaiseDeserializationEventComposedOfAllPrivateMethods(ref int next, ref int exit, ref int resume, Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, ref object temp, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object names, ref IEnumerator nameEnumerator, ref object name, ref object member, ref string docText, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string docString, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> overloads, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object attribute, ref string typeName, ref string displayName, ref bool isCallable, ref string prefix, ref string suffix, ref List<string> parameters, ref object inspect, ref object signatureObject, ref object parametersObject, ref object valuesObject, ref List<string> defaults, ref object parameter, ref object defaultValue, ref IEnumerator parameterEnumerator, ref object annotation, ref int count, ref string description, ref bool hasDefault, ref string text, CodeIDEPythonComponent owner)
        {
            // Finishes with exit 0 and returns the list that earlier steps built in result.
            exit = 0; return result;
        }

        private static bool RegisterActivatedServiceTypeTokenListCount(ref int next, ref int exit, ref int resume, Exception error, ref object temp, ref byte[] data, ref CodeIDEPythonComponent.AddressKindPerMilleSymbol settings, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject compiled, ref Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Sets exit 4 with resume 494 and changes no other state.
            exit = 4; resume = 494; return default(bool);
        }

        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> setApplicationTrustremoveFirstChanceException(ref int next, ref int exit, ref int resume, Exception error, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result, ref string source, ref string[] lines, ref object temp, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object names, ref IEnumerator nameEnumerator, ref object name, ref object member, ref string docText, ref Dictionary<string, ValueTuple<string, string>> signatures, ref Regex pattern, ref IEnumerator memberEnumerator, ref string memberName, ref string signature, ref string docString, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> overloads, ref bool found, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object attribute, ref string typeName, ref string displayName, ref bool isCallable, ref string prefix, ref string suffix, ref List<string> parameters, ref object inspect, ref object signatureObject, ref object parametersObject, ref object valuesObject, ref List<string> defaults, ref object parameter, ref object defaultValue, ref IEnumerator parameterEnumerator, ref object annotation, ref int count, ref string description, ref bool hasDefault, ref string text, CodeIDEPythonComponent owner)
        {
            // Jumps straight to step 119.
            next = 119; return default(List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// Ends the item conversion by disposing the list enumerator and setting exit code 1.
        /// </summary>
        private static void ControllerCommandAllWindows(ref int next, ref int exit, ref int resume, Exception error, ref List<PyObject> items, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object value, ref object temp, PyObject source, IGH_DataAccess access, int index)
        {
            itemEnumerator.Dispose();
            exit = 1;
        }

        private static void DNNdtype(ref int next, ref int exit, ref int resume, ref CodeIDEPythonComponent.SecurityAttributeRegisterObjectBound closure, ref object temp, CodeIDEPythonComponent owner)
        {
            // Ends the routine with exit code 0 and leaves the closure untouched.
            exit = 0;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo StructRemotingProfilerEvent(ref int next, ref int exit, ref int resume, Exception error, ref object temp, ref Process process, ref string output, ref string versionText, ref PyRuntimeInfo probe, ref string[] lines, ref PyRuntimeInfo runtime, ref string dllPath, ref string homePath, ref Exception failure, ref string message, string exePath, bool includeDll, bool quiet)
        {
            // Stores the found DLL path on the runtime record, which the caller sees because
            // runtime is passed by ref, then continues at step 756.
            runtime.PythonDllPath = dllPath; next = 756; return default(PyRuntimeInfo);
        }

        private static string ResourceManagerAddingCultureFromConfigFileLongRunning(ref int next, ref int exit, ref int resume, Exception error, ref Process process, ref object temp, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string found, ref string versionText, ref string major, ref string minor, ref IDisposable disposable)
        {
            // Jumps straight to step 671.
            next = 671; return default(string);
        }

        private static List<string> JavaWindowHeight(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref bool found, ref string text, ref object temp, ref IEnumerator<string> lineEnumerator, ref string line, ref string entry, ref string trimmed)
        {
            // Another line gives 1 * -5 + 714 = 709, a lower step. An exhausted enumerator gives
            // 714.
            int num = ((lineEnumerator.MoveNext()) ? 1 : 0) * -5 + 714;
            next = num; return default(List<string>);
        }

        private static bool ExceptionInArrayFUNCFLAGFDEFAULTCOLLELEM(ref int next, ref int exit, ref int resume, Exception error, ref object temp, ref byte[] data, ref CodeIDEPythonComponent.AddressKindPerMilleSymbol settings, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject compiled, ref Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Stores the read settings object on the component before handing control back with
            // exit 4 and resume 482.
            owner.PerfContextsAppendText = settings;
            exit = 4;
            resume = 482;
            return default(bool);
        }

        /// <summary>
        /// Finishes with an empty result: the file at outputPath is created or truncated to empty,
        /// and an empty string is returned with exit 0.
        /// </summary>
        private static string DefaultThreadCurrentCultureSerializableAttribute(ref int next, ref int exit, ref int resume, ref object temp, ref string scriptPath, ref Process startedProcess, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string errorText, ref string outputPath, CodeIDEPythonComponent owner)
        {
            System.IO.File.WriteAllText(outputPath, string.Empty);
            string text = string.Empty;
            exit = 0; return text;
        }

        private static bool IsolatedStorageSecurityOptionsForkJoinOperationType(ref int next, ref int exit, ref int resume, Exception error, ref object temp, ref byte[] data, ref CodeIDEPythonComponent.AddressKindPerMilleSymbol settings, ref Version version, ref int count, ref Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject compiled, ref Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Calls a component method with one of the component's own members, then sets exit 4
            // with resume 496.
            owner.getProcessIdEpsilon(owner.setAsDateUsedSize);
            exit = 4; resume = 496; return default(bool);
        }

        private static string FileHashAlgorithmUnload(ref int next, ref int exit, ref int resume, Exception error, ref List<string> result, ref string exePath, ref string exeDir, ref object temp, ref string candidate, ref List<string>.Enumerator listEnumerator, ref string entry, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> firstEnumerator, ref string firstItem, ref IEnumerator<string> secondEnumerator, ref string secondItem, ref string found)
        {
            // Takes the folder that holds the running executable, for example the directory part
            // of a full .exe path. Step 624 then continues from there.
            exeDir = Path.GetDirectoryName(exePath);
            next = 624; return default(string);
        }

        /// <summary>
        /// Prepares to walk a PATH-style variable without keeping duplicates.
        /// </summary>
        private static List<string> DaylightNameResourceManagerStreamNotFound(ref int next, ref int exit, ref int resume, Exception error, ref object comparer, ref string pathVariable, ref List<string> result, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator resultEnumerator, ref string item, CodeIDEPythonComponent owner)
        {
            // An ordinal comparer makes duplicate detection case-sensitive. Two entries that
            // differ only in letter case are both kept.
            comparer = StringComparer.Ordinal;
            result = new List<string>();
            seen = new HashSet<string>((IEqualityComparer<string>)comparer);
            // Splits on the platform path-list separator. Because no options are given, empty
            // entries stay, so an input like a;b;;a yields four entries, including an empty one
            // and a repeated one.
            entries = pathVariable.Split(new char[1]
            {
        Path.PathSeparator
            });
            index = 0;
            // The walk starts at index 0 in step 737, which the caller reaches next.
            next = 737; return default(List<string>);
        }

        private static void getCanTransformMultipleBlocksImpersonationLevel(ref int next, ref int exit, ref int resume, Exception error, ref string code, ref string fileName, ref Py.GILState gil, ref object temp, ref object holder, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject compiled, ref Exception failure, CodeIDEPythonComponent owner)
        {
            // Acquires the Python global interpreter lock. Python objects may only be used while
            // it is held, and it stays held until the returned state is disposed.
            Py.GILState state = Py.GIL();
            // The state is stored through the ref parameter so a later step can release it. The
            // routine then continues at step 463.
            gil = state;
            next = 463;
        }

        private static void EventTokenDomain(ref int next, ref int exit, ref int resume, Exception error, ref Task task, ref object temp, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent owner)
        {
            // A null static DateMarshalerStoreOperationScavenge leads to step 210, and a set one
            // gives 1 * 5 + 210 = 215.
            next = ((CodeIDEPythonComponent.DateMarshalerStoreOperationScavenge == null) ? 0 : 1) * 5 + 210;
        }
        #endregion


    }
}

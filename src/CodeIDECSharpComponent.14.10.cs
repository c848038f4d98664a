/*
 * Holds single steps of the component's step-driven routines. Each static method takes the
 * routine's locals by reference, does one small piece of work, and records where to go next: it
 * writes a step number to state, or a code to control, usually with a step number in target. The
 * steps shown here advance a line scan, register Grasshopper output parameters from the
 * component's definition list, record assembly references, read source files, test whether a file
 * exists and call a diagnostics method through reflection. Data is shared through the by-ref
 * locals and through members of the component instance passed into each step. The steps therefore
 * have to run in the order their state numbers chain, because each one relies on locals set by the
 * steps before it.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Increments lineIndex before comparing it with lines.Length, so one call both moves to
        /// the next line and tests the loop bound. With three lines and lineIndex 1, the index
        /// becomes 2 and the step goes to 368. With lineIndex 2, the index becomes 3, which is not
        /// below 3, so the step goes to 375. After the scan ends, lineIndex is left equal to
        /// lines.Length, not one past the last line it read.
        /// </summary>
        private static void AdvanceLineStep(ref int state, ref int control, ref int target, Exception pending, ref string message, ref Exception error, ref object boxed, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref string scriptCode, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator definitionEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated definition, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated otherDefinition, ref DefaultInterpolatedStringHandler textBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref string outputName, ref int outputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string inputName, ref int inputCount, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summary, ref int definitionIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string bodyText, ref (int, int) span, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string assemblyReference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
            => state = (lineIndex = lineIndex + 1) < lines.Length ? 368 : 375;

        /// <summary>
        /// Changes only control. state, target and all other locals keep the values the previous
        /// step left, so the routine continues from whatever those already hold.
        /// </summary>
        private static void EnterXmlProtectedBlock(ref int state, ref int control, ref int target, Exception pending, ref object boxed, ref string filePath, ref string folder, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string text, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement childElement, ref string value, ref Exception error, CodeIDECSharpComponent component)
        {
            // Code 3 is written without a target here. Any target value from an earlier step stays
            // in place.
            control = 3;
        }

        /// <summary>
        /// The leave path for the existence check. The result flag is forced to false before
        /// control and target are set.
        /// </summary>
        private static bool ResetResultAndLeave(ref int state, ref int control, ref int target, Exception pending, ref string path, ref string text, ref string folder, ref bool exists, ref string fullPath, ref object boxed, CodeIDECSharpComponent component, string fileName)
        {
            // Cleared first so this path reports false even if an earlier step had set exists to
            // true.
            exists = false;
            // control 4 is paired with target 22, so the routine resumes at step 22 rather than at
            // the next number in sequence.
            control = 4;
            target = 22;
            // The return value is always the default (false). The real outcome travels back
            // through exists and the control fields.
            return default;
        }

        /// <summary>
        /// A solve-phase step that only resets control to 0. dataAccess and the argument arrays
        /// pass through untouched.
        /// </summary>
        private static void ContinueSolveStep(ref int state, ref int control, ref int target, Exception pending, ref object boxed, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref object[] setArguments, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // No state or target is written, so the next step is whatever those fields already
            // point at.
            control = 0;
        }

        /// <summary>
        /// Chooses between two follow-on steps depending on whether the path being handled matches
        /// the one the component already stores.
        /// </summary>
        private static void CompareWatchedPathStep(ref int state, ref int control, ref int target, Exception pending, ref string text, ref object boxed, ref string path, ref string watchedPath, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref string line, ref string result, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Goes to 50 when the component's stored value equals watchedPath, and to 51
            // otherwise. No other local is read or changed.
            state = component.UIPermissionClipboardsetSelfAffectingProcessMgmt == watchedPath ? 50 : 51;
        }

        /// <summary>
        /// Calls a diagnostics method found earlier through reflection, on the given compilation,
        /// with no arguments.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeDiagnosticsMethod(ref int state, ref int control, ref int target, ref Type compilationType, ref object boxed, ref MethodInfo diagnosticsMethod, ref MethodInfo otherMethod, Compilation compilation)
        {
            // Passing null as the argument array means the method must take no parameters. The
            // result must be an IEnumerable<Diagnostic>, or the cast throws InvalidCastException.
            // Exceptions raised inside the invoked method come back wrapped in
            // TargetInvocationException.
            var diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, null);
            // control is reset to 0 only after the call and cast succeed. If either one throws,
            // control keeps its earlier value.
            control = 0;
            // The diagnostics are handed back as the method's return value, not through a ref
            // local.
            return diagnostics;
        }

        /// <summary>
        /// Branches the solve routine by the access mode of the output currently being handled.
        /// </summary>
        private static void BranchOnListAccess(ref int state, ref int control, ref int target, Exception pending, ref object boxed, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref object[] setArguments, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // GH_ParamAccess.list goes to 225. item and tree both go to 226, so any non-list
            // access shares one path.
            state = access == GH_ParamAccess.list ? 225 : 226;
        }

        /// <summary>
        /// Branches the project-creation routine on whether the file at filePath is already on
        /// disk.
        /// </summary>
        private static void BranchOnFileExists(ref int state, ref int control, ref int target, ref object boxed, ref string rootFolder, ref string scriptFolder, ref string projectFolder, ref string sourceFolder, ref string projectName, ref string assemblyName, ref string scriptName, ref string className, ref string namespaceName, ref string templateText, ref string filePath, ref string projectText, ref string sourceText, ref string settingsText, ref string folderName, ref string userFolder, ref string targetFramework, ref string outputFolder, ref string relativePath, ref string fullPath, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectFile, ref Guid projectId, ref string projectIdText, ref DefaultInterpolatedStringHandler contentBuilder, ref string content, ref string solutionFile, ref string solutionFolder, ref string solutionText, string code, string language, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null or empty path and when the caller lacks
            // permission, as well as for a missing file. All of those take step 34. Only an
            // existing file takes step 35.
            state = File.Exists(filePath) ? 35 : 34;
        }

        /// <summary>
        /// Records the resolved assemblyReference on the component once it has been loaded, then
        /// moves on.
        /// </summary>
        private static void AddAssemblyReferenceStep(ref int state, ref int control, ref int target, Exception pending, ref string message, ref Exception error, ref object boxed, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref string scriptCode, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator definitionEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated definition, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated otherDefinition, ref DefaultInterpolatedStringHandler textBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref string outputName, ref int outputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string inputName, ref int inputCount, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summary, ref int definitionIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string bodyText, ref (int, int) span, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string assemblyReference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The value is appended to the component's collection as is. Nothing here checks for
            // duplicates or null.
            component.AppIdTTT.Add(assemblyReference);
            // Always continues to 396. No branch depends on the add.
            state = 396;
        }

        /// <summary>
        /// One pass of a loop that builds a Grasshopper output parameter for each entry in the
        /// component's definition list, starting from outputIndex.
        /// </summary>
        private static void RegisterOutputParameterStep(ref int state, ref int control, ref int target, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param newInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // Reads from the component's list, not from the outputDefinitions ref local.
            // outputIndex must be inside that list's range on entry.
            var outputDefinition = component.DependentOSMetadataServicePackMinorRFCPattern[outputIndex];
            // outputType must already be set by an earlier step. It needs a public parameterless
            // constructor and must implement IGH_Param, or creation or the cast throws.
            newOutput = (IGH_Param)Activator.CreateInstance(outputType);
            newOutput.Name = outputDefinition.Name;
            // NickName is filled with the full Name rather than a shortened form, so both read the
            // same on the canvas.
            newOutput.NickName = outputDefinition.Name;
            // A null description is stored as an empty string, so the parameter never carries null
            // there.
            newOutput.Description = outputDefinition.Description ?? string.Empty;
            // The declared access (item, list or tree) is copied across, so later data collection
            // reads the output the way the script declared it.
            newOutput.Access = outputDefinition.Access;
            component.Params.RegisterOutputParam(newOutput);
            // outputCount counts registered outputs and outputIndex tracks the list position. Both
            // rise by one on every pass, so they stay in step from wherever they started.
            outputCount++;
            outputIndex++;
            // With two definitions and outputIndex 0, the first pass leaves the index at 1 and
            // returns to 185. The second pass leaves it at 2, which equals Count, so the loop ends
            // at 194.
            state = outputIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 185 : 194;
        }

        /// <summary>
        /// Leaves the XML-handling block by setting control 4 with target 493, without touching
        /// state.
        /// </summary>
        private static void LeaveXmlBlockStep(ref int state, ref int control, ref int target, Exception pending, ref object boxed, ref string filePath, ref string folder, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string text, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement childElement, ref string value, ref Exception error, CodeIDECSharpComponent component)
        {
            control = 4;
            // 493 is the step the routine resumes at once the leave is handled.
            target = 493;
        }

        /// <summary>
        /// Tests whether the definition at definitionIndex in the component's list is an output,
        /// and branches on the answer.
        /// </summary>
        private static void BranchOnOutputDefinition(ref int state, ref int control, ref int target, Exception pending, ref string message, ref Exception error, ref object boxed, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref string scriptCode, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator definitionEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated definition, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated otherDefinition, ref DefaultInterpolatedStringHandler textBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref string outputName, ref int outputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string inputName, ref int inputCount, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summary, ref int definitionIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string bodyText, ref (int, int) span, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string assemblyReference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // definitionIndex must be within the list's range. Outputs go to 361 and everything
            // else goes to 362.
            state = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].IsOutput ? 361 : 362;
        }

        /// <summary>
        /// Chooses the next step of the write routine by asking the component whether it holds
        /// files other than scripts.
        /// </summary>
        private static bool BranchOnNonScriptFiles(ref int state, ref int control, ref int target, ref object boxed, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // Returns 432 when such files exist and 430 when they do not. The writer argument is
            // not touched in this step.
            state = component.ContainsNonScriptFiles() ? 432 : 430;
            // The bool result is always the default (false). Only state carries the decision.
            return default;
        }

        /// <summary>
        /// Sets control 6 with target 473, marking the point where the file-reading routine enters
        /// its closing block.
        /// </summary>
        private static void EnterFinallyStep(ref int state, ref int control, ref int target, Exception pending, ref object boxed, ref string filePath, ref string folder, ref string fileName, ref string content, ref string text, ref string[] parts, ref string key, ref string value, ref string line, ref Exception error, CodeIDECSharpComponent component)
        {
            control = 6;
            target = 473;
        }

        /// <summary>
        /// Resolves typeText through the type lookup and branches on whether the result has a name.
        /// </summary>
        private static void BranchOnResolvedType(ref int state, ref int control, ref int target, Exception pending, ref string message, ref Exception error, ref object boxed, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref string scriptCode, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator definitionEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated definition, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated otherDefinition, ref DefaultInterpolatedStringHandler textBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref string outputName, ref int outputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string inputName, ref int inputCount, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summary, ref int definitionIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string bodyText, ref (int, int) span, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string assemblyReference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Goes to 339 when the lookup's result has a non-null Name and to 340 otherwise.
            state = EmptyReadOnlyDictionaryInternalEnvironmentPermission.LockApplicationPathCapacity.ChannelSinkChainPreferFairness(typeText).Name is not null ? 339 : 340;
        }

        /// <summary>
        /// Ends a name search early once a match is found.
        /// </summary>
        private static bool MarkFoundAndLeave(ref int state, ref int control, ref int target, Exception pending, ref string text, ref object boxed, ref HashSet<string> seen, ref AddPathListCurrentEncoding.setHeadersIMethodMessage request, ref IEnumerator<string> nameEnumerator, ref string name, ref string candidate, ref bool found, CodeIDECSharpComponent component)
        {
            // found is set before leaving, so the flag is true whichever step handles target 446.
            found = true;
            control = 4;
            // control 4 with target 446 sends the routine straight out of the enumeration without
            // visiting the remaining names.
            target = 446;
            // Always returns null. The result list travels in the by-ref result local.
            return default;
        }

        /// <summary>
        /// Opens the reference-collection block by setting control 3 and target 116.
        /// </summary>
        private static List<string> EnterReferenceScope(ref int state, ref int control, ref int target, Exception pending, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string entry, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            control = 3;
            target = 116;
            // Always returns null. The result list travels in the by-ref result local.
            return default;
        }

        /// <summary>
        /// Jumps straight to step 109 of the reference routine.
        /// </summary>
        private static List<string> JumpToReferenceEnd(ref int state, ref int control, ref int target, Exception pending, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string entry, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            state = 109;
            // Always returns null. The result list travels in the by-ref result local.
            return default;
        }

        /// <summary>
        /// Starts processing the current file of a file enumeration. It loads all of the file's
        /// lines and prepares empty lists for what the line scan will sort out.
        /// </summary>
        private static string ReadCurrentFileLines(ref int state, ref int control, ref int target, Exception pending, ref GetEventTokenCheckSubTreePermission context, ref object boxed, ref string folder, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> mergedUsings, ref List<string> mergedBody, ref string header, ref string bodyText, ref string result, ref List<string> collected, string rootPath)
        {
            // fileEnumerator must already have been advanced with MoveNext, or Current is
            // undefined. The whole file is read at once, and any IO error is thrown from here.
            string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
            // Fresh using and body lists are made for every file, so lines from one file are never
            // mixed into those of the file before it.
            usings = new List<string>();
            body = new List<string>();
            lines = fileLines;
            // Resetting the index to 0 makes the scan begin at the file's first line, whatever
            // position the previous file ended at.
            lineIndex = 0;
            // Step 282 starts the per-line scan over the lines just loaded.
            state = 282;
            // Always returns null. The combined text is produced through the by-ref result later,
            // not here.
            return default;
        }

        /// <summary>
        /// A run-routine step that only resets control to 0, leaving state, target and every other
        /// local as they were.
        /// </summary>
        private static void ContinueRunStep(ref int state, ref int control, ref int target, Exception pending, ref string message, ref Exception error, ref object boxed, ref bool flag, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputDefinitions, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputDefinitions, ref string scriptCode, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator definitionEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated definition, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated otherDefinition, ref DefaultInterpolatedStringHandler textBuilder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref string outputName, ref int outputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string inputName, ref int inputCount, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summary, ref int definitionIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string bodyText, ref (int, int) span, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string assemblyReference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            control = 0;
        }

        /// <summary>
        /// Final step of the parsing routine. It hands back the definitions list built by earlier
        /// steps.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> ReturnParsedDefinitions(ref int state, ref int control, ref int target, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> definitions, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string mapText, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // control is set to 0 before returning, so the routine sees no pending block code once
            // it ends.
            control = 0;
            // The list is returned as the same instance the earlier steps filled. It is not copied
            // or filtered here.
            return definitions;
        }
    }
}

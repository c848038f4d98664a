/*
 * Holds separate steps of several routines of the C# code component: checking a path against a
 * root folder or the allowed script folders, collecting names, reading attribute values and method
 * parameters from Roslyn syntax, finding the component class, building and checking a script,
 * updating a folder XML file, resolving a snippet file and writing solved values to Grasshopper
 * outputs. Each step is a static method that takes the routine's working variables by reference,
 * so a value one step writes is the value the next step reads. Each step either sets __state to
 * the number of the step that runs next, or sets exitMode (sometimes with exitState) to leave the
 * routine. Branching steps turn a condition into 0 or 1 and fold it into the next state number
 * with arithmetic, so a change to any target number must keep that arithmetic in step.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    /// Component class for a C# code IDE in Grasshopper.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Denying exit of the root check: it stores false in flag and leaves with exitMode 5 and
        /// exitState 21. The method's own return value is only a default false, so the outcome is
        /// carried by flag alone. Its body is the same as IsInsideRoot_DenyFallback, so both
        /// denying paths end in the same exit state.
        /// </summary>
        static bool IsInsideRoot_Deny(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string rootPath, ref string rootFull, ref string fullPath, ref bool flag, ref string safePath, ref object localValue, CodeIDECSharpComponent __instance, string path)
        {
            bool value = false;
            flag = value;
            exitMode = 5;
            exitState = 21;
            return default;
        }
        
        /// <summary>
        /// Makes sure the component's script files are in place through EnsureScriptFiles, then
        /// moves the build routine on to step 297.
        /// </summary>
        static void BuildScript_EnsureFiles(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string result, ref Exception targetInvocationException, ref object classType, ref bool className, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputsList, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref string csharpClassName, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference input, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference output, ref string textRange, ref int inputRange, ref string inputName, ref string inputID, ref string inputDataType, ref string inputAccess, ref string inputDefault, ref string inputDesc, ref int inputIndex, ref GH_ParamAccess ghAccess, ref string outputName, ref int outputRange, ref string outputID, ref int outputIndex, ref List<string> cachedLines, ref List<string> combinedLines, ref string[] lines, ref int headerInsertIndex, ref string oldHeader, ref string newHeader, ref string oldScriptComponent, ref string newScriptComponent, ref (int Save_Button, int Reload_Button) scriptComponent, ref string oldPreInvocation, ref string newPreInvocation, ref XDocument doc, ref IEnumerator<string> enumerator2, ref string Xlocation, ref string Ylocation, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref (string, string) tuple, ref string excludeFolder, ref Exception ex, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diag, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception mex, CodeIDECSharpComponent __instance)
        {
            __instance.EnsureScriptFiles();
            // Set only after EnsureScriptFiles returns, so if that call throws, __state keeps its
            // previous value and the exception leaves this step.
            __state = 297;
        }
        
        /// <summary>
        /// Branch in the class lookup on whether an earlier step found a module symbol.
        /// </summary>
        static bool FindComponentClass_CheckModule(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object localValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol type, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol interfaceType, ref INamedTypeSymbol module, ref bool flag3, ref Exception error, ref string errorMessage, string code)
        {
            int value;
            // A null module gives 0 and state 142 - 0 = 142; a found module gives 1 and 142 - 5 =
            // 137.
            if (module == null) value = 0; else value = 1;
            __state = 142 - 5 * value;
            return default;
        }
        
        /// <summary>
        /// Fixed transition in the allowed-path check to step 426; the false it returns is only a
        /// default and not the check's answer.
        /// </summary>
        static bool ScriptPathAllowed_Continue(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string rawScriptPath, ref object scriptFullPath, ref HashSet<string> allowedFolders, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI normalizedFolder, ref IEnumerator<string> enumerator, ref string current, ref string folder, ref bool __result, CodeIDECSharpComponent __instance)
        {
            __state = 426;
            return false;
        }
        
        
        /// <summary>
        /// Writes one solved value to a Grasshopper output as a single item.
        /// </summary>
        static void SolveOutput_SetItem(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object component, ref object[] intput, ref object[] list, ref int paramIndex, ref int index, ref object codes, ref Type codeType, ref object code, ref MethodInfo codeMethod, ref object[] codeParameters, ref MethodInfo evaluateMethod, ref object classes, ref Type classType, ref object classInstance, ref MethodInfo GetClassAttributesMethod, ref object[] classParameters, ref object[] GetClassAttributesMethodParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref int counter, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException targetInvocationException, ref Exception exception, CodeIDECSharpComponent __instance, IGH_DataAccess DA)
        {
            // inputIndex both picks the value from intput and names the output slot, so intput
            // must have more than inputIndex entries or an IndexOutOfRangeException is raised.
            DA.SetData(inputIndex, intput[inputIndex]);
            __state = 214;
        }
        
        
        /// <summary>
        /// Chooses between tree output and item or list output, depending on the access of
        /// parameter paramIndex in getDirectorySectionDangerousGetHandle.
        /// </summary>
        static void SolveOutput_CheckTreeAccess(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object component, ref object[] intput, ref object[] list, ref int paramIndex, ref int index, ref object codes, ref Type codeType, ref object code, ref MethodInfo codeMethod, ref object[] codeParameters, ref MethodInfo evaluateMethod, ref object classes, ref Type classType, ref object classInstance, ref MethodInfo GetClassAttributesMethod, ref object[] classParameters, ref object[] GetClassAttributesMethodParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref int counter, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException targetInvocationException, ref Exception exception, CodeIDECSharpComponent __instance, IGH_DataAccess DA)
        {
            int value;
            if (__instance.getDirectorySectionDangerousGetHandle[paramIndex].Access == GH_ParamAccess.tree) value = 1; else value = 0;
            // Tree access gives value 1, offset (1 - 1) * -1 = 0 and state 197; any other access
            // gives value 0, offset (0 - 1) * -1 = 1 and state 198.
            int offset = (value - 1) * -1;
            __state = 197 + offset;
        }
        
        
        /// <summary>
        /// Writes the value at inputIndex as a data tree, then moves both counters on and decides
        /// whether the output loop goes on.
        /// </summary>
        static void SolveOutput_SetTreeAndAdvance(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object component, ref object[] intput, ref object[] list, ref int paramIndex, ref int index, ref object codes, ref Type codeType, ref object code, ref MethodInfo codeMethod, ref object[] codeParameters, ref MethodInfo evaluateMethod, ref object classes, ref Type classType, ref object classInstance, ref MethodInfo GetClassAttributesMethod, ref object[] classParameters, ref object[] GetClassAttributesMethodParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref int counter, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException targetInvocationException, ref Exception exception, CodeIDECSharpComponent __instance, IGH_DataAccess DA)
        {
        // The as cast gives null when the value is not an IGH_DataTree, and that null is what
        // SetDataTree receives.
        DA.SetDataTree(inputIndex, intput[inputIndex] as IGH_DataTree);
        counter++;
        inputIndex++;
        // With three entries in inputs: after the first pass counter is 1, and 1 < 3 gives 216 - 8
        // = 208 to loop again; once counter reaches 3 the result is 216, which leaves the loop.
        __state = 216 - 8 * (counter < inputs.Count ? 1 : 0);
        }
        
        /// <summary>
        /// Loop test without the write or the increments: 208 while counter is below inputs.Count,
        /// 216 otherwise. With an empty inputs list and counter at 0, the routine goes straight to
        /// 216.
        /// </summary>
        static void SolveOutput_CheckMoreOutputs(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object component, ref object[] intput, ref object[] list, ref int paramIndex, ref int index, ref object codes, ref Type codeType, ref object code, ref MethodInfo codeMethod, ref object[] codeParameters, ref MethodInfo evaluateMethod, ref object classes, ref Type classType, ref object classInstance, ref MethodInfo GetClassAttributesMethod, ref object[] classParameters, ref object[] GetClassAttributesMethodParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref int counter, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException targetInvocationException, ref Exception exception, CodeIDECSharpComponent __instance, IGH_DataAccess DA)
        {
            __state = 216 - 8 * (counter < inputs.Count ? 1 : 0);
        }
        
        
        /// <summary>
        /// Leaves the allowed-path check with exitMode 6 and exitState 431 without writing
        /// __result, so the answer is whatever an earlier step put there.
        /// </summary>
        static bool ScriptPathAllowed_ReturnDefault(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string rawScriptPath, ref object scriptFullPath, ref HashSet<string> allowedFolders, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI normalizedFolder, ref IEnumerator<string> enumerator, ref string current, ref string folder, ref bool __result, CodeIDECSharpComponent __instance)
        {
            exitMode = 6;
            exitState = 431;
            return false;
        }
        
        
        /// <summary>
        /// Positive exit of the allowed-path check: __result is set to true, and the routine leaves
        /// with exitMode 6 and exitState 432. The false it returns is only the step's own default,
        /// not the answer.
        /// </summary>
        static bool ScriptPathAllowed_ReturnTrue(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string rawScriptPath, ref object scriptFullPath, ref HashSet<string> allowedFolders, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI normalizedFolder, ref IEnumerator<string> enumerator, ref string current, ref string folder, ref bool __result, CodeIDECSharpComponent __instance)
        {
            bool value = true;
            __result = value;
            exitMode = 6;
            exitState = 432;
            return false;
        }
        
        
        /// <summary>
        /// Branch on whether the component's script folder exists.
        /// </summary>
        static bool ScriptPathAllowed_CheckFolderExists(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string rawScriptPath, ref object scriptFullPath, ref HashSet<string> allowedFolders, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI normalizedFolder, ref IEnumerator<string> enumerator, ref string current, ref string folder, ref bool __result, CodeIDECSharpComponent __instance)
        {
            // An existing folder gives 420 + 1 = 421; a missing one gives 420.
            __state = 420 + 1 * (__instance.ScriptFolderPathExist() ? 1 : 0);
            return false;
        }
        
        /// <summary>
        /// Branch in the class lookup on whether a type symbol was resolved.
        /// </summary>
        static bool FindComponentClass_CheckType(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object localValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol type, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol interfaceType, ref INamedTypeSymbol module, ref bool flag3, ref Exception error, ref string errorMessage, string code)
        {
            int value;
            if (type != null) value = 0; else value = 1;
            // A resolved type gives 0 and state 138; a null type gives 1 and 138 + 2 = 140.
            __state = 138 + 2 * value;
            return default;
        }
        
        
        /// <summary>
        /// Duplicate test while collecting names.
        /// </summary>
        static List<string> CollectNames_CheckSeen(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref List<string> result, ref object timeout, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> iterator, ref ValueTuple<string, string> entry, ref string current, ref Exception any, string name, CodeIDECSharpComponent __instance)
        {
            // List<string>.Contains scans the whole list with ordinal, case-sensitive equality, so
            // two keys that differ only in case both count as new. A key already in result gives
            // 111, a new key gives 110.
            __state = 110 + 1 * (result.Contains(key) ? 1 : 0);
            return default;
        }
        
        
        /// <summary>
        /// Loads key from getMillisecondsHidden and goes to step 106, the same target as
        /// CollectNames_Continue, so both paths reach the same step.
        /// </summary>
        static List<string> CollectNames_ReadHiddenValue(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref List<string> result, ref object timeout, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> iterator, ref ValueTuple<string, string> entry, ref string current, ref Exception any, string name, CodeIDECSharpComponent __instance)
        {
            string millisecondsHidden = getMillisecondsHidden();
            key = millisecondsHidden;
            __state = 106;
            return default;
        }
        
        
        /// <summary>
        /// Disposes the name enumerator and leaves with exitMode 3; exitState is not written here.
        /// </summary>
        static List<string> CollectNames_DisposeEnumerator(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref List<string> result, ref object timeout, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> iterator, ref ValueTuple<string, string> entry, ref string current, ref Exception any, string name, CodeIDECSharpComponent __instance)
        {
            // If enumerator is null this raises NullReferenceException before exitMode is set.
            enumerator.Dispose();
            exitMode = 3;
            return default;
        }
        
        
        /// <summary>
        /// Branch in the build routine on whether the enumerator over excluded entries was created.
        /// </summary>
        static void BuildScript_CheckExcludeEnumerator(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string result, ref Exception targetInvocationException, ref object classType, ref bool className, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputsList, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref string csharpClassName, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference input, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference output, ref string textRange, ref int inputRange, ref string inputName, ref string inputID, ref string inputDataType, ref string inputAccess, ref string inputDefault, ref string inputDesc, ref int inputIndex, ref GH_ParamAccess ghAccess, ref string outputName, ref int outputRange, ref string outputID, ref int outputIndex, ref List<string> cachedLines, ref List<string> combinedLines, ref string[] lines, ref int headerInsertIndex, ref string oldHeader, ref string newHeader, ref string oldScriptComponent, ref string newScriptComponent, ref (int Save_Button, int Reload_Button) scriptComponent, ref string oldPreInvocation, ref string newPreInvocation, ref XDocument doc, ref IEnumerator<string> enumerator2, ref string Xlocation, ref string Ylocation, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref (string, string) tuple, ref string excludeFolder, ref Exception ex, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diag, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception mex, CodeIDECSharpComponent __instance)
        {
            int value;
            if (enumerator3 != null) value = 0; else value = 1;
            // A non-null enumerator3 gives 385 + 0 = 385; a null one gives 386.
            __state = 385 + 1 * value;
        }
        
        
        /// <summary>
        /// Gets a compilation's diagnostics through a MethodInfo that earlier steps resolved, and
        /// returns the list itself with exitMode 0 instead of moving to another state.
        /// </summary>
        static IEnumerable<Diagnostic> GetDiagnosticsByReflection(ref int __state, ref int exitMode, ref int exitState, ref Type type, ref object methodInfo, ref MethodInfo candidateMethod, ref MethodInfo getDiagnosticsMethod, Compilation compilation)
        {
            // CancellationToken.None is passed as the only argument, so getDiagnosticsMethod must
            // take exactly one parameter that accepts a CancellationToken. An exception inside the
            // call comes out wrapped in TargetInvocationException, and a result of another type
            // makes the cast throw InvalidCastException.
            IEnumerable<Diagnostic> value = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, new object[] { CancellationToken.None });
            exitMode = 0;
            return value;
        }
        
        /// <summary>
        /// Fixed transition in the build routine to step 340.
        /// </summary>
        static void BuildScript_Continue(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string result, ref Exception targetInvocationException, ref object classType, ref bool className, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputsList, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputs, ref string csharpClassName, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference input, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference output, ref string textRange, ref int inputRange, ref string inputName, ref string inputID, ref string inputDataType, ref string inputAccess, ref string inputDefault, ref string inputDesc, ref int inputIndex, ref GH_ParamAccess ghAccess, ref string outputName, ref int outputRange, ref string outputID, ref int outputIndex, ref List<string> cachedLines, ref List<string> combinedLines, ref string[] lines, ref int headerInsertIndex, ref string oldHeader, ref string newHeader, ref string oldScriptComponent, ref string newScriptComponent, ref (int Save_Button, int Reload_Button) scriptComponent, ref string oldPreInvocation, ref string newPreInvocation, ref XDocument doc, ref IEnumerator<string> enumerator2, ref string Xlocation, ref string Ylocation, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref (string, string) tuple, ref string excludeFolder, ref Exception ex, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diag, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception mex, CodeIDECSharpComponent __instance)
        {
            __state = 340;
        }
        
        /// <summary>
        /// Branch in the folder XML update on whether a name node was found under the current node.
        /// </summary>
        static void UpdateFolderXml_CheckNameNode(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object localValue, ref string folder, ref string folderName, ref string targetFolderName, ref string filePath, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string dir, ref bool flag, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode nameNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attr2, ref XmlElement element2, ref XmlElement element3, ref string text, ref Exception ex, CodeIDECSharpComponent __instance)
        {
            int value;
            if (nameNode != null) value = 0; else value = 1;
            // A found nameNode gives 471; a null one gives 471 + 3 = 474, the same state
            // UpdateFolderXml_CompareName picks when the names differ.
            __state = 471 + 3 * value;
        }
        
        /// <summary>
        /// Branch in snippet resolution on whether the file in localFile exists on disk.
        /// </summary>
        static void ResolveSnippet_CheckLocalFile(ref int __state, ref int exitMode, ref int exitState, ref object localValue, ref string extension, ref string dncode, ref string Namespace, ref string importedCode, ref string xmlFormat, ref string result, ref string code, ref string value, ref string args, ref string sformat, ref string item, ref string name, ref string parameters, ref string localFile, ref string snippetPath, ref string value2, ref string value3, ref string items, ref string source, ref string pattern, ref string seed, ref string encoded, ref Guid id, ref string data, ref string dataLength, ref string base64, ref string decoded, string snippetName, string snippetSource, CodeIDECSharpComponent __instance)
        {
            int exists;
            // File.Exists gives false, not an exception, for a null, empty or invalid path, so
            // such a value follows the missing-file branch.
            if (File.Exists(localFile)) exists = 1; else exists = 0;
            // An existing file gives 1 + 46 = 47; a missing one gives 46.
            int nextState = exists * 1 + 46;
        __state = nextState;
        }
        
        /// <summary>
        /// Branch in the output stage on whether parameter paramIndex is an output.
        /// </summary>
        static void SolveOutput_CheckIsOutput(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object component, ref object[] intput, ref object[] list, ref int paramIndex, ref int index, ref object codes, ref Type codeType, ref object code, ref MethodInfo codeMethod, ref object[] codeParameters, ref MethodInfo evaluateMethod, ref object classes, ref Type classType, ref object classInstance, ref MethodInfo GetClassAttributesMethod, ref object[] classParameters, ref object[] GetClassAttributesMethodParameters, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputs, ref int counter, ref int inputIndex, ref GH_ParamAccess access, ref TargetInvocationException targetInvocationException, ref Exception exception, CodeIDECSharpComponent __instance, IGH_DataAccess DA)
        {
            // An output parameter gives 190 + 9 = 199; any other gives 190.
            __state = 190 + 9 * (__instance.getDirectorySectionDangerousGetHandle[paramIndex].IsOutput ? 1 : 0);
        }
        
        
        /// <summary>
        /// Checks whether the attribute value just read is empty, and stores the empty char array
        /// it builds in localValue.
        /// </summary>
        static void ReadAttribute_CheckEmpty(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string e, ref object localValue, ref string attrType, ref string description, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref string value2, ref string value3, CodeIDECSharpComponent __instance)
        {
            string current = value;
            char[] value4 = new char[] { };
            object chars = value4;
            localValue = chars;
            int value5;
            // The comparison is with a zero-length string built from the empty array. An empty
            // value gives 1 and 79 + 2 = 81; any other value, null included, differs and gives 79.
            if (current != new string(value4)) value5 = 0; else value5 = 1;
            __state = 79 + 2 * value5;
        }
        
        /// <summary>
        /// Fixed transition in attribute reading to step 82.
        /// </summary>
        static void ReadAttribute_Continue(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string e, ref object localValue, ref string attrType, ref string description, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref string value2, ref string value3, CodeIDECSharpComponent __instance)
        {
            __state = 82;
        }
        
        /// <summary>
        /// Returns a zero-length string directly with exitMode 0, and also stores the empty char
        /// array in localValue.
        /// </summary>
        static string CreateEmptyResult(ref int __state, ref int exitMode, ref int exitState, ref string p3, ref object localValue)
        {
            char[] value = new char[] { };
            object value2 = value;
            localValue = value2;
            // new string on an empty char array gives a zero-length string, never null, so callers
            // get a non-null result.
            string value3 = new string(value);
            exitMode = 0;
            return value3;
        }
        
        /// <summary>
        /// Clears errorMessage before the class lookup goes on to step 133, so an old message does
        /// not carry over into this pass.
        /// </summary>
        static bool FindComponentClass_ClearError(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object localValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol type, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol interfaceType, ref INamedTypeSymbol module, ref bool flag3, ref Exception error, ref string errorMessage, string code)
        {
            errorMessage = null;
            __state = 133;
            return default;
        }
        
        /// <summary>
        /// Starts walking the parameters of the method declaration that earlier steps found.
        /// </summary>
        static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ReadParameters_BeginEnumeration(ref int __state, ref int exitMode, ref int exitState, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string e, ref string[] allowedFolders, ref object localValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> typeMap, ref string str, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parmsList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parmName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess ghAccess, ref INamedTypeSymbol interfaceType, ref ImmutableArray<ITypeSymbol> memberTypeArguments, ref bool flag, ref string query, ref bool flag2, ref bool flag3, CodeIDECSharpComponent __instance)
        {
            // methodDeclarationSyntax must already be set; if it is null, reading ParameterList
            // raises NullReferenceException.
            SeparatedSyntaxList<ParameterSyntax> value = methodDeclarationSyntax.ParameterList.Parameters;
            parmsList = value;
            SeparatedSyntaxList<ParameterSyntax>.Enumerator value2 = parmsList.GetEnumerator();
            // The enumerator is kept in the ref variable, so later steps move on through the same
            // parameter list from this starting point.
            enumerator = value2;
            __state = 179;
            // Returns a default null list; what this step produces is the stored list, the
            // enumerator and the next state, 179.
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> value3 = default;
            return value3;
        }
        
        /// <summary>
        /// Tests whether path sits directly in rootPath, comparing full paths.
        /// </summary>
        static bool IsInsideRoot_CompareDirectory(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string rootPath, ref string rootFull, ref string fullPath, ref bool flag, ref string safePath, ref object localValue, CodeIDECSharpComponent __instance, string path)
        {
            // Trailing directory separators are trimmed so that a root given as "root\" and one
            // given as "root" compare the same.
            string value = Path.GetFullPath(rootPath).TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            rootFull = value;
            // An empty or invalid path makes Path.GetFullPath throw, and this step does not catch
            // it.
            string value2 = Path.GetFullPath(path);
            fullPath = value2;
            int value3;
            // Only the file's own parent folder is compared, ignoring case: "root\a.cs" has parent
            // "root" and matches, while "root\sub\a.cs" has parent "root\sub" and does not. A path
            // with no parent gives null, which never equals rootFull.
            if (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }), rootFull, StringComparison.OrdinalIgnoreCase)) value3 = 1; else value3 = 0;
            // A match gives 1 + 16 = 17; no match gives 16.
            int value4 = value3 * 1 + 16;
            __state = value4;
            return default;
        }
        
        /// <summary>
        /// Second denying exit of the root check, the same as IsInsideRoot_Deny: flag is set to
        /// false, with exitMode 5 and exitState 21.
        /// </summary>
        static bool IsInsideRoot_DenyFallback(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref string rootPath, ref string rootFull, ref string fullPath, ref bool flag, ref string safePath, ref object localValue, CodeIDECSharpComponent __instance, string path)
        {
            bool value = false;
            flag = value;
            exitMode = 5;
            exitState = 21;
            return default;
        }
        
        /// <summary>
        /// Compares the text of the found name node with folderName to decide whether this XML node
        /// is the target folder.
        /// </summary>
        static void UpdateFolderXml_CompareName(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref object localValue, ref string folder, ref string folderName, ref string targetFolderName, ref string filePath, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string dir, ref bool flag, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode nameNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attr2, ref XmlElement element2, ref XmlElement element3, ref string text, ref Exception ex, CodeIDECSharpComponent __instance)
        {
            int value;
            // The comparison ignores case, so "Scripts" and "scripts" match. nameNode must not be
            // null here, because the null case is sent to 474 by UpdateFolderXml_CheckNameNode.
            if (string.Equals(nameNode.InnerText, folderName, StringComparison.OrdinalIgnoreCase)) value = 0; else value = 1;
            // Equal names give 0 + 473 = 473; different names give 474.
            int value2 = value * 1 + 473;
            __state = value2;
        }
        
        /// <summary>
        /// Fixed transition in folder normalisation to step 272; it returns a default null string.
        /// </summary>
        static string NormalizeFolders_Continue(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref getIsConsoleEnabledLockCookie key, ref object localValue, ref string input, ref HashSet<string> folders, ref List<string> separatedNormalized, ref List<string>.Enumerator enumerator, ref List<string> parts, ref List<string> scrapped, ref string[] sourceArray, ref int index, ref string part, ref string text, ref List<string>.Enumerator enumerator2, ref string part2, ref List<string> resultParts, ref List<string> seen, ref string processed, ref string result, ref string scriptFullPath, ref List<string> cleaned, string path)
        {
            __state = 272;
            return default;
        }
        
        
        /// <summary>
        /// Answers the method check with false directly, with exitMode 0, and leaves codeMethod as
        /// it was.
        /// </summary>
        static bool HasMethod_ReturnFalse(ref int __state, ref int exitMode, ref int exitState, ref MethodInfo codeMethod, Type codeType, string methodName)
        {
            bool value = false;
            exitMode = 0;
            return value;
        }
        
        /// <summary>
        /// Fixed transition in name collection back to step 106, the step that
        /// CollectNames_ReadHiddenValue also targets.
        /// </summary>
        static List<string> CollectNames_Continue(ref int __state, ref int exitMode, ref int exitState, Exception __exception, ref List<string> result, ref object timeout, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> iterator, ref ValueTuple<string, string> entry, ref string current, ref Exception any, string name, CodeIDECSharpComponent __instance)
        {
            __state = 106;
            return default;
        }
    }
}

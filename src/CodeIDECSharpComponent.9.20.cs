/*
 * Static step helpers for the C# script component. Each one does one small piece of work, such as
 * checking that a folder or file exists, moving an enumerator, running a compiled script, reading
 * diagnostics through reflection, collecting the RhinoCommon, Grasshopper and GH_IO assembly
 * paths, or reading a script file's lines. All working variables come in as ref parameters and are
 * changed in place, and the component instance passed as compiler or comp holds the shared fields.
 * A helper reports the next step by writing an integer into state, or into control and target.
 * Where it branches, it turns a condition into 0 or 1 and applies a fixed multiplier and offset,
 * so each condition maps to exactly two possible codes.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Microsoft.CSharp;
using Grasshopper;
using Rhino;
using System.Linq;
using System.Xml.Linq;
using Eto.Forms;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Display;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Shares one long ref signature with the other large helpers so that every step reads and
        /// writes the same set of variables. This step does no work beyond sending state to 372
        /// unconditionally.
        /// </summary>
        private static void AccessAllowedCallbackObjectLocalizedResources(ref int state, ref int control, ref int target, System.Exception exception, ref string scriptFolderPath,
            ref System.Exception exception2, ref object tempObject, ref bool isConfigEmpty, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors, 
            ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors2, ref string errorText, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator errorEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany error, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany error2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string plugincfg, 
            ref int number, ref string scriptText, ref string logsFolderPath, ref string logsFilePath, ref string logsHiddenFilePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string executeScript, 
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string paramName, ref int paramCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string paramText, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string typeName, ref int paramIndex, ref System.Collections.Generic.List<string> pathList, ref System.Collections.Generic.List<string> pathList2,
            ref string[] paths, ref int pathIndex, ref string pathText, ref string path, ref string referencePath, ref string shortPath, ref System.ValueTuple<int, int> depth, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text, ref string text2, 
            ref System.Xml.Linq.XDocument xml, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string referenceName, ref string referenceFilePath, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> enumerator2, ref System.ValueTuple<string, string> tuple, ref string referenceFolders, 
            ref System.Exception exception3, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string filePath, ref System.Threading.CancellationToken cancelToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> result, 
            ref System.Reflection.MethodInfo method, ref System.Exception exception4, CodeIDECSharpComponent compiler)
        {
            state = 372;
        }

        private static void ExtractNameSpaceShortDatePattern(ref int state, ref int control, ref int target, System.Exception exception, ref string scriptFolderPath,
            ref System.Exception exception2, ref object tempObject, ref bool isConfigEmpty, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors,
            ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors2, ref string errorText, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator errorEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany error, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany error2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string plugincfg,
            ref int number, ref string scriptText, ref string logsFolderPath, ref string logsFilePath, ref string logsHiddenFilePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string executeScript,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string paramName, ref int paramCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string paramText, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string typeName, ref int paramIndex, ref System.Collections.Generic.List<string> pathList, ref System.Collections.Generic.List<string> pathList2,
            ref string[] paths, ref int pathIndex, ref string pathText, ref string path, ref string referencePath, ref string shortPath, ref System.ValueTuple<int, int> depth, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text, ref string text2,
            ref System.Xml.Linq.XDocument xml, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string referenceName, ref string referenceFilePath, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> enumerator2, ref System.ValueTuple<string, string> tuple, ref string referenceFolders,
            ref System.Exception exception3, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string filePath, ref System.Threading.CancellationToken cancelToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> result, 
            ref System.Reflection.MethodInfo method, ref System.Exception exception4, CodeIDECSharpComponent compiler)
        {
            // Advances the error list enumerator. Because the enumerator is a struct passed by
            // ref, the move affects the caller's copy. If another error exists the result is 1 *
            // -2 + 297 = 295; when the list is exhausted it is 0 * -2 + 297 = 297.
            state = (errorEnumerator.MoveNext() ? 1 : 0) * -2 + 297;
        }

        private static void ByteTypeInfoContinuationWrapper(ref int state, ref int control, ref int target, System.Exception exception, ref string scriptFolderPath,
            ref System.Exception exception2, ref object tempObject, ref bool isConfigEmpty, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors,
            ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors2, ref string errorText, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator errorEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany error, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany error2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string plugincfg,
            ref int number, ref string scriptText, ref string logsFolderPath, ref string logsFilePath, ref string logsHiddenFilePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string executeScript,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string paramName, ref int paramCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string paramText, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string typeName, ref int paramIndex, ref System.Collections.Generic.List<string> pathList, ref System.Collections.Generic.List<string> pathList2,
            ref string[] paths, ref int pathIndex, ref string pathText, ref string path, ref string referencePath, ref string shortPath, ref System.ValueTuple<int, int> depth, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text, ref string text2,
            ref System.Xml.Linq.XDocument xml, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string referenceName, ref string referenceFilePath, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> enumerator2, ref System.ValueTuple<string, string> tuple, ref string referenceFolders,
            ref System.Exception exception3, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string filePath, ref System.Threading.CancellationToken cancelToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> result, 
            ref System.Reflection.MethodInfo method, ref System.Exception exception4, CodeIDECSharpComponent compiler)
        {
            // A missing reference file gives 1 * 2 + 358 = 360, and an existing one gives 358. The
            // path must already hold the candidate reference file before this step runs.
            state = (File.Exists(referenceFilePath) ? 0 : 1) * 2 + 358;
        }

        /// <summary>
        /// The return value is always default (false). The useful results are the script folder
        /// path and the state written through the ref parameters.
        /// </summary>
        private static bool ControlCInlinePhi(ref int state, ref int control, ref int target, System.Exception exception, ref string scriptFolderPath, 
            ref string assemblyPath, ref string scriptLocation, ref bool binaryFile, ref string fileName, ref object remLine, CodeIDECSharpComponent compiler, string value) 
        {
            // The folder path comes from the component instance, so the folder is resolved per
            // component and not from a static setting.
            scriptFolderPath = compiler.GetScriptFolderPath();
            // An existing folder gives 1 * 1 + 16 = 17 and a missing one gives 16. Both outcomes
            // are handled by later steps, so a missing folder is not an error here.
            state = (Directory.Exists(scriptFolderPath) ? 1 : 0) * 1 + 16;
            return default;
        }

        private static bool EpsilonCheckedForAsync(ref int state, ref int control, ref int target, System.Exception exception, ref string scriptFolderPath,
            ref object obj3, ref System.Collections.Generic.HashSet<string> hashset, ref GhostWriter.Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat array, ref System.Collections.Generic.IEnumerator<string> enumerator3,
            ref string name, ref string text, ref bool flag, CodeIDECSharpComponent compiler)
        {
            // Moves to state 416 without touching any of its other ref parameters. The return
            // value is default (false).
            state = 416;
            return default;
        }

        private static void ConfiguredTaskAwaitableSystemDefaultCharSize(ref int state, ref int control, ref int target, System.Exception exception, ref string scriptFolderPath,
             ref object obj4, ref string optionText, ref string secondParam, ref CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator,
             ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string name2, ref string text2, ref string localizedText, ref string text3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent compiler)
        {
            // Checks whether the file named by name2 exists. If it does the result is 1 * 14 + 61
            // = 75; otherwise it is 61.
            state = (File.Exists(name2) ? 1 : 0) * 14 + 61;
        }

        private static bool getAppDomainManagerTypeGuid(ref int state, ref int control, ref int target, System.Exception exception, ref object tempObject, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> _script, ref Microsoft.CodeAnalysis.Compilation compilation,
            ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string filePath, ref bool softEditor, ref CancellationToken cancelToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> _result, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent compiler, GH_IO.Serialization.GH_IReader reader)
        {
            // The default cancellation token can never be cancelled, so the script run below
            // cannot be stopped from here.
            cancelToken = default;
            // Runs the already built script with null globals and no exception filter. Reading
            // Result blocks the calling thread until the run finishes, and a failure inside the
            // task surfaces as an AggregateException at this line.
            _result = _script.RunAsync(null, null, cancelToken).Result;
            // The script's return value is stored on the component. A later step reads it from
            // there rather than from the local result.
            compiler.DoFixupsWebpage = _result.ReturnValue;
            // A null return value from the script gives 1 * 2 + 399 = 401; any non-null value
            // gives 399.
            state = ((compiler.DoFixupsWebpage == null) ? 1 : 0) * 2 + 399;
            return default;
        }

        private static void getHashValueAssemblyEvidence(ref int state, ref int control, ref int target, System.Exception exception, ref object tempObject, ref string htmLines, ref string text5, ref string text6, ref string text7,
            ref XmlDocument document, ref XmlNode parentNode, ref string name3, ref bool flag2, ref System.Collections.IEnumerator enumerator5, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parentNode2, ref System.IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute2, 
            ref XmlElement element2, ref XmlElement element3, ref string text8, ref System.Exception exception2, CodeIDECSharpComponent comp)
        {
            // Sets the flag before moving on, so the step at state 465 sees it already true.
            flag2 = true;
            state = 465;
        }

        private static string HasSameLocalValuesWindowsFqbnVersion(ref int state, ref int control, ref int target, System.Exception exception, ref CodeIDECSharpComponent.NotFiniteNumberExceptionsetLastAccessTimeUtc script, ref object obj, ref string nameSpace, ref System.Collections.Generic.HashSet<string> cachedNameSpaces,
            ref System.Collections.Generic.List<string> badLines, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref System.Collections.Generic.List<string> list, ref System.Collections.Generic.List<string> consoleInput, ref string[] replaceLines, ref int lineIndex, ref string text2, ref string text3, ref System.Collections.Generic.List<string>.Enumerator enumerator2,
            ref string compiled, ref System.Collections.Generic.List<string> _badLines, ref System.Collections.Generic.List<string> unloadingAssemblies, ref string allFiles, ref string excludeFromBadLines, ref string text4, ref System.Collections.Generic.List<string> lines, string debugMessage)
        {
            // Releases the second line enumerator and sets control to 1 instead of writing state.
            // The enumerator must not be advanced again after this call. The string result is
            // default (null).
            enumerator2.Dispose();
            control = 1;
            return default;
        }

        private static bool ReadArrayRoleClaimType(ref int state, ref int control, ref int target, System.Exception exception, ref object obj, ref CancellationToken ctsToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode node, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel cSharpSemanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedTypeSymbol, ref bool flag3, ref bool flag4,
            ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator enumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax s, ref Microsoft.CodeAnalysis.INamedTypeSymbol interfaceNamedType, ref Microsoft.CodeAnalysis.INamedTypeSymbol classNamedType, ref bool flag10, ref System.Exception exception2, ref string filePath, string value)
        {
            // Turns flag4 into the next state: true gives 144, false gives 143. Only flag4 is
            // read, and the return value is default (false).
            state = (flag4 ? 1 : 0) * 1 + 143;
            return default;
        }

        private static bool BuiltinPerformanceLoggingUsersSidEndNoGCRegionStatus(ref int state, ref int control, ref int target, System.Exception exception, ref string loadType, ref string text, ref string configFolder, ref bool blockedByPolicy, ref string fileName,
            ref object remLine, CodeIDECSharpComponent compiler, string value)
        {
            // The policy flag is cleared through a local copy, so after this step the caller's
            // blockedByPolicy is always false.
            bool notBlocked = false;
            blockedByPolicy = notBlocked;
            // Uses control and target instead of state, writing 3 and 24. The caller's control
            // value decides how target is used.
            control = 3;
            target = 24;
            return default;
        }

        private static System.Collections.Generic.List<string> MillisecondsGetFieldName(ref int state, ref int control, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> errors, ref object tempObject, ref CancellationToken cancelToken, ref System.Xml.Linq.XDocument xml,
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator6, ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string name4, ref string text2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> enumerator7,
            ref System.ValueTuple<string, string> tuple, ref string compiled, ref System.Exception ex, string value, CodeIDECSharpComponent compiler)
        {
            // Builds the enumerator of string pairs from the loaded XML document. The document
            // must already be loaded, because the helper is called on xml directly.
            enumerator7 = GhostWriter.Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback.ForegroundColorVARPERINSTANCE.IsUnknownSurrogateUnknownValue(xml).GetEnumerator();
            // Always moves to state 109, where the new enumerator is expected to be walked. The
            // returned list is default (null); the enumerator is passed back through enumerator7.
            state = 109;
            return default;
        }

        private static void CryptoKeyAccessRuleDISPPARAMS(ref int state, ref int control, ref int target, CodeIDECSharpComponent compiler)
        {
            // Clears the component field to null and sets control to 0. Anything reading this
            // field afterwards must handle null.
            compiler.RemoveAceBeginInvoke = null;
            control = 0;
        }

        private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ItemsCreateTypeInfo(ref int state, ref int control, ref int target, ref System.Type type, ref object tempObject, 
            ref System.Reflection.MethodInfo diagnosticsMethod, ref System.Reflection.MethodInfo method, Microsoft.CodeAnalysis.Compilation compilation) 
        {
            // Calls the method held in diagnosticsMethod on the compilation, with no arguments.
            // The cast fails with InvalidCastException if the result is not a sequence of
            // diagnostics, and an exception thrown inside the call arrives wrapped in
            // TargetInvocationException. A null result passes through as null.
            IEnumerable<Diagnostic> diagnostics =
                (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, null);
            // The diagnostics are handed back as the return value rather than through a ref
            // parameter, and control is set to 0.
            control = 0;
            return diagnostics;
        }

        private static void AFImporterCallback(ref int state, ref int control, ref int target, System.Exception exception, ref object tempObject, ref object[] arguments, ref object[] values, ref int index, ref int index2, ref object sourceObject, ref System.Type type,
            ref object instance, ref System.Reflection.MethodInfo method, ref object[] results, ref System.Reflection.MethodInfo property, ref object instance2, ref System.Type type2, ref object hostObject, ref System.Reflection.MethodInfo method2, ref object[] results2,
            ref object[] results3, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors, ref int length, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException ex, ref System.Exception ex2, CodeIDECSharpComponent compiler, IGH_DataAccess dataAccess)
        {
            // Checks the access mode of the parameter at index, which must be a valid position in
            // the component's parameter list. Tree access gives ((1 - 1) * -1) + 187 = 187. Item
            // or list access gives ((0 - 1) * -1) + 187 = 188.
            state = (((compiler.WriteAllTextTupleElementNamesAttribute[index].Access == GH_ParamAccess.tree) ? 1 : 0) + -1) * -1 * 1 + 187;
        }

        private static bool InvalidOperationEnumEndedgetPercentGroupSeparator(ref int state, ref int control, ref int target, ref CodeIDEScriptBase scriptBase,
            CodeIDECSharpComponent compiler, IGH_PreviewArgs args) 
        {
            // Reads a boolean field of the component. If it is true the next state is 224;
            // otherwise it is 223. The return value is default (false).
            state = (compiler.ISTOREENUMASSEMBLIESFLAGSResolveMatchingCodeGroups ? 1 : 0) * 1 + 223;
            return default;
        }
        
        private static void WebpageProfileOptimization(ref int state, ref int control, ref int target, System.Exception exception, ref string scriptFolderPath, ref object obj, ref string optionText, ref string name, ref CancellationToken cancellationToken, 
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator, ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string name2, ref string text, ref string text2, 
            ref string text3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent compiler)
        {
            // The assembly is found through the CodeIDEScriptBase type, so the path is the file
            // that defines the script base class.
            Assembly executingAssembly = typeof(CodeIDEScriptBase).Assembly;
            text = executingAssembly.Location;
            // Only a null location takes the other branch. A null location gives 1 * 3 + 71 = 74,
            // while any non-null path, including an empty one, gives 71.
            int num = (text != null) ? 0 : 1;
            state = num * 3 + 71;
        }

        private static void COMServerEntryMessageData(ref int state, ref int control, ref int target, System.Exception exception, ref string scriptFolderPath,
            ref System.Exception exception2, ref object tempObject, ref bool isConfigEmpty, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors,
            ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors2, ref string errorText, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator errorEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany error, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany error2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string plugincfg,
            ref int number, ref string scriptText, ref string logsFolderPath, ref string logsFilePath, ref string logsHiddenFilePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string executeScript,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string paramName, ref int paramCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string paramText, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string typeName, ref int paramIndex, ref System.Collections.Generic.List<string> pathList, ref System.Collections.Generic.List<string> pathList2,
            ref string[] paths, ref int pathIndex, ref string pathText, ref string path, ref string referencePath, ref string shortPath, ref System.ValueTuple<int, int> depth, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text, ref string text2,
            ref System.Xml.Linq.XDocument xml, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string referenceName, ref string referenceFilePath, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> enumerator2, ref System.ValueTuple<string, string> tuple, ref string referenceFolders,
            ref System.Exception exception3, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string filePath, ref System.Threading.CancellationToken cancelToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> result,
            ref System.Reflection.MethodInfo method, ref System.Exception exception4, CodeIDECSharpComponent compiler)
        {
            // Loop test over the component's parameter list. While paramIndex is below Count the
            // result is 1 * -5 + 341 = 336; once paramIndex reaches Count it is 341.
            state = ((paramIndex < compiler.WriteAllTextTupleElementNamesAttribute.Count) ? 1 : 0) * -5 + 341;
        }

        private static System.Collections.Generic.List<string> HelpLinkEndDTD(ref int state, ref int control, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> errors, ref object tempObject, ref CancellationToken cancelToken, ref System.Xml.Linq.XDocument xml, 
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator4, ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string name3, ref string text2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> enumerator5,
            ref System.ValueTuple<string, string> tuple, ref string compiled, ref System.Exception ex, string value, CodeIDECSharpComponent compiler)
        {
            // Advances the key/value enumerator. If another pair exists the result is 1 * -20 +
            // 104 = 84; when the pairs run out it is 104. The returned list is default (null).
            state = (enumerator4.MoveNext() ? 1 : 0) * -20 + 104;
            return default;
        }

        private static System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> AutoResetEventGetFieldFromHandle(ref int state, ref int control, ref int target,
            ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> errors4, ref string systemPath, ref string[] systemPaths, ref object tempObject, ref CancellationToken cancelToken, 
            ref SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode node, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel cSharpSemanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> dictionary, 
            ref string text, ref XDocument xml, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator enumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken token, 
            ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> tupleTypes, ref bool flag11, ref string text2, ref bool containsKey, ref bool type, CodeIDECSharpComponent compiler)
        {
            // Returns the error list unchanged and sets control to 0. The caller keeps the same
            // list instance it passed in.
            control = 0;
            return errors4;
        }

        private static void DownArrowgetCanReuseTransform(ref int state, ref int control, ref int target, System.Exception exception, ref object tempObject, ref string filePath, ref string scriptFolderPath, 
            ref string scriptLocation, ref string scriptFilePath, ref XmlDocument document, ref XmlNode parentNode, ref string name, ref bool flag2, ref System.Collections.IEnumerator enumerator5, ref XmlNode node, ref XmlAttribute attribute, 
            ref XmlNode parentNode2, ref System.IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text8, ref System.Exception exception2, CodeIDECSharpComponent comp)
        {
            // Trims surrounding whitespace from the incoming path before it is used as the folder
            // path.
            scriptFolderPath = filePath.Trim();
            // tempObject first holds a one-character array. The character comes from the XOR of
            // two constants.
            tempObject = new char[1];
            ((char[])tempObject)[0] = (char)(73 ^ 107);
            // Every occurrence of that character is replaced with the string built from a
            // zero-length array, which deletes it from the path. tempObject ends holding that
            // empty array.
            scriptFolderPath = scriptFolderPath.Replace(new string((char[])tempObject), new string((char[])(tempObject = new char[0])));
            // If the cleaned path names an existing file the result is 1 * 1 + 452 = 453;
            // otherwise it is 452.
            state = (File.Exists(scriptFolderPath) ? 1 : 0) * 1 + 452;
        }

        private static void setParametersConsole(ref int state, ref int control, ref int target, System.Exception exception, ref object tempObject, ref string filePath, ref string scriptFolderPath,
            ref string scriptLocation, ref string scriptFilePath, ref XmlDocument document, ref XmlNode parentNode, ref string name, ref bool flag2, ref System.Collections.IEnumerator enumerator5, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parentNode2,
            ref System.IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text8, ref System.Exception exception2, CodeIDECSharpComponent comp)
        {
            // Moves to state 464 unconditionally and changes nothing else.
            state = 464;
        }

        private static void LockMemorySourceType(ref int state, ref int control, ref int target, ref object tempObject, ref string assemblyUri, ref string assemblyUri2, ref string fileName, ref string uriPath, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9,
            ref string text10, ref string text11, ref string text12, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghioPath, ref string location, ref string pathName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string text13, ref System.Guid typeGuid, ref string typeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref string text14, ref string text15, ref string text16,
            string text17, string text18, CodeIDECSharpComponent compiler)
        {
            // Each location is taken from a type known to live in that library: Curve for
            // RhinoCommon, GH_Component for Grasshopper and GH_ISerializable for GH_IO. The paths
            // therefore point to the files Rhino actually loaded.
            string location3 = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoCommonPath = location3;
            string location4 = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            grasshopperPath = location4;
            string location5 = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            ghioPath = location5;
            // The component's own assembly path is gathered in the same way, through the
            // CodeIDEScriptBase type.
            string location6 = typeof(CodeIDEScriptBase).Assembly.Location;
            location = location6;
            // Compares the location with the empty string built from a zero-length array. An empty
            // location gives 1 * 2 + 32 = 34; any other value gives 32.
            state = ((location == new string((char[])(tempObject = new char[0]))) ? 1 : 0) * 2 + 32;
        }

        private static string NamedArgumentsOpenText(ref int state, ref int control, ref int target, System.Exception exception, ref CodeIDECSharpComponent.NotFiniteNumberExceptionsetLastAccessTimeUtc script, ref object obj, ref string nameSpace, 
            ref System.Collections.Generic.HashSet<string> cachedNameSpaces, ref System.Collections.Generic.List<string> badLines, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref System.Collections.Generic.List<string> list, ref System.Collections.Generic.List<string> consoleInput, ref string[] replaceLines, ref int lineIndex, ref string text2, ref string text3, 
            ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string compiled, ref System.Collections.Generic.List<string> _badLines, ref System.Collections.Generic.List<string> unloadingAssemblies, ref string allFiles, ref string excludeFromBadLines, ref string text4, ref System.Collections.Generic.List<string> lines, string debugMessage)
        {
            // Reads every line of the file named by the enumerator's current item, so the
            // enumerator must already be positioned on a valid path. A missing or locked file
            // throws here.
            string[] array = System.IO.File.ReadAllLines(enumerator.Current);
            // Two new empty lists are created for each file, so nothing collected from an earlier
            // file carries over.
            list = new System.Collections.Generic.List<string>();
            consoleInput = new System.Collections.Generic.List<string>();
            string[] array2 = array;
            // replaceLines refers to the same array that was just read, not to a copy. Changes
            // made through it therefore change that array.
            replaceLines = array2;
            int num = 0;
            // The line index starts at 0, so the step at state 258 begins with the first line of
            // the file. The string result is default (null).
            lineIndex = num;
            state = 258;
            return default;
        }

        private static bool DateTimeConstantAttributeExtensionAttribute(ref int state, ref int control, ref int target, ref MethodInfo method, Type type, string propertyName)
        {
            // Looks up only a public instance property. The result is null when the property is
            // missing or has no public getter.
            MethodInfo getMethod = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            method = getMethod;
            // A null getter gives 1 * 2 + 235 = 237, and a found getter gives 235. The getter
            // itself is returned through the method parameter, and the return value is default
            // (false).
            state = ((method == null) ? 1 : 0) * 2 + 235;
            return default;
        }

        private static bool IReferenceFactoryIndexRange(ref int state, ref int control, ref int target, System.Exception exception, ref string loadType, ref object tempObject, ref System.Collections.Generic.HashSet<string> hashset, ref GhostWriter.Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat array, ref System.Collections.Generic.IEnumerator<string> enumerator3,
            ref string name, ref string text, ref bool flag, CodeIDECSharpComponent compiler)
        {
            // Releases the string enumerator and sets control to 2 instead of writing state. The
            // enumerator must not be used after this step.
            enumerator3.Dispose();
            control = 2;
            return default;
        }
    }
}

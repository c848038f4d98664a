/*
 * Holds single steps of several multi-step routines on the Grasshopper script component, each
 * written as a static method that works only through the values passed to it. Every step reads and
 * writes the routine's working values through ref parameters, so a value set in one step is seen
 * by the next step of the same routine. Steps of one routine share one parameter list: script
 * running and reading, parameter access checks, Roslyn class inspection, signature building, path
 * collection, using-line sorting and file settings. Most steps end by writing the number of the
 * next step into state, picked as branch times a stride plus a base. Others write exitState and,
 * in some cases, resumeState, and leave state as it was.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Canvas.Interaction;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Numerics;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Runs the prepared Roslyn script with no globals and no exception filter, then stores the
        /// script's return value on the component. It writes state 423 when that value is non-null
        /// and 425 when it is null. The bool it returns is always false and carries no result.
        /// </summary>
        private static bool AccessEntriesMethodDef(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool success, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Copies the ref script into a local first, so the run below uses the script as it was
            // when the step began.
            Script<object> current = script;
            // A default token can never be cancelled, so the run below always goes to completion.
            token = default;
            // Reading Result blocks the calling thread until the script finishes. A fault in the
            // script surfaces here as an AggregateException that wraps the original error, not as
            // the original exception type.
            ScriptState<object> runState = current.RunAsync(null, null, token).Result;
            scriptState = runState;
            // MoveFileJ keeps the script's return value on the component itself, so it outlasts
            // this call and the ref locals.
            component.MoveFileJ = scriptState.ReturnValue;
            int branch;
            if (component.MoveFileJ != null) branch = 0; else { branch = 1; }
            // With branch 0, because a value was returned, this gives 0 * 2 + 423 = 423. With
            // branch 1, for a null value, it gives 1 * 2 + 423 = 425.
            int next = branch * 2 + 423;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends the script-running routine. It returns whatever the shared success flag holds and
        /// sets exitState to 0 without touching state.
        /// </summary>
        private static bool EncryptionAlgorithmIndexOutOfRangeException(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool success, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool result = success;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Checks the access kind of the component parameter at paramIndex, as stored in
        /// getIsGenericMethodBackgroundYellow. Item access leads to step 205 and any other access,
        /// such as list or tree, leads to step 208. paramIndex must be a valid index into that
        /// collection, or the indexer throws.
        /// </summary>
        private static void assemblyNameTypeKind(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setValue, ref Type listType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArgs, ref object[] setArgs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> parameters, ref int itemIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            if (component.getIsGenericMethodBackgroundYellow[paramIndex].Access == GH_ParamAccess.item) branch = 0; else { branch = 1; }
            // Access item gives branch 0, so next = 205. Any other access gives branch 1, so next
            // = 1 * 3 + 205 = 208.
            int next = branch * 3 + 205;
            state = next;
        }

        /// <summary>
        /// Checks whether the component's getIsGenericMethodBackgroundYellow collection exists
        /// before later steps index into it.
        /// </summary>
        private static void SSendTo(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object setValue, ref Type listType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArgs, ref object[] setArgs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> parameters, ref int itemIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            if (component.getIsGenericMethodBackgroundYellow == null) branch = 0; else { branch = 1; }
            // A null collection gives branch 0 and step 199. An existing one gives branch 1 and
            // step 1 * 3 + 199 = 202, which is where indexing by paramIndex becomes possible.
            int next = branch * 3 + 199;
            state = next;
        }

        /// <summary>
        /// Jumps straight to step 396 and changes no other shared value. The long parameter list
        /// only matches the other steps of the same routine so all of them can share one set of ref
        /// locals.
        /// </summary>
        private static void AssemblyPathLockBrowserForward(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref object temp, ref bool changed, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputs, ref string signature, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator entryEnumerator, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection entry, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentEntry, ref string typeName, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string line, ref int index, ref GH_ParamAccess access, ref string header, ref int position, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string lineText, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 396;
        }

        /// <summary>
        /// Tests whether the component's getAssemblyFullNamesetAppDomainManagerType text is
        /// non-empty. The string it returns is always null, because the real outcome is the step
        /// number written to state.
        /// </summary>
        private static string cbAlignmentAdminTools(ref int state, ref int exitState, ref int resumeState, ref object temp, CodeIDECSharpComponent component)
        {
            string current = component.getAssemblyFullNamesetAppDomainManagerType;
            // The empty char array becomes an empty string below, and it also stays in the shared
            // temp slot as a boxed object.
            char[] empty = new char[0];
            object boxed = empty;
            temp = boxed;
            int branch;
            // String inequality compares by value, so a non-null, non-empty text gives branch 0. A
            // null text is also unequal to the empty string, so it too gives branch 0. Only an
            // exactly empty string gives branch 1.
            if (current != new string(empty)) branch = 0; else { branch = 1; }
            // Non-empty or null text leads to step 4, and empty text leads to step 1 * 1 + 4 = 5.
            int next = branch * 1 + 4;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Closes the loop over key/value settings. It disposes the settings enumerator and sets
        /// exitState to 3, leaving state unchanged. It must run only once the enumerator has been
        /// set, because a null settingEnumerator makes Dispose throw a NullReferenceException.
        /// </summary>
        private static List<string> setFullDateTimePatternBinaryConverter(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<string> paths, ref object temp, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string filePath, ref string directory, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            settingEnumerator.Dispose();
            exitState = 3;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Jumps to step 420 without reading or changing any other shared value, and returns false.
        /// </summary>
        private static bool setEventHandleRemotingServices(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool success, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            state = 420;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether a file exists at the shared filePath. File.Exists returns false, not
        /// an exception, for null, empty or malformed paths and for paths the caller can't access,
        /// so all of those take the missing-file branch.
        /// </summary>
        private static List<string> ProgramFilesEntryPointEntry(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<string> paths, ref object temp, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string filePath, ref string directory, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            int branch;
            if (File.Exists(filePath)) branch = 0; else { branch = 1; }
            // An existing file gives 0 * 3 + 94 = 94. A missing or unreadable path gives 1 * 3 +
            // 94 = 97.
            int next = branch * 3 + 94;
            state = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Picks the next project-setup step from whether projectPath already exists on disk.
        /// </summary>
        private static void UIPermissionWindowEntityRef(ref int state, ref int exitState, ref int resumeState, ref object temp, ref string projectDir, ref string projectName, ref string projectFile, ref string sourceFile, ref string outputDir, ref string assemblyName, ref string rootNamespace, ref string targetFramework, ref string projectPath, ref string programPath, ref string template, ref string content, ref string references, ref string packages, ref string usings, ref string body, ref string className, ref string methodName, ref string parameters, ref string returnType, ref string solutionPath, ref Guid projectGuid, ref string solutionContent, ref string configPath, ref string configContent, ref string launchPath, ref string launchContent, string code, string title, CodeIDECSharpComponent component)
        {
            // The ternary turns the existence check into 1 or 0, so an existing file gives 1 * 5 +
            // 26 = 31 and a missing one gives 26. This stride counts in the opposite direction
            // from the branch-variable steps, where a true test gives 0.
            int next = (File.Exists(projectPath) ? 1 : 0) * 5 + 26;
            state = next;
        }

        /// <summary>
        /// Tests whether the class declaration now being visited holds at least one method
        /// declaration that passes a cached predicate. The answer goes into hasMethods, and
        /// hasMethods picks the next step.
        /// </summary>
        private static bool DefaultGrantSetPinvokeOLE(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isValid, ref Exception error, ref string message, string code)
        {
            // Only members of type MethodDeclarationSyntax are tested, so fields, properties and
            // nested types are skipped. The delegate is built once and cached in the static field
            // nextGetRootSection through ??, so later calls reuse it. Any stops at the first
            // match, and a class with no methods gives false.
            bool any = System.Linq.Enumerable.Any(System.Linq.Enumerable.OfType<MethodDeclarationSyntax>((IEnumerable)((TypeDeclarationSyntax)classDeclaration).Members), CodeIDECSharpComponent.HeadersSwitchWrappers.nextGetRootSection ?? (CodeIDECSharpComponent.HeadersSwitchWrappers.nextGetRootSection = new Func<MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.HeadersSwitchWrappers.ComputeICLRSurrogateEntry.SetLastAccessTimeUtcTKINDRECORD)));
            hasMethods = any;
            // If hasMethods is true the next step is 1 * 1 + 132 = 133, and if it is false the
            // next step is 132.
            int next = (hasMethods ? 1 : 0) * 1 + 132;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Clears the component's STORECATEGORYINSTANCEgetCompareInfo field and sets exitState to
        /// 0. It leaves state unchanged, so this step ends its routine.
        /// </summary>
        private static void SafeArrayTypeMismatchExceptionsetFilter(ref int state, ref int exitState, ref int resumeState, CodeIDECSharpComponent component)
        {
            component.STORECATEGORYINSTANCEgetCompareInfo = null;
            exitState = 0;
        }

        /// <summary>
        /// Jumps to step 173 of the routine that matches declared inputs and outputs with the
        /// component's parameters. It changes no other value.
        /// </summary>
        private static void XmlNameSpaceIsFullyTrusted(ref int state, ref int exitState, ref int resumeState, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref object temp, ref IGH_Param existingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            state = 173;
        }

        /// <summary>
        /// Loop test over the parts array. While partIndex is still inside the array the next step
        /// is 1 * -6 + 301 = 295, and once every part has been handled it is 301. parts must be set
        /// before this step, or reading Length throws a NullReferenceException. An empty array goes
        /// straight to 301.
        /// </summary>
        private static string IActContextAcquireWriterLock(ref int state, ref int exitState, ref int resumeState, Exception caught, ref DisallowApplicationBaseProbingKOREANLUNISOLAR closure, ref object temp, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> others, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> sortedOthers, ref string header, ref string body, ref string combined, ref List<string> output, string code)
        {
            int next = (partIndex < parts.Length ? 1 : 0) * -6 + 301;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks that the settings enumerator exists before the step that walks it.
        /// </summary>
        private static void DebuggerBrowsableStateGetInteropFieldTypeAndNameFromXmlAttribute(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string path, ref object temp, ref string directory, ref string content, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref string line, ref string fileName, CodeIDECSharpComponent component)
        {
            int branch;
            // A non-null enumerator gives branch 0 and step 73. A null one gives branch 1 and step
            // 74, so the walk is skipped.
            if (settingEnumerator != null) branch = 0; else { branch = 1; }
            int next = branch * 1 + 73;
            state = next;
        }

        /// <summary>
        /// Advances the loop over class declarations. Because List&lt;T&gt;.Enumerator is a struct,
        /// MoveNext must be called on the ref parameter so that the shared enumerator really moves
        /// forward. Calling it on a copy would repeat the same item forever.
        /// </summary>
        private static bool NULLPUBLICKEYCMSFILEWRITABLETYPEAPPLICATIONDATA(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isValid, ref Exception error, ref string message, string code)
        {
            // When another class is available the next step is 1 * -13 + 133 = 120, and when the
            // list is used up it is 133. MoveNext throws InvalidOperationException if the list has
            // changed since the enumerator was created.
            int next = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 133;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Sets exitState to 4 and resumeState to 103 and leaves state as it was. It returns a null
        /// list, since the collected paths are in the shared paths list.
        /// </summary>
        private static List<string> BinaryTypeEnumEncrypted(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<string> paths, ref object temp, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string filePath, ref string directory, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            exitState = 4;
            resumeState = 103;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Adds the current path to the shared result list and moves to step 109. List.Add keeps
        /// duplicates and null values, so the same path met twice appears twice.
        /// </summary>
        private static List<string> KoreanLunisolarCalendarEndCriticalRegion(ref int state, ref int exitState, ref int resumeState, Exception caught, ref List<string> paths, ref object temp, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string filePath, ref string directory, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            paths.Add(path);
            state = 109;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Branches on the found flag from the class walk.
        /// </summary>
        private static bool EnqueueMonthEnd(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isValid, ref Exception error, ref string message, string code)
        {
            int branch;
            // found true gives branch 0 and step 131. found false gives branch 1 and step 1 * 1 +
            // 131 = 132.
            if (found) branch = 0; else { branch = 1; }
            int next = branch * 1 + 131;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Starts a walk over the collected using lines, then moves to step 284.
        /// </summary>
        private static string DictionaryEnumeratorByKeysCallConvMask(ref int state, ref int exitState, ref int resumeState, Exception caught, ref DisallowApplicationBaseProbingKOREANLUNISOLAR closure, ref object temp, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> others, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> sortedOthers, ref string header, ref string body, ref string combined, ref List<string> output, string code)
        {
            // The list enumerator is a struct, so storing it in the ref usingEnumerator lets later
            // steps advance the shared copy. The usings list must not be changed before the walk
            // ends, or MoveNext throws.
            List<string>.Enumerator enumerator = usings.GetEnumerator();
            usingEnumerator = enumerator;
            state = 284;
            string result = default;
            return result;
        }

        /// <summary>
        /// Sets exitState to 0 and nothing else, which ends the settings routine without picking a
        /// next step.
        /// </summary>
        private static void NoPromptgetSite(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string path, ref object temp, ref string directory, ref string content, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref string line, ref string fileName, CodeIDECSharpComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Resets the per-entry values before step 347: typeName becomes an empty string and count
        /// becomes 0. The empty char array is also kept in temp.
        /// </summary>
        private static void HaveDateGetSources(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref object temp, ref bool changed, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputs, ref string signature, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator entryEnumerator, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection entry, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentEntry, ref string typeName, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string line, ref int index, ref GH_ParamAccess access, ref string header, ref int position, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string lineText, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            object boxed = empty;
            temp = boxed;
            string emptyText = new string(empty);
            typeName = emptyText;
            int zero = 0;
            count = zero;
            state = 347;
        }

        /// <summary>
        /// Does the same reset as the step above, after first cutting the last two characters from
        /// signature. Both steps then go on to step 347.
        /// </summary>
        private static void DeclaredOnlyReadOnlyArrayAttribute(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref object temp, ref bool changed, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputs, ref string signature, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator entryEnumerator, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection entry, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentEntry, ref string typeName, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string line, ref int index, ref GH_ParamAccess access, ref string header, ref int position, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string lineText, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Substring(0, Length - 2) keeps everything except the last two characters. A
            // 10-character signature keeps its first 8. A signature shorter than 2 characters
            // makes the length negative, and Substring throws ArgumentOutOfRangeException. A null
            // signature throws a NullReferenceException.
            string shortened = signature.Substring(0, signature.Length - 2);
            signature = shortened;
            char[] empty = new char[0];
            object boxed = empty;
            temp = boxed;
            string emptyText = new string(empty);
            typeName = emptyText;
            int zero = 0;
            count = zero;
            state = 347;
        }

        /// <summary>
        /// Chooses the next class-walk step from found. This is the reverse of the found check in
        /// the step above, because here a true value adds the stride.
        /// </summary>
        private static bool BgeUnSDateTimeFormatFlags(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object temp, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isValid, ref Exception error, ref string message, string code)
        {
            // found true gives 1 * 2 + 128 = 130, and found false gives 128.
            int next = (found ? 1 : 0) * 2 + 128;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Advances the shared enumerator over parameter entries. As with the class walk, calling
        /// MoveNext on the ref struct is what makes progress visible to the next step.
        /// </summary>
        private static void LatencyModeRsaKeyExchange(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref object temp, ref bool changed, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputs, ref string signature, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator entryEnumerator, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection entry, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentEntry, ref string typeName, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string line, ref int index, ref GH_ParamAccess access, ref string header, ref int position, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string lineText, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // If another entry exists the next step is 1 * -2 + 321 = 319, and when the entries
            // are used up it is 321.
            int next = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 321;
            state = next;
        }

        /// <summary>
        /// Sets exitState to 3 and resumeState to 329, and does not change state.
        /// </summary>
        private static void ReadToEndConvertAssemblyToTypeLib(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref object temp, ref bool changed, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputs, ref string signature, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator entryEnumerator, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection entry, ref PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection currentEntry, ref string typeName, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessName, ref string line, ref int index, ref GH_ParamAccess access, ref string header, ref int position, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string lineText, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitState = 3;
            resumeState = 329;
        }

        /// <summary>
        /// Checks whether the component parameter at outputIndex is an output before it is matched
        /// or replaced. outputIndex must be inside the collection's range.
        /// </summary>
        private static void getSyncRootNumberDecimalDigits(ref int state, ref int exitState, ref int resumeState, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> inputs, ref List<PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> outputs, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref object temp, ref IGH_Param existingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int branch;
            if (component.getIsGenericMethodBackgroundYellow[outputIndex].IsOutput) branch = 0; else { branch = 1; }
            // An output parameter gives branch 0 and step 186. An input parameter gives branch 1
            // and step 1 * 6 + 186 = 192.
            int next = branch * 6 + 186;
            state = next;
        }

    }

}

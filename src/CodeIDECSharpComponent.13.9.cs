/*
 * Compiles and runs C# scripts for a Grasshopper component as a resumable routine split into
 * static step methods. Each step takes the routine's working values by ref together with the
 * component, does one small thing, and then either writes the number of the next step into state
 * or sets control to leave the routine. The steps cover file checks, syntax and symbol checks,
 * reflective calls and loop counters. Nothing is kept in static fields between steps except cached
 * predicates, so every value a later step needs must pass through the ref parameters. Steps that
 * set control to 0 return a real value; the others return their type's default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;
using Eto.Forms;
using Rhino.Geometry;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GhostWriter.src;
using System.Threading;
using ReplacementCulturesEmitCalli = GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli;

namespace GhostWriter
{
    /// <summary>
    /// Provides functionality for compiling and executing C# scripts within a Grasshopper component environment.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether the file at assemblyPath exists; the other ref values are passed
        /// only so that every step in this group has the same signature.
        /// </summary>
        private static void SHAsetJustification(ref int state, ref int control, ref int resume, Exception error, ref string text, ref object temp, ref string name, ref string path, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair, ref string key, ref string assemblyPath, ref string value, ref string message, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            int flag = File.Exists(assemblyPath) ? 0 : 1;
            // flag is 0 when the file exists, giving 0 * 1 + 74 = 74; a missing file gives 1 * 1 +
            // 74 = 75, so the next step is always one of two adjacent numbers.
            int next = flag * 1 + 74;
            state = next;
        }

        /// <summary>
        /// A final step that ends the routine with a false result; setting control to 0 is what
        /// stops further steps from running.
        /// </summary>
        private static bool MarshalNativeToManagedFUNCKIND(ref int state, ref int control, ref int resume, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            var result = false;
            control = 0;
            return result;
        }

        private static bool getCultureTypessetWriteTimeout(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classes, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool inherits, ref Exception failure, ref string message, string source)
        {
            // When scriptBaseType resolved, flag is 0 and the next step is 130; when it is null,
            // the next step is 1 * 2 + 130 = 132, which skips the steps that would dereference it.
            int flag = scriptBaseType != null ? 0 : 1;
            int next = flag * 2 + 130;
            state = next;
            // The returned bool is a placeholder, because this step only moves state forward.
            var result = default(bool);
            return result;
        }


        /// <summary>
        /// Reads the component's BinaryLengthTrim value and chooses between steps 9 and 10
        /// depending on whether it differs from the comparison string.
        /// </summary>
        private static string KeyExchangegetCheckId(ref int state, ref int control, ref int resume, ref object temp, ref string text, CodeIDECSharpComponent component)
        {
            string current = component.BinaryLengthTrim;
            // The zero-length char array is also stored in temp, so it stays available to later
            // steps that read temp.
            char[] empty = new char[0];
            object boxed = empty;
            temp = boxed;
            int flag = current != new string(empty) ? 0 : 1;
            // A value different from the comparison string gives flag 0 and step 9; an equal value
            // gives step 10.
            int next = flag * 1 + 9;
            state = next;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Ends the routine by joining the collected lines with Environment.NewLine; the many other
        /// ref values are not touched here.
        /// </summary>
        private static string GetActivationFactoryPss(ref int state, ref int control, ref int resume, Exception error, ref CodeIDECSharpComponent.setProcessorArchitectureWdiDiagnostic closure, ref object temp, ref string text, ref HashSet<string> seen, ref List<string> collected, ref List<string>.Enumerator collectedEnumerator, ref List<string> block, ref List<string> output, ref string[] parts, ref int index, ref string part, ref string trimmed, ref List<string>.Enumerator outputEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string third, ref List<string> lines, string code)
        {
            // A list with a single entry returns that entry unchanged, and two entries are joined
            // by one platform newline. A null list makes String.Join throw ArgumentNullException,
            // so lines must be assigned before this step runs.
            var result = String.Join(Environment.NewLine, lines);
            control = 0;
            return result;
        }

        /// <summary>
        /// Loop test for the pass over the script's source lines, using lineIndex as the cursor
        /// into lines.
        /// </summary>
        private static void setCursorLeftgetRaiseMethod(ref int state, ref int control, ref int resume, Exception error, ref string message, ref Exception lastError, ref object temp, ref bool success, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string scriptCode, ref List<ReplacementCulturesEmitCalli>.Enumerator paramEnumerator, ref ReplacementCulturesEmitCalli param, ref ReplacementCulturesEmitCalli otherParam, ref DefaultInterpolatedStringHandler header, ref string typeName, ref int paramIndex, ref string paramName, ref string accessName, ref string declaration, ref string assignment, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref DefaultInterpolatedStringHandler outputAssignmentBuilder, ref DefaultInterpolatedStringHandler outputReadBuilder, ref string outputType, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler inputReadBuilder, ref string inputType, ref int inputIndex, ref DefaultInterpolatedStringHandler usingBuilder, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string namespaceName, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> references, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // While lineIndex is below lines.Length, the next step is 1 * -7 + 353 = 346, which
            // continues the loop; once every line is consumed, the next step is 353. This step
            // does not advance lineIndex, so another step must increment it or the loop never
            // ends.
            int next = (lineIndex < lines.Length ? 1 : 0) * -7 + 353;
            state = next;
        }

        /// <summary>
        /// Ends this routine with control set to 0 and changes no other value; it is the exit taken
        /// after the file-writing steps.
        /// </summary>
        private static void TicksPerMillisecondActivityControl(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref string folder, ref string fileName, ref string filePath, ref string content, ref Exception failure, CodeIDECSharpComponent component)
        {
            control = 0;
        }

        private static void SurrogateHashtablesetBinder(ref int state, ref int control, ref int resume, ref object temp, ref string folder, ref string fileName, ref string filePath, ref string projectName, ref string projectFile, ref string solutionFile, ref string targetFramework, ref string libraryPath, ref string candidatePath, ref string scriptBasePath, ref string outputPath, ref string referencesXml, ref string packagesXml, ref string projectXml, ref string settingsXml, ref string flagsValue, ref string template, ref string content, ref string header, ref string footer, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectGuidText, ref Guid projectGuid, ref string solutionText, ref DefaultInterpolatedStringHandler solutionBuilder, ref string launchText, ref string settingsText, ref string settingsPath, string scriptFolder, string identifier, CodeIDECSharpComponent component)
        {
            // Unlike most branches in this file, flag is 1 when candidatePath exists. An existing
            // file gives 1 * 5 + 31 = 36, and a missing one gives 31.
            int flag = File.Exists(candidatePath) ? 1 : 0;
            int next = flag * 5 + 31;
            state = next;
        }

        private static bool FileAccessChangeAcl(ref int state, ref int control, ref int resume, Exception error, ref string folder, ref object temp, ref HashSet<string> names, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime info, ref IEnumerator<string> files, ref string file, ref string name, ref bool changed, CodeIDECSharpComponent component)
        {
            // An unconditional jump to step 418; the default false is returned only because the
            // method must return a bool.
            state = 418;
            var result = default(bool);
            return result;
        }

        private static List<string> NetworkServiceSidUIntPtrTypeInfo(ref int state, ref int control, ref int resume, Exception error, ref List<string> paths, ref object temp, ref CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> entries, ref ValueTuple<string, string> entry, ref string dllFullPath, ref Exception failure, string fileLine, CodeIDECSharpComponent component)
        {
            // Appends the resolved DLL path to the shared paths list. The result is read from that
            // list later, which is why the null returned below does not lose the path.
            paths.Add(dllFullPath);
            // After the append, control always goes to step 116, the same continuation for every
            // entry.
            state = 116;
            var result = default(List<string>);
            return result;
        }

        private static bool setCurrentUICulturegetIsNestedFamily(ref int state, ref int control, ref int resume, Exception error, ref string first, ref string second, ref string third, ref bool done, ref string fourth, ref object temp, CodeIDECSharpComponent component, string input)
        {
            // Marks parsing as done before leaving through the control and resume pair rather than
            // through state.
            bool value = true;
            done = value;
            // control 4 together with resume 21 records where execution continues, in place of an
            // ordinary next-step number.
            control = 4;
            resume = 21;
            var result = default(bool);
            return result;
        }


        private static bool ScopeGetNamedDataSlot(ref int state, ref int control, ref int resume, ref object temp, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // An empty or null GetCreationTimeRemotingConfigHandler gives flag 0 and step 409; a
            // non-empty value gives step 410, the path that has content to serialize through the
            // writer.
            int flag = string.IsNullOrEmpty(component.GetCreationTimeRemotingConfigHandler) ? 0 : 1;
            int next = flag * 1 + 409;
            state = next;
            var result = default(bool);
            return result;
        }

        private static bool AddOnLogMessageTokenRestrictedSids(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classes, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool inherits, ref Exception failure, ref string message, string source)
        {
            // Reports whether the class declaration has any method member that satisfies a
            // predicate. The predicate is stored in a static field on first use, so the same
            // delegate is reused on later calls. A class without MethodDeclarationSyntax members
            // gives false.
            bool any = System.Linq.Enumerable.Any(System.Linq.Enumerable.OfType<MethodDeclarationSyntax>(classDeclaration.Members), (CodeIDECSharpComponent.BrowserForwardGetPublicKeyString.AdminPrinter ?? (CodeIDECSharpComponent.BrowserForwardGetPublicKeyString.AdminPrinter = CodeIDECSharpComponent.BrowserForwardGetPublicKeyString.ArabicGetFieldFromHandle.DisablePrivateReflectionAttributeDecoderFallbackException)));
            hasMethods = any;
            // Classes that have matching methods go to step 140, and the rest go to step 139.
            int next = (hasMethods ? 1 : 0) * 1 + 139;
            state = next;
            var result = default(bool);
            return result;
        }

        private static void getReturnTypeIntroducedMethodEnumerator(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref string folder, ref string targetValue, ref string projectPath, ref string projectName, ref XmlDocument document, ref XmlNode root, ref string nodeName, ref bool found, ref IEnumerator nodes, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement group, ref XmlElement item, ref string text, ref Exception failure, CodeIDECSharpComponent component)
        {
            // Compares the XML child node's text with targetValue, ignoring case, so values that
            // differ only in letter case count as the same entry. A match leads to step 465 and a
            // mismatch to step 466.
            int next = (string.Equals(child.InnerText, targetValue, StringComparison.OrdinalIgnoreCase) ? 0 : 1) * 1 + 465;
            state = next;
        }

        private static List<string> setReflectionEmitInternalEncodingDataItem(ref int state, ref int control, ref int resume, Exception error, ref List<string> paths, ref object temp, ref CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> entries, ref ValueTuple<string, string> entry, ref string dllFullPath, ref Exception failure, string fileLine, CodeIDECSharpComponent component)
        {
            // An unconditional jump to step 98; the null list returned here is a placeholder, and
            // collected paths stay in the ref paths list.
            state = 98;
            var result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Advances the parameter loop. index counts entries in parameters, and position moves with
        /// it, so both must be incremented together to stay aligned.
        /// </summary>
        private static void getParentIndexTKINDMODULE(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref object[] outputValues, ref object[] inputValues, ref int inputCount, ref int outputCount, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo castMethod, ref object[] castArguments, ref object[] arguments, ref List<ReplacementCulturesEmitCalli> parameters, ref int index, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            index++;
            position++;
            // While index is below parameters.Count, the next step is 1 * -8 + 208 = 200, which
            // handles the next parameter. At the end of the list the next step is 208. With three
            // parameters, index runs 0, 1, 2 through step 200 and reaching 3 exits to 208.
            int next = (index < parameters.Count ? 1 : 0) * -8 + 208;
            state = next;
        }

        private static void ControlFlagssourceGuid(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref object[] outputValues, ref object[] inputValues, ref int inputCount, ref int outputCount, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo castMethod, ref object[] castArguments, ref object[] arguments, ref List<ReplacementCulturesEmitCalli> parameters, ref int index, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Packs the input and output arrays as the two arguments of a reflective call. Because
            // arrays are reference objects, element writes made by the invoked method are visible
            // in inputValues and outputValues afterwards.
            object[] values = new object[2] { inputValues, outputValues };
            arguments = values;
            // Invokes the stored MethodInfo on the component's ApplicationWriteLineAsync instance;
            // MethodInfo.Invoke wraps any exception thrown by the target in
            // TargetInvocationException.
            component.EmitWriteLinegetApplicationId.Invoke(component.ApplicationWriteLineAsync, arguments);
            // Selects the component's entries that match a predicate cached in a static field.
            // FindAll returns a new list, so the loop that follows works on a snapshot and not on
            // the component's own list.
            var found = component.FileSourceNameLocked.FindAll((CodeIDECSharpComponent.BrowserForwardGetPublicKeyString.ArglistgetUserName ?? (CodeIDECSharpComponent.BrowserForwardGetPublicKeyString.ArglistgetUserName = CodeIDECSharpComponent.BrowserForwardGetPublicKeyString.ArabicGetFieldFromHandle.PaddingHelpersGetPublicKeyToken)));
            parameters = found;
            // Both counters start at 0 before the loop test in step 207, so the first parameter is
            // read at index 0.
            int start = 0;
            index = start;
            int startPosition = 0;
            position = startPosition;
            var next = 207;
            state = next;
        }

        private static void MDIsAnonymous(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref string folder, ref string targetValue, ref string projectPath, ref string projectName, ref XmlDocument document, ref XmlNode root, ref string nodeName, ref bool found, ref IEnumerator nodes, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement group, ref XmlElement item, ref string text, ref Exception failure, CodeIDECSharpComponent component)
        {
            // Records that the searched XML entry already exists, then continues at step 467 so
            // that the later steps can see found is true.
            var value = true;
            found = value;
            var next = 467;
            state = next;
        }

        /// <summary>
        /// Draws the script's viewport wires into the preview arguments and ends the routine with
        /// true; the script must already be non-null here, because it is called without a check.
        /// </summary>
        private static bool StoreTransactiongetCursorLeft(ref int state, ref int control, ref int resume, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script.DrawViewportWires(args);
            var result = true;
            control = 0;
            return result;
        }


        private static void getConstructorArgumentsRemotingFieldCachedData(ref int state, ref int control, ref int resume, Exception error, ref string text, ref object temp, ref string name, ref string path, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pairs, ref KeyValuePair<string, string> pair, ref string key, ref string assemblyPath, ref string value, ref string message, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Takes the file location of the assembly that defines CodeIDEScriptBase, so that the
            // scripts can reference the same base type.
            assemblyPath = typeof(CodeIDEScriptBase).Assembly.Location;
            // A non-null location gives step 72; a null one gives 1 * 3 + 72 = 75.
            int flag = assemblyPath != null ? 0 : 1;
            int next = flag * 3 + 72;
            state = next;
        }

        /// <summary>
        /// An unconditional jump to step 332 within the script build sequence; no other value is
        /// changed.
        /// </summary>
        private static void OnlyIfNeededForRegistrationgetEnforceJapaneseEraYearRanges(ref int state, ref int control, ref int resume, Exception error, ref string message, ref Exception lastError, ref object temp, ref bool success, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string scriptCode, ref List<ReplacementCulturesEmitCalli>.Enumerator paramEnumerator, ref ReplacementCulturesEmitCalli param, ref ReplacementCulturesEmitCalli otherParam, ref DefaultInterpolatedStringHandler header, ref string typeName, ref int paramIndex, ref string paramName, ref string accessName, ref string declaration, ref string assignment, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref DefaultInterpolatedStringHandler outputAssignmentBuilder, ref DefaultInterpolatedStringHandler outputReadBuilder, ref string outputType, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler inputReadBuilder, ref string inputType, ref int inputIndex, ref DefaultInterpolatedStringHandler usingBuilder, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string namespaceName, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> references, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            var next = 332;
            state = next;
        }

        /// <summary>
        /// Checks whether a referenced assembly file is on disk before it is used. An existing file
        /// gives step 360 and a missing one gives 362, so missing references take a separate path
        /// instead of failing when loaded.
        /// </summary>
        private static void SortedListDebugViewsetAllowUnassigned(ref int state, ref int control, ref int resume, Exception error, ref string message, ref Exception lastError, ref object temp, ref bool success, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string scriptCode, ref List<ReplacementCulturesEmitCalli>.Enumerator paramEnumerator, ref ReplacementCulturesEmitCalli param, ref ReplacementCulturesEmitCalli otherParam, ref DefaultInterpolatedStringHandler header, ref string typeName, ref int paramIndex, ref string paramName, ref string accessName, ref string declaration, ref string assignment, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref DefaultInterpolatedStringHandler outputAssignmentBuilder, ref DefaultInterpolatedStringHandler outputReadBuilder, ref string outputType, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler inputReadBuilder, ref string inputType, ref int inputIndex, ref DefaultInterpolatedStringHandler usingBuilder, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string namespaceName, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> references, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int flag = File.Exists(referencePath) ? 0 : 1;
            int next = flag * 2 + 360;
            state = next;
        }

        /// <summary>
        /// Writes the script to disk, using the component's script folder as the target and its
        /// identifier as the name, and then ends the routine with control 0.
        /// </summary>
        private static void CheckPermitOnlyAppDomainUnloadedException(ref int state, ref int control, ref int resume, ref object temp, CodeIDECSharpComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            control = 0;
        }

        /// <summary>
        /// Branches on whether the component's script folder exists: an existing folder gives 1 * 1
        /// + 412 = 413, and a missing one gives 412.
        /// </summary>
        private static bool UCOMIReflectStatusLevel(ref int state, ref int control, ref int resume, Exception error, ref string folder, ref object temp, ref HashSet<string> names, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime info, ref IEnumerator<string> files, ref string file, ref string name, ref bool changed, CodeIDECSharpComponent component)
        {
            int flag = component.ScriptFolderPathExist() ? 1 : 0;
            int next = flag * 1 + 412;
            state = next;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// Ends the lookup with false and leaves method as it was, so callers must check the result
        /// before they use method.
        /// </summary>
        private static bool NotifyOfCrossThreadDependencyGetDecoder(ref int state, ref int control, ref int resume, ref MethodInfo method, Type type, string name)
        {
            var result = false;
            control = 0;
            return result;
        }

        /// <summary>
        /// Walks one level up the inheritance chain of the declared class while checking whether it
        /// derives from the script base type.
        /// </summary>
        private static bool InvariantCultureGetRootElement(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classes, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool inherits, ref Exception failure, ref string message, string source)
        {
            INamedTypeSymbol parent = baseType.BaseType;
            baseType = parent;
            // A non-null base type gives 1 * -5 + 134 = 129, which repeats the comparison one
            // level higher. Reaching the top of the chain, where BaseType is null, gives 134, so
            // the walk always ends.
            int flag = baseType == null ? 0 : 1;
            int next = flag * -5 + 134;
            state = next;
            var result = default(bool);
            return result;
        }

        /// <summary>
        /// The same loop test as the increment step, but without advancing the counters; it is the
        /// entry check used right after index and position are set to 0, so an empty parameters
        /// list goes straight to 208.
        /// </summary>
        private static void EnumInstallerDeploymentMetadataPropertiesInvocationList(ref int state, ref int control, ref int resume, Exception error, ref object temp, ref object[] outputValues, ref object[] inputValues, ref int inputCount, ref int outputCount, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object converted, ref MethodInfo castMethod, ref object[] castArguments, ref object[] arguments, ref List<ReplacementCulturesEmitCalli> parameters, ref int index, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int next = (index < parameters.Count ? 1 : 0) * -8 + 208;
            state = next;
        }

        private static void TaskTransferInternalRM(ref int state, ref int control, ref int resume, Exception error, ref string message, ref Exception lastError, ref object temp, ref bool success, ref List<ReplacementCulturesEmitCalli> inputs, ref List<ReplacementCulturesEmitCalli> outputs, ref string scriptCode, ref List<ReplacementCulturesEmitCalli>.Enumerator paramEnumerator, ref ReplacementCulturesEmitCalli param, ref ReplacementCulturesEmitCalli otherParam, ref DefaultInterpolatedStringHandler header, ref string typeName, ref int paramIndex, ref string paramName, ref string accessName, ref string declaration, ref string assignment, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref DefaultInterpolatedStringHandler outputAssignmentBuilder, ref DefaultInterpolatedStringHandler outputReadBuilder, ref string outputType, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler inputReadBuilder, ref string inputType, ref int inputIndex, ref DefaultInterpolatedStringHandler usingBuilder, ref string usingLine, ref int usingCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string namespaceName, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> references, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Branches on whether an enumerator over the project's references was obtained. A
            // non-null enumerator gives step 366 to iterate it, and a null one gives 367, which
            // skips the iteration.
            int flag = references != null ? 0 : 1;
            int next = flag * 1 + 366;
            state = next;
        }
    }
}

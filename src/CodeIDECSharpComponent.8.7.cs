/*
 * Step methods for a Grasshopper component that compiles and runs C# scripts. Each step takes the
 * shared working variables by reference, does one small action, and writes the next step number
 * into state, or sets returnFlag and auxState instead. Because the variables are ref parameters,
 * values such as lists, enumerators, paths and flags persist from one step to the next in the
 * caller's storage. Branches are encoded arithmetically: a condition becomes 0 or 1, is multiplied
 * by a stride and added to a base number. The steps cover project-path lookup, grouping script
 * parameters, reading inputs, probing script types by reflection, reporting errors and restoring
 * saved data.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using static System.Math;

#pragma warning disable RS1035
#pragma warning disable RS1024

namespace GhostWriter
{
    /// <summary>
    /// The <c>CodeIDECSharpComponent</c> class is the Grasshopper component that hosts the C# scripting environment.
    /// It derives from <see cref="CodeIDEBaseComponent"/>.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Fetches the script folder and the .csproj path from the component into the shared slots,
        /// then chooses the next step by whether a project file path exists. csprojPath must be
        /// non-null here, because its Length is read directly.
        /// </summary>
        private static void AllButOverflowsetStripAfterObfuscation(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref string message, ref System.Exception pendingError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> firstGroup, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> secondGroup, ref string emptyText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator groupEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentItem, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherItem, ref string itemName, ref int itemIndex, ref string nameText, ref string nicknameText, ref string descriptionText, ref string typeText, ref string hintText, ref string accessText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string builtText, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCounter, ref string lineText, ref string trimmedLine, ref string keyText, ref string valueText, ref ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string path, ref string currentPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string packageName, ref System.Exception buildError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // The script file path this returns is discarded; only the folder and the project path
            // are kept.
            component.GetScriptFilePath();
            string text = component.GetScriptFolderPath();
            scriptFolder = text;
            string text2 = component.GetCsprojFilePath();
            csprojPath = text2;
            // A non-empty path gives ((1 - 1) * -1) * 24 + 363 = 363. An empty path gives ((0 - 1)
            // * -1) * 24 + 363 = 24 + 363 = 387.
            int num = ((csprojPath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 363;
            state = num;
        }

        /// <summary>
        /// Exit step that returns the derivesFromBase value already held in the shared slot and
        /// sets returnFlag to 0. It changes no other argument, and the code parameter is not read
        /// here.
        /// </summary>
        private static bool AssemblyEvidenceFieldDef(ref int state, ref int returnFlag, ref int auxState, Exception caughtError, ref object scratch, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isMatch, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool derivesFromBase, ref System.Exception analysisError, ref string className, string code)
        {
            bool result = derivesFromBase;
            returnFlag = 0;
            return result;
        }

        /// <summary>
        /// Exit step that only sets returnFlag to 0. It leaves state and every other ref argument
        /// as they were, and does not touch dataAccess.
        /// </summary>
        private static void ShortInlineVarSiteString(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref object scratch, ref object[] arguments, ref object[] emptyArguments, ref int argIndex, ref int inputIndex, ref object value, ref Type scriptType, ref object instance, ref MethodInfo solveMethod, ref object[] solveArguments, ref MethodInfo previewMethod, ref object previewInstance, ref Type instanceType, ref object invokeResult, ref MethodInfo outputMethod, ref object[] outputArguments, ref object[] callArguments, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref int paramIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception solveError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            returnFlag = 0;
        }

        /// <summary>
        /// Records the file location of the assembly that defines GH_Component in path, so a later
        /// step can use it as a reference, then moves to step 106. The null return value carries no
        /// result; returnFlag is left unchanged.
        /// </summary>
        private static List<string> OnlyReferenceRegisteredGetManifestResourceStream(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref List<string> references, ref object scratch, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string packagePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref System.Exception loadError, string csprojPath, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives the on-disk path of the loaded Grasshopper kernel assembly.
            string location = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            path = location;
            state = 106;
            List<string> result = null;
            return result;
        }

        /// <summary>
        /// Returns true when the method's original declaration belongs to CodeIDEScriptBase.
        /// GetBaseDefinition walks back through overrides, so this holds both for a method
        /// inherited unchanged and for one the script overrides. It is false for a method first
        /// declared on the script type itself. method must be non-null, and scriptType and
        /// methodName are not read here.
        /// </summary>
        private static bool getInArgCountgetRestrictedMemberAccess(ref int state, ref int returnFlag, ref int auxState, ref MethodInfo method, Type scriptType, string methodName)
        {
            bool result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            returnFlag = 0;
            return result;
        }

        /// <summary>
        /// Advances the shared line enumerator by one and branches on whether another line exists.
        /// The enumerator is a List&lt;string&gt;.Enumerator struct passed by ref, so MoveNext
        /// moves the caller's copy and not a local one. The null return carries no result.
        /// </summary>
        private static string setShortestDayNamesInheritable(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie closureState, ref object scratch, ref string currentLine, ref HashSet<string> seenNames, ref List<string> sourceLines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator bodyEnumerator, ref string bodyLine, ref List<string> outputLines, ref List<string> extraLines, ref string joinedUsings, ref string joinedBody, ref string combined, ref List<string> resultLines, string source)
        {
            // When a line is available the next step is 1 * -16 + 278 = 262; at the end of the
            // list it is 278.
            int num = (lineEnumerator.MoveNext() ? 1 : 0) * -16 + 278;
            state = num;
            string result = null;
            return result;
        }

        /// <summary>
        /// Marks the project document as changed and moves to step 475; the other ref arguments are
        /// left untouched.
        /// </summary>
        private static void IsVerifiedCancellationToken(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref object scratch, ref string csprojPath, ref string folder, ref string assemblyName, ref string targetFramework, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool changed, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute includeAttribute, ref XmlElement hintElement, ref XmlElement privateElement, ref string referencePath, ref System.Exception saveError, CodeIDECSharpComponent component)
        {
            bool flag = true;
            changed = flag;
            state = 475;
        }

        /// <summary>
        /// Reads the input at inputIndex as a plain object and branches on whether Grasshopper
        /// delivered it still wrapped in a goo type.
        /// </summary>
        private static void SetAccessRulegetExecution(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref object scratch, ref object[] arguments, ref object[] emptyArguments, ref int argIndex, ref int inputIndex, ref object value, ref Type scriptType, ref object instance, ref MethodInfo solveMethod, ref object[] solveArguments, ref MethodInfo previewMethod, ref object previewInstance, ref Type instanceType, ref object invokeResult, ref MethodInfo outputMethod, ref object[] outputArguments, ref object[] callArguments, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref int paramIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception solveError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            object obj = null;
            // value is reset to null first, so a failed GetData leaves null instead of the
            // previous input's value. The bool that GetData returns is ignored.
            value = obj;
            dataAccess.GetData<object>(inputIndex, ref value);
            int num;
            // An IGH_Goo value means a wrapper type that a later step can handle separately from a
            // raw object.
            if (value is Grasshopper.Kernel.Types.IGH_Goo) num = 0; else
            {
                num = 1;
            }

            // A goo value gives 0 * 1 + 192 = 192; any other value, null included, gives 193.
            int num2 = num * 1 + 192;
            state = num2;
        }

        /// <summary>
        /// Checks whether the reference path is already in the collected list, so the same path is
        /// not added twice. A duplicate gives 1 * 2 + 122 = 124, a new path gives 122. The null
        /// return carries no result.
        /// </summary>
        private static List<string> mvalueAsyncCausalitySynchronousWork(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref List<string> references, ref object scratch, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string packagePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string reference, ref System.Exception loadError, string csprojPath, CodeIDECSharpComponent component)
        {
            int num = (references.Contains(reference) ? 1 : 0) * 2 + 122;
            state = num;
            List<string> result = null;
            return result;
        }

        /// <summary>
        /// Branches on the isMatch flag: true goes to step 152, false to step 151. The false return
        /// is only a placeholder value; returnFlag is not set here.
        /// </summary>
        private static bool ChangePermissionsCustomMarshaler(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref object scratch, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isMatch, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool derivesFromBase, ref System.Exception analysisError, ref string className, string code)
        {
            int num = (isMatch ? 1 : 0) * 1 + 151;
            state = num;
            bool result = false;
            return result;
        }

        /// <summary>
        /// Splits the component's parameter list into two groups with two cached predicates,
        /// prepares an empty string and starts enumerating the first group. The next step is 304.
        /// </summary>
        private static void OrdinalRandomizedComparerHostSecurityManagerOptions(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref string message, ref System.Exception pendingError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> firstGroup, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> secondGroup, ref string emptyText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator groupEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentItem, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherItem, ref string itemName, ref int itemIndex, ref string nameText, ref string nicknameText, ref string descriptionText, ref string typeText, ref string hintText, ref string accessText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string builtText, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCounter, ref string lineText, ref string trimmedLine, ref string keyText, ref string valueText, ref ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string path, ref string currentPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string packageName, ref System.Exception buildError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // The predicate delegate is created on first use and stored in a static field through
            // ??, so later calls reuse the same instance. FindAll returns a new list, so the
            // groups are not affected by later changes to the source list.
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list = component.getDirectorySectionDangerousGetHandle.FindAll((CodeIDECSharpComponent.ISymbolWriterCurrentDomain.getIsPropertyDllImportAttribute ?? (CodeIDECSharpComponent.ISymbolWriterCurrentDomain.getIsPropertyDllImportAttribute = new Predicate<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>(CodeIDECSharpComponent.ISymbolWriterCurrentDomain.SetAccessPublicOnly.TKINDALIASgetWindowTop))));
            firstGroup = list;
            // The second group is built the same way with its own cached predicate, from the same
            // source list.
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list2 = component.getDirectorySectionDangerousGetHandle.FindAll((CodeIDECSharpComponent.ISymbolWriterCurrentDomain.TypeLibConverterOperationCanceledException ?? (CodeIDECSharpComponent.ISymbolWriterCurrentDomain.TypeLibConverterOperationCanceledException = new Predicate<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>(CodeIDECSharpComponent.ISymbolWriterCurrentDomain.SetAccessPublicOnly.MemberInfoSerializationHolderTraceLoggingChannel))));
            secondGroup = list2;
            // A zero-length char array yields the empty string; scratch keeps a reference to the
            // array.
            char[] chars = new char[0];
            object obj = chars;
            scratch = obj;
            string text = new string(chars);
            emptyText = text;
            // The enumerator is a struct copied into the shared ref slot. Adding to or removing
            // from firstGroup after this point would make its next MoveNext throw.
            List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator = firstGroup.GetEnumerator();
            groupEnumerator = enumerator;
            state = 304;
        }

        /// <summary>
        /// Moves to the next line index and branches on whether it is still inside the lines array.
        /// For lines.Length = 3, a counter going from 1 to 2 gives 1 * -7 + 361 = 354 (keep going),
        /// and from 2 to 3 gives 361 (done).
        /// </summary>
        private static void NotHandledGetPathList(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref string message, ref System.Exception pendingError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> firstGroup, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> secondGroup, ref string emptyText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator groupEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentItem, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherItem, ref string itemName, ref int itemIndex, ref string nameText, ref string nicknameText, ref string descriptionText, ref string typeText, ref string hintText, ref string accessText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string builtText, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCounter, ref string lineText, ref string trimmedLine, ref string keyText, ref string valueText, ref ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string path, ref string currentPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string packageName, ref System.Exception buildError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            int num = lineCounter + 1;
            lineCounter = num;
            // lines must already be set, because its Length is read on every pass.
            int num2 = (lineCounter < lines.Length ? 1 : 0) * -7 + 361;
            state = num2;
        }

        /// <summary>
        /// Compares the component's current code text with the empty string and branches on the
        /// result. The null return carries no result.
        /// </summary>
        private static string EventHandleIntPtrIsAppEarlierThanWindowsPhoneMango(ref int state, ref int returnFlag, ref int auxState, ref object scratch, ref string text, CodeIDECSharpComponent component)
        {
            // The code text is read from the component on each call, not from a ref slot.
            string currentCode = component.VarpushThreadTransferSendObj;
            char[] chars = new char[0];
            object obj = chars;
            scratch = obj;
            int num;
            // The != operator on strings compares contents, so a null value also counts as
            // non-empty and takes the first branch.
            if (currentCode != new string(chars)) num = 0; else
            {
                num = 1;
            }

            // Non-empty (or null) text gives 0 * 1 + 6 = 6; an empty string gives 7.
            int num2 = num * 1 + 6;
            state = num2;
            string result = null;
            return result;
        }

        /// <summary>
        /// Checks whether the parameter at itemIndex in the first group takes a single item or
        /// another access kind such as list or tree. itemIndex must be within 0..firstGroup.Count -
        /// 1, or the indexer throws.
        /// </summary>
        private static void SuppressChangeTypeHostExecutionContext(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref string message, ref System.Exception pendingError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> firstGroup, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> secondGroup, ref string emptyText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator groupEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentItem, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherItem, ref string itemName, ref int itemIndex, ref string nameText, ref string nicknameText, ref string descriptionText, ref string typeText, ref string hintText, ref string accessText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string builtText, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCounter, ref string lineText, ref string trimmedLine, ref string keyText, ref string valueText, ref ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string path, ref string currentPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string packageName, ref System.Exception buildError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            int num;
            if (firstGroup[itemIndex].Access == Grasshopper.Kernel.GH_ParamAccess.item) num = 0; else
            {
                num = 1;
            }

            // Item access gives 322; list or tree access gives 323.
            int num2 = num * 1 + 322;
            state = num2;
        }

        /// <summary>
        /// Resets the text builder slot to an empty string and its position to 0 before a new build
        /// pass, then moves to step 344.
        /// </summary>
        private static void addDomainUnloadgetDefault(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref string message, ref System.Exception pendingError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> firstGroup, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> secondGroup, ref string emptyText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator groupEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentItem, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherItem, ref string itemName, ref int itemIndex, ref string nameText, ref string nicknameText, ref string descriptionText, ref string typeText, ref string hintText, ref string accessText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string builtText, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCounter, ref string lineText, ref string trimmedLine, ref string keyText, ref string valueText, ref ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string path, ref string currentPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string packageName, ref System.Exception buildError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            char[] chars = new char[0];
            object obj = chars;
            scratch = obj;
            string text = new string(chars);
            builtText = text;
            int num = 0;
            position = num;
            state = 344;
        }

        /// <summary>
        /// Records in changed whether the two component text values differ, then moves on.
        /// </summary>
        private static void DNNdsetLicenseFile(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref string message, ref System.Exception pendingError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> firstGroup, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> secondGroup, ref string emptyText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator groupEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentItem, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherItem, ref string itemName, ref int itemIndex, ref string nameText, ref string nicknameText, ref string descriptionText, ref string typeText, ref string hintText, ref string accessText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string builtText, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCounter, ref string lineText, ref string trimmedLine, ref string keyText, ref string valueText, ref ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string path, ref string currentPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string packageName, ref System.Exception buildError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            bool flag = true;
            // The comparison is ordinal: case-sensitive and independent of culture. Two nulls
            // count as equal, giving changed = false.
            bool result = !string.Equals(component.NameInvalidDelegateEntry, component.TypeCodeNotInitialized, StringComparison.Ordinal);
            changed = result;
            int num;
            // flag is true, so the OR is true whatever changed holds. num is therefore 0 and the
            // next step is 0 * 94 + 302 = 302.
            if (flag || changed) num = 0; else
            {
                num = 1;
            }

            int num2 = num * 94 + 302;
            state = num2;
        }

        /// <summary>
        /// Puts the component into an error state carrying the given message, then ends the
        /// sequence with returnFlag 0.
        /// </summary>
        private static void DaylightTimeUCOMIBindCtx(ref int state, ref int returnFlag, ref int auxState, CodeIDECSharpComponent component, string message)
        {
            // The message is stored on the component before the two other fields are cleared and
            // the follow-up call runs, so that call already sees the new message and the cleared
            // values.
            component.NativeStackRegisterCustomFormatClass = message;
            component.PolicyExceptionEncryptValue = null;
            component.RanToCompletiongetOrdinal = null;
            component.opUnaryPlusFeedbackSize();
            // An Error-level runtime message shows on the Grasshopper canvas and marks the
            // component as failed for this solution.
            component.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, message);
            returnFlag = 0;
        }

        /// <summary>
        /// Looks up a public instance method with the given name that takes exactly one
        /// IGH_PreviewArgs parameter. The false return is only a placeholder value.
        /// </summary>
        private static bool IAflushEncoder(ref int state, ref int returnFlag, ref int auxState, ref MethodInfo method, Type scriptType, string methodName)
        {
            // The type array asks for an exact parameter match, so overloads with other
            // parameters, and static or non-public methods, are not found.
            MethodInfo foundMethod = scriptType.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, new Type[1] { typeof(Grasshopper.Kernel.IGH_PreviewArgs) }, null);
            method = foundMethod;
            int num;
            if (method != null) num = 0; else
            {
                num = 1;
            }

            // A found method gives 0 * 2 + 239 = 239; a missing one gives 241.
            int num2 = num * 2 + 239;
            state = num2;
            bool result = false;
            return result;
        }

        /// <summary>
        /// Exit step that sets returnFlag to 3 and auxState to 87; state and all other arguments
        /// keep their values.
        /// </summary>
        private static void UnmanagedExportEnabledForAnyListener(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref string message, ref object scratch, ref string text, ref string path, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string version, ref string source, ref string folder, CodeIDECSharpComponent component)
        {
            returnFlag = 3;
            auxState = 87;
        }

        /// <summary>
        /// Restores saved state by delegating to the base class's Read through the helper. Its boolean outcome is
        /// returned as the final value.
        /// </summary>
        private static bool KeyInfoElementNotifyEvent(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool success, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // A static method cannot call base members, so the instance wrapper ReadThroughBase is
            // the route to the base class's Read. returnFlag 0 then marks the step as finished.
            bool result = component.ReadThroughBase(reader);
            returnFlag = 0;
            return result;
        }

        /// <summary>
        /// Calls the base class's Read without virtual dispatch, so an override of Read in this
        /// class is not re-entered from here.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Checks whether the component's stored path collection already holds currentPath, and
        /// branches so that the same path is not handled twice.
        /// </summary>
        private static void getPMDesignatorDateStart(ref int state, ref int returnFlag, ref int auxState, System.Exception caughtError, ref string message, ref System.Exception pendingError, ref object scratch, ref bool changed, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> firstGroup, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> secondGroup, ref string emptyText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator groupEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentItem, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherItem, ref string itemName, ref int itemIndex, ref string nameText, ref string nicknameText, ref string descriptionText, ref string typeText, ref string hintText, ref string accessText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string builtText, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCounter, ref string lineText, ref string trimmedLine, ref string keyText, ref string valueText, ref ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string path, ref string currentPath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string packageName, ref System.Exception buildError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // A match gives 1 * 2 + 369 = 371; no match gives 369.
            int num = (component.MbcsStringPrivateBinPath.Contains(currentPath) ? 1 : 0) * 2 + 369;
            state = num;
        }
    }
}

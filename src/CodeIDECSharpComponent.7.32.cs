/*
 * Holds separate step functions of CodeIDECSharpComponent for several state machines: copying
 * component inputs into script arguments, checking parsed code for a class with a given base type
 * and a matching method, collecting assembly locations and project build properties, splitting
 * script text into lines, and walking string lists. Each step is static and gets every local of
 * its driver by ref, so values written in one step are still there for the next. A step does one
 * small piece of work and then, in most cases, writes the number of the step to run next into
 * `state`. Branches are computed by arithmetic on a 0/1 flag rather than with if/else around the
 * jump. A few steps only set resumeState or leaveState, which mark protected regions. The bool,
 * string or list a step returns is the type's default, except in ReturnClassCheckResult; real
 * results travel through the by-ref locals.
 */
#region Usings

using Grasshopper.Kernel;
using GhostWriter.Extensions;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using GhostWriter.Patterns;
#endregion

namespace GhostWriter
{

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends one pass of the input loop. parameterIndex and argumentIndex each grow by exactly
        /// one, so whatever offset they had before the loop stays the same. The step then asks
        /// whether component.LimitSizeHeaderName still has an entry at the new index.
        /// </summary>
        static void AdvanceParameterIndex(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref object syncRoot, ref object[] arguments, ref object[] outputs, ref int parameterIndex, ref int argumentIndex, ref object scriptInstance, ref Type scriptType, ref object runner, ref MethodInfo runMethod, ref object[] invokeArguments, ref MethodInfo setupMethod, ref object setupTarget, ref Type elementType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArguments, ref object[] itemValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // argumentIndex is advanced in the same step as parameterIndex so the two cannot drift
            // apart between passes.
            int nextArgumentIndex = argumentIndex + (int)1;
            argumentIndex = nextArgumentIndex;
            int nextParameterIndex = parameterIndex + (int)1;
            parameterIndex = nextParameterIndex;
            // The comparison becomes a flag of 1 or 0 and is mapped as flag*-12+215. An index
            // still below Count gives 203, which runs the next pass; reaching Count gives 215,
            // which leaves the loop. With three entries, indexes 1 and 2 lead to 203 and index 3
            // leads to 215. An empty list leaves at the first check.
            int nextState = (((parameterIndex < component.LimitSizeHeaderName.Count) == true) ? 1 : 0) * (int)-12 + (int)215;
            state = nextState;
        }
        /// <summary>
        /// First step of the class check on `code`. It only resets the error text and jumps to
        /// state 118. The returned bool is not the answer of the check; that is read from `result`
        /// in ReturnClassCheckResult.
        /// </summary>
        static bool BeginClassCheck(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool foundClass, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception caughtException, ref string errorMessage, string code)
        {
            // Cleared before any later step can fail, so errorMessage holds text from this run
            // only and not from an earlier call.
            errorMessage = default(string);
            // The jump is unconditional; the parsing and semantic work starts at 118.
            state = (int)118;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Finds where the assembly that declares CodeIDEScriptBase was loaded from and branches on
        /// whether that location is null. This happens before the path is used for anything, so a
        /// null location never reaches later steps as a path.
        /// </summary>
        static void CheckScriptBaseLocation(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string result, ref object syncRoot, ref string folder, ref string fileName, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string key, ref string assemblyLocation, ref string value, ref string path, CodeIDECSharpComponent component)
        {
            // Kept in the shared assemblyLocation so later steps reuse the path without another
            // lookup.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyLocation = location;
            int isNull;
            // Only null is tested here; an empty string counts as a known location and takes the
            // normal branch.
            if (assemblyLocation == null)
            {
                isNull = (int)1;
            }
            else
            {
                isNull = (int)0;
            }
            // Mapped as isNull*3+66. A real location leads to 66 and a null one to 69, so the two
            // cases run different steps.
            int nextState = isNull * (int)3 + (int)66;
            state = nextState;
        }
        /// <summary>
        /// Runs the same CodeIDEScriptBase location lookup inside the reference-collecting machine,
        /// which has its own step numbers. The collected paths live in the shared `references`
        /// list, not in the returned default.
        /// </summary>
        static List<string> CheckScriptBaseLocationForReferences(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref List<string> references, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string assemblyLocation, ref string referencePath, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> buildPropertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) buildProperty, ref string propertyValue, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
        {
            // Written to assemblyLocation so a following step can add the path to the references
            // without repeating the lookup.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyLocation = location;
            int isNull;
            // As in CheckScriptBaseLocation, only a null location is set apart.
            if (assemblyLocation == null)
            {
                isNull = (int)1;
            }
            else
            {
                isNull = (int)0;
            }
            // Mapped as isNull*5+92: a real path gives 92 and a null one gives 97.
            int nextState = isNull * (int)5 + (int)92;
            state = nextState;
            List<string> returnValue = default(List<string>);
            return returnValue;
        }
        /// <summary>
        /// Starts walking the (buildPropertyKey, additionalPropertyKey) pairs that the helper call
        /// produces from `project`, then moves to state 104, where the pairs are read one at a
        /// time.
        /// </summary>
        static List<string> BeginBuildPropertyEnumeration(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref List<string> references, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string assemblyLocation, ref string referencePath, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> buildPropertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) buildProperty, ref string propertyValue, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
        {
            // GetEnumerator is called once and the enumerator is kept in buildPropertyEnumerator.
            // Later steps then advance this same instance; asking for a new enumerator would start
            // the walk from the first pair again.
            IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> enumerator = getFormatJapaneseFirstYearAsANumbergetPrincipal.getActivationDataDigestMethod.VBByValStrMarshalerNoGCInProgress(project).GetEnumerator();
            buildPropertyEnumerator = enumerator;
            // The jump does not depend on whether any pair exists; an empty sequence is found out
            // only when the walk first advances.
            state = (int)104;
            List<string> returnValue = default(List<string>);
            return returnValue;
        }
        /// <summary>
        /// One branch point while filling a template from its string segments. It only tests
        /// segment17 and chooses between two following steps.
        /// </summary>
        static void CheckTemplateValueEmpty(ref int state, ref int resumeState, ref int leaveState, ref object boxedValue, ref string segment1, ref string segment2, ref string segment3, ref string segment4, ref string segment5, ref string segment6, ref string segment7, ref string segment8, ref string segment9, ref string segment10, ref string segment11, ref string segment12, ref string segment13, ref string segment14, ref string segment15, ref string segment16, ref string segment17, ref string segment18, ref string segment19, ref string segment20, ref string segment21, ref Guid projectGuid, ref string extra1, ref string extra2, ref string extra3, ref string extra4, ref string extra5, string template, string scriptName, CodeIDECSharpComponent component)
        {
            string value = segment17;
            // A zero-length char array; new string over it is the empty string, so the test
            // further down amounts to comparing segment17 with "".
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            // The same empty array is also stored, boxed, in the shared boxedValue for the steps
            // that follow.
            boxedValue = boxed;
            int isNotEmpty;
            // This is string equality by value. Only an empty segment17 matches; a null segment17
            // does not equal "" and so counts as not empty.
            if (value == new string(emptyChars))
            {
                isNotEmpty = (int)0;
            }
            else
            {
                isNotEmpty = (int)1;
            }
            // Mapped as isNotEmpty*1+29: an empty segment17 leads to 29, anything else (null
            // included) leads to 30.
            int nextState = isNotEmpty * (int)1 + (int)29;
            state = nextState;
        }
        /// <summary>
        /// A plain jump to state 329 with no condition and no other change to the shared values.
        /// </summary>
        static void GoToRunStep(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string message, ref Exception error, ref object syncRoot, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string code, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameterInfo, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string defaultValue, ref string hint, ref int count, ref GH_ParamAccess access, ref string line, ref int lineCount, ref string lineText, ref int lineIndex, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineCursor, ref string currentLine, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string scriptFolder, ref string projectFile, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceText, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> propertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) propertyPair, ref string propertyValue, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = (int)329;
        }
        /// <summary>
        /// Writes the two markers of a protected region, resumeState 5 and leaveState 304. `state`
        /// is left as it is, so this step only records where the region resumes and where it is
        /// left.
        /// </summary>
        static void EnterProtectedRegion(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string message, ref Exception error, ref object syncRoot, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string code, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameterInfo, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string defaultValue, ref string hint, ref int count, ref GH_ParamAccess access, ref string line, ref int lineCount, ref string lineText, ref int lineIndex, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineCursor, ref string currentLine, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string scriptFolder, ref string projectFile, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceText, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> propertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) propertyPair, ref string propertyValue, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            resumeState = (int)5;
            leaveState = (int)304;
        }
        /// <summary>
        /// Asks the component to check or prepare the script text and branches on the outcome.
        /// </summary>
        static void TryPrepareCode(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref object syncRoot, ref string result, ref string code, ref string errorMessage, ref string path, ref Exception error, CodeIDECSharpComponent component)
        {
            // XsdStringEnsureState returns a bool and fills errorMessage through out, so
            // errorMessage is overwritten whether the call succeeds or not. True is mapped to
            // 1*1+428 = 429 and false to 428.
            int nextState = (((component.XsdStringEnsureState(code, out errorMessage) == true) ? 1 : 0) * (int)1 + (int)428);
            state = nextState;
        }
        /// <summary>
        /// Starts a walk over sourceList and moves to state 277, where the items are read.
        /// </summary>
        static string BeginListEnumeration(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState closure, ref object syncRoot, ref string result, ref HashSet<string> seen, ref List<string> namespaces, ref List<string>.Enumerator listEnumerator, ref List<string> usings, ref List<string> remaining, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator secondEnumerator, ref string item, ref List<string> sourceList, ref List<string> targetList, ref string first, ref string second, ref string third, ref List<string> output, string code)
        {
            // sourceList must be non-null here, or GetEnumerator throws. List<string>.Enumerator
            // is a struct, so it is kept in the by-ref listEnumerator and advanced there; a local
            // copy would move on without the stored one.
            List<string>.Enumerator enumerator = sourceList.GetEnumerator();
            listEnumerator = enumerator;
            state = (int)277;
            string returnValue = default(string);
            return returnValue;
        }
        /// <summary>
        /// Branches on how the input at parameterIndex is accessed. Single items take one path, and
        /// list and tree access share the other.
        /// </summary>
        static void CheckInputAccessIsItem(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string message, ref Exception error, ref object syncRoot, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string code, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameterInfo, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string defaultValue, ref string hint, ref int count, ref GH_ParamAccess access, ref string line, ref int lineCount, ref string lineText, ref int lineIndex, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineCursor, ref string currentLine, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string scriptFolder, ref string projectFile, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceText, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> propertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) propertyPair, ref string propertyValue, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            int isNotItem;
            // parameterIndex must be a valid index into inputInfos; the list indexer throws
            // otherwise.
            if (inputInfos[parameterIndex].Access == GH_ParamAccess.item)
            {
                isNotItem = (int)0;
            }
            else
            {
                isNotItem = (int)1;
            }
            // Mapped as isNotItem*1+311: item access leads to 311, list or tree access leads to
            // 312.
            int nextState = isNotItem * (int)1 + (int)311;
            state = nextState;
        }
        /// <summary>
        /// Asks the component for the script file, the script folder and the project file paths.
        /// The folder and project paths go into shared locals, and the step then branches on
        /// whether a project path exists.
        /// </summary>
        static void ResolveScriptPaths(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string message, ref Exception error, ref object syncRoot, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string code, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameterInfo, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string defaultValue, ref string hint, ref int count, ref GH_ParamAccess access, ref string line, ref int lineCount, ref string lineText, ref int lineIndex, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineCursor, ref string currentLine, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string scriptFolder, ref string projectFile, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceText, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> propertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) propertyPair, ref string propertyValue, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string folderPath = component.GetScriptFolderPath();
            scriptFolder = folderPath;
            string csprojPath = component.GetCsprojFilePath();
            projectFile = csprojPath;
            // Written as (flag-1)*-1*24+352. A non-empty projectFile gives flag 1, so (0)*-24+352
            // = 352. An empty one gives flag 0, so (-1)*-1*24+352 = 376. projectFile must not be
            // null, because Length is read directly.
            int nextState = ((((projectFile.Length > (int)0) == true) ? 1 : 0) + (int)-1) * (int)-1 * (int)24 + (int)352;
            state = nextState;
        }
        /// <summary>
        /// Branches on the shared `access` value, so `access` must already hold the current
        /// parameter's access before this step runs.
        /// </summary>
        static void CheckAccessIsList(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref object syncRoot, ref object[] arguments, ref object[] outputs, ref int parameterIndex, ref int argumentIndex, ref object scriptInstance, ref Type scriptType, ref object runner, ref MethodInfo runMethod, ref object[] invokeArguments, ref MethodInfo setupMethod, ref object setupTarget, ref Type elementType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArguments, ref object[] itemValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Computed as (flag-1)*-1*1+225. List access gives 225 and item or tree access gives
            // 226.
            int nextState = ((((access == GH_ParamAccess.list) == true) ? 1 : 0) + (int)-1) * (int)-1 * (int)1 + (int)225;
            state = nextState;
        }
        /// <summary>
        /// Tests whether the class found in the code derives directly from the expected base type.
        /// </summary>
        static bool CheckBaseType(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool foundClass, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception caughtException, ref string errorMessage, string code)
        {
            int isOtherBase;
            // SymbolEqualityComparer.Default compares symbols, not their names. BaseType is only
            // the immediate base, so a class that inherits the expected type through another class
            // counts as a different base. classSymbol must be non-null here.
            if (SymbolEqualityComparer.Default.Equals(((ITypeSymbol)classSymbol).BaseType, (ISymbol)baseTypeSymbol) == false)
            {
                isOtherBase = (int)1;
            }
            else
            {
                isOtherBase = (int)0;
            }
            // Mapped as isOtherBase*1+124: a matching base leads to 124 and any other base leads
            // to 125.
            int nextState = isOtherBase * (int)1 + (int)124;
            state = nextState;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Only sets resumeState to 3. `state` is unchanged, so the driver's current next step
        /// still applies.
        /// </summary>
        static void SetResumeState(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string message, ref Exception error, ref object syncRoot, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string code, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameterInfo, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string defaultValue, ref string hint, ref int count, ref GH_ParamAccess access, ref string line, ref int lineCount, ref string lineText, ref int lineIndex, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineCursor, ref string currentLine, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string scriptFolder, ref string projectFile, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceText, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> propertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) propertyPair, ref string propertyValue, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            resumeState = (int)3;
        }
        /// <summary>
        /// Advances the shared infoEnumerator one item. Because the struct enumerator is held by
        /// ref, the advance is seen by every later step that reads it.
        /// </summary>
        static void MoveToNextParameterInfo(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string message, ref Exception error, ref object syncRoot, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string code, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameterInfo, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string defaultValue, ref string hint, ref int count, ref GH_ParamAccess access, ref string line, ref int lineCount, ref string lineText, ref int lineIndex, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineCursor, ref string currentLine, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string scriptFolder, ref string projectFile, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceText, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> propertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) propertyPair, ref string propertyValue, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // MoveNext true maps to 1*-2+302 = 300, which handles the next item; false maps to
            // 302, which is taken once the list is exhausted. An empty list goes straight to 302.
            int nextState = (((infoEnumerator.MoveNext() == true) ? 1 : 0) * (int)-2 + (int)302);
            state = nextState;
        }
        /// <summary>
        /// Last step of the class check and the only one whose bool return carries the answer. It
        /// hands back `result` as earlier steps left it.
        /// </summary>
        static bool ReturnClassCheckResult(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool foundClass, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception caughtException, ref string errorMessage, string code)
        {
            bool returnValue = result;
            // resumeState is set back to 0 as the machine finishes.
            resumeState = (int)0;
            return returnValue;
        }
        /// <summary>
        /// Releases the list enumerator that BeginListEnumeration stored and sets resumeState to 5.
        /// `state` is not written here.
        /// </summary>
        static string DisposeListEnumerator(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState closure, ref object syncRoot, ref string result, ref HashSet<string> seen, ref List<string> namespaces, ref List<string>.Enumerator listEnumerator, ref List<string> usings, ref List<string> remaining, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator secondEnumerator, ref string item, ref List<string> sourceList, ref List<string> targetList, ref string first, ref string second, ref string third, ref List<string> output, string code)
        {
            // Dispose acts on the stored struct through the by-ref local, so the same enumerator
            // that was advanced is the one released.
            listEnumerator.Dispose();
            resumeState = (int)5;
            string returnValue = default(string);
            return returnValue;
        }
        /// <summary>
        /// Branches on whether the parameter at parameterIndex uses tree access. It reads
        /// component.LimitSizeHeaderName directly rather than the shared `access`, so
        /// parameterIndex must be a valid index into that list.
        /// </summary>
        static void CheckAccessIsTree(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref object syncRoot, ref object[] arguments, ref object[] outputs, ref int parameterIndex, ref int argumentIndex, ref object scriptInstance, ref Type scriptType, ref object runner, ref MethodInfo runMethod, ref object[] invokeArguments, ref MethodInfo setupMethod, ref object setupTarget, ref Type elementType, ref object listInstance, ref MethodInfo addMethod, ref object[] addArguments, ref object[] itemValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Computed as (flag-1)*-1*1+211: tree access gives 211, and item or list access gives
            // 212.
            int nextState = ((((component.LimitSizeHeaderName[parameterIndex].Access == GH_ParamAccess.tree) == true) ? 1 : 0) + (int)-1) * (int)-1 * (int)1 + (int)211;
            state = nextState;
        }
        /// <summary>
        /// One pass of the line split for a line that is not a using line. The line is added to
        /// otherLines, the cursor moves on, and the step checks for more lines.
        /// </summary>
        static void AppendLineAndAdvance(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string message, ref Exception error, ref object syncRoot, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string code, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameterInfo, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string defaultValue, ref string hint, ref int count, ref GH_ParamAccess access, ref string line, ref int lineCount, ref string lineText, ref int lineIndex, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineCursor, ref string currentLine, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string scriptFolder, ref string projectFile, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceText, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> propertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) propertyPair, ref string propertyValue, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Lines are appended in the order the cursor visits them, so otherLines keeps the
            // source order of the non-using lines.
            otherLines.Add(currentLine);
            int nextCursor = (lineCursor + (int)1);
            lineCursor = nextCursor;
            // Mapped as flag*-7+350: more lines lead to 343 and the end of `lines` leads to 350.
            // With four lines, cursor values 1 to 3 go to 343 and cursor 4 goes to 350.
            int nextState = (((lineCursor < lines.Length) == true) ? 1 : 0) * (int)-7 + (int)350;
            state = nextState;
        }
        /// <summary>
        /// Checks whether the class declaration has at least one method that satisfies the given
        /// predicate, and branches on the answer.
        /// </summary>
        static bool CheckClassHasMethod(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool foundClass, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception caughtException, ref string errorMessage, string code)
        {
            // Members holds only what this one declaration lists in its syntax. Methods from other
            // partial parts or from base classes are not counted, and Any stops at the first
            // match.
            bool anyMethod = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.StringTypeInfosetAMDesignator);
            hasMethod = anyMethod;
            // The flag is also kept in hasMethod for later steps. True leads to 133 and false
            // leads to 132.
            int nextState = ((hasMethod == true) ? 1 : 0) * 1 + 132;
            state = nextState;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Sets three component fields to null and then jumps to 292. Any step that reads them
        /// after this sees null until they are assigned again.
        /// </summary>
        static void ClearCachedState(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref string message, ref Exception error, ref object syncRoot, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string code, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameterInfo, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string defaultValue, ref string hint, ref int count, ref GH_ParamAccess access, ref string line, ref int lineCount, ref string lineText, ref int lineIndex, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineCursor, ref string currentLine, ref string trimmedLine, ref string usingText, ref string bodyText, ref ValueTuple<int, int> lineRange, ref string scriptFolder, ref string projectFile, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceText, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> propertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) propertyPair, ref string propertyValue, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            component.SetFlagsFImmediateBind = null;
            component.getCompletionAssemblyReferenceDependentAssemblyHashElements = null;
            component.AppDomainInitializerArgumentsGetHostEnumerator = null;
            state = (int)292;
        }
        /// <summary>
        /// Reads where the assembly that declares GH_Component was loaded from, stores the path in
        /// assemblyLocation and moves to state 91. Unlike the CodeIDEScriptBase lookups, no null
        /// branch follows this read.
        /// </summary>
        static List<string> GetGrasshopperLocation(ref int state, ref int resumeState, ref int leaveState, Exception pendingException, ref List<string> references, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string assemblyLocation, ref string referencePath, ref IEnumerator<(string buildPropertyKey, string additionalPropertyKey)> buildPropertyEnumerator, ref (string buildPropertyKey, string additionalPropertyKey) buildProperty, ref string propertyValue, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
        {
            // Taken from the loaded type itself rather than from a configured path, so it matches
            // the Grasshopper assembly that is actually running.
            string location = typeof(GH_Component).Assembly.Location;
            assemblyLocation = location;
            state = (int)91;
            List<string> returnValue = default(List<string>);
            return returnValue;
        }
    }
}

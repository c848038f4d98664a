/*
 * Holds single steps of several state machines that the C# script component uses to inspect script
 * syntax, collect parameter lists, gather assembly references, write script and project files,
 * read input data and run compiled scripts. Each static method does one small piece of work on
 * locals passed by reference, then either writes the number of the following step into nextState
 * or sets exitState, sometimes with resumeState, to leave the sequence. Most branches are
 * arithmetic: a condition becomes 0 or 1, is scaled and added to a base, so one assignment chooses
 * between two step numbers. Methods with identical parameter lists belong to one sequence and
 * share its variables, so a value written by one step, such as assemblyPath or parameterIndex, is
 * read by a later one. Most returning steps yield a default value; some exit steps return the
 * sequence's result instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Documentation;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using GhostWriter.Properties;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    /// The C# implementation of the CodeIDE component
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step that checks whether the current class declaration names the script base type among
        /// its base types and branches on the answer. pendingException is accepted but not read
        /// here.
        /// </summary>
        private static bool ThreadPoolEnqueueWorkObjectToStringArray(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool isValid, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool inheritsBase, ref System.Exception error, ref string errorMessage, string code)
        {
            bool flag;
            // A class with no base list at all has a null BaseList, so it is treated as not
            // inheriting rather than being dereferenced.
            if (classDeclaration.BaseList != null)
            {
                // The test is textual, on each base type's source text, not on symbols: any base
                // type whose written name contains the script base class name as a substring
                // counts as a match, including qualified names such as
                // Namespace.CodeIDEScriptBase.
                flag = classDeclaration.BaseList.Types.Any((BaseTypeSyntax t) => t.Type.ToString().Contains(nameof(CodeIDEScriptBase)));
            }
            else
            {
                flag = false;
            }
            // Match gives (0)*1+136 = 136; no match gives (1)*1+136 = 137, so a found base
            // continues at state 136 and a missing one at 137.
            int num = (flag ? 0 : 1) * 1 + 136;
            nextState = num;
            // The returned bool is only a default; the branch decision travels through nextState.
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Exit step of the parameter-reading sequence: it hands back the shared parameters list as
        /// the sequence's result.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> NullAuthoritygetNativeDigits(ref int nextState, ref int exitState, ref int resumeState, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string code, ref string[] lines, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isRef, ref bool isOut, CodeIDECSharpComponent component)
        {
            List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result = parameters;
            // exitState 0 marks normal completion with a value, as opposed to the nonzero exit
            // codes set by other steps.
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Unconditional step in the script-building sequence that only routes control to state 374
        /// without touching any shared variable.
        /// </summary>
        private static void KOREANLUNISOLARExists(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception error, ref object lockObject, ref bool lockTaken, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParameters, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParameters, ref string header, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref string assignment, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int indentLength, ref string text, ref int position, ref List<string> usings, ref List<string> bodyLines, ref string[] splitLines, ref int lineCounter, ref string firstLine, ref string lastLine, ref string trimmedLine, ref string wrappedCode, ref (int startCount, int endCount) braceCounts, ref string prefix, ref string suffix, ref XDocument documentationXml, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<(string Name, string Value)> importEnumerator, ref (string Name, string Value) import, ref string importName, ref System.Exception referenceError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken runCancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            nextState = 374;
        }

        /// <summary>
        /// Step in the reference-import loop of the script-building sequence that checks the
        /// current reference against a collection on the component.
        /// </summary>
        private static void BeginCriticalRegionAllowLeadingWhite(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception error, ref object lockObject, ref bool lockTaken, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParameters, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParameters, ref string header, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref string assignment, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int indentLength, ref string text, ref int position, ref List<string> usings, ref List<string> bodyLines, ref string[] splitLines, ref int lineCounter, ref string firstLine, ref string lastLine, ref string trimmedLine, ref string wrappedCode, ref (int startCount, int endCount) braceCounts, ref string prefix, ref string suffix, ref XDocument documentationXml, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<(string Name, string Value)> importEnumerator, ref (string Name, string Value) import, ref string importName, ref System.Exception referenceError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken runCancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // A reference already present in that collection gives 1*2+361 = 363; one not present
            // gives 0*2+361 = 361, so the two outcomes continue at different states two apart.
            int value = (component.getDefaultThreadCurrentCultureStrongNamePublicKeyBlob.Contains(reference) ? 1 : 0) * 2 + 361;
            nextState = value;
        }

        /// <summary>
        /// Step in the input-reading sequence that branches on whether a string field of the
        /// component is null or empty before any input values are gathered.
        /// </summary>
        private static void GetDeserializedTimeZoneInfoEndDTDSubset(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] treeValues, ref int parameterIndex, ref int treeIndex, ref object value, ref Type valueType, ref object structure, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArguments, ref System.Reflection.MethodInfo runMethod, ref object result, ref Type treeType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArguments, ref object[] runArguments, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref int inputCount, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Null or empty yields 1*1+195 = 196; any other text yields 195.
            int state = (string.IsNullOrEmpty(component.LockTypeMyVideos) ? 1 : 0) * 1 + 195;
            nextState = state;
        }

        /// <summary>
        /// Step in the parameter-reading sequence that decides how to treat a parameter type by
        /// whether its named type is generic, for example a list type with type arguments versus a
        /// plain type.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> getSharedStateEnumInstallerDeployments(ref int nextState, ref int exitState, ref int resumeState, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string code, ref string[] lines, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isRef, ref bool isOut, CodeIDECSharpComponent component)
        {
            // Generic gives 1*1+161 = 162, non-generic gives 161; typeArguments is read in a later
            // step only along the generic branch.
            int num = (namedType.IsGenericType ? 1 : 0) * 1 + 161;
            nextState = num;
            // Not an exit step, so the returned list is a default and is ignored by the sequence.
            List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> result = default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
            return result;
        }

        /// <summary>
        /// Step in the reference-collecting sequence that records the location of the assembly
        /// defining Curve as the next path to add.
        /// </summary>
        private static List<string> FromBaseStringgetCookie(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument settings, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyPath, ref string folder, ref IEnumerator<(string Name, string Value)> referenceEnumerator, ref (string Name, string Value) reference, ref string referencePath, ref System.Exception error, string scriptFolder, CodeIDECSharpComponent component)
        {
            // Writes the file path into the shared assemblyPath so that state 98, shared with the
            // step that records the Grasshopper assembly, can handle both the same way.
            string text2 = assemblyPath = typeof(Curve).Assembly.Location;
            nextState = 98;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Step in the project-writing sequence that resolves the on-disk locations of the
        /// assemblies a generated project must reference.
        /// </summary>
        private static void CompletedLock(ref int nextState, ref int exitState, ref int resumeState, ref object lockObject, ref string code, ref string className, ref string namespaceName, ref string usingBlock, ref string classHeader, ref string fieldBlock, ref string runSignature, ref string body, ref string footer, ref string template, ref string inputDeclarations, ref string outputDeclarations, ref string outputAssignments, ref string additionalCode, ref string scriptPath, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string referencesBlock, ref string projectText, ref Guid projectGuid, ref string projectPath, ref string solutionText, ref string solutionPath, ref string folderPath, string folder, string identifier, CodeIDECSharpComponent component)
        {
            // Each path is taken from the assembly of a type that lives in it: Curve for the
            // geometry library, GH_Component for Grasshopper, GH_ISerializable for GH_IO, and the
            // script base class for this plug-in.
            rhinoCommonPath = typeof(Curve).Assembly.Location;
            grasshopperPath = typeof(GH_Component).Assembly.Location;
            ghIoPath = typeof(GH_ISerializable).Assembly.Location;
            scriptBasePath = typeof(CodeIDEScriptBase).Assembly.Location;
            // Only the script base assembly's path is tested; the other three are stored unchecked
            // for later steps.
            string path = scriptBasePath;
            char[] array = new char[0];
            // The shared lockObject variable is overwritten with the char array used to build the
            // comparison string.
            lockObject = array;
            // The comparison result, 0 or 1, is doubled and added to 32, so control continues at
            // state 32 or 34.
            int num = (path == new string(array) ? 1 : 0) * 2 + 32;
            nextState = num;
        }

        /// <summary>
        /// Exit step of the identifier-checking sequence that returns false, reporting the checked
        /// name as not valid.
        /// </summary>
        private static bool TransformerSecurityContextFrame(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref object lockObject, ref HashSet<string> names, ref SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute walker, ref IEnumerator<string> nameEnumerator, ref string name, ref string identifier, ref bool isValid, CodeIDECSharpComponent component)
        {
            bool result = false;
            // exitState 0 ends the sequence, and the false return value becomes its result.
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Single step that writes the script file for this component into the component's script
        /// folder using its identifier, then ends.
        /// </summary>
        private static void getTypeContainingContractsDenyOnlyPrimarySid(ref int nextState, ref int exitState, ref int resumeState, ref object lockObject, CodeIDECSharpComponent component)
        {
            // The folder and identifier are evaluated before the write call, so both come from the
            // component's current state at the time this step runs.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitState = 0;
        }

        /// <summary>
        /// Step in the input-reading sequence that chooses how a parameter's data will be fetched
        /// from its access kind.
        /// </summary>
        private static void TraceOperationCreationgetResolver(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] treeValues, ref int parameterIndex, ref int treeIndex, ref object value, ref Type valueType, ref object structure, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArguments, ref System.Reflection.MethodInfo runMethod, ref object result, ref Type treeType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArguments, ref object[] runArguments, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref int inputCount, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // List access gives 0*1+203 = 203; item or tree access gives 1*1+203 = 204, so only
            // list inputs take the 203 path.
            int state = (access == GH_ParamAccess.list ? 0 : 1) * 1 + 203;
            nextState = state;
        }

        /// <summary>
        /// Step in the file-writing sequence that compares a stored identifier on the component
        /// with the identifier being written.
        /// </summary>
        private static void IFileEntryRegisterSoapActionForMethodBase(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string filePath, ref object lockObject, ref string folder, ref string identifier, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string entryValue, ref string content, ref string fileName, CodeIDECSharpComponent component)
        {
            // Equal strings give ((1-1)*-1)+55 = 55; different strings give ((0-1)*-1)+55 = 56, so
            // a matching identifier continues at 55 and a differing one at 56.
            int value = ((((component.GetSessionIdForMethodMessageaddEventSourceCreated == identifier) ? 1 : 0) + -1) * -1 * 1 + 55);
            nextState = value;
        }

        /// <summary>
        /// Step of the script-building sequence that leaves it with exit code 4 and marks state 379
        /// as the place to continue.
        /// </summary>
        private static void PMArgumentOutOfRangeSmallCapacity(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception error, ref object lockObject, ref bool lockTaken, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParameters, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParameters, ref string header, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref string assignment, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int indentLength, ref string text, ref int position, ref List<string> usings, ref List<string> bodyLines, ref string[] splitLines, ref int lineCounter, ref string firstLine, ref string lastLine, ref string trimmedLine, ref string wrappedCode, ref (int startCount, int endCount) braceCounts, ref string prefix, ref string suffix, ref XDocument documentationXml, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<(string Name, string Value)> importEnumerator, ref (string Name, string Value) import, ref string importName, ref System.Exception referenceError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken runCancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Exit code 4 with a resumeState, unlike exit code 0, leaves the sequence resumable at
            // the recorded state rather than finished.
            exitState = 4;
            resumeState = 379;
        }

        /// <summary>
        /// Step in the reference-collecting sequence that records the Grasshopper assembly
        /// location, the counterpart of the step that records the geometry assembly.
        /// </summary>
        private static List<string> PolicyASSEMBLYFLAGS(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument settings, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyPath, ref string folder, ref IEnumerator<(string Name, string Value)> referenceEnumerator, ref (string Name, string Value) reference, ref string referencePath, ref System.Exception error, string scriptFolder, CodeIDECSharpComponent component)
        {
            // Like the Curve step, it stores the path in assemblyPath and jumps to the same state
            // 98, so both assemblies are added by the same later step.
            string text2 = assemblyPath = typeof(GH_Component).Assembly.Location;
            nextState = 98;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Loop step that advances the parameter enumerator and branches on whether another
        /// parameter exists.
        /// </summary>
        private static void ApplicationStateAdvise(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception error, ref object lockObject, ref bool lockTaken, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParameters, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParameters, ref string header, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref string assignment, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int indentLength, ref string text, ref int position, ref List<string> usings, ref List<string> bodyLines, ref string[] splitLines, ref int lineCounter, ref string firstLine, ref string lastLine, ref string trimmedLine, ref string wrappedCode, ref (int startCount, int endCount) braceCounts, ref string prefix, ref string suffix, ref XDocument documentationXml, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<(string Name, string Value)> importEnumerator, ref (string Name, string Value) import, ref string importName, ref System.Exception referenceError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken runCancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // MoveNext true gives 1*-2+305 = 303, the loop body; false gives 305, the step after
            // the loop. The enumerator is a struct passed by ref, so advancing it here is visible
            // to the next step.
            int value = (parameterEnumerator.MoveNext() ? 1 : 0) * -2 + 305;
            nextState = value;
        }

        /// <summary>
        /// Cleanup step of the using-merging sequence that releases the using-line enumerator and
        /// leaves the sequence.
        /// </summary>
        private static string CdfIdentityHeader(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref getCoClasssetPercentPositivePattern closure, ref object lockObject, ref string code, ref HashSet<string> names, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] splitLines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> allUsings, ref List<string> resultLines, ref string header, ref string footer, ref string joined, ref List<string> output, string text)
        {
            // List<string>.Enumerator is a struct, so disposing the ref copy is what the sequence
            // keeps; it is done before leaving so the loop state is not reused.
            usingEnumerator.Dispose();
            // Exit code 6 ends the sequence without a result, so the returned string is only a
            // default.
            exitState = 6;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Step that reads one tree-access input: it builds an empty data tree of the parameter's
        /// element type, fills it from Grasshopper, stores it, and moves both counters on.
        /// </summary>
        private static void ReadIntPtrGenericComparer(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] treeValues, ref int parameterIndex, ref int treeIndex, ref object value, ref Type valueType, ref object structure, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArguments, ref System.Reflection.MethodInfo runMethod, ref object result, ref Type treeType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArguments, ref object[] runArguments, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref int inputCount, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The element type is derived from the declared type of the parameter at
            // parameterIndex in the component's parameter list.
            treeType = UIntArrayTypeInfogetEncodedType.EnabledForAnyListenerAPPXFLAGSAPPXNGEN.ArrayListEnumeratorSimpleHashElementXml(component.CreatorsSecurityInfoMissingMethodException[parameterIndex].Type);
            // GH_Structure<T> is generic over the element type only known at run time, so it is
            // closed with MakeGenericType and created through Activator.
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeType));
            // IGH_DataAccess has several GetDataTree overloads; the filter keeps the one taking an
            // int index and one more argument, then closes it over the element type so the call
            // matches the tree built above.
            getTreeMethod = Enumerable.FirstOrDefault<System.Reflection.MethodInfo>(typeof(IGH_DataAccess).GetMethods(), (System.Reflection.MethodInfo m) => m.Name == "GetDataTree" && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType == typeof(int)).MakeGenericMethod(treeType);
            // The input is addressed by treeIndex, the position among inputs passed by index,
            // while parameterIndex walks the component's parameter list.
            getTreeArguments = new object[2] { treeIndex, tree };
            // The bool success flag is discarded; a failed read still leaves whatever tree ends up
            // in the argument array.
            _ = (bool)getTreeMethod.Invoke(dataAccess, getTreeArguments);
            // Reflection copies the by-reference output argument back into the argument array, so
            // element 1 holds the tree Grasshopper filled, not necessarily the instance created
            // above.
            treeValues[treeIndex] = getTreeArguments[1];
            // Both counters advance together here because this input is both the next parameter
            // and the next tree slot.
            int num = treeIndex + 1;
            treeIndex = num;
            int num2 = parameterIndex + 1;
            parameterIndex = num2;
            // With parameters remaining, 1*-12+193 = 181 loops back; after the last one, 0 gives
            // 193 and the sequence moves on. For example, with three parameters and parameterIndex
            // now 3, control goes to 193.
            int state = (parameterIndex < component.CreatorsSecurityInfoMissingMethodException.Count ? 1 : 0) * -12 + 193;
            nextState = state;
        }

        /// <summary>
        /// Step in the reference-collecting sequence that branches on whether an enumerator over
        /// path entries was obtained.
        /// </summary>
        private static List<string> APPXFLAGSAPICHECKCLRSurrogateClassName(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument settings, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyPath, ref string folder, ref IEnumerator<(string Name, string Value)> referenceEnumerator, ref (string Name, string Value) reference, ref string referencePath, ref System.Exception error, string scriptFolder, CodeIDECSharpComponent component)
        {
            // A null enumerator gives 1*1+108 = 109; a present one gives 108, so the path loop is
            // only entered when there is something to enumerate.
            int value2 = (pathEnumerator != null ? 0 : 1) * 1 + 108;
            nextState = value2;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Step that runs the compiled script and records what it returned on the component.
        /// </summary>
        private static void StelemRefsetSecurityInfrastructure(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception error, ref object lockObject, ref bool lockTaken, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParameters, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParameters, ref string header, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref string assignment, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int indentLength, ref string text, ref int position, ref List<string> usings, ref List<string> bodyLines, ref string[] splitLines, ref int lineCounter, ref string firstLine, ref string lastLine, ref string trimmedLine, ref string wrappedCode, ref (int startCount, int endCount) braceCounts, ref string prefix, ref string suffix, ref XDocument documentationXml, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<(string Name, string Value)> importEnumerator, ref (string Name, string Value) import, ref string importName, ref System.Exception referenceError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken runCancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            Script<object> obj = script;
            // A default token cannot be cancelled, so the run continues until the script finishes
            // or throws.
            runCancellationToken = default(CancellationToken);
            // RunAsync is given no globals and no exception filter, and .Result blocks the calling
            // thread until the run completes; an exception thrown by the script surfaces here
            // wrapped in an AggregateException.
            scriptState = obj.RunAsync((object)null, (Func<System.Exception, bool>)null, runCancellationToken).Result;
            // The script's return value is stored on the component so later steps and solves can
            // read it.
            component.LocalApplicationDataHashCollisionThreshold = scriptState.ReturnValue;
            // A null return value gives 1*2+384 = 386; any non-null value gives 384.
            int value = (component.LocalApplicationDataHashCollisionThreshold != null ? 0 : 1) * 2 + 384;
            nextState = value;
        }

        /// <summary>
        /// Exit step of the diagnostics-formatting sequence that returns the message built by
        /// earlier steps; the errors list and the diagnostics argument are not read here.
        /// </summary>
        private static string CleanupCodedwHelpContext(ref int nextState, ref int exitState, ref int resumeState, ref List<Diagnostic> errors, ref object lockObject, ref string message, IEnumerable<Diagnostic> diagnostics)
        {
            string result = message;
            // exitState 0 ends the sequence with the message as its result.
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Step in the reference-collecting loop that appends the resolved path to the references
        /// list and returns to state 116.
        /// </summary>
        private static List<string> UseSaltResourceTypeResourcesDependency(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument settings, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyPath, ref string folder, ref IEnumerator<(string Name, string Value)> referenceEnumerator, ref (string Name, string Value) reference, ref string referencePath, ref System.Exception error, string scriptFolder, CodeIDECSharpComponent component)
        {
            // Duplicates are not filtered here, so the same path can appear twice if it is
            // resolved twice.
            references.Add(referencePath);
            nextState = 116;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Step of the file-writing sequence that leaves it with exit code 4 and records state 81
        /// as the resume point.
        /// </summary>
        private static void getPathFilterOffset(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string filePath, ref object lockObject, ref string folder, ref string identifier, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string entryValue, ref string content, ref string fileName, CodeIDECSharpComponent component)
        {
            // As with the script-building sequence, exit code 4 paired with resumeState lets the
            // sequence continue at 81 later instead of ending outright.
            exitState = 4;
            resumeState = 81;
        }
    }
}

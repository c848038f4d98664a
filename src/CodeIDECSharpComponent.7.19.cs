/*
 * Each static method here is one step of a larger state machine for a Grasshopper scripting
 * component. Every step receives the driving method's locals by reference, so whatever it assigns
 * stays visible to the next step. Most steps end by writing the number of the next step into
 * state, often choosing between two numbers with an arithmetic branch on a flag. Some steps write
 * resumeState instead. The steps cover resolving references and packages from a project file,
 * collecting reference paths into a component collection, compiling the script code with Roslyn
 * and reading Grasshopper inputs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Grasshopper;
using System.Reflection;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis;
using BindDefinitionsSeparatorTokenMask = System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts handling one reference entry. It records the script folder and project path,
        /// copies the reference as the name, clears the version and branches on whether the
        /// reference contains a separator character. For example, a reference containing the
        /// separator gives branch 0 and state 437; one without it gives branch 1 and state 440.
        /// reference must be non-null because Contains is called on it.
        /// </summary>
        private static void GetFaultetwSession(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref string reference, ref string scriptFolder, ref string csprojPath, ref string referenceName, ref string referenceVersion, ref string[] referenceParts, ref string packageId, ref string packageSource, ref string packagePath, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            string projectPath = component.GetCsprojFilePath();
            csprojPath = projectPath;
            string name = reference;
            referenceName = name;
            string version = null;
            referenceVersion = version;
            string text = reference;
            // The separator is one character taken from a constant expression. The array is also
            // boxed into scratch, which the caller keeps between steps.
            char[] separator = {unchecked((char)(224 ^ 160))};
            object boxed = separator;
            scratch = boxed;
            int branch;
            if (text.Contains(new string(separator))) branch = 0; else
            {
                branch = 1;
            }
            // branch is 0 or 1, so next is either 437 or 440.
            int next = branch * 3 + 437;
            state = next;
        }

        /// <summary>
        /// Adds the current referencePath to the component's setCultureInfoKeyedHashAlgorithm
        /// collection and moves on to step 361.
        /// </summary>
        private static void getRightsIStructuralComparable(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref string paramName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator paramEnumerator, ref BindDefinitionsSeparatorTokenMask currentParam, ref BindDefinitionsSeparatorTokenMask previousParam, ref string typeName, ref int index, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string prefix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int startIndex, ref string trimmedLine, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineCursor, ref string head, ref string tail, ref string usingBlock, ref string body, ref (int, int) range, ref string projectKey, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // This collection is later passed to ScriptOptions.WithReferences in
            // FixedSizeBinaryArray, so each path added here becomes a metadata reference of the
            // compiled script. A path that is added twice is added twice.
            component.setCultureInfoKeyedHashAlgorithm.Add(referencePath);
            state = 361;
        }

        private static void LdtokenRuntimeFeature(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string text, ref object scratch, ref string folder, ref string file, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string path, ref string content, CodeIDECSharpComponent component)
        {
            // Only records resume point 2 and leaves state unchanged.
            resumeState = 2;
        }

        /// <summary>
        /// Branches on whether the component's SecurityPermissionFindName member has been set.
        /// </summary>
        private static void ProfileOptimizationFinalize(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type instanceType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getMethod, ref object[] getArgs, ref object[] setArgs, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref int paramIndex, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            if (component.SecurityPermissionFindName == null) branch = 0; else
            {
                branch = 1;
            }
            // A null member gives branch 0 and state 175. Any other value gives branch 1 and state
            // 178.
            int next = branch * 3 + 175;
            state = next;
        }

        /// <summary>
        /// Compiles the component's script text without running it, then moves on according to
        /// whether error text came back.
        /// </summary>
        private static void FixedSizeBinaryArray(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref string paramName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator paramEnumerator, ref BindDefinitionsSeparatorTokenMask currentParam, ref BindDefinitionsSeparatorTokenMask previousParam, ref string typeName, ref int index, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string prefix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int startIndex, ref string trimmedLine, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineCursor, ref string head, ref string tail, ref string usingBlock, ref string body, ref (int, int) range, ref string projectKey, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The references come from the collection that getRightsIStructuralComparable fills,
            // so every path has to be added before this step runs.
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences(component.setCultureInfoKeyedHashAlgorithm);
            options = scriptOptions;

            // Creates a Roslyn script from the code held in
            // RightToLeftOverridegetLocalSignatureMetadataToken, with object as the result type
            // and no globals type. GetCompilation on the next line builds the compilation without
            // executing anything.
            Script<object> created = CSharpScript.Create(component.RightToLeftOverridegetLocalSignatureMetadataToken, options, null, null);
            script = created;

            Compilation compiled = script.GetCompilation();
            compilation = compiled;

            // The compilation's diagnostics are filtered by NeedToRevertNData, and
            // VersionAddedIsWindowsIdentityFlowSuppressed turns them into a single text.
            IEnumerable<Diagnostic> found = component.NeedToRevertNData(compilation);
            diagnostics = found;

            string text = component.VersionAddedIsWindowsIdentityFlowSuppressed(diagnostics);
            errorText = text;

            // A null or empty errorText counts as success and gives 1 * 1 + 380 = 381. Any text
            // gives 380.
            int next = (string.IsNullOrEmpty(errorText) ? 1 : 0) * 1 + 380;
            state = next;
        }

        /// <summary>
        /// Checks the current package name. The returned list is always default, so only the state
        /// it writes matters to the caller.
        /// </summary>
        private static List<string> getInvalidCultureIdVoidTaskResult(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string packageName, ref string packageVersion, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception error, string csprojPath, CodeIDECSharpComponent component)
        {
            int branch;
            if (packageName != null) branch = 0; else
            {
                branch = 1;
            }
            // A non-null packageName gives branch 0 and state 97. A null one gives branch 1 and
            // state 102. Step 98 in ITransportHeadersgetFaultActor then separates empty names from
            // the rest.
            int next = branch * 5 + 97;
            state = next;

            return default;
        }

        /// <summary>
        /// Always reports false without looking up anything, and sets resumeState to 0.
        /// </summary>
        private static bool ArgsmsystemTimeZones(ref int state, ref int resumeState, ref int loopState, ref MethodInfo method, Type type, string methodName)
        {
            bool found = false;
            resumeState = 0;
            return found;
        }

        /// <summary>
        /// Behaves the same as ArgsmsystemTimeZones: it returns false and resets resumeState to 0,
        /// and method, type and methodName are not read.
        /// </summary>
        private static bool InternalMessageWrapperMemberInfoCache(ref int state, ref int resumeState, ref int loopState, ref MethodInfo method, Type type, string methodName)
        {
            bool found = false;
            resumeState = 0;
            return found;
        }

        /// <summary>
        /// Only jumps to step 280. The default string it returns is not a result.
        /// </summary>
        private static string getFeedbackSizeN(
                ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref addEventWrittenHeaderVersionNumber closure,
                ref object scratch, ref string line, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator,
                ref List<string> body, ref List<string> result, ref string[] lines, ref int index, ref string current, ref string trimmed,
                ref List<string>.Enumerator lineEnumerator, ref string entry, ref List<string> head, ref List<string> tail, ref string first,
                ref string second, ref string third, ref List<string> output, string code)
        {
            state = 280;
            return default;
        }


        /// <summary>
        /// Branches on whether the current entry value is non-empty. It compares value with a
        /// string built from a zero-length char array, so a null value also counts as different and
        /// gives branch 0 and state 72. Only an equal string gives branch 1 and state 74.
        /// </summary>
        private static void ToUIntGetGuidArray(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string text, ref object scratch, ref string folder, ref string file, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string path, ref string content, CodeIDECSharpComponent component)
        {
            string current = value;
            char[] empty = new char[0];
            object boxed = empty;
            scratch = boxed;
            int branch;
            if (current != new string(empty)) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 2 + 72;
            state = next;
        }

        /// <summary>
        /// Reads the Grasshopper input at inputIndex into value, then branches on whether that
        /// value is Grasshopper goo.
        /// </summary>
        private static void SetMinThreadsgetUserEntryPoint(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type instanceType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getMethod, ref object[] getArgs, ref object[] setArgs, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref int paramIndex, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // value is cleared first so that nothing from the previous input carries over if
            // GetData does not assign it.
            object empty = null;
            value = empty;
            dataAccess.GetData(inputIndex, ref value);
            int branch;
            // A value wrapped as IGH_Goo gives state 182. Anything else, including null, gives
            // state 183.
            if (value is IGH_Goo) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 1 + 182;
            state = next;
        }

        /// <summary>
        /// Splits the reference at '@' into a name and an optional trailing part, and keeps the
        /// first part as referenceName.
        /// </summary>
        private static void RsaKeyExchangeAddSurrogate(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref string reference, ref string scriptFolder, ref string csprojPath, ref string referenceName, ref string referenceVersion, ref string[] referenceParts, ref string packageId, ref string packageSource, ref string packagePath, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            string[] parts = reference.Split(new char[] {'@'});
            referenceParts = parts;

            string name = referenceParts[0];
            referenceName = name;

            int next = (referenceParts.Length > 1 ? 1 : 0) * 1 + 438;
            state = next;
        }

        /// <summary>
        /// Only resets resumeState to 0 and does not touch state.
        /// </summary>
        private static void MediaNextLastIndexOfAny(ref int state, ref int resumeState, ref int loopState)
        {
            resumeState = 0;
        }

        /// <summary>
        /// Branches on whether the class search recorded a match. The bool it returns is always
        /// default.
        /// </summary>
        private static bool ByteTokenEncodingInterfaceType(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string message, string code)
        {
            // A true matched gives 1 * 1 + 143 = 144. A false one gives 143.
            int next = (matched ? 1 : 0) * 1 + 143;
            state = next;
            return default;
        }

        /// <summary>
        /// Posts the text held in PulseAllSZGenericArrayEnumerator as an Error runtime message on
        /// the component, then resets resumeState to 0.
        /// </summary>
        private static void JgetAsUint(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type instanceType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getMethod, ref object[] getArgs, ref object[] setArgs, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref int paramIndex, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.PulseAllSZGenericArrayEnumerator);
            resumeState = 0;
        }

        /// <summary>
        /// Branches on whether the component already holds script code.
        /// </summary>
        private static void UmAlQuraCalendarAccountOperator(ref int state, ref int resumeState, ref int loopState, ref object scratch, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string template, ref string header, ref string footer, ref string usings, ref string body, ref string inputs, ref string outputs, ref string members, ref string namespaceName, ref string className, ref string baseClass, ref string folder, ref string file, ref string project, ref string solution, ref string assemblyName, ref Guid guid, ref string version, ref string author, ref string content, ref string path, string code, string fileName, CodeIDECSharpComponent component)
        {
            int branch;
            if (component.ScriptCode != null) branch = 0; else
            {
                branch = 1;
            }
            // A non-null ScriptCode gives state 27, and null gives 28.
            int next = branch * 1 + 27;
            state = next;
        }

        /// <summary>
        /// Ends the walk over the using lines. It disposes their enumerator and records resume
        /// point 3.
        /// </summary>
        private static string IterationCountLogMessage(
                ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref addEventWrittenHeaderVersionNumber closure,
                ref object scratch, ref string line, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator,
                ref List<string> body, ref List<string> result, ref string[] lines, ref int index, ref string current, ref string trimmed,
                ref List<string>.Enumerator lineEnumerator, ref string entry, ref List<string> head, ref List<string> tail, ref string first,
                ref string second, ref string third, ref List<string> output, string code)
        {
            // The enumerator is a struct passed by reference, so Dispose acts on the caller's own
            // copy rather than on a local copy.
            usingEnumerator.Dispose();
            resumeState = 3;

            return default;
        }

        /// <summary>
        /// Advances to the next Grasshopper parameter. paramIndex and position move together, so
        /// they stay one apart or equal, whatever they started as.
        /// </summary>
        private static void ReorderArgumentArrayReset(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputCount, ref int inputIndex, ref object value, ref Type instanceType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getMethod, ref object[] getArgs, ref object[] setArgs, ref List<BindDefinitionsSeparatorTokenMask> parameters, ref int paramIndex, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextIndex = paramIndex + 1;
            paramIndex = nextIndex;

            int nextPosition = position + 1;
            position = nextPosition;

            // While parameters remain the result is 1 * -8 + 206 = 198, which loops back. Once
            // paramIndex reaches parameters.Count it falls through to 206. For a list of 3,
            // indexes 1 and 2 go to 198 and 3 goes to 206.
            int next = (paramIndex < parameters.Count? 1 : 0) * -8 + 206;
            state = next;
        }

        /// <summary>
        /// Only jumps to step 137 and returns false.
        /// </summary>
        private static bool CustomMarshalergetCompletedTask(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string message, string code)
        {
            state = 137;
            return default;
        }

        /// <summary>
        /// Second check on the package name, after null was already handled at step 97.
        /// </summary>
        private static List<string> ITransportHeadersgetFaultActor(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string packageName, ref string packageVersion, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception error, string csprojPath, CodeIDECSharpComponent component)
        {
            string current = packageName;
            char[] empty = new char[0];
            object boxed = empty;
            scratch = boxed;
            int branch;
            // A name that differs from the string built from the zero-length array gives branch 0
            // and state 98. An equal one gives branch 1 and state 102, the same target as a null
            // name.
            if (current != new string(empty)) branch = 0; else
            {
                branch = 1;
            }
            int next = branch * 4 + 98;
            state = next;
            return default;
        }

        /// <summary>
        /// Only jumps to step 372.
        /// </summary>
        private static void HasLocalValuesColorMask(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref string paramName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator paramEnumerator, ref BindDefinitionsSeparatorTokenMask currentParam, ref BindDefinitionsSeparatorTokenMask previousParam, ref string typeName, ref int index, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string prefix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int startIndex, ref string trimmedLine, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineCursor, ref string head, ref string tail, ref string usingBlock, ref string body, ref (int, int) range, ref string projectKey, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 372;
        }

        /// <summary>
        /// Branches on whether the result list has any lines.
        /// </summary>
        private static string VTBOOLBinaryFormatter(
                ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref addEventWrittenHeaderVersionNumber closure,
                ref object scratch, ref string line, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator,
                ref List<string> body, ref List<string> result, ref string[] lines, ref int index, ref string current, ref string trimmed,
                ref List<string>.Enumerator lineEnumerator, ref string entry, ref List<string> head, ref List<string> tail, ref string first,
                ref string second, ref string third, ref List<string> output, string code)
        {
            // When result.Count > 0, (1 - 1) * -1 is 0, giving 266. When the list is empty, (0 -
            // 1) * -1 is 1, giving 267. The default string returned is not a result.
            int next = ((result.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 266;
            state = next;

            return default;
        }

        private static void IMPLTYPEFLAGFSOURCEgetIsNestedFamORAssem(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref string paramName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator paramEnumerator, ref BindDefinitionsSeparatorTokenMask currentParam, ref BindDefinitionsSeparatorTokenMask previousParam, ref string typeName, ref int index, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string prefix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int startIndex, ref string trimmedLine, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineCursor, ref string head, ref string tail, ref string usingBlock, ref string body, ref (int, int) range, ref string projectKey, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            (string, string) current = packageEnumerator.Current;
            package = current;

            // Looks up a local path for the current package by passing its two tuple parts to
            // DeclaredEventsModifyAccessRule, then branches on whether a path was found.
            string path = Microsoft.CodeAnalysis.ProgressDelegateEntry.ResourceManagerCultureNotFoundInConfigFileUnionTypes.DeclaredEventsModifyAccessRule(package.Item1, package.Item2);
            packagePath = path;
            int branch;
            if (packagePath != null) branch = 0; else
            {
                branch = 1;
            }
            // A non-null packagePath gives 369, and null gives 2 + 369 = 371.
            int next = branch * 2 + 369;
            state = next;
        }

        /// <summary>
        /// Loop test over the name enumerator. MoveNext both advances the enumerator and chooses
        /// the branch, so this step must run exactly once per item.
        /// </summary>
        private static bool setOffsetLowMakeString(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string text, ref object scratch, ref HashSet<string> names, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref IEnumerator<string> nameEnumerator, ref string current, ref string key, ref bool found, CodeIDECSharpComponent component)
        {
            // While items remain the state is 1 * -4 + 417 = 413, which continues the loop. When
            // the enumerator is exhausted the state is 417. The bool returned is always default.
            int next = (nameEnumerator.MoveNext()? 1 : 0) * -4 + 417;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Loads the project file at csprojPath and prepares to walk its reference values.
        /// </summary>
        private static void IteratorStateMachineAttributeSingleProducerSingleConsumerQueue(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref string paramName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator paramEnumerator, ref BindDefinitionsSeparatorTokenMask currentParam, ref BindDefinitionsSeparatorTokenMask previousParam, ref string typeName, ref int index, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string prefix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int startIndex, ref string trimmedLine, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineCursor, ref string head, ref string tail, ref string usingBlock, ref string body, ref (int, int) range, ref string projectKey, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The whole file is read and parsed at once. A missing file or malformed XML throws
            // here, before state is updated.
            XDocument document = XDocument.Parse(File.ReadAllText(csprojPath));
            project = document;

            // EndBufferedArrayOptional receives the parsed document before any reference values
            // are read from it.
            Microsoft.CodeAnalysis.ProgressDelegateEntry.ResourceManagerCultureNotFoundInConfigFileUnionTypes.EndBufferedArrayOptional(project);

            // KOREAMemberAccessMask is called with the project, projectKey and true. Only the
            // Values of its result are enumerated, and step 354 moves through them.
            IEnumerator<string> enumerator = Microsoft.CodeAnalysis.ProgressDelegateEntry.ResourceManagerCultureNotFoundInConfigFileUnionTypes.KOREAMemberAccessMask(project, projectKey, true).Values.GetEnumerator();
            referenceEnumerator = enumerator;
            state = 354;
        }

        /// <summary>
        /// Marks the project document as modified and moves on to step 465.
        /// </summary>
        private static void TaskWaitAsyncDelegate(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref object scratch, ref string path, ref string folder, ref string file, ref string content, ref XmlDocument document, ref XmlNode root, ref string name, ref bool changed, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement group, ref XmlElement item, ref string text, ref Exception error, CodeIDECSharpComponent component)
        {
            bool modified = true;
            changed = modified;
            state = 465;
        }

        /// <summary>
        /// Loop test over the split source lines. While lineCursor &lt; lines.Length the state is 1
        /// * -7 + 351 = 344, which handles another line. Once the cursor reaches the end it is 351.
        /// An empty lines array goes straight to 351.
        /// </summary>
        private static void getTargetSchedulergetIsIn(ref int state, ref int resumeState, ref int loopState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool changed, ref List<BindDefinitionsSeparatorTokenMask> inputs, ref List<BindDefinitionsSeparatorTokenMask> outputs, ref string paramName, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator paramEnumerator, ref BindDefinitionsSeparatorTokenMask currentParam, ref BindDefinitionsSeparatorTokenMask previousParam, ref string typeName, ref int index, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string prefix, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int startIndex, ref string trimmedLine, ref int position, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineCursor, ref string head, ref string tail, ref string usingBlock, ref string body, ref (int, int) range, ref string projectKey, ref string csprojPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int next = (lineCursor < lines.Length? 1 : 0) * -7 + 351;
            state = next;
        }
    }
}

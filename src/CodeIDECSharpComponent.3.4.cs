/*
 * Holds single-step pieces of a state machine for the C# script component; each static method does
 * one small action and then writes the number of the next step into state. The actions include
 * filtering the parameter list, splitting a package reference, comparing XML text, resolving the
 * GH_IO assembly location and writing script results to Grasshopper outputs. Every working
 * variable is passed by ref, so values such as the parameter enumerator, list index, output index
 * and results array carry over from one step to the next. Branches become arithmetic: a condition
 * is turned into 0 or 1, multiplied by a step width and added to a base step number. Steps named
 * Return set exitKind to 0 and hand back the finished value, and steps named Leave set exitKind
 * and resumeState instead of state.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts parameter processing by splitting the component's parameter list into two
        /// filtered lists, preparing an empty working string and opening an enumerator over the
        /// first list before moving to step 304.
        /// </summary>
        private static void CollectParameters(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref Exception ex2, ref object scratch, ref bool found, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref string text2, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc matchedParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeHint, ref string accessText, ref string description, ref string nickName, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string declaration, ref int lineNumber, ref string line, ref int listIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string text3, ref string header, ref string body, ref string footer, ref ValueTuple<int, int> lineRange, ref string source, ref string wrappedSource, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // FindAll builds a new list of the entries matching the predicate and leaves the
            // component's own list unchanged, so later steps can walk inputParams while the source
            // list stays intact.
            var firstMatches = component.CopyToAsyncInternaldTypeLibTypeAttribute.FindAll(SetFlagsSizedArray.IsInitOnlyIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICAL.StarHandleRef);
            inputParams = firstMatches;
            // The second filter uses a different predicate over the same source list; an entry
            // that satisfies both predicates appears in both lists.
            var secondMatches = component.CopyToAsyncInternaldTypeLibTypeAttribute.FindAll(SetFlagsSizedArray.IsInitOnlyIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICAL.CapsLockOnCharUnknownLow);
            outputParams = secondMatches;
            // The empty char array is also stored in scratch, and text2 starts out as a fresh
            // string built from it, ready for later steps to build text into.
            var empty = Array.Empty<char>();
            scratch = (object)empty;
            text2 = new string(empty);
            // List<T>.Enumerator is a struct, so it has to live in the by-ref paramEnumerator for
            // MoveNext progress to survive between steps. A copy would restart or lose its
            // position. Changing inputParams while it is being walked makes the next MoveNext
            // throw InvalidOperationException.
            var enumerator = inputParams.GetEnumerator();
            paramEnumerator = enumerator;
            // The jump is unconditional; the loop over paramEnumerator continues at step 304.
            state = 304;
        }

        /// <summary>
        /// Branches on whether the component reports an existing script folder. The returned
        /// default bool carries no result; only the new state matters.
        /// </summary>
        private static bool CheckScriptFolder(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref object scratch, ref HashSet<string> seen, ref Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser settings, ref IEnumerator<string> folderEnumerator, ref string folder, ref string path, ref bool exists, CodeIDECSharpComponent component)
        {
            // The check maps to 1 for an existing folder and 0 otherwise, so an existing folder
            // leads to step 421 and a missing one to step 420.
            int num = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 420;
            state = num;
            return default(bool);
        }

        /// <summary>
        /// An unconditional jump to step 340 that touches no other variable.
        /// </summary>
        private static void GoToState340(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref Exception ex2, ref object scratch, ref bool found, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref string text2, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc matchedParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeHint, ref string accessText, ref string description, ref string nickName, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string declaration, ref int lineNumber, ref string line, ref int listIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string text3, ref string header, ref string body, ref string footer, ref ValueTuple<int, int> lineRange, ref string source, ref string wrappedSource, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = 340;
        }

        /// <summary>
        /// An unconditional jump to step 382. It leaves every working variable as the previous step
        /// left it.
        /// </summary>
        private static void GoToState382(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref Exception ex2, ref object scratch, ref bool found, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref string text2, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc matchedParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeHint, ref string accessText, ref string description, ref string nickName, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string declaration, ref int lineNumber, ref string line, ref int listIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string text3, ref string header, ref string body, ref string footer, ref ValueTuple<int, int> lineRange, ref string source, ref string wrappedSource, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = 382;
        }

        /// <summary>
        /// Sets exitKind to 5 with resume step 222 and leaves state untouched, so the step that
        /// runs next depends on how exitKind 5 is handled rather than on state.
        /// </summary>
        private static void LeaveOutputBlock(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref object[] results, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object instance, ref Type scriptType, ref object globals, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo getter, ref object value, ref Type valueType, ref object target, ref MethodInfo setter, ref object[] setterArguments, ref object[] values, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception ex2, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 5;
            resumeState = 222;
        }

        /// <summary>
        /// Does exactly the same as LeaveOutputBlock: exit kind 5 with resume step 222. It is
        /// reached from a different point of the output-writing steps.
        /// </summary>
        private static void LeaveOutputBlockAgain(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref object[] results, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object instance, ref Type scriptType, ref object globals, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo getter, ref object value, ref Type valueType, ref object target, ref MethodInfo setter, ref object[] setterArguments, ref object[] values, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception ex2, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 5;
            resumeState = 222;
        }

        /// <summary>
        /// Splits a package reference of the form name@version at every '@'. It keeps the name in
        /// text2 and branches on whether a version part follows.
        /// </summary>
        private static void SplitPackageReference(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref string text, ref string value, ref string result, ref string text2, ref string version, ref string[] parts, ref string path, ref string directory, ref string message, ref Exception ex2, CodeIDECSharpComponent component)
        {
            var array = text.Split(new[] { '@' });
            parts = array;
            // Only the name is taken here. The version element stays in parts for the step that
            // handles the versioned case.
            var name = parts[0];
            text2 = name;
            // Any reference with at least one '@' gives Length > 1 and goes to step 449, so
            // "a@b@c" also counts as versioned. A reference with no '@' goes to step 448.
            int num = ((parts.Length > 1) ? 1 : 0) * 1 + 448;
            state = num;
        }

        /// <summary>
        /// Writes the result at dataIndex as a list output through the Grasshopper data access,
        /// then continues at step 214. Unlike SetOutputTree, it does not advance the indices
        /// itself.
        /// </summary>
        private static void SetOutputList(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref object[] results, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object instance, ref Type scriptType, ref object globals, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo getter, ref object value, ref Type valueType, ref object target, ref MethodInfo setter, ref object[] setterArguments, ref object[] values, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception ex2, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The cast to IEnumerable throws InvalidCastException if the script produced a
            // non-enumerable object for a list-access output. dataIndex must be a valid index into
            // results.
            dataAccess.SetDataList(dataIndex, (IEnumerable)results[dataIndex]);
            // Step 214 is where the indices move on after a list write; the tree path does that
            // inline in SetOutputTree.
            state = 214;
        }

        private static void NextParameter(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref Exception ex2, ref object scratch, ref bool found, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref string text2, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc matchedParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeHint, ref string accessText, ref string description, ref string nickName, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string declaration, ref int lineNumber, ref string line, ref int listIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string text3, ref string header, ref string body, ref string footer, ref ValueTuple<int, int> lineRange, ref string source, ref string wrappedSource, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            int num = listIndex + 1;
            listIndex = num;
            int num2 = ((listIndex < component.CopyToAsyncInternaldTypeLibTypeAttribute.Count) ? 1 : 0) * -5 + 351;
            state = num2;
        }

        /// <summary>
        /// Writes the result at dataIndex as a data-tree output, then advances both the
        /// output-parameter position and the data index together. This keeps results[i] paired with
        /// output i.
        /// </summary>
        private static void SetOutputTree(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref object[] results, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object instance, ref Type scriptType, ref object globals, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo getter, ref object value, ref Type valueType, ref object target, ref MethodInfo setter, ref object[] setterArguments, ref object[] values, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception ex2, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // results[dataIndex] must implement IGH_DataTree, or the cast throws
            // InvalidCastException before anything is written.
            dataAccess.SetDataTree(dataIndex, (IGH_DataTree)results[dataIndex]);
            // outputIndex counts entries of outputParams while dataIndex addresses the data-access
            // slot and results. Both rise by one here, so they stay in step.
            int num = outputIndex + 1;
            outputIndex = num;
            int num2 = dataIndex + 1;
            dataIndex = num2;
            // The loop continues while entries remain. With 3 outputs, outputIndex 1 becomes 2,
            // which is below 3, so the next step is 216 - 8 = 208. Once it becomes 3, the loop
            // leaves at step 216.
            int num3 = ((outputIndex < outputParams.Count) ? 1 : 0) * -8 + 216;
            state = num3;
        }

        /// <summary>
        /// Branches on whether a type lookup found anything. A found type goes to step 244 and a
        /// null type goes to step 243. The bool returned is only a default.
        /// </summary>
        private static bool CheckTypeFound(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string text)
        {
            int num = ((type != null) ? 1 : 0) * 1 + 243;
            state = num;
            return default(bool);
        }

        /// <summary>
        /// Compares an XML attribute's value with the expected text, using ordinal, case-sensitive
        /// comparison through !=.
        /// </summary>
        private static void CompareAttributeValue(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref string text, ref string value, ref string result, ref string text2, ref XmlDocument document, ref XmlNode root, ref string expected, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute actual, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute, ref XmlElement newElement, ref XmlElement versionElement, ref string text3, ref Exception ex2, CodeIDECSharpComponent component)
        {
            // A mismatch goes to step 474 and a match to step 472. "Abc" against "abc" counts as a
            // mismatch here, unlike CompareNodeText. actual must be non-null when this step runs.
            int num = ((actual.Value != expected) ? 1 : 0) * 2 + 472;
            state = num;
        }

        /// <summary>
        /// An unconditional jump to step 124 during reference-list building. The returned default
        /// list is not the result; the finished list is handed back later.
        /// </summary>
        private static List<string> ContinueReferenceList(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref List<string> result, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string typeName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string text, ref Exception ex2, string source, CodeIDECSharpComponent component)
        {
            state = 124;
            return default(List<string>);
        }

        /// <summary>
        /// Tests whether namespaceName is empty before the template text is assembled. Of all the
        /// template fields passed in, it reads only namespaceName.
        /// </summary>
        private static void CheckEmptyTemplateValue(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string text, ref string value, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string inputs, ref string outputs, ref string usings, ref string body, ref string header, ref string footer, ref string iconPath, ref string typeName, ref string className, ref string namespaceName, ref string prefix, ref string suffix, ref string format, ref string template, ref string code, ref Guid id, ref string idText, ref string path, ref string directory, ref string fileName, string text2, string text3, CodeIDECSharpComponent component)
        {
            var candidate = namespaceName;
            var empty = Array.Empty<char>();
            var array = empty;
            scratch = (object)array;
            // Equality with the string built from an empty char array leads to step 35. Any other
            // value goes to step 34, including null, because null does not equal a non-null
            // string.
            int num = ((candidate == new string(empty)) ? 1 : 0) * 1 + 34;
            state = num;
        }

        /// <summary>
        /// Sets exitKind to 0 and changes neither state nor resumeState. Steps named Return use the
        /// same exit kind when they hand back a finished value.
        /// </summary>
        private static void ReturnFromReferenceBlock(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref string text, ref string value, ref string result, ref string text2, ref Exception ex2, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Branches on whether an enumerator over reference entries exists yet, before it is used.
        /// </summary>
        private static void CheckReferenceEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref Exception ex2, ref object scratch, ref bool found, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref string text2, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc matchedParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeHint, ref string accessText, ref string description, ref string nickName, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string declaration, ref int lineNumber, ref string line, ref int listIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string text3, ref string header, ref string body, ref string footer, ref ValueTuple<int, int> lineRange, ref string source, ref string wrappedSource, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // A null enumerator goes to step 375 and an existing one to step 374, so MoveNext is
            // never called on null on this path.
            int num = ((referenceEnumerator == null) ? 1 : 0) * 1 + 374;
            state = num;
        }

        /// <summary>
        /// Stores the file location of the assembly that defines GH_IO.GH_ISerializable, as a
        /// reference path for script compilation, then moves to step 77.
        /// </summary>
        private static void ResolveIoAssemblyLocation(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref object scratch, ref string directory, ref string pluginDirectory, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string location, ref string fileName, ref string fullPath, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives the path the assembly was loaded from. The next check,
            // CheckLocationMissing, branches on whether this came back null.
            var assemblyLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            location = assemblyLocation;
            // Step 77 follows unconditionally; the null test happens in CheckLocationMissing.
            state = 77;
        }

        /// <summary>
        /// The final step of parameter parsing. It hands back the accumulated parameter list and
        /// marks a normal return with exitKind 0.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ReturnParsedParameters(ref int state, ref int exitKind, ref int resumeState, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string text, ref string[] lines, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> documentation, ref string text2, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string text3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isRef, ref bool isOptional, CodeIDECSharpComponent component)
        {
            var list = result;
            exitKind = 0;
            return list;
        }

        /// <summary>
        /// Tests the component's MulticastDelegateSid text against the empty string. The string
        /// returned is only a default; the branch is recorded in state.
        /// </summary>
        private static string CheckSidText(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string text, CodeIDECSharpComponent component)
        {
            // The value is read once from the component into a local, so both the comparison and
            // the branch see the same value.
            var text2 = component.MulticastDelegateSid;
            var empty = Array.Empty<char>();
            var array = empty;
            scratch = (object)array;
            int num;
            // A null value also takes this branch, because null is not equal to a non-null empty
            // string.
            if (text2 != new string(empty))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            // A non-empty or null value gives 0 and step 9, and an empty value gives 1 and step
            // 10.
            int num2 = num * 1 + 9;
            state = num2;
            return default(string);
        }

        /// <summary>
        /// Checks whether the location stored by ResolveIoAssemblyLocation is missing before it is
        /// used as a path.
        /// </summary>
        private static void CheckLocationMissing(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref object scratch, ref string directory, ref string pluginDirectory, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string location, ref string fileName, ref string fullPath, CodeIDECSharpComponent component)
        {
            int num;
            if (location != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            // A present location goes to step 78. A null location gives 1 * 3 + 78 = 81 and skips
            // the two steps that follow 78.
            int num2 = num * 3 + 78;
            state = num2;
        }

        /// <summary>
        /// Ends the script-folder search with false and exitKind 0, the normal-return marker shared
        /// by the other Return steps.
        /// </summary>
        private static bool ReturnFolderNotFound(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref object scratch, ref HashSet<string> seen, ref Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser settings, ref IEnumerator<string> folderEnumerator, ref string folder, ref string path, ref bool exists, CodeIDECSharpComponent component)
        {
            bool flag = false;
            exitKind = 0;
            return flag;
        }

        /// <summary>
        /// Compares an XML child node's inner text with value, ignoring case, using ordinal rules.
        /// </summary>
        private static void CompareNodeText(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref string text, ref string value, ref string result, ref string text2, ref XmlDocument document, ref XmlNode root, ref string expected, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute actual, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute, ref XmlElement newElement, ref XmlElement versionElement, ref string text3, ref Exception ex2, CodeIDECSharpComponent component)
        {
            int num;
            // OrdinalIgnoreCase treats "Abc" and "abc" as equal, but it applies no
            // culture-specific rules. string.Equals also accepts null on either side without
            // throwing.
            if (string.Equals(child.InnerText, value, StringComparison.OrdinalIgnoreCase))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            // Equal text goes to step 473 and different text to step 474. Step 474 is also where
            // CompareAttributeValue sends a mismatch.
            int num2 = num * 1 + 473;
            state = num2;
        }

        /// <summary>
        /// Advances the enumerator over collected using lines during source merging. The string
        /// returned is only a default.
        /// </summary>
        private static string AdvanceUsingEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref GuidResultContractPublicPropertyNameAttribute closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> distinctUsings, ref string header, ref string footer, ref string result, ref List<string> mergedLines, string source)
        {
            // The enumerator is a struct held by ref, so MoveNext progress is kept between steps.
            // Another line gives 1 * -2 + 273 = 271, and the end of the list gives step 273.
            int num = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 273;
            state = num;
            return default(string);
        }

        /// <summary>
        /// Hands back the outcome of the base-type check stored in result and marks a normal return
        /// with exitKind 0.
        /// </summary>
        private static bool ReturnDerivesResult(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool isDerived, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception ex2, ref string text, string source)
        {
            bool value = result;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Checks whether the component's setAccessMaskAlways member is set before the
        /// output-writing steps use it.
        /// </summary>
        private static void CheckAccessMaskMissing(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref object scratch, ref object[] results, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object instance, ref Type scriptType, ref object globals, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo getter, ref object value, ref Type valueType, ref object target, ref MethodInfo setter, ref object[] setterArguments, ref object[] values, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception ex2, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int num;
            if (component.setAccessMaskAlways != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            // A set member gives 0 and step 205, and a null member gives 1 and step 206.
            int num2 = num * 1 + 205;
            state = num2;
        }

        /// <summary>
        /// Sets exitKind to 3 with resume step 389 and leaves state unchanged, so the next step is
        /// decided by the handling of exit kind 3.
        /// </summary>
        private static void LeaveScriptBlock(ref int state, ref int exitKind, ref int resumeState, Exception ex, ref string text, ref Exception ex2, ref object scratch, ref bool found, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputParams, ref string text2, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc currentParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc matchedParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeHint, ref string accessText, ref string description, ref string nickName, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string declaration, ref int lineNumber, ref string line, ref int listIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] parts, ref int partIndex, ref string text3, ref string header, ref string body, ref string footer, ref ValueTuple<int, int> lineRange, ref string source, ref string wrappedSource, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            exitKind = 3;
            resumeState = 389;
        }
    }
}

/*
 * Holds single steps for a Grasshopper component that works with C# script files: rebuilding the
 * parameter list and reading script text, checking parameter direction and output types, calling a
 * reflected method with input and output arrays, recording error text, and walking lines,
 * sections, references and XML entries. Each step is a static method that gets the sequence's
 * locals by reference, does one small piece of work on them and on component fields, and reports
 * where to go next only through state, or through branch and resume. Many steps derive the next
 * state as flag * k + base.
 */
#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper;
using Rhino;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Threading;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel.Types;
using System.Reflection;
using System.Security.Cryptography;
using System.Runtime.Loader;
#endregion

namespace GhostWriter
{
    /// <summary>
    /// Smart CodeIDE C# Component (Grasshopper)
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes branch 4 and resume 403 and leaves state untouched, so this step's outcome is
        /// carried only by those two values. The long ref list is a set of locals shared with
        /// sibling steps of the same signature. Passing them by reference lets each step read and
        /// update them in place.
        /// </summary>
        private static void setApplicationUrlPersistKeySet(ref int state, ref int branch, ref int resume, Exception exception, ref string scriptText, ref Exception caughtException, ref object holder, ref bool lockTaken, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> previousParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> currentParams, ref string scriptPath, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated param, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string errorLine, ref int errorIndex, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int lineNumber, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string keyword, ref string usingName, ref (int Line, int Column) position, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string sectionText, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception packageException, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            branch = 4;
            resume = 403;
        }

        /// <summary>
        /// Returns false on every call and writes branch 4 and resume 135. The code argument and
        /// the syntax-related refs are left as they were, so the result of this step lies in branch
        /// and resume, not in the bool.
        /// </summary>
        private static bool getSecurityIdentifierSEPMinuteSuff(ref int state, ref int branch, ref int resume, Exception exception, ref object holder, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties metadataProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentBaseType, ref bool isScriptClass, ref bool hasRunMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool found, ref Exception caughtException, ref string message, string code)
        {
            branch = 4;
            resume = 135;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Produces the string result of the line-processing steps that share this signature
        /// (ActivationAttributeStackIRuntimeMethodInfo, MEMBERIDNILArgumentCount,
        /// UnauthorizedAccessRegistryNoWriteOemPlus) by returning the collected resultLines as one
        /// text.
        /// </summary>
        private static string getParamTypesgetHasDefaultValue(ref int state, ref int branch, ref int resume, Exception exception, ref GetEventTokenCheckSubTreePermission closure, ref object holder, ref string source, ref HashSet<string> knownTypes, ref List<string> sections, ref List<string>.Enumerator sectionEnumerator, ref List<string> currentLines, ref List<string> sectionLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string joined, ref List<string> resultLines, string input)
        {
            // Lines are joined with Environment.NewLine, so the separator is CRLF on Windows and
            // LF elsewhere. Two lines "a" and "b" give "a", a newline, then "b", with no trailing
            // newline. A null resultLines makes string.Join throw ArgumentNullException.
            string joinedLines = string.Join(Environment.NewLine, (IEnumerable<string>)resultLines);
            // branch is reset to 0 together with the return, unlike the steps that only move
            // state.
            branch = 0;
            return joinedLines;
        }

        /// <summary>
        /// Chooses the next state from the direction of the parameter at paramIndex in the
        /// component's parsed parameter list.
        /// </summary>
        private static void IsFixedSizeNamedPermissionSet(ref int state, ref int branch, ref int resume, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int inputCount, ref int outputCount, ref Type paramType, ref IGH_Param newParam, ref object holder, ref IGH_Param existingParam, ref int outputIndex, ref int paramIndex, ref Type expectedType, ref IGH_Param inputParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            int isInput;
            // paramIndex must lie within the list, because the List<T> indexer throws
            // ArgumentOutOfRangeException otherwise.
            if (component.DependentOSMetadataServicePackMinorRFCPattern[paramIndex].IsOutput)
            {
                isInput = 0;
            }
            else
            {
                isInput = 1;
            }
            // Worked values: an output parameter gives isInput 0 and state 186. An input parameter
            // gives isInput 1 and state 1 * 6 + 186 = 192.
            int nextState = isInput * 6 + 186;
            state = nextState;
        }

        /// <summary>
        /// Refreshes the script data: the parameter list is rebuilt first, then the file text is
        /// loaded into scriptText.
        /// </summary>
        private static void DenyOnlyPrimaryGroupSidOpenStandardError(ref int state, ref int branch, ref int resume, Exception exception, ref string scriptText, ref Exception caughtException, ref object holder, ref bool lockTaken, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> previousParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> currentParams, ref string scriptPath, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated param, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string errorLine, ref int errorIndex, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int lineNumber, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string keyword, ref string usingName, ref (int Line, int Column) position, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string sectionText, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception packageException, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // ParseScriptParams runs and is stored before the file is read. The component's
            // parameter list is therefore already replaced if reading the text throws.
            component.DependentOSMetadataServicePackMinorRFCPattern = component.ParseScriptParams();
            // The path from GetScriptFilePath is passed to UninstalledDNDS, and its string result
            // is kept in the shared scriptText local for later steps.
            string text = component.UninstalledDNDS(component.GetScriptFilePath());
            scriptText = text;
            // After loading, control leaves through branch 4 with resume 313 rather than through
            // state.
            branch = 4;
            resume = 313;
        }

        /// <summary>
        /// Does not read the path, directory, file name, existence or content refs, or the text
        /// argument. It only moves to state 16 and returns false.
        /// </summary>
        private static bool FileSystemEnumerableIteratorAssembly(ref int state, ref int branch, ref int resume, Exception exception, ref string path, ref string directory, ref string fileName, ref bool exists, ref string content, ref object holder, CodeIDECSharpComponent component, string text)
        {
            state = 16;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Picks one of two states from the component flag
        /// GetRequiredCustomModifiersReaderWriterLock.
        /// </summary>
        private static bool GuidSchemeNotNullableValueTypeConstraint(ref int state, ref int branch, ref int resume, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            // The flag is multiplied by 1 and 243 is added, so false maps to 243 and true to 244.
            // The returned bool is false in both cases.
            int nextState = (component.GetRequiredCustomModifiersReaderWriterLock ? 1 : 0) * 1 + 243;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the current referenceName is already in the component's AppIdTTT
        /// collection.
        /// </summary>
        private static void NullAuthoritySetMethod(ref int state, ref int branch, ref int resume, Exception exception, ref string scriptText, ref Exception caughtException, ref object holder, ref bool lockTaken, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> previousParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> currentParams, ref string scriptPath, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated param, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string errorLine, ref int errorIndex, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int lineNumber, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string keyword, ref string usingName, ref (int Line, int Column) position, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string sectionText, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception packageException, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // A match leads to state 1 * 2 + 383 = 385, and no match leads to 383. referenceName
            // is handed to Contains as is, including when it is null.
            int nextState = (component.AppIdTTT.Contains(referenceName) ? 1 : 0) * 2 + 383;
            state = nextState;
        }

        /// <summary>
        /// Compares the runtime type of the existing output parameter at outputIndex with
        /// expectedType.
        /// </summary>
        private static void INVOCATIONFLAGSRISKYMETHODQueueEnumerator(ref int state, ref int branch, ref int resume, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int inputCount, ref int outputCount, ref Type paramType, ref IGH_Param newParam, ref object holder, ref IGH_Param existingParam, ref int outputIndex, ref int paramIndex, ref Type expectedType, ref IGH_Param inputParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            int sameType;
            // GetType returns the exact runtime type, so a parameter whose class derives from
            // expectedType still counts as different. outputIndex must be a valid index into
            // Params.Output.
            if (component.Params.Output[outputIndex].GetType() != expectedType)
            {
                sameType = 0;
            }
            else
            {
                sameType = 1;
            }
            // A mismatch yields state 188 and an exact match yields 1 * 1 + 188 = 189.
            int nextState = sameType * 1 + 188;
            state = nextState;
        }

        /// <summary>
        /// Passes the shared code string to the component's Extensionbuffer, then leaves through
        /// branch 4 with resume 410. If Extensionbuffer throws, the exception leaves this step
        /// before branch and resume are written.
        /// </summary>
        private static void NumDatesepWindowClassEntry(ref int state, ref int branch, ref int resume, Exception exception, ref string scriptText, ref Exception caughtException, ref object holder, ref bool lockTaken, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> previousParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> currentParams, ref string scriptPath, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated param, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string errorLine, ref int errorIndex, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int lineNumber, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string keyword, ref string usingName, ref (int Line, int Column) position, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string sectionText, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception packageException, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            component.Extensionbuffer(code);
            branch = 4;
            resume = 410;
        }

        /// <summary>
        /// Writes branch 3 and resume 103 and returns null. The settings document, the enumerators
        /// and the text argument are not read here.
        /// </summary>
        private static List<string> DeleteTimergetItem(ref int state, ref int branch, ref int resume, Exception exception, ref List<string> result, ref object holder, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packageName, ref Exception caughtException, string text, CodeIDECSharpComponent component)
        {
            branch = 3;
            resume = 103;
            List<string> list = default;
            return list;
        }

        /// <summary>
        /// Wraps the component in a new SetNativeFunctionGetGetMethod object and returns that
        /// object as the string sequence.
        /// </summary>
        private static IEnumerable<string> AccessAllowedCallbackCMSSCHEMAVERSIONV(ref int state, ref int branch, ref int resume, CodeIDECSharpComponent component)
        {
            // The constructor receives -2, and the component is stored in TimeZoneInfoOptionsFormC
            // before the object is returned. The object is therefore fully set up by the time
            // anyone enumerates it.
            CodeIDECSharpComponent.SetNativeFunctionGetGetMethod iterator = new CodeIDECSharpComponent.SetNativeFunctionGetGetMethod(-2);
            iterator.TimeZoneInfoOptionsFormC = component;
            branch = 0;
            return iterator;
        }

        /// <summary>
        /// Loop test for a line scan, which keeps going while lineIndex is inside lines.
        /// </summary>
        private static string ActivationAttributeStackIRuntimeMethodInfo(ref int state, ref int branch, ref int resume, Exception exception, ref GetEventTokenCheckSubTreePermission closure, ref object holder, ref string source, ref HashSet<string> knownTypes, ref List<string> sections, ref List<string>.Enumerator sectionEnumerator, ref List<string> currentLines, ref List<string> sectionLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string joined, ref List<string> resultLines, string input)
        {
            // While lineIndex is below lines.Length the state is 1 * -6 + 301 = 295, and at the
            // end it becomes 301. For example, index 3 with five lines gives 295, and index 5
            // gives 301.
            int nextState = ((lineIndex < lines.Length) ? 1 : 0) * -6 + 301;
            state = nextState;
            string result = default;
            return result;
        }

        /// <summary>
        /// Tests whether an XML include attribute equals the name being looked for.
        /// </summary>
        private static void getEndLeaseTime(ref int state, ref int branch, ref int resume, Exception exception, ref object holder, ref string projectPath, ref string projectText, ref string packageName, ref string packageVersion, ref XmlDocument projectDocument, ref XmlNode itemGroup, ref string expectedName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode existingNode, ref IDisposable disposable, ref XmlElement newGroup, ref XmlAttribute versionAttribute, ref XmlElement reference, ref XmlElement root, ref string savedText, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            int notEqual;
            // String == is an ordinal, case-sensitive comparison, so a name that differs only in
            // letter case is not a match. A null includeAttribute throws NullReferenceException
            // here.
            if (includeAttribute.Value == expectedName)
            {
                notEqual = 0;
            }
            else
            {
                notEqual = 1;
            }
            // Equal names give state 486, and different names give 1 * 2 + 486 = 488.
            int nextState = notEqual * 2 + 486;
            state = nextState;
        }

        /// <summary>
        /// Returns false with branch 0 and leaves method as it was passed in. type and memberName
        /// are not consulted, so the answer does not depend on the inputs.
        /// </summary>
        private static bool SEPTimeKeyNotFoundException(ref int state, ref int branch, ref int resume, ref MethodInfo method, Type type, string memberName)
        {
            bool result = false;
            branch = 0;
            return result;
        }

        /// <summary>
        /// Calls the stored method by reflection with the input and output value arrays, then sets
        /// up the walk over the output parameters.
        /// </summary>
        private static void SetBindOptionsgetWrappedObject(ref int state, ref int branch, ref int resume, Exception exception, ref object holder, ref object[] outputValues, ref object[] inputValues, ref int index, ref int argIndex, ref object value, ref Type valueType, ref object boxed, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object item, ref Type itemType, ref object list, ref MethodInfo listMethod, ref object[] listArgs, ref object[] invokeArgs, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Both arrays go into one argument array. MethodInfo.Invoke passes the array
            // references themselves, so values the invoked method stores into elements of
            // outputValues are visible here afterwards.
            object[] arguments = new object[]
            {
                inputValues,
                outputValues
            };
            invokeArgs = arguments;
            // The call runs getSecurityZoneAptca on the instance in
            // SparselyPopulatedArraySecurityContext. An exception thrown inside the invoked method
            // arrives wrapped in TargetInvocationException. A null method field throws
            // NullReferenceException before any call is made.
            component.getSecurityZoneAptca.Invoke(component.SparselyPopulatedArraySecurityContext, invokeArgs);
            // The predicate delegate is created on first use and cached in a static field, so
            // later calls reuse the same instance. FindAll returns a new list of the entries the
            // predicate accepts and leaves the component's parameter list unchanged.
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs = component.DependentOSMetadataServicePackMinorRFCPattern.FindAll(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.StringTokenArgRankMultiDimNotSupported ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.StringTokenArgRankMultiDimNotSupported = new Predicate<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.BaseDirectorySetHostExecutionContext)));
            outputParams = outputs;
            // Both counters restart at 0, so the output walk begins with the first filtered
            // parameter and the first data slot.
            int num = 0;
            outputIndex = num;
            int num2 = 0;
            dataIndex = num2;
            state = 229;
        }

        /// <summary>
        /// Closes one section by joining and storing its collected lines, then advances the section
        /// enumerator.
        /// </summary>
        private static string UnauthorizedAccessRegistryNoWriteOemPlus(ref int state, ref int branch, ref int resume, Exception exception, ref GetEventTokenCheckSubTreePermission closure, ref object holder, ref string source, ref HashSet<string> knownTypes, ref List<string> sections, ref List<string>.Enumerator sectionEnumerator, ref List<string> currentLines, ref List<string> sectionLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string joined, ref List<string> resultLines, string input)
        {
            // The section's lines are joined with Environment.NewLine into one entry of sections.
            // Each call therefore adds exactly one string, even when sectionLines is empty.
            sections.Add(String.Join(Environment.NewLine, (IEnumerable<string>)sectionLines));
            // MoveNext runs after the join. A further section gives state 1 * -16 + 292 = 276, and
            // exhaustion gives 292. The List enumerator is a struct, and it is held by ref so the
            // advance is kept in the caller's variable rather than in a copy.
            int nextState = (sectionEnumerator.MoveNext() ? 1 : 0) * -16 + 292;
            state = nextState;
            string result = default;
            return result;
        }

        /// <summary>
        /// Resets the error-reporting locals before moving to state 358.
        /// </summary>
        private static void HighestCreateLocalDataStore(ref int state, ref int branch, ref int resume, Exception exception, ref string scriptText, ref Exception caughtException, ref object holder, ref bool lockTaken, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> previousParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> currentParams, ref string scriptPath, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated param, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string errorLine, ref int errorIndex, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int lineNumber, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string keyword, ref string usingName, ref (int Line, int Column) position, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string sectionText, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception packageException, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // A zero-length char array is created, kept in holder and turned into the text of
            // errorLine. errorIndex starts at 0, so the following steps begin from cleared values.
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            holder = boxedChars;
            string emptyText = new string(emptyChars);
            errorLine = emptyText;
            int num = 0;
            errorIndex = num;
            state = 358;
        }

        /// <summary>
        /// Picks between states 247 and 248 from the GetDomainSetNumberOfFrames flag: false gives
        /// 247 and true gives 1 + 247 = 248. The returned bool is false either way.
        /// </summary>
        private static bool schedulerUIFamilyCodePage(ref int state, ref int branch, ref int resume, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            int nextState = (component.GetDomainSetNumberOfFrames ? 1 : 0) * 1 + 247;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Starts reading parameters from the script file by creating the result list and resolving
        /// the file path.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> setProviderTypeDefineField(ref int state, ref int branch, ref int resume, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result, ref string fileName, ref string[] lines, ref object holder, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties metadataProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string description, ref XDocument settingsDocument, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // result is assigned before the existence check, so it is non-null whichever state
            // follows. The method itself returns null and hands the list back only through the
            // ref.
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> paramList = new List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>();
            result = paramList;
            string scriptFilePath = component.GetScriptFilePath();
            fileName = scriptFilePath;
            // File.Exists returns false instead of throwing for a missing file, a null or empty
            // path, or a path it cannot access, and each of these leads to state 147. An existing
            // file leads to state 148.
            int nextState = (File.Exists(fileName) ? 1 : 0) * 1 + 147;
            state = nextState;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> returned = default;
            return returned;
        }

        /// <summary>
        /// Records a failure: the message is stored, the stored instance and method are dropped,
        /// and the text is shown as an error on the component.
        /// </summary>
        private static void ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESgetAsyncWaitHandle(ref int state, ref int branch, ref int resume, CodeIDECSharpComponent component, string text)
        {
            // The message is saved before the references are cleared, so the text stays on the
            // component even though the instance and method are gone.
            component.StateManagerRunningStateUnSafeCharBuffer = text;
            // With both fields null, the Invoke step in SetBindOptionsgetWrappedObject has no
            // method or target until they are set again.
            component.SparselyPopulatedArraySecurityContext = null;
            component.getSecurityZoneAptca = null;
            component.AppDomainInitializergetLength();
            // GH_RuntimeMessageLevel.Error flags the component with an error that carries the same
            // text stored above.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, text);
            branch = 0;
        }

        /// <summary>
        /// Begins the package loop over the settings document.
        /// </summary>
        private static List<string> addUnobservedTaskExceptionCSTRMarshaler(ref int state, ref int branch, ref int resume, Exception exception, ref List<string> result, ref object holder, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packageName, ref Exception caughtException, string text, CodeIDECSharpComponent component)
        {
            // The helper on matchCustomFormatMask yields (string, string) pairs read from
            // document. The enumerator is stored in the shared local so that the state-104 step
            // can continue with it, and the result list is not touched here.
            IEnumerator<(string, string)> packages = GREGORIANMEFRENCHMarshalAsAttribute.matchCustomFormatMask.WrappedExceptionAppDomainSortingSetupInfo(document).GetEnumerator();
            packageEnumerator = packages;
            state = 104;
            List<string> list = default;
            return list;
        }

        /// <summary>
        /// Body of a line-copying loop.
        /// </summary>
        private static string MEMBERIDNILArgumentCount(ref int state, ref int branch, ref int resume, Exception exception, ref GetEventTokenCheckSubTreePermission closure, ref object holder, ref string source, ref HashSet<string> knownTypes, ref List<string> sections, ref List<string>.Enumerator sectionEnumerator, ref List<string> currentLines, ref List<string> sectionLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string joined, ref List<string> resultLines, string input)
        {
            // The current line is appended before the index moves, so each line from the starting
            // index to the end is copied in order.
            sectionLines.Add(line);
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // The loop test runs again after the increment. With four lines, moving lineIndex from
            // 2 to 3 gives 1 * -6 + 283 = 277, and moving it from 3 to 4 gives 283, which ends the
            // loop.
            int nextState = ((lineIndex < lines.Length) ? 1 : 0) * -6 + 283;
            state = nextState;
            string result = default;
            return result;
        }
    }
}

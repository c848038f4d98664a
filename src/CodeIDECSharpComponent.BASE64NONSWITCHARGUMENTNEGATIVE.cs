/*
 * Holds single steps of several state machines run for CodeIDECSharpComponent, covering tasks such
 * as locating the script and project files, walking string lists into a set, reading syntax
 * parameters, checking parameter access and disposing enumerators. Each step gets the machine's
 * locals by reference, does one small piece of work, and writes the number of the step to run next
 * into state. Steps of the same machine share one parameter list, so a value one step stores, such
 * as an enumerator or an index, is what a later step reads. Two-way branches are written as
 * arithmetic on a 0 or 1 taken from a condition. exitCode and resumeState are written for the
 * caller when a machine returns or must continue elsewhere.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.DateOfBirthcFuncs;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Fetches the script file path, the script folder and the csproj path from the component,
        /// keeps the folder and project path in the shared locals, and picks the next step by
        /// whether the project path is non-empty. The call to GetScriptFilePath has its result
        /// dropped, so only its effects on the component count here. csprojPath must not be null,
        /// since its Length is read.
        /// </summary>
        private static void RegularTokenMaskFlatten(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception error, ref object charBuffer, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string folderPath = component.GetScriptFolderPath();
            scriptFolder = folderPath;
            string projectPath = component.GetCsprojFilePath();
            csprojPath = projectPath;
            // With a non-empty path the condition gives 1, so (1 - 1) * -1 * 24 + 363 = 363. With
            // an empty path it gives 0, so (0 - 1) * -1 * 24 + 363 = 387.
            int nextState = ((csprojPath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 363;
            state = nextState;
        }
        /// <summary>
        /// One pass of a loop over secondEnumerator. It copies the current element into secondItem,
        /// adds it to the seen set and advances the enumerator. The enumerator must already sit on
        /// a valid element, so an earlier step has called MoveNext and got true. The returned
        /// string is the default value, because a step that does not finish the machine returns
        /// nothing of use.
        /// </summary>
        private static string InArgsWaitHandle(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref getPositiveInfinitySymbolSynchronousAsyncResult scope, ref object holder, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator firstEnumerator, ref List<string> list2, ref List<string> list3, ref string[] items, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator secondEnumerator, ref string secondItem, ref List<string> list4, ref List<string> collected, ref string currentItem, ref string text4, ref string firstItem, ref List<string> list5, string source)
        {
            string current = secondEnumerator.Current;
            secondItem = current;
            // HashSet.Add ignores duplicates, so an element met twice stays in seen only once.
            seen.Add(secondItem);
            // When MoveNext finds another element the state is 1 * -2 + 273 = 271. When the list
            // is exhausted it is 0 * -2 + 273 = 273.
            int nextState = (secondEnumerator.MoveNext() ? 1 : 0) * -2 + 273;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Disposes firstEnumerator and sets exitCode to 4 without touching state. How the caller
        /// acts on that code depends on the caller's loop. The enumerator is a
        /// List&lt;string&gt;.Enumerator struct held by reference, so the shared local itself is
        /// disposed and not a copy.
        /// </summary>
        private static string GBEncodingIWinRTClassActivator(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref getPositiveInfinitySymbolSynchronousAsyncResult scope, ref object holder, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator firstEnumerator, ref List<string> list2, ref List<string> list3, ref string[] items, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator secondEnumerator, ref string secondItem, ref List<string> list4, ref List<string> collected, ref string currentItem, ref string text4, ref string firstItem, ref List<string> list5, string source)
        {
            firstEnumerator.Dispose();
            exitCode = 4;
            string result = default;
            return result;
        }
        /// <summary>
        /// Moves the machine straight to step 340 and does no other work.
        /// </summary>
        private static void ClaimValueTypesResetConnectAccess(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception error, ref object charBuffer, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 340;
        }
        /// <summary>
        /// First step of the parameter-reading machine. It puts a new empty List&lt;ParamInfo&gt;
        /// into result, so the list exists even if no parameters are found later. It then stores
        /// the component's script path and branches on whether that file exists on disk.
        /// </summary>
        private static List<ParamInfo> FormKCDisallowUnassignedInterfaceImpl(ref int state, ref int exitCode, ref int resumeState, ref List<ParamInfo> result, ref string scriptPath, ref string[] lines, ref object holder, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string text, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool flag1, ref bool flag2, CodeIDECSharpComponent component)
        {
            List<ParamInfo> paramList = new List<ParamInfo>();
            result = paramList;
            string filePath = component.GetScriptFilePath();
            scriptPath = filePath;
            // If the file exists the state is 1 * 1 + 162 = 163, and if it does not the state is
            // 162.
            int nextState = (File.Exists(scriptPath) ? 1 : 0) * 1 + 162;
            state = nextState;
            List<ParamInfo> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Resets the working values for a text-building pass: charBuffer gets an empty char array,
        /// text9 the string built from it, and count4 zero. The machine then goes to step 350.
        /// </summary>
        private static void INVOCATIONFLAGSNONWPFXAPIKeyValuePairComparator(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception error, ref object charBuffer, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            char[] emptyChars = Array.Empty<char>();
            // charBuffer is typed as object, so the array is stored through an object reference.
            object boxedChars = emptyChars;
            charBuffer = boxedChars;
            string emptyText = new string(emptyChars);
            text9 = emptyText;
            int startCount = 0;
            count4 = startCount;
            state = 350;
        }
        /// <summary>
        /// Sets exitCode to 0 and leaves state as it is, which lets the caller tell that this step
        /// ends the machine.
        /// </summary>
        private static void ReadTimeoutEventWaitHandleAccessRule(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception error, ref object charBuffer, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Sets exitCode to 5 and stores 376 in resumeState, so the step to continue with is kept
        /// apart from state. state itself is left unchanged.
        /// </summary>
        private static void SEPPmGetIDsOfNames(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception error, ref object charBuffer, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string code, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolder, ref string csprojPath, ref XDocument project, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitCode = 5;
            resumeState = 376;
        }
        /// <summary>
        /// Final step that hands back the List&lt;string&gt; built in result, with exitCode 0. The
        /// list is returned as it is, so it is empty if no earlier step added entries.
        /// </summary>
        private static List<string> DecoderUTFFallbackBufferGetAssemblyName(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> result, ref object holder, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            List<string> returnValue = result;
            exitCode = 0;
            return returnValue;
        }
        /// <summary>
        /// Branches on the found flag, which another step in this machine sets to true once a match
        /// turns up.
        /// </summary>
        private static void CreateKeyExchangeIntTypeInfo(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object holder, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string text5, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute1, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            // found true gives 1 * 1 + 480 = 481, and found false gives 480.
            int nextState = (found ? 1 : 0) * 1 + 480;
            state = nextState;
        }
        /// <summary>
        /// Checks whether the current parameter's syntax has a default value clause
        /// (parameter.Default) and picks the next step from that. parameter must already hold a
        /// ParameterSyntax from the parameter enumerator.
        /// </summary>
        private static List<ParamInfo> RegistryPermissionAccessgetNameClaimType(ref int state, ref int exitCode, ref int resumeState, ref List<ParamInfo> result, ref string scriptPath, ref string[] lines, ref object holder, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string text, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool flag1, ref bool flag2, CodeIDECSharpComponent component)
        {
            // With no default clause the value is 0, giving 177. With a default clause it is 1,
            // giving 178.
            int nextState = (parameter.Default == null ? 0 : 1) * 1 + 177;
            state = nextState;
            List<ParamInfo> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Advances index through the items array and loops back while elements remain.
        /// </summary>
        private static string GetHeadersgetHasInfo(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref getPositiveInfinitySymbolSynchronousAsyncResult scope, ref object holder, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator firstEnumerator, ref List<string> list2, ref List<string> list3, ref string[] items, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator secondEnumerator, ref string secondItem, ref List<string> list4, ref List<string> collected, ref string currentItem, ref string text4, ref string firstItem, ref List<string> list5, string source)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            // If index is still below items.Length the state is -6 + 269 = 263, the loop body.
            // Once index reaches the length it is 269. For an array of 3 items, index values 1 and
            // 2 go to 263, and 3 goes to 269.
            int nextState = (index < items.Length ? 1 : 0) * -6 + 269;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Looks up the parameter at paramIndex in
        /// component.EventBuilderDoNotExpandEnvironmentNames and branches on whether its access is
        /// GH_ParamAccess.item. paramIndex must be a valid index into that collection.
        /// </summary>
        private static void SecuritySerializationCheckedOverloaded(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object holder, ref object[] args1, ref object[] args2, ref int paramIndex, ref int count, ref object instance, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<ParamInfo> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Item access gives 0 * 3 + 191 = 191. Any other access, such as list or tree, gives 1
            // * 3 + 191 = 194.
            int nextState = (component.EventBuilderDoNotExpandEnvironmentNames[paramIndex].Access == GH_ParamAccess.item ? 0 : 1) * 3 + 191;
            state = nextState;
        }
        /// <summary>
        /// Same pattern as the loop over secondEnumerator, but for firstEnumerator. It records
        /// firstItem, adds it to seen and advances the enumerator. Duplicates are ignored by the
        /// set, so after both loops seen holds each distinct string from the two lists once.
        /// </summary>
        private static string getHasEmbeddedSourceGetAsyncResult(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref getPositiveInfinitySymbolSynchronousAsyncResult scope, ref object holder, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator firstEnumerator, ref List<string> list2, ref List<string> list3, ref string[] items, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator secondEnumerator, ref string secondItem, ref List<string> list4, ref List<string> collected, ref string currentItem, ref string text4, ref string firstItem, ref List<string> list5, string source)
        {
            string current = firstEnumerator.Current;
            firstItem = current;
            seen.Add(firstItem);
            // More elements give -2 + 291 = 289, and the end of the list gives 291.
            int nextState = (firstEnumerator.MoveNext() ? 1 : 0) * -2 + 291;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Compares component.ReparsePointIIDIDefinitionIdentity with folder as strings. The == on
        /// strings compares by value, and two nulls count as equal.
        /// </summary>
        private static void RenewDivide(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string path, ref object holder, ref string text1, ref string folder, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text2, ref string assemblyPath, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // Equal strings give 59 and different strings give 1 * 1 + 59 = 60.
            int nextState = (component.ReparsePointIIDIDefinitionIdentity == folder ? 0 : 1) * 1 + 59;
            state = nextState;
        }
        /// <summary>
        /// Marks that a matching node was found, so the later check on found takes its true branch.
        /// It then moves to step 475.
        /// </summary>
        private static void getCursorLeftISTOREENUMFILESFLAGINCLUDEINSTALLEDFILES(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object holder, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string text5, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute1, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            bool isFound = true;
            found = isFound;
            state = 475;
        }
        /// <summary>
        /// Sets exitCode to 0 without changing state, ending this machine's run.
        /// </summary>
        private static void ComCompatibleVersionAttributeEventSourceActivity(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object holder, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string[] parts, ref string text6, ref string text7, ref string text8, ref Exception error, CodeIDECSharpComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Takes assemblyPath from the file location of the assembly that defines GH_ISerializable,
        /// then joins step 77. For an assembly loaded from a byte array, Assembly.Location is an
        /// empty string.
        /// </summary>
        private static void EncodingTableLazyInitializer(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string path, ref object holder, ref string text1, ref string folder, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text2, ref string assemblyPath, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            string location = typeof(GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            state = 77;
        }
        /// <summary>
        /// The other way into step 77. Here assemblyPath comes from getIsOutComInterfaceType
        /// instead of from a type's assembly, and step 77 uses whichever path was stored.
        /// </summary>
        private static void GetCelestialStemSource(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string path, ref object holder, ref string text1, ref string folder, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text2, ref string assemblyPath, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            string location = getIsOutComInterfaceType();
            assemblyPath = location;
            state = 77;
        }
        /// <summary>
        /// Returns the bool left in result by earlier steps and sets exitCode to 0. If no step set
        /// result, the value the caller put in it is returned.
        /// </summary>
        private static bool GetSignatureTokenSetCreationTime(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object holder, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool flag1, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string text, string code)
        {
            bool returnValue = result;
            exitCode = 0;
            return returnValue;
        }
        /// <summary>
        /// Branches on whether the found method is declared by CodeIDEScriptBase itself or by some
        /// other type. method must be non-null here, since DeclaringType is read without a check.
        /// </summary>
        private static bool mlockWasTakensetResponseXmlElementName(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
            // A declaring type other than CodeIDEScriptBase gives 246. The base type itself gives
            // 1 * 1 + 246 = 247.
            int nextState = (method.DeclaringType != typeof(CodeIDEScriptBase) ? 0 : 1) * 1 + 246;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Returns a string built from an empty char array, with exitCode 0, and keeps the boxed
        /// array in holder. The incoming text and state are not used.
        /// </summary>
        private static string TKINDALIASPushi(ref int state, ref int exitCode, ref int resumeState, ref string text, ref object holder)
        {
            char[] emptyChars = Array.Empty<char>();
            object boxedChars = emptyChars;
            holder = boxedChars;
            string result = new string(emptyChars);
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Tests whether the node enumerator also implements IDisposable before it is released.
        /// IEnumerator alone does not include Dispose, so the as cast gives null when the
        /// enumerator lacks it.
        /// </summary>
        private static void GetRuntimePropertyToStringEnd(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object holder, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string text5, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute1, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            IDisposable enumeratorDisposable = nodeEnumerator as IDisposable;
            disposable = enumeratorDisposable;
            // A disposable enumerator gives 477, the disposal step. Otherwise the state is 1 * 1 +
            // 477 = 478, which skips disposal.
            int nextState = (disposable != null ? 0 : 1) * 1 + 477;
            state = nextState;
        }
        /// <summary>
        /// Loop body over items. It appends currentItem to collected, advances index and loops
        /// while items remain. currentItem must have been set from items by an earlier step, and
        /// collected may receive the same string more than once because it is a List.
        /// </summary>
        private static string GetCurrentMethodGetAllParamCustData(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref getPositiveInfinitySymbolSynchronousAsyncResult scope, ref object holder, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator firstEnumerator, ref List<string> list2, ref List<string> list3, ref string[] items, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator secondEnumerator, ref string secondItem, ref List<string> list4, ref List<string> collected, ref string currentItem, ref string text4, ref string firstItem, ref List<string> list5, string source)
        {
            collected.Add(currentItem);
            int nextIndex = index + 1;
            index = nextIndex;
            // While index < items.Length the state is -6 + 287 = 281, and once the array is
            // exhausted it is 287.
            int nextState = (index < items.Length ? 1 : 0) * -6 + 287;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether a name enumerator was obtained, so a null one is never iterated or
        /// disposed. The returned bool is the default value, because only a later step yields the
        /// real result.
        /// </summary>
        private static bool getElementIndexsetAll(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string text1, ref object holder, ref HashSet<string> names, ref AssemblyDelaySignAttributeMessageEnum kind, ref IEnumerator<string> nameEnumerator, ref string name, ref string text2, ref bool result, CodeIDECSharpComponent component)
        {
            // A non-null enumerator gives 429 and a null one gives 430.
            int nextState = (nameEnumerator != null ? 0 : 1) * 1 + 429;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }
    }
}

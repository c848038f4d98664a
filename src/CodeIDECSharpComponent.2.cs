/*
 * Each method here runs one step of a larger state machine inside the C# script component: it
 * reads or changes locals that the caller passes by reference, then writes the number of the next
 * step into state, or sets exitMode to end the run. The steps fall into groups by signature. One
 * group handles script wrapping, references and packages. Others handle folder scans, file
 * watching, XML settings, parameter parsing with Roslyn, reflection lookups and output writing. A
 * caller must keep every ref local alive between calls, because no step keeps anything of its own.
 * Enumerators and counters move forward only through these shared references.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Clears three fields on the component and then moves to step 303, so later steps see null
        /// in those fields until something assigns them again. Whatever reads them next must handle
        /// null: a string field holding null is treated as empty by the check in
        /// RealErrorObjectFDefaultBind.
        /// </summary>
        private static void HashElementsGac(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo input, ref ParamInfo output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string hint, ref string prefix, ref int inputCount, ref GH_ParamAccess access, ref string label, ref int position, ref string header, ref int outputCount, ref List<string> usings, ref List<string> lines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string body, ref string wrapped, ref ValueTuple<int, int> range, ref string scriptPath, ref string scriptFolder, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.getNamedArgumentsCompleting = null;
            component.ResetAbortIDisposableToIClosableAdapter = null;
            component.getStackBehaviourPushServerProcessing = null;
            state = 303;
        }
        /// <summary>
        /// Advances the package enumerator by one and picks the next step from the result. When an
        /// item remains, the step is 1 * -5 + 383 = 378, which handles the current package. When
        /// the enumerator is exhausted, the step is 0 * -5 + 383 = 383. Package must not be read
        /// after a false MoveNext, because Current is then undefined.
        /// </summary>
        private static void TrimFreeSizeOKIMuiResourceIdLookupMapEntry(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo input, ref ParamInfo output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string hint, ref string prefix, ref int inputCount, ref GH_ParamAccess access, ref string label, ref int position, ref string header, ref int outputCount, ref List<string> usings, ref List<string> lines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string body, ref string wrapped, ref ValueTuple<int, int> range, ref string scriptPath, ref string scriptFolder, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The bool is turned into 0 or 1 and scaled, so the two possible next steps are
            // exactly 5 apart.
            int next = (packageEnumerator.MoveNext() ? 1 : 0) * -5 + 383;
            state = next;
        }
        /// <summary>
        /// Tests whether the path segment index is still inside the parts array. Index 2 of a
        /// three-part array gives 1 * -6 + 269 = 263, which handles that part. Index 3 gives 269,
        /// which leaves the loop. The returned string is always null, so callers must go by state
        /// and the ref locals, never by the return value.
        /// </summary>
        private static string CookiegetLength(ref int state, ref int exitMode, ref int handler, Exception caught, ref MacOSXgetCharUnknownHigh closure, ref object lockObject, ref string root, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator folderEnumerator, ref List<string> folders, ref List<string> files, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> pending, ref List<string> extra, ref string path, ref string name, ref string extension, ref List<string> found, string rootPath)
        {
            // partIndex is only compared here, not advanced, so the step that handles a part has
            // to increment it, or the loop would never end.
            int next = (partIndex < parts.Length ? 1 : 0) * -6 + 269;
            state = next;
            string returnValue = default(string);
            return returnValue;
        }
        /// <summary>
        /// Chooses the next step of the template writer from whether the script body is empty: an
        /// empty body gives 1 * 1 + 34 = 35, any other text gives 34. It also stores a boxed empty
        /// char array in temp, which later steps can read through that shared reference.
        /// </summary>
        private static void ArrayValueTraceLoggingDataType(ref int state, ref int exitMode, ref int handler, ref object temp, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string author, ref string version, ref string iconPath, ref string header, ref string footer, ref string namespaceName, ref string className, ref string baseName, ref string usingsText, ref string inputsText, ref string outputsText, ref string body, ref string indent, ref string template, ref string result, ref string fileName, ref string folder, ref Guid id, ref string idText, ref string filePath, ref string content, ref string backupPath, string templateName, string targetFolder, CodeIDECSharpComponent component)
        {
            // A null body is not equal to the empty string, so null takes the same path as
            // non-empty text (step 34), and a step after it must cope with null.
            string bodyText = body;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            temp = boxed;
            int next = (bodyText == new string(emptyChars) ? 1 : 0) * 1 + 34;
            state = next;
        }
        /// <summary>
        /// Ends the output-writing run normally by setting exitMode to 0 and changing no data.
        /// </summary>
        private static void getEntryPointSectionActor(ref int state, ref int exitMode, ref int handler, Exception caught, ref object lockObject, ref object[] results, ref object[] arguments, ref int inputCount, ref int outputCount, ref object instance, ref Type instanceType, ref object target, ref System.Reflection.MethodInfo runMethod, ref object[] runArgs, ref System.Reflection.MethodInfo getter, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo setter, ref object[] setArgs, ref object[] extraArgs, ref List<ParamInfo> outputs, ref int loopIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitMode = 0;
        }
        /// <summary>
        /// Takes the item under the enumerator's cursor, records it in the seen set and then
        /// advances. The caller must have called MoveNext once before the first entry, or Current
        /// is undefined. If more items remain, the step is 1 * -2 + 273 = 271, which repeats this
        /// step. Otherwise the loop exits to 273. The return value is always null.
        /// </summary>
        private static string ZAPUrl(ref int state, ref int exitMode, ref int handler, Exception caught, ref MacOSXgetCharUnknownHigh closure, ref object lockObject, ref string root, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator folderEnumerator, ref List<string> folders, ref List<string> files, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> pending, ref List<string> extra, ref string path, ref string name, ref string extension, ref List<string> found, string rootPath)
        {
            string currentItem = itemEnumerator.Current;
            item = currentItem;
            // HashSet.Add ignores duplicates, so an item that appears twice is kept once, and the
            // repeat causes no error.
            seen.Add(item);
            int next = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 273;
            state = next;
            string returnValue = default(string);
            return returnValue;
        }
        /// <summary>
        /// Reads the current file from the enumerator and asks the watcher whether that file in the
        /// folder counts. A true answer gives 1 * 2 + 424 = 426, and false gives 424. The
        /// enumerator is not advanced here, so a later step has to call MoveNext to avoid testing
        /// the same file again. The bool returned is always false.
        /// </summary>
        private static bool InitialLeaseTimeTYPEFLAGFOLEAUTOMATION(ref int state, ref int exitMode, ref int handler, Exception caught, ref string folder, ref object lockObject, ref HashSet<string> names, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer watcher, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool changed, CodeIDECSharpComponent component)
        {
            string currentFile = fileEnumerator.Current;
            file = currentFile;
            int next = (watcher.TaskTransferConstructorBuilder(folder, file) ? 1 : 0) * 2 + 424;
            state = next;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Checks whether path lies directly in folder, not in a subfolder of it. Both sides go
        /// through Path.GetFullPath, so relative paths and dot segments are resolved against the
        /// current directory first.
        /// </summary>
        private static bool XKeyStorageFlagsIsValueFaulted(ref int state, ref int exitMode, ref int handler, Exception caught, ref string folder, ref string normalizedFolder, ref string fullPath, ref bool result, ref string name, ref object lockObject, CodeIDECSharpComponent component, string path)
        {
            // Trailing separators are trimmed so that "C:\Scripts\" and "C:\Scripts" compare
            // equal. A folder given with and without the final slash must match the same files.
            string folderFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            normalizedFolder = folderFull;
            string pathFull = Path.GetFullPath(path);
            fullPath = pathFull;
            // Only the file's immediate parent directory is compared, and case is ignored. For
            // folder "C:\Scripts" and path "c:\scripts\a.cs" the parent matches, giving step 17.
            // For "C:\Scripts\sub\a.cs" it does not, giving 16. When GetDirectoryName returns
            // null, the ?. yields null, which never equals the folder, so the result is 16.
            int next = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), normalizedFolder, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 16;
            state = next;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Adds the current reference string to the component's PostconditionRank list and moves on
        /// to step 371. Nothing checks for duplicates here, so the list gains one entry each time
        /// this step runs for the same reference.
        /// </summary>
        private static void XmlNsForClrTypeDynamicScope(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo input, ref ParamInfo output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string hint, ref string prefix, ref int inputCount, ref GH_ParamAccess access, ref string label, ref int position, ref string header, ref int outputCount, ref List<string> usings, ref List<string> lines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string body, ref string wrapped, ref ValueTuple<int, int> range, ref string scriptPath, ref string scriptFolder, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.PostconditionRank.Add(reference);
            state = 371;
        }
        /// <summary>
        /// Moves the Roslyn class analysis straight to step 147 and leaves every shared local
        /// unchanged. The bool returned is always false, so callers must not treat it as a result
        /// of the analysis.
        /// </summary>
        private static bool InlineRRegistryView(ref int state, ref int exitMode, ref int handler, Exception caught, ref object lockObject, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol currentBase, ref bool isScript, ref Exception error, ref string className, string code)
        {
            state = 147;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Branches on whether the component's collection has any entries. A count above zero gives
        /// ((1) + -1) * -1 * 2 + 54 = 54. An empty collection gives ((0) + -1) * -1 * 2 + 54 = 56.
        /// The formula keeps the two steps 2 apart, and the lower step goes with the non-empty
        /// case.
        /// </summary>
        private static void BuiltinPerformanceMonitoringUsersSidSizeParamIndex(ref int state, ref int exitMode, ref int handler, ref object lockObject, CodeIDECSharpComponent component)
        {
            int next = ((component.GetMembersResourceManagerCultureNotFoundInConfigFile.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 54;
            state = next;
        }
        /// <summary>
        /// Releases the key-value pair enumerator and leaves with exitMode 2, which sets this exit
        /// apart from the normal exit 0 used in getRedirectedGuidgetTotalHours. The enumerator is
        /// finished after Dispose, so no later step may call MoveNext or Current on it.
        /// </summary>
        private static void getWindowClassSectionMemberPrimitiveTyped(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref object lockObject, ref string key, ref string value, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string name, ref string path, ref string version, ref string source, CodeIDECSharpComponent component)
        {
            pairEnumerator.Dispose();
            exitMode = 2;
        }
        /// <summary>
        /// Sends the folder-membership check to step 15 without reading folder or path. The bool
        /// returned is always false.
        /// </summary>
        private static bool setForegroundColorContravariant(ref int state, ref int exitMode, ref int handler, Exception caught, ref string folder, ref string normalizedFolder, ref string fullPath, ref bool result, ref string name, ref object lockObject, CodeIDECSharpComponent component, string path)
        {
            state = 15;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Copies the current line into the output list and moves the line index forward by one. If
        /// lines remain, the step is 1 * -7 + 361 = 354; the last line gives 361. For a three-line
        /// rawLines, indices 0 and 1 go on to 354, and index 2 becomes 3, which gives 361.
        /// </summary>
        private static void HoursShortInlineBrTarget(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo input, ref ParamInfo output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string hint, ref string prefix, ref int inputCount, ref GH_ParamAccess access, ref string label, ref int position, ref string header, ref int outputCount, ref List<string> usings, ref List<string> lines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string body, ref string wrapped, ref ValueTuple<int, int> range, ref string scriptPath, ref string scriptFolder, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The line is added before the index moves, so every line from the start index up to
            // the end is kept in order, with none skipped and none repeated.
            lines.Add(line);
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            int next = (lineIndex < rawLines.Length ? 1 : 0) * -7 + 361;
            state = next;
        }
        /// <summary>
        /// Ends the package-scanning run normally with exitMode 0. The pair enumerator is left as
        /// it is, unlike the disposing exit in getWindowClassSectionMemberPrimitiveTyped.
        /// </summary>
        private static void getRedirectedGuidgetTotalHours(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref object lockObject, ref string key, ref string value, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string name, ref string path, ref string version, ref string source, CodeIDECSharpComponent component)
        {
            exitMode = 0;
        }
        /// <summary>
        /// Advances the ParamInfo list enumerator: an item gives 1 * -2 + 307 = 305, which handles
        /// that parameter, and the end gives 307. List&lt;T&gt;.Enumerator is a struct, so this
        /// call only updates the caller's enumerator because it is passed by ref; a copy would
        /// restart or repeat the walk. MoveNext throws if the list was changed after the enumerator
        /// was made.
        /// </summary>
        private static void addDesignerNamespaceResolveFastResourceComparer(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo input, ref ParamInfo output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string hint, ref string prefix, ref int inputCount, ref GH_ParamAccess access, ref string label, ref int position, ref string header, ref int outputCount, ref List<string> usings, ref List<string> lines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string body, ref string wrapped, ref ValueTuple<int, int> range, ref string scriptPath, ref string scriptFolder, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int next = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 307;
            state = next;
        }
        /// <summary>
        /// Writes one computed result to the Grasshopper output at the same index and then goes to
        /// step 214. results must hold at least outputIndex + 1 items, or the array access throws.
        /// SetData is used, so each output gets a single item for this solve.
        /// </summary>
        private static void getScheduledConcurrentISerializationRootObject(ref int state, ref int exitMode, ref int handler, Exception caught, ref object lockObject, ref object[] results, ref object[] arguments, ref int inputCount, ref int outputCount, ref object instance, ref Type instanceType, ref object target, ref System.Reflection.MethodInfo runMethod, ref object[] runArgs, ref System.Reflection.MethodInfo getter, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo setter, ref object[] setArgs, ref object[] extraArgs, ref List<ParamInfo> outputs, ref int loopIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            dataAccess.SetData(outputIndex, results[outputIndex]);
            state = 214;
        }
        /// <summary>
        /// Branches on whether the component's stored text field holds any content before writing
        /// it out. Null or empty gives 0 * 1 + 417 = 417, so writing is skipped. Any text gives
        /// 418. The bool returned is always false, and the writer is not used in this step.
        /// </summary>
        private static bool RealErrorObjectFDefaultBind(ref int state, ref int exitMode, ref int handler, ref object lockObject, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            int flag;
            // IsNullOrEmpty treats null and "" the same, which is why the clearing step in
            // HashElementsGac can leave the field null without a special case here.
            if (string.IsNullOrEmpty(component.getStackBehaviourPushServerProcessing)) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 417;
            state = next;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Asks the component whether its script folder exists on disk. A folder that exists gives
        /// 1 * 1 + 420 = 421, and a missing folder gives 420, so watching and file listing only go
        /// on when there is a folder to read. The bool returned is always false.
        /// </summary>
        private static bool GACContractClassAttribute(ref int state, ref int exitMode, ref int handler, Exception caught, ref string folder, ref object lockObject, ref HashSet<string> names, ref GhostWriter.src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer watcher, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool changed, CodeIDECSharpComponent component)
        {
            int next = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 420;
            state = next;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Checks that the package enumerator was created before any step advances it. A non-null
        /// enumerator gives 385. Null gives 1 * 1 + 385 = 386, which steers away from the MoveNext
        /// in TrimFreeSizeOKIMuiResourceIdLookupMapEntry, where a null enumerator would throw.
        /// </summary>
        private static void TOKENSTATISTICSInvalidOperationException(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo input, ref ParamInfo output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string hint, ref string prefix, ref int inputCount, ref GH_ParamAccess access, ref string label, ref int position, ref string header, ref int outputCount, ref List<string> usings, ref List<string> lines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string body, ref string wrapped, ref ValueTuple<int, int> range, ref string scriptPath, ref string scriptFolder, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int flag;
            if (packageEnumerator != null) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 385;
            state = next;
        }
        /// <summary>
        /// Ends the preview step at once with exitMode 0 and returns false. The script reference
        /// and preview arguments are not touched.
        /// </summary>
        private static bool ContractPublicPropertyNameAttributeSetSynchronizationContext(ref int state, ref int exitMode, ref int handler, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            bool returnValue = false;
            exitMode = 0;
            return returnValue;
        }
        /// <summary>
        /// Branches on whether the looked-up XML setting was found: true gives 1 * 1 + 480 = 481
        /// and false gives 480. The lookup itself is done by other steps; this one only routes on
        /// the exists flag they left behind.
        /// </summary>
        private static void MarshalCookiegetRoot(ref int state, ref int exitMode, ref int handler, Exception caught, ref object lockObject, ref string path, ref string xml, ref string name, ref string value, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string attributeName, ref bool exists, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement parent, ref string text, ref Exception error, CodeIDECSharpComponent component)
        {
            int next = (exists ? 1 : 0) * 1 + 480;
            state = next;
        }
        /// <summary>
        /// Handles a parameter whose named type is generic. It takes the first type argument as the
        /// element type and marks the parameter for tree access before going to step 175. For a
        /// tree-like type over Curve, parameterType becomes Curve and access becomes tree. The
        /// returned list is always null, because the parameter list is built through the ref
        /// locals.
        /// </summary>
        private static List<ParamInfo> LdargSIsMetric(ref int state, ref int exitMode, ref int handler, ref List<ParamInfo> parameters, ref string code, ref string[] lines, ref object lockObject, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> docs, ref string summary, ref System.Xml.Linq.XDocument docXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isOptional, ref bool isList, CodeIDECSharpComponent component)
        {
            System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArgs = namedType.TypeArguments;
            typeArguments = typeArgs;
            // Index 0 assumes the type has at least one type argument. A non-generic named type
            // has an empty TypeArguments array and would fail here, so only generic types may
            // reach this step.
            ITypeSymbol elementType = typeArguments[0];
            parameterType = elementType;
            GH_ParamAccess treeAccess = GH_ParamAccess.tree;
            access = treeAccess;
            state = 175;
            List<ParamInfo> returnValue = default(List<ParamInfo>);
            return returnValue;
        }
        /// <summary>
        /// Goes on to step 340 without touching any shared local.
        /// </summary>
        private static void POLICYLOOKUPNAMESUTFEncodingSealed(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo input, ref ParamInfo output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string hint, ref string prefix, ref int inputCount, ref GH_ParamAccess access, ref string label, ref int position, ref string header, ref int outputCount, ref List<string> usings, ref List<string> lines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string body, ref string wrapped, ref ValueTuple<int, int> range, ref string scriptPath, ref string scriptFolder, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 340;
        }
        /// <summary>
        /// Looks up a public instance property by name through reflection and keeps its getter in
        /// the shared getter slot. A found getter gives 245. A missing property, or one with no
        /// public getter, gives 1 * 2 + 245 = 247. Static and non-public properties are not
        /// matched, because of the binding flags. The bool returned is always false.
        /// </summary>
        private static bool CMSSECTIONIDPROGIDREDIRECTIONSECTIONDeploymentMetadataMaximumAge(ref int state, ref int exitMode, ref int handler, ref System.Reflection.MethodInfo getter, Type type, string propertyName)
        {
            // The ?. lets a missing property become null instead of throwing, so both "no
            // property" and "no public getter" reach step 247 the same way.
            System.Reflection.MethodInfo found = type.GetProperty(propertyName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)?.GetGetMethod();
            getter = found;
            int flag;
            if (getter != null) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 2 + 245;
            state = next;
            bool returnValue = default(bool);
            return returnValue;
        }
        /// <summary>
        /// Ends the getter lookup at once with exitMode 0 and returns false.
        /// </summary>
        private static bool getIsApplicationTrustedToRunZoneIdentityPermissionAttribute(ref int state, ref int exitMode, ref int handler, ref System.Reflection.MethodInfo getter, Type type, string propertyName)
        {
            bool returnValue = false;
            exitMode = 0;
            return returnValue;
        }
        /// <summary>
        /// The plain case of parameter classification: the parameter takes one item per solve. It
        /// then joins the generic case at step 175, so both kinds of parameter go through the same
        /// steps from there.
        /// </summary>
        private static List<ParamInfo> IsImplicitlyDereferencedgetIsPrimitive(ref int state, ref int exitMode, ref int handler, ref List<ParamInfo> parameters, ref string code, ref string[] lines, ref object lockObject, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> docs, ref string summary, ref System.Xml.Linq.XDocument docXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isOptional, ref bool isList, CodeIDECSharpComponent component)
        {
            GH_ParamAccess itemAccess = GH_ParamAccess.item;
            access = itemAccess;
            state = 175;
            List<ParamInfo> returnValue = default(List<ParamInfo>);
            return returnValue;
        }
        /// <summary>
        /// Checks that the package enumerator exists before the package list is read. A non-null
        /// enumerator gives 127, and null gives 1 * 1 + 127 = 128. The returned list is always
        /// null, so callers must get the result from the result reference and not from this call.
        /// </summary>
        private static List<string> CreateSHAClassName(ref int state, ref int exitMode, ref int handler, Exception caught, ref List<string> result, ref object lockObject, ref CancellationToken token, ref System.Xml.Linq.XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string name, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            int flag;
            if (packageEnumerator != null) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 127;
            state = next;
            List<string> returnValue = default(List<string>);
            return returnValue;
        }
        /// <summary>
        /// Advances the XML node enumerator: another node gives 1 * -6 + 475 = 469, which handles
        /// that node, and the end gives 475. It uses the non-generic IEnumerator, so each node
        /// reached through Current is typed as object and a later step has to cast it.
        /// </summary>
        private static void SingleTypeInfogetApplicationIdentity(ref int state, ref int exitMode, ref int handler, Exception caught, ref object lockObject, ref string path, ref string xml, ref string name, ref string value, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string attributeName, ref bool exists, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement parent, ref string text, ref Exception error, CodeIDECSharpComponent component)
        {
            int next = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 475;
            state = next;
        }
        /// <summary>
        /// Starts walking the output parameters: it puts a fresh enumerator for outputs into the
        /// shared slot and goes to step 310. The enumerator starts before the first item, so the
        /// next step has to call MoveNext, for example through
        /// addDesignerNamespaceResolveFastResourceComparer, before reading Current. outputs must
        /// not be null here, or GetEnumerator throws.
        /// </summary>
        private static void LanguageVendorComObject(ref int state, ref int exitMode, ref int handler, Exception caught, ref string code, ref Exception error, ref object lockObject, ref bool lockTaken, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo input, ref ParamInfo output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string description, ref string nickName, ref string hint, ref string prefix, ref int inputCount, ref GH_ParamAccess access, ref string label, ref int position, ref string header, ref int outputCount, ref List<string> usings, ref List<string> lines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string body, ref string wrapped, ref ValueTuple<int, int> range, ref string scriptPath, ref string scriptFolder, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string reference, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            List<ParamInfo>.Enumerator enumerator = outputs.GetEnumerator();
            paramEnumerator = enumerator;
            state = 310;
        }
    }
}

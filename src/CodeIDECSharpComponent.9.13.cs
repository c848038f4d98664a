/*
 * Each static method here does one step of a C# script component for Grasshopper. It works on
 * variables the caller passes by reference, then writes the number of the next step into state, or
 * sets state2 and state3 instead. The steps read a file's lines into new kept and removed lists,
 * test files, folders, enumerators and XML nodes for presence, and find the assembly locations for
 * Grasshopper, RhinoCommon and the script base type. Others size the input and output value arrays
 * for a run and append output text to the component. Every variable lives in the caller, so a step
 * sees whatever earlier steps left there, the shared buffer included.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test over the split lines, with lineIndex as the cursor into lines. It chooses
        /// between going on with the current line and leaving the loop. Only state is written;
        /// every other argument is ignored.
        /// </summary>
        private static void EnumComponentsApplyPolicy(ref int state, ref int state2, ref int state3, Exception error, ref string message, ref Exception exception, ref object buffer, ref bool success, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> selectedItems, 
            ref string name, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem item, 
            ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem, ref string code, 
            ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, 
            ref string prefix, ref string suffix, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, 
            ref string accessName, ref int lineCount, ref string lineText, ref int lineOffset, ref List<string> usings, ref List<string> codeLines, 
            ref string[] lines, ref int lineIndex, ref string line, ref string searchPaths, ref string directory, 
            ref string fileName, ref (int, int) span, ref string replacement, 
            ref string assemblyName, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePattern, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string 
            outputLine, ref Exception compileError, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // While lineIndex is still inside the array, the step becomes 361 - 7 = 354. Once
            // lineIndex reaches lines.Length, for example 5 of 5, it becomes 361. A null lines
            // array throws here, so the array must be assigned before this test runs.
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 361;
            state = nextState;
        }

        /// <summary>
        /// Clears state2 and nothing else; state, state3 and the value arrays keep whatever they
        /// held.
        /// </summary>
        private static void FindEnumerableElementTypeSetSecurityDescriptorSddlForm(ref int state, ref int state2, ref int state3, Exception error, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, 
            ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, 
            ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] setArguments, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref int paramIndex, ref int paramCount, 
            ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state2 = 0;
        }

        /// <summary>
        /// Starts work on the file the enumerator currently points at. It reads the file whole and
        /// resets the per-file lists and the line cursor, so the following steps begin at line
        /// zero. It returns null; the outcome of the step is carried by state.
        /// </summary>
        private static string IIDIEnumSTORECATEGORYINSTANCEVolumeDown(ref int state, ref int state2, ref int state3, Exception error, ref getAppDomainInitializerArgumentssetMembershipCondition context, 
            ref object buffer, ref string line, ref HashSet<string> seen, 
            ref List<string> fileList, ref List<string>.Enumerator fileEnumerator, ref List<string> keptLines, ref List<string> removedLines, 
            ref string[] fileLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, 
            ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> entries, 
            ref List<string> extraEntries, ref string entry, ref string assemblyPath, 
            ref string localPath, ref List<string> tokens, string text)
        {
            // fileEnumerator is a struct passed by ref, so Current is the caller's current entry,
            // and the enumerator must already have been advanced with MoveNext. File.ReadAllLines
            // throws if the file is gone or unreadable. An empty file yields an empty array, not
            // null.
            string[] rows = System.IO.File.ReadAllLines(fileEnumerator.Current);
            // Fresh lists are made for each file, so lines kept or removed from an earlier file do
            // not carry over into this one.
            List<string> kept = new List<string>();
            keptLines = kept;
            List<string> removed = new List<string>();
            removedLines = removed;
            string[] allRows = rows;
            fileLines = allRows;
            // The cursor starts at 0, and the next step is 268.
            int firstIndex = 0;
            lineIndex = firstIndex;
            state = 268;
            return null;
        }

        /// <summary>
        /// Appends one line of output to the component's collected list and moves on to step 382.
        /// </summary>
        private static void IChannelInfogetRemovable(ref int state, ref int state2, ref int state3, Exception error, ref string message, ref Exception exception, ref object buffer, ref bool success, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> selectedItems, 
            ref string name, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem item, 
            ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem, ref string code, 
            ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, 
            ref string prefix, ref string suffix, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, 
            ref string accessName, ref int lineCount, ref string lineText, ref int lineOffset, ref List<string> usings, ref List<string> codeLines, 
            ref string[] lines, ref int lineIndex, ref string line, ref string searchPaths, ref string directory, 
            ref string fileName, ref (int, int) span, ref string replacement, 
            ref string assemblyName, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePattern, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string 
            outputLine, ref Exception compileError, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // outputLine is added as it is, null or empty included; duplicates are kept, in the
            // order they arrive.
            component.outCharsNativeOffset.Add(outputLine);
            state = 382;
        }

        /// <summary>
        /// Marks the search as successful and jumps to 475; only found and state change.
        /// </summary>
        private static void AddAccessGetEncoding(ref int state, ref int state2, ref int state3, Exception error, ref object buffer, ref string path, ref string name, ref string version, ref string hintPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute includeAttribute, ref System.Xml.XmlNode referenceNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlElement packageElement, ref System.Xml.XmlElement versionElement, ref string content, ref Exception xmlError, CodeIDECSharpComponent component)
        {
            bool isFound = true;
            found = isFound;
            state = 475;
        }

        /// <summary>
        /// Builds a candidate reference path by substituting replacement into referencePattern. It
        /// then branches on whether that file exists on disk.
        /// </summary>
        private static void SubcategoryMembershipTraceOperationCreation(ref int state, ref int state2, ref int state3, Exception error, ref string message, ref Exception exception, ref object buffer, ref bool success, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> selectedItems, 
            ref string name, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem item, 
            ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem, ref string code, 
            ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, 
            ref string prefix, ref string suffix, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, 
            ref string accessName, ref int lineCount, ref string lineText, ref int lineOffset, ref List<string> usings, ref List<string> codeLines, 
            ref string[] lines, ref int lineIndex, ref string line, ref string searchPaths, ref string directory, 
            ref string fileName, ref (int, int) span, ref string replacement, 
            ref string assemblyName, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePattern, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string 
            outputLine, ref Exception compileError, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            string pattern = referencePattern;
            // The two-character token is built in the shared buffer, so buffer still holds this
            // array for any later step that reads it.
            char[] placeholder = new char[2];
            buffer = placeholder;
            ((char[])buffer)[0] = (char)(64 ^ 110);
            ((char[])buffer)[1] = (char)(12 ^ 34);
            // Every occurrence of the token is replaced. If the pattern lacks the token,
            // resolvedPath equals the pattern unchanged. A null referencePattern throws here, and
            // a null replacement simply removes the token.
            string resolvedPath = pattern.Replace(new string(placeholder), replacement);
            referencePath = resolvedPath;

            int missing;
            // File.Exists reports only files. A directory at that path, or a file the process
            // cannot access, counts as missing.
            if(System.IO.File.Exists(referencePath))
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // An existing file leads to 368, and a missing one to 368 + 2 = 370.
            int nextState = missing * 2 + 368;
            state = nextState;
        }

        /// <summary>
        /// Null check on the type to inspect; name and method are not used. The return is always
        /// false, so callers must read state, not the result.
        /// </summary>
        private static bool FromBaseTransformUnspecifiedTypeSize(ref int state, ref int state2, ref int state3, ref MethodInfo method, Type type, string name)
        {
            int found;
            if(type == null)
            {
                found = 0;
            }
            else
            {
                found = 1;
            }
            // A null type gives step 237; any other type gives 238.
            int nextState = found * 1 + 237;
            state = nextState;
            return false;
        }

        /// <summary>
        /// Tests whether a file exists at assemblyPath before that path is used.
        /// </summary>
        private static void UTFBufferMarshalerExceptionArgument(ref int state, ref int state2, ref int state3, Exception error, ref string name, ref object buffer, ref string key, ref string version, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, 
            ref string value, ref string assemblyPath, ref string source, ref string target, CodeIDECSharpComponent component)
        {
            int missing;
            if(System.IO.File.Exists(assemblyPath))
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // A present file gives 80, and an absent one gives 81.
            int nextState = missing * 1 + 80;
            state = nextState;
        }

        /// <summary>
        /// Sets only the secondary counters, to 4 and 275, leaves state unchanged and returns null.
        /// </summary>
        private static string TYPEFLAGFOLEAUTOMATIONSuppressMergeCheckAttribute(ref int state, ref int state2, ref int state3, Exception error, ref getAppDomainInitializerArgumentssetMembershipCondition context, 
            ref object buffer, ref string line, ref HashSet<string> seen, 
            ref List<string> fileList, ref List<string>.Enumerator fileEnumerator, ref List<string> keptLines, ref List<string> removedLines, 
            ref string[] fileLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, 
            ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> entries, 
            ref List<string> extraEntries, ref string entry, ref string assemblyPath, 
            ref string localPath, ref List<string> tokens, string text)
        {
            state2 = 4;
            state3 = 275;
            return null;
        }

        /// <summary>
        /// Tests whether an enumerator over settings has been obtained.
        /// </summary>
        private static List<string> XorDebuggerBrowsableAttribute(ref int state, ref int state2, ref int state3, Exception error, ref List<string> names, ref object buffer, ref CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, 
            ref string packageName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string version, ref Exception loadError, string text, CodeIDECSharpComponent component)
        {
            int missing;
            if(settingEnumerator != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // A non-null enumerator yields 116, and a null one 117. The enumerator is not advanced
            // here, so MoveNext is still needed before Current is read.
            int nextState = missing * 1 + 116;
            state = nextState;
            return null;
        }

        /// <summary>
        /// Checks whether the current setting's value is already among the collected names, so a
        /// repeated value and a new one lead to different steps.
        /// </summary>
        private static List<string> GuidRandomNumberGenerator(ref int state, ref int state2, ref int state3, Exception error, ref List<string> names, ref object buffer, ref CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, 
            ref string packageName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string version, ref Exception loadError, string text, CodeIDECSharpComponent component)
        {
            // List.Contains uses ordinal string equality, so "Foo" and "foo" count as different. A
            // hit gives 20 + 93 = 113 and a miss gives 93. names must not be null here.
            int nextState = (names.Contains(setting.Value) ? 1 : 0) * 20 + 93;
            state = nextState;
            return null;
        }

        /// <summary>
        /// Prepares one run. It sizes the input and output value arrays from the component's
        /// parameter list and resets both cursors before jumping to step 200.
        /// </summary>
        private static void CustomQueryInterfaceResultChangePermissions(ref int state, ref int state2, ref int state3, Exception error, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, 
            ref MethodInfo setMethod, ref object target, ref Type targetType, 
            ref object result, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] setArguments, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref int paramIndex, ref int paramCount, 
            ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Two filters run over the same component parameter list: one selects entries for
            // outputs here, and one selects inputs on the next line. Each predicate delegate is
            // created once and cached in a static field through the ?? assignment, so later runs
            // reuse it.
            List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputParameters = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>(component.MaxStackSizeSoapParameterAttribute, VTSAFEARRAYgetRoot.SecureStringToGlobalAllocAnsiThrowException ?? (VTSAFEARRAYgetRoot.SecureStringToGlobalAllocAnsiThrowException = new Func<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem, bool>(VTSAFEARRAYgetRoot.ICDFPopi.getMemberTypesetEnvoyInfo))));
            // Only the count of the input selection is kept. The arrays therefore get their sizes
            // but start out holding null in every slot. With three matching inputs and two
            // outputs, inputs has length 3 and outputs length 2.
            object[] inputs = new object[System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>(component.MaxStackSizeSoapParameterAttribute, VTSAFEARRAYgetRoot.ITransportHeadersgetIsClass ?? (VTSAFEARRAYgetRoot.ITransportHeadersgetIsClass = new Func<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem, bool>(VTSAFEARRAYgetRoot.ICDFPopi.getInstancesInterrupt)))).Count];
            inputValues = inputs;
            object[] outputs = new object[outputParameters.Count];
            outputValues = outputs;
            // Both cursors start at 0, pointing at the first slot of each array.
            int firstInput = 0;
            inputIndex = firstInput;
            int firstOutput = 0;
            outputIndex = firstOutput;
            state = 200;
        }

        /// <summary>
        /// Adds the current entry to the collected list and moves to 285. No duplicate check is
        /// made, so the same entry can appear more than once.
        /// </summary>
        private static string OptionIgnoreWhiteSpaces(ref int state, ref int state2, ref int state3, Exception error, ref getAppDomainInitializerArgumentssetMembershipCondition context, ref object buffer, ref string line, ref HashSet<string> seen, 
            ref List<string> fileList, ref List<string>.Enumerator fileEnumerator, ref List<string> keptLines, ref List<string> removedLines, 
            ref string[] fileLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, 
            ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> entries, 
            ref List<string> extraEntries, ref string entry, ref string assemblyPath, 
            ref string localPath, ref List<string> tokens, string text)
        {
            entries.Add(entry);
            state = 285;
            return null;
        }

        /// <summary>
        /// Disposes the resource held in disposable, then sets state2 to 3 without touching state.
        /// </summary>
        private static void ANSICodePageManifestBuilder(ref int state, ref int state2, ref int state3, Exception error, ref object buffer, ref string path, ref string name, ref string version, ref string hintPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute includeAttribute, ref System.Xml.XmlNode referenceNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlElement packageElement, ref System.Xml.XmlElement versionElement, ref string content, ref Exception xmlError, CodeIDECSharpComponent component)
        {
            // A null disposable throws NullReferenceException here, so this step only works once
            // the resource has been assigned.
            disposable.Dispose();
            state2 = 3;
        }

        /// <summary>
        /// Branches on whether a script file already exists at scriptPath.
        /// </summary>
        private static void GetOrCreateValueCreateRangesd(ref int state, ref int state2, ref int state3, ref object buffer, ref string title, ref string nickName, ref string description, ref string category, ref string subcategory, 
            ref string code, ref string usings, ref string references, ref string folder, ref string scriptPath, ref string projectPath, 
            ref string projectName, ref string assemblyName, ref string outputPath, ref string templatePath, ref string template, ref string className, ref string namespaceName, ref string buildText, 
            ref string logText, ref string command, ref string arguments, ref Guid id, ref string idText, ref string directory, ref string fileName, ref string content, string source, string text, CodeIDECSharpComponent component)
        {
            // An existing file gives 38 + 1 = 39. A missing file, or a null or invalid path, gives
            // 38, because File.Exists returns false rather than throwing in those cases.
            int nextState = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 38;
            state = nextState;
        }

        /// <summary>
        /// Jumps straight to 382 without touching any other variable.
        /// </summary>
        private static void EnforceLegacyJapaneseDateParsingTrySetException(ref int state, ref int state2, ref int state3, Exception error, ref string message, ref Exception exception, ref object buffer, ref bool success, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> selectedItems, 
            ref string name, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem item, 
            ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem, ref string code, 
            ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, 
            ref string prefix, ref string suffix, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, 
            ref string accessName, ref int lineCount, ref string lineText, ref int lineOffset, ref List<string> usings, ref List<string> codeLines, 
            ref string[] lines, ref int lineIndex, ref string line, ref string searchPaths, ref string directory, 
            ref string fileName, ref (int, int) span, ref string replacement, 
            ref string assemblyName, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePattern, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string 
            outputLine, ref Exception compileError, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 382;
        }

        /// <summary>
        /// Checks whether the search path text ends with one particular single character and
        /// branches on the result.
        /// </summary>
        private static void setCurrentDirectorygetObjectUri(ref int state, ref int state2, ref int state3, Exception error, ref string message, ref Exception exception, ref object buffer, ref bool success, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> selectedItems, 
            ref string name, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem item, 
            ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem, ref string code, 
            ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, 
            ref string prefix, ref string suffix, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, 
            ref string accessName, ref int lineCount, ref string lineText, ref int lineOffset, ref List<string> usings, ref List<string> codeLines, 
            ref string[] lines, ref int lineIndex, ref string line, ref string searchPaths, ref string directory, 
            ref string fileName, ref (int, int) span, ref string replacement, 
            ref string assemblyName, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePattern, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string 
            outputLine, ref Exception compileError, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            string paths = searchPaths;
            // The one-character terminator is built in the shared buffer, replacing whatever array
            // an earlier step left there.
            char[] terminator = new char[1];
            buffer = terminator;
            ((char[])buffer)[0] = (char)(112 ^ 75);
            int missing;
            // EndsWith with a string argument uses the current culture's comparison. A null
            // searchPaths throws here.
            if(paths.EndsWith(new string(terminator)))
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // Text ending with the terminator gives 356; otherwise the step is 356 + 2 = 358.
            int nextState = missing * 2 + 356;
            state = nextState;
        }

        /// <summary>
        /// Takes the file location of the assembly that defines GH_Component, the Grasshopper
        /// kernel assembly, as the path for step 77.
        /// </summary>
        private static void GetManagedCategoryGuidgetAllData(ref int state, ref int state2, ref int state3, Exception error, ref string name, ref object buffer, ref string key, ref string version, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, 
            ref string value, ref string assemblyPath, ref string source, ref string target, CodeIDECSharpComponent component)
        {
            string location = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            assemblyPath = location;
            state = 77;
        }

        /// <summary>
        /// Branches on whether a reference node has been found in the XML document.
        /// </summary>
        private static void getPercentDecimalSeparatorgetIsIn(ref int state, ref int state2, ref int state3, Exception error, ref object buffer, ref string path, ref string name, ref string version, ref string hintPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute includeAttribute, ref System.Xml.XmlNode referenceNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlElement packageElement, ref System.Xml.XmlElement versionElement, ref string content, ref Exception xmlError, CodeIDECSharpComponent component)
        {
            int missing;
            if(referenceNode != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // A found node gives 471, and no node gives 471 + 3 = 474.
            int nextState = missing * 3 + 471;
            state = nextState;
        }

        /// <summary>
        /// Guards the run against a component that has no script code.
        /// </summary>
        private static void UtfStringDenyOnlySid(ref int state, ref int state2, ref int state3, Exception error, ref string message, ref Exception exception, ref object buffer, ref bool success, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> selectedItems, 
            ref string name, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem item, 
            ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem, ref string code, 
            ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, 
            ref string prefix, ref string suffix, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, 
            ref string accessName, ref int lineCount, ref string lineText, ref int lineOffset, ref List<string> usings, ref List<string> codeLines, 
            ref string[] lines, ref int lineIndex, ref string line, ref string searchPaths, ref string directory, 
            ref string fileName, ref (int, int) span, ref string replacement, 
            ref string assemblyName, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> referenceEnumerator, ref string referencePattern, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string 
            outputLine, ref Exception compileError, 
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int missing;
            // Only null counts as absent; an empty code string counts as present.
            if(component.ScriptCode != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // Code that is present gives 300, and null gives 301.
            int nextState = missing * 1 + 300;
            state = nextState;
        }

        /// <summary>
        /// Works like the Grasshopper location step but uses the assembly that defines
        /// Rhino.Geometry.Curve, RhinoCommon. Both steps continue at 77 with assemblyPath set.
        /// </summary>
        private static void RSAPKCSKeyExchangeFormattergetGlobalResourceContextBestFitCultureInfo(ref int state, ref int state2, ref int state3, Exception error, ref string name, ref object buffer, ref string key, ref string version, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, 
            ref string value, ref string assemblyPath, ref string source, ref string target, CodeIDECSharpComponent component)
        {
            string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            assemblyPath = location;
            state = 77;
        }

        /// <summary>
        /// Sets state2 to 6 and state3 to 222, leaving state as it is.
        /// </summary>
        private static void AcosIDLFLAGFOUT(ref int state, ref int state2, ref int state3, Exception error, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object converted, 
            ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, 
            ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] setArguments, 
            ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref int paramIndex, ref int paramCount, 
            ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception runError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state2 = 6;
            state3 = 222;
        }

        /// <summary>
        /// Sets state2 to 1 and nothing else.
        /// </summary>
        private static void GetNextArgTypectime(ref int state, ref int state2, ref int state3, Exception error, ref string name, ref object buffer, ref string key, ref string version, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, 
            ref string value, ref string assemblyPath, ref string source, ref string target, CodeIDECSharpComponent component)
        {
            state2 = 1;
        }

        /// <summary>
        /// Decides whether path names a file directly inside folder. Both are made absolute, and
        /// trailing separators are stripped, so a folder written with or without a final slash
        /// compares the same. The comparison ignores case. The return is always false; the answer
        /// travels in state.
        /// </summary>
        private static bool PacketGetResponse(ref int state, ref int state2, ref int state3, Exception error, ref string folder, ref string normalizedFolder, ref string fullPath, ref bool inside, ref string parentPath, ref object buffer, CodeIDECSharpComponent component, string path)
        {
            // GetFullPath resolves a relative folder against the process's current directory and
            // throws for a null or empty folder.
            string folderPath = System.IO.Path.GetFullPath(folder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
            normalizedFolder = folderPath;
            string filePath = System.IO.Path.GetFullPath(path);
            fullPath = filePath;
            // Folder C:\Scripts\ with path C:\Scripts\a.cs gives directory C:\Scripts, which
            // matches, so the step is 17. C:\Scripts\sub\a.cs gives 16, because only the immediate
            // parent is compared. A root path, whose directory name is null, also gives 16.
            int nextState = (string.Equals(System.IO.Path.GetDirectoryName(fullPath)?.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar), normalizedFolder, System.StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 16;
            state = nextState;
            return false;
        }

        /// <summary>
        /// Finds the assembly containing the script base type and branches on whether a location
        /// was obtained.
        /// </summary>
        private static List<string> GenitiveEND(ref int state, ref int state2, ref int state3, Exception error, ref List<string> names, ref object buffer, ref CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, 
            ref string packageName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string version, ref Exception loadError, string text, CodeIDECSharpComponent component)
        {
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyPath = location;
            int missing;
            if(assemblyPath != null)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // A non-null location gives 107, and null gives 107 + 5 = 112.
            int nextState = missing * 5 + 107;
            state = nextState;
            return null;
        }
    }
}

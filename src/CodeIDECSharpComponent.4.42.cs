/*
 * Splits the C# script component's work into small static steps. The steps share their working
 * values through ref parameters and hand control on by writing a step number into state, or into
 * nextState and altState. Branching steps turn a test into 0 or 1, then scale and offset it, so
 * true lands on one step number and false on another. The steps split assembly specs at '@' and
 * check files on disk. They also walk XML nodes, package entries and name parts, match parameter
 * access and direction against component.DestroyStructureN, and pass script error text to the
 * component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Grasshopper.Kernel;
using Rhino;
using System.Xml.Linq;
using System.Threading;
using Grasshopper;
using System.Reflection;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using GH_IO.Serialization;
using GH_IO.Types;
using Eto.Forms;
using Eto.Drawing;
using System.Xml;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Common;
using NuGet.Protocol;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using CrossAppDomainMap = GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap;


namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Splits spec at '@'. The pieces go into parts, and the text before the first '@' goes
        /// into name. The next step depends only on whether a second piece exists, not on how many
        /// pieces there are.
        /// </summary>
        static void SplitAtSignStep(ref int state, ref int nextState, ref int altState, Exception error, ref object boxed, ref string spec, ref string version, ref string culture, ref string name, ref string path, ref string[] parts, ref string publicKeyToken, ref string hintPath, ref string location, ref Exception caught, CodeIDECSharpComponent component)
        {
            // Split is called on spec, so spec must be non-null. For any non-null input the array
            // has at least one element, so parts[0] below always exists: "Foo" gives {"Foo"}.
            string[] split = spec.Split('@');

            parts = split;


            string first = parts[0];




            // Without '@', name is the whole spec. With one, it is the text before the first '@',
            // so "@x" leaves name empty.
            name = first;
            state = (parts.Length > 1 ? 1 : 0) * 1 + 432;
        }


        /// <summary>
        /// Sets flag to true and writes 4 to nextState and 416 to altState, leaving state
        /// untouched. The returned bool is a fresh default, so it is always false; the true result
        /// reaches the caller only through flag.
        /// </summary>
        static bool SetFlagAndBranchStep(ref int state, ref int nextState, ref int altState, Exception error, ref string text, ref object boxed, ref HashSet<string> seen, ref GhostWriter.TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute stateData, ref IEnumerator<string> enumerator, ref string current, ref string next, ref bool flag, CodeIDECSharpComponent component)
        {
            bool result = true;
            nextState = 4;

            flag = result;
            altState = 416;
            bool value = new bool();
            return value;
        }
        /// <summary>
        /// Does nothing but move state to 109 and return a null list. None of the other ref
        /// parameters are read or written here.
        /// </summary>
        private static List<string> EnterReferenceLoadStep(ref int state, ref int nextState, ref int altState, Exception error, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string text, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string name, string val)> itemEnumerator, ref (string name, string val) item, ref string message, ref Exception caught, string source, CodeIDECSharpComponent component)
        {
            state = 109;
            List<string> value = default;
            return value;
        }
        /// <summary>
        /// Branches on the access mode of the DestroyStructureN entry at paramIndex; paramIndex has
        /// to be in range for that collection.
        /// </summary>
        private static void CheckListAccessStep(ref int state, ref int nextState, ref int altState, Exception error, ref object boxed, ref object[] inputs, ref object[] outputs, ref int paramIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getMethod, ref object[] args, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object item, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputArgs, ref List<CrossAppDomainMap> structure, ref int inputCount, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Adding -1 and multiplying by -1 inverts the test. List access gives (1 - 1) * -1 = 0
            // and state 209. Item or tree access gives (0 - 1) * -1 = 1 and state 210.
            state = ((component.DestroyStructureN[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 209;
        }
        /// <summary>
        /// Checks whether the current line is already held in usings, so a repeated line can be
        /// sent down a different step than a new one.
        /// </summary>
        private static void CheckUsingKnownStep(ref int state, ref int nextState, ref int altState, Exception error, ref string text, ref Exception caught, ref object boxed, ref bool flag, ref List<CrossAppDomainMap> parameters, ref List<CrossAppDomainMap> parameterCopy, ref string paramName, ref List<CrossAppDomainMap>.Enumerator paramEnumerator, ref CrossAppDomainMap currentParam, ref CrossAppDomainMap previousParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int paramIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builderA, ref DefaultInterpolatedStringHandler builderB, ref DefaultInterpolatedStringHandler builderC, ref string signature, ref DefaultInterpolatedStringHandler builderD, ref DefaultInterpolatedStringHandler builderE, ref DefaultInterpolatedStringHandler builderF, ref string declaration, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builderG, ref DefaultInterpolatedStringHandler builderH, ref string outputDeclaration, ref int outputIndex, ref DefaultInterpolatedStringHandler builderI, ref string assignment, ref int structureIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string referenceName, ref string referencePath, ref (int major, int minor) version, ref DefaultInterpolatedStringHandler builderJ, ref string instructionsPath, ref string instructionsText, ref XDocument instructions, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string fileText, ref IEnumerator<(string name, string val)> attributeEnumerator, ref (string name, string val) attribute, ref string attributeText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses exact, case-sensitive equality. A line already present
            // gives 342, and anything else (a copy differing only in spacing or case included)
            // gives 341.
            state = (usings.Contains(line) ? 1 : 0) * 1 + 341;
        }
        /// <summary>
        /// Leaves state as it is and writes 5 to nextState and 360 to altState, so this transition
        /// is carried by those two fields alone.
        /// </summary>
        private static void BranchAfterUsingStep(ref int state, ref int nextState, ref int altState, Exception error, ref string text, ref Exception caught, ref object boxed, ref bool flag, ref List<CrossAppDomainMap> parameters, ref List<CrossAppDomainMap> parameterCopy, ref string paramName, ref List<CrossAppDomainMap>.Enumerator paramEnumerator, ref CrossAppDomainMap currentParam, ref CrossAppDomainMap previousParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int paramIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builderA, ref DefaultInterpolatedStringHandler builderB, ref DefaultInterpolatedStringHandler builderC, ref string signature, ref DefaultInterpolatedStringHandler builderD, ref DefaultInterpolatedStringHandler builderE, ref DefaultInterpolatedStringHandler builderF, ref string declaration, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builderG, ref DefaultInterpolatedStringHandler builderH, ref string outputDeclaration, ref int outputIndex, ref DefaultInterpolatedStringHandler builderI, ref string assignment, ref int structureIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string referenceName, ref string referencePath, ref (int major, int minor) version, ref DefaultInterpolatedStringHandler builderJ, ref string instructionsPath, ref string instructionsText, ref XDocument instructions, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string fileText, ref IEnumerator<(string name, string val)> attributeEnumerator, ref (string name, string val) attribute, ref string attributeText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            nextState = 5;
            altState = 360;
        }
        /// <summary>
        /// Entry step for the package-entry group; it only sets state to 65.
        /// </summary>
        static void EnterPackageStep(ref int state, ref int nextState, ref int altState, Exception error, ref string folderPath, ref object boxed, ref string packageId, ref string packageVersion, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string key, ref string value, ref string content, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = 65;
        }
        /// <summary>
        /// Tests candidatePath against a zero-length string built from a new char array, and also
        /// stores that array in boxed.
        /// </summary>
        static void CheckPathEmptyStep(ref int state, ref int nextState, ref int altState, ref object boxed, ref string name, ref string fullName, ref string version, ref string culture, ref string publicKeyToken, ref string location, ref string hintPath, ref string referencePath, ref string folder, ref string fileName, ref string extension, ref string packageName, ref string packageVersion, ref string targetFramework, ref string runtimeFolder, ref string candidatePath, ref string resolvedPath, ref string cacheFolder, ref string localPath, ref string displayName, ref DefaultInterpolatedStringHandler builder, ref string message, ref Guid id, ref string projectText, ref DefaultInterpolatedStringHandler projectBuilder, ref string projectPath, ref string includeText, ref string include, ref string exclude, string source, string componentName, CodeIDECSharpComponent component)
        {
            string path = candidatePath;
            char[] empty = new char[0];
            boxed = empty;

            // string == compares by value, so only a candidatePath of length zero matches. A null
            // candidatePath does not match and gives 0.
            state = path == new string(empty) ? 1 : 0;
            // A zero-length candidatePath gives 1 + 28 = 29; null or any other text gives 28.
            state = state * 1 + 28;
        }
        /// <summary>
        /// Advances entryEnumerator by one; entry is not updated from Current here, so a later step
        /// must read it.
        /// </summary>
        static void MoveNextEntryStep(ref int state, ref int nextState, ref int altState, Exception error, ref string folderPath, ref object boxed, ref string packageId, ref string packageVersion, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string key, ref string value, ref string content, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = entryEnumerator.MoveNext() ? 1 : 0;
            // The negative factor makes success the lower number. Another entry gives 1 * -18 + 71
            // = 53; the end of the sequence gives 71.
            state = state * -18 + 71;
        }


        /// <summary>
        /// Resolves the Type of the DestroyStructureN entry at outputStructureIndex into
        /// outputType. It then branches on whether an output parameter already exists at
        /// outputIndex.
        /// </summary>
        static void ResolveOutputTypeStep(ref int state, ref int nextState, ref int altState, ref List<CrossAppDomainMap> structure, ref List<CrossAppDomainMap> previousStructure, ref int inputIndex, ref int structureIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param existingParam, ref int outputIndex, ref int outputStructureIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param replacedParam, CodeIDECSharpComponent component)
        {
            // The entry's Type value is handed to EndOfStreamApplicationName, and the result is
            // stored without any null check in this step.
            Type resolved = GhostWriter.Properties.AccessTokenAudit.ExceptionObjectCannotUnloadAppDomainException.EndOfStreamApplicationName(component.DestroyStructureN[outputStructureIndex].Type);

            outputType = resolved;

            // With outputIndex inside Params.Output, the expression is (1 - 1) * -1 * 3 = 0,
            // giving state 187. With outputIndex at or past Count, it is (0 - 1) * -1 * 3 = 3,
            // giving state 190.
            state = ((outputIndex < component.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 187;
        }
        /// <summary>
        /// Sets found to true and jumps to 459, the same step MoveNextNodeStep reaches when
        /// nodeEnumerator has no more nodes.
        /// </summary>
        static void MarkFoundStep(ref int state, ref int nextState, ref int altState, Exception error, ref object boxed, ref string configPath, ref string macroFolder, ref string scriptFolder, ref string settingsPath, ref XmlDocument document, ref XmlNode root, ref string scriptText, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode codeNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement codeElement, ref XmlElement scriptElement, ref string xmlText, ref Exception caught, CodeIDECSharpComponent component)
        {
            // The value is always true; nothing in this step can leave found false.
            bool result = true;

            found = result;
            state = 459;
        }
        /// <summary>
        /// Branches on whether the DestroyStructureN entry at structureIndex is an output or an
        /// input.
        /// </summary>
        static void CheckInputStep(ref int state, ref int nextState, ref int altState, Exception error, ref string text, ref Exception caught, ref object boxed, ref bool flag, ref List<CrossAppDomainMap> parameters, ref List<CrossAppDomainMap> parameterCopy, ref string paramName, ref List<CrossAppDomainMap>.Enumerator paramEnumerator, ref CrossAppDomainMap currentParam, ref CrossAppDomainMap previousParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int paramIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builderA, ref DefaultInterpolatedStringHandler builderB, ref DefaultInterpolatedStringHandler builderC, ref string signature, ref DefaultInterpolatedStringHandler builderD, ref DefaultInterpolatedStringHandler builderE, ref DefaultInterpolatedStringHandler builderF, ref string declaration, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builderG, ref DefaultInterpolatedStringHandler builderH, ref string outputDeclaration, ref int outputIndex, ref DefaultInterpolatedStringHandler builderI, ref string assignment, ref int structureIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string referenceName, ref string referencePath, ref (int major, int minor) version, ref DefaultInterpolatedStringHandler builderJ, ref string instructionsPath, ref string instructionsText, ref XDocument instructions, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string fileText, ref IEnumerator<(string name, string val)> attributeEnumerator, ref (string name, string val) attribute, ref string attributeText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The mapping is inverted: IsOutput true gives 0, so outputs end on 331 and inputs on
            // 332 after the offset below.
            state = component.DestroyStructureN[structureIndex].IsOutput ? 0 : 1;
            state = state * 1 + 331;
        }
        /// <summary>
        /// Writes 0 to nextState and changes nothing else, including state.
        /// </summary>
        static void ResetPackageStep(ref int state, ref int nextState, ref int altState, Exception error, ref string folderPath, ref object boxed, ref string packageId, ref string packageVersion, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string key, ref string value, ref string content, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            nextState = 0;
        }
        /// <summary>
        /// Writes 5 to nextState and 397 to altState and returns a default false. state and the
        /// reader are not touched.
        /// </summary>
        private static bool BranchReadStep(ref int state, ref int nextState, ref int altState, Exception error, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref bool success, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            nextState = 5;
            altState = 397;
            bool value = new bool();
            return value;
        }

        /// <summary>
        /// Tests whether the file named by path exists on disk.
        /// </summary>
        static void CheckEntryFileStep(ref int state, ref int nextState, ref int altState, Exception error, ref string folderPath, ref object boxed, ref string packageId, ref string packageVersion, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string key, ref string value, ref string content, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = File.Exists(path) ? 1 : 0;
            // An existing file gives 1 * 14 + 56 = 70, and a missing one gives 56. File.Exists
            // returns false instead of throwing for a null, empty or invalid path, so those also
            // go to 56.
            state = state * 14 + 56;
        }

        /// <summary>
        /// Branches on the access mode of parameters[paramIndex], the list passed in rather than
        /// component.DestroyStructureN.
        /// </summary>
        static void CheckTreeAccessStep(ref int state, ref int nextState, ref int altState, Exception error, ref string text, ref Exception caught, ref object boxed, ref bool flag, ref List<CrossAppDomainMap> parameters, ref List<CrossAppDomainMap> parameterCopy, ref string paramName, ref List<CrossAppDomainMap>.Enumerator paramEnumerator, ref CrossAppDomainMap currentParam, ref CrossAppDomainMap previousParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int paramIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builderA, ref DefaultInterpolatedStringHandler builderB, ref DefaultInterpolatedStringHandler builderC, ref string signature, ref DefaultInterpolatedStringHandler builderD, ref DefaultInterpolatedStringHandler builderE, ref DefaultInterpolatedStringHandler builderF, ref string declaration, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builderG, ref DefaultInterpolatedStringHandler builderH, ref string outputDeclaration, ref int outputIndex, ref DefaultInterpolatedStringHandler builderI, ref string assignment, ref int structureIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string referenceName, ref string referencePath, ref (int major, int minor) version, ref DefaultInterpolatedStringHandler builderJ, ref string instructionsPath, ref string instructionsText, ref XDocument instructions, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string fileText, ref IEnumerator<(string name, string val)> attributeEnumerator, ref (string name, string val) attribute, ref string attributeText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Tree access gives (1 - 1) * -1 * 3 = 0 and state 312. Item or list access gives 3
            // and state 315.
            state = ((parameters[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 312;
        }
        /// <summary>
        /// Disposes pathEnumerator, writes 3 to nextState, leaves state unchanged, and returns
        /// null.
        /// </summary>
        static string DisposePathEnumeratorStep(ref int state, ref int nextState, ref int altState, Exception error, ref InputEncodingCtorDelegate resolver, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> found, ref List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> paths, ref List<string> extraPaths, ref string folder, ref string candidate, ref string resolved, ref List<string> result, string source)
        {
            // List<string>.Enumerator is a struct passed by ref, so Dispose acts on the caller's
            // enumerator and not on a copy.
            pathEnumerator.Dispose();
            nextState = 3;
            string value = default;
            return value;

        }
        /// <summary>
        /// Writes 0 to nextState only; the invoke arrays, counts and dataAccess are left as they
        /// are.
        /// </summary>
        private static void ResetInvokeStep(ref int state, ref int nextState, ref int altState, Exception error, ref object boxed, ref object[] inputs, ref object[] outputs, ref int paramIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getMethod, ref object[] args, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object item, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputArgs, ref List<CrossAppDomainMap> structure, ref int inputCount, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            nextState = 0;
        }
        /// <summary>
        /// Moves on to the next DestroyStructureN entry and decides whether the loop continues.
        /// </summary>
        static void NextStructureStep(ref int state, ref int nextState, ref int altState, ref List<CrossAppDomainMap> structure, ref List<CrossAppDomainMap> previousStructure, ref int inputIndex, ref int structureIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param existingParam, ref int outputIndex, ref int outputStructureIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param replacedParam, CodeIDECSharpComponent component)
        {
            // The increment happens before the bound check, so the test below sees the new index.
            structureIndex += 1;
            // While structureIndex is below Count, state is 1 * -9 + 184 = 175. Once it reaches
            // Count, state is 184 and the loop ends.
            state = (structureIndex < component.DestroyStructureN.Count ? 1 : 0) * -9 + 184;
        }

        /// <summary>
        /// Tests component.EmbeddedSurrogateForCyclicalReference against a zero-length string and
        /// returns null; the result is carried only in state.
        /// </summary>
        private static string CheckSurrogateEmptyStep(ref int state, ref int nextState, ref int altState, ref object boxed, ref string text, CodeIDECSharpComponent component)
        {
            string value = component.EmbeddedSurrogateForCyclicalReference;
            char[] empty = new char[0];
            // boxed ends up holding the zero-length char array used to build the comparison
            // string.
            boxed = empty;

            // Only a value of length zero matches; null does not.
            state = value == new string(empty) ? 1 : 0;
            // A zero-length value gives 1 + 7 = 8; null or any text gives 7.
            state = state * 1 + 7;
            string result = default;
            return result;
        }

        /// <summary>
        /// Returns whatever component.GetScriptFolderPath() yields, unchanged, and writes 0 to
        /// nextState. state itself is not modified.
        /// </summary>
        private static string GetScriptFolderStep(ref int state, ref int nextState, ref int altState, ref object boxed, CodeIDECSharpComponent component)
        {

            string result = component.GetScriptFolderPath();

            nextState = 0;
            return result;
        }
        /// <summary>
        /// Advances the non-generic nodeEnumerator. node is not assigned from Current in this step.
        /// </summary>
        static void MoveNextNodeStep(ref int state, ref int nextState, ref int altState, Exception error, ref object boxed, ref string configPath, ref string macroFolder, ref string scriptFolder, ref string settingsPath, ref XmlDocument document, ref XmlNode root, ref string scriptText, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode codeNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement codeElement, ref XmlElement scriptElement, ref string xmlText, ref Exception caught, CodeIDECSharpComponent component)
        {


            state = nodeEnumerator.MoveNext() ? 1 : 0;
            // Another node gives 1 * -6 + 459 = 453. The end gives 459, the same step
            // MarkFoundStep jumps to.
            state = state * -6 + 459;
        }
        /// <summary>
        /// Entry step for the read group: sets state to 390 and returns a default false. The reader
        /// is not used here.
        /// </summary>
        static bool EnterReadStep(ref int state, ref int nextState, ref int altState, Exception error, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref bool success, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            state = 390;
            bool value = new bool();
            return value;
        }
        /// <summary>
        /// Tests path on disk with the sense reversed compared with CheckEntryFileStep, and returns
        /// null.
        /// </summary>
        static List<string> CheckFileMissingStep(ref int state, ref int nextState, ref int altState, Exception error, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string text, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string name, string val)> itemEnumerator, ref (string name, string val) item, ref string message, ref Exception caught, string source, CodeIDECSharpComponent component)
        {
            // A missing file yields 1 here. A null, empty or malformed path also counts as
            // missing, because File.Exists returns false for it.
            state = File.Exists(path) ? 0 : 1;
            // A missing file gives 1 * 3 + 94 = 97, and an existing file gives 94.
            state = state * 3 + 94;
            List<string> value = default;
            return value;
        }


        /// <summary>
        /// Hands errorText to the component and then sets the transition fields.
        /// </summary>
        static void ReportErrorStep(ref int state, ref int nextState, ref int altState, Exception error, ref string text, ref Exception caught, ref object boxed, ref bool flag, ref List<CrossAppDomainMap> parameters, ref List<CrossAppDomainMap> parameterCopy, ref string paramName, ref List<CrossAppDomainMap>.Enumerator paramEnumerator, ref CrossAppDomainMap currentParam, ref CrossAppDomainMap previousParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int paramIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builderA, ref DefaultInterpolatedStringHandler builderB, ref DefaultInterpolatedStringHandler builderC, ref string signature, ref DefaultInterpolatedStringHandler builderD, ref DefaultInterpolatedStringHandler builderE, ref DefaultInterpolatedStringHandler builderF, ref string declaration, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builderG, ref DefaultInterpolatedStringHandler builderH, ref string outputDeclaration, ref int outputIndex, ref DefaultInterpolatedStringHandler builderI, ref string assignment, ref int structureIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string referenceName, ref string referencePath, ref (int major, int minor) version, ref DefaultInterpolatedStringHandler builderJ, ref string instructionsPath, ref string instructionsText, ref XDocument instructions, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string fileText, ref IEnumerator<(string name, string val)> attributeEnumerator, ref (string name, string val) attribute, ref string attributeText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The call comes before nextState and altState are written. If it throws, those two
            // fields keep whatever values they held before this step.
            component.DuplicateWaitObjectExceptionWindowsImpersonationContext(errorText);
            // state is left unchanged; the transition to 5 and 380 is carried by nextState and
            // altState.
            nextState = 5;
            altState = 380;
        }
        /// <summary>
        /// Advances partIndex over parts, checks whether another part remains, and returns null.
        /// </summary>
        static string NextPartStep(ref int state, ref int nextState, ref int altState, Exception error, ref InputEncodingCtorDelegate resolver, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> found, ref List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> paths, ref List<string> extraPaths, ref string folder, ref string candidate, ref string resolved, ref List<string> result, string source)
        {
            // The increment comes first, so the bound test uses the new index. part is not
            // reassigned here.
            partIndex += 1;
            // While partIndex is below parts.Length, state is 1 * -6 + 271 = 265. Past the last
            // part, state is 271.
            state = (partIndex < parts.Length ? 1 : 0) * -6 + 271;
            string value = null;
            return value;
        }
    }
}

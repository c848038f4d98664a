/*
 * Holds one-step static helpers for a script-running Grasshopper component, which check whether
 * the script code or its settings key changed, read a settings XML file, walk paths and XML nodes,
 * run a compiled C# script and draw its viewport meshes. Every static step gets shared local state
 * by reference and either writes the number of the next step into state or sets exitKind (and, in
 * some steps, resumeState). A branch is encoded as arithmetic: a condition converted to 0 or 1,
 * scaled and offset, picks one of two state numbers. Enumerators, documents and scripts made in
 * one step are stored in the shared ref slots so that later steps can advance, read or dispose
 * them. The component instance is the state shared across steps, for example ScriptCode,
 * OwnerFromAsync and the settings key fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using Rhino.Geometry;

using static Microsoft.CodeAnalysis.EndChildrenIRuntimeFieldInfo.GFgetRuleSet;

using getArrayValueDebugActivityId = IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Final step of a parameter-gathering sequence. Of the many shared slots it reads only
        /// parameters; the rest are passed so that every step of the sequence has the same
        /// signature.
        /// </summary>
        private static List<getArrayValueDebugActivityId> NextActivatorinternalOptionsForReplicas(ref int state, ref int exitKind, ref int resumeState, ref List<getArrayValueDebugActivityId> parameters, ref string code, ref string[] lines, ref object syncRoot, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string hint, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
        {
            // The list is returned as is, so whatever earlier steps collected into parameters is
            // the result, and an empty list stays empty.
            List<getArrayValueDebugActivityId> result = parameters;
            // exitKind 0 marks this as an ending step that hands back its return value, which is
            // the same convention used by the other value-returning end steps in this class.
            exitKind = 0;
            return result;
        }

        private static void CreateLinkEnumCategoryInstances(ref int state, ref int exitKind, ref int resumeState, ref object syncRoot, CodeIDECSharpComponent component)
        {
            // Converts the component flag to an int and adds 55, so 0 selects state 55 and 1
            // selects state 56.
            int next = Convert.ToInt32(component.setControlEvidenceTaskWait) * 1 + 55;
            state = next;
        }

        private static void CMSSECTIONIDSTRINGSECTIONEmptySet(ref int state, ref int exitKind, ref int resumeState, ref object syncRoot, CodeIDECSharpComponent component)
        {
            // Ending step that does no work and returns nothing; only exitKind is set.
            exitKind = 0;
        }

        private static List<string> NextSpinWillYieldJapaneseEra(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> attributeEnumerator, ref (string, string) attribute, ref string attributeValue, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // The attribute tuples from the document are captured as an enumerator in the shared
            // slot so that the step at state 119 can walk it one item at a time across separate
            // calls.
            IEnumerator<(string, string)> enumerator = CompareOrdinalsetAttributes(document).GetEnumerator();
            attributeEnumerator = enumerator;
            // Null is returned because this step does not end the sequence; with exitKind left
            // untouched, only the value in state matters.
            state = 119;
            return null;
        }

        private static bool ControlThreadgetChannelInfo(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // Drawing is delegated to the script instance, so script must already have been
            // resolved to a non-null CodeIDEScriptBase by an earlier step.
            script.DrawViewportMeshes(args);
            // The step reports true after the script has drawn; the step that finds no script
            // takes a different state path instead.
            bool drawn = true;
            exitKind = 0;
            return drawn;
        }

        private static List<string> CompatibleFrameworksSectionRunImpersonated(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> attributeEnumerator, ref (string, string) attribute, ref string attributeValue, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // The key/value pair enumerator is released here before the step exits, so later steps
            // must not use pairEnumerator again.
            pairEnumerator.Dispose();
            // exitKind 5 differs from the plain return kind 0, and no resumeState is set in this
            // step.
            exitKind = 5;
            return null;
        }

        private static void StarggetControlThread(ref int state, ref int exitKind, ref int resumeState, ref object syncRoot, CodeIDECSharpComponent component)
        {
            // Branch on whether the collection has items. A count above zero gives (1 - 1) * -1 *
            // 2 + 54 = 54, and an empty collection gives (0 - 1) * -1 * 2 + 54 = 56.
            int next = (Convert.ToInt32(component.SafeTypeNameParserHandleStartup.Count > 0) - 1) * -1 * 2 + 54;
            state = next;
        }

        private static string CoClassSmuggledMethodCallMessage(ref int state, ref int exitKind, ref int resumeState, ref object syncRoot, ref string result, CodeIDECSharpComponent component)
        {
            // Returns the component's stored string directly; a null field value is passed through
            // unchanged.
            string value = component.IsValidTextRangeWorker;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Entry test of the larger update sequence; it decides whether the script must be rebuilt
        /// by comparing the incoming code and the two settings key fields.
        /// </summary>
        private static void ThrowHelperThreadPoolWaitOrTimerCallback(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object syncRoot, ref bool settingsChanged, ref List<getArrayValueDebugActivityId> parameters, ref List<getArrayValueDebugActivityId> parameterList, ref string parameterName, ref List<getArrayValueDebugActivityId>.Enumerator parameterEnumerator, ref getArrayValueDebugActivityId parameter, ref getArrayValueDebugActivityId currentParameter, ref DefaultInterpolatedStringHandler messageHandler, ref string typeName, ref int count, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler typeHandler, ref DefaultInterpolatedStringHandler accessHandler, ref string accessName, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler declarationHandler, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerHandler, ref DefaultInterpolatedStringHandler assignHandler, ref string parameterType, ref int parameterIndex, ref DefaultInterpolatedStringHandler outputAssignHandler, ref string outputType, ref int outputIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler rangeHandler, ref string settingsKey, ref string settingsPath, ref XDocument settingsDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string assemblyPath, ref IEnumerator<(string, string)> attributeEnumerator, ref (string, string) attribute, ref string attributeValue, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // ScriptCode must be non-null here, since Equals is called on it as an instance
            // method; a null code argument just counts as changed.
            bool codeChanged = !component.ScriptCode.Equals(code);
            // The static string.Equals with Ordinal treats two nulls as equal and compares exact
            // characters, so a difference in case counts as a change.
            bool keyChanged = !string.Equals(component.GetSourceRangeStrongNameKeyPair, component.OnDeserializedLayoutKind, StringComparison.Ordinal);
            // The settings comparison is kept in the shared slot so that later steps can see
            // whether only the settings changed.
            settingsChanged = keyChanged;
            int unchanged;
            // Any change in either the code or the settings counts as not unchanged.
            if (codeChanged || settingsChanged) unchanged = 0 /* false */; else
            {
                unchanged = 1 /* true */;
            }
            // Unchanged gives 1 * 94 + 302 = 396 and skips the rebuild path; any change gives 0 *
            // 94 + 302 = 302.
            int next = unchanged * 94 + 302;
            state = next;
        }

        private static void UnicodeTokensGetDayOfMonth(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object syncRoot, ref bool settingsChanged, ref List<getArrayValueDebugActivityId> parameters, ref List<getArrayValueDebugActivityId> parameterList, ref string parameterName, ref List<getArrayValueDebugActivityId>.Enumerator parameterEnumerator, ref getArrayValueDebugActivityId parameter, ref getArrayValueDebugActivityId currentParameter, ref DefaultInterpolatedStringHandler messageHandler, ref string typeName, ref int count, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler typeHandler, ref DefaultInterpolatedStringHandler accessHandler, ref string accessName, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler declarationHandler, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerHandler, ref DefaultInterpolatedStringHandler assignHandler, ref string parameterType, ref int parameterIndex, ref DefaultInterpolatedStringHandler outputAssignHandler, ref string outputType, ref int outputIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler rangeHandler, ref string settingsKey, ref string settingsPath, ref XDocument settingsDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string assemblyPath, ref IEnumerator<(string, string)> attributeEnumerator, ref (string, string) attribute, ref string attributeValue, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // Reads the whole settings file and parses it in one go; a missing file or malformed
            // XML throws here rather than giving an empty document.
            XDocument document = XDocument.Parse(File.ReadAllText(settingsPath));
            // The parsed document is kept in the shared slot so that later steps read the same
            // instance.
            settingsDocument = document;
            IChannelSendergetKeyData(settingsDocument);
            // Only the values of the lookup made for settingsKey are enumerated, and the
            // enumerator is stored so that the step at state 364 can advance it.
            var enumerator = PeekChargetSupportsDynamicPartitions(settingsDocument, settingsKey, true).Values.GetEnumerator();
            valueEnumerator = enumerator;
            state = 364;
        }

        /// <summary>
        /// Ending step of the XML-editing sequence; it sets exitKind 4 and leaves every other slot
        /// as it was.
        /// </summary>
        private static void getStringEnumSByteTypeInfo(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode matchNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement childElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            exitKind = 4;
        }

        private static string CMSTIMEUNITTYPEMONTHSsetAsDecimal(ref int state, ref int exitKind, ref int resumeState, ref string folder, ref object syncRoot)
        {
            // Uses the folder of the assembly that defines GH_Component, that is, where the
            // Grasshopper kernel is loaded from.
            string directory = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
            folder = directory;
            int hasFolder;
            // A null or empty directory, for example when the assembly has no file location, is
            // treated as no folder.
            if (string.IsNullOrEmpty(folder)) hasFolder = 0 /* false */; else
            {
                hasFolder = 1 /* true */;
            }
            // A folder gives 1 * 1 + 49 = 50, and no folder gives 49.
            int next = hasFolder * 1 + 49;
            state = next;
            // Null is returned while the sequence continues; the folder result is carried in the
            // ref slot, not in the return value.
            return null;
        }

        private static string InNullable(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref DigestValueSizeUsedSize closure, ref object syncRoot, ref string folder, ref HashSet<string> seen, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> results, ref List<string> extra, ref string[] files, ref int fileIndex, ref string file, ref string fileName, ref List<string>.Enumerator entryEnumerator, ref string entry, ref List<string> included, ref List<string> excluded, ref string first, ref string second, ref string current, ref List<string> output, string root)
        {
            // Reads Current before calling MoveNext, so an earlier step must already have moved
            // the enumerator onto its first element.
            string item = pathEnumerator.Current;
            current = item;
            // Goes through a HashSet, so a path that appears twice is recorded once.
            seen.Add(current);
            // Advances the loop: another element gives 1 * -2 + 291 = 289, and the end of the list
            // gives 291.
            int next = Convert.ToInt32(pathEnumerator.MoveNext()) * -2 + 291;
            state = next;
            return null;
        }

        private static void FindComponentsByReferencePermitOnly(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object syncRoot, ref bool settingsChanged, ref List<getArrayValueDebugActivityId> parameters, ref List<getArrayValueDebugActivityId> parameterList, ref string parameterName, ref List<getArrayValueDebugActivityId>.Enumerator parameterEnumerator, ref getArrayValueDebugActivityId parameter, ref getArrayValueDebugActivityId currentParameter, ref DefaultInterpolatedStringHandler messageHandler, ref string typeName, ref int count, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler typeHandler, ref DefaultInterpolatedStringHandler accessHandler, ref string accessName, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler declarationHandler, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerHandler, ref DefaultInterpolatedStringHandler assignHandler, ref string parameterType, ref int parameterIndex, ref DefaultInterpolatedStringHandler outputAssignHandler, ref string outputType, ref int outputIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler rangeHandler, ref string settingsKey, ref string settingsPath, ref XDocument settingsDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string assemblyPath, ref IEnumerator<(string, string)> attributeEnumerator, ref (string, string) attribute, ref string attributeValue, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // Loop test over the parameter list: an index still inside the list gives 343, and an
            // index equal to or past Count gives 345.
            int next = Convert.ToInt32(parameterIndex < parameterList.Count) * -2 + 345;
            state = next;
        }

        private static void GetTimeSpangetDocumentType(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object syncRoot, ref bool settingsChanged, ref List<getArrayValueDebugActivityId> parameters, ref List<getArrayValueDebugActivityId> parameterList, ref string parameterName, ref List<getArrayValueDebugActivityId>.Enumerator parameterEnumerator, ref getArrayValueDebugActivityId parameter, ref getArrayValueDebugActivityId currentParameter, ref DefaultInterpolatedStringHandler messageHandler, ref string typeName, ref int count, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler typeHandler, ref DefaultInterpolatedStringHandler accessHandler, ref string accessName, ref DefaultInterpolatedStringHandler inputHandler, ref DefaultInterpolatedStringHandler outputHandler, ref DefaultInterpolatedStringHandler declarationHandler, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler registerHandler, ref DefaultInterpolatedStringHandler assignHandler, ref string parameterType, ref int parameterIndex, ref DefaultInterpolatedStringHandler outputAssignHandler, ref string outputType, ref int outputIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler rangeHandler, ref string settingsKey, ref string settingsPath, ref XDocument settingsDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string assemblyPath, ref IEnumerator<(string, string)> attributeEnumerator, ref (string, string) attribute, ref string attributeValue, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // Passes the collected error text to the component before the step exits.
            component.SubcategoryMembershipFUNCFLAGFBINDABLE(errorMessage);
            // exitKind 6 with resumeState 396 records where the sequence continues after the exit
            // is handled.
            exitKind = 6;
            resumeState = 396;
        }

        /// <summary>
        /// Step of the read path that handles a failed script load. It reports the error, clears
        /// the stored script, code and key, and then still runs the base read.
        /// </summary>
        private static bool CaseInsensitiveFieldOffsetAttribute(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref bool readResult, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            component.SubcategoryMembershipFUNCFLAGFBINDABLE(errorMessage);
            // The three fields are cleared together, so later code that checks them sees no loaded
            // script and no saved code or settings key.
            component.IsolatedStorageFileLIBFLAGFHASDISKIMAGE = null;
            component.ScriptCode = null;
            component.OnDeserializedLayoutKind = null;
            // base.Read cannot be written in a static method, so it is reached through the
            // instance helper ReadThroughBase.
            bool read = component.ReadThroughBase(reader);
            readResult = read;
            // The base read result is kept in readResult, while this step itself returns false;
            // the stored result is what later steps can use.
            exitKind = 4;
            resumeState = 414;
            return false;
        }

        /// <summary>
        /// Instance wrapper that gives the static steps access to the base class Read.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static bool RtFieldInfoCMSENTRYPOINTFLAGCUSTOMUX(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isScript, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception error, ref string typeName, string code)
        {
            // typeName starts as null so that it stays null unless a later step finds a matching
            // class.
            typeName = null;
            state = 133;
            // False is returned while the sequence continues to state 133.
            return false;
        }

        private static bool AccessDeniedObjectGetDefaultMembers(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref string path, ref string existing, ref bool changed, ref string text, ref object syncRoot, CodeIDECSharpComponent component, string name)
        {
            // Ending step that reports no change; none of the shared slots are modified.
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static List<string> DateOfBirthInterfaceImplementedInVersionAttribute(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> attributeEnumerator, ref (string, string) attribute, ref string attributeValue, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // Exits with kind 1 and resumes at 129; the step below differs only in resuming at
            // 118.
            exitKind = 1;
            resumeState = 129;
            return null;
        }

        private static List<string> PathDiscoveryResourceTypeIdStringSize(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> attributeEnumerator, ref (string, string) attribute, ref string attributeValue, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // Same exit kind as the step above, but resumeState 118 sends the continuation to a
            // different step.
            exitKind = 1;
            resumeState = 118;
            return null;
        }

        private static bool DeleteOnCloseCATEGORY(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // The as cast gives null both when nothing is stored and when the stored object is not
            // a CodeIDEScriptBase.
            CodeIDEScriptBase instance = component.OwnerFromAsync as CodeIDEScriptBase;
            script = instance;
            int missing;
            // The null test decides whether the draw step can run.
            if (script != null) missing = 0 /* false */; else
            {
                missing = 1 /* true */;
            }
            // A present script gives 0 * 1 + 228 = 228, and a missing one gives 229.
            int next = missing * 1 + 228;
            state = next;
            return false;
        }
        
        private static GH_Exposure UseAttributeInheritedObjectAceType(ref int state, ref int exitKind, ref int resumeState)
        {
            // The component is shown in the tertiary exposure band.
            GH_Exposure exposure = GH_Exposure.tertiary;
            exitKind = 0;
            return exposure;
        }

        private static void LocalApplicationDataCommonDesktopDirectory(ref int state, ref int exitKind, ref int resumeState, ref object syncRoot, CodeIDECSharpComponent component)
        {
            // Writes the script file into the component's script folder, named by the component
            // identifier, and then ends the sequence.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }

        private static void getIsReadOnlyContractHelper(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode matchNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement childElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            // No matching node gives 1 * 3 + 471 = 474, and a found node gives 471.
            int next = Convert.ToInt32(matchNode == null) * 3 + 471;
            state = next;
        }

        /// <summary>
        /// Ending step for the bounding box query; it returns false, and the box slot is left
        /// unchanged.
        /// </summary>
        private static bool MatchExactVersionSoapServices(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static string scaleErrorWrapper(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref DigestValueSizeUsedSize closure, ref object syncRoot, ref string folder, ref HashSet<string> seen, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> results, ref List<string> extra, ref string[] files, ref int fileIndex, ref string file, ref string fileName, ref List<string>.Enumerator entryEnumerator, ref string entry, ref List<string> included, ref List<string> excluded, ref string first, ref string second, ref string current, ref List<string> output, string root)
        {
            // Advances the entry enumerator: another entry gives 271, and the end gives 273.
            int next = Convert.ToInt32(entryEnumerator.MoveNext()) * -2 + 273;
            state = next;
            return null;
        }

        private static void headLowInternalMemberTypeE(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode matchNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement childElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            // attribute must be non-null here. A value that differs from attributeName gives 474,
            // and an exact ordinal match gives 472.
            int next = Convert.ToInt32(attribute.Value != attributeName) * 2 + 472;
            state = next;
        }

        private static void OrdinalComparerQualifiedAce(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode matchNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement childElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            // found true gives 481, and false gives 480.
            int next = Convert.ToInt32(found) * 1 + 480;
            state = next;
        }

        private static bool InvalidOperationRegRemoveSubKeyModify(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string path, ref object syncRoot, ref HashSet<string> names, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder decoder, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool result, CodeIDECSharpComponent component)
        {
            // Exits with kind 3 and resumes at 431, without touching the name set or the result.
            exitKind = 3;
            resumeState = 431;
            return false;
        }

        private static bool ToSerializedStringDateTimeParse(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string name)
        {
            // A null type takes state 243, where no method lookup is possible; a non-null type
            // takes 244.
            int hasType;
            if (type == null) hasType = 0 /* false */; else
            {
                hasType = 1 /* true */;
            }
            int next = hasType * 1 + 243;
            state = next;
            return false;
        }

        private static bool SecurityContextFrameCanCastTo(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object syncRoot, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref bool readResult, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            Script<object> current = script;
            // A default token means the script run can't be cancelled from here.
            cancellationToken = default(CancellationToken);
            // .Result blocks the caller until the script finishes, and any failure in the run
            // surfaces as an AggregateException at this line.
            ScriptState<object> runState = current.RunAsync(null, null, cancellationToken).Result;
            scriptState = runState;
            // The script's return value becomes the component's script instance, which the draw
            // steps later cast to CodeIDEScriptBase.
            component.OwnerFromAsync = scriptState.ReturnValue;
            int missing;
            if (component.OwnerFromAsync != null) missing = 0 /* false */; else
            {
                missing = 1 /* true */;
            }
            // A non-null return value gives 409, and a null one gives 0 + ... 1 * 2 + 409 = 411.
            int next = missing * 2 + 409;
            state = next;
            return false;
        }
    }
}

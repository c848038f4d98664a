/*
 * Breaks the C# script component's work into small static steps that each do one action and then
 * pick what runs next. The actions cover several areas: scanning script text and lines, collecting
 * reference paths, checking files on disk, walking Roslyn class declarations and base types, and
 * reading component parameters. Every step receives the caller's working variables by ref, so
 * anything one step stores (enumerators, paths, the scratch object, collected lists) is what the
 * next step sees. Each step ends by writing either nextState, the number of the step to run next,
 * or control, and one also writes errorCode. Most branching steps compute nextState as a 0-or-1
 * test times a stride plus a base, so one condition chooses between two state numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component for C# script code.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Checks whether entry ends with a one-character separator and chooses the next state from
        /// that test; the string it returns is always null, so its only effect is on nextState and
        /// scratch.
        /// </summary>
        static string NestedPrivateCancellationPending(ref int nextState, ref int control, ref int errorCode, Exception exception, ref EUCJPEncodingopLessThanOrEqual mode, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> sourceLines, ref List<string> resultLines, ref string[] parts, ref int index, ref string current, ref string trimmed, ref List<string>.Enumerator sourceEnumerator, ref string line, ref List<string> pending, ref List<string> output, ref string prefix, ref string entry, ref string suffix, ref List<string> collected, string input)
        {
            // Reads entry into a local so the test below works on the value the step started with.
            string value = entry;
            // A one-slot char array holds the separator; it gets its character through scratch two
            // lines below.
            char[] separator = new char[1];
            object buffer = separator;
            // Stores the array in the shared scratch slot, so later steps that read scratch see
            // this same array object.
            scratch = buffer;
            ((char[])scratch)[0] = unchecked((char)(1 ^ 58));
            // branch is 0 when entry ends with the separator and 1 when it does not.
            int branch;
            // The separator array is turned into a one-character string for EndsWith, which
            // compares ordinally for a single character like this.
            if (value.EndsWith(new string(separator))) branch = 0; else {
            branch = 1;
            }
            // Maps the test to a state: a trailing separator gives 0 * 1 + 283 = 283, and any
            // other ending gives 284.
            int state = branch * 1 + 283;
            nextState = state;
            // The return value carries nothing; the caller reads the outcome from nextState.
            string result = default;
            return result;
        }

        /// <summary>
        /// Ends this path by setting control to 0; none of its by-ref working variables change.
        /// </summary>
        static void setDecoderFallbackConstrained(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref string scriptPath, ref string folderPath, ref string projectPath, ref string content, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            control = 0;
        }

        /// <summary>
        /// Fills in the folder and project paths from the component, copies the script text into
        /// contentText, clears errorText, and then branches on whether the script text contains a
        /// one-character marker.
        /// </summary>
        static void ERRORREFTOINVALIDTYPELIBGCHandleType(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref string scriptText, ref string folderPath, ref string projectPath, ref string contentText, ref string errorText, ref string[] lines, ref string line, ref string trimmedLine, ref string resultText, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Calls the component for the script file path; the value is not stored in any of the
            // ref slots.
            component.GetScriptFilePath();
            // The folder path is kept in folderPath so later steps can build file paths from it.
            string folder = component.GetScriptFolderPath();
            folderPath = folder;
            // The .csproj path goes into projectPath, the slot that project-file steps read.
            string project = component.GetCsprojFilePath();
            projectPath = project;
            // contentText begins as the full script text and can be reworked by later steps
            // without touching scriptText.
            string copy = scriptText;
            contentText = copy;
            // errorText is reset to null so a message left over from an earlier pass does not
            // carry forward.
            string none = null;
            errorText = none;
            string source = scriptText;
            // A one-slot array for the marker character, shared through scratch like the separator
            // in the first step.
            char[] marker = new char[1];
            object buffer = marker;
            scratch = buffer;
            ((char[])scratch)[0] = unchecked((char)(179 ^ 243));
            int branch;
            // Contains throws when scriptText is null, so callers must have set it before this
            // step runs.
            if (source.Contains(new string(marker))) branch = 0; else {
            branch = 1;
            }
            // A stride of 3 spreads the two outcomes apart: a script that contains the marker goes
            // to 447, and one without it goes to 450.
            int state = branch * 3 + 447;
            nextState = state;
        }

        /// <summary>
        /// Returns false and sets control to 0, without using the input text or any file arguments.
        /// </summary>
        static bool LongRunningTwoPaths(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string text, ref string folder, ref string fileName, ref bool exists, ref string path, ref object scratch, CodeIDECSharpComponent component, string input)
        {
            bool disabled = false;
            control = 0;
            return disabled;
        }

        /// <summary>
        /// Tests whether filePath exists on disk and picks the next state from the result.
        /// </summary>
        static void CheckedForReturnTypeVTUI(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string text, ref object scratch, ref string folder, ref string projectPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string filePath, ref string value, ref string valueText, CodeIDECSharpComponent component)
        {
            int branch;
            // File.Exists returns false for null, empty or unreadable paths instead of throwing,
            // so those cases go to the "missing" branch.
            if (File.Exists(filePath)) branch = 0; else {
            branch = 1;
            }
            // An existing file leads to state 80 and a missing file leads to 81.
            int state = branch * 1 + 80;
            nextState = state;
        }

        /// <summary>
        /// Stops with control set to 6 and errorCode set to 413; the script, compilation and reader
        /// arguments are not read.
        /// </summary>
        static bool GenderConcurrentExclusiveSchedulerPair(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool success, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            control = 6;
            errorCode = 413;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Starts iterating sourceLines by storing a new enumerator in the shared sourceEnumerator
        /// slot, then moves to state 270.
        /// </summary>
        static string ViewThreeLetterWindowsRegionName(ref int nextState, ref int control, ref int errorCode, Exception exception, ref EUCJPEncodingopLessThanOrEqual mode, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> sourceLines, ref List<string> resultLines, ref string[] parts, ref int index, ref string current, ref string trimmed, ref List<string>.Enumerator sourceEnumerator, ref string line, ref List<string> pending, ref List<string> output, ref string prefix, ref string entry, ref string suffix, ref List<string> collected, string input)
        {
            // List<string>.Enumerator is a struct, so the copy kept in sourceEnumerator holds the
            // position; later steps must call MoveNext on that ref slot and not on a local copy,
            // or the loop will not advance.
            List<string>.Enumerator enumerator = sourceLines.GetEnumerator();
            // Changing sourceLines after this point makes the stored enumerator throw on its next
            // MoveNext.
            sourceEnumerator = enumerator;
            nextState = 270;
            string result = default;
            return result;
        }

        /// <summary>
        /// Chooses the next state by whether the current entry's value is already in the references
        /// list.
        /// </summary>
        static List<string> getIsTypeRefgetXmlTypeName(ref int nextState, ref int control, ref int errorCode, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string name, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception caughtException, string code, CodeIDECSharpComponent component)
        {
            // A value already in the list goes to 1 * 20 + 93 = 113, the same state the Add step
            // moves to after adding, so a repeated value goes there without being added again; a
            // new value goes to 93.
            int state = (references.Contains(entry.Value) ? 1 : 0) * 20 + 93;
            nextState = state;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Finishes the walk over class declarations that have not yet been visited: it disposes
        /// their enumerator and sets control to 1.
        /// </summary>
        static bool MemberAccessExceptionJitOnDemand(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedType, ref bool isPartial, ref bool visitedNamespaces, ref List<ClassDeclarationSyntax>.Enumerator classSyntaxesNotVisited, ref ClassDeclarationSyntax syntax, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol originalClassSymbol, ref bool visitedFile, ref Exception caughtException, ref string message, string code)
        {
            // Dispose is called on the shared ref slot, which is the one that was advanced, so the
            // enumerator actually in use is the one released.
            classSyntaxesNotVisited.Dispose();
            control = 1;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Tests whether the eleventh text slot names an existing file and branches on the result.
        /// </summary>
        static void UCOMIRunningObjectTableBooleanArray(ref int nextState, ref int control, ref int errorCode, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref string text22, ref Guid id, ref string text23, ref string text24, ref string text25, ref string text26, string input1, string input2, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 1 + 40 = 41, and a missing one gives 40.
            int state = (File.Exists(text11) ? 1 : 0) * 1 + 40;
            nextState = state;
        }

        /// <summary>
        /// Moves straight to state 312 and touches no other state.
        /// </summary>
        static void GetEventPropsSoapDay(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string header, ref Exception caughtException, ref object scratch, ref bool hasChanges, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> parameters, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> existingParameters, ref string parameterName, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator parameterEnumerator, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION parameter, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION existingParameter, ref string typeName, ref int parameterIndex, ref string outputPath, ref string directory, ref string nickName, ref string description, ref string accessName, ref string typeHint, ref int index, ref GH_ParamAccess access, ref string defaultValue, ref int count, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string token1, ref string token2, ref string token3, ref string fileFolder, ref ValueTuple<int, int> range, ref string extension, ref string fileName, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 312;
        }

        /// <summary>
        /// Branches on whether the class symbol was found to be partial.
        /// </summary>
        static bool CompilerGeneratedAttributecallconv(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedType, ref bool isPartial, ref bool visitedNamespaces, ref List<ClassDeclarationSyntax>.Enumerator classSyntaxesNotVisited, ref ClassDeclarationSyntax syntax, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol originalClassSymbol, ref bool visitedFile, ref Exception caughtException, ref string message, string code)
        {
            // A partial class leads to 1 * 2 + 143 = 145, and a non-partial class leads to 143.
            int state = (isPartial ? 1 : 0) * 2 + 143;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Clears three component fields and then moves to state 303.
        /// </summary>
        static void ITypeCompChannelName(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string header, ref Exception caughtException, ref object scratch, ref bool hasChanges, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> parameters, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> existingParameters, ref string parameterName, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator parameterEnumerator, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION parameter, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION existingParameter, ref string typeName, ref int parameterIndex, ref string outputPath, ref string directory, ref string nickName, ref string description, ref string accessName, ref string typeHint, ref int index, ref GH_ParamAccess access, ref string defaultValue, ref int count, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string token1, ref string token2, ref string token3, ref string fileFolder, ref ValueTuple<int, int> range, ref string extension, ref string fileName, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The three fields are set to null before moving on, so nothing later reads values
            // left from an earlier run.
            component.RestGetTypeForObject = null;
            component.SubKeyCountAssemblyRequestEntryFieldId = null;
            component.DefineDynamicAssemblyContextAttributes = null;
            nextState = 303;
        }

        /// <summary>
        /// Sets control to 3 and leaves the XML document and node slots as they are.
        /// </summary>
        static void BinderStateRemoveSurrogate(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref string projectPath, ref string xmlText, ref string itemName, ref string includeValue, ref XmlDocument document, ref XmlNode root, ref string nodeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute includeAttribute, ref XmlElement itemGroup, ref XmlElement referenceElement, ref string message, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            control = 3;
        }

        /// <summary>
        /// Moves one level up the inheritance chain by replacing originalClassSymbol with its base
        /// type, then branches on whether a base type was found.
        /// </summary>
        static bool getMajorRevisionsetActivator(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedType, ref bool isPartial, ref bool visitedNamespaces, ref List<ClassDeclarationSyntax>.Enumerator classSyntaxesNotVisited, ref ClassDeclarationSyntax syntax, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol originalClassSymbol, ref bool visitedFile, ref Exception caughtException, ref string message, string code)
        {
            // BaseType is null for System.Object, for interfaces and for some special types, so
            // repeating this step ends the climb at the top of the hierarchy.
            INamedTypeSymbol baseType = originalClassSymbol.BaseType;
            // The shared slot is overwritten, so after this step originalClassSymbol no longer
            // holds the symbol the climb started from.
            originalClassSymbol = baseType;
            int branch;
            if (originalClassSymbol == null) branch = 0; else {
            branch = 1;
            }
            // With a negative stride, a null base type gives 0 * -5 + 142 = 142, which ends the
            // climb, and a real base type gives 137.
            int state = branch * -5 + 142;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Restores the component after it has been read back from a file, then marks that work as
        /// done.
        /// </summary>
        static void ReceiveHandledAddOID(ref int nextState, ref int control, ref int errorCode, ref object scratch, CodeIDECSharpComponent component)
        {
            // File content is restored first and dependencies second; these are two separate calls
            // on the component, made in that order.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            // Sets this component flag to true once both restore calls have returned, and then
            // sets control to 0.
            component.EndGetResponseSetMethodBody = true;
            control = 0;
        }

        /// <summary>
        /// Moves the class-declaration enumerator forward and uses the result to choose the next
        /// state.
        /// </summary>
        static bool ArgsInArrayTaskWaitContinuationStarted(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedType, ref bool isPartial, ref bool visitedNamespaces, ref List<ClassDeclarationSyntax>.Enumerator classSyntaxesNotVisited, ref ClassDeclarationSyntax syntax, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol originalClassSymbol, ref bool visitedFile, ref Exception caughtException, ref string message, string code)
        {
            // Calling MoveNext on the ref slot updates the shared struct; true gives 1 * -13 + 148
            // = 135 to handle the next class, and false gives 148 once the list is used up.
            int state = (classSyntaxesNotVisited.MoveNext() ? 1 : 0) * -13 + 148;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Tests whether the thirteenth text slot names an existing file; it follows the same
        /// pattern as the eleventh-slot test but uses different states.
        /// </summary>
        static void InvalidCultureIdsetLeaseManagerPollTime(ref int nextState, ref int control, ref int errorCode, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref string text22, ref Guid id, ref string text23, ref string text24, ref string text25, ref string text26, string input1, string input2, CodeIDECSharpComponent component)
        {
            // An existing file gives 45, and a missing one gives 44.
            int state = (File.Exists(text13) ? 1 : 0) * 1 + 44;
            nextState = state;
        }

        /// <summary>
        /// The loop test for going through the parameter list by index.
        /// </summary>
        static void GlobalizationExtensionsRegistryKey(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int argumentIndex, ref int argumentCount, ref object instance, ref Type instanceType, ref object target, ref MethodInfo method, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getMethod, ref object[] setArguments, ref object[] getArguments, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // While index is below parameters.Count the stride of -8 gives 208, which processes
            // another parameter; once index reaches Count the result is 216. An empty list goes
            // straight to 216.
            int state = (index < parameters.Count ? 1 : 0) * -8 + 216;
            nextState = state;
        }

        /// <summary>
        /// Tests whether the current key names an existing file.
        /// </summary>
        static void ReferenceEqualsLeaseManagerPollTime(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string text, ref object scratch, ref string folder, ref string projectPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string filePath, ref string value, ref string valueText, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 17 + 65 = 82, and a missing one gives 65.
            int state = (File.Exists(key) ? 1 : 0) * 17 + 65;
            nextState = state;
        }

        /// <summary>
        /// Sets control to 0 and returns null; the diagnostics passed in are not read.
        /// </summary>
        static string NothingResWriterData(ref int nextState, ref int control, ref int errorCode, ref List<Diagnostic> errors, ref object scratch, ref string text, IEnumerable<Diagnostic> diagnostics)
        {
            control = 0;
            return null;
        }

        /// <summary>
        /// Moves the dictionary entry enumerator forward and branches on whether another entry is
        /// available.
        /// </summary>
        static List<string> WorldSidRemoteLogonIdSid(ref int nextState, ref int control, ref int errorCode, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string name, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception caughtException, string code, CodeIDECSharpComponent component)
        {
            // An available entry gives 1 * -23 + 114 = 91, and the end of the entries gives 114.
            int state = (entryEnumerator.MoveNext() ? 1 : 0) * -23 + 114;
            nextState = state;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Sets control to 0 and changes nothing else.
        /// </summary>
        static void getBuildVersionFailedAssemblyInfo(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string text, ref object scratch, ref string folder, ref string projectPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string filePath, ref string value, ref string valueText, CodeIDECSharpComponent component)
        {
            control = 0;
        }

        /// <summary>
        /// Branches on the access mode of the parameter at parameterIndex.
        /// </summary>
        static void COREISOSTOREMajorVersion(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string header, ref Exception caughtException, ref object scratch, ref bool hasChanges, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> parameters, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> existingParameters, ref string parameterName, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator parameterEnumerator, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION parameter, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION existingParameter, ref string typeName, ref int parameterIndex, ref string outputPath, ref string directory, ref string nickName, ref string description, ref string accessName, ref string typeHint, ref int index, ref GH_ParamAccess access, ref string defaultValue, ref int count, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string token1, ref string token2, ref string token3, ref string fileFolder, ref ValueTuple<int, int> range, ref string extension, ref string fileName, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            int branch;
            // The indexer throws when parameterIndex is outside the list, so callers keep it
            // within 0 to Count - 1.
            if (parameters[parameterIndex].Access == GH_ParamAccess.item) branch = 0; else {
            branch = 1;
            }
            // Item access gives 322; list and tree access both give 323.
            int state = branch * 1 + 322;
            nextState = state;
        }

        /// <summary>
        /// Decides whether a file counts by looking at its extension, and stores that extension in
        /// the shared extension slot.
        /// </summary>
        static bool GetResourceStringAbbreviatedMonthNames(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string folder, ref object scratch, ref HashSet<string> extensions, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription options, ref IEnumerator<string> fileEnumerator, ref string filePath, ref string extension, ref bool includeFile, CodeIDECSharpComponent component)
        {
            // Path.GetExtension keeps the leading dot, for example ".cs", and returns an empty
            // string for a file with no extension.
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            // The HashSet lookup uses whatever comparer the set was built with; a match gives 1 *
            // 1 + 425 = 426, and no match gives 425.
            int state = (extensions.Contains(extension) ? 1 : 0) * 1 + 425;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns an empty string built from a zero-length char array, stores that array in
        /// scratch, and sets control to 0.
        /// </summary>
        static string VTVARIANTgetUseNetCoreTimer(ref int nextState, ref int control, ref int errorCode, ref string text, ref object scratch)
        {
            char[] characters = new char[0];
            object buffer = characters;
            scratch = buffer;
            string empty = new string(characters);
            control = 0;
            return empty;
        }

        /// <summary>
        /// Moves straight to state 290.
        /// </summary>
        static string ResWriterDatasetLevel(ref int nextState, ref int control, ref int errorCode, Exception exception, ref EUCJPEncodingopLessThanOrEqual mode, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> sourceLines, ref List<string> resultLines, ref string[] parts, ref int index, ref string current, ref string trimmed, ref List<string>.Enumerator sourceEnumerator, ref string line, ref List<string> pending, ref List<string> output, ref string prefix, ref string entry, ref string suffix, ref List<string> collected, string input)
        {
            nextState = 290;
            string result = default;
            return result;
        }

        /// <summary>
        /// Moves straight to state 202.
        /// </summary>
        static void GetUIntgetFullDateTimePattern(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int argumentIndex, ref int argumentCount, ref object instance, ref Type instanceType, ref object target, ref MethodInfo method, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getMethod, ref object[] setArguments, ref object[] getArguments, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            nextState = 202;
        }

        /// <summary>
        /// Moves straight to state 77.
        /// </summary>
        static void ReceiveFromResult(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string text, ref object scratch, ref string folder, ref string projectPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string filePath, ref string value, ref string valueText, CodeIDECSharpComponent component)
        {
            nextState = 77;
        }

        /// <summary>
        /// Adds the current entry's value to references and then moves to 113, the state the
        /// duplicate test uses for values already in the list.
        /// </summary>
        static List<string> AlreadyInProgressgetAddressField(ref int nextState, ref int control, ref int errorCode, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string name, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception caughtException, string code, CodeIDECSharpComponent component)
        {
            // Only the value is stored, not the key, so entries with different keys but the same
            // value produce a single reference.
            references.Add(entry.Value);
            nextState = 113;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Moves straight to state 340.
        /// </summary>
        static void getCultureTypeContainingContracts(ref int nextState, ref int control, ref int errorCode, Exception exception, ref string header, ref Exception caughtException, ref object scratch, ref bool hasChanges, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> parameters, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> existingParameters, ref string parameterName, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator parameterEnumerator, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION parameter, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION existingParameter, ref string typeName, ref int parameterIndex, ref string outputPath, ref string directory, ref string nickName, ref string description, ref string accessName, ref string typeHint, ref int index, ref GH_ParamAccess access, ref string defaultValue, ref int count, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string token1, ref string token2, ref string token3, ref string fileFolder, ref ValueTuple<int, int> range, ref string extension, ref string fileName, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 340;
        }

        /// <summary>
        /// Reads the file location of the assembly that defines CodeIDEScriptBase and branches on
        /// whether it is null.
        /// </summary>
        static List<string> SuspendGetFieldSigHelper(ref int nextState, ref int control, ref int errorCode, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string name, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception caughtException, string code, CodeIDECSharpComponent component)
        {
            // Location can be an empty string for assemblies loaded from bytes; only null is
            // treated differently below.
            string codeIdeScriptBaseAssemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyLocation = codeIdeScriptBaseAssemblyLocation;
            int branch;
            if (assemblyLocation != null) branch = 0; else {
            branch = 1;
            }
            // A non-null location gives 0 * 5 + 107 = 107, and a null one gives 112.
            int state = branch * 5 + 107;
            nextState = state;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Returns false and sets control to 0; the script and bounding-box arguments are not
        /// touched.
        /// </summary>
        static bool getRequestedExecutionLevelUIAccessAddExpressions(ref int nextState, ref int control, ref int errorCode, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            bool result = false;
            control = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the current parameter uses tree access.
        /// </summary>
        static bool setDisallowBindingRedirectsSetCurrentDirectory(ref int nextState, ref int control, ref int errorCode, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int argumentIndex, ref int argumentCount, ref object instance, ref Type instanceType, ref object target, ref MethodInfo method, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getMethod, ref object[] setArguments, ref object[] getArguments, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Working the formula through: tree access gives (1 - 1) * -1 + 213 = 213, and item or
            // list access gives (0 - 1) * -1 + 213 = 214.
            int state = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 213;
            nextState = state;
            bool handled = default;
            return handled;
        }

        /// <summary>
        /// Returns false and sets control to 0 without looking at the type, name or method
        /// arguments.
        /// </summary>
        static bool LoaderAllocatorIsCurrentActivityActive(ref int nextState, ref int control, ref int errorCode, ref MethodInfo method, Type type, string name)
        {
            bool isActive = false;
            control = 0;
            return isActive;
        }
    }
}

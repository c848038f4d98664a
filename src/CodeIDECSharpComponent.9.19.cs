/*
 * Splits the work of a Grasshopper script component into many small static step methods that run
 * as a state machine. Each step receives the machine's locals as ref parameters, so values such as
 * lines, lineIndex, usings, found and baseType carry from one step to the next. Each step records
 * what follows it by writing state, or by writing leaveMode and often leaveTarget. Several steps
 * share one long parameter list, while others use shorter lists for XML editing, input gathering,
 * diagnostics, folder searching or base-type walking. Steps that return a value return either a
 * default value or one computed result; the routing is held in the ref integers.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Reflection;
using System.Threading;
using BindDefinitionsSeparatorTokenMask = System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask;
using PropertyKeyValuePairComparator = getIsEmptyUInteger.PropertyKeyValuePairComparator;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One step of the machine that uses the full shared parameter list. It reads none of its
        /// inputs and only routes onward to state 302. Because every local is passed by ref and
        /// none is assigned here, all of them keep their current values for the step that runs
        /// next.
        /// </summary>
        private static void CodePageIndexGetSwitch(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string errorMessage, ref Exception caughtException, ref object scratch, ref bool lockTaken, ref List<BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BindDefinitionsSeparatorTokenMask> outputDefinitions, ref string definitionText, ref List<BindDefinitionsSeparatorTokenMask> .Enumerator definitionEnumerator, ref BindDefinitionsSeparatorTokenMask definition, ref BindDefinitionsSeparatorTokenMask currentDefinition, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string optionalText, ref int definitionIndex, ref GH_ParamAccess access, ref string paramText, ref int paramCount, ref string sourceCode, ref int lineCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) range, ref string scriptPath, ref string configPath, ref XDocument configDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = 302;
        }



        /// <summary>
        /// Step of the shorter list that carries a code string, a document and key-value and pair
        /// enumerators. It branches on whether filePath names an existing file. It returns null in
        /// every case, so no list comes back from this step.
        /// </summary>
        private static List<string> FormatSignatureGetHashFromHandle(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string content, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception caughtException, string code, CodeIDECSharpComponent component)
        {
            // File.Exists does not throw: it returns false for null, empty or malformed paths, for
            // directories and for paths the process cannot check. All of those cases go to 102,
            // and only an existing file goes to 99.
            state = (File.Exists(filePath) ? 99 : 102);

            List<string> exceptionsToIgnore = default(List<string>);
            return exceptionsToIgnore;
        }
        /// <summary>
        /// Full-list step that ignores its inputs and routes to 296 without changing any other
        /// shared local.
        /// </summary>
        private static void SafeCertStoreHandleResetConnectAccess(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string errorMessage, ref Exception caughtException, ref object scratch, ref bool lockTaken, ref List<BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BindDefinitionsSeparatorTokenMask> outputDefinitions, ref string definitionText, ref List<BindDefinitionsSeparatorTokenMask> .Enumerator definitionEnumerator, ref BindDefinitionsSeparatorTokenMask definition, ref BindDefinitionsSeparatorTokenMask currentDefinition, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string optionalText, ref int definitionIndex, ref GH_ParamAccess access, ref string paramText, ref int paramCount, ref string sourceCode, ref int lineCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) range, ref string scriptPath, ref string configPath, ref XDocument configDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = 296;
        }
        /// <summary>
        /// Step of the list that carries a name set, a comparer and a name enumerator. It does no
        /// work of its own: it records leaveMode 4 with target 421 and returns false, the default
        /// for bool. Its return value therefore carries no lookup result, and found is left as it
        /// was.
        /// </summary>
        private static bool SoapDateTimeStringToBSTR(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string path, ref object scratch, ref HashSet<string> names, ref PropertyKeyValuePairComparator comparer, ref IEnumerator<string> nameEnumerator, ref string name, ref string location, ref bool found, CodeIDECSharpComponent component)
        {
            leaveMode = 4;
            leaveTarget = 421;
            return default(bool);
        }
        /// <summary>
        /// Loop body that adds one source line to usings and advances the cursor through lines. It
        /// reads the current line from the shared line local rather than from lines[lineIndex]. The
        /// step that assigns line must therefore run before this one on each pass.
        /// </summary>
        private static void GeneratedTypeNamePostfixGetApplicationProperties(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string errorMessage, ref Exception caughtException, ref object scratch, ref bool lockTaken, ref List<BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BindDefinitionsSeparatorTokenMask> outputDefinitions, ref string definitionText, ref List<BindDefinitionsSeparatorTokenMask> .Enumerator definitionEnumerator, ref BindDefinitionsSeparatorTokenMask definition, ref BindDefinitionsSeparatorTokenMask currentDefinition, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string optionalText, ref int definitionIndex, ref GH_ParamAccess access, ref string paramText, ref int paramCount, ref string sourceCode, ref int lineCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) range, ref string scriptPath, ref string configPath, ref XDocument configDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // usings is a List, so a repeated line is kept again and the order follows the source
            // order. usings must already exist, or this throws NullReferenceException.
            usings.Add(line);
            lineIndex++;
            // If more lines remain, the next state is 351 - 7 = 344; otherwise it is 351. Example:
            // with lines.Length 3 and lineIndex 1 on entry, lineIndex becomes 2, 2 < 3 holds, and
            // state is 344. On the next pass lineIndex becomes 3, the test fails, and state is
            // 351. The increment comes before the test, so the bound is checked against the index
            // of the next line.
            state = 351 + (lineIndex < lines.Length ? -7 : 0);
        }
        /// <summary>
        /// Step of the list used while searching folders near scriptPath for candidate files. It
        /// advances candidateEnumerator once and returns null in every case. When an element
        /// exists, the enumerator's Current holds it afterwards.
        /// </summary>
        private static string ProxySidRole(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref addEventWrittenHeaderVersionNumber closure, ref object scratch, ref string directory, ref HashSet<string> visited, ref List<string> candidates, ref List<string> .Enumerator candidateEnumerator, ref List<string> folders, ref List<string> files, ref string[] parts, ref int partIndex, ref string part, ref string candidate, ref List<string> .Enumerator folderEnumerator, ref string folder, ref List<string> searchFolders, ref List<string> foundFiles, ref string fileName, ref string extension, ref string fullPath, ref List<string> results, string scriptPath)
        {
            // candidateEnumerator is the struct List<string>.Enumerator passed by ref, so MoveNext
            // changes the shared copy and the position carries into later steps. A further element
            // gives 268 - 16 = 252, and an exhausted list gives 268. MoveNext throws
            // InvalidOperationException if the list was changed after the enumerator was taken.
            state = 268 + (candidateEnumerator.MoveNext() ? -16 : 0);

            string workingScriptDirectoryForScript = default(string);
            return workingScriptDirectoryForScript;
        }
        /// <summary>
        /// Diagnostics step that receives the diagnostics sequence and an errors list. It only sets
        /// leaveMode 0 and returns null, so no message text comes back from this step and the
        /// errors list is left unchanged.
        /// </summary>
        private static string UNICODESTRINGgetRevisionNumber(ref int state, ref int leaveMode, ref int leaveTarget, ref List<Diagnostic> errors, ref object scratch, ref string message, IEnumerable<Diagnostic> diagnostics)
        {
            leaveMode = 0;

            string UNICODESTRINGgetRevisionNumber_ref = default(string);
            return UNICODESTRINGgetRevisionNumber_ref;
        }
        /// <summary>
        /// Full-list step that records only an exit: leaveMode 4 paired with leaveTarget 299. state
        /// is left as it was; only the leave pair is written.
        /// </summary>
        private static void AsymmetricAlgorithmAllData(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string errorMessage, ref Exception caughtException, ref object scratch, ref bool lockTaken, ref List<BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BindDefinitionsSeparatorTokenMask> outputDefinitions, ref string definitionText, ref List<BindDefinitionsSeparatorTokenMask> .Enumerator definitionEnumerator, ref BindDefinitionsSeparatorTokenMask definition, ref BindDefinitionsSeparatorTokenMask currentDefinition, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string optionalText, ref int definitionIndex, ref GH_ParamAccess access, ref string paramText, ref int paramCount, ref string sourceCode, ref int lineCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) range, ref string scriptPath, ref string configPath, ref XDocument configDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            leaveMode = 4;
            leaveTarget = 299;
        }
        /// <summary>
        /// Resets three component fields in one step, then routes to 293. The fields belong to the
        /// component instance rather than to the ref locals, so the reset lasts beyond this
        /// machine's run. Until something assigns them again, anything that reads them sees null.
        /// </summary>
        private static void EtwSessiongetApplicationTrustManager(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string errorMessage, ref Exception caughtException, ref object scratch, ref bool lockTaken, ref List<BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BindDefinitionsSeparatorTokenMask> outputDefinitions, ref string definitionText, ref List<BindDefinitionsSeparatorTokenMask> .Enumerator definitionEnumerator, ref BindDefinitionsSeparatorTokenMask definition, ref BindDefinitionsSeparatorTokenMask currentDefinition, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string optionalText, ref int definitionIndex, ref GH_ParamAccess access, ref string paramText, ref int paramCount, ref string sourceCode, ref int lineCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) range, ref string scriptPath, ref string configPath, ref XDocument configDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            component.CriticalgetHasInfo = null;
            component.setParentWindowHandlegetReflectedType = null;
            component.PulseAllSZGenericArrayEnumerator = null;
            state = 293;
        }
        /// <summary>
        /// Step of the code-string list that records leaveMode 1 with leaveTarget 121 and returns
        /// null whatever its input. It makes no state change.
        /// </summary>
        private static List<string> MuiResourceMapResourceTypeIdStringParameterInfo(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string content, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception caughtException, string code, CodeIDECSharpComponent component)
        {
            leaveMode = 1;
            leaveTarget = 121;

            List<string> librarySuffixPropertyFlag = default(List<string>);
            return librarySuffixPropertyFlag;
        }
        /// <summary>
        /// Full-list step that sets leaveMode 0 and writes neither leaveTarget nor state. Any
        /// earlier leaveTarget value therefore stays in the shared local.
        /// </summary>
        private static void GetIntArrayStartListening(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string errorMessage, ref Exception caughtException, ref object scratch, ref bool lockTaken, ref List<BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BindDefinitionsSeparatorTokenMask> outputDefinitions, ref string definitionText, ref List<BindDefinitionsSeparatorTokenMask> .Enumerator definitionEnumerator, ref BindDefinitionsSeparatorTokenMask definition, ref BindDefinitionsSeparatorTokenMask currentDefinition, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string optionalText, ref int definitionIndex, ref GH_ParamAccess access, ref string paramText, ref int paramCount, ref string sourceCode, ref int lineCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) range, ref string scriptPath, ref string configPath, ref XDocument configDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            leaveMode = 0;
        }
        /// <summary>
        /// Full-list step that records leaveMode 4 with leaveTarget 379. It leaves state and every
        /// other local untouched.
        /// </summary>
        private static void setLicenseFileGetServerContextSink(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string errorMessage, ref Exception caughtException, ref object scratch, ref bool lockTaken, ref List<BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BindDefinitionsSeparatorTokenMask> outputDefinitions, ref string definitionText, ref List<BindDefinitionsSeparatorTokenMask> .Enumerator definitionEnumerator, ref BindDefinitionsSeparatorTokenMask definition, ref BindDefinitionsSeparatorTokenMask currentDefinition, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string optionalText, ref int definitionIndex, ref GH_ParamAccess access, ref string paramText, ref int paramCount, ref string sourceCode, ref int lineCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) range, ref string scriptPath, ref string configPath, ref XDocument configDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            leaveMode = 4;
            leaveTarget = 379;
        }
        /// <summary>
        /// Serialization step that writes the component through the base class's Write and hands
        /// back that call's result. It records leaveMode 0 after the write.
        /// </summary>
        private static bool NoNameIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION(ref int state, ref int leaveMode, ref int leaveTarget, ref object scratch, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            // A static method cannot use base, so the write goes through the instance helper
            // WriteThroughBase. Calling a virtual Write on the component would instead dispatch to
            // the most derived override, if there is one, rather than to the base behaviour.
            var write_ref = component.WriteThroughBase(writer);
            // leaveMode is set only after Write returns. If Write throws, leaveMode keeps its
            // earlier value.
            leaveMode = 0;
            return write_ref;
        }
        /// <summary>
        /// Instance bridge that lets the static steps reach the inherited implementation of Write.
        /// A base call is non-virtual, so this always runs the nearest ancestor's Write, never an
        /// override in this class.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Full-list step that turns configDocument into a sequence of string pairs, starts
        /// iterating it and routes to 367.
        /// </summary>
        private static void IncrementmactivityFilter(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string errorMessage, ref Exception caughtException, ref object scratch, ref bool lockTaken, ref List<BindDefinitionsSeparatorTokenMask> inputDefinitions, ref List<BindDefinitionsSeparatorTokenMask> outputDefinitions, ref string definitionText, ref List<BindDefinitionsSeparatorTokenMask> .Enumerator definitionEnumerator, ref BindDefinitionsSeparatorTokenMask definition, ref BindDefinitionsSeparatorTokenMask currentDefinition, ref string paramName, ref int paramIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref string optionalText, ref int definitionIndex, ref GH_ParamAccess access, ref string paramText, ref int paramCount, ref string sourceCode, ref int lineCount, ref List<string> references, ref List<string> usings, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) range, ref string scriptPath, ref string configPath, ref XDocument configDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The sequence itself is not stored; only its enumerator is kept, in usingEnumerator.
            // A later pass cannot restart the iteration without running this step again.
            var usingPairs = Microsoft.CodeAnalysis.ProgressDelegateEntry.ResourceManagerCultureNotFoundInConfigFileUnionTypes.getMillisecondCheckSumAlgorithmId(configDocument);
            // GetEnumerator leaves the position before the first element. A MoveNext must come
            // before Current is read, and if the sequence is built lazily, its work is deferred
            // until then.
            usingEnumerator = usingPairs.GetEnumerator();
            state = 367;
        }
        private static void PostCategoryMembershipEntry(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref object scratch, ref string filePath, ref string attributeValue, ref string elementName, ref string attributeName, ref XmlDocument document, ref XmlNode rootNode, ref string xml, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parentElement, ref string result, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            leaveMode = 4;
            leaveTarget = 476;
        }
        /// <summary>
        /// Reads the diagnostics of compilation through reflection. diagnosticsMethod arrives by
        /// ref and must accept exactly one CancellationToken argument on the compilation instance.
        /// </summary>
        private static IEnumerable<Diagnostic> EBCDICCodePageIsSystemMoniker(ref int state, ref int leaveMode, ref int leaveTarget, ref Type compilationType, ref object scratch, ref MethodInfo lookupMethod, ref MethodInfo diagnosticsMethod, Compilation compilation)
        {
            // Invoke wraps any exception thrown by the target in TargetInvocationException. A
            // wrong argument count or type throws TargetParameterCountException or
            // ArgumentException instead. CancellationToken.None means the call cannot be cancelled
            // from here. A null result passes the cast as null, and a result of another type
            // throws InvalidCastException.
            var diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, new object[] { CancellationToken.None });
            leaveMode = 0;
            return diagnostics;
        }


        /// <summary>
        /// Step of the code-string list that routes to 96 and returns null. No shared local other
        /// than state changes.
        /// </summary>
        private static List<string> getMustFlushsetNaNSymbol(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string content, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception caughtException, string code, CodeIDECSharpComponent component)
        {
            state = 96;

            List<string> List_ref = default(List<string>);
            return List_ref;
        }
        /// <summary>
        /// Step of the code-string list that sets leaveMode 5 without a leaveTarget and returns
        /// null.
        /// </summary>
        private static List<string> getDirectorySectionCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONAL(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string content, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception caughtException, string code, CodeIDECSharpComponent component)
        {
            leaveMode = 5;

            List<string> exceptionsToIgnore = default(List<string>);
            return exceptionsToIgnore;
        }
        /// <summary>
        /// Places an empty char array in scratch, then branches on whether the component's
        /// TraceLoggingDataCollectorIConvertible text differs from the empty string.
        /// </summary>
        private static void writePosCMSTIMEUNITTYPEDAYS(ref int state, ref int leaveMode, ref int leaveTarget, ref object scratch, CodeIDECSharpComponent component)
        {
            // scratch gets a fresh zero-length array on each call, and whatever object it held
            // before is dropped.
            scratch = new char[0];
            // The != operator on strings compares values, so null also counts as different from
            // empty. Example: null or a one-character string gives 48; only exactly string.Empty
            // gives 49.
            state = (component.TraceLoggingDataCollectorIConvertible != string.Empty ? 48 : 49);
        }
        /// <summary>
        /// Finds the file location of the assembly that defines CodeIDEScriptBase and branches on
        /// whether that location is known.
        /// </summary>
        private static void BrowserFavoritesForegroundMask(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref string result, ref object scratch, ref string packageName, ref string version, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string folder, ref string location, ref string directory, ref string packagePath, CodeIDECSharpComponent component)
        {
            // The assembly is taken from the loaded type at run time, so its Location is the place
            // it was actually loaded from.
            var property_ref = typeof(CodeIDEScriptBase).Assembly;
            location = property_ref.Location;
            // Assembly.Location is an empty string, not null, for an assembly loaded from bytes.
            // That case therefore goes to 71 along with a real path; only null goes to 74.
            state = (location == null ? 74 : 71);
        }
        /// <summary>
        /// Takes only the three control integers and sets leaveMode 0; it touches no other state.
        /// </summary>
        private static void setCheckExecutionRightsgetNoPrompt(ref int state, ref int leaveMode, ref int leaveTarget)
        {

            leaveMode = 0;
        }
        /// <summary>
        /// XML step that branches on the shared found flag. An earlier step must set found before
        /// this one runs.
        /// </summary>
        private static void setDemandedError(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref object scratch, ref string filePath, ref string attributeValue, ref string elementName, ref string attributeName, ref XmlDocument document, ref XmlNode rootNode, ref string xml, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parentElement, ref string result, ref Exception caughtException, CodeIDECSharpComponent component)
        {

            // true gives 470 + 1 = 471 and false gives 470.
            state = 470 + (found ? 1 : 0);
        }
        /// <summary>
        /// Input-gathering step that stores the current value in the values array at position
        /// index, then routes to 188.
        /// </summary>
        private static void NAMEMax(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref object scratch, ref object[] inputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object data, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] results, ref List<BindDefinitionsSeparatorTokenMask> definitions, ref int definitionCount, ref int definitionIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // values must be non-null, and index must lie between 0 and values.Length - 1, or an
            // IndexOutOfRangeException is thrown. A null value is stored as null. A later pass
            // with the same index overwrites the slot, so only the last value is kept.
            values[index] = value;
            state = 188;
        }
        /// <summary>
        /// XML step that compares the text of childNode with attributeValue and routes on whether
        /// they match.
        /// </summary>
        private static void NotPOLICYVIEWAUDITINFORMATION(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref object scratch, ref string filePath, ref string attributeValue, ref string elementName, ref string attributeName, ref XmlDocument document, ref XmlNode rootNode, ref string xml, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parentElement, ref string result, ref Exception caughtException, CodeIDECSharpComponent component)
        {

            // OrdinalIgnoreCase compares character codes without culture rules, so Name and NAME
            // match. Equal text gives 463 and different text gives 464. Two null strings count as
            // equal, and one null against text counts as different. A null childNode throws
            // NullReferenceException when InnerText is read.
            state = 463 + (string.Equals(childNode.InnerText, attributeValue, StringComparison.OrdinalIgnoreCase) ? 0 : 1);
        }
      

        /// <summary>
        /// Input-gathering step that routes on the access kind of the current parameter.
        /// </summary>
        private static void CreateDefinitionDictionary(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref object scratch, ref object[] inputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object data, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref object[] results, ref List<BindDefinitionsSeparatorTokenMask> definitions, ref int definitionCount, ref int definitionIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {

            // Only GH_ParamAccess.tree goes to 203. Item and list access both go to 204, so the
            // two share one path while tree data takes its own.
            state = (access == GH_ParamAccess.tree ? 203 : 204);
        }
        /// <summary>
        /// Walks one level up the inheritance chain in baseType on each call and routes on whether
        /// a parent exists.
        /// </summary>
        private static bool EndInvokeCalledgetIsIn(ref int state, ref int leaveMode, ref int leaveTarget, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax> .Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception caughtException, ref string className, string code)
        {
            // baseType must be non-null on entry, or reading BaseType throws
            // NullReferenceException. INamedTypeSymbol.BaseType is null for System.Object and for
            // interfaces, so the walk ends at those.
            baseType = baseType.BaseType;
            // A null parent routes to 132, and a parent routes to 127. Example: if baseType starts
            // at a class A that derives directly from object, the first call sets it to object and
            // routes to 127, and the second sets it to null and routes to 132.
            state = (baseType == null ? 132 : 127);
            // Returns false on every call; the walk's progress is held in baseType and state
            // rather than in this return value.
            return false;
        }
    }
}

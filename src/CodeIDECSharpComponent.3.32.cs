/*
 * Splits several long routines of the component into static step functions, each meant to be
 * called repeatedly with the routine's locals passed by reference so their values survive from one
 * step to the next. A step does one small piece of work, then writes a number into state, and that
 * number picks which step runs next. The order of work is set entirely by those numbers. Some
 * steps instead set flow, in a few cases with a resumeState to continue from. Most bool, string
 * and List-returning steps return default, and only GetPythonHomeStep hands back a real value. The
 * work touches Grasshopper parameters and runtime messages, Roslyn scripting objects, XML
 * documentation files and the file locations of the platform assemblies.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Python.Runtime;
using static IsRunningGetAttributes;
#region Additional Namespaces
#endregion
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Prepares an empty text value and resets the counter, then continues at 322. Almost every
        /// parameter is a shared local passed through untouched, so all steps of this routine can
        /// share one signature.
        /// </summary>
        private static void InitializeEmptyTextStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<IdentityHoldergetCompareInfo> inputInfos, ref List<IdentityHoldergetCompareInfo> parameterInfos, ref string parameterName, ref List<IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IdentityHoldergetCompareInfo currentInfo, ref IdentityHoldergetCompareInfo matchedInfo, ref string emptyText, ref int counter, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string sourceText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] paths, ref int pathIndex, ref string path, ref string fileName, ref string folder, ref string assemblyPath, ref (int, int) position, ref string xmlKey, ref string xmlPath, ref XDocument xmlDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string resolvedValue, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolvedPair, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The empty string is built from a zero-length char array rather than taken from a
            // literal.
            char[] emptyChars = new char[0];
            // scratch is overwritten by many steps with their temporaries, so whatever it held
            // before this step is discarded.
            scratch = emptyChars;
            // emptyText ends up as a string of length zero, never null.
            emptyText = new string(emptyChars);
            // The counter restarts at zero on each pass through this step, so any later count
            // begins fresh.
            counter = 0;
            state = 322;
        }

        /// <summary>
        /// Branches on whether the parsed source produced a class. When hasClass is true the next
        /// state is 130, and when false it is 128. The bool return is default (false); the branch
        /// is carried only through state.
        /// </summary>
        private static bool SelectClassBranchStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool hasClass, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseTypeSymbol, ref bool derives, ref Exception error, ref string className, string source)
        {
            // For example, hasClass = true sets state to 130 and skips the 128 path entirely.
            state = hasClass ? 130 : 128;
            // The returned false carries no decision; callers must read state.
            return default;
        }

        /// <summary>
        /// Opens the enumerator over parameterInfos and continues at 299. parameterInfos must not
        /// be null here, or GetEnumerator throws. Changing the list while it is being walked makes
        /// a later MoveNext throw InvalidOperationException.
        /// </summary>
        private static void BeginParameterEnumerationStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<IdentityHoldergetCompareInfo> inputInfos, ref List<IdentityHoldergetCompareInfo> parameterInfos, ref string parameterName, ref List<IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IdentityHoldergetCompareInfo currentInfo, ref IdentityHoldergetCompareInfo matchedInfo, ref string emptyText, ref int counter, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string sourceText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] paths, ref int pathIndex, ref string path, ref string fileName, ref string folder, ref string assemblyPath, ref (int, int) position, ref string xmlKey, ref string xmlPath, ref XDocument xmlDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string resolvedValue, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolvedPair, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, so it is stored through the ref parameter. Later
            // MoveNext calls must act on this stored copy, or the position would not advance
            // between steps.
            parameterEnumerator = parameterInfos.GetEnumerator();
            state = 299;
        }

        /// <summary>
        /// Asks VBByValStrMarshalerNoGCInProgress for a sequence of string pairs drawn from the
        /// already loaded xmlDocument, keeps its enumerator for later steps, and continues at 366.
        /// </summary>
        private static void BeginPairEnumerationStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<IdentityHoldergetCompareInfo> inputInfos, ref List<IdentityHoldergetCompareInfo> parameterInfos, ref string parameterName, ref List<IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IdentityHoldergetCompareInfo currentInfo, ref IdentityHoldergetCompareInfo matchedInfo, ref string emptyText, ref int counter, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string sourceText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] paths, ref int pathIndex, ref string path, ref string fileName, ref string folder, ref string assemblyPath, ref (int, int) position, ref string xmlKey, ref string xmlPath, ref XDocument xmlDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string resolvedValue, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolvedPair, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // xmlDocument must already be loaded, as LoadXmlValuesStep does. The new enumerator
            // sits before the first pair, so Current is only meaningful after a later MoveNext
            // returns true.
            pairEnumerator = getFormatJapaneseFirstYearAsANumbergetPrincipal.getActivationDataDigestMethod.VBByValStrMarshalerNoGCInProgress(xmlDocument).GetEnumerator();
            state = 366;
        }

        /// <summary>
        /// Advances keyEnumerator one position. State becomes 412 when another key is available and
        /// 416 when the sequence is exhausted, so an empty sequence goes straight to 416.
        /// </summary>
        private static bool AdvanceKeyEnumeratorStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string result, ref object scratch, ref HashSet<string> seen, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey key, ref IEnumerator<string> keyEnumerator, ref string currentKey, ref string currentValue, ref bool added, CodeIDECSharpComponent component)
        {
            state = keyEnumerator.MoveNext() ? 412 : 416;
            return default;
        }

        /// <summary>
        /// Handles an error: stores message on the component, clears two related component fields,
        /// posts the text as an Error-level runtime message, and sets flow to 0. state is left
        /// unchanged.
        /// </summary>
        private static void ReportErrorStep(ref int state, ref int flow, ref int resumeState, CodeIDECSharpComponent component, string message)
        {
            // This is the same field CheckErrorTextStep tests for null or empty, so after this
            // step that check takes its 407 branch, unless message itself is null or empty.
            component.AppDomainInitializerArgumentsGetHostEnumerator = message;
            // Both fields are set to null whenever an error is reported, so code reading them
            // after a failure sees no value rather than an old one.
            component.SetFlagsFImmediateBind = null;
            component.getCompletionAssemblyReferenceDependentAssemblyHashElements = null;
            // The Error level marks the component as failed on the Grasshopper canvas and shows
            // the text to the user.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            // flow 0 is the same value ExitStep and GetPythonHomeStep set.
            flow = 0;
        }

        /// <summary>
        /// Loop increment for the walk over paths: moves pathIndex on by one and goes back to 343
        /// while it is still inside the array, or on to 350 once it passes the end.
        /// </summary>
        private static void AdvancePathIndexStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<IdentityHoldergetCompareInfo> inputInfos, ref List<IdentityHoldergetCompareInfo> parameterInfos, ref string parameterName, ref List<IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IdentityHoldergetCompareInfo currentInfo, ref IdentityHoldergetCompareInfo matchedInfo, ref string emptyText, ref int counter, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string sourceText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] paths, ref int pathIndex, ref string path, ref string fileName, ref string folder, ref string assemblyPath, ref (int, int) position, ref string xmlKey, ref string xmlPath, ref XDocument xmlDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string resolvedValue, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolvedPair, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            pathIndex++;
            // Example: with three paths and pathIndex going from 2 to 3, the test 3 < 3 fails and
            // state becomes 350. paths must be non-null, or Length throws.
            state = pathIndex < paths.Length ? 343 : 350;
        }

        /// <summary>
        /// Only sets flow to 3. state and every local are left as they are.
        /// </summary>
        private static void LeaveStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<IdentityHoldergetCompareInfo> inputInfos, ref List<IdentityHoldergetCompareInfo> parameterInfos, ref string parameterName, ref List<IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IdentityHoldergetCompareInfo currentInfo, ref IdentityHoldergetCompareInfo matchedInfo, ref string emptyText, ref int counter, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string sourceText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] paths, ref int pathIndex, ref string path, ref string fileName, ref string folder, ref string assemblyPath, ref (int, int) position, ref string xmlKey, ref string xmlPath, ref XDocument xmlDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string resolvedValue, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolvedPair, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            flow = 3;
        }

        /// <summary>
        /// Tests the component's stored error text while a GH_IWriter is in hand; the writer is not
        /// used by this step itself. State becomes 406 when the text is null or empty and 407 when
        /// it holds anything.
        /// </summary>
        private static bool CheckErrorTextStep(ref int state, ref int flow, ref int resumeState, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            state = string.IsNullOrEmpty(component.AppDomainInitializerArgumentsGetHostEnumerator) ? 406 : 407;
            return default;
        }

        /// <summary>
        /// Compares the component's ApplicationDataIsResource string with storedValue using string
        /// equality, which is ordinal and case-sensitive. Equal values lead to 50 and different
        /// ones to 51. Two nulls count as equal, while null against an empty string does not.
        /// </summary>
        private static void CompareStoredValueStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string result, ref object scratch, ref string key, ref string storedValue, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryKey, ref string assemblyLocation, ref string folder, ref string path, CodeIDECSharpComponent component)
        {
            state = component.ApplicationDataIsResource == storedValue ? 50 : 51;
        }

        /// <summary>
        /// File.Exists does not throw on a null, empty or malformed path, or when access is denied;
        /// it returns false. Those cases follow the same 97 branch as a missing file, and an
        /// existing file leads to 94.
        /// </summary>
        private static List<string> CheckAssemblyFileStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string documentationPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolved, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            state = File.Exists(assemblyPath) ? 94 : 97;
            return default;
        }

        /// <summary>
        /// Takes the file location of the assembly that defines GH_Component, the Grasshopper
        /// assembly, and continues at 65.
        /// </summary>
        private static void LocateGrasshopperAssemblyStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string result, ref object scratch, ref string key, ref string storedValue, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryKey, ref string assemblyLocation, ref string folder, ref string path, CodeIDECSharpComponent component)
        {
            // Assembly.Location is an empty string for an assembly loaded from a byte array, so
            // later steps may see "" rather than a path.
            assemblyLocation = typeof(GH_Component).Assembly.Location;
            state = 65;
        }

        /// <summary>
        /// Takes the location of the assembly that defines Rhino.Geometry.Curve, which is
        /// RhinoCommon. Like LocateGhIoAssemblyStep it continues at 91, so the step there works on
        /// whichever assembly path was chosen.
        /// </summary>
        private static List<string> LocateRhinoCommonAssemblyStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string documentationPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolved, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            assemblyPath = typeof(Curve).Assembly.Location;
            state = 91;
            return default;
        }

        /// <summary>
        /// Appends item to pending and continues at 274. List&lt;string&gt; keeps duplicates and
        /// null entries, so repeated items are appended again.
        /// </summary>
        private static string AddPendingItemStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState permissionState, ref object scratch, ref string result, ref HashSet<string> namespaces, ref List<string> firstList, ref List<string>.Enumerator firstEnumerator, ref List<string> secondSource, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator secondEnumerator, ref string entry, ref List<string> pending, ref List<string> extra, ref string item, ref string trimmed, ref string prefix, ref List<string> combined, string source)
        {
            pending.Add(item);
            state = 274;
            return default;
        }

        /// <summary>
        /// Builds a fresh combined list: every namespace, then one empty-string entry, then every
        /// entry of extra. It then branches to 283 when firstList has entries, or to 284 when it is
        /// empty.
        /// </summary>
        private static string CombineListsStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState permissionState, ref object scratch, ref string result, ref HashSet<string> namespaces, ref List<string> firstList, ref List<string>.Enumerator firstEnumerator, ref List<string> secondSource, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator secondEnumerator, ref string entry, ref List<string> pending, ref List<string> extra, ref string item, ref string trimmed, ref string prefix, ref List<string> combined, string source)
        {
            // A new list is created each time, so anything combined held before this step is
            // dropped.
            combined = new List<string>();
            // namespaces is a HashSet, so each namespace appears once, but the order it adds them
            // in is not guaranteed.
            combined.AddRange(namespaces);
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            // Example: namespaces {System, System.IO} and extra {x} give a combined list whose
            // items are System, System.IO, an empty string, and x, in some order for the first
            // two. The empty entry always separates the two groups.
            combined.Add(new string(emptyChars));
            combined.AddRange(extra);
            // firstList must be non-null here; Count on a null list throws.
            state = firstList.Count > 0 ? 283 : 284;
            return default;
        }

        /// <summary>
        /// Advances the enumerator over firstList: state becomes 251 while items remain and 267
        /// once the list is exhausted, including at once for an empty list.
        /// </summary>
        private static string AdvanceFirstEnumeratorStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState permissionState, ref object scratch, ref string result, ref HashSet<string> namespaces, ref List<string> firstList, ref List<string>.Enumerator firstEnumerator, ref List<string> secondSource, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator secondEnumerator, ref string entry, ref List<string> pending, ref List<string> extra, ref string item, ref string trimmed, ref string prefix, ref List<string> combined, string source)
        {
            state = firstEnumerator.MoveNext() ? 251 : 267;
            return default;
        }

        /// <summary>
        /// Takes the location of the assembly that defines GH_IO.GH_ISerializable and joins the
        /// same step 91 as the RhinoCommon branch.
        /// </summary>
        private static List<string> LocateGhIoAssemblyStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string documentationPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolved, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            assemblyPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            state = 91;
            return default;
        }

        /// <summary>
        /// Reads the whole file at xmlPath as text and parses it into xmlDocument. It then runs
        /// getClipboardStringToHString on that document and keeps an enumerator over the Values
        /// returned by CreationTimeUtcAssemblyEvidenceFactory for xmlKey before continuing at 353.
        /// </summary>
        private static void LoadXmlValuesStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<IdentityHoldergetCompareInfo> inputInfos, ref List<IdentityHoldergetCompareInfo> parameterInfos, ref string parameterName, ref List<IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IdentityHoldergetCompareInfo currentInfo, ref IdentityHoldergetCompareInfo matchedInfo, ref string emptyText, ref int counter, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string sourceText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] paths, ref int pathIndex, ref string path, ref string fileName, ref string folder, ref string assemblyPath, ref (int, int) position, ref string xmlKey, ref string xmlPath, ref XDocument xmlDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string resolvedValue, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolvedPair, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // File.ReadAllText throws if the file is missing or unreadable, and XDocument.Parse
            // throws XmlException on malformed content, so neither failure reaches the state
            // update.
            xmlDocument = XDocument.Parse(File.ReadAllText(xmlPath));
            // Any value this call returns is discarded. It runs on the same document before the
            // lookup below.
            getFormatJapaneseFirstYearAsANumbergetPrincipal.getActivationDataDigestMethod.getClipboardStringToHString(xmlDocument);
            // Only the values of the returned collection are walked; its keys are not kept by this
            // step.
            valueEnumerator = getFormatJapaneseFirstYearAsANumbergetPrincipal.getActivationDataDigestMethod.CreationTimeUtcAssemblyEvidenceFactory(xmlDocument, xmlKey, true).Values.GetEnumerator();
            state = 353;
        }

        /// <summary>
        /// Sets flow to 0 and leaves state and all locals unchanged.
        /// </summary>
        private static void ExitStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref object scratch, ref string reference, ref string name, ref string version, ref string packageName, ref string packageVersion, ref string[] parts, ref string source, ref string folder, ref string path, ref Exception error, CodeIDECSharpComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Reads the pair under pairEnumerator and passes its two items to
        /// VisibilityMaskAsymmetricKeyExchangeFormatter. A non-null result goes to 106 and a null
        /// one to 108, so null means no resolution for that pair.
        /// </summary>
        private static List<string> ResolvePairStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string documentationPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolved, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // This assumes a previous MoveNext on pairEnumerator returned true. Otherwise Current
            // holds no valid pair.
            currentPair = pairEnumerator.Current;
            resolved = getFormatJapaneseFirstYearAsANumbergetPrincipal.getActivationDataDigestMethod.VisibilityMaskAsymmetricKeyExchangeFormatter(currentPair.Item1, currentPair.Item2);
            state = resolved != null ? 106 : 108;
            return default;
        }

        /// <summary>
        /// Sets flow to 4 and records 402 as resumeState, leaving state untouched. Work continues
        /// at 402 when the routine resumes. The GH_IReader is not read by this step.
        /// </summary>
        private static bool DeferReadStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            flow = 4;
            resumeState = 402;
            return default;
        }

        /// <summary>
        /// Returns the component's SyncSortedListgetHour value as the routine's result and sets
        /// flow to 0. It is the only step here that returns something other than default.
        /// </summary>
        private static string GetPythonHomeStep(ref int state, ref int flow, ref int resumeState, ref object scratch, ref string result, CodeIDECSharpComponent component)
        {
            string pythonHome = component.SyncSortedListgetHour;
            flow = 0;
            return pythonHome;
        }

        /// <summary>
        /// Sets flow to 2 with 269 recorded as the state to resume at, without touching state or
        /// any list.
        /// </summary>
        private static string DeferCollectStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState permissionState, ref object scratch, ref string result, ref HashSet<string> namespaces, ref List<string> firstList, ref List<string>.Enumerator firstEnumerator, ref List<string> secondSource, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator secondEnumerator, ref string entry, ref List<string> pending, ref List<string> extra, ref string item, ref string trimmed, ref string prefix, ref List<string> combined, string source)
        {
            flow = 2;
            resumeState = 269;
            return default;
        }

        /// <summary>
        /// Asks the component for its script folder path and checks the directory on disk. A
        /// missing folder leads to 14 and an existing one to 15.
        /// </summary>
        private static bool CheckScriptFolderStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string folder, ref string path, ref string fileName, ref bool exists, ref string text, ref object scratch, CodeIDECSharpComponent component, string name)
        {
            folder = component.GetScriptFolderPath();
            // Directory.Exists returns false for a null or empty path and when access is denied,
            // so those cases also take the 14 branch.
            state = Directory.Exists(folder) ? 15 : 14;
            return default;
        }

        /// <summary>
        /// Looks up the component parameter at outputIndex in LimitSizeHeaderName and branches on
        /// IsOutput: true leads to 186 and false to 192. outputIndex must be a valid index of that
        /// collection, or the lookup throws.
        /// </summary>
        private static void CheckParameterDirectionStep(ref int state, ref int flow, ref int resumeState, ref List<IdentityHoldergetCompareInfo> inputInfos, ref List<IdentityHoldergetCompareInfo> outputInfos, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            state = component.LimitSizeHeaderName[outputIndex].IsOutput ? 186 : 192;
        }

        /// <summary>
        /// Splits a package reference written as name@version. The part before the first '@'
        /// becomes packageName. State becomes 438 when a second part exists and 437 when there is
        /// none.
        /// </summary>
        private static void SplitPackageReferenceStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref object scratch, ref string reference, ref string name, ref string version, ref string packageName, ref string packageVersion, ref string[] parts, ref string source, ref string folder, ref string path, ref Exception error, CodeIDECSharpComponent component)
        {
            parts = reference.Split(new char[] { '@' });
            // Split always returns at least one element, so parts[0] exists even for an empty
            // reference, which gives an empty packageName.
            packageName = parts[0];
            state = parts.Length > 1 ? 438 : 437;
        }

        /// <summary>
        /// Branches on whether secondList has entries: 265 when it does and 266 when it is empty.
        /// secondList must not be null here.
        /// </summary>
        private static string CheckSecondListStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState permissionState, ref object scratch, ref string result, ref HashSet<string> namespaces, ref List<string> firstList, ref List<string>.Enumerator firstEnumerator, ref List<string> secondSource, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator secondEnumerator, ref string entry, ref List<string> pending, ref List<string> extra, ref string item, ref string trimmed, ref string prefix, ref List<string> combined, string source)
        {
            state = secondList.Count > 0 ? 265 : 266;
            return default;
        }

        /// <summary>
        /// Advances the enumerator over the XML values: 354 handles the next value, and 361 follows
        /// once none remain, including immediately when the key matched nothing.
        /// </summary>
        private static void AdvanceValueEnumeratorStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool flag, ref List<IdentityHoldergetCompareInfo> inputInfos, ref List<IdentityHoldergetCompareInfo> parameterInfos, ref string parameterName, ref List<IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IdentityHoldergetCompareInfo currentInfo, ref IdentityHoldergetCompareInfo matchedInfo, ref string emptyText, ref int counter, ref string typeName, ref string description, ref string nickName, ref string accessName, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string sourceText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] paths, ref int pathIndex, ref string path, ref string fileName, ref string folder, ref string assemblyPath, ref (int, int) position, ref string xmlKey, ref string xmlPath, ref XDocument xmlDocument, ref IEnumerator<string> valueEnumerator, ref string value, ref string resolvedValue, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string resolvedPair, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = valueEnumerator.MoveNext() ? 354 : 361;
        }

        /// <summary>
        /// Compares the text of nameNode with name, ignoring case, using ordinal rules. For
        /// example, "Foo" against "foo" matches and goes to 462, while any other text goes to 463.
        /// nameNode must not be null, or InnerText throws.
        /// </summary>
        private static void CompareNodeTextStep(ref int state, ref int flow, ref int resumeState, Exception caught, ref object scratch, ref string path, ref string name, ref string version, ref string text, ref XmlDocument document, ref XmlNode root, ref string xpath, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode nameNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemElement, ref XmlElement nameElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            state = string.Equals(nameNode.InnerText, name, StringComparison.OrdinalIgnoreCase) ? 462 : 463;
        }
    }
}

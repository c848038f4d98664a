/*
 * Holds the step helpers of CodeIDECSharpComponent. Each static helper receives a larger routine's
 * working values by ref, does one small piece of work and writes the number of the next step into
 * state, sometimes also into handlerState and errorLine. The work covers reading saved data
 * through the base Read, locating the Grasshopper and CodeIDEScriptBase assemblies, checking
 * project references and package entries, splitting script parameters into two lists, putting
 * using lines ahead of script lines, and running a Roslyn script synchronously to keep its return
 * value. Because every value travels by ref, an enumerator, list or index written by one step is
 * exactly what the next step reads, so the steps only make sense in the order their state numbers
 * select. Helpers with a return type all return default, except ReadScriptFolderPath, so results
 * must be taken from the refs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using RC = Rhino.Geometry;
using Rhino;
using Microsoft.CodeAnalysis.Emit;
using System.Collections.Immutable;
using System.Runtime.Versioning;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Eto.Drawing;
using Eto.Forms;
using static Microsoft.CodeAnalysis.CSharp.SyntaxFactory;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from namedType alone and changes no other ref. The other
        /// parameters are passed only so that all steps share one signature shape. The List return
        /// value is default (null), so callers must read nothing from it. If namedType is null, the
        /// IsGenericType access throws before state is written, so state keeps its previous value.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> CheckGenericParameterType(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters,
          ref string code,
          ref string[] lines,
          ref object boxed,
          ref CancellationToken token,
          ref SyntaxTree syntaxTree,
          ref SyntaxNode root,
          ref MetadataReferenceProperties referenceProperties,
          ref SemanticModel semanticModel,
          ref MethodDeclarationSyntax methodDeclaration,
          ref Dictionary<string, string> typeAliases,
          ref string projectPath,
          ref XDocument projectDocument,
          ref SeparatedSyntaxList<ParameterSyntax> parameterList,
          ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
          ref ParameterSyntax parameter,
          ref SyntaxToken identifier,
          ref string typeName,
          ref ITypeSymbol typeSymbol,
          ref GH_ParamAccess access,
          ref INamedTypeSymbol namedType,
          ref ImmutableArray<ITypeSymbol> typeArguments,
          ref bool isNested,
          ref string elementTypeName,
          ref bool isList,
          ref bool isTree,
          CodeIDECSharpComponent component)
        {
            // Worked cases: a symbol for List<double> has IsGenericType true and sends control to
            // step 155; a symbol for a plain class such as Point3d gives false and step 154.
            state = namedType.IsGenericType ? 155 : 154;
            return default;
        }

        /// <summary>
        /// Branches on whether a runtime Type lookup produced anything. The method and name refs
        /// are carried along without being read here. The bool result is default (false) and
        /// carries no information.
        /// </summary>
        private static bool CheckTypeResolved(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          ref MethodInfo method,
          Type type,
          string name)
        {
            // A null type, meaning nothing was resolved, leads to step 222. Any resolved Type
            // leads to step 223.
            state = type == null ? 222 : 223;
            return default;
        }

        /// <summary>
        /// Decides whether a matching project reference node was found by an earlier step. Only
        /// existingReference is read; the XML nodes, paths and the disposable are passed through so
        /// that later steps can keep using them.
        /// </summary>
        private static void CheckExistingReference(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref object boxed,
          ref string projectPath,
          ref string targetFramework,
          ref string referencePath,
          ref string assemblyName,
          ref XmlDocument projDoc,
          ref XmlNode itemGroup,
          ref string nodeName,
          ref bool insideItemGroup,
          ref IEnumerator nodeEnumerator,
          ref XmlNode node,
          ref XmlAttribute includeAttribute,
          ref XmlNode existingReference,
          ref IDisposable disposable,
          ref XmlElement referenceElement,
          ref XmlAttribute attribute,
          ref XmlElement hintPathElement,
          ref XmlElement privateElement,
          ref string hintPath,
          ref Exception caughtException,
          CodeIDECSharpComponent component)
        {
            // A non-null node sends control to step 456, a null one to 459. The comparison is by
            // reference only, so an empty but present node still counts as found.
            state = existingReference != null ? 456 : 459;
        }

        /// <summary>
        /// Clears the component's cached script state and then lets the base component read its
        /// saved data. The order matters: code is handed to cDisplayClassgetUseNetCoreTimer first,
        /// then the three cached members are nulled, so nothing computed for the earlier script
        /// stays beside the newly read data.
        /// </summary>
        private static bool ResetAndReadBase(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref object boxed,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string code,
          ref bool readResult,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          CodeIDECSharpComponent component,
          GH_IReader reader)
        {
            // Receives the code ref as it stands on entry, before any of the component fields
            // below are reset.
            component.cDisplayClassgetUseNetCoreTimer(code);
            component.TraceOperationCreationPushpush = null;
            component.ScriptCode = null;
            component.MachineStaticIndexRangePartitioner = null;
            // Base Read's bool is kept in readResult for the caller. The handlerState and
            // errorLine values that follow are written only if Read returns normally; if it
            // throws, both keep their earlier values.
            readResult = component.ReadThroughBase(reader);
            handlerState = 5;
            errorLine = 399;
            return default;
        }

        /// <summary>
        /// Needed because base access is only allowed inside instance members. The static step
        /// helpers call this wrapper on the component to reach the base class Read rather than any
        /// override in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Ends a pass over packageEnumerator by releasing it. It then tells the caller, through
        /// handlerState 3, which handler context now applies.
        /// </summary>
        private static void DisposePackageEnumerator(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string message,
          ref Exception caughtException,
          ref object boxed,
          ref bool codeChanged,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref string paramCode,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator inputEnumerator,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam,
          ref string paramName,
          ref int paramIndex,
          ref string typeName,
          ref string accessText,
          ref string description,
          ref string nickName,
          ref string defaultText,
          ref string hintText,
          ref int paramCount,
          ref GH_ParamAccess access,
          ref string line,
          ref int lineIndex,
          ref string lineText,
          ref int lineCount,
          ref List<string> usings,
          ref List<string> references,
          ref string[] lines,
          ref int index,
          ref string header,
          ref string body,
          ref string footer,
          ref string fullCode,
          ref (int, int) lineOffsets,
          ref string projectPath,
          ref string projectText,
          ref XDocument projectDocument,
          ref IEnumerator<string> packageEnumerator,
          ref string packageName,
          ref string packageVersion,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception innerException,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string errorText,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          ref Exception runException,
          CodeIDECSharpComponent component)
        {
            // Dispose runs before handlerState is changed. If Dispose throws, handlerState keeps
            // its previous value.
            packageEnumerator.Dispose();
            handlerState = 3;
        }

        /// <summary>
        /// Compares the current code text with the stored one and picks the next step.
        /// </summary>
        private static void CheckCodeChanged(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string message,
          ref Exception caughtException,
          ref object boxed,
          ref bool codeChanged,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref string paramCode,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator inputEnumerator,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam,
          ref string paramName,
          ref int paramIndex,
          ref string typeName,
          ref string accessText,
          ref string description,
          ref string nickName,
          ref string defaultText,
          ref string hintText,
          ref int paramCount,
          ref GH_ParamAccess access,
          ref string line,
          ref int lineIndex,
          ref string lineText,
          ref int lineCount,
          ref List<string> usings,
          ref List<string> references,
          ref string[] lines,
          ref int index,
          ref string header,
          ref string body,
          ref string footer,
          ref string fullCode,
          ref (int, int) lineOffsets,
          ref string projectPath,
          ref string projectText,
          ref XDocument projectDocument,
          ref IEnumerator<string> packageEnumerator,
          ref string packageName,
          ref string packageVersion,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception innerException,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string errorText,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          ref Exception runException,
          CodeIDECSharpComponent component)
        {
            // Because this flag is true, the OR below is true for either value of codeChanged, so
            // state becomes 287. codeChanged is still computed and written back so that later
            // steps can read it.
            bool alwaysRebuild = true;
            // The static string.Equals accepts nulls: two nulls compare equal, which gives
            // codeChanged false, while null against any string gives true. The comparison is
            // ordinal, so "Mesh" and "mesh" count as a change.
            codeChanged = !string.Equals(component.getIsAllocatedStartNew, component.MachineStaticIndexRangePartitioner, StringComparison.Ordinal);
            // The single bar evaluates both operands. Trace: alwaysRebuild true with codeChanged
            // false gives true | false, which is true, so the result is step 287.
            state = alwaysRebuild | codeChanged ? 287 : 381;
        }

        /// <summary>
        /// Tests whether the current package's value is already in the references list. This
        /// decides whether the next step is step 98 or step 81.
        /// </summary>
        private static List<string> CheckReferenceListed(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref List<string> references,
          ref object boxed,
          ref CancellationToken token,
          ref XDocument projectFile,
          ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
          ref KeyValuePair<string, string> package,
          ref string grasshopperPath,
          ref string rhinoPath,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception caughtException,
          string code,
          CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses default string equality, which is exact and
            // case-sensitive. A list holding "C:\Lib\a.dll" therefore does not match
            // "c:\lib\a.dll", and that entry takes step 81. An exact match takes step 98. The
            // return value is default (null).
            state = references.Contains(package.Value) ? 98 : 81;
            return default;
        }

        /// <summary>
        /// Chooses between two preview paths from a single bool member of the component. The script
        /// instance and preview args are carried for later steps and are not touched here.
        /// </summary>
        private static bool CheckPreviewEnabled(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          ref CodeIDEScriptBase scriptInstance,
          CodeIDECSharpComponent component,
          IGH_PreviewArgs args)
        {
            // True leads to step 215 and false to step 214. No other state is read, so the choice
            // depends only on the component.
            state = component.SizeArrayMuiResourceTypeIdStringStringIdsSize ? 215 : 214;
            return default;
        }

        /// <summary>
        /// Fetches the script folder path from the component and returns it directly, unlike most
        /// steps here.
        /// </summary>
        private static string ReadScriptFolderPath(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          ref object boxed,
          CodeIDECSharpComponent component)
        {
            // The path is taken once per call. Any change on the component after this line is not
            // reflected in the value returned.
            string folderPath = component.GetScriptFolderPath();
            // Resets handlerState to 0 before returning. State is not set here, so the caller must
            // already know where to continue.
            handlerState = 0;
            return folderPath;
        }

        /// <summary>
        /// Moves the read routine to its completion step without inspecting any of its refs. The
        /// reader and readResult are left untouched, and the bool return is default (false).
        /// </summary>
        private static bool EnterReadCompletion(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref object boxed,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string code,
          ref bool readResult,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          CodeIDECSharpComponent component,
          GH_IReader reader)
        {
            // Jumps unconditionally to step 391.
            state = 391;
            return default;
        }

        /// <summary>
        /// Records which handler context and error line apply around the code-generation work.
        /// Paths, text and the header/body/footer refs are passed but not used here.
        /// </summary>
        private static void SetCodeGenerationHandler(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref object boxed,
          ref string projectPath,
          ref string folderPath,
          ref string fileName,
          ref string fileText,
          ref string code,
          ref string[] lines,
          ref string header,
          ref string body,
          ref string footer,
          ref Exception caughtException,
          CodeIDECSharpComponent component)
        {
            // handlerState 4 and errorLine 444 are set together; state is not changed, so the
            // caller's current step continues.
            handlerState = 4;
            errorLine = 444;
        }

        /// <summary>
        /// Advances typeEnumerator by one entry and branches on whether an entry was available.
        /// </summary>
        private static void MoveNextTypeEntry(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string message,
          ref Exception caughtException,
          ref object boxed,
          ref bool codeChanged,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref string paramCode,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator inputEnumerator,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam,
          ref string paramName,
          ref int paramIndex,
          ref string typeName,
          ref string accessText,
          ref string description,
          ref string nickName,
          ref string defaultText,
          ref string hintText,
          ref int paramCount,
          ref GH_ParamAccess access,
          ref string line,
          ref int lineIndex,
          ref string lineText,
          ref int lineCount,
          ref List<string> usings,
          ref List<string> references,
          ref string[] lines,
          ref int index,
          ref string header,
          ref string body,
          ref string footer,
          ref string fullCode,
          ref (int, int) lineOffsets,
          ref string projectPath,
          ref string projectText,
          ref XDocument projectDocument,
          ref IEnumerator<string> packageEnumerator,
          ref string packageName,
          ref string packageVersion,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception innerException,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string errorText,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          ref Exception runException,
          CodeIDECSharpComponent component)
        {
            // MoveNext true means Current now holds the next (type, name) pair, and control goes
            // to step 363 to handle it. False means the sequence is finished and control goes to
            // 368. If the underlying collection changes during enumeration, MoveNext may throw.
            state = typeEnumerator.MoveNext() ? 363 : 368;
        }

        /// <summary>
        /// Advances the enumerator over package key/value pairs, which share state with the path
        /// refs used by the reference-building steps.
        /// </summary>
        private static void MoveNextPackageReference(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string folderPath,
          ref object boxed,
          ref string packageName,
          ref string packageVersion,
          ref CancellationToken token,
          ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
          ref KeyValuePair<string, string> package,
          ref string grasshopperPath,
          ref string scriptBasePath,
          ref string rhinoPath,
          ref string packageXml,
          CodeIDECSharpComponent component)
        {
            // An available pair sends control to step 53, and exhaustion sends it to step 71. An
            // empty sequence goes straight to 71 on the first call.
            state = packageEnumerator.MoveNext() ? 53 : 71;
        }

        /// <summary>
        /// Executes the prepared script and stores its return value on the component, then branches
        /// on that value.
        /// </summary>
        private static void RunScript(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string message,
          ref Exception caughtException,
          ref object boxed,
          ref bool codeChanged,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref string paramCode,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator inputEnumerator,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam,
          ref string paramName,
          ref int paramIndex,
          ref string typeName,
          ref string accessText,
          ref string description,
          ref string nickName,
          ref string defaultText,
          ref string hintText,
          ref int paramCount,
          ref GH_ParamAccess access,
          ref string line,
          ref int lineIndex,
          ref string lineText,
          ref int lineCount,
          ref List<string> usings,
          ref List<string> references,
          ref string[] lines,
          ref int index,
          ref string header,
          ref string body,
          ref string footer,
          ref string fullCode,
          ref (int, int) lineOffsets,
          ref string projectPath,
          ref string projectText,
          ref XDocument projectDocument,
          ref IEnumerator<string> packageEnumerator,
          ref string packageName,
          ref string packageVersion,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception innerException,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string errorText,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          ref Exception runException,
          CodeIDECSharpComponent component)
        {
            // Copies the shared script reference so that the call below uses the script that was
            // current when this step began.
            Script<object> currentScript = script;
            // A default token can never be cancelled, so the run cannot be stopped through this
            // token.
            token = default(CancellationToken);
            // No globals object and no exception filter are passed. Reading Result blocks the
            // calling thread until the script finishes, and any exception thrown by the script
            // reaches the caller wrapped in an AggregateException rather than as itself.
            scriptState = currentScript.RunAsync(null, null, token).Result;
            // ReturnValue is the value of the script's final expression. A script ending in 1 + 2
            // stores 3 here, while one ending in a statement stores null.
            component.SystemAuditObjectPlatformID = scriptState.ReturnValue;
            // A non-null result leads to step 377 and a null result to step 379, so a script whose
            // final value is null is handled the same way as one with no final value.
            state = component.SystemAuditObjectPlatformID != null ? 377 : 379;
        }

        /// <summary>
        /// Starts a class-search pass by clearing className. If the search that follows finds no
        /// match, className is left null. The syntax, semantic and enumerator refs are untouched
        /// here, and the bool return is default.
        /// </summary>
        private static bool ResetClassName(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref object boxed,
          ref CancellationToken token,
          ref SyntaxTree syntaxTree,
          ref SyntaxNode root,
          ref MetadataReferenceProperties referenceProperties,
          ref SemanticModel semanticModel,
          ref INamedTypeSymbol baseType,
          ref bool isDerived,
          ref bool found,
          ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
          ref ClassDeclarationSyntax classDeclaration,
          ref INamedTypeSymbol classSymbol,
          ref INamedTypeSymbol currentBase,
          ref bool matches,
          ref Exception caughtException,
          ref string className,
          string code)
        {
            // Clearing first ensures that a name left over from an earlier search cannot be
            // mistaken for a new result.
            className = null;
            state = 118;
            return default;
        }

        /// <summary>
        /// Records where the loaded Grasshopper assembly lives so that later steps can use the path
        /// as a compilation or project reference.
        /// </summary>
        private static List<string> GetGrasshopperLocation(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref List<string> references,
          ref object boxed,
          ref CancellationToken token,
          ref XDocument projectFile,
          ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
          ref KeyValuePair<string, string> package,
          ref string grasshopperPath,
          ref string rhinoPath,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception caughtException,
          string code,
          CodeIDECSharpComponent component)
        {
            // Reads the file location of the assembly that defines GH_Component, that is, the
            // Grasshopper assembly already loaded in the process. Control then always moves on to
            // step 91.
            grasshopperPath = typeof(GH_Component).Assembly.Location;
            state = 91;
            return default;
        }

        /// <summary>
        /// Builds allLines as the collected using directives, then one blank line, then the
        /// remaining lines, and branches on whether any code lines exist.
        /// </summary>
        private static string CollectUsingLines(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref CodeIDECSharpComponent.getSubjectDeleteValue closure,
          ref object boxed,
          ref string line,
          ref HashSet<string> usingSet,
          ref List<string> codeLines,
          ref List<string>.Enumerator lineEnumerator,
          ref List<string> usingLines,
          ref List<string> bodyLines,
          ref string[] splitLines,
          ref int index,
          ref string trimmed,
          ref string usingLine,
          ref List<string>.Enumerator usingEnumerator,
          ref string bodyLine,
          ref List<string> headerLines,
          ref List<string> remainingLines,
          ref string header,
          ref string body,
          ref string result,
          ref List<string> allLines,
          string code)
        {
            // A new list is created on each call, so an allLines list from an earlier pass is
            // replaced rather than appended to.
            List<string> newLines = new List<string>();
            allLines = newLines;
            // HashSet enumeration order is not defined, so the using lines may not come out in the
            // order they appeared in the code. Duplicates were already removed by the set.
            allLines.AddRange((IEnumerable<string>)usingSet);
            List<string> target = allLines;
            char[] emptyChars = new char[0];
            boxed = (object)emptyChars;
            string emptyLine = new string(emptyChars);
            // Adds the blank separator line between the usings and the rest. Example: usingSet
            // {"using System;"} with remainingLines ["var a = 1;"] gives ["using System;", "",
            // "var a = 1;"].
            target.Add(emptyLine);
            allLines.AddRange((IEnumerable<string>)remainingLines);
            // Any code lines lead to step 279, and an empty codeLines list leads to 280. The
            // string return value is default (null); the assembled text is only in allLines.
            state = codeLines.Count > 0 ? 279 : 280;
            return default;
        }

        /// <summary>
        /// Branches on a single bool member of the component and nothing else.
        /// </summary>
        private static void CheckTokenListCount(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          ref object boxed,
          CodeIDECSharpComponent component)
        {
            // True leads to step 47 and false to step 46.
            state = component.getCultureNameTokenListCount ? 47 : 46;
        }

        /// <summary>
        /// Finds the assembly file that defines CodeIDEScriptBase so that scripts deriving from it
        /// can reference it.
        /// </summary>
        private static void GetScriptBaseLocation(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string folderPath,
          ref object boxed,
          ref string packageName,
          ref string packageVersion,
          ref CancellationToken token,
          ref IEnumerator<KeyValuePair<string, string>> packageEnumerator,
          ref KeyValuePair<string, string> package,
          ref string grasshopperPath,
          ref string scriptBasePath,
          ref string rhinoPath,
          ref string packageXml,
          CodeIDECSharpComponent component)
        {
            // local is an alias for the scriptBasePath ref, so assigning to local writes straight
            // into the caller's variable.
            ref string local = ref scriptBasePath;
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            local = location;
            // A non-null path leads to step 66 and null leads to step 69. An assembly loaded
            // without a file can report no usable location.
            state = scriptBasePath != null ? 66 : 69;
        }

        /// <summary>
        /// Checks whether the input parameter at paramIndex takes its data as a list.
        /// </summary>
        private static void CheckInputAccessIsList(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string message,
          ref Exception caughtException,
          ref object boxed,
          ref bool codeChanged,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref string paramCode,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator inputEnumerator,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam,
          ref string paramName,
          ref int paramIndex,
          ref string typeName,
          ref string accessText,
          ref string description,
          ref string nickName,
          ref string defaultText,
          ref string hintText,
          ref int paramCount,
          ref GH_ParamAccess access,
          ref string line,
          ref int lineIndex,
          ref string lineText,
          ref int lineCount,
          ref List<string> usings,
          ref List<string> references,
          ref string[] lines,
          ref int index,
          ref string header,
          ref string body,
          ref string footer,
          ref string fullCode,
          ref (int, int) lineOffsets,
          ref string projectPath,
          ref string projectText,
          ref XDocument projectDocument,
          ref IEnumerator<string> packageEnumerator,
          ref string packageName,
          ref string packageVersion,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception innerException,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string errorText,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          ref Exception runException,
          CodeIDECSharpComponent component)
        {
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> list = inputParams;
            int current = paramIndex;
            // paramIndex must lie in 0 to inputParams.Count - 1; otherwise the indexer throws
            // ArgumentOutOfRangeException. Example: with three inputs whose third has list access,
            // paramIndex 2 gives step 309. Item or tree access gives 312.
            state = list[current].Access == GH_ParamAccess.list ? 309 : 312;
        }

        /// <summary>
        /// Divides the component's parameter list into two new lists, resets the generated
        /// parameter code, and starts iterating the first list.
        /// </summary>
        private static void SplitParametersByKind(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string message,
          ref Exception caughtException,
          ref object boxed,
          ref bool codeChanged,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref string paramCode,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator inputEnumerator,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam,
          ref string paramName,
          ref int paramIndex,
          ref string typeName,
          ref string accessText,
          ref string description,
          ref string nickName,
          ref string defaultText,
          ref string hintText,
          ref int paramCount,
          ref GH_ParamAccess access,
          ref string line,
          ref int lineIndex,
          ref string lineText,
          ref int lineCount,
          ref List<string> usings,
          ref List<string> references,
          ref string[] lines,
          ref int index,
          ref string header,
          ref string body,
          ref string footer,
          ref string fullCode,
          ref (int, int) lineOffsets,
          ref string projectPath,
          ref string projectText,
          ref XDocument projectDocument,
          ref IEnumerator<string> packageEnumerator,
          ref string packageName,
          ref string packageVersion,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception innerException,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string errorText,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          ref Exception runException,
          CodeIDECSharpComponent component)
        {
            // FindAll returns a new list that keeps the source order. The ?? assignment creates
            // each predicate delegate once, stores it in a static field and reuses it on later
            // calls.
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputs = component.CurrencyWrapperResourceTypeIdInt.FindAll(CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.MetadataSectionUsagePatternsTextInfo ?? (CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.MetadataSectionUsagePatternsTextInfo = new Predicate<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>(CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.WriteToKernelObject.TwoLetterISORegionNameNumDatesuff)));
            inputParams = inputs;
            // The second filter runs over the same source list, so which list a parameter lands in
            // depends only on the two predicates.
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputs = component.CurrencyWrapperResourceTypeIdInt.FindAll(CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.DebuggerVisualizerAttributeResourceManagerNeutralResourcesSufficient ?? (CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.DebuggerVisualizerAttributeResourceManagerNeutralResourcesSufficient = new Predicate<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>(CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.WriteToKernelObject.ParallelLoopEndBrfalseS)));
            outputParams = outputs;
            char[] emptyChars = new char[0];
            boxed = (object)emptyChars;
            // paramCode restarts empty on each pass, so code generated earlier is not appended to
            // twice.
            paramCode = new string(emptyChars);
            // List<T>.Enumerator is a struct. Holding it in the shared ref keeps its position
            // between steps, and a copy would advance separately. Changing inputParams before
            // iteration ends makes MoveNext throw InvalidOperationException.
            inputEnumerator = inputParams.GetEnumerator();
            // Control continues at step 289, where the first MoveNext on this enumerator is
            // expected.
            state = 289;
        }

        /// <summary>
        /// Advances packageEnumerator over package names within the code-building routine.
        /// </summary>
        private static void MoveNextPackage(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string message,
          ref Exception caughtException,
          ref object boxed,
          ref bool codeChanged,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref string paramCode,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator inputEnumerator,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam,
          ref string paramName,
          ref int paramIndex,
          ref string typeName,
          ref string accessText,
          ref string description,
          ref string nickName,
          ref string defaultText,
          ref string hintText,
          ref int paramCount,
          ref GH_ParamAccess access,
          ref string line,
          ref int lineIndex,
          ref string lineText,
          ref int lineCount,
          ref List<string> usings,
          ref List<string> references,
          ref string[] lines,
          ref int index,
          ref string header,
          ref string body,
          ref string footer,
          ref string fullCode,
          ref (int, int) lineOffsets,
          ref string projectPath,
          ref string projectText,
          ref XDocument projectDocument,
          ref IEnumerator<string> packageEnumerator,
          ref string packageName,
          ref string packageVersion,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception innerException,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string errorText,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          ref Exception runException,
          CodeIDECSharpComponent component)
        {
            // A next package name leads to step 350 and the end of the sequence leads to 357.
            state = packageEnumerator.MoveNext() ? 350 : 357;
        }

        /// <summary>
        /// Jumps unconditionally to step 367 without reading or changing any shared value.
        /// </summary>
        private static void JumpToFinish(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref string message,
          ref Exception caughtException,
          ref object boxed,
          ref bool codeChanged,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref string paramCode,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator inputEnumerator,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam,
          ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam,
          ref string paramName,
          ref int paramIndex,
          ref string typeName,
          ref string accessText,
          ref string description,
          ref string nickName,
          ref string defaultText,
          ref string hintText,
          ref int paramCount,
          ref GH_ParamAccess access,
          ref string line,
          ref int lineIndex,
          ref string lineText,
          ref int lineCount,
          ref List<string> usings,
          ref List<string> references,
          ref string[] lines,
          ref int index,
          ref string header,
          ref string body,
          ref string footer,
          ref string fullCode,
          ref (int, int) lineOffsets,
          ref string projectPath,
          ref string projectText,
          ref XDocument projectDocument,
          ref IEnumerator<string> packageEnumerator,
          ref string packageName,
          ref string packageVersion,
          ref IEnumerator<(string type, string name)> typeEnumerator,
          ref (string type, string name) typeEntry,
          ref string typeEntryText,
          ref Exception innerException,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string errorText,
          ref CancellationToken token,
          ref ScriptState<object> scriptState,
          ref MethodInfo method,
          ref Exception runException,
          CodeIDECSharpComponent component)
        {
            state = 367;
        }

        /// <summary>
        /// Decides how output data at index is handled by checking whether that parameter uses tree
        /// access.
        /// </summary>
        private static void CheckOutputAccessIsTree(
          ref int state,
          ref int handlerState,
          ref int errorLine,
          Exception pendingException,
          ref object boxed,
          ref object[] inputValues,
          ref object[] outputValues,
          ref int index,
          ref int count,
          ref object item,
          ref Type itemType,
          ref object listObject,
          ref MethodInfo getDataMethod,
          ref object[] getDataArgs,
          ref MethodInfo genericMethod,
          ref object treeObject,
          ref Type treeType,
          ref object tree,
          ref MethodInfo getTreeMethod,
          ref object[] treeArgs,
          ref object[] results,
          ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams,
          ref int outputIndex,
          ref int outputCount,
          ref GH_ParamAccess access,
          ref TargetInvocationException invocationException,
          ref Exception caughtException,
          CodeIDECSharpComponent component,
          IGH_DataAccess dataAccess)
        {
            // The lookup uses the component's full parameter list at index, not the outputParams
            // ref. index must be within that list's range. Tree access gives step 182, and item or
            // list access gives 183.
            state = component.CurrencyWrapperResourceTypeIdInt[index].Access == GH_ParamAccess.tree ? 182 : 183;
        }
    }
}

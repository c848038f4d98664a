/*
 * Implements the component's script-management logic as a set of small static steps, each run by a
 * state-machine driver. Every step gets the driver's locals by reference, does one small piece of
 * work, and writes the id of the next step into nextState. Some steps also set flowControl, and
 * the read step sets leaveTarget as well, to tell the driver to return or to leave to a given
 * state. The steps work on the component's saved file path, on Roslyn syntax and semantic results
 * for the script, on the component's input and output parameters, on collected using lines, and on
 * assembly references. All steps share state only through the component instance and the ref
 * locals, so a step that reads an enumerator or an index depends on an earlier step having set it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GhostWriter;
using GH_IO.Serialization;
using System.IO.Compression;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using System.Threading;
using Microsoft.Win32;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        #region Script Management

        /// <summary>
        /// Chooses the branch for a component read based on whether the component's stored path
        /// text is set. Apart from nextState, it leaves every ref argument untouched and returns a
        /// placeholder bool.
        /// </summary>
        private static bool removeEventWrittenPrelinkAll(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool readResult, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Null or empty goes to 405 and any other text goes to 403; because the file-existence
            // step at 92 also sends a missing file to 405, an empty path and a path to an absent
            // file end up on the same branch.
            nextState = string.IsNullOrEmpty(component.COMServerEntryFieldIdGetShortestDayName) ? 405 : 403;
            return default(bool);
        }

        /// <summary>
        /// Checks one candidate file path during the walk over path entries; it only reads filePath
        /// and sets nextState.
        /// </summary>
        private static void SerializationSetValueCurrentManagedThreadId(
            ref int nextState, ref int flowControl, ref int leaveTarget,
            Exception exception,
            ref string text, 
            ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string paramName, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) location, ref DefaultInterpolatedStringHandler handler11, ref string text14, 
            ref string text15, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string text16, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // An existing file goes to 368 and anything else to 370; File.Exists returns false
            // instead of throwing for null, empty or malformed paths, so a bad entry simply takes
            // the 370 branch.
            nextState = File.Exists(filePath) ? 368 : 370;
        }

        /// <summary>
        /// Advances the loop over key/value entries during reference gathering and picks the loop
        /// body or the loop exit.
        /// </summary>
        private static List<string> TrimCheckAtEntity(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string argument, CodeIDECSharpComponent component)
        {
            // True means a current entry is ready for state 91, and false means the entries are
            // exhausted and control goes to 114; entryEnumerator must already be assigned by an
            // earlier step, because calling MoveNext on null throws.
            nextState = entryEnumerator.MoveNext() ? 91 : 114;
            return default(List<string>);
        }

        /// <summary>
        /// Two-way branch on a boolean flag of the component, with no other effect.
        /// </summary>
        private static void PlusResolvedAssemblyFiles(ref int nextState, ref int flowControl, ref int leaveTarget, ref object boxed, CodeIDECSharpComponent component)
        {
            // A set flag leads to 56 and a cleared flag to 55.
            nextState = component.RightToLeftOverrideNternal ? 56 : 55;
        }

        /// <summary>
        /// Branch point in the check that inspects the script's syntax tree and semantic model for
        /// a base type.
        /// </summary>
        private static bool PIPolicyLevel(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol otherSymbol, ref bool result, ref Exception error, ref string message, string code)
        {
            // Once the base type symbol has been resolved, the flow continues at 138 to compare
            // class symbols against it; a null baseType skips to 140.
            nextState = baseType is not null ? 138 : 140;
            return default(bool);
        }

        /// <summary>
        /// Dispatches on how the current output parameter is accessed, so each access kind can take
        /// its own handling step.
        /// </summary>
        private static void reservedLdlocaS(
            ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception,
            ref string text, 
            ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string paramName, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) location, ref DefaultInterpolatedStringHandler handler11, ref string text14, 
            ref string text15, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string text16, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // outputIndex must be a valid position in outputParams; an index past the end makes
            // the List indexer throw ArgumentOutOfRangeException before any branch is chosen.
            access = outputParams[outputIndex].Access;
            // Example: an output declared with list access reads GH_ParamAccess.list and goes to
            // 398; item goes to 397, tree to 399, and any value outside these three goes to 400.
            nextState = access switch
            {
                GH_ParamAccess.item => 397,
                GH_ParamAccess.list => 398,
                GH_ParamAccess.tree => 399,
                _ => 400
            };
        }

        /// <summary>
        /// Second half of the path check started at 41, reached when the stored path text is
        /// non-empty.
        /// </summary>
        private static bool ExternalProcessMgmtgetIsGuest(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception,
            ref object boxed, 
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool readResult, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A path naming an existing file continues at 404; a missing or unreachable file joins
            // the empty-path branch at 405.
            nextState = File.Exists(component.COMServerEntryFieldIdGetShortestDayName) ? 404 : 405;
            return default(bool);
        }

        /// <summary>
        /// Final step of parameter parsing: it hands the accumulated parameter list back to the
        /// driver.
        /// </summary>
        private static List<ParamInfo> getDeclaredNestedTypesdToSByte(
            ref int nextState, ref int flowControl, ref int leaveTarget, 
            ref List<ParamInfo> result, 
            ref string code, ref string[] lines,
            ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> parameterDescriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool flag1, ref bool flag2, CodeIDECSharpComponent component)
        {
            // The list is copied out of the ref local before flowControl is set, so the value
            // returned is whatever earlier steps built up in result, including null if none was
            // assigned.
            List<ParamInfo> list = result;
            // flowControl 0 tells the driver to return the value now; nextState is left as it was
            // because no further step runs.
            flowControl = 0;
            return list;
        }

        /// <summary>
        /// Guard before work on the key/value enumerator after the loop.
        /// </summary>
        private static void setCursorLeftStartProfile(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref string result, ref object boxed, ref string text1, ref string text2, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // A non-null enumerator leads to 85; 86 is the path when no enumerator was ever
            // obtained, so later steps never call into a null reference.
            nextState = entryEnumerator is not null ? 85 : 86;
        }

        /// <summary>
        /// Starts the second pass over the collected using lines when the script text is
        /// reassembled.
        /// </summary>
        private static string ExceptionHandlingClausesSetLastError(
            ref int nextState, ref int flowControl, ref int leaveTarget,
            Exception exception,
            ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult context,
            ref object boxed, 
            ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> otherLines, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string text1, ref List<string> list1, ref List<string> list2, ref string text2, ref string text3, ref string text4, ref List<string> list3, string code)
        {
            // List<string>.Enumerator is a mutable struct, so it is kept in the ref local; later
            // steps must advance this stored copy, because advancing a copy would leave the
            // driver's position unchanged.
            usingEnumerator = usings.GetEnumerator();
            // Jumps unconditionally to 270, where the new enumerator is first advanced; usings
            // must be non-null here or GetEnumerator throws.
            nextState = 270;
            return default(string);
        }

        /// <summary>
        /// Sets the component's description from another of its fields during parameter parsing.
        /// </summary>
        private static List<ParamInfo> getReadgetAreAccessRulesProtected(
            ref int nextState, ref int flowControl, ref int leaveTarget, 
            ref List<ParamInfo> result, 
            ref string code, ref string[] lines,
            ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> parameterDescriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool flag1, ref bool flag2, CodeIDECSharpComponent component)
        {
            // The assignment goes straight to the component's Description property, so the change
            // is visible on the component as soon as this step runs, before parsing finishes.
            component.Description = component.etwLoggetContinuationOptions;
            // Continues at 183 whatever the copied value is, null included.
            nextState = 183;
            return default(List<ParamInfo>);
        }

        /// <summary>
        /// Connecting step in the base-type check that only moves on.
        /// </summary>
        private static bool SatelliteRunContinuationsAsynchronously(ref int nextState, ref int flowControl, ref int leaveTarget,
            Exception exception,
            ref object boxed,
            ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol otherSymbol, ref bool result, ref Exception error, ref string message, string code)
        {
            // Unconditional jump to 147; no local or component state changes.
            nextState = 147;
            return default(bool);
        }

        /// <summary>
        /// Splits the handling of the current input parameter by access kind.
        /// </summary>
        private static void FileLoadExceptionAppendFormat(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref string text, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string paramName, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) location, ref DefaultInterpolatedStringHandler handler11, ref string text14, 
            ref string text15, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string text16, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // Tree access goes to 328; item and list access both go to 331, so only tree inputs
            // get separate handling here. inputIndex must be within inputParams.
            nextState = inputParams[inputIndex].Access == GH_ParamAccess.tree ? 328 : 331;
        }

        /// <summary>
        /// Ends the current driver run without choosing a new state.
        /// </summary>
        private static void getClsidIsPersistent(ref int nextState, ref int flowControl, ref int leaveTarget, ref object boxed, CodeIDECSharpComponent component)
        {
            // Setting flowControl to 0 alone, with nextState untouched, is the signal for the
            // driver to stop here.
            flowControl = 0;
        }

        /// <summary>
        /// Finds where the assembly holding the script base type lives on disk, as a starting point
        /// for reference paths.
        /// </summary>
        private static List<string> CreateQualifiedNamebody(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string argument, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives an empty string, not null, for an assembly loaded from
            // bytes, so such an assembly still passes the test below and goes to 107.
            assemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            // A non-null location goes to 107 and null goes to 112.
            nextState = assemblyLocation is not null ? 107 : 112;
            return default(List<string>);
        }

        /// <summary>
        /// Handles one (string, string) pair from the pair loop by passing both parts to a
        /// resolver.
        /// </summary>
        private static List<string> IsContainerResourceManagerAuthority(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string argument, CodeIDECSharpComponent component)
        {
            // Current is only meaningful after a MoveNext that returned true, so this step must be
            // entered from the loop head.
            pair = pairEnumerator.Current;
            // Both tuple items are passed in order as the two arguments; the resolver's result
            // decides the branch below.
            resolved = BrtrueConcurrentBagTryTakeSteals.ApplicationIsolationByMachineIsEquivalentTo.GetImplTypeFlagsgetCurrent(pair.Item1, pair.Item2);
            // A non-null resolved value goes to 121 and null goes to 123, so a pair that cannot be
            // resolved is routed away instead of being added.
            nextState = resolved is not null ? 121 : 123;
            return default(List<string>);
        }

        /// <summary>
        /// Sets a control signal for the driver during the XML-handling part of the logic.
        /// </summary>
        private static void RequireSecObjectgetInterfaceType(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text5, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute otherAttribute, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            // flowControl 1 is the only change; nextState is left for the driver or a prior step
            // to have set.
            flowControl = 1;
        }

        /// <summary>
        /// Connecting step in the parameter-value handling path.
        /// </summary>
        private static void IntMethodToken(
            ref int nextState, ref int flowControl, ref int leaveTarget,
            Exception exception,
            ref object boxed, 
            ref object[] arguments1, ref object[] arguments2, ref int index1, ref int index2, ref object value1, ref Type type1, ref object value2, ref MethodInfo method1, ref object[] arguments3, ref MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref MethodInfo method3, ref object[] arguments4, ref object[] arguments5, ref List<ParamInfo> paramInfos, ref int index3, ref int index4, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Unconditional jump to 202; the data-access object and argument arrays are not
            // touched.
            nextState = 202;
        }

        /// <summary>
        /// Tests whether the current trimmed line of script text ends with a specific one-character
        /// suffix, to sort lines during reassembly.
        /// </summary>
        private static string ISerializationRootObjectEnumProperties(
            ref int nextState, ref int flowControl, ref int leaveTarget,
            Exception exception,
            ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult context,
            ref object boxed, 
            ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> otherLines, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string text1, ref List<string> list1, ref List<string> list2, ref string text2, ref string text3, ref string text4, ref List<string> list3, string code)
        {
            // trimmed must be non-null here; calling EndsWith on a null string throws
            // NullReferenceException.
            string current = trimmed;
            // A one-element char array is built so that new string(suffix) below gives a
            // single-character string.
            char[] suffix = new char[1];
            // The array is also stored in the shared boxed local, which holds a reference to the
            // same array after the step returns.
            boxed = suffix;
            // The single character comes from an XOR of two constants, computed unchecked and
            // narrowed to char.
            suffix[0] = unchecked((char)(236u ^ 215u));
            // Lines ending with that character continue at 265, all others at 266; EndsWith with a
            // string uses culture-sensitive comparison.
            nextState = current.EndsWith(new string(suffix)) ? 265 : 266;
            return default(string);
        }

        /// <summary>
        /// Records the current file path in a collection held by the component, then moves on.
        /// </summary>
        private static void getMajorputCodebase(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref string text, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string paramName, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) location, ref DefaultInterpolatedStringHandler handler11, ref string text14, 
            ref string text15, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string text16, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // The path goes into component state, not into a local, so it stays available after
            // this driver run ends.
            component.GetFileSystemInfosDeploymentId.Add(filePath);
            // Continues at 371 after the add.
            nextState = 371;
        }

        /// <summary>
        /// Reading step used when the component is deserialized: it hands the code to the
        /// component, resets three stored values, and then runs the base class's Read.
        /// </summary>
        private static bool OffendingNumberGetPropertyProps(
            ref int nextState, ref int flowControl, ref int leaveTarget,
            Exception exception,
            ref object boxed, 
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool readResult, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The code string is passed before the fields below are nulled, so that call works on
            // the code value held in this step's ref local.
            component.InteractiveTBStr(code);
            // The three assignments clear the stored values; ScriptCode is among them, so it is
            // null when the base Read runs.
            component.setInitLocalsGetObjectParam = null;
            component.ScriptCode = null;
            component.ReparsePointIIDIDefinitionIdentity = null;
            // The helper makes this call the base class's Read rather than any override on this
            // sealed type.
            bool read = component.ReadThroughBase(reader);
            // The read outcome is kept in the ref local readResult rather than returned, because
            // the step's own return value is a placeholder.
            readResult = read;
            // flowControl 4 together with leaveTarget 414 tells the driver to leave the current
            // block and resume at 414, carrying readResult along.
            flowControl = 4;
            leaveTarget = 414;
            return default(bool);
        }

        /// <summary>
        /// Instance wrapper so that the static reading step can reach the base implementation.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            // C# allows base access only inside instance members, so the static step at 206 cannot
            // call base.Read directly and goes through this method.
            return base.Read(reader);
        }

        /// <summary>
        /// Loop head for walking a parameter list with its struct enumerator.
        /// </summary>
        private static void PrincipalPermissionCTS(ref int nextState, ref int flowControl, ref int leaveTarget, Exception exception, ref string text, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string paramName, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param, ref ParamInfo otherParam, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) location, ref DefaultInterpolatedStringHandler handler11, ref string text14, 
            ref string text15, ref XDocument document, ref IEnumerator<string> pathEnumerator, ref string text16, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // True goes to 305 with param available from Current, false goes to 307 after the last
            // item; changing the underlying list during the walk makes MoveNext throw
            // InvalidOperationException.
            nextState = paramEnumerator.MoveNext() ? 305 : 307;
        }

        /// <summary>
        /// Two-way branch on a boolean flag of the component; the script and bounding box arguments
        /// are not read in this step.
        /// </summary>
        private static bool GetOrderablePartitionsFieldOnTypeBuilderInstantiation(ref int nextState, ref int flowControl,
            ref int leaveTarget, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox bounds, CodeIDECSharpComponent component)
        {
            // A set flag leads to 226 and a cleared flag to 225.
            nextState = component.DateMappingHebrewNumberParsingState ? 226 : 225;
            return default(bool);
        }

        #endregion Script Management
    }
}

/*
 * Holds single steps of a flattened state machine for the C# script component. Each static method
 * receives the machine's locals by reference, does one small piece of work, and usually writes the
 * number of the next step into state, so the caller's loop decides what runs next. Branches are
 * computed arithmetically: a condition becomes 1 or 0, is scaled, and is added to or subtracted
 * from a base state number. The steps cover counted loops over lists and arrays, handing out
 * struct enumerators, running a Roslyn script and keeping its return value on the component,
 * comparing Roslyn type symbols, checking a file path, and restoring saved content and
 * dependencies. Some steps set sum, and sometimes y, and leave state alone.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Security.Cryptography;

// Basic Grasshopper / Rhino libs
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Eto.Forms;
using Rhino;

// Roslyn references
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Emit;

using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.IO.Compression;
using System.ComponentModel;
using Grasshopper.Kernel.Parameters;
using Grasshopper;
using Microsoft.CodeAnalysis.Host;
using static Rhino.FileIO.FileUtilities;
using NuGet.Protocol;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a foreach over the list passed as i. It takes that list's enumerator, stores it
        /// in the shared enumerator slot and moves on to state 310. None of the other ref arguments
        /// are read or changed here.
        /// </summary>
        private static void EnableCodeDownloadGenGcCallback(ref int state, ref int sum, ref int y, Exception _exception, ref string parameter, ref Exception stream, ref object exception, ref bool stack, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> values, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> i, ref string x, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator enumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId item, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId value, ref DefaultInterpolatedStringHandler handlerLiteralLength, ref string text, ref int length, ref string referencedAssemblyNames, ref string rewrite, ref string sizeAsString, ref string location, ref DefaultInterpolatedStringHandler handlerLiteralLength2, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handlerLiteralLength4, ref string originalVariablePath, ref DefaultInterpolatedStringHandler handlerLiteralLength5, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler3, ref string doc, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handlerLiteralLength6, ref DefaultInterpolatedStringHandler buildContext, ref string stateText, ref int width, ref DefaultInterpolatedStringHandler objArray, ref string parts, ref int numChars, ref List<string> userAssemblies, ref List<string> userUsings, ref string[] indices, ref int indicesIdx, ref string assemblyPath, ref string src, ref string symbols, ref string compiledCodeHash, ref ValueTuple<int, int> enumKey, ref DefaultInterpolatedStringHandler handler, ref string labelsPath, ref string debugMapPath, ref XDocument doc2, ref IEnumerator<string> animalsEnum, ref string label, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> valumerator, ref ValueTuple<string, string> proc, ref string line, ref Exception errMessages, ref ScriptOptions burgerOptions, ref Script<object> burgerCode, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string builder, ref CancellationToken token, ref ScriptState<object> result2, ref MethodInfo mainMethod, ref Exception exception2, CodeIDECSharpComponent _proxy)
        {
            // List<T>.Enumerator is a struct, so it has to be written back through the ref
            // parameter. Advancing a local copy would leave the caller's enumerator at its start,
            // and a later step would begin again from the first element.
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator enumerator2 = i.GetEnumerator();
            enumerator = enumerator2;
            // Only state is changed besides the enumerator slot. sum and y keep whatever values
            // earlier steps gave them.
            state = 310;
        }

        /// <summary>
        /// Same pattern for the string list needsProcessing. Its enumerator goes into the shared
        /// enumerator2 slot, not into enumerator, and control passes to state 270. The returned
        /// string is always null, so the step's real output is the updated state and enumerator2.
        /// </summary>
        private static string TripleDESqueue(ref int state, ref int sum, ref int y, Exception _exception, ref DigestValueSizeUsedSize file, ref object exception, ref string syntaxTree, ref HashSet<string> seen, ref List<string> finalList, ref List<string>.Enumerator enumerator, ref List<string> needsProcessing, ref List<string> toProcess, ref string[] resources, ref int index, ref string resource, ref string processed, ref List<string>.Enumerator enumerator2, ref string child, ref List<string> childDeps, ref List<string> combined, ref string f, ref string block, ref string startKey, ref List<string> finalOrder, string _result)
        {
            // The struct enumerator is copied into the ref slot for the same reason as above:
            // later steps must advance the caller's copy, not one that disappears when this method
            // returns.
            List<string>.Enumerator enumerator3 = needsProcessing.GetEnumerator();
            enumerator2 = enumerator3;
            state = 270;
            return default(string);
        }

        /// <summary>
        /// Loop tail of a counted loop over values, with length serving as the index. The index is
        /// increased by one, and the next state is picked by whether another element remains.
        /// </summary>
        private static void ForegroundBlueEnumComponents(ref int state, ref int sum, ref int y, Exception _exception, ref string parameter, ref Exception stream, ref object exception, ref bool stack, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> values, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> i, ref string x, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator enumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId item, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId value, ref DefaultInterpolatedStringHandler handlerLiteralLength, ref string text, ref int length, ref string referencedAssemblyNames, ref string rewrite, ref string sizeAsString, ref string location, ref DefaultInterpolatedStringHandler handlerLiteralLength2, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handlerLiteralLength4, ref string originalVariablePath, ref DefaultInterpolatedStringHandler handlerLiteralLength5, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler3, ref string doc, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handlerLiteralLength6, ref DefaultInterpolatedStringHandler buildContext, ref string stateText, ref int width, ref DefaultInterpolatedStringHandler objArray, ref string parts, ref int numChars, ref List<string> userAssemblies, ref List<string> userUsings, ref string[] indices, ref int indicesIdx, ref string assemblyPath, ref string src, ref string symbols, ref string compiledCodeHash, ref ValueTuple<int, int> enumKey, ref DefaultInterpolatedStringHandler handler, ref string labelsPath, ref string debugMapPath, ref XDocument doc2, ref IEnumerator<string> animalsEnum, ref string label, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> valumerator, ref ValueTuple<string, string> proc, ref string line, ref Exception errMessages, ref ScriptOptions burgerOptions, ref Script<object> burgerCode, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string builder, ref CancellationToken token, ref ScriptState<object> result2, ref MethodInfo mainMethod, ref Exception exception2, CodeIDECSharpComponent _proxy)
        {
            int num = length + 1;
            length = num;
            // The comparison gives 1 or 0, which is then multiplied by 16. With length now 2 and
            // values.Count 3, the test holds and state becomes 318. With length now 3, it fails
            // and state becomes 334. The increment runs before the test, so the element just
            // handled is never visited again.
            state = 334 - ((length < values.Count) ? 1 : 0) * 16;
        }

        /// <summary>
        /// Body and tail of a loop over the resources array. The current resource is queued on
        /// toProcess, then index advances and the next state is chosen by whether more entries
        /// remain.
        /// </summary>
        private static string setKeySizeEastAsianLunisolarCalendar(ref int state, ref int sum, ref int y, Exception _exception, ref DigestValueSizeUsedSize file, ref object exception, ref string syntaxTree, ref HashSet<string> seen, ref List<string> finalList, ref List<string>.Enumerator enumerator, ref List<string> needsProcessing, ref List<string> toProcess, ref string[] resources, ref int index, ref string resource, ref string processed, ref List<string>.Enumerator enumerator2, ref string child, ref List<string> childDeps, ref List<string> combined, ref string f, ref string block, ref string startKey, ref List<string> finalOrder, string _result)
        {
            // Add appends, so toProcess keeps the resources in the order the loop visits them.
            // Duplicate or null entries are kept as they are, because List<string>.Add accepts
            // both.
            toProcess.Add(resource);
            int num = index + 1;
            index = num;
            // When index is still below resources.Length, the factor is 1 and state becomes 263;
            // otherwise it is 269. With three resources: index going from 1 to 2 gives 263, and
            // going from 2 to 3 gives 269.
            state = 269 - ((index < resources.Length) ? 1 : 0) * 6;
            return default(string);
        }

        /// <summary>
        /// Writes only sum, setting it to 4. state keeps the value an earlier step left, and y is
        /// not touched.
        /// </summary>
        private static void ShlFree(ref int state, ref int sum, ref int y, Exception _exception, ref string parameter, ref Exception stream, ref object exception, ref bool stack, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> values, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> i, ref string x, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator enumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId item, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId value, ref DefaultInterpolatedStringHandler handlerLiteralLength, ref string text, ref int length, ref string referencedAssemblyNames, ref string rewrite, ref string sizeAsString, ref string location, ref DefaultInterpolatedStringHandler handlerLiteralLength2, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handlerLiteralLength4, ref string originalVariablePath, ref DefaultInterpolatedStringHandler handlerLiteralLength5, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler3, ref string doc, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handlerLiteralLength6, ref DefaultInterpolatedStringHandler buildContext, ref string stateText, ref int width, ref DefaultInterpolatedStringHandler objArray, ref string parts, ref int numChars, ref List<string> userAssemblies, ref List<string> userUsings, ref string[] indices, ref int indicesIdx, ref string assemblyPath, ref string src, ref string symbols, ref string compiledCodeHash, ref ValueTuple<int, int> enumKey, ref DefaultInterpolatedStringHandler handler, ref string labelsPath, ref string debugMapPath, ref XDocument doc2, ref IEnumerator<string> animalsEnum, ref string label, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> valumerator, ref ValueTuple<string, string> proc, ref string line, ref Exception errMessages, ref ScriptOptions burgerOptions, ref Script<object> burgerCode, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string builder, ref CancellationToken token, ref ScriptState<object> result2, ref MethodInfo mainMethod, ref Exception exception2, CodeIDECSharpComponent _proxy)
        {
            sum = 4;
        }

        /// <summary>
        /// Returns the list held in d and resets sum to 0, leaving state as it was. Unlike most
        /// steps here, it hands back a real value rather than a default.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> getTargetTypeNameDenyOnlyWindowsDeviceGroup(ref int state, ref int sum, ref int y, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> d, ref string parameter, ref string[] f, ref object exception, ref CancellationToken token, ref SyntaxTree userAssemblies, ref SyntaxNode clsDecl, ref MetadataReferenceProperties userUsings, ref SemanticModel semModel, ref MethodDeclarationSyntax methodDecl, ref Dictionary<string, string> attrs, ref string attr, ref XDocument doc2, ref SeparatedSyntaxList<ParameterSyntax> paramsList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax param, ref SyntaxToken paramNameToken, ref string paramName, ref ITypeSymbol paramTypeSym, ref GH_ParamAccess access, ref INamedTypeSymbol type, ref ImmutableArray<ITypeSymbol> methodInterfaces, ref bool addedAnyParam, ref string paramsCode, ref bool methodAdded, ref bool addedAnyMethod, CodeIDECSharpComponent _proxy)
        {
            // The list is returned as the same reference held in d, so changes the caller makes to
            // it are seen through d as well.
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> result = d;
            sum = 0;
            return result;
        }

        /// <summary>
        /// Fetches a string from MethodCallMessageWrapperExchange, keeps it in assoc and continues
        /// at state 77. Any exception from that call leaves both assoc and state unchanged.
        /// </summary>
        private static void getMaximumConcurrencyLevelasyncResult(ref int state, ref int sum, ref int y, Exception _exception, ref string parameter, ref object stream, ref string exception, ref string stack, ref CancellationToken values, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> x, ref string t, ref string assoc, ref string comment, ref string line, ref DefaultInterpolatedStringHandler handlerLiteralLength, CodeIDECSharpComponent _proxy)
        {
            string sName = MethodCallMessageWrapperExchange();
            assoc = sName;
            state = 77;
        }

        /// <summary>
        /// Chooses between two states by whether the component's OwnerFromAsync value is set. It
        /// goes to 205 when that value holds an object and to 206 when it is null.
        /// </summary>
        private static void SecurityIdentifierVTDISPATCH(ref int state, ref int sum, ref int y, Exception _exception, ref object stream, ref object[] exception, ref object[] stack, ref int values, ref int i, ref object x, ref Type t, ref object assoc, ref MethodInfo comment, ref object[] line, ref MethodInfo handlerLiteralLength, ref object text, ref Type length, ref object referencedAssemblyNames, ref MethodInfo rewrite, ref object[] sizeAsString, ref object[] location, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> handlerLiteralLength2, ref int handler2, ref int handlerLiteralLength4, ref GH_ParamAccess originalVariablePath, ref TargetInvocationException handlerLiteralLength5, ref Exception handler4, CodeIDECSharpComponent _proxy, IGH_DataAccess handler3)
        {
            state = 205 + ((_proxy.OwnerFromAsync == null) ? 1 : 0);
        }

        /// <summary>
        /// Writes sum 6 and y 376 and leaves state unchanged. Both values stay in the caller's
        /// variables for whichever step reads them next.
        /// </summary>
        private static void BeginWriteFusionLog(ref int state, ref int sum, ref int y, Exception _exception, ref string parameter, ref Exception stream, ref object exception, ref bool stack, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> values, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> i, ref string x, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator enumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId item, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId value, ref DefaultInterpolatedStringHandler handlerLiteralLength, ref string text, ref int length, ref string referencedAssemblyNames, ref string rewrite, ref string sizeAsString, ref string location, ref DefaultInterpolatedStringHandler handlerLiteralLength2, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handlerLiteralLength4, ref string originalVariablePath, ref DefaultInterpolatedStringHandler handlerLiteralLength5, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler3, ref string doc, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handlerLiteralLength6, ref DefaultInterpolatedStringHandler buildContext, ref string stateText, ref int width, ref DefaultInterpolatedStringHandler objArray, ref string parts, ref int numChars, ref List<string> userAssemblies, ref List<string> userUsings, ref string[] indices, ref int indicesIdx, ref string assemblyPath, ref string src, ref string symbols, ref string compiledCodeHash, ref ValueTuple<int, int> enumKey, ref DefaultInterpolatedStringHandler handler, ref string labelsPath, ref string debugMapPath, ref XDocument doc2, ref IEnumerator<string> animalsEnum, ref string label, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> valumerator, ref ValueTuple<string, string> proc, ref string line, ref Exception errMessages, ref ScriptOptions burgerOptions, ref Script<object> burgerCode, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string builder, ref CancellationToken token, ref ScriptState<object> result2, ref MethodInfo mainMethod, ref Exception exception2, CodeIDECSharpComponent _proxy)
        {
            sum = 6;
            y = 376;
        }

        /// <summary>
        /// Restore step for the component. The deserialised file content is restored first, then
        /// the dependencies, and only after both calls is setControlEvidenceTaskWait set to true
        /// and sum cleared to 0.
        /// </summary>
        private static void getCursorSizeCalendarAlgorithmType(ref int state, ref int sum, ref int y, ref object d, CodeIDECSharpComponent _proxy)
        {
            _proxy.RestoreDeserialisedFileContent();
            _proxy.RestoreDependencies();
            // The flag is raised only after both restore calls return. If either of them throws,
            // the flag and sum keep their previous values.
            _proxy.setControlEvidenceTaskWait = true;
            sum = 0;
        }

        /// <summary>
        /// Branches on the access kind stored in originalVariablePath. GH_ParamAccess.list leads to
        /// state 211; item, tree or any other value leads to 212.
        /// </summary>
        private static void IWellKnownStringEqualityComparerActivationListener(ref int state, ref int sum, ref int y, Exception _exception, ref object stream, ref object[] exception, ref object[] stack, ref int values, ref int i, ref object x, ref Type t, ref object assoc, ref MethodInfo comment, ref object[] line, ref MethodInfo handlerLiteralLength, ref object text, ref Type length, ref object referencedAssemblyNames, ref MethodInfo rewrite, ref object[] sizeAsString, ref object[] location, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> handlerLiteralLength2, ref int handler2, ref int handlerLiteralLength4, ref GH_ParamAccess originalVariablePath, ref TargetInvocationException handlerLiteralLength5, ref Exception handler4, CodeIDECSharpComponent _proxy, IGH_DataAccess handler3)
        {
            // num is 0 for list and 1 otherwise, so the scale of 1 makes the two targets
            // neighbouring states.
            int num = (originalVariablePath == GH_ParamAccess.list) ? 0 : 1;
            state = 211 + num * 1;
        }

        /// <summary>
        /// Tests whether assoc is an empty string and branches on the result. The returned list is
        /// always null; the outcome is carried in state.
        /// </summary>
        private static List<string> TOKENSOURCEKeyValuePairComparator(ref int state, ref int sum, ref int y, Exception _exception, ref List<string> file, ref object exception, ref CancellationToken stream, ref XDocument stack, ref IEnumerator<KeyValuePair<string, string>> values, ref KeyValuePair<string, string> i, ref string assoc, ref string comment, ref DefaultInterpolatedStringHandler line, ref IEnumerator<ValueTuple<string, string>> handlerLiteralLength, ref ValueTuple<string, string> text, ref string length, ref Exception referencedAssemblyNames, string _result, CodeIDECSharpComponent _proxy)
        {
            string text2 = assoc;
            // A zero-length char array is used to build an empty string for the comparison. The
            // same array is also stored into exception.
            char[] array = new char[0];
            object value = array;
            exception = value;
            // string equality is by value, so num is 1 only when assoc is empty. A null assoc
            // compares unequal and is treated like any non-empty string.
            int num = (text2 == new string(array) ? 1 : 0);
            // An empty assoc gives state 112; anything else, including null, gives 108.
            state = 108 + num * 4;
            return null;
        }

        /// <summary>
        /// Runs the script held in burgerCode and keeps its return value on the component, then
        /// branches on whether that value is null.
        /// </summary>
        private static void TakeOwnershipAssemblyReferenceSection(ref int state, ref int sum, ref int y, Exception _exception, ref string parameter, ref Exception stream, ref object exception, ref bool stack, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> values, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> i, ref string x, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator enumerator, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId item, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId value, ref DefaultInterpolatedStringHandler handlerLiteralLength, ref string text, ref int length, ref string referencedAssemblyNames, ref string rewrite, ref string sizeAsString, ref string location, ref DefaultInterpolatedStringHandler handlerLiteralLength2, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handlerLiteralLength4, ref string originalVariablePath, ref DefaultInterpolatedStringHandler handlerLiteralLength5, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler3, ref string doc, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handlerLiteralLength6, ref DefaultInterpolatedStringHandler buildContext, ref string stateText, ref int width, ref DefaultInterpolatedStringHandler objArray, ref string parts, ref int numChars, ref List<string> userAssemblies, ref List<string> userUsings, ref string[] indices, ref int indicesIdx, ref string assemblyPath, ref string src, ref string symbols, ref string compiledCodeHash, ref ValueTuple<int, int> enumKey, ref DefaultInterpolatedStringHandler handler, ref string labelsPath, ref string debugMapPath, ref XDocument doc2, ref IEnumerator<string> animalsEnum, ref string label, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> valumerator, ref ValueTuple<string, string> proc, ref string line, ref Exception errMessages, ref ScriptOptions burgerOptions, ref Script<object> burgerCode, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string builder, ref CancellationToken token, ref ScriptState<object> result2, ref MethodInfo mainMethod, ref Exception exception2, CodeIDECSharpComponent _proxy)
        {
            // A default CancellationToken can never be cancelled, so nothing can stop the script
            // run from here.
            token = default(CancellationToken);
            // Reading .Result blocks the calling thread until the script finishes. A failure
            // inside the script surfaces as an AggregateException that wraps the script's own
            // exception, and in that case state is not advanced.
            result2 = burgerCode.RunAsync(null, null, token).Result;
            _proxy.OwnerFromAsync = result2.ReturnValue;
            // A null return value gives state 394, and a non-null one gives 392. Because the
            // factor is 2, state 393 is skipped in both cases.
            state = 392 + ((_proxy.OwnerFromAsync == null) ? 1 : 0) * 2;
        }

        /// <summary>
        /// Adds length to the string list file and continues at state 124. A null length is added
        /// as a null entry, and repeated values are added again.
        /// </summary>
        private static List<string> IsolatedStorageSecurityOptionsLeftWindows(ref int state, ref int sum, ref int y, Exception _exception, ref List<string> file, ref object exception, ref CancellationToken stream, ref XDocument stack, ref IEnumerator<KeyValuePair<string, string>> values, ref KeyValuePair<string, string> i, ref string assoc, ref string comment, ref DefaultInterpolatedStringHandler line, ref IEnumerator<ValueTuple<string, string>> handlerLiteralLength, ref ValueTuple<string, string> text, ref string length, ref Exception referencedAssemblyNames, string _result, CodeIDECSharpComponent _proxy)
        {
            file.Add(length);
            state = 124;
            return null;
        }

        /// <summary>
        /// Loop test over the component's setSurrogateSelectorXmlAttribute collection, using values
        /// as the index. While values is below Count, state becomes 189. Once values reaches Count,
        /// state becomes 201. So with Count 0 and values 0, the loop exits straight to 201 without
        /// running its body.
        /// </summary>
        private static void getInArgCountJaggedOffset(ref int state, ref int sum, ref int y, Exception _exception, ref object stream, ref object[] exception, ref object[] stack, ref int values, ref int i, ref object x, ref Type t, ref object assoc, ref MethodInfo comment, ref object[] line, ref MethodInfo handlerLiteralLength, ref object text, ref Type length, ref object referencedAssemblyNames, ref MethodInfo rewrite, ref object[] sizeAsString, ref object[] location, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> handlerLiteralLength2, ref int handler2, ref int handlerLiteralLength4, ref GH_ParamAccess originalVariablePath, ref TargetInvocationException handlerLiteralLength5, ref Exception handler4, CodeIDECSharpComponent _proxy, IGH_DataAccess handler3)
        {
            state = 201 - ((values < _proxy.setSurrogateSelectorXmlAttribute.Count) ? 1 : 0) * 12;
        }

        /// <summary>
        /// Disposes the object held in referencedAssemblyNames and then sets sum to 4, without
        /// changing state.
        /// </summary>
        private static void LaunchMediaSelectGetTokenIndex(ref int state, ref int sum, ref int y, Exception _exception, ref object stream, ref string exception, ref string stack, ref string values, ref string i, ref XmlDocument x, ref XmlNode t, ref string assoc, ref bool comment, ref IEnumerator line, ref XmlNode handlerLiteralLength, ref XmlAttribute text, ref XmlNode length, ref IDisposable referencedAssemblyNames, ref XmlElement rewrite, ref XmlAttribute sizeAsString, ref XmlElement location, ref XmlElement doc, ref string handler3, ref Exception exception2, CodeIDECSharpComponent _proxy)
        {
            // Dispose runs before sum is written. If it throws, sum keeps its earlier value; if
            // referencedAssemblyNames is null, the call throws a NullReferenceException.
            referencedAssemblyNames.Dispose();
            sum = 4;
        }

        /// <summary>
        /// Checks whether the class symbol in text derives directly from the type symbol in x. The
        /// boolean result is always default; the answer is carried in state.
        /// </summary>
        private static bool AssemblyFullNamemtime(ref int state, ref int sum, ref int y, Exception _exception, ref object exception, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel objArray, ref INamedTypeSymbol x, ref bool t, ref bool assoc, ref List<ClassDeclarationSyntax>.Enumerator comment, ref ClassDeclarationSyntax line, ref INamedTypeSymbol handlerLiteralLength, ref INamedTypeSymbol text, ref bool length, ref Exception referencedAssemblyNames, ref string rewrite, string _result)
        {
            // BaseType is only the immediate base, so a class two levels below x does not match.
            // SymbolEqualityComparer.Default compares symbols rather than their names. A match
            // gives state 139; any other base, or a null BaseType, gives 140.
            int num2 = SymbolEqualityComparer.Default.Equals(((ITypeSymbol)text).BaseType, (ISymbol)x) ? 0 : 1;
            state = 139 + num2 * 1;
            return default(bool);
        }

        /// <summary>
        /// Sets sum to 1 and y to 131 and returns null, leaving state alone.
        /// </summary>
        private static List<string> IsThreadPoolThreadFOleAutomation(ref int state, ref int sum, ref int y, Exception _exception, ref List<string> file, ref object exception, ref CancellationToken stream, ref XDocument stack, ref IEnumerator<KeyValuePair<string, string>> values, ref KeyValuePair<string, string> i, ref string assoc, ref string comment, ref DefaultInterpolatedStringHandler line, ref IEnumerator<ValueTuple<string, string>> handlerLiteralLength, ref ValueTuple<string, string> text, ref string length, ref Exception referencedAssemblyNames, string _result, CodeIDECSharpComponent _proxy)
        {
            sum = 1;
            y = 131;
            return null;
        }

        /// <summary>
        /// Like the step at state 77, it stores the string from MethodCallMessageWrapperExchange in
        /// assoc, but here it continues at state 106. The empty-string branch in this file reads
        /// that same assoc slot.
        /// </summary>
        private static List<string> LockMemoryGetUniqueObjectForIUnknown(ref int state, ref int sum, ref int y, Exception _exception, ref List<string> file, ref object exception, ref CancellationToken stream, ref XDocument stack, ref IEnumerator<KeyValuePair<string, string>> values, ref KeyValuePair<string, string> i, ref string assoc, ref string comment, ref DefaultInterpolatedStringHandler line, ref IEnumerator<ValueTuple<string, string>> handlerLiteralLength, ref ValueTuple<string, string> text, ref string length, ref Exception referencedAssemblyNames, string _result, CodeIDECSharpComponent _proxy)
        {
            string text2 = MethodCallMessageWrapperExchange();
            assoc = text2;
            state = 106;
            return null;
        }

        /// <summary>
        /// Copies GenericWriteLocalPush into the component's Description and moves to state 183.
        /// The returned list is always null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ConstructorCallMessageReadSingle(ref int state, ref int sum, ref int y, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> d, ref string parameter, ref string[] f, ref object exception, ref CancellationToken token, ref SyntaxTree userAssemblies, ref SyntaxNode clsDecl, ref MetadataReferenceProperties userUsings, ref SemanticModel semModel, ref MethodDeclarationSyntax methodDecl, ref Dictionary<string, string> attrs, ref string attr, ref XDocument doc2, ref SeparatedSyntaxList<ParameterSyntax> paramsList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax param, ref SyntaxToken paramNameToken, ref string paramName, ref ITypeSymbol paramTypeSym, ref GH_ParamAccess access, ref INamedTypeSymbol type, ref ImmutableArray<ITypeSymbol> methodInterfaces, ref bool addedAnyParam, ref string paramsCode, ref bool methodAdded, ref bool addedAnyMethod, CodeIDECSharpComponent _proxy)
        {
            _proxy.Description = _proxy.GenericWriteLocalPush;
            state = 183;
            return default(List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>);
        }

        /// <summary>
        /// Branches on whether the path held in assoc names an existing file: state 28 if it does,
        /// 27 if not. Most of the other ref string arguments are not used here.
        /// </summary>
        private static void IgnoreCaseINotifyCompletion(ref int state, ref int sum, ref int y, ref object d, ref string parameter, ref string f, ref string exception, ref string stack, ref string values, ref string i, ref string x, ref string t, ref string assoc, ref string comment, ref string line, ref string handlerLiteralLength, ref string text, ref string length, ref string referencedAssemblyNames, ref string sizeAsString, ref string location, ref string doc, ref string handler2, ref string handlerLiteralLength4, ref string originalVariablePath, ref DefaultInterpolatedStringHandler rewrite, ref string handlerLiteralLength2, ref Guid guid, ref string handler3, ref DefaultInterpolatedStringHandler handler, ref string text2, ref string text3, ref string text4, string handlerLiteralLength5, string handler4, CodeIDECSharpComponent _proxy)
        {
            // File.Exists returns false instead of throwing for a null, empty or invalid path, for
            // a directory, or for a file the caller may not read. All of those cases lead to state
            // 27.
            int num = (File.Exists(assoc) ? 1 : 0);
            state = 27 + num * 1;
        }
    }
}

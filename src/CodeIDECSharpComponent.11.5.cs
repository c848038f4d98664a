/*
 * Small static step routines of CodeIDECSharpComponent that together carry out the component's
 * larger procedures one action at a time. These actions include checking a signature's last
 * character, gathering names into a set, walking line arrays and enumerators, loading script
 * parameters, reporting runtime errors, preparing a bounding box, and returning results or the
 * icon. Steps share their working values as ref arguments, so a value one step writes (an
 * enumerator position, an index, a flag) is what a later step reads. Each step picks its successor
 * by writing an index into state, usually computed as a 0/1 flag times a stride plus a base. Steps
 * that deliver a final value set next to 0, while the error reports and the loading steps set next
 * to 5 together with a resume index.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether the signature text ends with a one-character terminator and routes to one
        /// of two states accordingly. Only signature, boxed and state are touched; every other
        /// argument passes through unchanged.
        /// </summary>
        private static void CheckSignatureTerminator(ref int state, ref int next, ref int resume, Exception exception, ref string scriptCode, ref Exception loadError, ref object boxed, ref bool hasErrors, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameterCopy, ref string header, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> sourceLines, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string line, ref string signature, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text15, ref Exception parseError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // signature must be non-null here, since EndsWith is called on it directly.
            var current = signature;
            // The terminator is held in a one-element array so that new string(terminator) can
            // turn it into a string. The same array is also stored in boxed.
            var terminator = new char[1];
            boxed = terminator;
            // The single character is the exclusive-or of two constants, cast to char; unchecked
            // suppresses overflow checking on that conversion.
            terminator[0] = unchecked((char)(198u ^ 253u));

            // EndsWith with a string argument compares using the current culture. missing is 0
            // when the text ends with the character and 1 otherwise, including for an empty
            // signature.
            var missing = current.EndsWith(new string(terminator)) ? 0 : 1;

            // Example: a signature ending in the character gives 0 * 2 + 356 = 356, and any other
            // signature gives 1 * 2 + 356 = 358.
            state = missing * 2 + 356;
        }

        /// <summary>
        /// Records the name at the enumerator's current position into the names set, then advances
        /// and picks the state for either another name or the loop exit. The string return value is
        /// always default and carries no result.
        /// </summary>
        private static string CollectCurrentName(ref int state, ref int next, ref int resume, Exception exception, ref CodeIDECSharpComponent.TokenOrigingetIsRetval origin, ref object boxed, ref string text1, ref HashSet<string> names, ref List<string> list1, ref List<string>.Enumerator nameEnumerator, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string text2, ref string text3, ref List<string>.Enumerator otherEnumerator, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string currentName, ref List<string> list6, string input)
        {
            // Current is read before MoveNext, so this step relies on a preceding MoveNext, such
            // as the one in AdvanceName, having returned true.
            var value = nameEnumerator.Current;

            currentName = value;

            // HashSet.Add leaves the set unchanged when the name is already present, so a repeated
            // name is stored once.
            names.Add(currentName);

            // The struct enumerator advances in place because it is passed by ref. A further name
            // gives 1 * -2 + 291 = 289, and an exhausted list gives 291.
            state = (nameEnumerator.MoveNext() ? 1 : 0) * -2 + 291;

            return default;
        }

        /// <summary>
        /// Ends a parsing routine by clearing next. state keeps its value and none of the other
        /// arguments is read.
        /// </summary>
        private static void EndParseStep(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string[] parts, ref string text6, ref string text7, ref string text8, ref Exception error, CodeIDECSharpComponent component)
        {
            next = 0;
        }

        /// <summary>
        /// Reports the text held in CachePathFirstMatchCodeGroup as an error on the component. It
        /// then hands over with the same next 5 and resume 222 pair that ReportException uses, so
        /// both error reports continue at the same point.
        /// </summary>
        private static void ReportCachedError(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref object[] arguments, ref object[] values, ref int inputIndex, ref int argumentIndex, ref object instance, ref Type type, ref object result, ref MethodInfo method, ref object[] invokeArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type otherType, ref object otherInstance, ref MethodInfo otherMethod, ref object[] otherArguments, ref object[] extraArguments, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.CachePathFirstMatchCodeGroup);

            next = 5;
            resume = 222;
        }

        /// <summary>
        /// Minimal terminating step that only sets next to 0.
        /// </summary>
        private static void EndStep(ref int state, ref int next, ref int resume)
        {
            next = 0;
        }

        /// <summary>
        /// Hands back the result flag written by earlier steps as the routine's return value.
        /// ReturnFalse is the counterpart that returns false without reading result.
        /// </summary>
        private static bool ReturnResolveResult(ref int state, ref int next, ref int resume, Exception exception, ref string text1, ref object boxed, ref HashSet<string> names, ref ReadIntPtrsetGenerated resolver, ref IEnumerator<string> nameEnumerator, ref string name, ref string text2, ref bool result, CodeIDECSharpComponent component)
        {
            var value = result;

            // next is cleared before returning, matching the other steps that deliver a final
            // value.
            next = 0;

            return value;
        }

        /// <summary>
        /// Writes only next = 3. state keeps whatever value the previous step gave it, and no other
        /// argument is read or written.
        /// </summary>
        private static void LeaveCompileBlock(ref int state, ref int next, ref int resume, Exception exception, ref string scriptCode, ref Exception loadError, ref object boxed, ref bool hasErrors, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameterCopy, ref string header, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> sourceLines, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string line, ref string signature, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text15, ref Exception parseError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            next = 3;
        }

        /// <summary>
        /// Branches on whether targetNode was set by an earlier lookup; the XML document and its
        /// other nodes are not read here.
        /// </summary>
        private static void CheckXmlNode(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument xmlDocument, ref System.Xml.XmlNode rootNode, ref string text5, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode targetNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement childElement, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            var missing = targetNode == null ? 1 : 0;
            // Example: a null targetNode gives 1 * 3 + 471 = 474, while a found node gives 0 * 3 +
            // 471 = 471.
            var target = missing * 3 + 471;
            state = target;
        }

        /// <summary>
        /// Advances the parameter enumerator. While items remain, the state becomes 1 * -2 + 307 =
        /// 305; once the list is exhausted it becomes 307.
        /// </summary>
        private static void AdvanceParameter(ref int state, ref int next, ref int resume, Exception exception, ref string scriptCode, ref Exception loadError, ref object boxed, ref bool hasErrors, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameterCopy, ref string header, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> sourceLines, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string line, ref string signature, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text15, ref Exception parseError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, so the ref parameter is what lets this advance
            // persist for the step that reads Current afterwards. An advance made on a copy would
            // be lost.
            state = (parameterEnumerator.MoveNext() ? 1 : 0) * -2 + 307;
        }

        /// <summary>
        /// Loads the script's parameter list and its source text in one step, then hands over with
        /// next 5 and resume 299.
        /// </summary>
        private static void LoadScriptParams(ref int state, ref int next, ref int resume, Exception exception, ref string scriptCode, ref Exception loadError, ref object boxed, ref bool hasErrors, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameterCopy, ref string header, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> sourceLines, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string line, ref string signature, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text15, ref Exception parseError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The result of ParseScriptParams is stored in IsGrantedsetKeySpec. Its Count later
            // bounds the input loop in AdvanceInputIndex, so that loop sees the list loaded here.
            component.IsGrantedsetKeySpec = component.ParseScriptParams();

            // GetScriptFilePath supplies the argument to DebuggingModesIsTransient, and the
            // returned string becomes scriptCode for later steps.
            var code = component.DebuggingModesIsTransient(component.GetScriptFilePath());

            scriptCode = code;

            next = 5;
            resume = 299;
        }

        /// <summary>
        /// Turns the found flag into a state. The bool return is default because this step only
        /// routes.
        /// </summary>
        private static bool BranchOnFound(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isScriptClass, ref Exception error, ref string message, string code)
        {
            // Example: found true gives 1 * 1 + 151 = 152, and found false gives 151.
            var target = (found ? 1 : 0) * 1 + 151;

            state = target;

            return default;
        }

        /// <summary>
        /// Sets the component's Description from UltimateResourceFallbackLocationPublicKeyAlgorithm
        /// and moves unconditionally to state 183. The returned list is default, which is null, and
        /// parameters is left untouched.
        /// </summary>
        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> ApplyDescription(ref int state, ref int next, ref int resume, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref string text, ref string[] lines, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string summary, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            component.Description = component.UltimateResourceFallbackLocationPublicKeyAlgorithm;

            state = 183;

            return default;
        }

        /// <summary>
        /// Sets result to false and hands over with next 5 and resume 21. The bool return value is
        /// default, so the outcome travels only through result.
        /// </summary>
        private static bool ClearFlagAndLeave(ref int state, ref int next, ref int resume, Exception exception, ref string text1, ref string text2, ref string text3, ref bool result, ref string text4, ref object boxed, CodeIDECSharpComponent component, string input)
        {
            var value = false;

            result = value;

            next = 5;
            resume = 21;

            return default;
        }

        /// <summary>
        /// Starts the clipping-box work by checking for a script object. The ref script slot
        /// receives the cast so later steps can use it without repeating the cast.
        /// </summary>
        private static bool PrepareClippingBox(ref int state, ref int next, ref int resume, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox box, CodeIDECSharpComponent component)
        {
            // box is reset to BoundingBox.Empty before the check, so it holds Empty even on the
            // path where no script is available.
            box = Rhino.Geometry.BoundingBox.Empty;

            // The as cast yields null, rather than throwing, when RefusedSetgetWritableType is
            // null or is not a CodeIDEScriptBase.
            var instance = component.RefusedSetgetWritableType as CodeIDEScriptBase;

            script = instance;

            var missing = script != null ? 0 : 1;

            // Example: a usable script gives 0 * 1 + 224 = 224, and a null script gives 1 * 1 +
            // 224 = 225.
            state = missing * 1 + 224;

            // The bool return value is default; the branch outcome is carried by state alone.
            return default;
        }

        /// <summary>
        /// Reports a caught exception by keeping it in error and showing its Message as a component
        /// error. Control then continues with next 5 and resume 222, like ReportCachedError.
        /// </summary>
        private static void ReportException(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref object[] arguments, ref object[] values, ref int inputIndex, ref int argumentIndex, ref object instance, ref Type type, ref object result, ref MethodInfo method, ref object[] invokeArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type otherType, ref object otherInstance, ref MethodInfo otherMethod, ref object[] otherArguments, ref object[] extraArguments, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            var caught = exception;

            // Storing the exception in the shared error slot keeps it available to steps that run
            // after the handover.
            error = caught;

            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);

            next = 5;
            resume = 222;
        }

        /// <summary>
        /// Advances the key/value entry enumerator. A further entry gives 1 * -23 + 114 = 91, and
        /// once all entries are consumed the state is 114.
        /// </summary>
        private static List<string> AdvanceEntry(ref int state, ref int next, ref int resume, Exception exception, ref List<string> result, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            var target = (entryEnumerator.MoveNext() ? 1 : 0) * -23 + 114;

            state = target;

            return default;
        }

        /// <summary>
        /// Returns isScriptClass as the final answer of the class check and clears next. found and
        /// the Roslyn objects passed alongside are not read here.
        /// </summary>
        private static bool ReturnIsScriptClass(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isScriptClass, ref Exception error, ref string message, string code)
        {
            var value = isScriptClass;

            next = 0;

            return value;
        }

        /// <summary>
        /// Advances the name enumerator that CollectCurrentName reads. A further name gives 1 * -16
        /// + 278 = 262, and an exhausted list gives 278; the string return is always default.
        /// </summary>
        private static string AdvanceName(ref int state, ref int next, ref int resume, Exception exception, ref CodeIDECSharpComponent.TokenOrigingetIsRetval origin, ref object boxed, ref string text1, ref HashSet<string> names, ref List<string> list1, ref List<string>.Enumerator nameEnumerator, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string text2, ref string text3, ref List<string>.Enumerator otherEnumerator, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string currentName, ref List<string> list6, string input)
        {
            state = (nameEnumerator.MoveNext() ? 1 : 0) * -16 + 278;

            return default;
        }

        /// <summary>
        /// One pass of a line-copy loop. It appends the current line to collectedLines, moves
        /// lineIndex forward, and repeats while lines remain.
        /// </summary>
        private static void CollectLine(ref int state, ref int next, ref int resume, Exception exception, ref string scriptCode, ref Exception loadError, ref object boxed, ref bool hasErrors, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameterCopy, ref string header, ref List<MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> sourceLines, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string line, ref string signature, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text15, ref Exception parseError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // line is appended as given. This step does not index lines itself, so line must
            // already hold the element for this pass.
            collectedLines.Add(line);

            var nextIndex = lineIndex + 1;

            lineIndex = nextIndex;

            // Example with lines.Length 3: lineIndex 1 becomes 2, and 2 < 3 gives 1 * -7 + 361 =
            // 354 to continue. lineIndex 2 becomes 3, which is not below 3, so state is 361 and
            // the loop ends.
            var target = (lineIndex < lines.Length ? 1 : 0) * -7 + 361;

            state = target;
        }

        /// <summary>
        /// Fixed negative answer for the name-resolution routine. It reads neither result nor
        /// resolver, and it ends the routine with next 0.
        /// </summary>
        private static bool ReturnFalse(ref int state, ref int next, ref int resume, Exception exception, ref string text1, ref object boxed, ref HashSet<string> names, ref ReadIntPtrsetGenerated resolver, ref IEnumerator<string> nameEnumerator, ref string name, ref string text2, ref bool result, CodeIDECSharpComponent component)
        {
            var value = false;

            next = 0;

            return value;
        }

        /// <summary>
        /// Supplies the component icon from the embedded resource CsCartoon2 and ends the routine
        /// with next 0.
        /// </summary>
        private static System.Drawing.Bitmap GetIcon(ref int state, ref int next, ref int resume)
        {
            var icon = Properties.Resources.CsCartoon2;

            next = 0;

            return icon;
        }

        /// <summary>
        /// Moves to the next input. argumentIndex and inputIndex rise together, so their difference
        /// stays fixed across the loop.
        /// </summary>
        private static void AdvanceInputIndex(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref object[] arguments, ref object[] values, ref int inputIndex, ref int argumentIndex, ref object instance, ref Type type, ref object result, ref MethodInfo method, ref object[] invokeArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type otherType, ref object otherInstance, ref MethodInfo otherMethod, ref object[] otherArguments, ref object[] extraArguments, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            argumentIndex++;
            inputIndex++;

            // The loop repeats while inputIndex is below IsGrantedsetKeySpec.Count. Example with
            // two parameters: inputIndex 0 becomes 1, and 1 < 2 gives 1 * -12 + 201 = 189 for
            // another input. inputIndex 1 becomes 2, giving 201. With an empty list, the first
            // advance already yields 201.
            state = (inputIndex < component.IsGrantedsetKeySpec.Count ? 1 : 0) * -12 + 201;
        }
    }
}

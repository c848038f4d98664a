/*
 * Breaks several pieces of work in CodeIDECSharpComponent into small static steps that share one
 * set of locals. Those pieces of work include reading name/value pairs from XML, matching names,
 * checking file paths, building a script signature and body, and walking method parameters. Each
 * step receives every local by ref, does one small action, and writes the number of the next step
 * into state, or writes exitState to leave. A caller must dispatch on that number and pass the
 * same variables back in each time, because the locals live only in those ref arguments. Where a
 * branch is needed, the next number is computed from a boolean as (condition ? 1 : 0) * k + base,
 * so one expression picks between two step numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Xml.Linq;
using Grasshopper.GUI.Canvas;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Rhino;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.Documentation;
using GhostWriter;
using ScriptParameter = System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION;
using XmlPairReader = System.Runtime.CompilerServices.WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.CMSENTRYPOINTFLAGcollection;
using GooConverter = System.Runtime.CompilerServices.ExplicitlySetgetIsString.GetRawCertDataGetNextTextElement;
using NameMatcher = System.Runtime.CompilerServices.MagicVTUI.countInterrupt;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Opens an enumerator over the pairs that
        /// XmlPairReader.AddDeclarativeSecurityMTAThreadAttribute produces from document, then
        /// moves to step 377. The enumerator is stored in pairEnumerator so later steps can call
        /// MoveNext and read Current on it. Whoever owns it next must dispose it. document must
        /// already be loaded, since it is passed straight through.
        /// </summary>
        private static void BeginXmlPairEnumeration(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref string text, ref Exception error, ref object buffer, ref bool found, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref string signature, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter output, ref DefaultInterpolatedStringHandler handler1, ref string body, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string argumentText, ref int argumentIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception innerError, CodeIDECSharpComponent component)
        {
            // GetEnumerator is called once here, and the result is the only handle to this pass
            // over the pairs.
            var enumerator = XmlPairReader.AddDeclarativeSecurityMTAThreadAttribute(document).GetEnumerator();
            pairEnumerator = enumerator;
            // BeginPairEnumeration performs the same call but continues at 119, so each caller
            // resumes in its own sequence.
            state = 377;
        }

        /// <summary>
        /// Starts the argument-building pass with argumentText set to a zero-length string and
        /// argumentIndex set to 0, then jumps to step 350. If these resets are skipped, text left
        /// over from an earlier pass would be appended to.
        /// </summary>
        private static void ResetArgumentText(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref string text, ref Exception error, ref object buffer, ref bool found, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref string signature, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter output, ref DefaultInterpolatedStringHandler handler1, ref string body, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string argumentText, ref int argumentIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception innerError, CodeIDECSharpComponent component)
        {
            char[] chars;
            // The empty char array is also parked in buffer, the shared scratch slot that other
            // steps overwrite freely.
            buffer = chars = new char[0];
            argumentText = new string(chars);
            argumentIndex = 0;
            // The index restarts at 0 so the loop that follows visits items from the beginning.
            state = 350;
        }

        /// <summary>
        /// Creates the list that later steps fill, stores it in values, and continues at step 89.
        /// The declared return value is only default(List&lt;string&gt;). The list reaches its
        /// consumer through the values ref parameter.
        /// </summary>
        private static List<string> CreateValueList(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref List<string> values, ref object buffer, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // A new list is made on each entry, so values collected by an earlier run are not
            // carried over.
            List<string> list = values = new List<string>();
            state = 89;
            // The returned null is a placeholder, and callers must read values instead.
            return default(List<string>);
        }

        /// <summary>
        /// Clears errorMessage before the code-analysis sequence starts and moves to step 133. A
        /// later step can then tell "no error" (null) apart from a message written during this run.
        /// The bool return is always false here, and the real outcome is carried in result and
        /// errorMessage.
        /// </summary>
        private static bool ClearErrorMessage(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref object buffer, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found1, ref bool found2, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string errorMessage, string code)
        {
            // This is reset first so that a message from a previous call on the same variables
            // cannot leak into this one.
            errorMessage = null;
            state = 133;
            return default(bool);
        }

        /// <summary>
        /// Reads the current name from nameEnumerator and asks matcher whether it matches name,
        /// then branches on the answer. The method assumes MoveNext has just returned true, because
        /// Current is undefined before the first MoveNext or after the end.
        /// </summary>
        private static bool TestCurrentName(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref string name, ref object buffer, ref HashSet<string> names, ref NameMatcher matcher, ref IEnumerator<string> nameEnumerator, ref string current, ref string text, ref bool result, CodeIDECSharpComponent component)
        {
            // The value is copied into current so that later steps can use it without touching the
            // enumerator again.
            current = nameEnumerator.Current;
            // A match gives 1 * 2 + 424 = 426, and no match gives 0 * 2 + 424 = 424. The two
            // outcomes therefore continue at steps 426 and 424.
            state = checked((matcher.getIsSingleByteStoreAndDispatch(name, current) ? 1 : 0) * 2 + 424);
            return default(bool);
        }

        /// <summary>
        /// Records that the sought XML item was found and continues at step 475. SkipToEnd is its
        /// counterpart: it goes to 474 and leaves found unchanged. The two neighbouring step
        /// numbers separate the hit path from the miss path.
        /// </summary>
        private static void MarkFound(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref object buffer, ref string path, ref string text1, ref string text2, ref string text3, ref XmlDocument xml, ref XmlNode root, ref string text4, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text5, ref Exception error, CodeIDECSharpComponent component)
        {
            found = true;
            state = 475;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file. The path must already be set by an
        /// earlier step, and File.Exists returns false for a null, empty or malformed path rather
        /// than throwing.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int exitState, ref int nextState, ref object buffer, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string filePath, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref DefaultInterpolatedStringHandler handler1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler handler2, ref string text23, ref string text24, ref string text25, string name, string folder, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 1 + 46 = 47, and a missing one gives 46. The branch is
            // decided only by this check on disk.
            state = checked((File.Exists(filePath) ? 1 : 0) * 1 + 46);
        }

        /// <summary>
        /// Entry step of the name check. It does nothing but route to step 15, where the actual
        /// work begins. The bool return is a placeholder default, and the outcome travels in
        /// result.
        /// </summary>
        private static bool EnterCheck(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref string text1, ref string text2, ref string text3, ref bool result, ref string text4, ref object buffer, CodeIDECSharpComponent component, string name)
        {
            state = 15;
            return default(bool);
        }

        /// <summary>
        /// Reports the component's toolbar exposure as GH_Exposure.tertiary. It ends the sequence
        /// at once by setting exitState to 0 and never touches state.
        /// </summary>
        private static GH_Exposure GetExposure(ref int state, ref int exitState, ref int nextState)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            // With exitState 0 and nothing else changed, a dispatcher stops after this single
            // step.
            exitState = 0;
            return exposure;
        }

        /// <summary>
        /// Cleanup step: releases nameEnumerator and leaves with exitState 3 instead of choosing
        /// another step. It must run exactly once on an enumerator that was actually created.
        /// Disposing before iteration has finished ends that iteration.
        /// </summary>
        private static void DisposeNameEnumerator(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref string text, ref Exception error, ref object buffer, ref bool found, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref string signature, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter output, ref DefaultInterpolatedStringHandler handler1, ref string body, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string argumentText, ref int argumentIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception innerError, CodeIDECSharpComponent component)
        {
            // Calling Dispose on a null reference here would throw NullReferenceException, so this
            // step is reachable only after the enumerator exists.
            nameEnumerator.Dispose();
            // state is left as it was, and exitState 3 is the only signal of where control goes
            // next.
            exitState = 3;
        }

        /// <summary>
        /// Loop test over parameters that uses index as the cursor. index must already be set,
        /// usually to 0 by TrimSignatureAndReset.
        /// </summary>
        private static void CheckParameterIndex(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref string text, ref Exception error, ref object buffer, ref bool found, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref string signature, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter output, ref DefaultInterpolatedStringHandler handler1, ref string body, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string argumentText, ref int argumentIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception innerError, CodeIDECSharpComponent component)
        {
            // When index is below parameters.Count, 1 * -16 + 334 = 318 enters the loop body.
            // Otherwise the result is 334, which leaves the loop. An empty parameters list
            // therefore goes straight to 334.
            state = checked((index < parameters.Count ? 1 : 0) * -16 + 334);
        }

        /// <summary>
        /// Same pair enumeration as BeginXmlPairEnumeration, but for the value-list sequence. It
        /// stores the enumerator in pairEnumerator and continues at 119. As in the other steps, the
        /// List&lt;string&gt; return is an unused default.
        /// </summary>
        private static List<string> BeginPairEnumeration(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref List<string> values, ref object buffer, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // The enumerator is created from document, so document must be loaded before this step
            // runs.
            var enumerator = XmlPairReader.AddDeclarativeSecurityMTAThreadAttribute(document).GetEnumerator();
            pairEnumerator = enumerator;
            // Step 119 continues this sequence, which is separate from the 377 path in the
            // signature-building sequence.
            state = 119;
            return default(List<string>);
        }

        /// <summary>
        /// Puts one input value, converted by GooConverter.getOffendingNumberHebrewToken, into the
        /// arguments array at argumentIndex, then continues at step 198. argumentIndex must lie
        /// within arguments, or IndexOutOfRangeException is thrown.
        /// </summary>
        private static void StoreConvertedArgument(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref object buffer, ref object[] inputs, ref object[] arguments, ref int count, ref int argumentIndex, ref object value, ref Type type1, ref object instance1, ref System.Reflection.MethodInfo method1, ref object[] values1, ref System.Reflection.MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref System.Reflection.MethodInfo method3, ref object[] values2, ref object[] values3, ref List<ScriptParameter> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The converted result is stored in place of the raw value, so every later use of
            // arguments sees only the converted form.
            arguments[argumentIndex] = GooConverter.getOffendingNumberHebrewToken(value);
            state = 198;
        }

        /// <summary>
        /// Finishes the signature text and prepares for the body loop. It cuts the last two
        /// characters off signature, empties body, sets index to 0 and moves to step 333. signature
        /// must be at least 2 characters long, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private static void TrimSignatureAndReset(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref string text, ref Exception error, ref object buffer, ref bool found, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref string signature, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter output, ref DefaultInterpolatedStringHandler handler1, ref string body, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string argumentText, ref int argumentIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception innerError, CodeIDECSharpComponent component)
        {
            // For example, a signature of length 10 keeps characters 0 to 7 (8 characters). A
            // string of length 2 becomes empty.
            signature = signature.Substring(0, signature.Length - 2);
            char[] chars;
            // body gets the same zero-length-array treatment as argumentText, and buffer keeps the
            // array as scratch.
            buffer = chars = new char[0];
            body = new string(chars);
            index = 0;
            // index is reset here so that the test in CheckParameterIndex and
            // AdvanceParameterIndex starts from the first parameter.
            state = 333;
        }

        /// <summary>
        /// Miss path of the XML search: moves to step 474 without setting found. found therefore
        /// keeps whatever value it had before, and the sequence must set it to false earlier.
        /// </summary>
        private static void SkipToEnd(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref object buffer, ref string path, ref string text1, ref string text2, ref string text3, ref XmlDocument xml, ref XmlNode root, ref string text4, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text5, ref System.Exception error, CodeIDECSharpComponent component)
        {
            state = 474;
        }

        /// <summary>
        /// Loop increment step for the parameters walk. It advances index and repeats the same
        /// bound test as CheckParameterIndex, so control returns to the body or leaves the loop.
        /// </summary>
        private static void AdvanceParameterIndex(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref string text, ref Exception error, ref object buffer, ref bool found, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref string signature, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter output, ref DefaultInterpolatedStringHandler handler1, ref string body, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string argumentText, ref int argumentIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string text14, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text15, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception innerError, CodeIDECSharpComponent component)
        {
            // checked throws OverflowException if index would pass int.MaxValue. That cannot
            // happen while index stays below a list count.
            index = checked(index + 1);
            // With parameters.Count = 2: index 0 becomes 1 and 1 < 2 gives 318, back into the
            // body. Index 1 becomes 2 and 2 < 2 is false, giving 334 to exit.
            state = checked((index < parameters.Count ? 1 : 0) * -16 + 334);
        }

        /// <summary>
        /// Adds the value half of the current key/value entry to values and goes to step 113, which
        /// presumably advances the entry enumerator. Keys are not collected here, so duplicate
        /// values are kept and repeated entries repeat in the list.
        /// </summary>
        private static List<string> AddEntryValue(ref int state, ref int exitState, ref int nextState, Exception pendingException, ref List<string> values, ref object buffer, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // entry must already hold the element read from entryEnumerator.Current by an earlier
            // step. values must be the list created in CreateValueList.
            values.Add(entry.Value);
            state = 113;
            return default(List<string>);
        }

        /// <summary>
        /// Starts the walk over a parsed method's parameters. It clears the component's
        /// AdaptergetDeploymentData text, takes the parameter list of methodDeclaration, opens an
        /// enumerator over it and continues at step 179. methodDeclaration must be non-null and
        /// already found by earlier syntax-tree steps.
        /// </summary>
        private static List<ScriptParameter> BeginParameterEnumeration(ref int state, ref int exitState, ref int nextState, ref List<ScriptParameter> result, ref string code, ref string[] lines, ref object buffer, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool flag1, ref bool flag2, CodeIDECSharpComponent component)
        {
            char[] chars;
            buffer = chars = new char[0];
            // The field on the component is emptied before the walk, so text from a previous
            // analysis does not remain once the parameters are read again.
            component.AdaptergetDeploymentData = new string(chars);
            // The SeparatedSyntaxList is kept in a local, and the enumerator opened next walks
            // that stored copy.
            parameterList = methodDeclaration.ParameterList.Parameters;
            // Iteration starts before the first parameter, so step 179 must call MoveNext before
            // reading Current. A method without parameters ends the walk on the first MoveNext.
            parameterEnumerator = parameterList.GetEnumerator();
            state = 179;
            return default(List<ScriptParameter>);
        }
    }
}

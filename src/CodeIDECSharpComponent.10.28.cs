/*
 * Holds the single-step helpers of a block-numbered state machine inside the C# script component.
 * Each helper receives the whole set of the routine's locals by reference and does one small
 * action, such as a call, a test or an assignment. It then writes the number of the block to run
 * next into nextBlock, or an exit code into exitKind, sometimes with a block number in
 * handlerBlock. Helpers in one group share a parameter list, so the same locals flow from step to
 * step, and the Solve, Sync and Invoke groups also share the component's
 * XmlTypeNameFileSystemEnumerableFactory list. SolveStepParseParameters fills that list; the Sync
 * and Invoke steps read its Count or index into it, so it has to hold entries before those steps
 * run.
 */
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends this path of the Solve routine by setting exitKind to 2 and nothing else, so every
        /// other local, including nextBlock and handlerBlock, keeps whatever an earlier step left
        /// in it.
        /// </summary>
        private static void SolveStepEnd(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string scriptText, ref System.Exception lastError, ref object lockObject, ref bool lockTaken, ref List<BothParameters> previousParams, ref List<BothParameters> parameters, ref string paramName, ref List<BothParameters>.Enumerator paramEnumerator, ref BothParameters currentParam, ref BothParameters otherParam, ref DefaultInterpolatedStringHandler message1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref string text6, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref string text7, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler message10, ref string text9, ref int number3, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler message11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text18, ref System.Exception error1, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception error2, CodeIDECSharpComponent component)
        {
            exitKind = 2;
            return;
        }
        /// <summary>
        /// Records a positive outcome by setting isValid to true and moves on to block 127. The
        /// bool it returns is always default (false), so callers must read the outcome from
        /// isValid, not from the return value.
        /// </summary>
        private static bool AnalyzeStepMarkValid(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isValid, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool derives, ref System.Exception error, ref string message, string code)
        {
            bool valid = true;
            isValid = valid;
            nextBlock = 127;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Advances the output loop by one and chooses the next block. With outputIndex 2 and a
        /// list of 4 entries, outputIndex becomes 3, the test holds, and control goes to 185; at 4
        /// it fails and control goes to 194.
        /// </summary>
        private static void SyncStepNextOutput(ref int nextBlock, ref int exitKind, ref int handlerBlock, ref List<BothParameters> oldParams, ref List<BothParameters> newParams, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref object tag, ref IGH_Param existingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int next = outputIndex + 1;
            outputIndex = next;
            // Uses the test result as a 0 or 1 factor: true gives 1 * -9 + 194 = 185, false gives
            // 0 * -9 + 194 = 194. The bound is the parameter list's Count, so an empty list always
            // sends control to 194.
            int target = (outputIndex < component.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 194;
            nextBlock = target;
            return;
        }
        /// <summary>
        /// Makes the loop test for the input index without changing the index. Any increment
        /// happens in another step before this one runs again.
        /// </summary>
        private static void SyncStepCheckInput(ref int nextBlock, ref int exitKind, ref int handlerBlock, ref List<BothParameters> oldParams, ref List<BothParameters> newParams, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref object tag, ref IGH_Param existingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // Same arithmetic as the output test with a different base: an index below Count gives
            // 1 * -9 + 184 = 175, and an index at or past Count gives 184. A negative index also
            // passes the test and would yield 175.
            int target = (inputIndex < component.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 184;
            nextBlock = target;
            return;
        }
        /// <summary>
        /// Reads the access kind of the parameter at paramIndex and branches on it. paramIndex must
        /// lie within parameters, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void SolveStepSwitchOnAccess(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string scriptText, ref System.Exception lastError, ref object lockObject, ref bool lockTaken, ref List<BothParameters> previousParams, ref List<BothParameters> parameters, ref string paramName, ref List<BothParameters>.Enumerator paramEnumerator, ref BothParameters currentParam, ref BothParameters otherParam, ref DefaultInterpolatedStringHandler message1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref string text6, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref string text7, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler message10, ref string text9, ref int number3, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler message11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text18, ref System.Exception error1, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception error2, CodeIDECSharpComponent component)
        {
            GH_ParamAccess paramAccess = parameters[paramIndex].Access;
            access = paramAccess;
            int target = (int)access;
            // Folds every access value into one of four blocks. The unsigned compare treats both
            // negatives and values above 2 as out of range, and for those target minus (target -
            // 3) collapses to 3. So item (0) maps to 411, list (1) to 412, tree (2) to 413, and
            // anything else, such as -1 or 7, to 414.
            target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 411;
            nextBlock = target;
            return;
        }
        /// <summary>
        /// Checks whether the path built earlier in candidatePath names an existing file and picks
        /// the matching block. File.Exists returns false rather than throwing for null, empty or
        /// malformed paths, so such input takes the not-found branch.
        /// </summary>
        private static void ReferenceStepCheckFileExists(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string result, ref object lockObject, ref string folder, ref string text1, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string candidatePath, ref string grasshopperPath, ref string text2, ref string text3, ref DefaultInterpolatedStringHandler message, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 14 + 56 = 70; a missing file gives 56.
            int target = (System.IO.File.Exists(candidatePath) ? 1 : 0) * 14 + 56;
            nextBlock = target;
            return;
        }
        /// <summary>
        /// Marks the lookup as found and leaves with exitKind 5 and handlerBlock 22. The actual
        /// return value is default (false); the outcome travels in found.
        /// </summary>
        private static bool FileStepMarkFound(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string text1, ref string text2, ref string text3, ref bool found, ref string text4, ref object lockObject, CodeIDECSharpComponent component, string path)
        {
            bool value = true;
            found = value;
            exitKind = 5;
            handlerBlock = 22;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Turns a caught exception into a visible error on the component, then leaves through
        /// handlerBlock 236 with exitKind 4. This is the same exit pair that InvokeStepLeaveTry
        /// uses, so the error path and the normal path meet at the same block.
        /// </summary>
        private static void InvokeStepReportError(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int valueIndex, ref object value, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object invokeResult, ref Type baseType, ref object tag, ref MethodInfo outputMethod, ref object[] arguments2, ref object[] arguments3, ref List<BothParameters> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // caught must not be null here, because its Message is read two lines below and a null
            // would throw NullReferenceException inside the error path itself.
            System.Exception exception = caught;
            error = exception;
            // Puts the exception text on the component as a runtime error. Only Message is shown,
            // so inner exceptions and the stack trace are not reported here.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            exitKind = 4;
            handlerBlock = 236;
            return;
        }
        /// <summary>
        /// Forwards the preview request to the script object's mesh drawing and reports success
        /// with exitKind 0 and a true result. script must already be set, since nothing here checks
        /// it for null.
        /// </summary>
        private static bool DrawMeshesStep(ref int nextBlock, ref int exitKind, ref int handlerBlock, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script.DrawViewportMeshes(args);
            bool result = true;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Chooses the next block from whether any using lines were collected. With three collected
        /// lines it goes to 290, and with none it goes to 291. The string it returns is always
        /// null; only nextBlock matters.
        /// </summary>
        private static string UsingsStepCheckCount(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref getNewLineAny state, ref object lockObject, ref string text1, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> otherLines, ref List<string> usingLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> list1, ref List<string> list2, ref string text2, ref string text3, ref string text4, ref List<string> list3, string code)
        {
            // Inverts the count test arithmetically: a non-empty list gives (1 - 1) * -1 + 290 =
            // 290, and an empty list gives (0 - 1) * -1 + 290 = 291.
            int target = ((usingLines.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 290;
            nextBlock = target;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Prevents duplicate entries by testing whether reference is already in references before
        /// a later block adds it. List.Contains compares strings with ordinal equality, so entries
        /// that differ only in letter case count as distinct.
        /// </summary>
        private static List<string> ReferencesStepCheckContains(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref List<string> references, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string reference, ref string text1, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text2, ref System.Exception error, string path, CodeIDECSharpComponent component)
        {
            // An entry already present goes to 96 and a new one to 95, which keeps the two
            // branches one block apart.
            int target = (references.Contains(reference) ? 1 : 0) * 1 + 95;
            nextBlock = target;
            List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Refreshes the component's parameter list from the script, then loads the script text,
        /// and leaves through handlerBlock 313 with exitKind 4.
        /// </summary>
        private static void SolveStepParseParameters(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string scriptText, ref System.Exception lastError, ref object lockObject, ref bool lockTaken, ref List<BothParameters> previousParams, ref List<BothParameters> parameters, ref string paramName, ref List<BothParameters>.Enumerator paramEnumerator, ref BothParameters currentParam, ref BothParameters otherParam, ref DefaultInterpolatedStringHandler message1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref string text6, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref string text7, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler message10, ref string text9, ref int number3, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler message11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text18, ref System.Exception error1, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception error2, CodeIDECSharpComponent component)
        {
            // The list is replaced wholesale rather than merged, so any reference to the old list
            // held elsewhere no longer reflects the component.
            component.XmlTypeNameFileSystemEnumerableFactory = component.ParseScriptParams();
            // Passes the path from GetScriptFilePath to
            // FUNCFLAGFUSESGETLASTERRORITracingStatusChangedEventArgs and keeps the string it
            // returns as scriptText for the later steps of Solve.
            string text = component.FUNCFLAGFUSESGETLASTERRORITracingStatusChangedEventArgs(component.GetScriptFilePath());
            scriptText = text;
            exitKind = 4;
            handlerBlock = 313;
            return;
        }
        /// <summary>
        /// The wire counterpart of DrawMeshesStep. It forwards args to the script's
        /// DrawViewportWires and finishes with exitKind 0 and a true result, with the same need for
        /// a non-null script.
        /// </summary>
        private static bool DrawWiresStep(ref int nextBlock, ref int exitKind, ref int handlerBlock, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script.DrawViewportWires(args);
            bool result = true;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Ends the file check with a false result and exitKind 0. This is the path on which found
        /// was not set by FileStepMarkFound.
        /// </summary>
        private static bool FileStepReturnFalse(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string text1, ref string text2, ref string text3, ref bool found, ref string text4, ref object lockObject, CodeIDECSharpComponent component, string path)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Steps the enumerator over the parameter list and branches on whether another element
        /// exists.
        /// </summary>
        private static void SolveStepMoveNextParameter(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string scriptText, ref System.Exception lastError, ref object lockObject, ref bool lockTaken, ref List<BothParameters> previousParams, ref List<BothParameters> parameters, ref string paramName, ref List<BothParameters>.Enumerator paramEnumerator, ref BothParameters currentParam, ref BothParameters otherParam, ref DefaultInterpolatedStringHandler message1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref string text6, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref string text7, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler message10, ref string text9, ref int number3, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler message11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text18, ref System.Exception error1, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception error2, CodeIDECSharpComponent component)
        {
            // Another element gives 1 * -2 + 327 = 325; the end of the list gives 327. The
            // enumerator is a List enumerator held by reference, so its position carries over
            // between calls. If the list changes while enumerating, MoveNext throws
            // InvalidOperationException.
            int target = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 327;
            nextBlock = target;
            return;
        }
        /// <summary>
        /// Finishes the clear routine with exitKind 0. lockObject is passed in but not touched
        /// here.
        /// </summary>
        private static void ClearStepEnd(ref int nextBlock, ref int exitKind, ref int handlerBlock, ref object lockObject, CodeIDECSharpComponent component)
        {
            exitKind = 0;
            return;
        }
        /// <summary>
        /// Decides whether the parameter at paramIndex is an output: outputs go to 1 * 9 + 204 =
        /// 213 and inputs to 204. paramIndex has to be a valid index into the component's parameter
        /// list.
        /// </summary>
        private static void InvokeStepCheckOutput(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int valueIndex, ref object value, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object invokeResult, ref Type baseType, ref object tag, ref MethodInfo outputMethod, ref object[] arguments2, ref object[] arguments3, ref List<BothParameters> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int target = (component.XmlTypeNameFileSystemEnumerableFactory[paramIndex].IsOutput ? 1 : 0) * 9 + 204;
            nextBlock = target;
            return;
        }
        /// <summary>
        /// Advances the enumerator over key/value entries and picks the loop body or the loop exit.
        /// </summary>
        private static List<string> ReferencesStepMoveNext(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref List<string> references, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string reference, ref string text1, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text2, ref System.Exception error, string path, CodeIDECSharpComponent component)
        {
            // A further entry gives 1 * -20 + 99 = 79, and exhaustion gives 99. Because the value
            // comes from the factor, an empty sequence goes straight to 99.
            int target = (entryEnumerator.MoveNext() ? 1 : 0) * -20 + 99;
            nextBlock = target;
            List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Leaves the invoke region normally with exitKind 4 toward handlerBlock 236, the same
        /// target that InvokeStepReportError uses after logging an error.
        /// </summary>
        private static void InvokeStepLeaveTry(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int valueIndex, ref object value, ref Type scriptType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object invokeResult, ref Type baseType, ref object tag, ref MethodInfo outputMethod, ref object[] arguments2, ref object[] arguments3, ref List<BothParameters> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 4;
            handlerBlock = 236;
            return;
        }
        /// <summary>
        /// Guards the method lookup against a missing type. A null type goes to 257 and any other
        /// type goes to 258, so the GetMethod call in MethodStepFindPreviewMethod is only reached
        /// on a path where type is known.
        /// </summary>
        private static bool MethodStepCheckType(ref int nextBlock, ref int exitKind, ref int handlerBlock, ref MethodInfo method, Type type, string methodName)
        {
            int hasType;
            if (type == default(Type)) hasType = 0; else
            {
                hasType = 1;
            }
            // hasType is 0 or 1, so the target is 257 + hasType.
            int target = hasType * 1 + 257;
            nextBlock = target;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Looks up a preview hook on the script type and records whether it exists.
        /// </summary>
        private static bool MethodStepFindPreviewMethod(ref int nextBlock, ref int exitKind, ref int handlerBlock, ref MethodInfo method, Type type, string methodName)
        {
            // Only a public instance method named methodName that takes exactly one
            // IGH_PreviewArgs parameter matches. Static methods, non-public methods and overloads
            // with other parameter lists are ignored, and GetMethod returns null when nothing
            // matches.
            MethodInfo found = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance, null, new Type[1] { typeof(IGH_PreviewArgs) }, null);
            method = found;
            int missing;
            if (method != default(MethodInfo)) missing = 0; else
            {
                missing = 1;
            }
            // A found method gives 0 * 2 + 253 = 253; a missing one gives 1 * 2 + 253 = 255.
            // method keeps the lookup result, including null, for the steps that follow.
            int target = missing * 2 + 253;
            nextBlock = target;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Copies the component's script source to the Windows clipboard and ends with exitKind 0.
        /// </summary>
        private static void CopyCodeToClipboardStep(ref int nextBlock, ref int exitKind, ref int handlerBlock, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText throws ArgumentNullException when the text is null or empty, and
            // ThreadStateException when it is not called on an STA thread. It can also throw when
            // another process holds the clipboard.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
            return;
        }
        /// <summary>
        /// Sets exitKind to 4 without assigning handlerBlock, so the exit relies on a handlerBlock
        /// value stored by an earlier step.
        /// </summary>
        private static void ReferenceStepLeave(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string result, ref object lockObject, ref string folder, ref string text1, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string candidatePath, ref string grasshopperPath, ref string text2, ref string text3, ref DefaultInterpolatedStringHandler message, CodeIDECSharpComponent component)
        {
            exitKind = 4;
        }
        /// <summary>
        /// Jumps to block 326 unconditionally, one block after the 325 that
        /// SolveStepMoveNextParameter picks when another parameter exists.
        /// </summary>
        private static void SolveStepContinueLoop(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string scriptText, ref System.Exception lastError, ref object lockObject, ref bool lockTaken, ref List<BothParameters> previousParams, ref List<BothParameters> parameters, ref string paramName, ref List<BothParameters>.Enumerator paramEnumerator, ref BothParameters currentParam, ref BothParameters otherParam, ref DefaultInterpolatedStringHandler message1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref string text6, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref string text7, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler message10, ref string text9, ref int number3, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler message11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text18, ref System.Exception error1, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception error2, CodeIDECSharpComponent component)
        {
            nextBlock = 326;
            return;
        }
        /// <summary>
        /// Finds where the Grasshopper assembly lives on disk and continues at block 65.
        /// </summary>
        private static void ReferenceStepGrasshopperLocation(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string result, ref object lockObject, ref string folder, ref string text1, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string candidatePath, ref string grasshopperPath, ref string text2, ref string text3, ref DefaultInterpolatedStringHandler message, CodeIDECSharpComponent component)
        {
            // Uses the assembly that defines GH_Component. For an assembly loaded from bytes
            // rather than from a file, Assembly.Location returns an empty string.
            string location = typeof(GH_Component).Assembly.Location;
            grasshopperPath = location;
            nextBlock = 65;
            return;
        }
        /// <summary>
        /// Leaves the Solve region with exitKind 4 toward handlerBlock 323, a different target from
        /// the 313 that SolveStepParseParameters sets.
        /// </summary>
        private static void SolveStepLeaveTry(ref int nextBlock, ref int exitKind, ref int handlerBlock, System.Exception caught, ref string scriptText, ref System.Exception lastError, ref object lockObject, ref bool lockTaken, ref List<BothParameters> previousParams, ref List<BothParameters> parameters, ref string paramName, ref List<BothParameters>.Enumerator paramEnumerator, ref BothParameters currentParam, ref BothParameters otherParam, ref DefaultInterpolatedStringHandler message1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler message2, ref DefaultInterpolatedStringHandler message3, ref DefaultInterpolatedStringHandler message4, ref string text6, ref DefaultInterpolatedStringHandler message5, ref DefaultInterpolatedStringHandler message6, ref DefaultInterpolatedStringHandler message7, ref string text7, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler message8, ref DefaultInterpolatedStringHandler message9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler message10, ref string text9, ref int number3, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler message11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text18, ref System.Exception error1, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception error2, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            handlerBlock = 323;
            return;
        }
    }
}

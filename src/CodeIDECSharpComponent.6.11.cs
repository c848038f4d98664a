/*
 * These static methods each carry out one small step of a larger state-driven routine inside a
 * Grasshopper scripting component. Every working value they touch is a caller-owned ref variable,
 * so lists, enumerators, Roslyn syntax objects and text buffers keep their values from one step to
 * the next. Most steps hand on control by writing a step number into state. Some steps write
 * nextState and resumeState instead, and one writes only nextState. Conditional steps turn a
 * boolean into 0 or 1 and scale it onto a base number, so a single arithmetic line picks between
 * two successor steps. The values the methods return are always default and carry no information.
 */
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Python.Runtime;
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using System.Collections.Immutable;
using System.Collections;
using System.Collections.Generic;
using GhostWriter;
using NuGet.Versioning;
using GH_IO.Types;
using System.Linq.Expressions;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Takes the same long list of ref slots as the other message and line-building steps, so any
    /// of them can run against one shared set of locals.
    /// </summary>
    private static void PrecannedResourceDecoder(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptFolder, ref Exception caughtException, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> allMessages, ref string messageText, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string generatedText, ref int generatedIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int index2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int index3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // This step writes only nextState and leaves state and resumeState as they are, so the
            // step that runs next depends on how nextState is read.
            nextState = 0;
        }
        /// <summary>
        /// Resolves the component's script folder and chooses the next step by whether that folder
        /// exists on disk; the bool it returns is always false.
        /// </summary>
        private static bool QWordAccessDeniedObject(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptFolder, ref string text1, ref string text2, ref bool flag, ref string text3, ref object boxed, CodeIDECSharpComponent component, string name)
        {
            // The folder path comes from the component instance, so this step needs a non-null
            // component.
            string folderPath = component.GetScriptFolderPath();
            // The path is kept in the shared scriptFolder slot so that later steps can use it
            // without resolving it again.
            scriptFolder = folderPath;
            // If the folder exists, the expression is 1 * 1 + 13 = 14, otherwise 0 * 1 + 13 = 13.
            // Both outcomes stay inside this step's branch pair.
            int newState = ((Directory.Exists(scriptFolder) ? 1 : 0) * 1) + 13;
            state = newState;
            // The return value carries nothing; the decision is made entirely through state.
            bool result = default;
            return result;
        }
        /// <summary>
        /// One iteration test of a loop over string key/value pairs held in a shared enumerator.
        /// </summary>
        private static void CommonAdminToolsRegisterObjectCreationCallback(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptFolder, ref object boxed, ref string text1, ref string text2, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // MoveNext advances the shared enumerator in place. When another pair exists the
            // result is 1 * -21 + 83 = 62 (the step that reads the pair); when the sequence is
            // exhausted it is 0 * -21 + 83 = 83. An empty sequence goes straight to 83.
            int newState = ((pairEnumerator.MoveNext() ? 1 : 0) * -21) + 83;
            state = newState;
        }
        /// <summary>
        /// Sets the shared found flag and moves on; the bool it returns is always false.
        /// </summary>
        private static bool SetHandleAsInvalidGetFuncIndexOfMemId(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception caughtException, ref string resultText, string code)
        {
            // Because found is assigned true just before the test, only the first branch below is
            // ever taken from this step.
            bool value = true;
            found = value;
            int branch;
            // found selects branch 0; the else path is kept so the same two-way form is used as in
            // the other steps.
            if (found) branch = 0; else
            {
                branch = 1;
            }
            // With branch 0 this evaluates to 0 * 1 + 146 = 146; branch 1 would give 147.
            int newState = (branch * 1) + 146;
            state = newState;
            // The return value is ignored by the state scheme and is always false.
            bool result = default;
            return result;
        }
        /// <summary>
        /// Part of the XML-handling group, whose ref slots hold a document, nodes, attributes and
        /// elements; this step only branches on the shared flag.
        /// </summary>
        private static void setAsyncResultSymLanguageVendor(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxed, ref string path, ref string text1, ref string text2, ref string text3, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text4, ref bool flag, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode childNode, ref XmlAttribute attribute, ref XmlNode node, ref System.IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement element2, ref XmlElement element3, ref string text5, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // flag true gives 1 * 1 + 480 = 481, flag false gives 480. The flag must have been set
            // by an earlier step, because this step does not compute it.
            int newState = ((flag ? 1 : 0) * 1) + 480;
            state = newState;
        }
        /// <summary>
        /// Belongs to the group that runs a method with input and output arrays. This step checks
        /// whether the parameter at paramIndex is an output.
        /// </summary>
        private static void SByteEnumEqualityComparerContainedInAnotherAssembly(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxed, ref object[] inputs, ref object[] outputs, ref int paramIndex, ref int count, ref object instance, ref Type type, ref object value, ref MethodInfo method, ref object[] args, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // paramIndex must be a valid index into the component's indexed collection. An output
            // parameter leads to 1 * 9 + 190 = 199 and an input parameter to 190, so inputs and
            // outputs are handled by different steps.
            int newState = ((component.GetMethodFromDocumentPositionAggregateDictionary[paramIndex].IsOutput ? 1 : 0) * 9) + 190;
            state = newState;
        }
        /// <summary>
        /// Sets up a jump without touching state: nextState and resumeState are given fixed values
        /// together, and the bool it returns is always false.
        /// </summary>
        private static bool NVTraceIgetIsNetFxTimeSpanLegacyFormatMode(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptFolder, ref object boxed, ref System.Collections.Generic.HashSet<string> names, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex info, ref IEnumerator<string> nameEnumerator, ref string name, ref string text, ref bool flag, CodeIDECSharpComponent component)
        {
            // nextState and resumeState are set as a pair. The step that reads them needs both
            // values, so assigning only one of them would leave the other holding a value from an
            // earlier step.
            nextState = 4;
            resumeState = 431;
            // Always false; the outcome lives only in the ref slots.
            bool result = default;
            return result;
        }
        /// <summary>
        /// Moves unconditionally to step 290 and returns null; none of its list or enumerator slots
        /// are touched here.
        /// </summary>
        private static string MultiSeparategetHostContext(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref BaseUtcOffsetTOKENUSER context, ref object boxed, ref string text, ref System.Collections.Generic.HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string text2, ref List<string>.Enumerator enumerator2, ref string item, ref List<string> list4, ref List<string> list5, ref string text3, ref string text4, ref string text5, ref List<string> list6, string input)
        {
            // A fixed transition with no condition, so the input string has no influence on this
            // step.
            state = 290;
            // Returns null, so callers must not rely on this value as text.
            string result = default;
            return result;
        }
        /// <summary>
        /// Loop test for walking the parts array by the shared partIndex cursor.
        /// </summary>
        private static void SYSWINsetFilterLevel(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptFolder, ref Exception caughtException, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> allMessages, ref string messageText, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string generatedText, ref int generatedIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int index2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int index3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // parts must be non-null, or reading Length throws. With 3 parts, partIndex 0, 1 and 2
            // give 1, and partIndex 3 gives 0.
            int hasMore = partIndex < parts.Length ? 1 : 0;
            // Scaling by -7 places the loop body seven numbers below the exit step.
            int offset = hasMore * -7;
            // While parts remain this evaluates to -7 + 361 = 354; once partIndex reaches
            // parts.Length it gives 361. An empty array goes straight to 361.
            state = offset + 361;
        }
        /// <summary>
        /// Marks the type being checked as deriving from the base, and moves on through nextState
        /// and resumeState rather than state; the bool it returns is always false.
        /// </summary>
        private static bool FUNCFLAGFDISPLAYBINDsetFaultActor(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception caughtException, ref string resultText, string code)
        {
            // derives is written before the jump so that the step reached through resumeState sees
            // the result.
            bool value = true;
            derives = value;
            // Only nextState and resumeState change, so state keeps whatever value it held when
            // this step was entered.
            nextState = 6;
            resumeState = 156;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Appends the current part to the shared lines list and returns to step 359.
        /// </summary>
        private static void IObserverNoAsyncCurrentCulture(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptFolder, ref Exception caughtException, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> allMessages, ref string messageText, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string generatedText, ref int generatedIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int index2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int index3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // lines must already exist, and part must have been set by an earlier step; the list
            // keeps its order and accepts duplicates and empty strings as they come.
            lines.Add(part);
            // Returning to 359 continues the loop that walks the parts.
            state = 359;
        }
        /// <summary>
        /// Resets the generated text buffer and its index before building starts at step 341.
        /// </summary>
        private static void TokenCapabilitiesDebugActivityId(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptFolder, ref Exception caughtException, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> allMessages, ref string messageText, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string generatedText, ref int generatedIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int index2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int index3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // A zero-length char array is the source for an empty string and is also kept in
            // boxed.
            char[ ] emptyChars = new char[ 0 ];
            object boxedChars = emptyChars;
            // boxed holds the array, so a later step can read it from that slot.
            boxed = boxedChars;
            // new string on a zero-length array yields an empty string, not null, so later appends
            // and length checks work on generatedText without a null test.
            string emptyText = new string(emptyChars);
            generatedText = emptyText;
            // The write cursor starts at 0 to match the empty text; if it kept a value from an
            // earlier pass, it would not agree with the text it indexes.
            int startIndex = 0;
            generatedIndex = startIndex;
            // Step 341 is where building continues, with both the buffer and the index freshly
            // reset.
            state = 341;
        }
        /// <summary>
        /// Chooses the next step by whether a string property of the component holds any text.
        /// </summary>
        private static void AreAccessRulesCanonicalNotCurrentlyProcessing(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxed, ref object[] inputs, ref object[] outputs, ref int paramIndex, ref int count, ref object instance, ref Type type, ref object value, ref MethodInfo method, ref object[] args, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // string.IsNullOrEmpty treats null and "" alike, so both give 1 and any other text
            // gives 0.
            int isEmpty = (string.IsNullOrEmpty(component.IsHideBySigIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL) ? 1 : 0) * 1;
            // Empty or null leads to 204; text present leads to 203.
            int newState = isEmpty + 203;
            state = newState;
        }
        /// <summary>
        /// Starts an iteration over the combined message list and goes to step 310.
        /// </summary>
        private static void getTotalSizegetAccessRuleType(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptFolder, ref Exception caughtException, ref object boxed, ref bool flag, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> allMessages, ref string messageText, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage previousMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int count, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string generatedText, ref int generatedIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text8, ref int index2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text9, ref int index3, ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // allMessages must be non-null. List<T>.Enumerator is a struct, so it is stored into
            // the ref slot and kept there; a copy would keep its own position, apart from the
            // stored one.
            List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator enumerator = allMessages.GetEnumerator();
            messageEnumerator = enumerator;
            // Step 310 is expected to advance messageEnumerator through the ref slot, so the list
            // must not change while it is walked or the enumerator will throw on MoveNext.
            state = 310;
        }

        /// <summary>
        /// Prepares to walk the parameters of a parsed method declaration: it clears one of the
        /// component's string properties, stores the parameter list and its enumerator in ref
        /// slots, then goes to step 179. It returns null.
        /// </summary>
        private static List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> StringSplitOptionsgetOSDescription(ref int state, ref int nextState, ref int resumeState, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref string text, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap,
            ref string text2, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, 
        ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool flag1, ref bool flag2, CodeIDECSharpComponent component)
        {
            // A zero-length char array gives the empty string below and is also kept in boxed.
            char[ ] emptyChars = new char[ 0 ];
            object boxedChars = emptyChars;
            boxed = boxedChars;
            // The component property is reset to an empty string, not null, before the parameters
            // are read, so text built for a previous declaration does not carry over.
            component.IsFieldEventManifestOptions = new string(emptyChars);

            // methodDeclaration must be non-null. The separated parameter list is kept so that the
            // enumerator below walks it in declaration order.
            parameters = methodDeclaration.ParameterList.Parameters;
            // SeparatedSyntaxList's enumerator is a struct, so it is stored in the ref slot to
            // keep its position from one step to the next.
            parameterEnumerator = parameters.GetEnumerator();
            // Step 179 continues the walk; a method with no parameters gives an enumerator that
            // yields nothing.
            state = 179;
            return default;
        }
        /// <summary>
        /// Appends the prepared line to the shared lines list and goes on to step 124; it returns
        /// null.
        /// </summary>
        private static List<string> getModuleToType(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref List<string> lines, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string> > pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string> > tupleEnumerator, ref ValueTuple<string, string> tuple, ref string line, ref Exception caughtException, string input, CodeIDECSharpComponent component)
        {
            // line must have been built by an earlier step; lines keeps insertion order and
            // accepts duplicates.
            lines.Add(line);
            state = 124;
            return default;
        }
        /// <summary>
        /// Clears the result text to null and moves to step 133; the bool it returns is always
        /// false.
        /// </summary>
        private static bool charBufferCeiling(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, 
        ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception caughtException, ref string resultText, string code)
        {
            // resultText is reset to null, so a later step can tell that no text has been produced
            // yet.
            resultText = default;
            state = 133;
            return default;
        }
        /// <summary>
        /// One step of walking up a type's inheritance chain: it replaces currentType with its base
        /// type and ends the walk when none is left.
        /// </summary>
        private static bool LdelemIgetmessage(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, 
        ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception caughtException, ref string resultText, string code)
        {
            // currentType must be non-null on entry. In Roslyn, BaseType is null for System.Object
            // and for interfaces, which is what ends the walk.
            INamedTypeSymbol baseType = currentType.BaseType;
            currentType = baseType;
            int branch;
            // A missing base type selects branch 0 (stop); an existing one selects branch 1 (keep
            // checking).
            if (currentType == null) branch = 0; else
            {
                branch = 1;
            }
            // Stopping gives 0 * -5 + 142 = 142; continuing gives -5 + 142 = 137. For example,
            // class A : B with B : object moves from A to B (137), from B to System.Object (137),
            // and then to null (142).
            int newState = (branch * -5) + 142;
            state = newState;
            // Always false; the walk's progress is carried in currentType and state.
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether a string property of the component is empty, within the
        /// script-building group that holds options, the script, the compilation and its
        /// diagnostics.
        /// </summary>
        private static bool FamANDAssemPCData(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxed, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool flag, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // IsNullOrEmpty gives 1 for null or "", which yields 1 * 2 + 403 = 405; any text
            // yields 403. The gap of two places the two successors two steps apart.
            int newState = ((string.IsNullOrEmpty(component.IEnumSTORECATEGORYSUBCATEGORYSecurityInfos) ? 1 : 0) * 2) + 403;
            state = newState;
            // The return value is always false and is not where the decision is kept.
            bool result = default;
            return result;
        }
}

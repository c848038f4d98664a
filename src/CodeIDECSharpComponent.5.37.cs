/*
 * Holds single steps of several state-machine routines for a Grasshopper C# script component. Each
 * static method receives all of its routine's working variables by reference, does one small piece
 * of work and writes the number of the next step into `state`, so a driver that dispatches on
 * `state` runs the routine by calling these steps over and over. The parameter lists show which
 * routine a step belongs to: one works through parameter definitions and scripting objects, one
 * through file lists and hashes, one through reference tokens and an XDocument, one through
 * registering input and output params, one through output values, and one through a GH_IWriter.
 * `tryState` and `catchState` travel with every step: some steps set a nonzero `tryState` together
 * with the step number in `catchState`, and the steps that hand back a routine's result reset
 * `tryState` to 0. Steps that only move the routine forward return null or false, and that return
 * value carries no result.
 */
using GHIO = GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using ParameterDefinition = GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop step over the `parts` array: moves `partIndex` on by one, then goes back to step
        /// 343 while there are parts left and to step 350 once every part has been visited. Because
        /// every variable arrives by ref, the new index stays visible to the next step that reads
        /// `partIndex`.
        /// </summary>
        private static void VarianceMaskAddDeclarativeSecurity(ref int state, ref int tryState, ref int catchState, Exception exception, ref string message, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParameterDefinition> inputDefinitions, ref List<ParameterDefinition> definitions, ref string id, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterDefinition definition, ref ParameterDefinition definition2, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string sourceCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception exception2, CodeIDECSharpComponent component)
        {
            partIndex += 1;
            // Example: with three parts and `partIndex` at 1, the increment gives 2, 2 < 3 holds,
            // and the routine goes on at 343; on the next pass 3 < 3 fails and it leaves at 350.
            // An empty array also sends it to 350, because any non-negative index fails the test.
            state = partIndex < parts.Length ? 343 : 350;
        }

        /// <summary>
        /// Branch in the param-registration routine on a string held by the component: a null or
        /// empty value goes to step 196 and any other value to step 195. The other variables of the
        /// routine pass through untouched.
        /// </summary>
        private static void getAccessRightTypeAsyncWorkItem(ref int state, ref int tryState, ref int catchState, ref List<ParameterDefinition> inputs, ref List<ParameterDefinition> outputs, ref int inputIndex, ref int count, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param inputParam2, ref int count2, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param outputParam2, CodeIDECSharpComponent component) => state = string.IsNullOrEmpty(component.TrimStartISTOREENUMASSEMBLIESFLAGMATCHSERVICING) ? 196 : 195;

        /// <summary>
        /// Step of the file routine that appends the current `changedFile` to `newHashes` and then
        /// goes on at step 274.
        /// </summary>
        private static string GetDateTimeArrayInternalModuleBuilder(ref int state, ref int tryState, ref int catchState, Exception exception, ref MLangEncoderRangeWorker encoding, ref object boxed, ref string result, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> list2, ref List<string> list3, ref string[] lines, ref int lineIndex, ref string text, ref string item, ref List<string>.Enumerator itemEnumerator, ref string text2, ref List<string> newHashes, ref List<string> newPaths, ref string changedFile, ref string script, ref string path, ref List<string> list4, string source)
        {
            // `newHashes` is changed in place, so the entry stays in the list for every later step
            // of the routine; a repeated value is added again, since a List allows duplicates.
            newHashes.Add(changedFile);
            state = 274;
            // Null here only means the routine has not finished; this step produces no string of
            // its own.
            return null;
        }

        /// <summary>
        /// Loop head of the file routine: advances `fileEnumerator` and goes to step 278 while it
        /// yields another file, or to step 280 when the list is used up.
        /// </summary>
        private static string MemberPrimitiveUnTypedPrivateProcessMessage(ref int state, ref int tryState, ref int catchState, Exception exception, ref MLangEncoderRangeWorker encoding, ref object boxed, ref string result, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> list2, ref List<string> list3, ref string[] lines, ref int lineIndex, ref string text, ref string item, ref List<string>.Enumerator itemEnumerator, ref string text2, ref List<string> newHashes, ref List<string> newPaths, ref string changedFile, ref string script, ref string path, ref List<string> list4, string source)
        {
            // List<string>.Enumerator is a struct, so it has to come in by ref: `MoveNext` on a
            // copy would move only that copy, the caller's enumerator would stay on the same
            // element and the loop would never end. If the list was changed after the enumerator
            // was created, `MoveNext` throws InvalidOperationException.
            state = fileEnumerator.MoveNext() ? 278 : 280;
            return null;
        }

        /// <summary>
        /// Final step of the token routine: hands back the `publicKeyTokens` list that earlier
        /// steps filled.
        /// </summary>
        private static List<string> GetSddlFormGetBuffer(ref int state, ref int tryState, ref int catchState, Exception exception, ref List<string> publicKeyTokens, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string definitionsImportsPath, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string version, ref Exception innerException, string source, CodeIDECSharpComponent component)
        {
            // The routine's caller gets the same list instance that the steps built up, not a
            // copy.
            List<string> result = publicKeyTokens;
            // Resetting `tryState` to 0 marks that the routine has left its protected region
            // before it returns its result.
            tryState = 0;
            return result;
        }

        /// <summary>
        /// Resolve step inside the loop over string pairs: reads the current pair and passes its
        /// two parts to an external lookup.
        /// </summary>
        private static void DMNdRet(ref int state, ref int tryState, ref int catchState, Exception exception, ref string message, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParameterDefinition> inputDefinitions, ref List<ParameterDefinition> definitions, ref string id, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterDefinition definition, ref ParameterDefinition definition2, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string sourceCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception exception2, CodeIDECSharpComponent component)
        {
            // `Current` is read here, so the step that called `MoveNext` must run first and must
            // have returned true; before that, what `Current` returns depends on the enumerator.
            pair = pairEnumerator.Current;
            resolved = GhostWriter.Properties.UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter.getSecurityEnabledWinRTClassActivator.NotifyOfCrossThreadDependencyGetStringArray(pair.Item1, pair.Item2);
            // A non-null lookup result goes on at step 368 and null goes to step 370, so a pair
            // that cannot be resolved takes its own path and is not dropped in silence.
            state = resolved != null ? 368 : 370;
        }

        /// <summary>
        /// Loop step in the param-registration routine over the component's
        /// `NormalIMethodReturnMessage` collection: steps the index and either goes back to the
        /// body at 185 or leaves at 194.
        /// </summary>
        private static void RawDefaultValueSuccess(ref int state, ref int tryState, ref int catchState, ref List<ParameterDefinition> inputs, ref List<ParameterDefinition> outputs, ref int inputIndex, ref int count, ref Type type, ref IGH_Param param, ref object boxed, ref IGH_Param inputParam2, ref int count2, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param outputParam2, CodeIDECSharpComponent component)
        {
            outputIndex += 1;
            // Example: with two entries, going from index 0 to 1 keeps the loop at 185, and going
            // from 1 to 2 ends it at 194. The count is read again on each pass, so the bound
            // follows the collection's current size.
            state = outputIndex < component.NormalIMethodReturnMessage.Count ? 185 : 194;
        }

        /// <summary>
        /// Step in the writer routine that picks the next step from `ContainsNonScriptFiles`: true
        /// goes to 407 and false to 405. The writer is not used in this step.
        /// </summary>
        private static bool getNeedToRevertFieldOffsetAttribute(ref int state, ref int tryState, ref int catchState, ref object boxed, CodeIDECSharpComponent component, GHIO.GH_IWriter writer)
        {
            state = component.ContainsNonScriptFiles() ? 407 : 405;
            // False is only the value a step returns while the routine keeps running; the
            // routine's real answer comes later.
            return false;
        }

        /// <summary>
        /// Enters the token routine's protected region: `tryState` 3 marks the region and
        /// `catchState` names step 116 as the one for an exception raised inside it.
        /// </summary>
        private static List<string> ConvertElementGetSignature(ref int state, ref int tryState, ref int catchState, Exception exception, ref List<string> publicKeyTokens, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string definitionsImportsPath, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string version, ref Exception innerException, string source, CodeIDECSharpComponent component)
        {
            // Both values are set before the guarded steps run, so an exception in any of them can
            // be matched to region 3 and routed to step 116.
            tryState = 3;
            catchState = 116;
            return null;
        }

        /// <summary>
        /// Loop step over `NormalIMethodReturnMessage` in the definition routine, matching the one
        /// in the registration routine but with its own targets: 335 for another pass and 340 once
        /// the end is reached.
        /// </summary>
        private static void ExecuteFileObjectUser(ref int state, ref int tryState, ref int catchState, Exception exception, ref string message, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParameterDefinition> inputDefinitions, ref List<ParameterDefinition> definitions, ref string id, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterDefinition definition, ref ParameterDefinition definition2, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string sourceCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception exception2, CodeIDECSharpComponent component)
        {
            outputIndex += 1;
            // The bound is the component's collection and not the `definitions` list, so this loop
            // counts entries of that collection even when the two differ in size.
            state = outputIndex < component.NormalIMethodReturnMessage.Count ? 335 : 340;
        }

        /// <summary>
        /// Final step of the cache lookup: returns `cacheHit`, which earlier steps set when a
        /// cached output for the definition name was found.
        /// </summary>
        private static bool GenerateMetadataSectionLocalPath(ref int state, ref int tryState, ref int catchState, Exception exception, ref string text, ref string cacheKey, ref string outputPath, ref bool cacheHit, ref string message2, ref object boxed, CodeIDECSharpComponent component, string definitionName)
        {
            bool result = cacheHit;
            // `tryState` goes back to 0 before the return, leaving the protected region just as
            // the other result-returning steps do.
            tryState = 0;
            return result;
        }

        /// <summary>
        /// Loop step over `definitions`: steps `definitionIndex` and goes back to 324 while an
        /// entry remains, or moves on to 331 after the last one.
        /// </summary>
        private static void INVOCATIONFLAGSPMDesignator(ref int state, ref int tryState, ref int catchState, Exception exception, ref string message, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParameterDefinition> inputDefinitions, ref List<ParameterDefinition> definitions, ref string id, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterDefinition definition, ref ParameterDefinition definition2, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string sourceCode, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref System.Reflection.MethodInfo method, ref Exception exception2, CodeIDECSharpComponent component)
        {
            definitionIndex += 1;
            // Example: with four definitions and the index at 3, the increment gives 4, 4 < 4
            // fails and the routine continues at 331. An empty list reaches 331 on the first
            // check.
            state = definitionIndex < definitions.Count ? 324 : 331;
        }

        /// <summary>
        /// Step that returns the component's script folder path as the routine's result.
        /// </summary>
        private static string IsolatedStorageModifier(ref int state, ref int tryState, ref int catchState, ref object boxed, CodeIDECSharpComponent component)
        {
            // The path comes straight from `GetScriptFolderPath`, and nothing in this step changes
            // it.
            string folderPath = component.GetScriptFolderPath();
            // The protected region is closed before the return, so a failure inside
            // `GetScriptFolderPath` still belongs to the region that was open.
            tryState = 0;
            return folderPath;
        }

        /// <summary>
        /// Loop head over files in a variant of the file routine: advances `fileEnumerator`, goes
        /// to 251 for the next file and to 267 when none remain.
        /// </summary>
        private static string MinBinaryLengthsetAction(ref int state, ref int tryState, ref int catchState, Exception exception, ref MLangEncoderRangeWorker encoding, ref object boxed, ref string result, ref HashSet<string> archiveIdSet, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> list2, ref List<string> list3, ref string[] lines, ref int lineIndex, ref string text, ref string assetId, ref List<string>.Enumerator itemEnumerator, ref string text2, ref List<string> newHashes, ref List<string> newPaths, ref string changedFile, ref string script, ref string path, ref List<string> list4, string source)
        {
            // The same struct-enumerator rule applies: the enumerator must be the routine's own
            // variable passed by ref, or the loop does not move forward.
            state = fileEnumerator.MoveNext() ? 251 : 267;
            return null;
        }

        /// <summary>
        /// Restore step: puts back the file content kept from deserialisation, then the
        /// dependencies, then sets a flag on the component.
        /// </summary>
        private static void DirectoryNameRuntimeArgumentHandle(ref int state, ref int tryState, ref int catchState, ref object boxed, CodeIDECSharpComponent component)
        {
            // File content is restored first and dependencies second; the flag is raised only
            // after both calls return, so an exception in either call leaves the flag as it was.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.AreDefinitionsEqualReRegisterForFinalize = true;
            // Clears `tryState`, leaving the protected region that covered the restore calls.
            tryState = 0;
        }

        /// <summary>
        /// Loop step over `NormalIMethodReturnMessage` in the output-value routine: moves
        /// `outputIndex` on and goes back to 203, or ends at 215 after the last entry.
        /// </summary>
        private static void InvalidHandlegetSupportUrl(ref int state, ref int tryState, ref int catchState, Exception exception, ref object boxed, ref object[] arguments1, ref object[] arguments2, ref int outputIndex, ref int index2, ref object value1, ref Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] arguments3, ref System.Reflection.MethodInfo method2, ref object value3, ref Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] arguments4, ref object[] arguments5, ref List<ParameterDefinition> definitions, ref int index3, ref int index4, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception ex, CodeIDECSharpComponent component, IGH_DataAccess DA)
        {
            outputIndex += 1;
            // Each routine keeps its own `outputIndex`, so this loop does not share a counter with
            // the loops of the same shape in the other routines.
            state = outputIndex < component.NormalIMethodReturnMessage.Count ? 203 : 215;
        }

        /// <summary>
        /// Dispatch on how the current definition accesses its data: item goes to 386, list to 387,
        /// tree to 388, and any other value to 389, so each access kind gets its own handling step.
        /// </summary>
        private static void GetFilterAsTuplegetCurrentSize(ref int state, ref int tryState, ref int catchState, Exception exception, ref string message, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParameterDefinition> inputDefinitions, ref List<ParameterDefinition> definitions, ref string id, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterDefinition definition, ref ParameterDefinition definition2, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string sourceCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception exception2, CodeIDECSharpComponent component)
        {
            // `definitionIndex` has to lie within `definitions`; outside that range the List
            // indexer throws ArgumentOutOfRangeException before any branch is taken.
            access = definitions[definitionIndex].Access;
            switch (access)
            {
                case GH_ParamAccess.item:
                    state = 386;
                    break;
                case GH_ParamAccess.list:
                    state = 387;
                    break;
                case GH_ParamAccess.tree:
                    state = 388;
                    break;
                default:
                    // The default case catches GH_ParamAccess values outside the three named
                    // members, for example a number cast to the enum, so none of them runs on into
                    // another step's path.
                    state = 389;
                    break;
            }
        }

        /// <summary>
        /// Token-routine step that stores the file location of the assembly defining GH_IO's
        /// GH_ISerializable in `definitionsImportsPath`, then goes on at step 91.
        /// </summary>
        private static List<string> getCompletionSizeof(ref int state, ref int tryState, ref int catchState, Exception exception, ref List<string> publicKeyTokens, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string definitionsImportsPath, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string version, ref Exception innerException, string source, CodeIDECSharpComponent component)
        {
            // The path is found through a type in that assembly, not written out, so it points to
            // whichever copy of the assembly is loaded in the running process.
            definitionsImportsPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            state = 91;
            return null;
        }

        /// <summary>
        /// Body check of the registration loop: goes to 186 when the entry at `outputIndex` is
        /// marked as an output and to 192 otherwise. There is no bounds check here, so it relies on
        /// `outputIndex` already lying within the collection.
        /// </summary>
        private static void CreateAttributeCallbackSetCOMIUnknown(ref int state, ref int tryState, ref int catchState, ref List<ParameterDefinition> inputs, ref List<ParameterDefinition> outputs, ref int inputIndex, ref int count, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param inputParam2, ref int count2, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param outputParam2, CodeIDECSharpComponent component) => state = component.NormalIMethodReturnMessage[outputIndex].IsOutput ? 186 : 192;

        /// <summary>
        /// Jumps straight to step 360 and changes no variable; it only links one part of the
        /// routine to the next.
        /// </summary>
        private static void PARAMFLAGFOUTITypeInfo(ref int state, ref int tryState, ref int catchState, Exception exception, ref string message, ref Exception caughtException, ref object boxed, ref bool flag, ref List<ParameterDefinition> inputDefinitions, ref List<ParameterDefinition> definitions, ref string id, ref List<ParameterDefinition>.Enumerator definitionEnumerator, ref ParameterDefinition definition, ref ParameterDefinition definition2, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string sourceCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception exception2, CodeIDECSharpComponent component) => state = 360;

        /// <summary>
        /// Branch in the syntax-tree routine on `found`, which is set while the class declarations
        /// are scanned: true goes on at 130 and false at 128.
        /// </summary>
        private static bool getNegativeInfinitySymbolGetProgIdForType(ref int state, ref int tryState, ref int catchState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol classSymbol2, ref bool flag2, ref Exception innerException, ref string tmpOutputPath, string source)
        {
            // False is the value every step of this routine returns while it keeps running; the
            // routine's answer is decided by a later step.
            state = found ? 130 : 128;
            return false;
        }

        /// <summary>
        /// Enters a protected region of the routine that walks key-value entries: `tryState` 5
        /// marks it and `catchState` names step 75 as the one that handles an exception raised
        /// inside it.
        /// </summary>
        private static void NetCoregetActivityOptions(ref int state, ref int tryState, ref int catchState, Exception exception, ref string text, ref object boxed, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // The two values are written together so that the region and its handler step always
            // match when a guarded step throws.
            tryState = 5;
            catchState = 75;
        }
    }
}

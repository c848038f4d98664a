/*
 * Holds single steps of several state-machine routines of the C# script component. Each step is a
 * static method that receives the routine's working variables by reference and records its
 * decision by writing the next step number into state, or, in two steps, into resumeState and
 * leaveState instead. The steps fall into groups by signature: one long routine that filters the
 * component's parameter list, walks inputs, splits text into parts and carries script options,
 * compilation and diagnostics; and shorter ones for XML nodes, a settings file, parameter
 * matching, solving through reflection, and using-statement lines. Control moves only through the
 * numbers these methods write, so changing a number here changes where the routine goes next.
 * Because every variable lives in the caller's slots, enumerators and counters advanced here keep
 * their progress from one step to the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
    #pragma warning disable CS8632
    public sealed partial class CodeIDECSharpComponent:CodeIDEBaseComponent
    {
        #region Script

        /// <summary>
        /// Chooses between two steps by whether pairEnumerator has been assigned: a non-null
        /// enumerator leads to step 374, null leads to step 375. No other argument is read, so the
        /// branch gives a defined result whether or not the walk over (string, string) pairs was
        /// ever started. Nothing is disposed or advanced here; that is left to the step that is
        /// chosen.
        /// </summary>
        private static void CheckPairEnumerator(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string message, ref Exception caughtError, ref object boxedChars, ref bool succeeded,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams,
            ref string emptyText,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator inputEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentInput,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentOutput,
            ref DefaultInterpolatedStringHandler builder1,
            ref string paramName, ref int listIndex, ref string typeName, ref string typeText,
            ref string description, ref string nickName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text1,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text2,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text3, ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text4, ref int count3,
            ref List<string> lines,
            ref List<string> usings, ref string[] parts,
            ref int partIndex, ref string part,
            ref string text5,
            ref string text6, ref string text7,
            ref (int, int) languagePair,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text8, ref string text9,
            ref XDocument document,
            ref IEnumerator<string> stringEnumerator,
            ref string text10, ref string text11,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair,
            ref string text12, ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text13, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception error3, CodeIDECSharpComponent component) =>
         state = (pairEnumerator != null) ? 374 : 375;

        /// <summary>
        /// Leaves state untouched and only sets resumeState to 4 and leaveState to 475. The step
        /// that runs next is therefore whatever state already held, and the two values matter only
        /// to code that reads them later. None of the XML document, node, attribute or element
        /// arguments are read or changed.
        /// </summary>
        private static void SetXmlLeaveStates(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4,
            ref XmlDocument document, ref XmlNode node1, ref string text5, ref bool flag,
            ref IEnumerator nodeEnumerator, ref XmlNode node2, ref XmlAttribute attribute1,
            ref XmlNode node3, ref IDisposable disposable, ref XmlElement element1,
            ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3,
            ref string text6, ref Exception error2, CodeIDECSharpComponent component)
        {
            // The two writes are independent: neither reads the other or any argument, so their
            // order does not matter.
            resumeState = 4;
            leaveState = 475;
        }

        /// <summary>
        /// Loop bound for paramIndex over component.getStackTraceIsClrTypeNamespace: an index
        /// inside the list goes to step 175, and reaching Count goes to step 184. With a Count of
        /// 3, the indices 0, 1 and 2 continue and 3 ends the loop; an empty list ends it at once.
        /// Any step that reads the list at paramIndex, such as ResolveParamType, relies on this
        /// check having passed, since List indexing past Count throws ArgumentOutOfRangeException.
        /// </summary>
        private static void CheckParamIndex(
            ref int state, ref int resumeState, ref int leaveState,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams,
            ref int inputIndex, ref int paramIndex,
            ref Type paramType, ref IGH_Param param1, ref object boxed,
            ref IGH_Param param2,
            ref int index2, ref int index3,
            ref Type type2,
            ref IGH_Param param3,
            ref IGH_Param param4, CodeIDECSharpComponent component) =>
         state = (paramIndex < component.getStackTraceIsClrTypeNamespace.Count) ?
             175 :
             184;

        /// <summary>
        /// Advances partIndex and tests it against parts.Length in one expression. The increment
        /// runs before the comparison, so the value that reaches step 343 is already the next index
        /// to read. With three parts and partIndex at 1, it becomes 2 and 3 &gt; 2 goes to 343; on
        /// the next call it becomes 3 and 3 &gt; 3 fails, going to step 350. An empty parts array
        /// goes straight to 350 when partIndex starts at 0 or above.
        /// </summary>
        private static void AdvancePartIndex(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string message, ref Exception caughtError, ref object boxedChars, ref bool succeeded,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams,
            ref string emptyText,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator inputEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentInput,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentOutput,
            ref DefaultInterpolatedStringHandler builder1,
            ref string paramName, ref int listIndex, ref string typeName, ref string typeText,
            ref string description, ref string nickName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text1,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text2,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text3, ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text4, ref int count3,
            ref List<string> lines,
            ref List<string> usings, ref string[] parts,
            ref int partIndex, ref string part,
            ref string text5,
            ref string text6, ref string text7,
            ref (int, int) languagePair,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text8, ref string text9,
            ref XDocument document,
            ref IEnumerator<string> stringEnumerator,
            ref string text10, ref string text11,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair,
            ref string text12, ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text13, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception error3, CodeIDECSharpComponent component) =>
         state = (parts.Length > (partIndex = partIndex + 1)) ? 343 : 350;

        /// <summary>
        /// Unconditional jump to step 65. It reads no argument and changes nothing but state, so
        /// any decision about the settings path, key or value must already be made when control
        /// reaches it.
        /// </summary>
        private static void GoToSettingsStep(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string text1, ref object boxed, ref string text2, ref string text3,
            ref CancellationToken cancellation,
            ref IEnumerator<KeyValuePair<string, string>> settingsEnumerator,
            ref KeyValuePair<string, string> setting,
            ref string settingsPath, ref string key, ref string value, ref string text4,
            ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component) =>
         state = 65;

        /// <summary>
        /// Ends the walk over a List&lt;string&gt; held in usingEnumerator and marks resumeState,
        /// without choosing a new state.
        /// </summary>
        private static string DisposeUsingEnumerator(
            ref int state, ref int resumeState,
            ref int leaveState, Exception pendingError, ref SafeArrayAsSystemArrayUnstarted holder,
            ref object boxedChars, ref string text1, ref HashSet<string> seen,
            ref List<string> lines, ref List<string>.Enumerator usingEnumerator, ref List<string> list2,
            ref List<string> list3, ref string[] parts, ref int index,
            ref string line, ref string statement,
            ref List<string>.Enumerator lineEnumerator, ref string text2,
            ref List<string> list4, ref List<string> list5,
            ref string text3, ref string text4,
            ref string text5, ref List<string> list6, string source)
        {
            // List<string>.Enumerator is a struct, so calling Dispose on the ref parameter acts on
            // the instance kept in the caller's slot rather than on a copy.
            usingEnumerator.Dispose();
            // Only resumeState is set here; state keeps the value it had before this step.
            resumeState = 4;
            // The null return carries no result; the routine's string outcome has to come from
            // another step.
            return null;
        }

        /// <summary>
        /// Picks the next step from whether the settings file is present: step 70 when
        /// File.Exists(settingsPath) is true, step 56 otherwise. File.Exists returns false instead
        /// of throwing for a null or empty path, an invalid path or one the process cannot access,
        /// so all those cases also go to 56.
        /// </summary>
        private static void CheckSettingsFileExists(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string text1, ref object boxed, ref string text2, ref string text3,
            ref CancellationToken cancellation,
            ref IEnumerator<KeyValuePair<string, string>> settingsEnumerator,
            ref KeyValuePair<string, string> setting,
            ref string settingsPath, ref string key, ref string value, ref string text4,
            ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component) =>
         state = File.Exists(settingsPath) ? 70 : 56;

        /// <summary>
        /// Loop bound for index over component.getStackTraceIsClrTypeNamespace during solving: an
        /// index below Count goes to step 203, and reaching Count goes to step 215. The dataAccess
        /// argument and the reflection slots are passed through unread. An empty list goes to 215
        /// on the first check.
        /// </summary>
        private static void CheckSolveIndex(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref object instance, ref object[] args1, ref object[] args2, ref int index, ref int index2,
            ref object value1, ref Type type1, ref object value2, ref MethodInfo method1,
            ref object[] args3, ref MethodInfo method2, ref object value3, ref Type type2,
            ref object value4, ref MethodInfo method3, ref object[] args4, ref object[] args5,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams, ref int index3, ref int index4,
            ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error2,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess) =>
         state = (index < component.getStackTraceIsClrTypeNamespace.Count) ? 203 : 215;

        /// <summary>
        /// Advances listIndex and tests it against inputParams.Count in one expression, so step 307
        /// receives the already-advanced index. With two filtered inputs and listIndex at 0, it
        /// becomes 1 and 2 &gt; 1 goes to 307; on the next call it becomes 2 and 2 &gt; 2 fails,
        /// going to step 323. The bound is inputParams, the filtered list built in SplitParams, not
        /// the component's full list.
        /// </summary>
        private static void AdvanceListIndex(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string message, ref Exception caughtError, ref object boxedChars, ref bool succeeded,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams,
            ref string emptyText,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator inputEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentInput,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentOutput,
            ref DefaultInterpolatedStringHandler builder1,
            ref string paramName, ref int listIndex, ref string typeName, ref string typeText,
            ref string description, ref string nickName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text1,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text2,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text3, ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text4, ref int count3,
            ref List<string> lines,
            ref List<string> usings, ref string[] parts,
            ref int partIndex, ref string part,
            ref string text5,
            ref string text6, ref string text7,
            ref (int, int) languagePair,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text8, ref string text9,
            ref XDocument document,
            ref IEnumerator<string> stringEnumerator,
            ref string text10, ref string text11,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair,
            ref string text12, ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text13, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception error3, CodeIDECSharpComponent component) =>
         state = (inputParams.Count > (listIndex = listIndex + 1)) ? 307 : 323;

        /// <summary>
        /// Sets up the long routine: builds two filtered lists from the component's parameter list,
        /// prepares an empty string and starts the enumerator over the first list, then moves to
        /// step 293.
        /// </summary>
        private static void SplitParams(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string message, ref Exception caughtError, ref object boxedChars, ref bool succeeded,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams,
            ref string emptyText,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator inputEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentInput,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentOutput,
            ref DefaultInterpolatedStringHandler builder1,
            ref string paramName, ref int listIndex, ref string typeName, ref string typeText,
            ref string description, ref string nickName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text1,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text2,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text3, ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text4, ref int count3,
            ref List<string> lines,
            ref List<string> usings, ref string[] parts,
            ref int partIndex, ref string part,
            ref string text5,
            ref string text6, ref string text7,
            ref (int, int) languagePair,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text8, ref string text9,
            ref XDocument document,
            ref IEnumerator<string> stringEnumerator,
            ref string text10, ref string text11,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair,
            ref string text12, ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text13, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception error3, CodeIDECSharpComponent component)
        {
            // FindAll returns a new list, so inputParams can be walked while the component's list
            // stays as it is. The predicate delegate is created from
            // getIsAsyncLdflda.NetworkShortcutsGetDateTimeArray the first time and stored in
            // getIsAsyncLdflda.KoreanEraDefineEvent, so later calls reuse the same delegate.
            inputParams = component.getStackTraceIsClrTypeNamespace.FindAll(
                getIsAsyncLdflda.KoreanEraDefineEvent ??
                    (getIsAsyncLdflda.KoreanEraDefineEvent =
                        getIsAsyncLdflda.NetworkShortcutsGetDateTimeArray.InputBlockSizeAlreadyInstalled));
            // Same pattern as the line above with a second cached predicate in
            // getIsAsyncLdflda.AllowCurrencySymbolEnumName. Both lists are filtered from the same
            // source list, and which items end up in each depends only on the two predicates.
            outputParams = component.getStackTraceIsClrTypeNamespace.FindAll(
                    getIsAsyncLdflda.AllowCurrencySymbolEnumName ??
                        (getIsAsyncLdflda.AllowCurrencySymbolEnumName =
                            getIsAsyncLdflda.NetworkShortcutsGetDateTimeArray.IActivationFactoryThreadPriority));
            // A zero-length char array becomes the text of emptyText below.
            char[] emptyChars = new char[0];
            // The array is also kept in boxedChars, the routine's shared slot for character
            // arrays.
            boxedChars = emptyChars;
            // new string over a zero-length array yields a string of length 0.
            emptyText = new string(emptyChars);
            // GetEnumerator returns a struct. Storing it in the ref slot means MoveNextInput
            // advances this same instance; a copy would start again from the beginning. Changing
            // inputParams while it is walked makes MoveNext throw InvalidOperationException.
            inputEnumerator = inputParams.GetEnumerator();

            // Setup is done; the next step is 293.
            state = 293;
        }

        /// <summary>
        /// Converts the Type of the list entry at paramIndex through a helper and stores the result
        /// in paramType, then checks a second counter, inputIndex, against the component's
        /// Grasshopper input parameters.
        /// </summary>
        private static void ResolveParamType(
            ref int state, ref int resumeState,
            ref int leaveState, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams, ref int inputIndex,
            ref int paramIndex, ref Type paramType, ref IGH_Param param1, ref object boxed,
            ref IGH_Param param2, ref int index2, ref int index3, ref Type type2, ref IGH_Param param3,
            ref IGH_Param param4, CodeIDECSharpComponent component)
        {
            // Reads getStackTraceIsClrTypeNamespace[paramIndex], so paramIndex must already be
            // below Count, as CheckParamIndex tests.
            paramType = Microsoft.CodeAnalysis.GREGORIANStubHelpers.IsCanonicalByteTokenEncoding.addProcessExitFUNCFLAGFBINDABLE(
                component.getStackTraceIsClrTypeNamespace[paramIndex].Type);
            // inputIndex is counted apart from paramIndex, so the two lists can differ in length:
            // step 177 is taken while an input parameter at inputIndex exists, and step 180 once
            // inputIndex reaches Params.Input.Count.
            state = (inputIndex < component.Params.Input.Count) ? 177 : 180;
        }

        /// <summary>
        /// First step of reading settings: jumps to step 98 without reading path or any other
        /// argument.
        /// </summary>
        private static List<string> BeginReadSettings(
            ref int state, ref int resumeState,
            ref int leaveState, Exception pendingError,
            ref List<string> settings, ref object boxed,
            ref CancellationToken cancellation, ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> settingsEnumerator, ref KeyValuePair<string, string> setting,
            ref string key, ref string value,
            ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string text,
            ref Exception error2, string path, CodeIDECSharpComponent component)
        {
            // The jump is unconditional; all checks on path happen in later steps.
            state = 98;
            // The null return is not the settings list; the routine's result has to come from a
            // later step.
            return null;
        }

        /// <summary>
        /// Tests whether statement ends with one fixed character and branches to step 254 if it
        /// does or to step 255 if not.
        /// </summary>
        private static string CheckStatementEnd(
            ref int state, ref int resumeState,
            ref int leaveState, Exception pendingError, ref SafeArrayAsSystemArrayUnstarted holder,
            ref object boxedChars, ref string text1, ref HashSet<string> seen,
            ref List<string> lines, ref List<string>.Enumerator usingEnumerator, ref List<string> list2,
            ref List<string> list3, ref string[] parts, ref int index,
            ref string line, ref string statement,
            ref List<string>.Enumerator lineEnumerator, ref string text2,
            ref List<string> list4, ref List<string> list5,
            ref string text3, ref string text4,
            ref string text5, ref List<string> list6, string source)
        {
            // A one-element array holds the terminator character so it can be turned into a string
            // for EndsWith.
            char[] terminator = new char[1];
            // The array is kept in the shared boxedChars slot, replacing whatever array it held
            // before.
            boxedChars = terminator;
            // The character code is built by XOR-ing two byte constants inside unchecked, so the
            // expression never raises an overflow check.
            terminator[0] = (char)(unchecked(0xFFu ^ 0xC4u));
            // EndsWith with a string argument compares using the current culture. A null statement
            // throws NullReferenceException here, so the step that assigns statement must run
            // first.
            state = statement.EndsWith(new string(terminator)) ? 254 : 255;
            // Only state carries the outcome; the null return is not the routine's string result.
            return null;
        }

        /// <summary>
        /// Advances the struct enumerator over inputParams kept in the caller's slot.
        /// </summary>
        private static void MoveNextInput(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string message, ref Exception caughtError, ref object boxedChars, ref bool succeeded,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams,
            ref string emptyText,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator inputEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentInput,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentOutput,
            ref DefaultInterpolatedStringHandler builder1,
            ref string paramName, ref int listIndex, ref string typeName, ref string typeText,
            ref string description, ref string nickName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text1,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text2,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text3, ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text4, ref int count3,
            ref List<string> lines,
            ref List<string> usings, ref string[] parts,
            ref int partIndex, ref string part,
            ref string text5,
            ref string text6, ref string text7,
            ref (int, int) languagePair,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text8, ref string text9,
            ref XDocument document,
            ref IEnumerator<string> stringEnumerator,
            ref string text10, ref string text11,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair,
            ref string text12, ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text13, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception error3, CodeIDECSharpComponent component)
        {
            // MoveNext true goes to step 300 with Current now at the next filtered input; false,
            // after the last item or at once for an empty list, goes to step 302, where Current
            // must not be relied on.
            state = inputEnumerator.MoveNext() ? 300 : 302;
        }

        /// <summary>
        /// Passes typeText to a helper and tests the Name of its result: a non-null name goes to
        /// step 314, a null name to step 315. typeText is read here as it stands, so the step that
        /// fills it must run first. No other argument is read or changed.
        /// </summary>
        private static void CheckResolvedTypeName(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string message, ref Exception caughtError, ref object boxedChars, ref bool succeeded,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams,
            ref string emptyText,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator inputEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentInput,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentOutput,
            ref DefaultInterpolatedStringHandler builder1,
            ref string paramName, ref int listIndex, ref string typeName, ref string typeText,
            ref string description, ref string nickName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text1,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text2,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text3, ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text4, ref int count3,
            ref List<string> lines,
            ref List<string> usings, ref string[] parts,
            ref int partIndex, ref string part,
            ref string text5,
            ref string text6, ref string text7,
            ref (int, int) languagePair,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text8, ref string text9,
            ref XDocument document,
            ref IEnumerator<string> stringEnumerator,
            ref string text10, ref string text11,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair,
            ref string text12, ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text13, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception error3, CodeIDECSharpComponent component) =>
         state = (Microsoft.CodeAnalysis.GREGORIANStubHelpers.IsCanonicalByteTokenEncoding.IntegerIdsLegacyEvidenceWrapper(typeText).Name is not null) ? 314 : 315;

        /// <summary>
        /// Unconditional jump to step 301. It reads nothing and leaves inputEnumerator, listIndex
        /// and every other slot as they are, so all state still set for the current input is
        /// carried into step 301 unchanged.
        /// </summary>
        private static void GoToInputLoopEnd(
            ref int state, ref int resumeState, ref int leaveState, Exception pendingError,
            ref string message, ref Exception caughtError, ref object boxedChars, ref bool succeeded,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputParams,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputParams,
            ref string emptyText,
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator inputEnumerator,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentInput,
            ref AppIdToBaseTransform.ReadBlockTryUpdate currentOutput,
            ref DefaultInterpolatedStringHandler builder1,
            ref string paramName, ref int listIndex, ref string typeName, ref string typeText,
            ref string description, ref string nickName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text1,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7, ref string text2,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text3, ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text4, ref int count3,
            ref List<string> lines,
            ref List<string> usings, ref string[] parts,
            ref int partIndex, ref string part,
            ref string text5,
            ref string text6, ref string text7,
            ref (int, int) languagePair,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text8, ref string text9,
            ref XDocument document,
            ref IEnumerator<string> stringEnumerator,
            ref string text10, ref string text11,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair,
            ref string text12, ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text13, ref CancellationToken cancellation,
            ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception error3, CodeIDECSharpComponent component) =>
         state = 301;

        #endregion
    }
    #pragma warning restore CS8632
}

/*
 * Runs the C# script component's work as small static step methods that drive a numbered state
 * machine. Each step reads or updates locals passed to it by ref, then either writes the number of
 * the next step into _state or adjusts _caseSwitch and _catchState. Steps with the same parameter
 * list share one set of locals across a stage of work, such as collecting referenced assembly
 * paths, skipping duplicate references, checking files on disk, or branching on parameter access
 * and flags. Order comes only from the numbers each step writes, so renumbering or reusing a state
 * value reroutes every step that jumps there.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using CompiledReference = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute;

#pragma warning disable CS4014

#endregion

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step that stores the RhinoCommon assembly's file location into the shared name local and
        /// moves the machine to state 106; every other ref argument is passed through untouched, so
        /// the caller's values survive the call.
        /// </summary>
        private static List<string> DiscardBufferedDataNoContext(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref List<string> result,
            ref object compiled_code,
            ref CancellationToken token,
            ref XDocument xdocClipboard,
            ref IEnumerator<KeyValuePair<string, string>> _enumerator,
            ref KeyValuePair<string, string> kvp,
            ref string name,
            ref string path,
            ref DefaultInterpolatedStringHandler trySerialize,
            ref IEnumerator<(string Name, string Path)> _enumerator_2,
            ref (string Name, string Path) item,
            ref string message,
            ref Exception ex2,
            string text,
            CodeIDECSharpComponent component)
        {
            // Taking the Location of the assembly that defines Rhino.Geometry.Curve finds the
            // RhinoCommon file without hard-coding an install folder; for an assembly loaded from
            // bytes rather than from disk, .NET reports this as a zero-length string instead of
            // throwing.
            string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            // The path goes out through the by-ref name parameter, so the caller sees it after
            // this step returns and later states can read it.
            name = location;
            _state = 106;
            // The returned list is the default of a reference type, which is null; the useful
            // output of this step is in the ref parameters and the new state, not the return
            // value.
            return default!;
        }


        /// <summary>
        /// Branch step that looks up the component's parameter entry at the shared index and routes
        /// the machine by that parameter's Grasshopper access mode. The many ref locals are carried
        /// for the other steps of the same stage; only index and _state take part here.
        /// </summary>
        private static void VTLPWSTRgetBodyName(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref object compiled_code,
            ref object[] values,
            ref object[] args,
            ref int index,
            ref int num,
            ref object value,
            ref Type declaringType,
            ref object instance,
            ref MethodInfo scriptEntryPoint,
            ref object[] args2,
            ref MethodInfo info,
            ref object target,
            ref Type valueRuntimeType,
            ref object runtimeValue,
            ref MethodInfo runMethodInfo,
            ref object[] runArgs,
            ref object[] runArgs2,
            ref List<CompiledReference> compiledRefs,
            ref int i,
            ref int j,
            ref GH_ParamAccess access,
            ref TargetInvocationException ex2,
            ref Exception innerEx,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            // Tree access picks 197, while item or list access both fall to 198, so only
            // tree-shaped inputs get their own path. For example, with index 2 and the third entry
            // declared as GH_ParamAccess.list, _state becomes 198. The index must point at an
            // existing entry, since the lookup is made with no range check here.
            int result = component.NodeKeyValueEnumeratorConstructorCallMessage[index].Access == GH_ParamAccess.tree ? 197 : 198;
            _state = result;
        }

        /// <summary>
        /// Branch step for the XML stage: it reads the resultBool flag that an earlier step
        /// computed and chooses between two successor states, leaving the XmlDocument, node and
        /// attribute locals as they were for the steps that follow.
        /// </summary>
        private static void RegisterObjectFormatAssembly(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref object compiled_code,
            ref string compiled_code2,
            ref string str,
            ref string message,
            ref string message2,
            ref XmlDocument doc,
            ref XmlNode root,
            ref string innerText,
            ref bool resultBool,
            ref System.Collections.IEnumerator enumerator,
            ref XmlNode builderAnnotations,
            ref XmlAttribute attributes,
            ref XmlNode annotationContent,
            ref IDisposable disposable_xml,
            ref XmlElement annot,
            ref XmlAttribute attrCodeStab,
            ref XmlElement annotConsts,
            ref XmlElement annotCode,
            ref string attributeNameAndValue,
            ref Exception _outerException,
            CodeIDECSharpComponent component)
        {
            // A true flag sends the machine to 481 and a false one to 480; resultBool is only read
            // here, so whichever step set it has to run first.
            _state = resultBool ? 481 : 480;
        }

        /// <summary>
        /// Step that marks the shared _outerEx flag as false, sets _caseSwitch and _catchState, and
        /// returns that same false value. _state is not touched, so the dispatcher's choice of
        /// successor here comes from _caseSwitch and _catchState rather than from a new state
        /// number.
        /// </summary>
        private static bool AccountGuestSidConstantSplittableMap(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref string compiled_code,
            ref string variables,
            ref string variables2,
            ref bool _outerEx,
            ref string message3,
            ref object values,
            CodeIDECSharpComponent component,
            string source)
        {
            var tryGetCodeStuff = false;
            // The local and the by-ref flag hold the same value, so the caller sees false both
            // through _outerEx and through the return value.
            _outerEx = tryGetCodeStuff;
            // _caseSwitch 3 and _catchState 21 are set together; a later change to one of them
            // without the other would route the handler to a different pair than this step
            // intends.
            _caseSwitch = 3;
            _catchState = 21;
            return tryGetCodeStuff;
        }
        /// <summary>
        /// Branch step used while writing through a GH_IWriter: it checks whether the component's
        /// IStoreBindingResultEphemeralKeySet string has any content and picks the next state from
        /// that, without using the writer itself.
        /// </summary>
        private static bool getDeclaredFieldsSetCustomAttribute(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            ref object compiled_code,
            CodeIDECSharpComponent component,
            GH_IWriter ext)
        {
            // A null or zero-length value picks 417 and any non-empty value picks 418; for
            // example, a string of three characters gives 418, so both missing and blank values
            // take the same route.
            int result = string.IsNullOrEmpty(component.IStoreBindingResultEphemeralKeySet) ? 417 : 418;
            _state = result;
            // The return is the default bool, false, on both branches; callers get the outcome
            // from _state, not from the return.
            bool end = default;
            return end;
        }
        /// <summary>
        /// Step with the same parameter list as DiscardBufferedDataNoContext; it changes no shared
        /// local, only sets _state to 124, and returns the default of List&lt;string&gt;, which is
        /// null.
        /// </summary>
        private static List<string> NetCodeGroupPercentPositivePattern(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref List<string> result,
            ref object compiled_code,
            ref CancellationToken token,
            ref XDocument xdocClipboard,
            ref IEnumerator<KeyValuePair<string, string>> _enumerator,
            ref KeyValuePair<string, string> kvp,
            ref string name,
            ref string path,
            ref DefaultInterpolatedStringHandler trySerialize,
            ref IEnumerator<(string Name, string Path)> _enumerator_2,
            ref (string Name, string Path) item,
            ref string message,
            ref Exception ex2,
            string text,
            CodeIDECSharpComponent component)
        {
            _state = 124;
            return default!;
        }

        /// <summary>
        /// Same body as AccountGuestSidConstantSplittableMap: clears the shared _outerEx flag, sets
        /// _caseSwitch to 3 and _catchState to 21, returns false, and leaves _state unchanged, so
        /// it can stand wherever that sequence is needed in another state.
        /// </summary>
        private static bool ReuseSlotCreateCustomTimeZone(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref string compiled_code,
            ref string variables,
            ref string variables2,
            ref bool _outerEx,
            ref string message3,
            ref object values,
            CodeIDECSharpComponent component,
            string source)
        {
            var tryGetCodeStuff = false;
            _outerEx = tryGetCodeStuff;
            _caseSwitch = 3;
            _catchState = 21;
            return tryGetCodeStuff;
        }

        /// <summary>
        /// Step in the compile stage that clears message14 and restarts the j counter before a loop
        /// at state 344. It shares its long parameter list with the other compile-stage steps, so
        /// references, diagnostics, script and options locals pass through unchanged.
        /// </summary>
        private static void StringParsersetEncoderFallback(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref string compiled_code,
            ref Exception _outerException,
            ref object compiled_code2,
            ref bool resultBool,
            ref List<CompiledReference> compiledRefs,
            ref List<CompiledReference> pendingRefs,
            ref string SpanParser,
            ref List<CompiledReference>.Enumerator enumerator,
            ref CompiledReference current,
            ref CompiledReference current2,
            ref DefaultInterpolatedStringHandler message,
            ref string path,
            ref int count,
            ref string str,
            ref string message2,
            ref string message3,
            ref string message4,
            ref DefaultInterpolatedStringHandler message5,
            ref DefaultInterpolatedStringHandler message6,
            ref DefaultInterpolatedStringHandler message7,
            ref string arg,
            ref DefaultInterpolatedStringHandler message8,
            ref DefaultInterpolatedStringHandler message9,
            ref DefaultInterpolatedStringHandler message10,
            ref string message11,
            ref int i,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler message12,
            ref DefaultInterpolatedStringHandler message13,
            ref string message14,
            ref int j,
            ref DefaultInterpolatedStringHandler message15,
            ref string message16,
            ref int num,
            ref List<string> compiledRefs2,
            ref List<string> referencePaths,
            ref string[] index,
            ref int num2,
            ref string reference,
            ref string message17,
            ref string message18,
            ref string message19,
            ref ValueTuple<int, int> rawTupleAsElements,
            ref DefaultInterpolatedStringHandler trySerialize,
            ref string compiled_code3,
            ref string text,
            ref XDocument xdocClipboard,
            ref IEnumerator<string> _enumerator,
            ref string item,
            ref string path2,
            ref IEnumerator<ValueTuple<string, string>> _enumerator2,
            ref ValueTuple<string, string> item2,
            ref string path3,
            ref Exception compileEx,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string msg,
            ref CancellationToken token,
            ref ScriptState<object> state2,
            ref MethodInfo method,
            ref Exception scriptEx,
            CodeIDECSharpComponent component)
        {
            // A new zero-length char array gives both the stored compiled_code2 object and the
            // string built from it, so message14 starts with no characters and later steps can
            // append to or compare it from a known start.
            char[] empty = new char[0];
            compiled_code2 = empty;
            message14 = new string(empty);
            // Resetting j here matters because the same by-ref counter is reused across passes; a
            // leftover value from an earlier pass would make the loop at 344 start partway
            // through.
            j = 0;
            _state = 344;
        }
        /// <summary>
        /// Step that gathers the on-disk locations of the assemblies a script needs, namely
        /// RhinoCommon, Grasshopper, GH_IO and the assembly holding CodeIDEScriptBase, plus the
        /// value from CANOFCCMACPASCAL, into shared path locals that later file checks read. It
        /// then branches on whether the CodeIDEScriptBase location is known.
        /// </summary>
        private static void AssumeLocalRefreshed(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            ref object compiled_code,
            ref string compiled_code2,
            ref string str,
            ref string message,
            ref string message2,
            ref string message3,
            ref string message4,
            ref string message5,
            ref string message6,
            ref string message7,
            ref string message8,
            ref string message9,
            ref string path,
            ref string path2,
            ref string path3,
            ref string str2,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string codeIdePath,
            ref string coreLibPath,
            ref string arg,
            ref DefaultInterpolatedStringHandler handler,
            ref string path4,
            ref Guid g,
            ref string str3,
            ref DefaultInterpolatedStringHandler handler2,
            ref string message10,
            ref string path5,
            ref string str4,
            string path6,
            string text,
            CodeIDECSharpComponent component)
        {
            // Each location comes from a type known to live in that assembly, so the paths follow
            // wherever the host actually loaded those files from.
            rhinoCommonPath = typeof(Rhino.Geometry.Curve).Assembly.Location; // rhinocommon
            grasshopperPath = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location; // gh1
            ghIoPath = typeof(GH_IO.GH_ISerializable).Assembly.Location; // gh_io
            codeIdePath = typeof(CodeIDEScriptBase).Assembly.Location; // code ide
            // coreLibPath is filled from CANOFCCMACPASCAL and is not checked in this step.
            coreLibPath = CANOFCCMACPASCAL();
            // Only the CodeIDEScriptBase location decides the branch; the other four paths are
            // stored but not inspected until later states.
            string checkedPath = codeIdePath;
            char[] empty = new char[0];
            compiled_code = empty;
            // An assembly with no file location reports a zero-length Location, which sends the
            // machine to 35; any real path, for example a full path to a .dll, sends it to 32. The
            // comparison is ordinal string equality.
            _state = checkedPath == new string(empty) ? 35 : 32;
        }
        /// <summary>
        /// Helper that yields a zero-length string, also storing the backing empty char array in
        /// compiled_code2, and resets _caseSwitch to 0 without changing _state; compiled_code is
        /// passed but not used.
        /// </summary>
        private static string CaseInsensitiveHashCodeProviderGetAbbreviatedMonthName(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            ref string compiled_code,
            ref object compiled_code2)
        {
            char[] empty = new char[0];
            compiled_code2 = empty;
            string result = new string(empty);
            _caseSwitch = 0;
            return result;
        }

        /// <summary>
        /// Step in the reference-collection stage that only moves the machine to state 272 and
        /// returns the default of string, which is null; the sets, lists and enumerators it
        /// receives are left for the steps that fill them.
        /// </summary>
        private static string RuntimeTypeK(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider item_7432,
            ref object compiled_code,
            ref string compiled_code2,
            ref HashSet<string> activeReferences,
            ref List<string> distinctAssemblies,
            ref List<string>.Enumerator enumerator,
            ref List<string> distinctList,
            ref List<string> assemblyList,
            ref string[] assemblies,
            ref int num,
            ref string variables,
            ref string name,
            ref List<string>.Enumerator enumerator2,
            ref string assemblyName,
            ref List<string> activeRefs,
            ref List<string> distincteRefs,
            ref string item,
            ref string name2,
            ref string location,
            ref List<string> refs,
            string text)
        {
            _state = 272;
            return default!;
        }

        /// <summary>
        /// Loop body over the index array of reference entries: the current reference is appended
        /// to referencePaths and num2 moves to the next entry. Appending happens before the bound
        /// check, so the entry at the current position is always kept before deciding whether to
        /// continue.
        /// </summary>
        private static void DESCKINDInterface(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref string compiled_code,
            ref Exception _outerException,
            ref object compiled_code2,
            ref bool resultBool,
            ref List<CompiledReference> compiledRefs,
            ref List<CompiledReference> pendingRefs,
            ref string SpanParser,
            ref List<CompiledReference>.Enumerator enumerator,
            ref CompiledReference current,
            ref CompiledReference current2,
            ref DefaultInterpolatedStringHandler message,
            ref string path,
            ref int count,
            ref string str,
            ref string message2,
            ref string message3,
            ref string message4,
            ref DefaultInterpolatedStringHandler message5,
            ref DefaultInterpolatedStringHandler message6,
            ref DefaultInterpolatedStringHandler message7,
            ref string arg,
            ref DefaultInterpolatedStringHandler message8,
            ref DefaultInterpolatedStringHandler message9,
            ref DefaultInterpolatedStringHandler message10,
            ref string message11,
            ref int i,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler message12,
            ref DefaultInterpolatedStringHandler message13,
            ref string message14,
            ref int j,
            ref DefaultInterpolatedStringHandler message15,
            ref string message16,
            ref int num,
            ref List<string> compiledRefs2,
            ref List<string> referencePaths,
            ref string[] index,
            ref int num2,
            ref string reference,
            ref string message17,
            ref string message18,
            ref string message19,
            ref ValueTuple<int, int> rawTupleAsElements,
            ref DefaultInterpolatedStringHandler trySerialize,
            ref string compiled_code3,
            ref string text,
            ref XDocument xdocClipboard,
            ref IEnumerator<string> _enumerator,
            ref string item,
            ref string path2,
            ref IEnumerator<ValueTuple<string, string>> _enumerator2,
            ref ValueTuple<string, string> item2,
            ref string path3,
            ref Exception compileEx,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string msg,
            ref CancellationToken token,
            ref ScriptState<object> state2,
            ref MethodInfo method,
            ref Exception scriptEx,
            CodeIDECSharpComponent component)
        {
            // List.Add keeps insertion order and accepts duplicates, so any filtering of repeated
            // paths has to happen in an earlier state.
            referencePaths.Add(reference);
            num2++;
            // States 354 and 361 are the next-iteration and loop-exit targets. For example, with
            // three entries and num2 at 2 before this step, num2 becomes 3, which is not below 3,
            // so the loop exits to 361; at num2 1 it becomes 2 and continues at 354.
            _state = num2 < index.Length ? 354 : 361;
        }

        /// <summary>
        /// File check step that decides from path3 alone which state follows; every other path
        /// local it carries is left as it was.
        /// </summary>
        private static void FromOADateConsoleCancelEventArgs(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            ref object compiled_code,
            ref string compiled_code2,
            ref string str,
            ref string message,
            ref string message2,
            ref string message3,
            ref string message4,
            ref string message5,
            ref string message6,
            ref string message7,
            ref string message8,
            ref string message9,
            ref string path,
            ref string path2,
            ref string path3,
            ref string str2,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string codeIdePath,
            ref string coreLibPath,
            ref string arg,
            ref DefaultInterpolatedStringHandler handler,
            ref string path4,
            ref Guid g,
            ref string str3,
            ref DefaultInterpolatedStringHandler handler2,
            ref string message10,
            ref string path5,
            ref string str4,
            string path6,
            string text,
            CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path
            // or one the process cannot access, so all of those take the 46 route along with a
            // genuinely missing file; only an existing file gives 47.
            _state = File.Exists(path3) ? 47 : 46;
        }

        /// <summary>
        /// Same kind of file check as FromOADateConsoleCancelEventArgs, but on the path held in
        /// message6, choosing between states 30 and 29.
        /// </summary>
        private static void CertServerObjectTerminatorSink(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            ref object compiled_code,
            ref string compiled_code2,
            ref string str,
            ref string message,
            ref string message2,
            ref string message3,
            ref string message4,
            ref string message5,
            ref string message6,
            ref string message7,
            ref string message8,
            ref string message9,
            ref string path,
            ref string path2,
            ref string path3,
            ref string str2,
            ref string rhinoCommonPath,
            ref string grasshopperPath,
            ref string ghIoPath,
            ref string codeIdePath,
            ref string coreLibPath,
            ref string arg,
            ref DefaultInterpolatedStringHandler handler,
            ref string path4,
            ref Guid g,
            ref string str3,
            ref DefaultInterpolatedStringHandler handler2,
            ref string message10,
            ref string path5,
            ref string str4,
            string path6,
            string text,
            CodeIDECSharpComponent component)
        {
            // A path to an existing file picks 30; a missing file, a directory path, or a null or
            // invalid string all give false from File.Exists and pick 29.
            _state = File.Exists(message6) ? 30 : 29;
        }

        /// <summary>
        /// Duplicate check in the compile stage: it asks whether message17 is already in
        /// compiledRefs2 and chooses the next state from the answer, so a reference already
        /// gathered can be routed away from being added a second time.
        /// </summary>
        private static void JAPANESELUNISOLARgetUseAttribute(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref string compiled_code,
            ref Exception _outerException,
            ref object compiled_code2,
            ref bool resultBool,
            ref List<CompiledReference> compiledRefs,
            ref List<CompiledReference> pendingRefs,
            ref string SpanParser,
            ref List<CompiledReference>.Enumerator enumerator,
            ref CompiledReference current,
            ref CompiledReference current2,
            ref DefaultInterpolatedStringHandler message,
            ref string path,
            ref int count,
            ref string str,
            ref string message2,
            ref string message3,
            ref string message4,
            ref DefaultInterpolatedStringHandler message5,
            ref DefaultInterpolatedStringHandler message6,
            ref DefaultInterpolatedStringHandler message7,
            ref string arg,
            ref DefaultInterpolatedStringHandler message8,
            ref DefaultInterpolatedStringHandler message9,
            ref DefaultInterpolatedStringHandler message10,
            ref string message11,
            ref int i,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler message12,
            ref DefaultInterpolatedStringHandler message13,
            ref string message14,
            ref int j,
            ref DefaultInterpolatedStringHandler message15,
            ref string message16,
            ref int num,
            ref List<string> compiledRefs2,
            ref List<string> referencePaths,
            ref string[] index,
            ref int num2,
            ref string reference,
            ref string message17,
            ref string message18,
            ref string message19,
            ref ValueTuple<int, int> rawTupleAsElements,
            ref DefaultInterpolatedStringHandler trySerialize,
            ref string compiled_code3,
            ref string text,
            ref XDocument xdocClipboard,
            ref IEnumerator<string> _enumerator,
            ref string item,
            ref string path2,
            ref IEnumerator<ValueTuple<string, string>> _enumerator2,
            ref ValueTuple<string, string> item2,
            ref string path3,
            ref Exception compileEx,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string msg,
            ref CancellationToken token,
            ref ScriptState<object> state2,
            ref MethodInfo method,
            ref Exception scriptEx,
            CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses ordinal, case-sensitive string equality, so two paths
            // that differ only in letter case or in slash direction count as different and both
            // take 357; an exact match takes 358.
            _state = compiledRefs2.Contains(message17) ? 358 : 357;
        }

        /// <summary>
        /// Step in the compile stage that moves the machine unconditionally to state 340 without
        /// reading or changing any shared local, so it serves as a plain jump between two other
        /// states.
        /// </summary>
        private static void IAppDomainSetupXMLSpace(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref string compiled_code,
            ref Exception _outerException,
            ref object compiled_code2,
            ref bool resultBool,
            ref List<CompiledReference> compiledRefs,
            ref List<CompiledReference> pendingRefs,
            ref string SpanParser,
            ref List<CompiledReference>.Enumerator enumerator,
            ref CompiledReference current,
            ref CompiledReference current2,
            ref DefaultInterpolatedStringHandler message,
            ref string path,
            ref int count,
            ref string str,
            ref string message2,
            ref string message3,
            ref string message4,
            ref DefaultInterpolatedStringHandler message5,
            ref DefaultInterpolatedStringHandler message6,
            ref DefaultInterpolatedStringHandler message7,
            ref string arg,
            ref DefaultInterpolatedStringHandler message8,
            ref DefaultInterpolatedStringHandler message9,
            ref DefaultInterpolatedStringHandler message10,
            ref string message11,
            ref int i,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler message12,
            ref DefaultInterpolatedStringHandler message13,
            ref string message14,
            ref int j,
            ref DefaultInterpolatedStringHandler message15,
            ref string message16,
            ref int num,
            ref List<string> compiledRefs2,
            ref List<string> referencePaths,
            ref string[] index,
            ref int num2,
            ref string reference,
            ref string message17,
            ref string message18,
            ref string message19,
            ref ValueTuple<int, int> rawTupleAsElements,
            ref DefaultInterpolatedStringHandler trySerialize,
            ref string compiled_code3,
            ref string text,
            ref XDocument xdocClipboard,
            ref IEnumerator<string> _enumerator,
            ref string item,
            ref string path2,
            ref IEnumerator<ValueTuple<string, string>> _enumerator2,
            ref ValueTuple<string, string> item2,
            ref string path3,
            ref Exception compileEx,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string msg,
            ref CancellationToken token,
            ref ScriptState<object> state2,
            ref MethodInfo method,
            ref Exception scriptEx,
            CodeIDECSharpComponent component)
        {
            _state = 340;
        }

        /// <summary>
        /// Loop advance over pendingRefs with the shared counter i: it increments first and then
        /// checks the bound, so the caller must run the body for the current i before this step.
        /// </summary>
        private static void ProcessorFallbackListValidInternalApplicationIdentityHelper(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref string compiled_code,
            ref Exception _outerException,
            ref object compiled_code2,
            ref bool resultBool,
            ref List<CompiledReference> compiledRefs,
            ref List<CompiledReference> pendingRefs,
            ref string SpanParser,
            ref List<CompiledReference>.Enumerator enumerator,
            ref CompiledReference current,
            ref CompiledReference current2,
            ref DefaultInterpolatedStringHandler message,
            ref string path,
            ref int count,
            ref string str,
            ref string message2,
            ref string message3,
            ref string message4,
            ref DefaultInterpolatedStringHandler message5,
            ref DefaultInterpolatedStringHandler message6,
            ref DefaultInterpolatedStringHandler message7,
            ref string arg,
            ref DefaultInterpolatedStringHandler message8,
            ref DefaultInterpolatedStringHandler message9,
            ref DefaultInterpolatedStringHandler message10,
            ref string message11,
            ref int i,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler message12,
            ref DefaultInterpolatedStringHandler message13,
            ref string message14,
            ref int j,
            ref DefaultInterpolatedStringHandler message15,
            ref string message16,
            ref int num,
            ref List<string> compiledRefs2,
            ref List<string> referencePaths,
            ref string[] index,
            ref int num2,
            ref string reference,
            ref string message17,
            ref string message18,
            ref string message19,
            ref ValueTuple<int, int> rawTupleAsElements,
            ref DefaultInterpolatedStringHandler trySerialize,
            ref string compiled_code3,
            ref string text,
            ref XDocument xdocClipboard,
            ref IEnumerator<string> _enumerator,
            ref string item,
            ref string path2,
            ref IEnumerator<ValueTuple<string, string>> _enumerator2,
            ref ValueTuple<string, string> item2,
            ref string path3,
            ref Exception compileEx,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string msg,
            ref CancellationToken token,
            ref ScriptState<object> state2,
            ref MethodInfo method,
            ref Exception scriptEx,
            CodeIDECSharpComponent component)
        {
            i++;
            // For example, with two pending references, i going from 0 to 1 continues at 335 and i
            // going from 1 to 2 exits to 342. With an empty list, i becomes 1, which is not below
            // 0, so the machine goes straight to 342.
            _state = i < pendingRefs.Count ? 335 : 342;
        }
        /// <summary>
        /// Step that sets the dispatcher's case and catch selectors together and leaves _state and
        /// every shared local unchanged; _catchState 387 is paired with _caseSwitch 3 here, unlike
        /// the 21 used by the _outerEx steps.
        /// </summary>
        private static void UserPolicyLevelInstallDeployment(ref int _state,
            ref int _caseSwitch,
            ref int _catchState,
            Exception ex,
            ref string compiled_code,
            ref Exception _outerException,
            ref object compiled_code2,
            ref bool resultBool,
            ref List<CompiledReference> compiledRefs,
            ref List<CompiledReference> pendingRefs,
            ref string SpanParser,
            ref List<CompiledReference>.Enumerator enumerator,
            ref CompiledReference current,
            ref CompiledReference current2,
            ref DefaultInterpolatedStringHandler message,
            ref string path,
            ref int count,
            ref string str,
            ref string message2,
            ref string message3,
            ref string message4,
            ref DefaultInterpolatedStringHandler message5,
            ref DefaultInterpolatedStringHandler message6,
            ref DefaultInterpolatedStringHandler message7,
            ref string arg,
            ref DefaultInterpolatedStringHandler message8,
            ref DefaultInterpolatedStringHandler message9,
            ref DefaultInterpolatedStringHandler message10,
            ref string message11,
            ref int i,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler message12,
            ref DefaultInterpolatedStringHandler message13,
            ref string message14,
            ref int j,
            ref DefaultInterpolatedStringHandler message15,
            ref string message16,
            ref int num,
            ref List<string> compiledRefs2,
            ref List<string> referencePaths,
            ref string[] index,
            ref int num2,
            ref string reference,
            ref string message17,
            ref string message18,
            ref string message19,
            ref ValueTuple<int, int> rawTupleAsElements,
            ref DefaultInterpolatedStringHandler trySerialize,
            ref string compiled_code3,
            ref string text,
            ref XDocument xdocClipboard,
            ref IEnumerator<string> _enumerator,
            ref string item,
            ref string path2,
            ref IEnumerator<ValueTuple<string, string>> _enumerator2,
            ref ValueTuple<string, string> item2,
            ref string path3,
            ref Exception compileEx,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string msg,
            ref CancellationToken token,
            ref ScriptState<object> state2,
            ref MethodInfo method,
            ref Exception scriptEx,
            CodeIDECSharpComponent component)
        {
            _caseSwitch = 3;
            _catchState = 387;
        }
    }
}

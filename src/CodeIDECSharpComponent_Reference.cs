/*
 * Holds single steps of a state machine that drives the C# script component, covering Roslyn
 * parameter inspection, script file assembly, input and output loops, settings paths and preview.
 * Each static step receives every variable of its machine by ref, together with the component
 * instance as Fields. It does one small action and writes the next state number into program_c, so
 * values such as enumerators, indexes and lists persist from one step to the next. Steps that end
 * a segment set program_c_old2, and often program_c_old1, and leave program_c as it was. Only
 * StepJoinTextFile returns a real value; every other step returns null or false, or nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step on the path gathered by an earlier step, with no side effects; the returned
        /// list is always null, and the real output is program_c.
        /// </summary>
        private static List<string> StepCheckPath(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref List<string> result,
          ref object old1,
          ref CancellationToken token,
          ref XDocument settings,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> pair,
          ref string path,
          ref string text,
          ref DefaultInterpolatedStringHandler handler,
          ref IEnumerator<ValueTuple<string, string>> tuple_enumerator,
          ref ValueTuple<string, string> tuple,
          ref string line,
          ref Exception e,
          string prevent,
          CodeIDECSharpComponent Fields)
        {
          // A null path goes to state 112; any non-null path, even an empty one, goes to 107.
          program_c = path != null ? 107 : 112;
          return null;
        }

        /// <summary>
        /// Branch step inside the loop over input parameters; index must already lie in
        /// 0..input_params.Count-1, or the list indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void StepCheckInputAccess(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref string prevent,
          ref Exception caught_exception,
          ref object old1,
          ref bool code_changed,
          ref List<ParamInfo> input_params,
          ref List<ParamInfo> output_params,
          ref string param_text,
          ref List<ParamInfo>.Enumerator param_enumerator,
          ref ParamInfo param,
          ref ParamInfo param_2,
          ref DefaultInterpolatedStringHandler handler,
          ref string data_type,
          ref int index,
          ref string type_name,
          ref string access_text,
          ref string name_text,
          ref string default_text,
          ref DefaultInterpolatedStringHandler handler_2,
          ref DefaultInterpolatedStringHandler handler_3,
          ref DefaultInterpolatedStringHandler handler_4,
          ref string declaration,
          ref DefaultInterpolatedStringHandler handler_5,
          ref DefaultInterpolatedStringHandler handler_6,
          ref DefaultInterpolatedStringHandler handler_7,
          ref string signature,
          ref int input_count,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler handler_8,
          ref DefaultInterpolatedStringHandler handler_9,
          ref string output_text,
          ref int output_index,
          ref DefaultInterpolatedStringHandler handler_10,
          ref string body,
          ref int line_index,
          ref List<string> generic_types,
          ref List<string> last_used_paths,
          ref string[] ret_type,
          ref int rank,
          ref string split,
          ref string params_text,
          ref string enumerable,
          ref string is_collection,
          ref ValueTuple<int, int> code_range,
          ref DefaultInterpolatedStringHandler handler_11,
          ref string file_pt1,
          ref string file_pt2,
          ref XDocument settings,
          ref IEnumerator<string> setting_enumerator,
          ref string setting,
          ref string fake_output,
          ref IEnumerator<ValueTuple<string, string>> pair_enumerator,
          ref ValueTuple<string, string> pair,
          ref string key,
          ref Exception local_exception,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> compilation_errors,
          ref string context,
          ref CancellationToken token,
          ref ScriptState<object> state,
          ref MethodInfo method,
          ref Exception inner_exception,
          CodeIDECSharpComponent Fields)
        {
          // Only list access goes to 324; item, tree and any other access value all go to 327.
          program_c = input_params[index].Access == GH_ParamAccess.list ? 324 : 327;
        }

        /// <summary>
        /// Loop-condition step for the walk over output parameters; output_index is kept by ref, so
        /// whatever step advances it must run before this one is evaluated again.
        /// </summary>
        private static void StepCheckOutputIndex(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref string prevent,
          ref Exception caught_exception,
          ref object old1,
          ref bool code_changed,
          ref List<ParamInfo> input_params,
          ref List<ParamInfo> output_params,
          ref string param_text,
          ref List<ParamInfo>.Enumerator param_enumerator,
          ref ParamInfo param,
          ref ParamInfo param_2,
          ref DefaultInterpolatedStringHandler handler,
          ref string data_type,
          ref int index,
          ref string type_name,
          ref string access_text,
          ref string name_text,
          ref string default_text,
          ref DefaultInterpolatedStringHandler handler_2,
          ref DefaultInterpolatedStringHandler handler_3,
          ref DefaultInterpolatedStringHandler handler_4,
          ref string declaration,
          ref DefaultInterpolatedStringHandler handler_5,
          ref DefaultInterpolatedStringHandler handler_6,
          ref DefaultInterpolatedStringHandler handler_7,
          ref string signature,
          ref int input_count,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler handler_8,
          ref DefaultInterpolatedStringHandler handler_9,
          ref string output_text,
          ref int output_index,
          ref DefaultInterpolatedStringHandler handler_10,
          ref string body,
          ref int line_index,
          ref List<string> generic_types,
          ref List<string> last_used_paths,
          ref string[] ret_type,
          ref int rank,
          ref string split,
          ref string params_text,
          ref string enumerable,
          ref string is_collection,
          ref ValueTuple<int, int> code_range,
          ref DefaultInterpolatedStringHandler handler_11,
          ref string file_pt1,
          ref string file_pt2,
          ref XDocument settings,
          ref IEnumerator<string> setting_enumerator,
          ref string setting,
          ref string fake_output,
          ref IEnumerator<ValueTuple<string, string>> pair_enumerator,
          ref ValueTuple<string, string> pair,
          ref string key,
          ref Exception local_exception,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> compilation_errors,
          ref string context,
          ref CancellationToken token,
          ref ScriptState<object> state,
          ref MethodInfo method,
          ref Exception inner_exception,
          CodeIDECSharpComponent Fields)
        {
          // With 2 outputs, output_index 0 and 1 go to 343 and output_index 2 ends the loop at
          // 345; an empty output list goes straight to 345.
          program_c = output_index < output_params.Count ? 343 : 345;
        }

        /// <summary>
        /// Handles a parameter whose named type is generic by taking its first type argument as the
        /// element type and recording tree access; the returned list is always null.
        /// </summary>
        private static List<ParamInfo> StepReadGenericArgument(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          ref List<ParamInfo> param_infos,
          ref string cachePut,
          ref string[] lines,
          ref object old1,
          ref CancellationToken token5,
          ref SyntaxTree syntaxTree,
          ref SyntaxNode root,
          ref MetadataReferenceProperties properties,
          ref SemanticModel semanticModel,
          ref MethodDeclarationSyntax method,
          ref Dictionary<string, string> file_usings,
          ref string str_settings,
          ref XDocument settings,
          ref SeparatedSyntaxList<ParameterSyntax> parameters,
          ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
          ref ParameterSyntax param,
          ref SyntaxToken identifier,
          ref string data_type,
          ref ITypeSymbol type_symbol,
          ref GH_ParamAccess access,
          ref INamedTypeSymbol namedType,
          ref ImmutableArray<ITypeSymbol> type_arguments,
          ref bool trim_key,
          ref string str_output,
          ref bool on_output,
          ref bool collection,
          CodeIDECSharpComponent Fields)
        {
          // namedType must be non-null, since its TypeArguments is read here without a check.
          ImmutableArray<ITypeSymbol> typeArguments = namedType.TypeArguments;
          type_arguments = typeArguments;
          // Only the first type argument is used; with Dictionary<K,V>, for example, type_symbol
          // becomes K. A named type with no type arguments makes this indexer throw.
          ITypeSymbol typeSymbol = type_arguments[0];
          type_symbol = typeSymbol;
          // Tree access is set unconditionally here, whatever the outer type is, so any access
          // chosen earlier for this parameter is replaced.
          GH_ParamAccess ghParamAccess = GH_ParamAccess.tree;
          access = ghParamAccess;
          // Execution continues at 175 with type_symbol and access already updated for that step
          // to read.
          program_c = 175;
          return null;
        }

        /// <summary>
        /// Step that leaves the dynamic-type section by clearing its flag and ending the segment
        /// with the pair 5/21.
        /// </summary>
        private static bool StepResetDynamicFlag(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref string prevent,
          ref string prevent_old,
          ref string dynamicContainDataType,
          ref bool inDynamic,
          ref string dragged,
          ref object external,
          CodeIDECSharpComponent Fields,
          string dataType)
        {
          // inDynamic is cleared before the segment ends, so later steps that read it see the
          // parameter as outside the dynamic section.
          inDynamic = false;
          // program_c is left alone; the pair in program_c_old2 and program_c_old1 carries the
          // outcome to the caller instead.
          program_c_old2 = 5;
          program_c_old1 = 21;
          return false;
        }

        /// <summary>
        /// Starts the search-path gathering by giving result a fresh, empty list, which later steps
        /// fill through the same ref.
        /// </summary>
        private static List<string> StepCreateResultList(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref List<string> result,
          ref object old1,
          ref CancellationToken token,
          ref XDocument settings,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> pair,
          ref string path,
          ref string text,
          ref DefaultInterpolatedStringHandler handler,
          ref IEnumerator<ValueTuple<string, string>> tuple_enumerator,
          ref ValueTuple<string, string> tuple,
          ref string line,
          ref Exception e,
          string prevent,
          CodeIDECSharpComponent Fields)
        {
          // A new list is made on each pass, so nothing from an earlier run of the machine carries
          // over into result.
          List<string> list = new List<string>();
          result = list;
          // The step returns null; the caller finds the list through the result ref, not through
          // the return value.
          program_c = 89;
          return null;
        }

        /// <summary>
        /// Branch step that checks whether the component already holds cached text.
        /// </summary>
        private static string StepCheckCachedText(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          ref object old1,
          ref string fsDataType,
          CodeIDECSharpComponent Fields)
        {
          // The cached text is read once from Fields, so the branch below sees a single snapshot
          // of it.
          string cachedText = Fields.CachedText;
          // The string compared against is built from a zero-length char array, and old1 keeps
          // that array in the shared scratch slot.
          char[] charArray = new char[0];
          object obj = (object) charArray;
          old1 = obj;
          // An ordinary string comparison, so a cached text of "abc" or a null one goes to 9, and
          // only text equal to the built string goes to 10.
          program_c = cachedText != new string(charArray) ? 9 : 10;
          return null;
        }

        /// <summary>
        /// Loop-advance step over the component's input parameters; index and iteration always rise
        /// together by one.
        /// </summary>
        private static void StepAdvanceIndex(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref object old1,
          ref object[] key0_old,
          ref object[] old3,
          ref int iteration,
          ref int index,
          ref object buffer1,
          ref Type chainType,
          ref object key1_old,
          ref MethodInfo type_method,
          ref object[] key1,
          ref MethodInfo type_old,
          ref object key2_old,
          ref Type input_type,
          ref object type_out_old,
          ref MethodInfo method_old,
          ref object[] arguments,
          ref object[] arguments_old,
          ref List<ParamInfo> final_params,
          ref int depth,
          ref int level,
          ref GH_ParamAccess access,
          ref TargetInvocationException exception,
          ref Exception result,
          CodeIDECSharpComponent Fields,
          IGH_DataAccess data_access)
        {
          // index moves with iteration, but the two can start from different values, so index need
          // not equal iteration.
          int num1 = index + 1;
          index = num1;
          int num2 = iteration + 1;
          iteration = num2;
          // The bound is read live from Fields.InputParams on every step. With 3 inputs, iteration
          // 1 and 2 loop back to 189, and reaching 3 leaves for 201.
          program_c = iteration < Fields.InputParams.Count ? 189 : 201;
        }

        /// <summary>
        /// Step that stores the folder source for the GH_IO library by reading where its assembly
        /// was loaded from.
        /// </summary>
        private static List<string> StepGetIoAssemblyPath(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref List<string> result,
          ref object old1,
          ref CancellationToken token,
          ref XDocument settings,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> pair,
          ref string path,
          ref string text,
          ref DefaultInterpolatedStringHandler handler,
          ref IEnumerator<ValueTuple<string, string>> tuple_enumerator,
          ref ValueTuple<string, string> tuple,
          ref string line,
          ref Exception e,
          string prevent,
          CodeIDECSharpComponent Fields)
        {
          // Assembly.Location gives the on-disk path of the assembly that defines
          // GH_ISerializable, so this path points at the GH_IO library as it is loaded at run
          // time.
          path = typeof (GH_IO.GH_ISerializable).Assembly.Location;
          // Going on to 106 with path set lets a later step test it and add it to the result.
          program_c = 106;
          return null;
        }

        /// <summary>
        /// Begins the generated source file: header usings, one blank separator line, then the C#
        /// usings, with globals to follow only if there are any.
        /// </summary>
        private static string StepBeginFileText(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref RequiredGuid required_guid,
          ref object old1,
          ref string file_text_old,
          ref HashSet<string> header_usings,
          ref List<string> global_lines,
          ref List<string>.Enumerator enumerator3,
          ref List<string> body_lines,
          ref List<string> vtables,
          ref string[] namespaces,
          ref int namespace_index,
          ref string file_text,
          ref string line,
          ref List<string>.Enumerator enumerator2,
          ref string refused,
          ref List<string> cs_globals,
          ref List<string> cs_usings,
          ref string file_pt1,
          ref string file_pt2,
          ref string file_pt3,
          ref List<string> text_file,
          string identifier)
        {
          // text_file is replaced by a fresh list, so calling this step again discards any text
          // gathered before.
          List<string> stringList = new List<string>();
          text_file = stringList;
          // The header usings come from a HashSet, so duplicates are already gone and their order
          // follows the set's enumeration.
          text_file.AddRange((IEnumerable<string>) header_usings);
          List<string> q7 = text_file;
          // The zero-length char array is kept in old1, and the string built from it is added as
          // the line between the two using blocks.
          char[] charArray = new char[0];
          object obj = (object) charArray;
          old1 = obj;
          q7.Add(new string(charArray));
          // The C# usings are a List, so they are copied in order and any repeated entries stay in
          // the file.
          text_file.AddRange((IEnumerable<string>) cs_usings);
          // Non-empty global lines go to 294, which handles them; an empty list skips to 295.
          program_c = global_lines.Count > 0 ? 294 : 295;
          return null;
        }

        /// <summary>
        /// Step that records a key in the component's key list, then goes on to 382.
        /// </summary>
        private static void StepAddKey(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref string prevent,
          ref Exception caught_exception,
          ref object old1,
          ref bool code_changed,
          ref List<ParamInfo> input_params,
          ref List<ParamInfo> output_params,
          ref string param_text,
          ref List<ParamInfo>.Enumerator param_enumerator,
          ref ParamInfo param,
          ref ParamInfo param_2,
          ref DefaultInterpolatedStringHandler handler,
          ref string data_type,
          ref int index,
          ref string type_name,
          ref string access_text,
          ref string name_text,
          ref string default_text,
          ref DefaultInterpolatedStringHandler handler_2,
          ref DefaultInterpolatedStringHandler handler_3,
          ref DefaultInterpolatedStringHandler handler_4,
          ref string declaration,
          ref DefaultInterpolatedStringHandler handler_5,
          ref DefaultInterpolatedStringHandler handler_6,
          ref DefaultInterpolatedStringHandler handler_7,
          ref string signature,
          ref int input_count,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler handler_8,
          ref DefaultInterpolatedStringHandler handler_9,
          ref string output_text,
          ref int output_index,
          ref DefaultInterpolatedStringHandler handler_10,
          ref string body,
          ref int line_index,
          ref List<string> generic_types,
          ref List<string> last_used_paths,
          ref string[] ret_type,
          ref int rank,
          ref string split,
          ref string params_text,
          ref string enumerable,
          ref string is_collection,
          ref ValueTuple<int, int> code_range,
          ref DefaultInterpolatedStringHandler handler_11,
          ref string file_pt1,
          ref string file_pt2,
          ref XDocument settings,
          ref IEnumerator<string> setting_enumerator,
          ref string setting,
          ref string fake_output,
          ref IEnumerator<ValueTuple<string, string>> pair_enumerator,
          ref ValueTuple<string, string> pair,
          ref string key,
          ref Exception local_exception,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> compilation_errors,
          ref string context,
          ref CancellationToken token,
          ref ScriptState<object> state,
          ref MethodInfo method,
          ref Exception inner_exception,
          CodeIDECSharpComponent Fields)
        {
          // KeyList is a List, so adding the same key twice keeps both entries, and the key is
          // stored as given, even when it is null.
          Fields.KeyList.Add(key);
          program_c = 382;
        }

        /// <summary>
        /// Branch on whether the component has items waiting to be processed.
        /// </summary>
        private static void StepCheckPendingItems(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          ref object old1,
          CodeIDECSharpComponent Fields)
        {
          // Any pending item, even a single one, goes to 54; an empty collection goes to 56.
          program_c = Fields.PendingItems.Count > 0 ? 54 : 56;
        }

        /// <summary>
        /// Loop-advance step over the namespaces array, with namespace_index acting as the cursor.
        /// </summary>
        private static string StepNextNamespace(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref RequiredGuid required_guid,
          ref object old1,
          ref string file_text_old,
          ref HashSet<string> header_usings,
          ref List<string> global_lines,
          ref List<string>.Enumerator enumerator3,
          ref List<string> body_lines,
          ref List<string> vtables,
          ref string[] namespaces,
          ref int namespace_index,
          ref string file_text,
          ref string line,
          ref List<string>.Enumerator enumerator2,
          ref string refused,
          ref List<string> cs_globals,
          ref List<string> cs_usings,
          ref string file_pt1,
          ref string file_pt2,
          ref string file_pt3,
          ref List<string> text_file,
          string identifier)
        {
          // The index is moved forward before the bound is tested, so the first check covers the
          // element after the one just handled.
          int num = namespace_index + 1;
          namespace_index = num;
          // With 4 namespaces, index 1 to 3 go to 263 and index 4 leaves for 269; the array must
          // not be null, because its Length is read.
          program_c = namespace_index < namespaces.Length ? 263 : 269;
          return null;
        }

        /// <summary>
        /// Step in the reading path, which also receives a GH_IReader; it ends the segment with the
        /// pair 3/413 and returns false.
        /// </summary>
        private static bool StepJumpToRead(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref object old1,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string code,
          ref bool can_run,
          ref CancellationToken token6,
          ref ScriptState<object> state,
          ref MethodInfo method2,
          CodeIDECSharpComponent Fields,
          GH_IO.Serialization.GH_IReader reader)
        {
          // Only the program_c_old2 and program_c_old1 pair changes; program_c keeps its current
          // value.
          program_c_old2 = 3;
          program_c_old1 = 413;
          return false;
        }

        /// <summary>
        /// Ending step of the preview path; it sets program_c_old2 to 0 and returns false.
        /// </summary>
        private static bool StepPreviewDone(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          ref CodeIDEScriptBase instance,
          CodeIDECSharpComponent Fields,
          IGH_PreviewArgs args)
        {
          program_c_old2 = 0;
          return false;
        }

        /// <summary>
        /// Step of the file-building path that ends its segment with the pair 5/293 and leaves
        /// text_file as it stands.
        /// </summary>
        private static string StepJumpToFileEnd(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref RequiredGuid required_guid,
          ref object old1,
          ref string file_text_old,
          ref HashSet<string> header_usings,
          ref List<string> global_lines,
          ref List<string>.Enumerator enumerator3,
          ref List<string> body_lines,
          ref List<string> vtables,
          ref string[] namespaces,
          ref int namespace_index,
          ref string file_text,
          ref string line,
          ref List<string>.Enumerator enumerator2,
          ref string refused,
          ref List<string> cs_globals,
          ref List<string> cs_usings,
          ref string file_pt1,
          ref string file_pt2,
          ref string file_pt3,
          ref List<string> text_file,
          string identifier)
        {
          // program_c is not changed here; the caller reads this pair to decide what follows.
          program_c_old2 = 5;
          program_c_old1 = 293;
          return null;
        }

        /// <summary>
        /// Step that moves the current file_pt1 fragment into the C# global lines.
        /// </summary>
        private static string StepAddGlobal(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref RequiredGuid required_guid,
          ref object old1,
          ref string file_text_old,
          ref HashSet<string> header_usings,
          ref List<string> global_lines,
          ref List<string>.Enumerator enumerator3,
          ref List<string> body_lines,
          ref List<string> vtables,
          ref string[] namespaces,
          ref int namespace_index,
          ref string file_text,
          ref string line,
          ref List<string>.Enumerator enumerator2,
          ref string refused,
          ref List<string> cs_globals,
          ref List<string> cs_usings,
          ref string file_pt1,
          ref string file_pt2,
          ref string file_pt3,
          ref List<string> text_file,
          string identifier)
        {
          // Globals are kept in cs_globals in the order they arrive, and this step adds no check
          // for duplicates.
          cs_globals.Add(file_pt1);
          // Control goes on to 285, which follows the addition.
          program_c = 285;
          return null;
        }

        /// <summary>
        /// Ending step of the source-text path; it sets only program_c_old2 to 3.
        /// </summary>
        private static void StepSetReturn(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref string prevent,
          ref object old1,
          ref string source_text,
          ref string file_name,
          ref CancellationToken token,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> pair,
          ref string file_text,
          ref string component,
          ref string file_pt2,
          ref string recognized,
          ref DefaultInterpolatedStringHandler handler,
          CodeIDECSharpComponent Fields)
        {
          program_c_old2 = 3;
        }

        /// <summary>
        /// Branch step that tests whether the target file is already on disk.
        /// </summary>
        private static void StepCheckFileExists(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          ref object old1,
          ref string buffer1String,
          ref string buffer2String,
          ref string file_text,
          ref string component,
          ref string error_text,
          ref string file_pt1,
          ref string file_pt2,
          ref string file_path,
          ref string file_ext,
          ref string source_path,
          ref string file_pt3,
          ref string file_type,
          ref string file_name_ext,
          ref string file_name,
          ref string path_segments,
          ref string handle_text,
          ref string base_name,
          ref string file_base_name,
          ref string member_name,
          ref string relative_ext,
          ref string relative_file_path,
          ref DefaultInterpolatedStringHandler handler,
          ref string relative_path,
          ref Guid guid,
          ref string @public,
          ref DefaultInterpolatedStringHandler handler_2,
          ref string file_partition,
          ref string file_relative_last_modified,
          ref string file_relative_has_changed,
          string last_saved_time,
          string relative_time_stamp,
          CodeIDECSharpComponent Fields)
        {
          // File.Exists returns false, and does not throw, for a null, empty or badly formed path
          // or one it cannot access, so all of those go to 24 along with a missing file; a file
          // that exists goes to 25.
          program_c = System.IO.File.Exists(file_path) ? 25 : 24;
        }

        /// <summary>
        /// Compares the code in the editor with the code last compiled, and stores the result in
        /// code_changed for later steps.
        /// </summary>
        private static void StepCheckCodeChanged(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref string prevent,
          ref Exception caught_exception,
          ref object old1,
          ref bool code_changed,
          ref List<ParamInfo> input_params,
          ref List<ParamInfo> output_params,
          ref string param_text,
          ref List<ParamInfo>.Enumerator param_enumerator,
          ref ParamInfo param,
          ref ParamInfo param_2,
          ref DefaultInterpolatedStringHandler handler,
          ref string data_type,
          ref int index,
          ref string type_name,
          ref string access_text,
          ref string name_text,
          ref string default_text,
          ref DefaultInterpolatedStringHandler handler_2,
          ref DefaultInterpolatedStringHandler handler_3,
          ref DefaultInterpolatedStringHandler handler_4,
          ref string declaration,
          ref DefaultInterpolatedStringHandler handler_5,
          ref DefaultInterpolatedStringHandler handler_6,
          ref DefaultInterpolatedStringHandler handler_7,
          ref string signature,
          ref int input_count,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler handler_8,
          ref DefaultInterpolatedStringHandler handler_9,
          ref string output_text,
          ref int output_index,
          ref DefaultInterpolatedStringHandler handler_10,
          ref string body,
          ref int line_index,
          ref List<string> generic_types,
          ref List<string> last_used_paths,
          ref string[] ret_type,
          ref int rank,
          ref string split,
          ref string params_text,
          ref string enumerable,
          ref string is_collection,
          ref ValueTuple<int, int> code_range,
          ref DefaultInterpolatedStringHandler handler_11,
          ref string file_pt1,
          ref string file_pt2,
          ref XDocument settings,
          ref IEnumerator<string> setting_enumerator,
          ref string setting,
          ref string fake_output,
          ref IEnumerator<ValueTuple<string, string>> pair_enumerator,
          ref ValueTuple<string, string> pair,
          ref string key,
          ref Exception local_exception,
          ref ScriptOptions options,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> compilation_errors,
          ref string context,
          ref CancellationToken token,
          ref ScriptState<object> state,
          ref MethodInfo method,
          ref Exception inner_exception,
          CodeIDECSharpComponent Fields)
        {
          bool force = true;
          // The comparison is ordinal, so it is case-sensitive and ignores culture; the static
          // string.Equals treats two null values as equal and one null value as different.
          code_changed = !string.Equals(Fields.CurrentCode, Fields.CompiledCode, StringComparison.Ordinal);
          program_c = force | code_changed ? 302 : 396;
        }

        /// <summary>
        /// Iteration step over the tuple enumerator set up by an earlier step; the enumerator must
        /// already be assigned, or MoveNext throws NullReferenceException.
        /// </summary>
        private static List<string> StepMoveNextPair(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref List<string> result,
          ref object old1,
          ref CancellationToken token,
          ref XDocument settings,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> pair,
          ref string path,
          ref string text,
          ref DefaultInterpolatedStringHandler handler,
          ref IEnumerator<ValueTuple<string, string>> tuple_enumerator,
          ref ValueTuple<string, string> tuple,
          ref string line,
          ref Exception e,
          string prevent,
          CodeIDECSharpComponent Fields)
        {
          // MoveNext advances the shared enumerator, so Current is ready for state 120; once it is
          // exhausted, control goes to 125.
          program_c = tuple_enumerator.MoveNext() ? 120 : 125;
          return null;
        }

        /// <summary>
        /// Step in the XML session-settings path that ends its segment with the pair 5/486.
        /// </summary>
        private static void StepJumpToSettings(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref object old1,
          ref string file_path,
          ref string line_str,
          ref string file_str,
          ref string component_str,
          ref XmlDocument document,
          ref XmlNode session,
          ref string project_settings,
          ref bool read_only,
          ref IEnumerator node_enumerator,
          ref XmlNode session_node,
          ref XmlAttribute attribute,
          ref XmlNode node,
          ref IDisposable disposable,
          ref XmlElement content,
          ref XmlAttribute read_only_attribute,
          ref XmlElement settings_element,
          ref XmlElement value_element,
          ref string connection_text,
          ref Exception local_exception,
          CodeIDECSharpComponent Fields)
        {
          program_c_old2 = 5;
          program_c_old1 = 486;
        }

        /// <summary>
        /// Last step of file building: it joins every gathered line into one string, and it is the
        /// only step here that returns a real value.
        /// </summary>
        private static string StepJoinTextFile(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref RequiredGuid required_guid,
          ref object old1,
          ref string file_text_old,
          ref HashSet<string> header_usings,
          ref List<string> global_lines,
          ref List<string>.Enumerator enumerator3,
          ref List<string> body_lines,
          ref List<string> vtables,
          ref string[] namespaces,
          ref int namespace_index,
          ref string file_text,
          ref string line,
          ref List<string>.Enumerator enumerator2,
          ref string refused,
          ref List<string> cs_globals,
          ref List<string> cs_usings,
          ref string file_pt1,
          ref string file_pt2,
          ref string file_pt3,
          ref List<string> text_file,
          string identifier)
        {
          // Lines are joined with Environment.NewLine, so the lines A, a blank line and B become
          // A, newline, newline, B. No newline is added after the last line.
          string str = string.Join(Environment.NewLine, (IEnumerable<string>) text_file);
          // Setting program_c_old2 to 0 ends the machine's segment as the joined text is returned.
          program_c_old2 = 0;
          return str;
        }

        /// <summary>
        /// Gets the parameters of the declared method and starts the enumerator that later steps
        /// advance one parameter at a time.
        /// </summary>
        private static List<ParamInfo> StepEnumerateParameters(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          ref List<ParamInfo> param_infos,
          ref string cachePut,
          ref string[] lines,
          ref object old1,
          ref CancellationToken token5,
          ref SyntaxTree syntaxTree,
          ref SyntaxNode root,
          ref MetadataReferenceProperties properties,
          ref SemanticModel semanticModel,
          ref MethodDeclarationSyntax method,
          ref Dictionary<string, string> file_usings,
          ref string str_settings,
          ref XDocument settings,
          ref SeparatedSyntaxList<ParameterSyntax> parameters,
          ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
          ref ParameterSyntax param,
          ref SyntaxToken identifier,
          ref string data_type,
          ref ITypeSymbol type_symbol,
          ref GH_ParamAccess access,
          ref INamedTypeSymbol namedType,
          ref ImmutableArray<ITypeSymbol> type_arguments,
          ref bool trim_key,
          ref string str_output,
          ref bool on_output,
          ref bool collection,
          CodeIDECSharpComponent Fields)
        {
          // method must be non-null. The cast to BaseParameterListSyntax is an upcast, so it keeps
          // the same parameter list.
          SeparatedSyntaxList<ParameterSyntax> parameters1 = (method.ParameterList as BaseParameterListSyntax).Parameters;
          parameters = parameters1;
          // The enumerator is a struct and is stored through the ref, so the calls that advance it
          // change this shared copy rather than a local one.
          SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator1 = parameters.GetEnumerator();
          enumerator = enumerator1;
          // State 179 follows, to move through the parameters.
          program_c = 179;
          return null;
        }

        /// <summary>
        /// Branch on whether preview is turned on for the component, and returns false.
        /// </summary>
        private static bool StepCheckPreview(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          ref CodeIDEScriptBase instance,
          CodeIDECSharpComponent Fields,
          IGH_PreviewArgs args)
        {
          // Enabled preview goes on to 230; disabled preview goes to 229.
          program_c = Fields.PreviewEnabled ? 230 : 229;
          return false;
        }

        /// <summary>
        /// Branch on whether a component name was found in the source text.
        /// </summary>
        private static void StepCheckComponent(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref string prevent,
          ref object old1,
          ref string source_text,
          ref string file_name,
          ref CancellationToken token,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> pair,
          ref string file_text,
          ref string component,
          ref string file_pt2,
          ref string recognized,
          ref DefaultInterpolatedStringHandler handler,
          CodeIDECSharpComponent Fields)
        {
          // The cast to object makes this a plain reference check on null: null goes to 81 and any
          // string, even an empty one, goes to 78.
          program_c = (object) component == null ? 81 : 78;
        }

        /// <summary>
        /// Marks the type under inspection as a collection, then ends the segment with the pair
        /// 4/156.
        /// </summary>
        private static bool StepMarkCollection(
          ref int program_c,
          ref int program_c_old2,
          ref int program_c_old1,
          Exception pending_exception,
          ref object old1,
          ref CancellationToken token5,
          ref SyntaxTree syntaxTree,
          ref SyntaxNode root,
          ref MetadataReferenceProperties properties,
          ref SemanticModel semanticModel,
          ref INamedTypeSymbol entry,
          ref bool found,
          ref bool declSyntax,
          ref List<ClassDeclarationSyntax>.Enumerator enumerator,
          ref ClassDeclarationSyntax declarationClass,
          ref INamedTypeSymbol symbol,
          ref INamedTypeSymbol named,
          ref bool collection,
          ref Exception local_exception,
          ref string prevent,
          string current_type)
        {
          // collection is set through the ref, so the flag stays true for the steps that run after
          // this segment.
          collection = true;
          // This step, like the other ending steps, leaves program_c as it is.
          program_c_old2 = 4;
          program_c_old1 = 156;
          return false;
        }
    }
}

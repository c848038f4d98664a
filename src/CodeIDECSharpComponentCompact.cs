/*
 * Static step helpers for the component's setup and run work. They register input parameters from
 * the entries in SetFaultPtr, remove surplus inputs, push list outputs, find the script base
 * assembly and check files on disk, write the script file and dispose enumerators. Each helper
 * takes the caller's locals by ref along with the component, does one small action and writes the
 * next step code into _action, _batch or _call, usually as a flag times a step plus a base.
 * Returned values are mostly fixed placeholders, so the real outcome is in the ref arguments. Loop
 * counters such as _log and _data___ are advanced here and tested against counts, so the caller
 * must pass the same variables on every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;
using GhostWriter.Properties;
using GhostWriter.ScriptManager;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets only _batch to 0. Every other argument, the component included, is left untouched.
        /// </summary>
        static void FlushAsyncInternaldCompactOnce(ref int _action, ref int _batch, ref int _call, ref object? _br, CodeIDECSharpComponent _component)
        {
            _batch = 0;
        }

        /// <summary>
        /// Counterpart of the string check at the end of the file: it forces _count to false
        /// without comparing anything. It writes the same codes (_batch 3, _call 22) and the same
        /// false return, so the caller follows the same path either way and only the flag differs.
        /// </summary>
        static bool ITupleGetStringRepresentation(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref string? _data, ref string _log, ref bool _count, ref string o, ref object? _action_, CodeIDECSharpComponent _batch_, string _log_)
        {
            _count = false;

            _batch = 3;

            _call = 22;

            return false;
        }

        /// <summary>
        /// Reads the flag that the helper below sets to true. The code is 2 × flag + 128, which
        /// gives 130 when _call_ is true and 128 when it is false. The false return carries no
        /// information.
        /// </summary>
        static bool DisablePrivateReflectionAttributeIsMailNewsSave(ref int _action, ref int _batch, ref int _call, Exception _clear, ref object? _dash, ref CancellationToken _data, ref SyntaxTree _log, ref SyntaxNode _count, ref MetadataReferenceProperties o, ref SemanticModel? _action_, ref INamedTypeSymbol? _batch_, ref bool _call_, ref bool _clear_, ref List<ClassDeclarationSyntax>.Enumerator _dash_, ref ClassDeclarationSyntax? _data_, ref INamedTypeSymbol? _log_, ref INamedTypeSymbol? _batch__, ref bool _call__, ref Exception? _clear__, ref string _dash__, string x_)
        {
            _action = (_call_ ? 1 : 0) * 2 + 128;

            return false;
        }

        /// <summary>
        /// Branches on whether the SetFaultPtr entry at index _log is an output: 1 × 9 + 204 = 213
        /// for an output, 0 × 9 + 204 = 204 otherwise. _log must be a valid index into SetFaultPtr,
        /// and the helper does not change it.
        /// </summary>
        static void SystemDirectoryGetHostSuppliedAssemblyEvidenceTypes(ref int _action, ref int _batch, ref int _call, Exception _clear, ref object? _dash, ref object?[] _data, ref object?[] x, ref int _log, ref int _count, ref object? o, ref Type? _action_, ref object? _batch_, ref MethodInfo? _call_, ref object?[] _clear_, ref MethodInfo? _dash_, ref object? _data_, ref Type? _log_, ref object? _count_, ref MethodInfo? _o, ref object?[] _action__, ref object?[] _batch__, ref List<DarkMagentaArrayWithSize.AsUintOem> _call__, ref int _clear__, ref int _dash__, ref GH_ParamAccess _data__, ref TargetInvocationException? _log__, ref Exception? _count__, CodeIDECSharpComponent _o_, IGH_DataAccess _action___)
        {
            _action = (_o_.SetFaultPtr[_log].IsOutput ? 1 : 0) * 9 + 204;
        }

        /// <summary>
        /// The null-forgiving operator only hides the warning. A null enumerator here makes the
        /// Dispose call throw NullReferenceException, so this step must only run after the
        /// enumerator was assigned.
        /// </summary>
        static void EqualityComparerAddDeclarativeSecurity(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref object? _data, ref string _log, ref string _count, ref CancellationToken o, ref IEnumerator<KeyValuePair<string, string>>? _action_, ref KeyValuePair<string, string> _batch_, ref string? _call_, ref string? _clear_, ref string? _dash_, ref string? _data_, ref DefaultInterpolatedStringHandler _log_, CodeIDECSharpComponent _count_)
        {
            _action_!.Dispose();

            _batch = 4;
        }

        /// <summary>
        /// Loop body that builds one input parameter for each SetFaultPtr entry.
        /// Activator.CreateInstance needs a non-null type with a parameterless constructor, and the
        /// cast to IGH_Param throws if the new object does not implement it.
        /// </summary>
        static void EnumerablePartitionerOptionsFromXmlString(ref int _action, ref int _batch, ref int _call, ref List<DarkMagentaArrayWithSize.AsUintOem> _clear, ref List<DarkMagentaArrayWithSize.AsUintOem> _dash, ref int _data, ref int _log, ref Type? _count, ref IGH_Param? o, ref object? _action_, ref IGH_Param? _batch_, ref int _call_, ref int _clear_, ref Type? _dash_, ref IGH_Param? _data_, ref IGH_Param? _log_, CodeIDECSharpComponent _count_)
        {
            IGH_Param? iGH_Param = (IGH_Param?)Activator.CreateInstance(_count!);

            // The new parameter is kept in _batch_ so the caller still holds it after this step
            // returns.
            _batch_ = iGH_Param;

            ((IGH_InstanceDescription?)_batch_)!.Name = _count_.SetFaultPtr[_log].Name;
            ((IGH_InstanceDescription?)_batch_)!.NickName = _count_.SetFaultPtr[_log].Name;

            ((IGH_InstanceDescription?)_batch_)!.Description = ((_count_.SetFaultPtr[_log].Description == null) ? new string((char[])(_action_ = new char[0])) : _count_.SetFaultPtr[_log].Description);

            // Name is copied to both Name and NickName. A null Description becomes an empty
            // string, built from a zero-length char array that is also stored in _action_. Access
            // and IsOptional are then copied across unchanged.
            _batch_!.Access = _count_.SetFaultPtr[_log].Access;

            _batch_.Optional = _count_.SetFaultPtr[_log].IsOptional;

            // The parameter is registered before the counters advance, so a failure in
            // RegisterInputParam leaves _log pointing at the entry that failed.
            _count_.Params.RegisterInputParam(_batch_);

            // _data counts the registered parameters and is only incremented here; _log is the
            // index into SetFaultPtr.
            _data++;

            _log++;

            // Loop test. When entries remain the code is 1 × -9 + 184 = 175, and once _log reaches
            // Count it is 184. With three entries, the first two passes give 175 and the third
            // gives 184.
            _action = (_log < _count_.SetFaultPtr.Count ? 1 : 0) * -9 + 184;
        }

        /// <summary>
        /// Checks whether the current entry's access is tree: (1 - 1) × -1 + 211 = 211 for tree,
        /// and (0 - 1) × -1 + 211 = 212 for any other access.
        /// </summary>
        static void CreateIdentityPermissionFindMethod(ref int _action, ref int _batch, ref int _call, Exception _clear, ref object? _dash, ref object?[] _data, ref object?[] x, ref int _log, ref int _count, ref object? o, ref Type? _action_, ref object? _batch_, ref MethodInfo? _call_, ref object?[] _clear_, ref MethodInfo? _dash_, ref object? _data_, ref Type? _log_, ref object? _count_, ref MethodInfo? _o, ref object?[] _action__, ref object?[] _batch__, ref List<DarkMagentaArrayWithSize.AsUintOem> _call__, ref int _clear__, ref int _dash__, ref GH_ParamAccess _data__, ref TargetInvocationException? _log__, ref Exception? _count__, CodeIDECSharpComponent _o_, IGH_DataAccess _action___)
        {
            _action = ((_o_.SetFaultPtr[_log].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 211;
        }

        /// <summary>
        /// Writes the script to the folder from GetScriptFolderPath, using GetComponentIdentifier
        /// as given, then sets _batch to 0. The folder path is evaluated before the write.
        /// </summary>
        static void TryOffsetAssemblyDelaySignAttribute(ref int _action, ref int _batch, ref int _call, ref object? _clear, CodeIDECSharpComponent _dash)
        {
            _dash.WriteScriptFile(_dash.GetScriptFolderPath(), _dash.GetComponentIdentifier);

            _batch = 0;
        }

        /// <summary>
        /// Sets only _batch to 0.
        /// </summary>
        static void ReflectionRestrictedMemberAccessIDRole(ref int _action, ref int _batch, ref int _call)
        {
            _batch = 0;
        }

        /// <summary>
        /// Advances the index into the string array _dash___ and tests it against the array length:
        /// below the length gives 1 × -7 + 345 = 338, otherwise 345. With two elements, the index
        /// goes 0 to 1 (338), then 1 to 2 (345). A null array throws here.
        /// </summary>
        static void EnsureCharCapacityGetDynamicPartitions(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref Exception? _data, ref object? _log, ref bool _count, ref List<DarkMagentaArrayWithSize.AsUintOem> o, ref List<DarkMagentaArrayWithSize.AsUintOem> _action_, ref string? _batch_, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator _call_, ref DarkMagentaArrayWithSize.AsUintOem _clear_, ref DarkMagentaArrayWithSize.AsUintOem _dash_, ref DefaultInterpolatedStringHandler _data_, ref string _log_, ref int _count_, ref string? o_, ref string? _action__, ref string? _batch__, ref string? _call__, ref string? _clear__, ref string? _dash__, ref int _data__, ref GH_ParamAccess _log__, ref string? _count__, ref int o__, ref string? _action___, ref int _batch___, ref List<string>? _call___, ref List<string>? _clear___, ref string[]? _dash___, ref int _data___, ref string? _log___, ref string? _count___, ref string? o___, ref string? _action____, ref (int, int) _batch____, ref string? _call____, ref string? _clear____, ref XDocument? _dash____, ref IEnumerator<string>? _data____, ref string? _log____, ref string? _count____, ref IEnumerator<(string, string)>? o____, ref (string, string) _action_____, ref string? _batch_____, ref Exception? _call_____, ref ScriptOptions? _clear_____, ref Script<object>? _dash_____, ref CancellationToken _data_____, ref ImmutableArray<Diagnostic> _log_____, ref string _count_____, ref ScriptState<object>? o_____, ref MethodInfo? _action______, ref Exception? _batch______, CodeIDECSharpComponent _call______)
        {
            _data___++;

            _action = (_data___ < _dash___!.Length ? 1 : 0) * -7 + 345;
        }

        /// <summary>
        /// Uses _dash__ both as the output index and as the index into _data. An element that is
        /// not IEnumerable makes the cast throw InvalidCastException, while a null element passes
        /// through as null. The next code is always 228.
        /// </summary>
        static void InArgCountgetIsParamDef(ref int _action, ref int _batch, ref int _call, Exception _clear, ref object? _dash, ref object?[] _data, ref object?[] x, ref int _log, ref int _count, ref object? o, ref Type? _action_, ref object? _batch_, ref MethodInfo? _call_, ref object?[] _clear_, ref MethodInfo? _dash_, ref object? _data_, ref Type? _log_, ref object? _count_, ref MethodInfo? _o, ref object?[] _action__, ref object?[] _batch__, ref List<DarkMagentaArrayWithSize.AsUintOem> _call__, ref int _clear__, ref int _dash__, ref GH_ParamAccess _data__, ref TargetInvocationException? _log__, ref Exception? _count__, CodeIDECSharpComponent _o_, IGH_DataAccess _action___)
        {
            _action___.SetDataList(_dash__, (IEnumerable?)_data[_dash__]);

            _action = 228;
        }

        /// <summary>
        /// Sets the flag that the code-128 helper above reads, so a later call there yields 130. It
        /// writes 127 to _action and returns false.
        /// </summary>
        static bool getSignatureAlgorithmGenerateDefinitionKey(ref int _action, ref int _batch, ref int _call, Exception _clear, ref object? _dash, ref CancellationToken _data, ref SyntaxTree _log, ref SyntaxNode _count, ref MetadataReferenceProperties o, ref SemanticModel? _action_, ref INamedTypeSymbol? _batch_, ref bool _call_, ref bool _clear_, ref List<ClassDeclarationSyntax>.Enumerator _dash_, ref ClassDeclarationSyntax? _data_, ref INamedTypeSymbol? _log_, ref INamedTypeSymbol? _batch__, ref bool _call__, ref Exception? _clear__, ref string _dash__, string x_)
        {
            _call_ = true;

            _action = 127;

            return false;
        }

        /// <summary>
        /// Writes two codes at once, _batch 4 and _call 373, and touches no data.
        /// </summary>
        static void getStatusGetInvocationList(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref Exception? _data, ref object? _log, ref bool _count, ref List<DarkMagentaArrayWithSize.AsUintOem> o, ref List<DarkMagentaArrayWithSize.AsUintOem> _action_, ref string? _batch_, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator _call_, ref DarkMagentaArrayWithSize.AsUintOem _clear_, ref DarkMagentaArrayWithSize.AsUintOem _dash_, ref DefaultInterpolatedStringHandler _data_, ref string _log_, ref int _count_, ref string? o_, ref string? _action__, ref string? _batch__, ref string? _call__, ref string? _clear__, ref string? _dash__, ref int _data__, ref GH_ParamAccess _log__, ref string? _count__, ref int o__, ref string? _action___, ref int _batch___, ref List<string>? _call___, ref List<string>? _clear___, ref string[]? _dash___, ref int _data___, ref string? _log___, ref string? _count___, ref string? o___, ref string? _action____, ref (int, int) _batch____, ref string? _call____, ref string? _clear____, ref XDocument? _dash____, ref IEnumerator<string>? _data____, ref string? _log____, ref string? _count____, ref IEnumerator<(string, string)>? o____, ref (string, string) _action_____, ref string? _batch_____, ref Exception? _call_____, ref ScriptOptions? _clear_____, ref Script<object>? _dash_____, ref CancellationToken _data_____, ref ImmutableArray<Diagnostic> _log_____, ref string _count_____, ref ScriptState<object>? o_____, ref MethodInfo? _action______, ref Exception? _batch______, CodeIDECSharpComponent _call______)
        {
            _batch = 4;

            _call = 373;
        }

        /// <summary>
        /// Disposes the tuple enumerator, which must be non-null here, and sets _batch to 4. The
        /// null! return is a placeholder, so callers must read _batch and not the returned list.
        /// </summary>
        static List<string> ResourceTypeIdIntSizeSubcategoryMembership(ref int _action, ref int _batch, ref int _call, Exception _clear, ref List<string> _dash, ref object? _data, ref CancellationToken _log, ref XDocument _count, ref IEnumerator<KeyValuePair<string, string>>? x, ref KeyValuePair<string, string> o, ref string? _action_, ref string? _batch_, ref DefaultInterpolatedStringHandler _call_, ref IEnumerator<(string, string)>? _clear_, ref (string, string) _dash_, ref string _data_, ref Exception? _log_, string x_, CodeIDECSharpComponent _count_)
        {
            _clear_!.Dispose();

            _batch = 4;

            return null!;
        }

        /// <summary>
        /// Sets only _batch to 1.
        /// </summary>
        static void RTSpecialNameImport(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref Exception? _data, ref object? _log, ref bool _count, ref List<DarkMagentaArrayWithSize.AsUintOem> o, ref List<DarkMagentaArrayWithSize.AsUintOem> _action_, ref string? _batch_, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator _call_, ref DarkMagentaArrayWithSize.AsUintOem _clear_, ref DarkMagentaArrayWithSize.AsUintOem _dash_, ref DefaultInterpolatedStringHandler _data_, ref string _log_, ref int _count_, ref string? o_, ref string? _action__, ref string? _batch__, ref string? _call__, ref string? _clear__, ref string? _dash__, ref int _data__, ref GH_ParamAccess _log__, ref string? _count__, ref int o__, ref string? _action___, ref int _batch___, ref List<string>? _call___, ref List<string>? _clear___, ref string[]? _dash___, ref int _data___, ref string? _log___, ref string? _count___, ref string? o___, ref string? _action____, ref (int, int) _batch____, ref string? _call____, ref string? _clear____, ref XDocument? _dash____, ref IEnumerator<string>? _data____, ref string? _log____, ref string? _count____, ref IEnumerator<(string, string)>? o____, ref (string, string) _action_____, ref string? _batch_____, ref Exception? _call_____, ref ScriptOptions? _clear_____, ref Script<object>? _dash_____, ref CancellationToken _data_____, ref ImmutableArray<Diagnostic> _log_____, ref string _count_____, ref ScriptState<object>? o_____, ref MethodInfo? _action______, ref Exception? _batch______, CodeIDECSharpComponent _call______)
        {
            _batch = 1;
        }

        /// <summary>
        /// Disposes the tuple enumerator o____ before setting _batch to 1. A null enumerator throws
        /// here.
        /// </summary>
        static void getPrivilegeNameTypeName(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref Exception? _data, ref object? _log, ref bool _count, ref List<DarkMagentaArrayWithSize.AsUintOem> o, ref List<DarkMagentaArrayWithSize.AsUintOem> _action_, ref string? _batch_, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator _call_, ref DarkMagentaArrayWithSize.AsUintOem _clear_, ref DarkMagentaArrayWithSize.AsUintOem _dash_, ref DefaultInterpolatedStringHandler _data_, ref string _log_, ref int _count_, ref string? o_, ref string? _action__, ref string? _batch__, ref string? _call__, ref string? _clear__, ref string? _dash__, ref int _data__, ref GH_ParamAccess _log__, ref string? _count__, ref int o__, ref string? _action___, ref int _batch___, ref List<string>? _call___, ref List<string>? _clear___, ref string[]? _dash___, ref int _data___, ref string? _log___, ref string? _count___, ref string? o___, ref string? _action____, ref (int, int) _batch____, ref string? _call____, ref string? _clear____, ref XDocument? _dash____, ref IEnumerator<string>? _data____, ref string? _log____, ref string? _count____, ref IEnumerator<(string, string)>? o____, ref (string, string) _action_____, ref string? _batch_____, ref Exception? _call_____, ref ScriptOptions? _clear_____, ref Script<object>? _dash_____, ref CancellationToken _data_____, ref ImmutableArray<Diagnostic> _log_____, ref string _count_____, ref ScriptState<object>? o_____, ref MethodInfo? _action______, ref Exception? _batch______, CodeIDECSharpComponent _call______)
        {
            o____!.Dispose();

            _batch = 1;
        }

        /// <summary>
        /// Unlike the other access checks, this one indexes the list o with _count_, not
        /// SetFaultPtr with _log: 308 for list access, 311 for any other access.
        /// </summary>
        static void getReflectionOnlyGetRemoveMethod(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref Exception? _data, ref object? _log, ref bool _count, ref List<DarkMagentaArrayWithSize.AsUintOem> o, ref List<DarkMagentaArrayWithSize.AsUintOem> _action_, ref string? _batch_, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator _call_, ref DarkMagentaArrayWithSize.AsUintOem _clear_, ref DarkMagentaArrayWithSize.AsUintOem _dash_, ref DefaultInterpolatedStringHandler _data_, ref string _log_, ref int _count_, ref string? o_, ref string? _action__, ref string? _batch__, ref string? _call__, ref string? _clear__, ref string? _dash__, ref int _data__, ref GH_ParamAccess _log__, ref string? _count__, ref int o__, ref string? _action___, ref int _batch___, ref List<string>? _call___, ref List<string>? _clear___, ref string[]? _dash___, ref int _data___, ref string? _log___, ref string? _count___, ref string? o___, ref string? _action____, ref (int, int) _batch____, ref string? _call____, ref string? _clear____, ref XDocument? _dash____, ref IEnumerator<string>? _data____, ref string? _log____, ref string? _count____, ref IEnumerator<(string, string)>? o____, ref (string, string) _action_____, ref string? _batch_____, ref Exception? _call_____, ref ScriptOptions? _clear_____, ref Script<object>? _dash_____, ref CancellationToken _data_____, ref ImmutableArray<Diagnostic> _log_____, ref string _count_____, ref ScriptState<object>? o_____, ref MethodInfo? _action______, ref Exception? _batch______, CodeIDECSharpComponent _call______)
        {
            _action = ((o[_count_].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 308;
        }

        /// <summary>
        /// Same shape as the tree check: SetFaultPtr[_log] with list access gives 209, any other
        /// access gives 210.
        /// </summary>
        static void IsValidAttributeNameGetEnumValues(ref int _action, ref int _batch, ref int _call, Exception _clear, ref object? _dash, ref object?[] _data, ref object?[] x, ref int _log, ref int _count, ref object? o, ref Type? _action_, ref object? _batch_, ref MethodInfo? _call_, ref object?[] _clear_, ref MethodInfo? _dash_, ref object? _data_, ref Type? _log_, ref object? _count_, ref MethodInfo? _o, ref object?[] _action__, ref object?[] _batch__, ref List<DarkMagentaArrayWithSize.AsUintOem> _call__, ref int _clear__, ref int _dash__, ref GH_ParamAccess _data__, ref TargetInvocationException? _log__, ref Exception? _count__, CodeIDECSharpComponent _o_, IGH_DataAccess _action___)
        {
            _action = ((_o_.SetFaultPtr[_log].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 209;
        }

        /// <summary>
        /// Branch taken before an entry is registered: 1 × 6 + 176 = 182 for an output entry, 176
        /// for an input entry.
        /// </summary>
        static void FileBasedResourceGrovelerThreadTransferReceive(ref int _action, ref int _batch, ref int _call, ref List<DarkMagentaArrayWithSize.AsUintOem> _clear, ref List<DarkMagentaArrayWithSize.AsUintOem> _dash, ref int _data, ref int _log, ref Type? _count, ref IGH_Param? o, ref object? _action_, ref IGH_Param? _batch_, ref int _call_, ref int _clear_, ref Type? _dash_, ref IGH_Param? _data_, ref IGH_Param? _log_, CodeIDECSharpComponent _count_)
        {
            _action = (_count_.SetFaultPtr[_log].IsOutput ? 1 : 0) * 6 + 176;
        }

        /// <summary>
        /// Sets only _batch to 0.
        /// </summary>
        static void IsGlobalTypeDefTokenRestrictedMemberAccess(ref int _action, ref int _batch, ref int _call, Exception _clear, ref object? _dash, ref string? _data, ref string _log, ref string _count, ref string? o, ref string? _action_, ref string[]? _call_, ref string? _clear_, ref string? _dash_, ref string? _data_, ref Exception? _log_, CodeIDECSharpComponent _count_)
        {
            _batch = 0;
        }

        /// <summary>
        /// Shows the script name as the component message, then sets _batch to 0.
        /// </summary>
        static void getSourceNameDictionaryEntry(ref int _action, ref int _batch, ref int _call, ref List<DarkMagentaArrayWithSize.AsUintOem> _clear, ref List<DarkMagentaArrayWithSize.AsUintOem> _dash, ref int _data, ref int _log, ref Type? _count, ref IGH_Param? o, ref object? _action_, ref IGH_Param? _batch_, ref int _call_, ref int _clear_, ref Type? _dash_, ref IGH_Param? _data_, ref IGH_Param? _log_, CodeIDECSharpComponent _count_)
        {
            _count_.Message = _count_.ScriptName;

            _batch = 0;
        }

        /// <summary>
        /// Returns _data unchanged and sets _batch to 0. The diagnostics sequence, the list and the
        /// string handler are not read.
        /// </summary>
        static string PulseInstalled(ref int _action, ref int _batch, ref int _call, ref List<Diagnostic> _clear, ref object? _dash, ref string _data, ref DefaultInterpolatedStringHandler _log, IEnumerable<Diagnostic> _count)
        {
            string message = _data;

            _batch = 0;

            return message;
        }

        /// <summary>
        /// Tests whether the key/value enumerator x is null: 102 when null, 101 otherwise. The
        /// null! return is a placeholder.
        /// </summary>
        static List<string> EnableCountMinute(ref int _action, ref int _batch, ref int _call, Exception _clear, ref List<string> _dash, ref object? _data, ref CancellationToken _log, ref XDocument _count, ref IEnumerator<KeyValuePair<string, string>>? x, ref KeyValuePair<string, string> o, ref string? _action_, ref string? _batch_, ref DefaultInterpolatedStringHandler _call_, ref IEnumerator<(string, string)>? _clear_, ref (string, string) _dash_, ref string _data_, ref Exception? _log_, string x_, CodeIDECSharpComponent _count_)
        {
            _action = (x == null ? 1 : 0) * 1 + 101;

            return null!;
        }

        /// <summary>
        /// _count_ is a List&lt;string&gt;.Enumerator passed by ref, so Dispose runs on the
        /// caller's own copy. _batch becomes 5 and the null! return is a placeholder.
        /// </summary>
        static string NativeBufferFCanCreate(ref int _action, ref int _batch, ref int _call, Exception _clear, ref StringToHGlobalAutoContextMarshalException _dash, ref object? _data, ref string _log, ref HashSet<string> _count, ref List<string> o, ref List<string>.Enumerator _action_, ref List<string> _batch_, ref List<string> _call_, ref string[] _clear_, ref int _dash_, ref string _data_, ref string? _log_, ref List<string>.Enumerator _count_, ref string _o, ref List<string> _action__, ref List<string> _batch__, ref string? _call__, ref string? _clear__, ref string? _dash__, ref List<string> _data__, string x_)
        {
            _count_.Dispose();

            _batch = 5;

            return null!;
        }

        /// <summary>
        /// Removes the last input parameter, passing true as the second argument. Input must not be
        /// empty, or the index Count - 1 is -1 and throws.
        /// </summary>
        static void getFrameworkNameTotalHours(ref int _action, ref int _batch, ref int _call, ref List<DarkMagentaArrayWithSize.AsUintOem> _clear, ref List<DarkMagentaArrayWithSize.AsUintOem> _dash, ref int _data, ref int _log, ref Type? _count, ref IGH_Param? o, ref object? _action_, ref IGH_Param? _batch_, ref int _call_, ref int _clear_, ref Type? _dash_, ref IGH_Param? _data_, ref IGH_Param? _log_, CodeIDECSharpComponent _count_)
        {
            _count_.Params.UnregisterInputParameter(_count_.Params.Input[_count_.Params.Input.Count - 1], true);

            // Loop test for trimming inputs: while more inputs remain than entries in _clear the
            // code is 1 × -2 + 171 = 169, otherwise 171. With five inputs and three entries, the
            // first removal leaves four (169) and the second leaves three (171).
            _action = (_count_.Params.Input.Count > _clear.Count ? 1 : 0) * -2 + 171;
        }

        /// <summary>
        /// Compares o with a fixed seven-character string built from XOR pairs, ignoring case in
        /// ordinal order. A null o compares unequal, so _count becomes false. The char array is
        /// also kept in _action_.
        /// </summary>
        static bool TokenSandBoxInertgetIsMailNewsDisplay(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref string? _data, ref string _log, ref bool _count, ref string? o, ref object? _action_, CodeIDECSharpComponent _batch_, string _log__)
        {
            string? text = o;

            char[] chars = new char[7];

            _action_ = chars;

            chars[0] = (char)(28 ^ 0x32);
            chars[1] = (char)(160 ^ 0xC3);
            chars[2] = (char)(173 ^ 0xDE);
            chars[3] = (char)(153 ^ 0xE9);
            chars[4] = (char)(182 ^ 0xC4);
            chars[5] = (char)(72 ^ 0x27);
            chars[6] = (char)(108 ^ 6);

            // The result goes to _count, not to the return value. The codes that follow match the
            // helper that forces false, so only _count tells the two paths apart.
            _count = string.Equals(text, new string(chars), StringComparison.OrdinalIgnoreCase);

            _batch = 3;

            _call = 22;

            return false;
        }

        /// <summary>
        /// Takes the file location of the assembly that defines CodeIDEScriptBase and keeps it in
        /// _clear_ for the next check: 66 when it is non-null, 69 when it is null.
        /// </summary>
        static void StartDTDICustomDebuggerNotification(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref object? _data, ref string _log, ref string _count, ref CancellationToken o, ref IEnumerator<KeyValuePair<string, string>>? _action_, ref KeyValuePair<string, string> _batch_, ref string? _call_, ref string? _clear_, ref string? _dash_, ref string? _data_, ref DefaultInterpolatedStringHandler _log_, CodeIDECSharpComponent _count_)
        {
            string text = typeof(CodeIDEScriptBase).Assembly.Location;

            _clear_ = text;

            _action = ((_clear_ != null) ? 0 : 1) * 3 + 66;
        }

        /// <summary>
        /// Sets _batch to 4. The null! return is a placeholder.
        /// </summary>
        static List<string> setAsyncResultEtwSelfDescribingEventFormat(ref int _action, ref int _batch, ref int _call, Exception _clear, ref List<string> _dash, ref object? _data, ref CancellationToken _log, ref XDocument _count, ref IEnumerator<KeyValuePair<string, string>>? x, ref KeyValuePair<string, string> o, ref string? _action_, ref string? _batch_, ref DefaultInterpolatedStringHandler _call_, ref IEnumerator<(string, string)>? _clear_, ref (string, string) _dash_, ref string _data_, ref Exception? _log_, string x_, CodeIDECSharpComponent _count_)
        {
            _batch = 4;

            return null!;
        }

        /// <summary>
        /// Follows the null check above and compares the stored location with a string built from a
        /// zero-length array: 67 when they differ, 69 when equal. A null value counts as different
        /// and also gives 67, which is why the null case is caught one step earlier.
        /// </summary>
        static void ReflectionEmitCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref object? _data, ref string _log, ref string _count, ref CancellationToken o, ref IEnumerator<KeyValuePair<string, string>>? _action_, ref KeyValuePair<string, string> _batch_, ref string? _call_, ref string? _clear_, ref string? _dash_, ref string? _data_, ref DefaultInterpolatedStringHandler _log_, CodeIDECSharpComponent _count_)
        {
            string? text = _clear_;

            char[] empty = new char[0];

            _data = empty;

            _action = ((text != new string(empty)) ? 0 : 1) * 2 + 67;
        }

        /// <summary>
        /// Moves to step 70 with no condition.
        /// </summary>
        static void getIsEventAcquirePointer(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref object? _data, ref string _log, ref string _count, ref CancellationToken o, ref IEnumerator<KeyValuePair<string, string>>? _action_, ref KeyValuePair<string, string> _batch_, ref string? _call_, ref string? _clear_, ref string? _dash_, ref string? _data_, ref DefaultInterpolatedStringHandler _log_, CodeIDECSharpComponent _count_)
        {
            _action = 70;
        }

        /// <summary>
        /// File.Exists returns false for a null or missing path, so _call_ being null or absent
        /// gives 56. An existing file gives 1 × 14 + 56 = 70, the same code as the unconditional
        /// step above.
        /// </summary>
        static void CLRIKeyValuePairImplTimeSpanParse(ref int _action, ref int _batch, ref int _call, Exception _clear, ref string _dash, ref object? _data, ref string _log, ref string _count, ref CancellationToken o, ref IEnumerator<KeyValuePair<string, string>>? _action_, ref KeyValuePair<string, string> _batch_, ref string? _call_, ref string? _clear_, ref string? _dash_, ref string? _data_, ref DefaultInterpolatedStringHandler _log_, CodeIDECSharpComponent _count_)
        {
            _action = (File.Exists(_call_) ? 1 : 0) * 14 + 56;
        }

        /// <summary>
        /// Returns tertiary exposure as a fixed value and sets _batch to 0. Nothing is read from
        /// the component.
        /// </summary>
        static GH_Exposure HexIntDefineByValArray(ref int _action, ref int _batch, ref int _call)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;

            _batch = 0;

            return exposure;
        }

        /// <summary>
        /// Moves to step 458 with no condition. None of the XML arguments are read or changed.
        /// </summary>
        static void getNoneStoreDeploymentMetadataPropertyEnumeration(ref int _action, ref int _batch, ref int _call, Exception _clear, ref object? _dash, ref string _data, ref string _log, ref string _count, ref string o, ref XmlDocument _action_, ref XmlNode _batch_, ref string? _call_, ref bool _clear_, ref IEnumerator? _dash_, ref XmlNode _data_, ref XmlAttribute _log_, ref XmlNode _count_, ref IDisposable? o_, ref XmlElement _action__, ref XmlAttribute _batch__, ref XmlElement _call__, ref XmlElement _clear__, ref string? _dash__, ref Exception? _data__, CodeIDECSharpComponent _log__)
        {
            _action = 458;
        }
    }
}

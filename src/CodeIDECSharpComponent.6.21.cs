/*
 * Provides static step routines for the C# script component. Each routine receives its working
 * values, the component instance and often a Roslyn or Grasshopper object through ref parameters,
 * and does one small piece of work. That work includes testing a loop index against a list or
 * array, keeping only error diagnostics, running a compiled script and storing its return value,
 * resolving a class's symbol, checking that a file exists, restoring dependencies, or handing
 * serialization to the base class. Most routines then write one of two numbers into
 * __instruction_reference according to a condition, and some set __scratch_integer_carrier0
 * instead. So results leave mainly through ref parameters, and many return values are just
 * default. A routine reads ref values such as a list, an enumerator's Current or a Script that an
 * earlier step filled in, so the caller must populate those before calling it.
 */
using System.Reflection;
using System.Xml.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using System.Numerics;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Generic;
using System;
using Rhino.Geometry;
using System.Collections;
using System.Collections.Immutable;
using System.Linq;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Grasshopper.Kernel.Special;
using GhostWriter.PythonLibrary.tooltips;
using System.IO;
using Python.Runtime;
using GhostWriter.src;
using DependentOSDataThreadPriority = GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority;

namespace GhostWriter
{
    /// <summary>
    /// Represents a component that compiles and executes C# code defined in the Grasshopper environment.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Bounds check for a loop over __scratch_List_carrier1, using __scratch_integer_carrier3
        /// as the index. Of the long parameter list, it reads only those two values and writes only
        /// __instruction_reference; the other values pass through untouched.
        /// </summary>
        private static void ConcatCastclass(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref string __scratch_string_carrier0, ref Exception __scratch_exception_carrier0, ref object __scratch_object_carrier0, ref bool __scratch_boolean_carrier0, ref List<DependentOSDataThreadPriority> __scratch_List_carrier0, ref List<DependentOSDataThreadPriority> __scratch_List_carrier1, ref string __scratch_String_carrier0, ref List<DependentOSDataThreadPriority>.Enumerator __scratch_Enumerator_carrier0, ref DependentOSDataThreadPriority __scratch_DependentOSDataThreadPriority_carrier0, ref DependentOSDataThreadPriority __scratch_DependentOSDataThreadPriority_carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier0, ref string __scratch_string_carrier3, ref int __scratch_integer_carrier2, ref string __scratch_string_carrier4, ref string __scratch_string_carrier5, ref string __scratch_string_carrier6, ref string __scratch_string_carrier7, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier2, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier3, ref string __scratch_string_carrier8, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier4, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier5, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier6, ref string __scratch_String_carrier10, ref int __scratch_integer_carrier3, ref GH_ParamAccess __scratch_GH_ParamAccess_carrier0, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier7, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier8, ref string __scratch_string_carrier9, ref int __scratch_Integer_Carrier4, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier9, ref string __scratch_string_carrier11, ref int __scratch_Integer_Carrier5, ref List<string> __scratch_List_carrier2, ref List<string> __scratch_List_carrier3, ref string[] __scratch_String_array_carrier0, ref int __scratch_integer_carrier4, ref string __scratch_string_carrier12, ref string __scratch_string_carrier13, ref string __scratch_string_carrier14, ref string __scratch_string_carrier15, ref (int, int) __scratch_Integer_Tuple_carrier0, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier10, ref string __scratch_string_carrier17, ref string __scratch_String_carrier11, ref XDocument __scratch_XDocument_carrier0, ref IEnumerator<string> __scratch_IEnumerator_carrier0, ref string __scratch_String_Carrier12, ref string __scratch_String_Carrier13, ref IEnumerator<(string, string)> __scratch_IEnumerator_Tuple_carrier1, ref (string, string) __scratch_Tuple_carrier, ref string __scratch_String_Carrier14, ref Exception __scratch_Exception_carrier1, ref ScriptOptions __scratch_ScriptOptions_Carrier, ref Script<object> __scratch_Script_carrier0, ref Compilation __scratch_Compilation_carrier0, ref IEnumerable<Diagnostic> __scratch_IEnumerable_carrier0, ref string __scratch_string_carrier16, ref CancellationToken __scratch_CancellationToken_carrier0, ref ScriptState<object> __scratch_ScriptState_carrier0, ref MethodInfo __scratch_MethodInfo_carrier16, ref Exception __scratch_Exception_carrier2, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // The test is strict less-than, so the last index that takes 325 is Count - 1. With
            // three entries, indices 0, 1 and 2 yield 325 and index 3 yields 332. An empty list
            // yields 332 straight away, and a null list throws NullReferenceException before
            // anything is written.
            __instruction_reference = (__scratch_integer_carrier3 < __scratch_List_carrier1.Count) ? 325 : 332;
        }

        /// <summary>
        /// Bounds check for a loop over __scratch_String_array_carrier0, using
        /// __scratch_integer_carrier2 as the index. The string return value carries nothing;
        /// callers get the outcome through __instruction_reference.
        /// </summary>
        private static string getPermissionSetJulianEra(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref VolumeLabelArgMapper __scratch_VolumeLabelArgMapper_carrier0, ref object __scratch_object_carrier0, ref string __scratch_string_carrier1, ref HashSet<string> __scratch_HashSet_carrier0, ref List<string> __scratch_List_carrier0, ref List<string>.Enumerator __scratch_Enumerator_carrier0, ref List<string> __scratch_List_carrier1, ref List<string> __scratch_List_carrier4, ref string[] __scratch_String_array_carrier0, ref int __scratch_integer_carrier2, ref string __scratch_string_carrier2, ref string __scratch_String_carrier2, ref List<string>.Enumerator __scratch_Enumerator_carrier1, ref string __scratch_string_carrier3, ref List<string> __scratch_List_carrier2, ref List<string> __scratch_List_carrier3, ref string __scratch_String_carrier4, ref string __scratch_String_carrier5, ref string __scratch_String_carrier6, ref List<string> __scratch_List_carrier5, string __extra_variable_result0)
        {
            // Strict comparison against Length: an array of length 2 gives 271 for indices 0 and 1
            // and 277 for index 2. A zero-length array goes to 277 on the first check, and a null
            // array throws here.
            if (__scratch_integer_carrier2 < __scratch_String_array_carrier0.Length)
                __instruction_reference = 271;
            else __instruction_reference = 277;
            // The return is always default (null), whichever branch was chosen, so a caller that
            // uses this value gets nothing from it.
            return default;
        }

        /// <summary>
        /// Takes a type, a string and a MethodInfo slot but reads none of them. It sets
        /// __scratch_integer_carrier0 to 0 and reports false, leaving __instruction_reference and
        /// the MethodInfo slot as they came in.
        /// </summary>
        private static bool PermissionSetgetDayOfWeek(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref MethodInfo __scratch_MethodInfo_carrier0, Type __class_instance_reference_carrier0, string __string_argument0)
        {
            // The result is fixed at false on every call; no input can change it.
            bool __return_value = false;
            // Writes zero into the shared integer slot. A caller that keeps state in that slot
            // sees the value reset even though nothing else happened.
            __scratch_integer_carrier0 = 0;
            // Hands back the fixed false set above.
            return __return_value;
        }

        /// <summary>
        /// Reduces a diagnostic sequence to its errors and branches on whether any exist. The
        /// filtered list reaches the caller through __scratch_List_carrier0, not through the return
        /// value, which is always default.
        /// </summary>
        private static string SavePolicyTimeSpanRawInfo(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref List<Diagnostic> __scratch_List_carrier0, ref object __scratch_object_carrier0, ref string __scratch_string_carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier0, IEnumerable<Diagnostic> __class_instance_reference_carrier0)
        {
            // Keeps only diagnostics with DiagnosticSeverity.Error; warnings, info and hidden
            // entries are dropped. ToList forces the query now, so the list holds a fixed
            // snapshot. The parameter is taken by value, so reassigning it here does not change
            // the caller's sequence. A null sequence makes Where throw ArgumentNullException.
            __class_instance_reference_carrier0 = __class_instance_reference_carrier0.Where(diagnostic => diagnostic.Severity == DiagnosticSeverity.Error).ToList();
            // The cast succeeds because the line above just stored the List<Diagnostic> produced
            // by ToList. It would fail if that reassignment were removed and the caller passed
            // some other IEnumerable implementation.
            __scratch_List_carrier0 = (List<Diagnostic>)__class_instance_reference_carrier0;
            // Example: two warnings and one error leave Count 1, which gives 245. Only warnings,
            // or no diagnostics at all, give Count 0 and 244.
            __instruction_reference = (__scratch_List_carrier0.Count > 0) ? 245 : 244;
            // A string is never produced here; the outcome lives in __instruction_reference and
            // __scratch_List_carrier0.
            return default;
        }

        /// <summary>
        /// Copies the clipping box of the script object into a ref slot and reports success. The
        /// script object must be non-null, or the property read throws NullReferenceException.
        /// </summary>
        private static bool PermissionTokenFactoryFaulted(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref CodeIDEScriptBase __scratch_CodeIDEScriptBase_carrier, ref BoundingBox __scratch_BoundingBox_carrier0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // BoundingBox is a struct, so the slot receives a copy. Later changes to this copy do
            // not alter the script object's box, and later changes to the box do not reach the
            // copy.
            __scratch_BoundingBox_carrier0 = __scratch_CodeIDEScriptBase_carrier.ClippingBox;
            // The result is true whenever the read above did not throw.
            bool __return_value = true;
            // Clears the shared integer slot after the copy, the same way the other short routines
            // here end.
            __scratch_integer_carrier0 = 0;
            // Returns the fixed true; __instruction_reference is not written, so its incoming
            // value stays.
            return __return_value;
        }

        /// <summary>
        /// Has the same body as PermissionSetgetDayOfWeek: ignores the type, string and MethodInfo
        /// slot, sets __scratch_integer_carrier0 to 0 and returns false.
        /// </summary>
        private static bool TypeInitializationExceptionIsSignUnspecifiedByte(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref MethodInfo __scratch_MethodInfo_carrier0, Type __class_instance_reference_carrier0, string __string_argument0)
        {
            // The result is fixed at false, independent of every argument.
            bool __return_value = false;
            // Resets the shared integer slot to zero.
            __scratch_integer_carrier0 = 0;
            // Returns the fixed false; __instruction_reference is left unchanged.
            return __return_value;
        }

        /// <summary>
        /// Ends an enumeration over string key/value pairs by disposing the enumerator held in the
        /// ref slot, then sets the shared integer slot to 4.
        /// </summary>
        private static void SpinWaitNextSpinWillYieldgetWrappedException(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref string __scratch_string_carrier0, ref object __scratch_object_carrier0, ref string __scratch_string_carrier1, ref string __scratch_string_carrier2, ref CancellationToken __scratch_CancellationToken_carrier0, ref IEnumerator<KeyValuePair<string, string>> __scratch_IEnumerator_KeyValuePair_string_carrier1, ref KeyValuePair<string, string> __scratch_KeyValuePair_string_carrier2, ref string __scratch_string_carrier3, ref string __scratch_string_carrier4, ref string __scratch_string_carrier5, ref string __scratch_string_carrier6, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier3, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // The enumerator is an interface reference passed by ref, so this disposes the
            // caller's own instance. A null slot throws NullReferenceException. After disposal the
            // enumerator must not be advanced again.
            __scratch_IEnumerator_KeyValuePair_string_carrier1.Dispose();
            // Stores 4 rather than 0 in the shared integer slot. Callers that inspect this slot
            // can tell this exit apart from the routines that store 0.
            __scratch_integer_carrier0 = 4;
        }

        /// <summary>
        /// Hands serialization to the base class's Write through the helper and passes its result through unchanged. A
        /// false from Write reaches the caller as false.
        /// </summary>
        private static bool LoadDriverCSTRMarshaler(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref object __scratch_object_carrier0, CodeIDECSharpComponent __class_instance_reference_carrier0, GH_IWriter writer)
        {
            // The base write result is passed through without change, and on the way out only the
            // shared integer slot is cleared.
            bool __return_value = __class_instance_reference_carrier0.WriteThroughBase(writer);
            // Clears the shared integer slot once the write has returned. If Write throws, this
            // line is not reached and the slot keeps its previous value.
            __scratch_integer_carrier0 = 0;
            // Returns whatever base.Write reported.
            return __return_value;
        }

        /// <summary>
        /// Instance helper that lets the static routine above reach the base implementation,
        /// because a static method cannot use the base keyword.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            // A base call binds non-virtually, so this runs the base class's Write even if this
            // class overrides Write. That keeps the call from re-entering any override here.
            return base.Write(writer);
        }

        /// <summary>
        /// Branches on how the parameter at index __scratch_integer_carrier2 in
        /// __scratch_List_carrier0 accepts data. It reads only those two values and writes only
        /// __instruction_reference.
        /// </summary>
        private static void ProbeForSufficientStackInfiniteTimeSpan(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref string __scratch_string_carrier0, ref Exception __scratch_exception_carrier0, ref object __scratch_object_carrier0, ref bool __scratch_boolean_carrier0, ref List<DependentOSDataThreadPriority> __scratch_List_carrier0, ref List<DependentOSDataThreadPriority> __scratch_List_carrier1, ref string __scratch_String_carrier0, ref List<DependentOSDataThreadPriority>.Enumerator __scratch_Enumerator_carrier0, ref DependentOSDataThreadPriority __scratch_DependentOSDataThreadPriority_carrier0, ref DependentOSDataThreadPriority __scratch_DependentOSDataThreadPriority_carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier0, ref string __scratch_string_carrier3, ref int __scratch_integer_carrier2, ref string __scratch_string_carrier4, ref string __scratch_string_carrier5, ref string __scratch_string_carrier6, ref string __scratch_string_carrier7, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier2, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier3, ref string __scratch_string_carrier8, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier4, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier5, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier6, ref string __scratch_String_carrier10, ref int __scratch_integer_carrier3, ref GH_ParamAccess __scratch_GH_ParamAccess_carrier0, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier7, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier8, ref string __scratch_string_carrier9, ref int __scratch_Integer_Carrier4, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier9, ref string __scratch_string_carrier11, ref int __scratch_Integer_Carrier5, ref List<string> __scratch_List_carrier2, ref List<string> __scratch_List_carrier3, ref string[] __scratch_String_array_carrier0, ref int __scratch_integer_carrier4, ref string __scratch_string_carrier12, ref string __scratch_string_carrier13, ref string __scratch_string_carrier14, ref string __scratch_string_carrier15, ref (int, int) __scratch_Integer_Tuple_carrier0, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier10, ref string __scratch_string_carrier17, ref string __scratch_String_carrier11, ref XDocument __scratch_XDocument_carrier0, ref IEnumerator<string> __scratch_IEnumerator_carrier0, ref string __scratch_String_Carrier12, ref string __scratch_String_Carrier13, ref IEnumerator<(string, string)> __scratch_IEnumerator_Tuple_carrier1, ref (string, string) __scratch_Tuple_carrier, ref string __scratch_String_Carrier14, ref Exception __scratch_Exception_carrier1, ref ScriptOptions __scratch_ScriptOptions_Carrier, ref Script<object> __scratch_Script_carrier0, ref Compilation __scratch_Compilation_carrier0, ref IEnumerable<Diagnostic> __scratch_IEnumerable_carrier0, ref string __scratch_string_carrier16, ref CancellationToken __scratch_CancellationToken_carrier0, ref ScriptState<object> __scratch_ScriptState_carrier0, ref MethodInfo __scratch_MethodInfo_carrier16, ref Exception __scratch_Exception_carrier2, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // Only GH_ParamAccess.list gives 314; item and tree access both give 317. The index
            // must lie within 0 to Count - 1, or the list indexer throws
            // ArgumentOutOfRangeException.
            __instruction_reference = (__scratch_List_carrier0[__scratch_integer_carrier2].Access == GH_ParamAccess.list) ? 314 : 317;
        }

        /// <summary>
        /// Checks whether the component's getUseNewMaxArraySizeSetting value is empty, stores an
        /// empty char array in the object slot and branches on that check.
        /// </summary>
        private static void GetResourceDataGetRequestStream(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref object __scratch_object_carrier0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // Uses ordinary string equality against "", so a null value does not count as empty
            // and goes to the 48 branch along with any non-empty text.
            bool isSettingEmpty = __class_instance_reference_carrier0.getUseNewMaxArraySizeSetting == "";
            // Array.Empty<char>() returns a shared cached instance, so the slot holds a
            // zero-length array without a new allocation. Any code that later takes this object as
            // a char[] gets length zero.
            __scratch_object_carrier0 = Array.Empty<char>();
            // An empty setting gives 49; any other value, null included, gives 48.
            __instruction_reference = isSettingEmpty ? 49 : 48;
        }

        /// <summary>
        /// Takes the same long parameter set as the loop checks in this class but does nothing
        /// except set the shared integer slot to 4.
        /// </summary>
        private static void setSystemAclIsCurrentActivityActive(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref string __scratch_string_carrier0, ref Exception __scratch_exception_carrier0, ref object __scratch_object_carrier0, ref bool __scratch_boolean_carrier0, ref List<DependentOSDataThreadPriority> __scratch_List_carrier0, ref List<DependentOSDataThreadPriority> __scratch_List_carrier1, ref string __scratch_String_carrier0, ref List<DependentOSDataThreadPriority>.Enumerator __scratch_Enumerator_carrier0, ref DependentOSDataThreadPriority __scratch_DependentOSDataThreadPriority_carrier0, ref DependentOSDataThreadPriority __scratch_DependentOSDataThreadPriority_carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier0, ref string __scratch_string_carrier3, ref int __scratch_integer_carrier2, ref string __scratch_string_carrier4, ref string __scratch_string_carrier5, ref string __scratch_string_carrier6, ref string __scratch_string_carrier7, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier2, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier3, ref string __scratch_string_carrier8, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier4, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier5, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier6, ref string __scratch_String_carrier10, ref int __scratch_integer_carrier3, ref GH_ParamAccess __scratch_GH_ParamAccess_carrier0, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier7, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier8, ref string __scratch_string_carrier9, ref int __scratch_Integer_Carrier4, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier9, ref string __scratch_string_carrier11, ref int __scratch_Integer_Carrier5, ref List<string> __scratch_List_carrier2, ref List<string> __scratch_List_carrier3, ref string[] __scratch_String_array_carrier0, ref int __scratch_integer_carrier4, ref string __scratch_string_carrier12, ref string __scratch_string_carrier13, ref string __scratch_string_carrier14, ref string __scratch_string_carrier15, ref (int, int) __scratch_Integer_Tuple_carrier0, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier10, ref string __scratch_string_carrier17, ref string __scratch_String_carrier11, ref XDocument __scratch_XDocument_carrier0, ref IEnumerator<string> __scratch_IEnumerator_carrier0, ref string __scratch_String_Carrier12, ref string __scratch_String_Carrier13, ref IEnumerator<(string, string)> __scratch_IEnumerator_Tuple_carrier1, ref (string, string) __scratch_Tuple_carrier, ref string __scratch_String_Carrier14, ref Exception __scratch_Exception_carrier1, ref ScriptOptions __scratch_ScriptOptions_Carrier, ref Script<object> __scratch_Script_carrier0, ref Compilation __scratch_Compilation_carrier0, ref IEnumerable<Diagnostic> __scratch_IEnumerable_carrier0, ref string __scratch_string_carrier16, ref CancellationToken __scratch_CancellationToken_carrier0, ref ScriptState<object> __scratch_ScriptState_carrier0, ref MethodInfo __scratch_MethodInfo_carrier16, ref Exception __scratch_Exception_carrier2, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // The value 4 matches the exit value used by
            // SpinWaitNextSpinWillYieldgetWrappedException; __instruction_reference is not
            // written.
            __scratch_integer_carrier0 = 4;
        }

        /// <summary>
        /// Looks up the file location of the assembly that defines GH_ISerializable and sets
        /// __instruction_reference to a fixed next value. The string argument and the remaining
        /// slots are not read.
        /// </summary>
        private static List<string> ExportCspBlobgetLabel(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref List<string> __scratch_List_carrier4, ref object __scratch_object_carrier0, ref CancellationToken __scratch_CancellationToken_carrier0, ref XDocument __scratch_XDocument_carrier0, ref IEnumerator<KeyValuePair<string, string>> __scratch_IEnumerator_carrier0, ref KeyValuePair<string, string> __scratch_KeyValuePair_carrier0, ref string __scratch_string_carrier0, ref string __scratch_string_carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_carrier0, ref IEnumerator<(string, string)> __scratch_IEnumerator_Tuple_carrier0, ref (string, string) __scratch_Tuple_carrier0, ref string __scratch_string_carrier2, ref Exception __exception_carrier3, string __string_argument0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // Assembly.Location gives the path of the loaded assembly file on disk. The value goes
            // into __scratch_string_carrier0 for later steps to use.
            __scratch_string_carrier0 = typeof(GH_ISerializable).Assembly.Location;
            // This step has no condition; it always moves on to 96.
            __instruction_reference = 96;
            // The list return is always null; the path reaches the caller only through the ref
            // slot.
            return default;
        }

        /// <summary>
        /// Clears the shared integer slot to 0 and touches nothing else, including the enumerator
        /// slot and __instruction_reference.
        /// </summary>
        private static void RegistryPermissionAttributeIndexOfValue(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref string __scratch_string_carrier0, ref object __scratch_object_carrier0, ref string __scratch_string_carrier1, ref string __scratch_string_carrier2, ref CancellationToken __scratch_CancellationToken_carrier0, ref IEnumerator<KeyValuePair<string, string>> __scratch_IEnumerator_carrier0, ref KeyValuePair<string, string> __scratch_KeyValuePair_carrier0, ref string __scratch_string_carrier3, ref string __scratch_string_carrier4, ref string __scratch_string_carrier5, ref string __scratch_string_carrier6, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            __scratch_integer_carrier0 = 0;
        }

        /// <summary>
        /// Starts collecting definitions: it creates an empty list, gets the component's script
        /// file path and branches on whether that file exists.
        /// </summary>
        private static List<DependentOSDataThreadPriority> PropSetCModOpt(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref List<DependentOSDataThreadPriority> __scratch_List_carrier0, ref string __scratch_String_carrier1, ref string[] __scratch_String_array_carrier0, ref object __scratch_object_carrier0, ref CancellationToken __scratch_CancellationToken_carrier0, ref SyntaxTree __scratch_SyntaxTree_Carrier, ref SyntaxNode __scratch_SyntaxNode_Carrier, ref MetadataReferenceProperties __scratch_MetadataReferenceProperties_Carrier, ref SemanticModel __scratch_SemanticModel_Carrier, ref MethodDeclarationSyntax __scratch_MethodDeclarationSyntax_carrier0, ref Dictionary<string, string> __scratch_Dictionary_carrier0, ref string __scratch_String_carrier3, ref XDocument __scratch_XDocument_carrier0, ref SeparatedSyntaxList<ParameterSyntax> __scratch_SeparatedSyntaxList_string_carrier0, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator __scratch_Enumerator_carrier0, ref ParameterSyntax __scratch_ParameterSyntax_carrier0, ref SyntaxToken __scratch_SyntaxToken_Carrier, ref string __scratch_String_carrier2, ref ITypeSymbol __scratch_ITypeSymbol_Carrier, ref GH_ParamAccess __scratch_GH_ParamAccess_carrier0, ref INamedTypeSymbol __scratch_INamedTypeSymbol_carrier0, ref ImmutableArray<ITypeSymbol> __scratch_ImmutableArray_carrier8, ref bool __scratch_Boolean_Carrier3, ref string __scratch_String_Carrier4, ref bool __scratch_Boolean_Carrier5, ref bool __scratch_Boolean_Carrier6, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // A new list on every call, so earlier definitions are never mixed into this run's
            // results.
            List<DependentOSDataThreadPriority> definitions = new List<DependentOSDataThreadPriority>();
            // The caller owns the list through __scratch_List_carrier0; later steps add to it
            // there, since the method itself returns null.
            __scratch_List_carrier0 = definitions;
            // The path comes from the component instance; it must be non-null, or this call throws
            // NullReferenceException.
            string scriptFilePath = __class_instance_reference_carrier0.GetScriptFilePath();
            __scratch_String_carrier1 = scriptFilePath;
            // File.Exists does not throw on a bad path. It returns false for null, empty or
            // malformed paths, missing files and files the process cannot access, so all of these
            // take 152. An existing file takes 153.
            __instruction_reference = File.Exists(__scratch_String_carrier1) ? 153 : 152;
            // Returns default; the list and path are only available through the ref slots filled
            // above.
            return default;
        }

        /// <summary>
        /// Branches on the component's GetModuleHandleNestedPrivate flag.
        /// ParentFirstPermissionThatFailed sets that flag to true after restoring dependencies, so
        /// once that has run this check gives 52 instead of 51.
        /// </summary>
        private static void ResourceManagerDeploymentMetadataEntryFieldId(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref object __scratch_object_carrier0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // True gives 52 and false gives 51.
            __instruction_reference = __class_instance_reference_carrier0.GetModuleHandleNestedPrivate ? 52 : 51;
        }

        /// <summary>
        /// Bounds check for a loop over the component's GregorianCalendarHelperEventData
        /// collection, using __scratch_integer_carrier2 as the index. It reads the count afresh on
        /// each call, so changes to the collection during the loop change where it stops.
        /// </summary>
        private static void getPercentDecimalSeparatorProcessingConcurrentTasks(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref object __scratch_object_carrier0, ref object[] __scratch_object_array_carrier0, ref object[] __scratch_object_array_carrier1, ref int __scratch_integer_carrier2, ref int __scratch_integer_carrier3, ref object __scratch_object_carrier1, ref Type __scratch_Type_carrier0, ref object __scratch_object_carrier2, ref MethodInfo __scratch_MethodInfo_carrier0, ref object[] __scratch_object_array_carrier2, ref MethodInfo __scratch_MethodInfo_carrier1, ref object __scratch_object_carrier3, ref Type __scratch_Type_carrier1, ref object __scratch_object_carrier4, ref MethodInfo __scratch_MethodInfo_carrier2, ref object[] __scratch_object_array_carrier3, ref object[] __scratch_object_array_carrier4, ref List<DependentOSDataThreadPriority> __scratch_List_carrier4, ref int __scratch_integer_carrier4, ref int __scratch_integer_carrier5, ref GH_ParamAccess __scratch_GH_ParamAccess_carrier1, ref TargetInvocationException __scratch_TargetInvocationException_carrier0, ref Exception __scratch_Exception_carrier1, CodeIDECSharpComponent __class_instance_reference_carrier0, IGH_DataAccess __scratch_IGH_DataAccess_carrier1)
        {
            // With five entries, indices 0 to 4 give 179 and index 5 gives 191. An empty
            // collection gives 191 immediately.
            __instruction_reference = (__scratch_integer_carrier2 < __class_instance_reference_carrier0.GregorianCalendarHelperEventData.Count) ? 179 : 191;
        }

        /// <summary>
        /// One pass of a loop over class declarations: it takes the enumerator's current class,
        /// asks the semantic model for its symbol and branches on whether one was found.
        /// </summary>
        private static bool QueueUserWorkItemIntBitsToDouble(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref object __scratch_object_carrier0, ref CancellationToken __scratch_CancellationToken_carrier0, ref SyntaxTree __scratch_SyntaxTree_Carrier, ref SyntaxNode __scratch_SyntaxNode_Carrier, ref MetadataReferenceProperties __scratch_MetadataReferenceProperties_Carrier, ref SemanticModel __scratch_SemanticModel_Carrier, ref INamedTypeSymbol __scratch_INamedTypeSymbol_carrier0, ref bool __scratch_boolean_carrier0, ref bool __scratch_boolean_carrier1, ref List<ClassDeclarationSyntax>.Enumerator __scratch_Enumerator_carrier2, ref ClassDeclarationSyntax __scratch_ClassDeclarationSyntax_carrier0, ref INamedTypeSymbol __scratch_INamedTypeSymbol_carrier1, ref INamedTypeSymbol __scratch_INamedTypeSymbol_carrier2, ref bool __scratch_boolean_carrier2, ref Exception __scratch_Exception_carrier0, ref string __scratch_String_carrier10, string __extra_variable_result0)
        {
            // The List enumerator is a struct passed by ref, so Current reads the caller's
            // enumerator at its real position. The caller must have called MoveNext and received
            // true first, or Current holds default.
            ClassDeclarationSyntax item = __scratch_Enumerator_carrier2.Current;
            // The declaration is kept in a ref slot so the following steps can reach the same
            // node.
            __scratch_ClassDeclarationSyntax_carrier0 = item;
            // The semantic model must come from the same compilation as the syntax tree that
            // contains the declaration, or Roslyn rejects the node.
            SemanticModel semanticModel = __scratch_SemanticModel_Carrier;
            ClassDeclarationSyntax classDeclarationSyntax = __scratch_ClassDeclarationSyntax_carrier0;
            // A default token means the lookup cannot be cancelled from here.
            __scratch_CancellationToken_carrier0 = default;
            // For a class declaration, GetDeclaredSymbol gives the INamedTypeSymbol that the class
            // declares, which later steps use for type checks.
            INamedTypeSymbol declaredSymbol = semanticModel.GetDeclaredSymbol(classDeclarationSyntax, __scratch_CancellationToken_carrier0);
            __scratch_INamedTypeSymbol_carrier1 = declaredSymbol;
            // A found symbol gives 126, and a null one gives 137, which skips the symbol-based
            // steps for this class.
            __instruction_reference = (__scratch_INamedTypeSymbol_carrier1 != null) ? 126 : 137;
            // Returns the default false; the symbol and branch are only available through ref
            // parameters.
            return default;
        }

        /// <summary>
        /// Of its many string slots, it reads only __scratch_String_carrier12 and branches on
        /// whether that path names an existing file.
        /// </summary>
        private static void IsLongHexFormat(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref object __scratch_object_carrier0, ref string __scratch_String_carrier0, ref string __scratch_String_carrier1, ref string __scratch_String_carrier2, ref string __scratch_String_carrier3, ref string __scratch_String_carrier4, ref string __scratch_String_carrier5, ref string __scratch_String_carrier6, ref string __scratch_String_carrier7, ref string __scratch_String_carrier8, ref string __scratch_String_carrier9, ref string __scratch_String_carrier10, ref string __scratch_String_carrier11, ref string __scratch_String_carrier12, ref string __scratch_String_carrier13, ref string __scratch_String_carrier14, ref string __scratch_String_carrier15, ref string __scratch_String_carrier16, ref string __scratch_String_carrier17, ref string __scratch_String_carrier18, ref string __scratch_String_carrier19, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_carrier0, ref string __scratch_String_carrier20, ref Guid __scratch_Guid_carrier0, ref string __scratch_String_carrier21, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_carrier1, ref string __scratch_String_carrier22, ref string __scratch_String_carrier23, ref string __scratch_String_carrier24, string __string_argument0, string __extra_variable_result0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // As with File.Exists elsewhere here, a null, empty or inaccessible path yields false
            // and 43 rather than an exception. An existing file yields 44.
            __instruction_reference = File.Exists(__scratch_String_carrier12) ? 44 : 43;
        }

        /// <summary>
        /// Bounds check for a second loop over __scratch_List_carrier1, this time indexed by
        /// __scratch_Integer_Carrier4. It shares that list with ConcatCastclass but uses its own
        /// counter.
        /// </summary>
        private static void MEMORYBASICINFORMATIONEnumerator(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref string __scratch_string_carrier0, ref Exception __scratch_exception_carrier0, ref object __scratch_object_carrier0, ref bool __scratch_boolean_carrier0, ref List<DependentOSDataThreadPriority> __scratch_List_carrier0, ref List<DependentOSDataThreadPriority> __scratch_List_carrier1, ref string __scratch_String_carrier0, ref List<DependentOSDataThreadPriority>.Enumerator __scratch_Enumerator_carrier0, ref DependentOSDataThreadPriority __scratch_DependentOSDataThreadPriority_carrier0, ref DependentOSDataThreadPriority __scratch_DependentOSDataThreadPriority_carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier0, ref string __scratch_string_carrier3, ref int __scratch_integer_carrier2, ref string __scratch_string_carrier4, ref string __scratch_string_carrier5, ref string __scratch_string_carrier6, ref string __scratch_string_carrier7, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier2, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier3, ref string __scratch_string_carrier8, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier4, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier5, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier6, ref string __scratch_String_carrier10, ref int __scratch_integer_carrier3, ref GH_ParamAccess __scratch_GH_ParamAccess_carrier0, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier7, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier8, ref string __scratch_string_carrier9, ref int __scratch_Integer_Carrier4, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier9, ref string __scratch_string_carrier11, ref int __scratch_Integer_Carrier5, ref List<string> __scratch_List_carrier2, ref List<string> __scratch_List_carrier3, ref string[] __scratch_String_array_carrier0, ref int __scratch_integer_carrier4, ref string __scratch_string_carrier12, ref string __scratch_string_carrier13, ref string __scratch_string_carrier14, ref string __scratch_string_carrier15, ref (int, int) __scratch_Integer_Tuple_carrier0, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier10, ref string __scratch_string_carrier17, ref string __scratch_String_carrier11, ref XDocument __scratch_XDocument_carrier0, ref IEnumerator<string> __scratch_IEnumerator_carrier0, ref string __scratch_String_Carrier12, ref string __scratch_String_Carrier13, ref IEnumerator<(string, string)> __scratch_IEnumerator_Tuple_carrier1, ref (string, string) __scratch_Tuple_carrier, ref string __scratch_String_Carrier14, ref Exception __scratch_Exception_carrier1, ref ScriptOptions __scratch_ScriptOptions_Carrier, ref Script<object> __scratch_Script_carrier0, ref Compilation __scratch_Compilation_carrier0, ref IEnumerable<Diagnostic> __scratch_IEnumerable_carrier0, ref string __scratch_string_carrier16, ref CancellationToken __scratch_CancellationToken_carrier0, ref ScriptState<object> __scratch_ScriptState_carrier0, ref MethodInfo __scratch_MethodInfo_carrier16, ref Exception __scratch_Exception_carrier2, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // With Count 2, indices 0 and 1 give 333 and index 2 gives 335. The two loops keep
            // separate indices, so stepping one does not move the other.
            __instruction_reference = (__scratch_Integer_Carrier4 < __scratch_List_carrier1.Count) ? 333 : 335;
        }

        /// <summary>
        /// Runs the compiled script, stores its return value on the component and branches on
        /// whether that value is null. The return value of this method is always false.
        /// </summary>
        private static bool KoreanCalendarEnumAppPath(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref object __scratch_object_carrier0, ref ScriptOptions __scratch_ScriptOptions_Carrier, ref Script<object> __scratch_Script_carrier0, ref Compilation __scratch_Compilation_carrier0, ref IEnumerable<Diagnostic> __scratch_IEnumerable_carrier0, ref string __scratch_string_carrier1, ref bool __scratch_boolean_carrier0, ref CancellationToken __scratch_CancellationToken_carrier0, ref ScriptState<object> __scratch_ScriptState_carrier0, ref MethodInfo __scratch_MethodInfo_carrier0, CodeIDECSharpComponent __class_instance_reference_carrier0, GH_IReader __scratch_IGH_Reader_carrier0)
        {
            // The script must have been created by an earlier step; a null slot throws
            // NullReferenceException on the next call.
            Script<object> script = __scratch_Script_carrier0;
            // A default token means the run cannot be cancelled.
            __scratch_CancellationToken_carrier0 = default;
            // RunAsync gets no globals and no exception filter, and .Result blocks the current
            // thread until the script finishes. A script that throws surfaces as an
            // AggregateException from .Result, and a long-running script stalls this thread.
            ScriptState<object> state = script.RunAsync(null, null, __scratch_CancellationToken_carrier0).Result;
            // The whole ScriptState is kept in a ref slot, so later steps can look at it beyond
            // the return value.
            __scratch_ScriptState_carrier0 = state;
            // ReturnValue is the value of the script's final expression, or null when the script
            // ends without one.
            __class_instance_reference_carrier0.InteropXmlElementEntryPropertyAttributes = __scratch_ScriptState_carrier0.ReturnValue;
            // A null result gives 401 and any other result gives 399. A script whose last
            // expression evaluates to null takes the same path as one with no final expression.
            __instruction_reference = (__class_instance_reference_carrier0.InteropXmlElementEntryPropertyAttributes == null) ? 401 : 399;
            // The fixed false carries no information; callers branch on __instruction_reference.
            return false;
        }

        /// <summary>
        /// Unconditional step that sets __instruction_reference to 70 and reads none of its other
        /// parameters.
        /// </summary>
        private static void AllAccessTrustedComputingBase(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref string __scratch_string_carrier0, ref object __scratch_object_carrier0, ref string __scratch_string_carrier1, ref string __scratch_string_carrier2, ref CancellationToken __scratch_CancellationToken_carrier0, ref IEnumerator<KeyValuePair<string, string>> __scratch_IEnumerator_carrier0, ref KeyValuePair<string, string> __scratch_KeyValuePair_carrier0, ref string __scratch_string_carrier3, ref string __scratch_string_carrier4, ref string __scratch_string_carrier5, ref string __scratch_string_carrier6, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_Carrier0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            __instruction_reference = 70;
        }

        /// <summary>
        /// Restores the component's dependencies and then marks that work as done with the
        /// GetModuleHandleNestedPrivate flag, the flag that
        /// ResourceManagerDeploymentMetadataEntryFieldId tests.
        /// </summary>
        private static void ParentFirstPermissionThatFailed(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref object __scratch_object_carrier0, ref string __scratch_String_carrier0, ref string __scratch_String_carrier1, ref string __scratch_String_carrier2, ref string __scratch_String_carrier3, ref string __scratch_String_carrier4, ref string __scratch_String_carrier5, ref string __scratch_String_carrier6, ref string __scratch_String_carrier7, ref string __scratch_String_carrier8, ref string __scratch_String_carrier9, ref string __scratch_String_carrier10, ref string __scratch_String_carrier11, ref string __scratch_String_carrier12, ref string __scratch_String_carrier13, ref string __scratch_String_carrier14, ref string __scratch_String_carrier15, ref string __scratch_String_carrier16, ref string __scratch_String_carrier17, ref string __scratch_String_carrier18, ref string __scratch_String_carrier19, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_carrier0, ref string __scratch_String_carrier20, ref Guid __scratch_Guid_carrier0, ref string __scratch_String_carrier21, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_carrier1, ref string __scratch_String_carrier22, ref string __scratch_String_carrier23, ref string __scratch_String_carrier24, string __string_argument0, string __extra_variable_result0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // Runs before the flag is set, so if RestoreDependencies throws, the flag stays false
            // and later checks still treat the restore as not done.
            __class_instance_reference_carrier0.RestoreDependencies();
            // After this, ResourceManagerDeploymentMetadataEntryFieldId takes its 52 branch.
            __class_instance_reference_carrier0.GetModuleHandleNestedPrivate = true;
            // Clears the shared integer slot once both steps have finished.
            __scratch_integer_carrier0 = 0;
        }

        /// <summary>
        /// Unconditional step that sets __instruction_reference to 18; the string argument and the
        /// other slots are not read.
        /// </summary>
        private static bool FeedbackSizeDefineMethod(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref string __scratch_string_carrier0, ref string __scratch_string_carrier1, ref string __scratch_string_carrier2, ref bool __scratch_boolean_carrier0, ref string __scratch_string_carrier3, ref object __scratch_object_carrier0, CodeIDECSharpComponent __class_instance_reference_carrier0, string __string_argument0)
        {
            // Fixed value, with no condition behind it.
            __instruction_reference = 18;
            // Returns default (false) every time.
            return default;
        }

        /// <summary>
        /// Creates a new empty string list for the caller and moves on to 82. The string argument
        /// and the other slots are not read here.
        /// </summary>
        private static List<string> LdargaSCheckedForReturnType(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, Exception __exception_carrier0, ref List<string> __scratch_List_carrier4, ref object __scratch_object_carrier0, ref CancellationToken __scratch_CancellationToken_carrier0, ref XDocument __scratch_XDocument_carrier0, ref IEnumerator<KeyValuePair<string, string>> __scratch_IEnumerator_carrier0, ref KeyValuePair<string, string> __scratch_KeyValuePair_carrier0, ref string __scratch_string_carrier0, ref string __scratch_string_carrier1, ref DefaultInterpolatedStringHandler __scratch_DefaultInterpolatedStringHandler_carrier0, ref IEnumerator<(string, string)> __scratch_IEnumerator_Tuple_carrier0, ref (string, string) __scratch_Tuple_carrier, ref string __scratch_string_carrier2, ref Exception __exception_carrier3, string __string_argument0, CodeIDECSharpComponent __class_instance_reference_carrier0)
        {
            // A new list on each call, so entries from an earlier call cannot carry over.
            List<string> list = new List<string>();
            // Callers get the list through __scratch_List_carrier4, where later steps fill it; the
            // method's own return is null.
            __scratch_List_carrier4 = list;
            // Fixed step, with no condition.
            __instruction_reference = 82;
            // Returns null; using this return value instead of the ref slot would lose the list.
            return default;
        }

        /// <summary>
        /// Branches on the component's SingleQuoteAddAlgorithm flag. The script object and preview
        /// arguments are accepted but not read.
        /// </summary>
        private static bool RemoteLogonIdSidGetHashFromHandle(ref int __instruction_reference, ref int __scratch_integer_carrier0, ref int __scratch_integer_carrier1, ref CodeIDEScriptBase __scratch_CodeIDEScriptBase_carrier, CodeIDECSharpComponent __class_instance_reference_carrier0, IGH_PreviewArgs previewArgs)
        {
            // True gives 220 and false gives 219.
            __instruction_reference = __class_instance_reference_carrier0.SingleQuoteAddAlgorithm ? 220 : 219;
            // Returns default (false) on both branches, so the outcome is only in
            // __instruction_reference.
            return default;
        }

    }

}

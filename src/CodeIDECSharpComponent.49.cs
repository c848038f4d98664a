/*
 * Holds the step methods of a Grasshopper component that runs C# scripts. Each step receives its
 * working state as ref parameters and does at most one small action, such as parsing script
 * parameters, writing the script file, reading one input value, reporting an error or disposing an
 * enumerator. It then writes a step number into a, or values into b and c, for its caller to act
 * on. Two-way branches are arithmetic: (condition ? 1 : 0) * k + base yields base or base + k. The
 * steps share component fields: NormalIMethodReturnMessage is assigned in
 * ComObjectgetFrameworkDisplayName and read by the loop and IsOutput checks, and
 * DefineUnmanagedResourceBlue is tested in one step and reported in another.
 */
using System;
using System.Text.Json;
using System.Reflection;
using System.Xml.Linq;
using System.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Render;
using Rhino.Input.Custom;
using Rhino.UI;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GH_IO;
using GH_IO.Serialization;
using Rhino.Collections;
using Rhino.DocObjects.Tables;
using Rhino.Render.ChangeQueue;
using Python.Runtime; // Correct namespace for Python.NET
using System.Threading; // Added for CancellationToken
using System.Threading.Tasks; // Added for Task
using GhostWriter.Properties;
using System.Runtime.InteropServices.ComTypes;

namespace GhostWriter
{
    /// <summary>
    /// The steps are private and static, and each one except getArrayValueVTDECIMAL takes the
    /// component instance as a parameter. Changes to instance state therefore go through that
    /// argument, while all other working values live in the caller and are passed by ref.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Disposes the string enumerator i and sets b to 4. The bool result is always false
        /// (default), so any caller that uses it must rely on b rather than on the return value.
        /// </summary>
        private static bool ReadOnlyArrayAttributeSystemAuditCallback(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            i.Dispose();
            b = 4;
            return default;
        }

        /// <summary>
        /// Advances l and picks the next step: MoveNext true gives 1 * -2 + 302 = 300, and false
        /// gives 302. l is a List&lt;T&gt;.Enumerator, which is a struct. Because it is passed by
        /// ref, the caller's enumerator advances. A by-value copy would restart at the same
        /// position on every call.
        /// </summary>
        private static void GetOrderableDynamicPartitionsCloseMethod(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> i, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
            => a = (l.MoveNext() ? 1 : 0) * -2 + 302;

        /// <summary>
        /// Sets a to 70 without checking anything or touching the other parameters.
        /// </summary>
        private static void UCOMIStreamDynamicAssemblyFlags(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
            => a = 70;

        /// <summary>
        /// Uses al as an index into NormalIMethodReturnMessage. If that entry's IsOutput is true, a
        /// becomes 0 + 336 = 336; otherwise it becomes 337. The list must already hold an entry at
        /// al, which ComObjectgetFrameworkDisplayName assigns.
        /// </summary>
        private static void UCOMITypeInfoResourceTableMappingEntry(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> i, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
            => a = ((bp.NormalIMethodReturnMessage[al].IsOutput is true) ? 0 : 1) * 1 + 336;

        /// <summary>
        /// Sets b to 3 and c to 103 and returns null (default for List&lt;string&gt;). The real
        /// outcome is carried in b and c, not in the result.
        /// </summary>
        private static List<string> ModulusEnumeratorDropIndices(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 3;
            c = 103;
            return default;
        }

        /// <summary>
        /// Shows DefineUnmanagedResourceBlue on the component as an Error-level runtime message,
        /// then sets b to 3 and c to 236. BeginExceptionBlockDeserializationEventHandler tests the
        /// same field for null or empty first, so this step sees whatever text that check allowed
        /// through.
        /// </summary>
        private static void getPermissionTypeToObject(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            ab.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.DefineUnmanagedResourceBlue);
            b = 3;
            c = 236;
        }

        /// <summary>
        /// Replaces NormalIMethodReturnMessage with a fresh ParseScriptParams result, then stores
        /// the value derived from GetScriptFilePath in e. Later steps that index
        /// NormalIMethodReturnMessage or read its Count see this new list. Sets b to 3 and c to 288
        /// afterwards.
        /// </summary>
        private static void ComObjectgetFrameworkDisplayName(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> i, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            bp.NormalIMethodReturnMessage = bp.ParseScriptParams();
            e = bp.getDirectorySectionMissingSatelliteAssemblyException(bp.GetScriptFilePath());
            b = 3;
            c = 288;
        }

        /// <summary>
        /// Returns the current value of l and sets b to 0. The flag is copied into n first, so the
        /// value returned is the one l held when the method was entered.
        /// </summary>
        private static bool AnySchemewCode(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            var n = l;
            b = 0;
            return n;
        }

        /// <summary>
        /// Reads input i of the data access object into j as a plain object. j is set to null
        /// first, so if GetData assigns nothing, the value from an earlier input cannot linger in
        /// j. The bool that GetData returns is ignored.
        /// </summary>
        private static void GetNativeDataSizeNotHandled(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            j = null;
            ac.GetData<object>(i, ref j);
            // An IGH_Goo value gives 206 and anything else gives 207. A null j is not IGH_Goo, so
            // a missing input also gives 207.
            a = ((j is Grasshopper.Kernel.Types.IGH_Goo) ? 0 : 1) * 1 + 206;
        }

        /// <summary>
        /// Advances two counters in lockstep, so l and m keep their starting difference. The loop
        /// continues while m is below the parameter count.
        /// </summary>
        private static void CreateEphemeralKeyEventHandlerType(ref int a, ref int b, ref int c, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            l = l + 1;
            m = m + 1;
            // m < Count gives 1 * -9 + 194 = 185 and otherwise gives 194. For example, with 3
            // parsed parameters and m going from 2 to 3, a becomes 194.
            a = ((m < q.NormalIMethodReturnMessage.Count) ? 1 : 0) * -9 + 194;
        }

        /// <summary>
        /// Writes the script file into the folder from GetScriptFolderPath, named by
        /// GetComponentIdentifier, then sets b to 0.
        /// </summary>
        private static void ArrayListTasksSetActivityIds(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }

        /// <summary>
        /// Does not use the component. It maps m to the next step: true gives 139 and false gives
        /// 138. The returned bool is always false.
        /// </summary>
        private static bool getArrayValueVTDECIMAL(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
        {
            a = (m ? 1 : 0) * 1 + 138;
            return default;
        }

        /// <summary>
        /// Disposes the list enumerator l through the ref, so the caller's own struct enumerator is
        /// the one disposed, and sets b to 4. This is the cleanup step paired with the MoveNext
        /// loop in GetOrderableDynamicPartitionsCloseMethod.
        /// </summary>
        private static void OemPeriodAllButOverflow(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> i, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            l.Dispose();
            b = 4;
        }

        /// <summary>
        /// Compares how many input parameters the component has with the length of list d. More
        /// inputs than d has gives 1 * -2 + 171 = 169. An equal or smaller count gives 171. For
        /// example, 5 inputs against 3 entries gives 169.
        /// </summary>
        private static void setCurrencyDecimalSeparatorgetVersionString(ref int a, ref int b, ref int c, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
            => a = (((q.Params.Input.Count) > (d.Count)) is true ? 1 : 0) * -2 + 171;

        /// <summary>
        /// Sets a to 395 and returns false, ignoring the reader p and the scripting state passed
        /// in.
        /// </summary>
        private static bool DateTimeStylesNetworkServiceSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            a = 395;
            return default;
        }

        /// <summary>
        /// Sets a to 415 and returns false; the enumerator and set parameters are left untouched.
        /// </summary>
        private static bool ChangeAclEnsureByteCapacity(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            a = 415;
            return default;
        }

        /// <summary>
        /// Replaces d with a new zero-length char array, then branches on t. An empty t gives 29,
        /// and any other value gives 28. The test is == string.Empty, so a null t counts as
        /// non-empty and also gives 28.
        /// </summary>
        private static void PersistKeySetFinalize(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            d = new char[0];
            a = (t == string.Empty ? 1 : 0) * 1 + 28;
        }

        /// <summary>
        /// Resets d to a zero-length char array, then tests FUNCFLAGFREQUESTEDITsetFilter. A value
        /// different from string.Empty gives 43, and an empty value gives 44. Because the
        /// comparison is !=, a null field counts as different and gives 43, the same as real text.
        /// </summary>
        private static void getCurrencyNativeNameFieldEntry(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            d = new char[0];
            a = ((e.FUNCFLAGFREQUESTEDITsetFilter != string.Empty) ? 0 : 1) * 1 + 43;
        }

        /// <summary>
        /// Compares the runtime type of input parameter f with h by exact type equality. A match
        /// gives 1 + 178 = 179 and a mismatch gives 178. A subclass of h counts as a mismatch. f
        /// must index an existing input parameter.
        /// </summary>
        private static void ManagedMaskMethodReturn(ref int a, ref int b, ref int c, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
            => a = ((q.Params.Input[f].GetType() != h) is false ? 1 : 0) * 1 + 178;

        /// <summary>
        /// Checks whether TryOffsetEncodedType contains bb. Found gives 1 * 2 + 358 = 360, and not
        /// found gives 358.
        /// </summary>
        private static void IsTransientSuppressChangeType(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> i, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
            => a = ((bp.TryOffsetEncodedType.Contains(bb) is true ? 1 : 0) * 2 + 358);

        /// <summary>
        /// Branches on whether DequeueVARFLAGFUIDEFAULT has any items. Count above 0 gives (1 - 1)
        /// * -1 * 2 + 45 = 45. An empty collection gives (0 - 1) * -1 * 2 + 45 = 47.
        /// </summary>
        private static void VisibleOnlylpValue(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
            => a = ((e.DequeueVARFLAGFUIDEFAULT.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 45;

        /// <summary>
        /// Gates the error report. A null or empty DefineUnmanagedResourceBlue gives 201, and any
        /// text gives 200. This check keeps an empty message out of the reporting step
        /// getPermissionTypeToObject.
        /// </summary>
        private static void BeginExceptionBlockDeserializationEventHandler(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
            => a = (string.IsNullOrEmpty(ab.DefineUnmanagedResourceBlue) is true ? 1 : 0) * 1 + 200;
    }
}

/*
 * Each static method here carries out one small step for a CodeIDECSharpComponent. It receives a
 * long list of working variables by reference, plus the component, reads or updates a few of them,
 * and then reports where to go next. It does that by writing a state number into nextState, or a
 * pair of exitKind and exitState values. Branching steps test one condition and pick one of two
 * state numbers: whether an index is still below the count of
 * EnumInstallationReferencesSafeProvHandle, whether the entry at that index is an output or uses
 * tree access, whether a file exists, or whether a name is already in a collection. Because every
 * variable is passed by ref, the same storage must be handed to each step so that what one step
 * writes is visible to the next. Several non-void methods return default and carry their real
 * result through ref parameters or exit codes instead.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Eto.Forms;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Components;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using PythonEngine = Python.Runtime.PythonEngine;
using LogSwitchObjectWithMapTyped = GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Terminal step that touches none of its working variables; it only marks the exit kind as 0
    /// and leaves nextState and exitState as they were.
    /// </summary>
    private static void OtherSystemThreadingTasksTaskDebugView(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        ref List<LogSwitchObjectWithMapTyped> d,
        ref List<LogSwitchObjectWithMapTyped> e,
        ref int f,
        ref int g,
        ref Type i,
        ref IGH_Param j,
        ref object k,
        ref IGH_Param l,
        ref int m,
        ref int n,
        ref Type o,
        ref IGH_Param p,
        ref IGH_Param q,
        CodeIDECSharpComponent r)
    {
        // Only exitKind is written, so whatever exitState held from an earlier step stays in
        // place.
        exitKind = 0;
        return;
    }

    /// <summary>
    /// Branches on whether entryEnumerator still has an entry, choosing state 105 to handle it or
    /// 110 once the sequence is exhausted.
    /// </summary>
    private static List<string>
        TypeLibTypeAttributeIdentityReferenceEnumerator(
            ref int nextState,
            ref int exitKind,
            ref int exitState,
            Exception d,
            ref List<string> e,
            ref object f,
            ref CancellationToken g,
            ref XDocument i,
            ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k,
            ref string l,
            ref string m,
            ref IEnumerator<(string, string)> entryEnumerator,
            ref (string, string) o,
            ref string p,
            ref Exception q,
            string r,
            CodeIDECSharpComponent s)
    {
        // MoveNext advances the enumerator as a side effect, so evaluating this step twice without
        // using the current entry would skip one element; on an empty sequence the first call
        // already yields 110.
        nextState = entryEnumerator.MoveNext() ? 105 : 110;
        // The returned list is always default (null); the outcome of this step lives entirely in
        // nextState and the advanced enumerator.
        return default;
    }

    /// <summary>
    /// Exit step that stores true into the ref result and leaves with exit kind 5 and exit state
    /// 22. UsedSizeUnsolicitedInput is the same exit with false, so the two form the two outcomes
    /// of one check.
    /// </summary>
    private static bool setLicenseFileImpersonationQueryResult(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref string f,
        ref string g,
        ref bool result,
        ref string j,
        ref object k,
        CodeIDECSharpComponent l,
        string m)
    {
        // The value reaches the outside through the ref parameter; the method's own return value
        // stays default (false) and does not carry the answer.
        bool n = true;
        result = n;
        // Exit kind 5 paired with exit state 22 is shared with UsedSizeUnsolicitedInput, so both
        // outcomes resume at the same exit state and differ only in the stored result.
        exitKind = 5;
        exitState = 22;
        return default;
    }

    /// <summary>
    /// Chooses state 336 when the entry at paramIndex in EnumInstallationReferencesSafeProvHandle
    /// reports IsOutput, otherwise 337. paramIndex must already lie inside the collection.
    /// SetByIndexEventLogClassic and FieldOffsetAttributeEnumerableDropIndices produce state 335
    /// only when that bound holds.
    /// </summary>
    private static void AutoResetEventCommonStartMenu(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref Exception f,
        ref object g,
        ref bool i,
        ref List<LogSwitchObjectWithMapTyped> j,
        ref List<LogSwitchObjectWithMapTyped> k,
        ref string l,
        ref List<LogSwitchObjectWithMapTyped>.Enumerator m,
        ref LogSwitchObjectWithMapTyped n,
        ref LogSwitchObjectWithMapTyped o,
        ref string p,
        ref int q,
        ref string r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref string w,
        ref int x,
        ref GH_ParamAccess y,
        ref string z,
        ref int aa,
        ref string ab,
        ref int paramIndex,
        ref List<string> ad,
        ref List<string> ae,
        ref string[] af,
        ref int ag,
        ref string ah,
        ref string ai,
        ref string aj,
        ref string ak,
        ref (int, int) al,
        ref string am,
        ref string an,
        ref XDocument ao,
        ref IEnumerator<string> ap,
        ref string aq,
        ref string ar,
        ref IEnumerator<(string, string)> @as,
        ref (string, string) at,
        ref string au,
        ref Exception av,
        ref ScriptOptions aw,
        ref Script<object> ax,
        ref Compilation ay,
        ref IEnumerable<Diagnostic> az,
        ref string ba,
        ref CancellationToken bb,
        ref ScriptState<object> bc,
        ref MethodInfo bd,
        ref Exception be,
        CodeIDECSharpComponent component) =>
        nextState = component.EnumInstallationReferencesSafeProvHandle[paramIndex].IsOutput ? 336 : 337;

    /// <summary>
    /// Picks state 211 for an entry with tree access and 212 for any other access. The arithmetic
    /// works like this: for tree, (1 + -1) * -1 * 1 + 211 = 211; for item or list, (0 + -1) * -1 *
    /// 1 + 211 = 212.
    /// </summary>
    private static void VarargLocalType(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e,
        ref object[] f, ref object[] g, ref int paramIndex, ref int j, ref object k, ref Type l, ref object m,
        ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s,
        ref MethodInfo t, ref object[] u, ref object[] v, ref List<LogSwitchObjectWithMapTyped> w,
        ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab,
        CodeIDECSharpComponent component, IGH_DataAccess ad) =>
        nextState = ((component.EnumInstallationReferencesSafeProvHandle[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 *
            1 + 211;

    /// <summary>
    /// Chooses state 39 when a file exists at filePath and 38 otherwise. File.Exists also returns
    /// false for a null or empty path or when the caller lacks permission, so every such case falls
    /// into the 38 branch.
    /// </summary>
    private static void EventArgsMarshalerJ(ref int nextState, ref int exitKind, ref int exitState, ref object d, ref string e,
        ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m,
        ref string n, ref string o, ref string p, ref string q, ref string filePath, ref string s, ref string t,
        ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa,
        ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah,
        CodeIDECSharpComponent ai) =>
        nextState = File.Exists(filePath) ? 39 : 38;

    /// <summary>
    /// Prepares cleanup of a non-generic XML node enumerator by checking whether it supports
    /// IDisposable before branching.
    /// </summary>
    private static void InternalEncoderBestFitFallbackCausalitySynchronousWork(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref object e,
        ref string f,
        ref string g,
        ref string i,
        ref string j,
        ref XmlDocument k,
        ref XmlNode l,
        ref string m,
        ref bool n,
        ref IEnumerator nodeEnumerator,
        ref XmlNode p,
        ref XmlAttribute q,
        ref XmlNode r,
        ref IDisposable disposable,
        ref XmlElement t,
        ref XmlAttribute u,
        ref XmlElement v,
        ref XmlElement w,
        ref string x,
        ref Exception y,
        CodeIDECSharpComponent z)
    {
        // The non-generic IEnumerator does not extend IDisposable, so the cast can yield null even
        // for a live enumerator, and a null enumerator also gives null. The result is stored in
        // the ref so a later step can use the same reference.
        disposable = nodeEnumerator as IDisposable;
        // State 466 is chosen only when there is a disposable object in hand; otherwise 467 skips
        // that path.
        nextState = disposable != null ? 466 : 467;
        return;
    }

    /// <summary>
    /// Chooses state 371 when CommonOemLinksReadBlock already contains entryName, otherwise 369.
    /// getIsGenericMethodOriginPort jumps to the same 371 unconditionally, so 371 is reachable both
    /// with and without this membership test.
    /// </summary>
    private static void PostalCodeCrossAppDomainSink(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref Exception f,
        ref object g,
        ref bool i,
        ref List<LogSwitchObjectWithMapTyped> j,
        ref List<LogSwitchObjectWithMapTyped> k,
        ref string l,
        ref List<LogSwitchObjectWithMapTyped>.Enumerator m,
        ref LogSwitchObjectWithMapTyped n,
        ref LogSwitchObjectWithMapTyped o,
        ref string p,
        ref int q,
        ref string r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref string w,
        ref int x,
        ref GH_ParamAccess y,
        ref string z,
        ref int aa,
        ref string ab,
        ref int ac,
        ref List<string> ad,
        ref List<string> ae,
        ref string[] af,
        ref int ag,
        ref string ah,
        ref string ai,
        ref string aj,
        ref string ak,
        ref (int, int) al,
        ref string am,
        ref string an,
        ref XDocument ao,
        ref IEnumerator<string> ap,
        ref string aq,
        ref string ar,
        ref IEnumerator<(string, string)> @as,
        ref (string, string) at,
        ref string entryName,
        ref Exception av,
        ref ScriptOptions aw,
        ref Script<object> ax,
        ref Compilation ay,
        ref IEnumerable<Diagnostic> az,
        ref string ba,
        ref CancellationToken bb,
        ref ScriptState<object> bc,
        ref MethodInfo bd,
        ref Exception be,
        CodeIDECSharpComponent component) =>
        nextState = component.CommonOemLinksReadBlock.Contains(entryName) ? 371 : 369;

    /// <summary>
    /// Loop-entry test over EnumInstallationReferencesSafeProvHandle: state 335 runs the body for
    /// the current paramIndex and 340 leaves the loop. With a count of 3, indices 0, 1 and 2 give
    /// 335 and index 3 gives 340; an empty collection goes straight to 340.
    /// </summary>
    private static void SetByIndexEventLogClassic(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref Exception f,
        ref object g,
        ref bool i,
        ref List<LogSwitchObjectWithMapTyped> j,
        ref List<LogSwitchObjectWithMapTyped> k,
        ref string l,
        ref List<LogSwitchObjectWithMapTyped>.Enumerator m,
        ref LogSwitchObjectWithMapTyped n,
        ref LogSwitchObjectWithMapTyped o,
        ref string p,
        ref int q,
        ref string r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref string w,
        ref int x,
        ref GH_ParamAccess y,
        ref string z,
        ref int aa,
        ref string ab,
        ref int paramIndex,
        ref List<string> ad,
        ref List<string> ae,
        ref string[] af,
        ref int ag,
        ref string ah,
        ref string ai,
        ref string aj,
        ref string ak,
        ref (int, int) al,
        ref string am,
        ref string an,
        ref XDocument ao,
        ref IEnumerator<string> ap,
        ref string aq,
        ref string ar,
        ref IEnumerator<(string, string)> @as,
        ref (string, string) at,
        ref string au,
        ref Exception av,
        ref ScriptOptions aw,
        ref Script<object> ax,
        ref Compilation ay,
        ref IEnumerable<Diagnostic> az,
        ref string ba,
        ref CancellationToken bb,
        ref ScriptState<object> bc,
        ref MethodInfo bd,
        ref Exception be,
        CodeIDECSharpComponent component) =>
        nextState = paramIndex < component.EnumInstallationReferencesSafeProvHandle.Count ? 335 : 340;

    /// <summary>
    /// Terminal step that sets exit kind 0 and nothing else, leaving nextState and exitState
    /// untouched.
    /// </summary>
    private static void BinaryMetadataForString(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e,
        ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m,
        ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s,
        ref MethodInfo t, ref object[] u, ref object[] v, ref List<LogSwitchObjectWithMapTyped> w, ref int x,
        ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad) =>
        exitKind = 0;

    /// <summary>
    /// Counterpart of setLicenseFileImpersonationQueryResult that stores false into the ref result
    /// before leaving with the same exit kind 5 and exit state 22.
    /// </summary>
    private static bool UsedSizeUnsolicitedInput(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref string f,
        ref string g,
        ref bool result,
        ref string j,
        ref object k,
        CodeIDECSharpComponent l,
        string m)
    {
        // As in the true case, the answer travels through result, and the method's own return
        // value stays default (false).
        bool n = false;
        result = n;
        exitKind = 5;
        exitState = 22;
        return default;
    }

    /// <summary>
    /// Exit step that changes no working variables and leaves with exit kind 4 and exit state 135;
    /// its bool return value is always default (false).
    /// </summary>
    private static bool getContextAttributesTNt(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref object e,
        ref CancellationToken f,
        ref SyntaxTree g,
        ref SyntaxNode i,
        ref MetadataReferenceProperties j,
        ref SemanticModel k,
        ref INamedTypeSymbol l,
        ref bool m,
        ref bool n,
        ref List<ClassDeclarationSyntax>.Enumerator o,
        ref ClassDeclarationSyntax p,
        ref INamedTypeSymbol q,
        ref INamedTypeSymbol r,
        ref bool s,
        ref Exception t,
        ref string u,
        string v)
    {
        exitKind = 4;
        exitState = 135;
        return default;
    }

    /// <summary>
    /// Sets up the buffers for a pass over the component's entries: one array sized by the entries
    /// matching one filter and one sized by those matching another. It then resets both running
    /// indices and continues at state 214.
    /// </summary>
    private static void EnabledRsaSign(ref int nextState, ref int exitKind, ref int exitState, Exception d, ref object e,
        ref object[] values, ref object[] selectedValues, ref int index, ref int selectedIndex, ref object k, ref Type l, ref object m,
        ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s,
        ref MethodInfo t, ref object[] u, ref object[] v, ref List<LogSwitchObjectWithMapTyped> w, ref int x,
        ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
    {
        // The filter delegate is created on first use and stored in the static VirtualNestedFamily
        // field through ??=, so later calls reuse the same instance instead of allocating a new
        // Func each time.
        List<LogSwitchObjectWithMapTyped> selectedParams = component.EnumInstallationReferencesSafeProvHandle
            .Where<LogSwitchObjectWithMapTyped>(CodeIDECSharpComponent
                .VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.VirtualNestedFamily ?? (CodeIDECSharpComponent
                    .VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.VirtualNestedFamily =
                    new Func<LogSwitchObjectWithMapTyped, bool>(CodeIDECSharpComponent
                        .VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid
                        .AsymmetricAlgorithmSecurityPermission.MscorlibKeyedCollectionDebugViewTokenBasedSetEnumerator)))
            .ToList<LogSwitchObjectWithMapTyped>();
        // The count comes from materialising a second filtered list, here cached in
        // LayoutEncodedStringSize, and taking its Count. If no entries match, the array has length
        // zero, and every element starts as null until a later step fills it.
        object[] valueArray = new object[component.EnumInstallationReferencesSafeProvHandle.Where<LogSwitchObjectWithMapTyped>(
                CodeIDECSharpComponent.VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid
                    .LayoutEncodedStringSize ?? (CodeIDECSharpComponent
                    .VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.LayoutEncodedStringSize =
                    new Func<LogSwitchObjectWithMapTyped, bool>(CodeIDECSharpComponent
                        .VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid
                        .AsymmetricAlgorithmSecurityPermission.SetCurrentDirectoryExceptionHandler))).ToList<LogSwitchObjectWithMapTyped>().Count];
        // Both arrays are published through the ref parameters so the steps that follow state 214
        // see the same storage.
        values = valueArray;
        // The selected array is sized from selectedParams, so its length always equals the number
        // of entries that passed the first filter.
        object[] selectedValueArray = new object[selectedParams.Count];
        selectedValues = selectedValueArray;
        // Both write positions start at 0, so filling begins at the first slot of each array.
        int startIndex = 0;
        index = startIndex;
        int startSelectedIndex = 0;
        selectedIndex = startSelectedIndex;
        // State 214 is reached only after both arrays exist and both indices are reset.
        nextState = 214;
    }

    /// <summary>
    /// Terminal step that hands back whatever the ref result already holds and marks exit kind 0.
    /// It computes nothing, so the value must have been set by an earlier step.
    /// </summary>
    private static bool AsDateVARDESC(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref object f,
        ref HashSet<string> g,
        ref getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i,
        ref IEnumerator<string> j,
        ref string k,
        ref string l,
        ref bool result,
        CodeIDECSharpComponent n)
    {
        // The current value of result is read before leaving; a later change to the ref variable
        // would not affect what this call returns.
        bool flag = result;
        exitKind = 0;
        return flag;
    }

    /// <summary>
    /// Loop increment for the pass over EnumInstallationReferencesSafeProvHandle: it advances
    /// paramIndex, then continues at state 203 while the new index is below the count and at 215
    /// once it is not.
    /// </summary>
    private static void charBuffergetZone(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref object e,
        ref object[] f,
        ref object[] g,
        ref int paramIndex,
        ref int j,
        ref object k,
        ref Type l,
        ref object m,
        ref MethodInfo n,
        ref object[] o,
        ref MethodInfo p,
        ref object q,
        ref Type r,
        ref object s,
        ref MethodInfo t,
        ref object[] u,
        ref object[] v,
        ref List<LogSwitchObjectWithMapTyped> w,
        ref int x,
        ref int y,
        ref GH_ParamAccess z,
        ref TargetInvocationException aa,
        ref Exception ab,
        CodeIDECSharpComponent component,
        IGH_DataAccess ad)
    {
        // The increment is written back through the ref before the comparison, so the next step
        // sees the advanced index. With a count of 2, index 0 becomes 1 and gives 203, and index 1
        // becomes 2 and gives 215.
        int num = paramIndex + 1;
        paramIndex = num;
        nextState = num < component.EnumInstallationReferencesSafeProvHandle.Count ? 203 : 215;
    }

    /// <summary>
    /// Calls FindObjectMap on the component with target and then exits with kind 5 and state 433.
    /// </summary>
    private static void TraceStackTracingInfogetAMDesignator(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref object e,
        ref string f,
        ref string g,
        ref string target,
        ref string j,
        ref Exception k,
        CodeIDECSharpComponent component)
    {
        // If this call throws, the exit fields below are never written, so the exit code reflects
        // only a call that returned normally.
        component.FindObjectMap(target);
        exitKind = 5;
        exitState = 433;
    }

    /// <summary>
    /// Terminal step with exit kind 2 and exit state 236 that touches none of the other working
    /// variables.
    /// </summary>
    private static void GetCOMIUnknownAsI(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref object e,
        ref object[] f,
        ref object[] g,
        ref int i,
        ref int j,
        ref object k,
        ref Type l,
        ref object m,
        ref MethodInfo n,
        ref object[] o,
        ref MethodInfo p,
        ref object q,
        ref Type r,
        ref object s,
        ref MethodInfo t,
        ref object[] u,
        ref object[] v,
        ref List<LogSwitchObjectWithMapTyped> w,
        ref int x,
        ref int y,
        ref GH_ParamAccess z,
        ref TargetInvocationException aa,
        ref Exception ab,
        CodeIDECSharpComponent ac,
        IGH_DataAccess ad)
    {
        exitKind = 2;
        exitState = 236;
    }

    /// <summary>
    /// Unconditional jump to state 371, the same state PostalCodeCrossAppDomainSink picks when
    /// entryName is already present in CommonOemLinksReadBlock.
    /// </summary>
    private static void getIsGenericMethodOriginPort(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref Exception f,
        ref object g,
        ref bool i,
        ref List<LogSwitchObjectWithMapTyped> j,
        ref List<LogSwitchObjectWithMapTyped> k,
        ref string l,
        ref List<LogSwitchObjectWithMapTyped>.Enumerator m,
        ref LogSwitchObjectWithMapTyped n,
        ref LogSwitchObjectWithMapTyped o,
        ref string p,
        ref int q,
        ref string r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref string w,
        ref int x,
        ref GH_ParamAccess y,
        ref string z,
        ref int aa,
        ref string ab,
        ref int ac,
        ref List<string> ad,
        ref List<string> ae,
        ref string[] af,
        ref int ag,
        ref string ah,
        ref string ai,
        ref string aj,
        ref string ak,
        ref (int, int) al,
        ref string am,
        ref string an,
        ref XDocument ao,
        ref IEnumerator<string> ap,
        ref string aq,
        ref string ar,
        ref IEnumerator<(string, string)> @as,
        ref (string, string) at,
        ref string au,
        ref Exception av,
        ref ScriptOptions aw,
        ref Script<object> ax,
        ref Compilation ay,
        ref IEnumerable<Diagnostic> az,
        ref string ba,
        ref CancellationToken bb,
        ref ScriptState<object> bc,
        ref MethodInfo bd,
        ref Exception be,
        CodeIDECSharpComponent bf) =>
        nextState = 371;

    /// <summary>
    /// Clears three component fields and moves on to state 292.
    /// </summary>
    private static void CurrentConfigAddMinutes(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref Exception f,
        ref object g,
        ref bool i,
        ref List<LogSwitchObjectWithMapTyped> j,
        ref List<LogSwitchObjectWithMapTyped> k,
        ref string l,
        ref List<LogSwitchObjectWithMapTyped>.Enumerator m,
        ref LogSwitchObjectWithMapTyped n,
        ref LogSwitchObjectWithMapTyped o,
        ref string p,
        ref int q,
        ref string r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref string w,
        ref int x,
        ref GH_ParamAccess y,
        ref string z,
        ref int aa,
        ref string ab,
        ref int ac,
        ref List<string> ad,
        ref List<string> ae,
        ref string[] af,
        ref int ag,
        ref string ah,
        ref string ai,
        ref string aj,
        ref string ak,
        ref (int, int) al,
        ref string am,
        ref string an,
        ref XDocument ao,
        ref IEnumerator<string> ap,
        ref string aq,
        ref string ar,
        ref IEnumerator<(string, string)> @as,
        ref (string, string) at,
        ref string au,
        ref Exception av,
        ref ScriptOptions aw,
        ref Script<object> ax,
        ref Compilation ay,
        ref IEnumerable<Diagnostic> az,
        ref string ba,
        ref CancellationToken bb,
        ref ScriptState<object> bc,
        ref MethodInfo bd,
        ref Exception be,
        CodeIDECSharpComponent component)
    {
        // These fields are reset together, so any later step sees all three as null until
        // something assigns them again. InitOnlyBuiltinAuthorizationAccessSid branches on one of
        // them.
        component.StringReaderEnumCategoryInstances = null;
        component.CryptoKeyAccessRulesetPriority = null;
        component.TraceLoggingTypeInfoCanTimeout = null;
        nextState = 292;
    }

    /// <summary>
    /// Chooses state 220 when CryptoKeyAccessRulesetPriority is null and 221 when it holds a value.
    /// If CurrentConfigAddMinutes ran before and nothing reassigned the field in between, this test
    /// takes 220.
    /// </summary>
    private static void InitOnlyBuiltinAuthorizationAccessSid(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref object e,
        ref object[] f,
        ref object[] g,
        ref int i,
        ref int j,
        ref object k,
        ref Type l,
        ref object m,
        ref MethodInfo n,
        ref object[] o,
        ref MethodInfo p,
        ref object q,
        ref Type r,
        ref object s,
        ref MethodInfo t,
        ref object[] u,
        ref object[] v,
        ref List<LogSwitchObjectWithMapTyped> w,
        ref int x,
        ref int y,
        ref GH_ParamAccess z,
        ref TargetInvocationException aa,
        ref Exception ab,
        CodeIDECSharpComponent component,
        IGH_DataAccess ad) =>
        nextState = component.CryptoKeyAccessRulesetPriority == null ? 220 : 221;

    /// <summary>
    /// Chooses state 347 when name is already in names and 346 otherwise.
    /// List&lt;string&gt;.Contains uses the default string equality, which is ordinal and
    /// case-sensitive, so names that differ only in letter case take the 346 branch.
    /// </summary>
    private static void getdefaultPermissionSetIDIgnoreReturn(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref Exception f,
        ref object g,
        ref bool i,
        ref List<LogSwitchObjectWithMapTyped> j,
        ref List<LogSwitchObjectWithMapTyped> k,
        ref string l,
        ref List<LogSwitchObjectWithMapTyped>.Enumerator m,
        ref LogSwitchObjectWithMapTyped n,
        ref LogSwitchObjectWithMapTyped o,
        ref string p,
        ref int q,
        ref string r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref string w,
        ref int x,
        ref GH_ParamAccess y,
        ref string z,
        ref int aa,
        ref string ab,
        ref int ac,
        ref List<string> names,
        ref List<string> ae,
        ref string[] af,
        ref int ag,
        ref string ah,
        ref string name,
        ref string aj,
        ref string ak,
        ref (int, int) al,
        ref string am,
        ref string an,
        ref XDocument ao,
        ref IEnumerator<string> ap,
        ref string aq,
        ref string ar,
        ref IEnumerator<(string, string)> @as,
        ref (string, string) at,
        ref string au,
        ref Exception av,
        ref ScriptOptions aw,
        ref Script<object> ax,
        ref Compilation ay,
        ref IEnumerable<Diagnostic> az,
        ref string ba,
        ref CancellationToken bb,
        ref ScriptState<object> bc,
        ref MethodInfo bd,
        ref Exception be,
        CodeIDECSharpComponent bf) =>
        nextState = names.Contains(name) ? 347 : 346;

    /// <summary>
    /// Terminal step that returns the list already held in the ref result and marks exit kind 0,
    /// leaving nextState and exitState as they were.
    /// </summary>
    private static List<string> GetGenericMethodDefinitionCompilerGeneratedAttribute(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref List<string> result,
        ref object f,
        ref CancellationToken g,
        ref XDocument i,
        ref IEnumerator<KeyValuePair<string, string>> j,
        ref KeyValuePair<string, string> k,
        ref string l,
        ref string m,
        ref IEnumerator<(string, string)> n,
        ref (string, string) o,
        ref string p,
        ref Exception q,
        string r,
        CodeIDECSharpComponent s)
    {
        // The list is returned by reference, not copied, so later changes to it are visible to
        // whoever receives it.
        List<string> stringList = result;
        exitKind = 0;
        return stringList;
    }

    /// <summary>
    /// Loop increment matching SetByIndexEventLogClassic: it uses the same bound and the same
    /// target states, 335 to continue and 340 to leave, but advances paramIndex first.
    /// </summary>
    private static void FieldOffsetAttributeEnumerableDropIndices(
        ref int nextState,
        ref int exitKind,
        ref int exitState,
        Exception d,
        ref string e,
        ref Exception f,
        ref object g,
        ref bool i,
        ref List<LogSwitchObjectWithMapTyped> j,
        ref List<LogSwitchObjectWithMapTyped> k,
        ref string l,
        ref List<LogSwitchObjectWithMapTyped>.Enumerator m,
        ref LogSwitchObjectWithMapTyped n,
        ref LogSwitchObjectWithMapTyped o,
        ref string p,
        ref int q,
        ref string r,
        ref string s,
        ref string t,
        ref string u,
        ref string v,
        ref string w,
        ref int x,
        ref GH_ParamAccess y,
        ref string z,
        ref int aa,
        ref string ab,
        ref int paramIndex,
        ref List<string> ad,
        ref List<string> ae,
        ref string[] af,
        ref int ag,
        ref string ah,
        ref string ai,
        ref string aj,
        ref string ak,
        ref (int, int) al,
        ref string am,
        ref string an,
        ref XDocument ao,
        ref IEnumerator<string> ap,
        ref string aq,
        ref string ar,
        ref IEnumerator<(string, string)> @as,
        ref (string, string) at,
        ref string au,
        ref Exception av,
        ref ScriptOptions aw,
        ref Script<object> ax,
        ref Compilation ay,
        ref IEnumerable<Diagnostic> az,
        ref string ba,
        ref CancellationToken bb,
        ref ScriptState<object> bc,
        ref MethodInfo bd,
        ref Exception be,
        CodeIDECSharpComponent component)
    {
        // With a count of 3, index 2 becomes 3, fails the test and exits to 340. The loop
        // therefore visits each index from 0 to count minus 1 exactly once.
        int num = paramIndex + 1;
        paramIndex = num;
        nextState = num < component.EnumInstallationReferencesSafeProvHandle.Count ? 335 : 340;
    }

    /// <summary>
    /// Supplies a fixed Grasshopper exposure level and marks exit kind 0; no other working state is
    /// involved.
    /// </summary>
    private static GH_Exposure DataHexIntPtrType(
        ref int nextState,
        ref int exitKind,
        ref int exitState)
    {
        // GH_Exposure.tertiary places the component in the third group of its toolbar panel in
        // Grasshopper.
        GH_Exposure ghExposure = GH_Exposure.tertiary;
        exitKind = 0;
        return ghExposure;
    }
}

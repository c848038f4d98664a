/*
 * Steps of a C# script component's run, split into static methods that share one set of locals,
 * each passed by ref. The steps invoke a script method with the component's input and output
 * arrays and write output trees back through IGH_DataAccess. Others check whether files exist,
 * compare a file's folder with a directory, test a Roslyn class declaration's base list, and walk
 * names against a known-name list. No step returns its real result. Each stores the next step's
 * number in state, usually as a 0/1 condition times a factor plus a base, and exitKind and
 * resumeState tell the caller to leave or resume elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;

using Rhino;
using Rhino.DocObjects;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections.Immutable;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using static Rhino.DocObjects.HatchLoop;
using System.Security.Cryptography;
using Python.Runtime;
using System.Collections;
using System.Dynamic;
using System.Drawing.Printing;
using GhostWriter.Properties;
using System.Runtime.InteropServices.ComTypes;
using static System.Net.Mime.MediaTypeNames;
using System.Xml.Schema;


namespace GhostWriter {
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent {
    /// <summary>
    /// Starts the output phase. It packs inputs and outputs into one two-element array, then calls
    /// CustomAttributeNamedArgumentEndNoGCRegionStatus.Invoke with
    /// RequiredContractgetMDStreamVersion and that array. It then filters the component's parameter
    /// list into outputParams and resets both indices. It must run before AdvanceOutputIndex or
    /// SetOutputTree, because those read outputParams.Count and the indices it sets up.
    /// </summary>
    private static void InvokeScriptMethod(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object e, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] arguments, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
      // The array holds references to inputs and outputs, so anything the invoked code writes into
      // their elements shows up in the outputs array that SetOutputTree reads later.
      arguments = new object[]{inputs, outputs};
      component.CustomAttributeNamedArgumentEndNoGCRegionStatus.Invoke(component.RequiredContractgetMDStreamVersion, arguments);
      // The filter delegate is built only on the first call and cached in the static
      // ControlCHookerIsCopyConstructed field by the ??= pattern; later calls reuse it. FindAll
      // returns a new list, so later changes to NormalIMethodReturnMessage do not change
      // outputParams.
      outputParams = component.NormalIMethodReturnMessage.FindAll(CodeIDECSharpComponent.BindingRedirectsToObject.ControlCHookerIsCopyConstructed ?? (CodeIDECSharpComponent.BindingRedirectsToObject.ControlCHookerIsCopyConstructed = CodeIDECSharpComponent.BindingRedirectsToObject.ServicePackgetCommandLineParameters.GetCelestialStemIDescriptionMetadataEntry));
      paramIndex = 0;
      outputIndex = 0;
      // Both indices start at 0, so the first output handled is outputParams[0], written to output
      // slot 0.
      state = 229;
    }

    /// <summary>
    /// Skips writing the current output and moves both counters to the next one. It branches
    /// exactly as SetOutputTree does, so both exits of the per-output step rejoin the same loop.
    /// </summary>
    private static void AdvanceOutputIndex(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object e, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] arguments, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
      // paramIndex and outputIndex always advance together here, so the output slot index stays
      // equal to the position in outputParams.
      paramIndex = paramIndex + 1;
      outputIndex = outputIndex + 1;
      // Example: with 3 output parameters and paramIndex now 2, the test is true and state becomes
      // 1*-8+230 = 222, handling another output. When paramIndex reaches 3 it becomes 0*-8+230 =
      // 230 and the loop ends. An empty outputParams also lands on 230 after the first advance.
      state = (paramIndex < outputParams.Count ? 1 : 0) * -8 + 230;
    }

    /// <summary>
    /// Tests whether filePath lies directly inside directory, with no subfolders counted. It
    /// reports the answer only through state; the returned false is a placeholder. Path.GetFullPath
    /// throws on a null or invalid path, so both inputs must be usable paths.
    /// </summary>
    private static bool CompareParentDirectory(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string directory, ref string normalizedDirectory, ref string fullPath, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string filePath) {
      // Trailing separators are trimmed so "C:\a\b\" and "C:\a\b" compare equal. Both '\' and '/'
      // are trimmed.
      normalizedDirectory = Path.GetFullPath(directory).TrimEnd(new char[] {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar});
      fullPath = Path.GetFullPath(filePath);
      // Match gives state 18, no match gives 17. Example: directory "C:\Proj\" and file
      // "c:\proj\x.cs" produce "C:\Proj" and "c:\proj", which are equal ignoring case, so state
      // becomes 18. A file path with no parent, such as a drive root, makes GetDirectoryName
      // return null. The null compares unequal, so state becomes 17.
      state = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(new char[] {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar}), normalizedDirectory, System.StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
      return default(bool);
    }

    /// <summary>
    /// Loop test over input positions. Note the bound is the count of the whole
    /// NormalIMethodReturnMessage list, not the filtered outputParams. With inputIndex below that
    /// count, state becomes 1*-12+215 = 203 and the loop body runs again; otherwise it becomes 215.
    /// </summary>
    private static void CheckInputIndex(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object e, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] arguments, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
      state = (inputIndex < component.NormalIMethodReturnMessage.Count ? 1 : 0) * -12 + 215;
    }

    /// <summary>
    /// Ends this routine with exitKind 0 and a false result. State is left unchanged, so the caller
    /// must check exitKind before reading state.
    /// </summary>
    private static bool ExitWithFalse(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string directory, ref string normalizedDirectory, ref string fullPath, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string filePath) {
      exitKind = 0;
      return default(bool);
    }

    /// <summary>
    /// Branches on whether the class declaration in classDeclaration names any base type that
    /// passes the cached UtfXmlRegistryInternalCheck predicate. Like CompareParentDirectory, its
    /// result goes into state only.
    /// </summary>
    private static bool CheckClassHasBaseTypes(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u) {
      // A match gives 0*1+129 = 129. No base list at all, or base types none of which match, gives
      // 130. A missing BaseList yields null, and null == true is false. The ! only silences the
      // compiler: a null classDeclaration still throws here. The predicate is built once and kept
      // in FrameCountDirectorySecurity.
      state = ((classDeclaration!.BaseList?.Types.Any(CodeIDECSharpComponent.BindingRedirectsToObject.FrameCountDirectorySecurity ?? (CodeIDECSharpComponent.BindingRedirectsToObject.FrameCountDirectorySecurity = CodeIDECSharpComponent.BindingRedirectsToObject.ServicePackgetCommandLineParameters.UtfXmlRegistryInternalCheck))) == true ? 0 : 1) * 1 + 129;
      return default(bool);
    }

    /// <summary>
    /// Hands message to component.IgnoreSyncCtxNaNSymbol and then asks the caller to leave with
    /// exitKind 3. State is not changed here; the caller picks up resumeState 385 when it
    /// continues.
    /// </summary>
    private static void ReportMessageAndExit(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int paramIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> knownNames, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string name, ref string @as, ref string at, ref (int Line, int Column) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> nameEnumerator, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string Code, string Desc) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string message, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component) {
      component.IgnoreSyncCtxNaNSymbol(message);
      exitKind = 3;
      // resumeState is stored apart from state so the next step is kept while the exit of kind 3
      // is handled.
      resumeState = 385;
    }

    /// <summary>
    /// Loop step over input parameters. The pre-increment means the bound is checked against the
    /// index of the next parameter, not the current one.
    /// </summary>
    private static void AdvanceParamIndex(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int paramIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> knownNames, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string name, ref string @as, ref string at, ref (int Line, int Column) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> nameEnumerator, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string Code, string Desc) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string message, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component) {
      // Example: with 4 input parameters and paramIndex 2 on entry, paramIndex becomes 3, 3 < 4,
      // and state becomes 1*-16+323 = 307 for another pass. From 3 it becomes 4, and state becomes
      // 323, which ends the loop.
      state = (++paramIndex < inputParams.Count ? 1 : 0) * -16 + 323;
    }

    /// <summary>
    /// Unconditional jump to state 261. The null it returns is a placeholder; the caller goes by
    /// state, not by the return value.
    /// </summary>
    private static string SkipToNextState(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.MLangEncoderRangeWorker e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y) {
      state = 261;
      return default(string);
    }

    /// <summary>
    /// Branches on whether the file in filePath exists. A missing file gives 1*3+94 = 97, and an
    /// existing one gives 94. File.Exists returns false rather than throwing for null, empty or
    /// inaccessible paths, so those cases all take the 97 branch.
    /// </summary>
    private static List<string> CheckProjectFileExists(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string filePath, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s) {
      state = (!File.Exists(filePath) ? 1 : 0) * 3 + 94;
      return default(List<string>);
    }

    /// <summary>
    /// Chooses how the current input parameter is read based on its access mode.
    /// </summary>
    private static void CheckTreeAccess(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int paramIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> knownNames, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string name, ref string @as, ref string at, ref (int Line, int Column) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> nameEnumerator, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string Code, string Desc) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string message, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component) {
      // The expression flips the 0/1 test. Tree access gives (1-1)*-1 = 0, so state becomes 317.
      // Any other access (item or list) gives (0-1)*-1 = 1, so state becomes 3+317 = 320.
      // paramIndex must be a valid index into inputParams or the indexer throws.
      state = (((inputParams[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 317);
    }

    /// <summary>
    /// Branches on whether a lookup left a value: non-null gives 0*3+66 = 66, and null gives 69. An
    /// empty string counts as found.
    /// </summary>
    private static void CheckValueFound(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string value, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q) {
      state = (value != null ? 0 : 1) * 3 + 66;
    }

    /// <summary>
    /// Produces the name sequence by building a RankParseFailureKind with the constructor argument
    /// -2 and the owning component attached. It returns at once with exitKind 0, so the names are
    /// produced by that object when it is enumerated, not here.
    /// </summary>
    private static IEnumerable<string> CreateNameEnumerable(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component) {
      exitKind = 0;
      return new CodeIDECSharpComponent.RankParseFailureKind(-2){ThreeLetterISORegionNameHebrewValue = component};
    }

    /// <summary>
    /// Tests the current name against knownNames. A known name gives 1*1+346 = 347, and an unknown
    /// one gives 346. List.Contains uses the default string equality, so the match is
    /// case-sensitive and a null name matches only a null entry.
    /// </summary>
    private static void CheckKnownName(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int paramIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> knownNames, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string name, ref string @as, ref string at, ref (int Line, int Column) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> nameEnumerator, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string Code, string Desc) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string message, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component) {
      state = (knownNames.Contains(name) ? 1 : 0) * 1 + 346;
    }

    /// <summary>
    /// Signals exit kind 4 and leaves state as it is, so the caller's handling of kind 4 decides
    /// where control goes next.
    /// </summary>
    private static void ExitLoop(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int paramIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> knownNames, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string name, ref string @as, ref string at, ref (int Line, int Column) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> nameEnumerator, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string Code, string Desc) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string message, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component) {
      exitKind = 4;
    }

    /// <summary>
    /// Writes the current output slot as a data tree, then advances exactly as AdvanceOutputIndex
    /// does.
    /// </summary>
    private static void SetOutputTree(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object e, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] arguments, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
      // The cast throws InvalidCastException if the script left anything other than an
      // IGH_DataTree or null in this slot. Because outputIndex tracks paramIndex, the slot number
      // is also the output parameter's position.
      dataAccess.SetDataTree(outputIndex, (IGH_DataTree)outputs[outputIndex]);
      paramIndex = paramIndex + 1;
      outputIndex = outputIndex + 1;
      // Same transition as in AdvanceOutputIndex: 222 while outputs remain, 230 once paramIndex
      // reaches outputParams.Count.
      state = (paramIndex < outputParams.Count ? 1 : 0) * -8 + 230;
    }

    /// <summary>
    /// Advances nameEnumerator. Another name gives 1*-7+361 = 354 to handle it, and exhaustion
    /// gives 361. The caller reads the new element from Current in the next step, so this must run
    /// before each read.
    /// </summary>
    private static void MoveToNextName(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> j, ref string k, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator l, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding m, ref GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding n, ref DefaultInterpolatedStringHandler o, ref string p, ref int paramIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> knownNames, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string name, ref string @as, ref string at, ref (int Line, int Column) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> nameEnumerator, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string Code, string Desc) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string message, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component) {
      state = ((nameEnumerator.MoveNext() ? 1 : 0) * -7 + 361);
    }

    /// <summary>
    /// Branches on whether filePath exists: yes gives 1*5+26 = 31, and no (including null or empty
    /// paths, for which File.Exists returns false) gives 26.
    /// </summary>
    private static void CheckFileExists(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string filePath, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj) {
      state = ((File.Exists(filePath) ? 1 : 0) * 5 + 26);
    }
  }
}

/*
 * Holds single steps of a larger integer-driven flow for a Grasshopper component that edits,
 * compiles and runs C# scripts with Roslyn. Each step reads or writes the shared locals passed to
 * it by reference, then usually writes the number of the next step into state, so the order of
 * steps comes from those numbers rather than from calls between these methods. Branching steps
 * turn a condition into 0 or 1, then scale and offset it to pick between two step numbers. A few
 * steps set mode and target instead and leave state as it is, and some return a value with mode
 * set to 0. The steps cover finding class symbols in a syntax tree, checking folders and files,
 * walking parameters and XML nodes, running a script and asking whether reflected methods come
 * from CodeIDEScriptBase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;

using Rhino.Geometry;


namespace GhostWriter
{
  /// <summary>
  /// Full C# Script Source Code IDE
  /// </summary>
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Resolves the class declaration under the enumerator to its symbol through the semantic
    /// model, then branches on whether a symbol was found. It reads classEnumerator.Current, so the
    /// caller must already have had MoveNext return true. Before that, or after the end, Current is
    /// not a valid declaration. Returns false in every case, so the outcome is carried only by
    /// state and the classSymbol ref.
    /// </summary>
    static bool ResolveClassSymbol(ref int state, ref int mode, ref int target, Exception d, ref object e, ref CancellationToken cancellationToken, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel semanticModel, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
    {
    classDeclaration = classEnumerator.Current;
    // The token is reset to default, so the symbol lookup below cannot be cancelled.
    cancellationToken = default;
    classSymbol = semanticModel.GetDeclaredSymbol(classDeclaration, cancellationToken);
    // A declared symbol goes to 136 and a null symbol goes to 147.
    state = classSymbol is not null ? 136 : 147;
    return default;
    }

    /// <summary>
    /// Gets the script folder path from the component and keeps it in the scriptFolder ref for
    /// later steps. It then branches on whether that directory exists. Returns false in every case.
    /// </summary>
    static bool CheckScriptFolderExists(ref int state, ref int mode, ref int target, Exception d, ref string scriptFolder, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent component, string l)
    {
    // An existing directory gives 1 + 13 = 14 and a missing one gives 0 + 13 = 13.
    state = (Directory.Exists(scriptFolder = component.GetScriptFolderPath()) ? 1 : 0) + 13;
    return default;
    }

    /// <summary>
    /// Runs the script once and stores its return value on the component as
    /// RefusedSetgetWritableType. The call passes no globals object. Blocking on Result makes this
    /// step synchronous, and a failure inside the script surfaces here as an AggregateException
    /// thrown by Result. The cancellation token is reset to default, so the run cannot be
    /// cancelled.
    /// </summary>
    static bool RunScript(ref int state, ref int mode, ref int target, Exception d, ref object e, ref ScriptOptions f, ref Script<object> script, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo n, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader p)
    {
    // A non-null return value goes to 409 and a null one goes to 411. scriptState keeps the whole
    // run state for any step that needs more than the return value.
    state = (component.RefusedSetgetWritableType = (scriptState = script.RunAsync(default, null, cancellationToken = default).Result).ReturnValue) != null ? 409 : 411;
    return default;
    }

    /// <summary>
    /// Branches on whether the component's ReadWriteUnmanaged text is null or empty. Null or empty
    /// gives 1 * 2 + 26 = 28, and any other text gives 26. No value is returned; the outcome is
    /// only the state number.
    /// </summary>
    static void CheckScriptTextEmpty(ref int state, ref int mode, ref int target, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent component)
    {
    state = (string.IsNullOrEmpty(component.ReadWriteUnmanaged) ? 1 : 0) * 2 + 26;
    }

    /// <summary>
    /// Looks up the parameter at the current index in IsGrantedsetKeySpec and branches on its
    /// access kind. GH_ParamAccess.item gives 0 * 3 + 191 = 191, while list, tree or any other
    /// value gives 194. The index must lie inside the collection, or the indexer throws.
    /// </summary>
    static void CheckParameterItemAccess(ref int state, ref int mode, ref int target, Exception d, ref object e, ref object[] f, ref object[] g, ref int index, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
    {
    state = (component.IsGrantedsetKeySpec[index].Access == GH_ParamAccess.item ? 0 : 1) * 3 + 191;
    }

    /// <summary>
    /// Decodes the embedded def_AGENTS resource bytes as UTF-8 and trims leading and trailing
    /// whitespace before returning the text. Sets mode to 0 and leaves state untouched. A resource
    /// that holds only whitespace yields an empty string.
    /// </summary>
    static string ReadDefaultAgents(ref int state, ref int mode, ref int target)
    {
    string text = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim();
    mode = 0;
    return text;
    }

    /// <summary>
    /// Copies the script's ClippingBox into the clippingBox ref and returns true with mode set to
    /// 0, without changing state. It reads the property through script, so script must not be null.
    /// </summary>
    static bool ReadClippingBox(ref int state, ref int mode, ref int target, ref CodeIDEScriptBase script, ref BoundingBox clippingBox, CodeIDECSharpComponent f)
    {
    clippingBox = script.ClippingBox;
    mode = 0;
    return true;
    }

    /// <summary>
    /// Sets mode to 5 and target to 389 and changes neither state nor any other ref. The long
    /// parameter list only mirrors the shared locals passed to the other steps that use this
    /// signature.
    /// </summary>
    static void LeaveCompileBlock(ref int state, ref int mode, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
    mode = 5;
    target = 389;
    }

    /// <summary>
    /// Same pattern with mode 3 and target 459; no other value changes.
    /// </summary>
    static void LeaveFolderBlock(ref int state, ref int mode, ref int target, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
    {
    mode = 3; target = 459;
    }

    /// <summary>
    /// Branches on whether filePath names an existing file. An existing file gives 1 * 6 + 31 = 37
    /// and a missing one gives 31. File.Exists returns false rather than throwing for null, empty
    /// or malformed paths, and for files the caller cannot access, so those cases also go to 31.
    /// </summary>
    static void CheckFirstFileExists(ref int state, ref int mode, ref int target, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string filePath, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
    state = (File.Exists(filePath) ? 1 : 0) * 6 + 31;
    }

    /// <summary>
    /// Pre-increments index, then compares it with parameters.Count, so each call both advances and
    /// tests the loop. For example, with index 1 and three parameters the test is 2 &lt; 3 and the
    /// next state is 335. The following call tests 3 &lt; 3, which is false, and goes to 342. The
    /// advanced index is kept through the ref.
    /// </summary>
    static void AdvanceParameterIndex(ref int state, ref int mode, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref string k, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int index, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
    state = (++index) < parameters.Count ? 335 : 342;
    }

    /// <summary>
    /// Treats namedType as a generic list type. It takes the first type argument as the element
    /// type, marks access as list, then goes to 175. It assumes at least one type argument, because
    /// indexing an empty ImmutableArray throws. Any later type arguments are ignored. Returns null.
    /// </summary>
    static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> ReadListElementType(ref int state, ref int mode, ref int target, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol elementType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
    {
    typeArguments = namedType.TypeArguments;
    elementType = typeArguments[0];
    access = GH_ParamAccess.list;
    state = 175;
    return default;
    }

    /// <summary>
    /// Works like CheckFirstFileExists but with a scale of 1 and its own filePath ref. An existing
    /// file gives 1 + 40 = 41 and a missing or unreadable one gives 40.
    /// </summary>
    static void CheckSecondFileExists(ref int state, ref int mode, ref int target, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string filePath, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
    state = (File.Exists(filePath) ? 1 : 0) * 1 + 40;
    }

    /// <summary>
    /// Appends entry to entries, then goes to 124. The list accepts duplicates and null entries as
    /// they are. Returns null; the list itself is updated in place through the ref.
    /// </summary>
    static List<string> AddEntry(ref int state, ref int mode, ref int target, Exception d, ref List<string> entries, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string entry, ref Exception q, string r, CodeIDECSharpComponent s)
    {
    entries.Add(entry);
    state = 124; return default;
    }

    /// <summary>
    /// Turns flag into the next step: true gives 481 and false gives 480.
    /// </summary>
    static void CheckXmlFlag(ref int state, ref int mode, ref int target, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool flag, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
    {
    state = (flag ? 1 : 0) * 1 + 480;
    }

    /// <summary>
    /// Checks whether name is already in knownNames with List.Contains. This compares strings by
    /// ordinal value, so the match is case-sensitive. Found gives 358 and not found gives 357. A
    /// null name matches only a null entry, and the search takes time in proportion to the list's
    /// length.
    /// </summary>
    static void CheckKnownName(ref int state, ref int mode, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> knownNames, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string name, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
    state = (knownNames.Contains(name) ? 1 : 0) * 1 + 357;
    }

    /// <summary>
    /// Resolves typeText to a type name. A non-null name goes to 329 and a null one to 330. A null
    /// result from FUiDefaultTargetSite itself gives a null name and goes to 330 too.
    /// </summary>
    static void ResolveTypeName(ref int state, ref int mode, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string typeText, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string typeName, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
    typeName = ConvertTimeFromUtcArgumentInvalidType.StrongNamePublicKeyBlobMakeByRefType.FUiDefaultTargetSite(typeText)?.Name;
    state = typeName != null ? 329 : 330;
    }

    /// <summary>
    /// Only routes to 113 and returns null; no shared value changes.
    /// </summary>
    static List<string> ContinueCollect(ref int state, ref int mode, ref int target, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
    {
    state = 113; return default;
    }

    /// <summary>
    /// Branches on the access kind with an inverted flag. List gives ((1 - 1) * -1) + 211 = 211,
    /// while item, tree or any other kind gives ((0 - 1) * -1) + 211 = 212.
    /// </summary>
    static void CheckListAccess(ref int state, ref int mode, ref int target, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> v, ref int w, ref int x, ref GH_ParamAccess access, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
    {
    state = ((access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 211;
    }

    /// <summary>
    /// Sets mode to 5 and target to 222 and leaves state and every other ref unchanged.
    /// </summary>
    static void LeaveSolveBlock(ref int state, ref int mode, ref int target, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
    {
    mode = 5;
    target = 222;
    }

    /// <summary>
    /// Tests where the method is declared, not where it was first introduced. A method written on
    /// CodeIDEScriptBase gives 241. An override in a derived script type has that derived type as
    /// DeclaringType, so it gives 240. IsScriptBaseOverride instead looks through to the base
    /// definition. Returns false in every case.
    /// </summary>
    static bool CheckDeclaredOnScriptBase(ref int state, ref int mode, ref int target, ref MethodInfo method, Type e, string f)
    {
    state = (method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0) * 1 + 240;
    return default;
    }

    /// <summary>
    /// Advances the non-generic XML node enumerator and branches on the result with a negative
    /// scale. Another node gives 1 * -6 + 475 = 469, and the end of the sequence gives 475. Each
    /// call consumes one node.
    /// </summary>
    static void MoveToNextNode(ref int state, ref int mode, ref int target, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
    {
    state = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 475;
    }

    /// <summary>
    /// Branches on whether items holds anything, using the inverted flag. A non-empty list gives
    /// ((1 - 1) * -1) + 276 = 276 and an empty one gives ((0 - 1) * -1) + 276 = 277. Returns null
    /// in every case, and items must not be null.
    /// </summary>
    static string CheckHasItems(ref int state, ref int mode, ref int target, Exception d, ref TokenOrigingetIsRetval e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> items, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
    state = ((items.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 276;
    string result = default;
    return result;
    }

    /// <summary>
    /// Follows the method back to its first declaration with GetBaseDefinition and reports whether
    /// that declaration lies on CodeIDEScriptBase. The result is true both for methods declared
    /// there and for overrides of them in derived types. It is false for a method that hides a base
    /// member with new, and for a method the base never declared. Sets mode to 0 without changing
    /// state.
    /// </summary>
    static bool IsScriptBaseOverride(ref int state, ref int mode, ref int target, ref MethodInfo method, Type e, string f)
    {
    bool isOverride = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
    mode = 0; return isOverride;
    }

    /// <summary>
    /// Performs the same test as IsScriptBaseOverride and gives the same result for every input.
    /// Mode is set to 0 and state is left alone.
    /// </summary>
    static bool OverridesScriptBase(ref int state, ref int mode, ref int target, ref MethodInfo method, Type e, string f)
    {
    bool isOverride = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
    mode = 0; return isOverride;
    }
  }
}

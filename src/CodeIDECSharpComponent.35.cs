/*
 * Static step helpers for the C# script component. Each helper takes the component and a long list
 * of ref locals, does a small piece of work, and reports how to go on by writing an integer into
 * a, or by setting b and c. Where there is a branch, the helper turns a test into 0 or 1 and
 * computes a from flag times a factor plus a base, so each outcome gives its own number. The steps
 * report error messages, check files and folders, walk XML attributes and string lists, read
 * parameter access, invoke a stored method through reflection and look up property getters. Shared
 * state sits on the component: a message text, a target object with a MethodInfo to call on it,
 * and a list of parameter descriptors.
 */
using System;
using System.Xml;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;

using System.Xml.Linq;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Reports the component's stored message text as an Error runtime message, then writes 3 into
    /// b and 209 into c. It leaves a unchanged, and every other parameter goes unread, so only the
    /// message and the b and c values matter to the caller.
    /// </summary>
    private static void ClosePunctuationDefineDynamicModule(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
      ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.setCachePathSetApartmentState);
      b = 3;
      c = 209;
    }

    /// <summary>
    /// Compares the value of attribute q with the string m using ordinary string equality. The
    /// comparison is ordinal and case-sensitive, so a value that differs only in case counts as
    /// different.
    /// </summary>
    private static void EnumerateFileSystemEntriesGetTypeFlags(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
    {
      // A match gives flag 0 and so a = 0*2+459 = 459. A mismatch gives flag 1 and so a = 1*2+459
      // = 461. If q is null, reading q.Value throws NullReferenceException before a is written.
      var aa = ( int )( ( q.Value == m ) ? ( 0 ) : ( 1 ) );
      var ab = (int) (aa * 2 + (459));
      a = ab;
    }

    /// <summary>
    /// Writes 2 into b and returns null, because default(List&lt;string&gt;) is null for a
    /// reference type. The document, the enumerators and the list passed by ref are not touched.
    /// </summary>
    private static List<string> StelemRefNonUniqueAuthority(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
    {
      b = 2;
      return default(List<string>);
    }

    /// <summary>
    /// Tests whether the component's script folder exists and records the outcome only in a, since
    /// the method always returns false.
    /// </summary>
    private static bool AssemblyReferenceDependentAssemblySupportUrlCustomAttributeType(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
    {
      // If the folder exists, a = 1*1+407 = 408. If it is missing, a = 407.
      var o = (int)(((n.ScriptFolderPathExist()) ? (1) : (0)) * 1 + (407));
      a = o;
      return false;
    }

    /// <summary>
    /// Tests only whether the enumerator j has been assigned and returns null. A null j gives a =
    /// 1+103 = 104, and a set j gives a = 103, whether or not j has items left.
    /// </summary>
    private static List<string> IsBrowserDisplaysetParameter(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
    {
      var u = (int)(((j != null) ? (0) : (1)) * 1 + (103));
      a = u;
      return default(List<string>);
    }

    /// <summary>
    /// Sets a to 70 when a file exists at path n and to 71 otherwise. File.Exists returns false,
    /// rather than throwing, for a null or empty path, for an invalid path and for a file the
    /// caller may not read. All of those cases therefore lead to 71.
    /// </summary>
    private static void ThreadTransferReceiveObjQuerySource(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
      var s = (int)(((System.IO.File.Exists(n)) ? (0) : (1)) * 1 + (70));
      a = s;
    }

    /// <summary>
    /// Writes the fixed value 393 into a and returns false. The script, compilation and reader
    /// arguments go unused.
    /// </summary>
    private static bool ThreadInterruptedMarshalTypeRef(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
    {
      a = 393;
      return default(bool);
    }

    private static void ToDoublegetUtcTicks(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> j, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> k, ref string l, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator m, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle n, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
      var br = (int)((an.Contains(@as) ? 1 : 0) * 1 + (344));
      a = br;
    }

    /// <summary>
    /// Prepares to release the non-generic enumerator o and decides the next step by whether it can
    /// be disposed.
    /// </summary>
    private static void ConcurrentDictionaryCUSTOM(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
    {
      // The 'as' cast yields null both when o does not implement IDisposable and when o is itself
      // null, so s is null in either case.
      s = (o as IDisposable);
      // A disposable enumerator gives a = 0+464 = 464. A null or non-disposable one gives a = 465.
      var ab = (int) ((s != null ? (0) : ( 1)) * 1 + (464));
      a = ab;
    }

    /// <summary>
    /// Copies the clipping box of the script instance d into e, sets b to 0 and returns true. A
    /// null d throws NullReferenceException before e is written.
    /// </summary>
    private static bool SharedBoolNoResourceLookup(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
    {
      e = (d.ClippingBox);
      b = 0;
      return true;
    }

    /// <summary>
    /// Takes one step through a string list. It records the enumerator's current item and then
    /// advances the enumerator.
    /// </summary>
    private static string InternalRemotingServicesAreAccessRulesCanonical(ref int a, ref int b, ref int c, Exception d, ref RijndaelManagedTransformModeGetData e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
      // Current must be read before MoveNext. Reading it afterwards would skip the item just
      // reached and, at the end, read past the last one.
      x = k.Current;
      // HashSet.Add ignores a duplicate, so an item that occurs more than once in the list is
      // stored once.
      i.Add(x);
      // List<string>.Enumerator is a struct. Passing k by ref is what lets this MoveNext advance
      // the caller's enumerator rather than a copy. More items give a = 1*(-2)+278 = 276, and the
      // end of the list gives a = 278.
      var ab = (int) (((k.MoveNext() ? (1) : (0)) * (-2)) + (278));
      a = ab;
      return default(string);
    }

    /// <summary>
    /// Calls the component's stored method with two arguments, then selects parameter descriptors
    /// and resets the two counters that step through them.
    /// </summary>
    private static void VARFLAGFSOURCEFOleAutomation(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
      // The argument order is g first, then f. The invoked method receives them in this order, so
      // swapping them changes which value lands in which parameter.
      v = new object[]{g,f};
      // MethodInfo.Invoke runs the stored method on the stored target object. An exception thrown
      // inside the called method comes back wrapped in a TargetInvocationException. If either the
      // method or the target is null, the call fails.
      ac.RSAPKCSSignatureDeformatterGetOneYearLocalFromUtc.Invoke((ac.SubcategoryMembershipFormIdna),(v));
      // The predicate delegate is created once, stored in a static field and reused on later
      // calls. FindAll returns a new list of the matching descriptors and leaves the component's
      // own list unchanged.
      w = (ac.StoreOperationStageComponentReadSubTree.FindAll(CodeIDECSharpComponent.CheckNameFNonExtensible.RegistryWowKeyRequestingAssembly ?? (CodeIDECSharpComponent.CheckNameFNonExtensible.RegistryWowKeyRequestingAssembly = new System.Predicate<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>(CodeIDECSharpComponent.CheckNameFNonExtensible.ComConversionLossAttributeGetMany.SignHashSelfSid))));
      // x and y both restart at 0, so the walk over w begins at its first entry.
      x = 0;
      y = 0;
      a = 202;
    }

    /// <summary>
    /// Writes 0 into b and nothing else. The file, path and enumerator arguments go unused.
    /// </summary>
    private static void NOTIFCONVERTWARNINGGetTotalMemory(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
      b = 0;
    }

    /// <summary>
    /// Records the message e on the component, drops the stored call target, then reports e as an
    /// Error runtime message.
    /// </summary>
    private static void CompareInstantiationArgs(ref int a, ref int b, ref int c, CodeIDECSharpComponent d, string e)
    {
      d.setCachePathSetApartmentState = e;
      // The target object and the MethodInfo are cleared together. The Invoke step above would
      // fail on a null MethodInfo until both are assigned again.
      d.SubcategoryMembershipFormIdna = null;
      d.RSAPKCSSignatureDeformatterGetOneYearLocalFromUtc = null;
      // Runs after the fields are cleared and before the message is added, so it already sees the
      // nulled state.
      d.TaskAwaiterAppDomainSortingSetupInfo();
      // The same text e is both stored and shown. The component's message field therefore matches
      // the error that was reported.
      d.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, e);
      b = 0;
    }

    /// <summary>
    /// Reports the stored message text as an Error runtime message and writes 0 into b. Unlike the
    /// similar helper above, it leaves c unchanged.
    /// </summary>
    private static void ReflectionOnlyGetPrimary(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
      ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.setCachePathSetApartmentState);
      b = 0;
    }

    /// <summary>
    /// Writes 6 into b and 280 into c and returns null. The set, lists and enumerators go unused.
    /// </summary>
    private static string CreateTypeInfoLazyInitializer(ref int a, ref int b, ref int c, Exception d, ref RijndaelManagedTransformModeGetData e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
      b = 6;
      c = 280;
      return default(string);
    }

    /// <summary>
    /// The pattern 'r is object' is only a null test on the type symbol r. A non-null r gives a =
    /// 1*(-5)+129 = 124, and a null r gives a = 129.
    /// </summary>
    private static bool EnumResultUseDllDirectoryForDependencies(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
      var w = (int)((r is object ? (1) : ( 0)) * (-5) + (129));
      a = w;
      return false;
    }

    /// <summary>
    /// Sets the access kind in x to item, writes 162 into a and returns null. The syntax, semantic
    /// model and dictionary arguments go unused.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> LdlocSChild(ref int a, ref int b, ref int c, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
    {
      x = GH_ParamAccess.item;
      a = 162;
      return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    /// <summary>
    /// Writes the fixed value 293 into a. Every other argument goes unused.
    /// </summary>
    private static void setBlockSizePOLICYSETAUDITREQUIREMENTS(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> j, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> k, ref string l, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator m, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle n, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
      a = 293;
    }

    /// <summary>
    /// Branches on flag m alone: true gives a = 1+138 = 139 and false gives a = 138. It always
    /// returns false.
    /// </summary>
    private static bool GetExceptionPointersWriteAllBytes(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
      var w = (int)(((m) ? (1) : (0)) * 1 + (138));
      a = w;
      return false;
    }

    /// <summary>
    /// Returns the flag i unchanged and writes 0 into b. The cast to bool does not change the
    /// value.
    /// </summary>
    private static bool getDateSeparatorGetFields(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
    {
      var n = (bool) (i);
      b = 0;
      return n;
    }

    /// <summary>
    /// Reads how the descriptor at position x in list w takes its data.
    /// </summary>
    private static void TooManyArgsTripleDESCryptoServiceProvider(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
      // The index x must lie between 0 and w.Count-1. Any other value throws
      // ArgumentOutOfRangeException.
      z = (w[x].Access);
      // Only item access gives flag 0. List and tree access both give flag 1, so they lead to the
      // same next step.
      var ag = (int) ((z == GH_ParamAccess.item) ? (0) : ( 1));
      // Item access gives a = 196. Any other access gives a = 197.
      var af = (int) (ag * 1 + (196));
      a = af;
    }

    /// <summary>
    /// Starts an empty descriptor list in d and fetches the script file path into e. It returns
    /// null, so the caller works with the list through d.
    /// </summary>
    private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> DaylightNameProxyTypeName(ref int a, ref int b, ref int c, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
    {
      d = (new List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>());
      e = (ae.GetScriptFilePath());
      // An existing script file gives a = 1+149 = 150. A missing file, or a null or invalid path,
      // gives a = 149.
      var ah = (int) (((System.IO.File.Exists(e)) ? (1) : (0)) * 1 + (149));
      a = ah;
      return default(List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>);
    }

    /// <summary>
    /// Returns the full path of the folder that holds the component's stored path and writes 0 into
    /// b.
    /// </summary>
    private static string SchemegetGroup(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
    {
      // For a path such as C:\scripts\part.cs the result is C:\scripts. A root path has no parent,
      // so GetParent returns null and reading FullName then throws NullReferenceException.
      var f = (string) (System.IO.Directory.GetParent((e.TimerQueueGetStartComSlot)).FullName);
      b = 0;
      return f;
    }

    /// <summary>
    /// Appends ar to list ao and moves the index aq forward by one. It then decides whether the
    /// array ap has more entries to handle.
    /// </summary>
    private static void CommentDS(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> j, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> k, ref string l, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator m, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle n, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
      ao.Add(ar);
      var br = (int) (aq + 1);
      aq = (int) br;
      // Example: for ap.Length = 3 and aq going from 1 to 2, 2 < 3 gives a = 1*(-7)+348 = 341.
      // Going from 2 to 3 ends the walk, since 3 < 3 is false, which gives a = 348.
      var bs = (int) ((aq < ap.Length ? (1) : ( 0)) * (-7) + (348));
      a = bs;
    }

    /// <summary>
    /// Writes the fixed value 111 into a and returns null. Every other argument goes unused.
    /// </summary>
    private static List<string> IsSubclassOfGetGenericMethodDefinition(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
    {
      a = 111;
      return default(List<string>);
    }

    /// <summary>
    /// Looks up a property named f on type e and reports in a whether a readable public getter
    /// exists. It always returns false.
    /// </summary>
    private static bool NoCurrentDateDefaultExportAsBit(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
    {
      // Only public instance properties are searched. GetGetMethod() without arguments returns
      // null when the getter is not public, and the null-conditional operator gives null when no
      // property matches. More than one property with that name throws AmbiguousMatchException.
      d = (e.GetProperty(f, (BindingFlags.Instance | BindingFlags.Public))?.GetGetMethod());
      // A getter that is found gives a = 0*2+232 = 232. A missing property or a non-public getter
      // gives a = 1*2+232 = 234.
      var i = (int)((d != (null) ? (0) : (1)) * 2 + (232));
      a = i;
      return false;
    }
  }
}

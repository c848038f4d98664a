/*
 * Holds single-step routines for a Grasshopper component that runs C# scripts. Each static method
 * receives its working values by reference, does one small action and writes a number into a, or
 * into b or c, which the caller uses to pick the next routine. Actions include reading text and
 * XML files, filling string lists, finding property getters by reflection, walking the parameters
 * of a Roslyn method declaration and disposing enumerators. Results leave through the ref
 * arguments and through collections on the component instance; return values are constants or
 * defaults. Routines that read an enumerator's Current, or index an array, assume earlier steps
 * have already advanced that enumerator or sized that array.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Eto.Drawing;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;
using WinFormsLabel = System.Windows.Forms.Label;
using WinFormsMenuStrip = System.Windows.Forms.MenuStrip;
using WinFormsToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using System.Linq;
using System.Linq.Expressions;
using System.Numerics;
using System.Reflection;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using ComponentModel = System.ComponentModel;
using Console = System.Console;
using Encoding = System.Text.Encoding;
using File = System.IO.File;
using Math = System.Math;
using Path = System.IO.Path;
using Task = System.Threading.Tasks.Task;
using TextBox = Eto.Forms.TextBox;
using Thread = System.Threading.Thread;

#endregion

namespace GhostWriter
{
	/// <summary>
	///     Provides a C# scripting canvas component for Grasshopper.
	/// </summary>
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Writes into g at index i the value j passed through a helper, then sets a to 198.
		/// NoResourceLookupMoveNextRunner writes j into the same slot unchanged and also sets 198,
		/// so both paths continue at the same step. i must be a valid index into g, or the store
		/// throws IndexOutOfRangeException.
		/// </summary>
		private static void getMinutesWorkItem(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) {
			g[i] = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.headGetIDsOfNames.DefaultContextSecureString(j);
			a = ((198));
		}

		/// <summary>
		/// Checks which type declares the method in d and records that as the next step: 247 when
		/// it is CodeIDEScriptBase and 246 for any other type. d must be non-null because
		/// DeclaringType is read without a null check. The bool result is always false and carries
		/// no information.
		/// </summary>
		private static bool MRMDictionaryGetOffset(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f) {
			{
				System.Reflection.MethodInfo methodInfo = d;
				a = (((methodInfo.DeclaringType != typeof(CodeIDEScriptBase)) ? 0 : 1) * 1) + 246;
				return false;
			}
		}

		/// <summary>
		/// Loop test over v using the index w. While w is below v.Count the expression gives 1 * -8
		/// + 216 = 208; once w reaches the count it gives 216. Example: with three entries, w = 2
		/// gives 208 and w = 3 gives 216. An empty v goes straight to 216.
		/// </summary>
		private static void GetgetDefaultThreadCurrentCulture(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) {
			a = (((w < v.Count) ? 1 : 0) * -8) + 216;
		}

		/// <summary>
		/// Looks up a public instance property named f on type e and stores its getter in d, then
		/// branches on whether a getter was found. The result is false on every path.
		/// </summary>
		private static bool SetMethodgetTargetedPatchBand(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f) {
			{
				// Type.GetProperty returns null when no public instance property has this name,
				// and the null-conditional call then leaves d null instead of throwing.
				PropertyInfo property = e.GetProperty(f, BindingFlags.Instance | BindingFlags.Public);
				System.Reflection.MethodInfo methodInfo = d = property?.GetGetMethod();
				// GetGetMethod() with no arguments returns only a public getter, so a write-only
				// property or one with a non-public getter also leaves d null. A found getter
				// gives 0 * 2 + 245 = 245; a missing one gives 247.
				a = (((d != null) ? 0 : 1) * 2) + 245;
				return false;
			}
		}

		/// <summary>
		/// Cleanup step for the class-declaration enumerator n: it releases the enumerator and
		/// records 3 in b instead of choosing a next step in a. The result is always false.
		/// </summary>
		private static bool JitOnDemandCreateDecryptor(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u) {
			{
				// List<T>.Enumerator is a struct passed by ref here, so Dispose acts on the
				// caller's copy and not on a temporary.
				n.Dispose();
				b = 3;
				return false;
			}
		}

		/// <summary>
		/// Finds the folder of the assembly that defines GH_Component and stores it in d. The
		/// string result is always null; the path is returned only through d.
		/// </summary>
		private static string TransliteratedEnglishSerialNumber(ref int a, ref int b, ref int c, ref string d, ref object e) {
			{
				string directoryName = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
				d = directoryName;
				// Assembly.Location is empty for assemblies loaded from memory, and
				// GetDirectoryName can return null, so both cases are tested. A usable folder
				// gives 1 + 49 = 50 and a null or empty one gives 49.
				a = ((string.IsNullOrEmpty(d) ? 0 : 1) * 1) + 49;
				return null;
			}
		}

		/// <summary>
		/// Sets only b, to 0, and returns false. a, c and every other ref argument are left as the
		/// caller passed them.
		/// </summary>
		private static bool ReadAllTextLaunch(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, GhostWriter.CodeIDECSharpComponent m) {
			bool flag = false;
			{
				b = 0;
			}
			return flag;
		}

		/// <summary>
		/// Appends the string in be to the component's PreviousValueIsControl list and continues at
		/// 382. Nothing checks for duplicates, so repeated values are appended again.
		/// ContainsGenericParametersaddFirstChanceException does the same with bb and continues at
		/// 371.
		/// </summary>
		private static void AssemblyFileVersionAttributeRuntimeFeature(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) {
			{
				bp.PreviousValueIsControl.Add(be);
				a = 382;
				return;
			}
		}

		/// <summary>
		/// Advances the index al and tests it against the count of the component's
		/// NodeKeyValueEnumeratorConstructorCallMessage collection.
		/// </summary>
		private static void NullControlAppDomain(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) {
			{
				// The increment comes before the test, so the element at the old index is taken as
				// handled. Example with a count of 3: al = 1 becomes 2, and 2 < 3 gives -5 + 351 =
				// 346; al = 2 becomes 3, which fails the test and gives 351.
				int num = al + 1;
				al = num;
				// The count is read again on each call, so items added to the collection between
				// steps extend the loop.
				a = (((al < bp.NodeKeyValueEnumeratorConstructorCallMessage.Count) ? 1 : 0) * -5) + 351;
				return;
			}
		}

		/// <summary>
		/// Stores j into g[i] without conversion and moves on to 198, the same step used by
		/// getMinutesWorkItem after its converted store.
		/// </summary>
		private static void NoResourceLookupMoveNextRunner(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, GhostWriter.CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) {
			{
				g[i] = j;
				a = ((198));
			}
		}

		/// <summary>
		/// Builds a new list in x in a fixed order: every entry of the set h, then one entry made
		/// from a zero-length char array, then every entry of t. That array is also kept in f. The
		/// string result is always null; the list reaches the caller only through x.
		/// </summary>
		private static string ArgumentExceptionGetResourceData(ref int a, ref int b, ref int c, System.Exception d, ref GhostWriter.CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y) {
			{
				List<string> list = new List<string>();
				x = list;
				// HashSet<T> enumeration order is not defined, so the order of the entries copied
				// from h should not be relied on. Only the positions of the parts relative to each
				// other are fixed.
				x.AddRange(h);
				List<string> obj = x;
				char[] array = new char[0];
				object obj2 = f = array;
				obj.Add(new string(array));
				x.AddRange(t);
				// The branch depends on the list i, not on x. If i has entries, (1 - 1) * -1 + 294
				// = 294; if i is empty, (0 - 1) * -1 + 294 = 295.
				a = ((((((i.Count > 0) ? 1 : 0) + -1) * -1) * 1) + 294);
				return default;
			}
		}

		/// <summary>
		/// Starts handling one file from the path enumerator j. It reads every line into m, gives k
		/// and l new empty lists, sets the line index n to 0 and continues at 268. The result is
		/// always null.
		/// </summary>
		private static string DriveNotFoundExceptionTokenAppContainerSid(ref int a, ref int b, ref int c, System.Exception d, ref GhostWriter.CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y) {
			// j must already sit on an element, because Current is read directly.
			// File.ReadAllLines throws if the path is missing or unreadable, and no exception is
			// caught here.
			string[] array = File.ReadAllLines(j.Current);
			List<string> list2 = k = new(); List<string> obj = l = new();
			string[] ab = array;
			m = ab;
			int ac = 0;
			n = ac;
			a = 268;
			return default;
		}

		/// <summary>
		/// Membership test: a becomes 111 when e already contains k and 110 otherwise.
		/// List&lt;T&gt;.Contains scans the whole list with default string equality, which is
		/// ordinal and case-sensitive. The list result is always null.
		/// </summary>
		private static System.Collections.Generic.List<string> setClipboardIsSemiWeakKey(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, GhostWriter.CodeIDECSharpComponent s) {
			{
				int num = (e.Contains(k) ? 1 : 0) * 1 + 110;
				a = num;
				List<string> result = default(List<string>);
				return result;
			}
		}

		private static void ContainsGenericParametersaddFirstChanceException(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) {
			{
				bp.PreviousValueIsControl.Add(bb);
				a = 371;
				return;
			}
		}

		/// <summary>
		/// Sets only b, to 3. a is left unchanged, and the other arguments are not touched.
		/// </summary>
		private static void MoveNextMonthNameStyles(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, GhostWriter.CodeIDECSharpComponent q) {
			b = ((3));
		}

		/// <summary>
		/// Cleanup step for the string-list enumerator j: it disposes the caller's enumerator
		/// through the ref and records 4 in b. The string result is always null.
		/// </summary>
		private static string SRemaining(ref int a, ref int b, ref int c, System.Exception d, ref GhostWriter.CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y) {
			{
				j.Dispose();
				b = 4;
				return default;
			}
		}

		/// <summary>
		/// Handles the current parameter of the enumerator r in a syntax walk. The parameter node
		/// goes to s, its identifier token to t and the token text to u. The semantic model l then
		/// resolves the declared symbol, and its type goes to v. The list result is always null;
		/// all output goes through the refs.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> MetadataSectionResourceTypeResourcesDependencyRegularTokenMask(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, GhostWriter.CodeIDECSharpComponent ad) {
			{
				ParameterSyntax current = s = r.Current;
				{
					SyntaxToken identifier = t = current.Identifier;
					{
						string text = u = identifier.Text;
						{
							// h is reset to a default CancellationToken before the lookup, so the
							// symbol lookup cannot be cancelled through it.
							h = default(CancellationToken);
							ITypeSymbol type = v = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(l, s, h).Type;
							{
								// Parameter access starts as GH_ParamAccess.item here. This
								// routine never changes w; any other access kind has to be set by
								// a later step.
								GH_ParamAccess gH_ParamAccess = w = GH_ParamAccess.item;
								{
									// Array types and pointer types are not INamedTypeSymbol in
									// Roslyn, so the as cast leaves x null for them. A named type
									// gives 168 and a null x gives 169.
									INamedTypeSymbol namedTypeSymbol = x = (type as INamedTypeSymbol);
									a = ((((x == null) ? 1 : 0) * 1) + 168);
									return default;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Tests the component's IStoreBindingResultEphemeralKeySet string: null or empty gives 1 +
		/// 203 = 204, and any other text gives 203.
		/// </summary>
		private static void SetAllEndfinally(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) {
			a = ((((((string.IsNullOrEmpty(ab.IStoreBindingResultEphemeralKeySet) ? 1 : 0) * 1) + 203))));
		}

		/// <summary>
		/// Loads the XML file whose path is in ax and stores the parsed document in ay. It hands
		/// the document to one helper, then takes an enumerator over the Values of what a second
		/// helper returns for ay, aw and true. The enumerator is stored in az and the routine
		/// continues at 364.
		/// </summary>
		private static void MuiResourceIdLookupMapEntryFieldIdEnableEditAndContinue(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) {
			{
				// ReadAllText followed by XDocument.Parse loads the whole file into memory. A
				// missing file throws an IO exception and malformed XML throws XmlException;
				// neither is caught here.
				XDocument xDocument = ay = XDocument.Parse(File.ReadAllText(ax));
				GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.DynDataNetwork.NoDefineVersionResourceResourceLocator.ResolveRefCreateInstanceFrom(ay);
				// az is created but not advanced, so its Current is undefined until MoveNext is
				// called.
				IEnumerator<string> enumerator = az = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.DynDataNetwork.NoDefineVersionResourceResourceLocator.UCOMITypeInfoIsPermissionElement(ay, aw, true).Values.GetEnumerator();
				a = ((364));
				return;
			}
		}

		/// <summary>
		/// Appends the value half of the key/value pair j to e and continues at 113. No duplicate
		/// check is made here; the list result is always null.
		/// </summary>
		private static System.Collections.Generic.List<string> SubcategorygetSelfAffectingProcessMgmt(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, GhostWriter.CodeIDECSharpComponent s) {
			e.Add(j.Value);
			a = ((113));
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Sets b to 4 and c to 431, leaves a unchanged, and returns false, the default for bool.
		/// </summary>
		private static bool TransportHeadersAtNmTokens(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m) {
			{
				b = 4;
				c = 431;
				return default;
			}
		}
	}
}

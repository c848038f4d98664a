/*
 * Static step methods of a Grasshopper component that compiles and runs C# scripts. Each step
 * receives the component and its working values by reference, does one small action, and reports
 * its outcome as integer codes written to a, b and c. Many codes are a base number plus a boolean
 * test times a step, so each branch yields a different value. The actions cover three areas: file
 * and folder checks for the script, syncing the component's input and output parameters with the
 * descriptor list in getStackTraceIsClrTypeNamespace, and reflective calls that gather compilation
 * diagnostics.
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
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Trims f into g and strips every occurrence of one fixed character from it. It then sets
		/// a to 452 if a file exists at the cleaned path, or 451 if not.
		/// </summary>
		private static void CreationOptionsPrimitive(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
		{
			string text = f.Trim();
			g = text;
			string text2 = g;
			char[] value2;
			// Builds a one-element char array whose single slot is filled from a constant
			// expression on the next line. The array is also kept in e.
			object value = (value2 = new char[1]);
			e = value;
			((char[])e)[0] = (char)(0x4F ^ 0x6D);
			string oldValue = new string(value2);
			char[] value3;
			object value4 = (value3 = new char[0]);
			e = value4;
			// Replacing with an empty string deletes every occurrence of the character. A path
			// without it is left unchanged.
			text = text2.Replace(oldValue, new string(value3));
			g = text;
			// File.Exists returns false rather than throwing for null, empty or malformed paths,
			// so a bad path gives 451.
			int num = (File.Exists(g) ? 1 : 0) * 1 + 451;
			a = num;
		}

		/// <summary>
		/// Copies the descriptor at index g onto the input parameter at index f. Both indexes must
		/// be in range for their lists. Name and NickName both take the descriptor's Name, so the
		/// two always match afterwards.
		/// </summary>
		private static void SignDataMaxValue(ref int a, ref int b, ref int c, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> d, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
		{
			r.Params.Input[f].Name = r.getStackTraceIsClrTypeNamespace[g].Name;
			r.Params.Input[f].NickName = r.getStackTraceIsClrTypeNamespace[g].Name;
			IGH_Param iGH_Param = r.Params.Input[f];
			string description;
			// A null descriptor Description becomes an empty string, so the parameter never keeps
			// a null description.
			if (r.getStackTraceIsClrTypeNamespace[g].Description != null)
			{
				description = r.getStackTraceIsClrTypeNamespace[g].Description;
			}
			else
			{
				char[] value;
				object value5 = (value = new char[0]);
				k = value5;
				description = new string(value);
			}
			iGH_Param.Description = description;
			r.Params.Input[f].Access = r.getStackTraceIsClrTypeNamespace[g].Access;
			r.Params.Input[f].Optional = r.getStackTraceIsClrTypeNamespace[g].IsOptional;
			// Raised only after all five properties are assigned, so listeners see the parameter
			// fully updated. The step then reports 181.
			r.Params.OnParametersChanged();
			a = 181;
		}

		private static void getCommandLineFileObjectUrl(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
		{
			// Sets a to 51 when the component field differs from i, or 50 when they are equal.
			int num = ((r.AssemblyReferenceDependentAssemblyHashElementsMoveNext != i) ? 1 : 0) * 1 + 50;
			a = num;
		}

		/// <summary>
		/// Only a carries information here (395). The returned bool is default(bool), which is
		/// false.
		/// </summary>
		private static bool IsSupportedGetFault(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
		{
			a = 395;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Reads the current pair from bd, so bd must already have been advanced successfully. It
		/// passes both items to a helper and keeps the result in bf. A null result gives 370;
		/// anything else gives 368.
		/// </summary>
		private static void ResolvedAssembliesDelayLoadClientChannelEntry(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> j, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref AppIdToBaseTransform.ReadBlockTryUpdate n, ref AppIdToBaseTransform.ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
		{
			(string, string) tuple = bd.Current;
			be = tuple;
			string text = GREGORIANStubHelpers.GetConsoleFallbackUICultureUnbox.CommandForkJoin(be.Item1, be.Item2);
			bf = text;
			int num = ((bf == null) ? 1 : 0) * 2 + 368;
			a = num;
		}

		/// <summary>
		/// Reports its outcome as the pair b = 5, c = 116 and returns a null list.
		/// </summary>
		private static List<string> IServerChannelSinkStackDateWordToken(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
		{
			b = 5;
			c = 116;
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Tests whether the file m sits directly inside folder e. Both paths are made absolute and
		/// trailing separators are trimmed before the comparison, which ignores case.
		/// </summary>
		private static bool RemoveAuditSpecificConcat(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
		{
			string fullPath = Path.GetFullPath(e);
			// Trimming both separator kinds lets "C:\Scripts\" and "C:\Scripts" compare equal.
			string text2 = (f = fullPath.TrimEnd(new char[2]
			{
				Path.DirectorySeparatorChar,
				Path.AltDirectorySeparatorChar
			}));
			string fullPath2 = Path.GetFullPath(m);
			string text5 = (g = fullPath2);
			// Example: with e = "C:\Scripts\", m = "C:\Scripts\a.cs" gives parent "C:\Scripts", so
			// a = 18. m = "C:\Scripts\sub\a.cs" gives "C:\Scripts\sub", so a = 17. A root path has
			// a null parent, and the ?. makes that compare unequal, giving 17.
			int num = (string.Equals(Path.GetDirectoryName(text5)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), text2, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
			a = num;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Invokes g on the compilation i, passing CancellationToken.None so the call cannot be
		/// cancelled.
		/// </summary>
		private static IEnumerable<Diagnostic> RijndaelgetSize(ref int a, ref int b, ref int c, ref Type d, ref object e, ref MethodInfo f, ref MethodInfo g, Compilation i)
		{
			// The cast throws if the invoked method returns anything other than
			// IEnumerable<Diagnostic>. Any exception the method itself throws arrives wrapped in a
			// TargetInvocationException.
			IEnumerable<Diagnostic> result = (IEnumerable<Diagnostic>)g.Invoke(i, new object[1] { CancellationToken.None });
			b = 0;
			return result;
		}

		/// <summary>
		/// Resets the working access mode x to GH_ParamAccess.item before a parameter is examined,
		/// then reports 160. The returned list is null.
		/// </summary>
		private static List<AppIdToBaseTransform.ReadBlockTryUpdate> ObjectEndJava(ref int a, ref int b, ref int c, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
		{
			GH_ParamAccess access = GH_ParamAccess.item;
			x = access;
			a = 160;
			List<AppIdToBaseTransform.ReadBlockTryUpdate> result = default(List<AppIdToBaseTransform.ReadBlockTryUpdate>);
			return result;
		}

		/// <summary>
		/// Returns false and sets b to 0, leaving a and c unchanged.
		/// </summary>
		private static bool AreAuditRulesCanonicalAssemblyMetadataAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
		{
			bool result = false;
			b = 0;
			return result;
		}

		/// <summary>
		/// Advances enumerator r and sets a to 260 if another element exists, or 262 at the end.
		/// </summary>
		private static string ShiftPressedVTVECTOR(ref int a, ref int b, ref int c, Exception d, ref SafeArrayAsSystemArrayUnstarted e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			// List<string>.Enumerator is a struct. Because r is passed by ref, the MoveNext
			// advance persists in the caller's copy; a by-value copy would restart each time.
			int num = (r.MoveNext() ? 1 : 0) * -2 + 262;
			a = num;
			string result = default(string);
			return result;
		}

		private static void XmlAttributeArgRegKeyDelHive(ref int a, ref int b, ref int c, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> d, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
		{
			// Maps the Type of descriptor n through a helper and stores the result in o. It then
			// sets a to 187 while m is still below the output count, or 190 once m has reached it.
			Type type = (o = GREGORIANStubHelpers.IsCanonicalByteTokenEncoding.addProcessExitFUNCFLAGFBINDABLE(r.getStackTraceIsClrTypeNamespace[n].Type));
			int num = ((m < r.Params.Output.Count) ? 0 : 1) * 3 + 187;
			a = num;
		}

		/// <summary>
		/// Stores the file location of the assembly that defines GH_Component into n and reports
		/// 65. Assembly.Location is an empty string for assemblies loaded from memory.
		/// </summary>
		private static void PositiveInfinitySymbolListDictionaryInternal(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
		{
			string text2 = (n = typeof(GH_Component).Assembly.Location);
			a = 65;
		}

		/// <summary>
		/// Reports its outcome as the pair b = 3, c = 264 and returns null.
		/// </summary>
		private static string GenericPrincipalAuthenticode(ref int a, ref int b, ref int c, Exception d, ref SafeArrayAsSystemArrayUnstarted e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			b = 3;
			c = 264;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Stores k into slot j of argument array g, so j must be below g.Length. The step then
		/// reports 212.
		/// </summary>
		private static void SetSetMethodIsValidTargetType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			g[j] = k;
			a = 212;
		}

		/// <summary>
		/// Rebuilds the descriptor list from ParseScriptParams before anything reads it again. It
		/// then passes the script file path through a helper, keeps the result in e, and reports
		/// the pair b = 3, c = 288.
		/// </summary>
		private static void getLoaderOptimizationThreadTransferReceiveHandledObj(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> j, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref AppIdToBaseTransform.ReadBlockTryUpdate n, ref AppIdToBaseTransform.ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
		{
			bq.getStackTraceIsClrTypeNamespace = bq.ParseScriptParams();
			string text = bq.HostProtectionExceptionElementDecl(bq.GetScriptFilePath());
			e = text;
			b = 3;
			c = 288;
		}

		private static string FromUnixTimeMillisecondsEnvironmentVariableTarget(ref int a, ref int b, ref int c, Exception d, ref SafeArrayAsSystemArrayUnstarted e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			// Loop test over array n: a is 270 while index o is in range, and 276 once it is not.
			// For example, with n.Length = 2, o = 0 and o = 1 give 270 and o = 2 gives 276.
			int num = ((o < n.Length) ? 1 : 0) * -6 + 276;
			a = num;
			string result = default(string);
			return result;
		}

		private static string QuerygetDeploymentId(ref int a, ref int b, ref int c, Exception d, ref SafeArrayAsSystemArrayUnstarted e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			// Reports its outcome as the pair b = 3, c = 282 and returns null.
			b = 3;
			c = 282;
			string result = default(string);
			return result;
		}

		private static void ToValueTuplegetLocal(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> j, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref AppIdToBaseTransform.ReadBlockTryUpdate n, ref AppIdToBaseTransform.ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
		{
			// Sets a to 360 when the component's collection contains bc, or 358 otherwise.
			int num = ((bq.ClearGetSystemTimeZones.Contains(bc) ? 1 : 0) * 2 + 358);
			a = num;
		}

		/// <summary>
		/// Gathers the script's paths: the folder into g, the project file into i, and a copy of f
		/// into j, and clears k. The first call's return value is discarded. It then branches on
		/// whether f contains one fixed character.
		/// </summary>
		private static void GetHourTKINDMAX(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
		{
			q.GetScriptFilePath();
			string text2 = (g = q.GetScriptFolderPath());
			string text4 = (i = q.GetCsprojFilePath());
			string text6 = (j = f);
			string text8 = (k = null);
			char[] value;
			object value2 = (value = new char[1]);
			e = value2;
			((char[])e)[0] = (char)(0xC ^ 0x4C);
			// The test is inverted: f without the character gives 439, and f with it gives 436.
			int num = ((!f.Contains(new string(value))) ? 1 : 0) * 3 + 436;
			a = num;
		}

		private static void UnpinnedIEnumSTORECATEGORY(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
		{
			// Sets a to 47 when the component's flag is set, or 46 otherwise.
			int num = (e.SHACryptoServiceProviderGetSafeWaitHandle ? 1 : 0) * 1 + 46;
			a = num;
		}

		private static bool TryLengthAsyncDispatchMessage(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
		{
			// Sets a to 130 when m is true, or 128 otherwise. The returned bool is always false.
			int num = ((m ? 1 : 0) * 2 + 128);
			a = num;
			bool result = default(bool);
			return result;
		}

		private static void NeggetCurrencyDecimalSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> j, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref AppIdToBaseTransform.ReadBlockTryUpdate n, ref AppIdToBaseTransform.ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
		{
			// Clears three component fields together, so no partial state from an earlier run
			// survives, then reports 292.
			bq.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments = null;
			bq.UnicodeEncodedgetIsAppEarlierThanSilverlight = null;
			bq.GetRuntimeEventsClear = null;
			a = 292;
		}

		private static void CryptoKeyAccessRulesetExtraInfo(ref int a, ref int b, ref int c, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> d, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
		{
			// Compares the live input count with the descriptor count d. More inputs than
			// descriptors gives 169; equal or fewer gives 171. For example, 3 inputs and 2
			// descriptors gives 169.
			int num = ((r.Params.Input.Count > d.Count) ? 1 : 0) * -2 + 171;
			a = num;
		}

		private static bool CharEnumeratorsetPercentGroupSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
		{
			// Stores the script folder path in e and sets a to 15 if that directory exists, or 14
			// if not. Directory.Exists returns false for null or empty paths. The returned bool is
			// always false.
			string text = (e = l.GetScriptFolderPath());
			int num = ((Directory.Exists(e) ? 1 : 0) * 1 + 14);
			a = num;
			bool result = default(bool);
			return result;
		}
	}
}

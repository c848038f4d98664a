/*
 * Implements single steps of several routines in the component that are driven by state numbers,
 * where each static method performs one small piece of work and then reports where control goes
 * next. Every step receives the routine's working values as ref arguments, so lists, enumerators,
 * strings and flags written by one step are seen by whichever step runs after it. A step chooses
 * its successor by writing nextState. Where a branch is needed, the step computes a 0 or 1 flag,
 * multiplies it by a fixed stride and adds a base, so each condition maps to exactly two successor
 * numbers. Other steps set exitMode, with resumeState where it is given, to hand control back out
 * of the step loop; exitMode 0 comes with the step's real return value. The routines cover XML
 * nodes, script compilation and running, parameter lists, file extensions, line blocks and Roslyn
 * type symbols.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using System.Threading;
using Eto.Forms;
using Rhino.Geometry;
using System.Reflection;
using System.Drawing.Drawing2D;
using Microsoft.CodeAnalysis.Text;
using System.Xml.Serialization;
using GhostWriter.Properties;
using System.Collections.Generic;
using Grasshopper.Kernel.Data;
using Grasshopper.Getters;
using GhostWriter.View;
using GhostWriter.Parsers;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.IO;
using GH_IO.Serialization;
using GhostWriter.Documentation;
using GhostWriter.Dependencies;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		private static void ApplicationSecurityManagerDoubleTypeInfo(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref String e, ref System.Exception f, ref Object g, ref System.Boolean i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref String r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref Grasshopper.Kernel.GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref System.Collections.Generic.List<String> aw, ref System.Collections.Generic.List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref System.ValueTuple<System.Int32,System.Int32> be, ref String bf, ref String bg, ref XDocument bh, ref System.Collections.Generic.IEnumerator<System.String> bi, ref System.String bj, ref System.String bk, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> bl, ref System.ValueTuple<System.String,System.String> bm, ref System.String bn, ref System.Exception bo, ref ScriptOptions bp, ref Script<Object> bq, ref Microsoft.CodeAnalysis.Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref MethodInfo bw, ref System.Exception bx, CodeIDECSharpComponent by)
		{
			// Only exitMode and resumeState are written here and nextState is left as it was, so
			// exitMode 6 is what moves control, and the caller picks up at state 309 afterwards.
			exitMode = 6;
			resumeState = 309;
		}

		private static bool TryDequeuegetVersionAdded(ref int nextState, ref int exitMode, ref int resumeState, ref MethodInfo d, Type type, String f)
		{
			// Null check on the incoming type: a null type picks state 243 (0 * 1 + 243) and any
			// other type picks 244. The out-parameter MethodInfo is not touched in this step.
			int branch;
			if (type == null)
				branch = 0;
			else
				branch = 1;
			int next = branch * 1 + 243;
			nextState = next;

			// The returned bool is the type's default value; this step's effect lies only in
			// nextState.
			return default;
		}

		private static bool LaunchMediaSelectMayCorruptAppDomain(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref ScriptOptions f, ref Script<Object> g, ref Compilation i, ref IEnumerable<Diagnostic> m, ref String p, ref Boolean r, ref CancellationToken s, ref ScriptState<Object> t, ref MethodInfo x, CodeIDECSharpComponent y, GH_IReader aj)
		{
			// Leaves through exitMode 4 and records 413 as the state to resume at. None of the
			// script, compilation or diagnostic values passed by reference are changed.
			exitMode = 4;
			resumeState = 413;
			return default;
		}

		private static List<String> SetBaseTypeConstraintDiscretionaryAclAutoInherited(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.String>> m, ref System.Collections.Generic.KeyValuePair<System.String,System.String> p, ref System.String value, ref System.String s, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> t, ref System.ValueTuple<System.String,System.String> x, ref System.String y, ref System.Exception aj, System.String ak, CodeIDECSharpComponent al)
		{
			// The ref string named value picks the branch: a non-null value gives 0 * 5 + 107 =
			// 107, and null gives 1 * 5 + 107 = 112.
			int branch;
			if (value != null)
				branch = 0;
			else
				branch = 1;
			int next = branch * 5 + 107;
			nextState = next;

			return default;
		}
		private static void NumberLockRuntimeConstructorInfo(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref String e, ref System.Exception f, ref Object g, ref System.Boolean i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref String r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref Grasshopper.Kernel.GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref System.Collections.Generic.List<String> aw, ref System.Collections.Generic.List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref System.ValueTuple<System.Int32,System.Int32> be, ref String bf, ref String bg, ref XDocument bh, ref System.Collections.Generic.IEnumerator<System.String> bi, ref System.String bj, ref System.String bk, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> bl, ref System.ValueTuple<System.String,System.String> bm, ref System.String bn, ref System.Exception bo, ref ScriptOptions bp, ref Script<Object> bq, ref Microsoft.CodeAnalysis.Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref MethodInfo bw, ref System.Exception bx, CodeIDECSharpComponent by)
		{
			// Moves straight to state 371 without reading or changing any of the shared values.
			nextState = 371;
		}

		private static void CMSSECTIONIDREGISTRYKEYSECTIONLoadPolicyLevelFromString(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref String f, ref String g, ref String i, ref String m, ref XmlDocument p, ref XmlNode r, ref String s, ref Boolean t, ref System.Collections.IEnumerator x, ref XmlNode y, ref XmlAttribute aj, ref XmlNode ak, ref IDisposable disposable, ref XmlElement am, ref XmlAttribute an, ref XmlElement ao, ref XmlElement ap, ref String aq, ref Exception ar, CodeIDECSharpComponent @as)
		{
			// The held IDisposable is released before exitMode 3 is set, so this step must run
			// only while that reference is non-null. A null reference here would throw
			// NullReferenceException before the exit is recorded.
			disposable.Dispose();
			exitMode = 3;
		}

		private static string WinBuiltinTerminalServerLicenseServersSidBadImageFormatException(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref MacOSXgetCharUnknownHigh e, ref object f, ref String g, ref HashSet<string> i, ref List<String> m, ref System.Collections.Generic.List<System.String>.Enumerator pendingEnumerator, ref List<String> r, ref List<String> s, ref String[] t, ref Int32 x, ref String y, ref String aj, ref System.Collections.Generic.List<System.String>.Enumerator ak, ref String al, ref List<String> pendingLines, ref List<String> an, ref String ao, ref String ap, ref String aq, ref List<String> ar, String @as)
		{
			// List<string>.Enumerator is a mutable struct, so the copy stored into
			// pendingEnumerator is the one that must be advanced later. Calling MoveNext on a
			// separate copy would leave this stored position unchanged.
			System.Collections.Generic.List<System.String>.Enumerator enumerator = pendingLines.GetEnumerator();
			pendingEnumerator = enumerator;
			nextState = 288;
			return default;
		}

		private static bool BinaryUCOMIEnumerable(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref ScriptOptions f, ref Script<Object> g, ref Compilation i, ref IEnumerable<Diagnostic> m, ref String p, ref Boolean r, ref CancellationToken s, ref ScriptState<Object> t, ref MethodInfo x, CodeIDECSharpComponent component, GH_IReader aj)
		{
			// An empty or null string in the component's NoMangleVTBYREF member gives 1 * 2 + 403
			// = 405, and any other text gives 403.
			int next = (String.IsNullOrEmpty(component.NoMangleVTBYREF) ? 1 : 0) * 2 + 403;
			nextState = next;

			return default;
		}

		private static System.Collections.Generic.List<System.String> CMSSECTIONIDEVENTMAPSECTIONStelemRef(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.String>> m, ref System.Collections.Generic.KeyValuePair<System.String,System.String> p, ref System.String r, ref System.String s, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> pairEnumerator, ref System.ValueTuple<System.String,System.String> pair, ref System.String resolved, ref System.Exception aj, System.String ak, CodeIDECSharpComponent al)
		{
			// Reads the current tuple from the pair enumerator and keeps it in pair, so later
			// steps can still reach both items after this one returns.
			System.ValueTuple<System.String,System.String> current = pairEnumerator.Current;
			pair = current;
			// Both items of the pair are passed to the resolver, and its result is kept in
			// resolved, where the null check below and later steps can read it.
			System.String result = src.CancellationTokenRegistrationstringBuilder.GetConnectionPointContainerHashElementTransformMetadata.DecoderFallbackBufferNoFreeBuffers(pair.Item1, pair.Item2);
			resolved = result;
			// A non-null resolved value continues at 121 (0 * 2 + 121), and null continues at 123
			// (1 * 2 + 121).
			int branch;
			if (resolved != null)
				branch = 0;
			else
				branch = 1;
			int next = branch * 2 + 121;
			nextState = next;

			return default;
		}

		private static bool charLengetOffsetHigh(ref int nextState, ref int exitMode, ref int resumeState, ref MethodInfo d, Type e, String f)
		{
			// Ends the routine by returning false together with exitMode 0, so the caller takes
			// false as the final answer.
			bool result = false;
			exitMode = 0;
			return result;
		}

		private static String BltUnSCDSCollectionETWBCLProvider(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref MacOSXgetCharUnknownHigh e, ref object f, ref String g, ref HashSet<string> i, ref List<String> m, ref System.Collections.Generic.List<System.String>.Enumerator p, ref List<String> r, ref List<String> s, ref String[] t, ref Int32 x, ref String y, ref String aj, ref System.Collections.Generic.List<System.String>.Enumerator itemEnumerator, ref String al, ref List<String> am, ref List<String> an, ref String ao, ref String ap, ref String aq, ref List<String> ar, String @as)
		{
			// Advances the shared item enumerator. The stride is negative, so when an element was
			// found the step goes to 271 (1 * -2 + 273), and when the list is used up it goes to
			// 273.
			int next = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 273;
			nextState = next;

			return default;
		}

		private static void BinaryFormatterPayload(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref String f, ref String expected, ref String i, ref String m, ref XmlDocument p, ref XmlNode r, ref String s, ref Boolean t, ref System.Collections.IEnumerator x, ref XmlNode y, ref XmlAttribute aj, ref XmlNode node, ref IDisposable al, ref XmlElement am, ref XmlAttribute an, ref XmlElement ao, ref XmlElement ap, ref String aq, ref Exception ar, CodeIDECSharpComponent @as)
		{
			int branch;
			// Compares the node's inner text with the expected string by ordinal comparison that
			// ignores case, so "True" and "TRUE" count as equal. A match gives state 473 and a
			// mismatch gives 474.
			if (String.Equals(node.InnerText, expected, System.StringComparison.OrdinalIgnoreCase))
				branch = 0;
			else
				branch = 1;
			int next = branch * 1 + 473;
			nextState = next;
		}

		private static string SetFaultCMSTIMEUNITTYPEHOURS(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref MacOSXgetCharUnknownHigh e, ref object f, ref String g, ref HashSet<string> i, ref List<String> blocks, ref System.Collections.Generic.List<System.String>.Enumerator pendingEnumerator, ref List<String> r, ref List<String> blockLines, ref String[] t, ref Int32 x, ref String y, ref String aj, ref System.Collections.Generic.List<System.String>.Enumerator ak, ref String al, ref List<String> am, ref List<String> an, ref String ao, ref String ap, ref String aq, ref List<String> ar, String @as)
		{
			// The collected block lines are joined with the platform's newline into one string and
			// appended to blocks. Each block therefore becomes a single list entry, and its line
			// order is kept.
			blocks.Add(String.Join(Environment.NewLine, blockLines));
			// The same stored pendingEnumerator is advanced here. While elements remain, control
			// loops back to 262 (1 * -16 + 278); at the end it goes on to 278.
			int next = (pendingEnumerator.MoveNext() ? 1 : 0) * -16 + 278;
			nextState = next;

			return default;
		}

		private static void ExpandEnvironmentVariablesIsVolatile(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref Object[] f, ref Object[] g, ref int index, ref int m, ref Object p, ref Type r, ref Object s, ref MethodInfo t, ref Object[] x, ref MethodInfo y, ref Object aj, ref Type ak, ref Object al, ref MethodInfo am, ref Object[] an, ref Object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref Grasshopper.Kernel.GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess aw)
		{
			int branch;
			// Looks up the parameter at the shared index in the component's parameter list and
			// tests whether its access is item. This assumes index is within the list, otherwise
			// the indexer throws. Item access leads to 191 and list or tree access leads to 194.
			if (component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource[index].Access == Grasshopper.Kernel.GH_ParamAccess.item)
				branch = 0;
			else
				branch = 1;
			int next = branch * 3 + 191;
			nextState = next;
		}

		private static List<String> IsLeapDayEnumSubcategoriesFlags(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.String>> m, ref System.Collections.Generic.KeyValuePair<System.String,System.String> p, ref System.String r, ref System.String s, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> t, ref System.ValueTuple<System.String,System.String> x, ref System.String y, ref System.Exception aj, System.String ak, CodeIDECSharpComponent al)
		{
			// Leaves with exitMode 1 and resume state 118, returning the default list instead of a
			// result.
			exitMode = 1;
			resumeState = 118;

			return default;
		}

		private static void SafeCompressedStackHandleNotNullableValueTypeConstraint(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref Object[] f, ref Object[] g, ref int i, ref int m, ref Object p, ref Type r, ref Object s, ref MethodInfo t, ref Object[] x, ref MethodInfo y, ref Object aj, ref Type ak, ref Object al, ref MethodInfo am, ref Object[] an, ref Object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref Grasshopper.Kernel.GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess aw)
		{
			int branch;
			// Guards against the component's parameter list being null before it is indexed. Null
			// goes to 185 and a present list goes to 188.
			if (component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource == null)
				branch = 0;
			else
				branch = 1;
			int next = branch * 3 + 185;
			nextState = next;
		}

		private static void getStandardNamegetPerMilleSymbol(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref Object[] f, ref Object[] g, ref int i, ref int m, ref Object p, ref Type r, ref Object s, ref MethodInfo t, ref Object[] x, ref MethodInfo y, ref Object aj, ref Type ak, ref Object al, ref MethodInfo am, ref Object[] an, ref Object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref Grasshopper.Kernel.GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, Grasshopper.Kernel.IGH_DataAccess aw)
		{
			// Sets exitMode 4 and resume state 222 and changes nothing else, so how the exit is
			// handled depends on the caller.
			exitMode = 4;
			resumeState = 222;
		}

		private static string ExporterEventKindNext(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref MacOSXgetCharUnknownHigh e, ref object f, ref String g, ref HashSet<string> i, ref List<String> m, ref System.Collections.Generic.List<System.String>.Enumerator p, ref List<String> r, ref List<String> s, ref String[] t, ref Int32 x, ref String y, ref String aj, ref System.Collections.Generic.List<System.String>.Enumerator ak, ref String al, ref List<String> pendingLines, ref List<String> an, ref String line, ref String ap, ref String aq, ref List<String> ar, String @as)
		{
			// Appends the current line to pendingLines, then returns to state 285, which continues
			// the line loop.
			pendingLines.Add(line);
			nextState = 285;
			return default;
		}

		private static bool CausalitySynchronousWorkAccessDeniedObject(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref String e, ref Object f, ref HashSet<string> extensions, ref src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer i, ref System.Collections.Generic.IEnumerator<System.String> m, ref System.String filePath, ref System.String extension, ref System.Boolean s, CodeIDECSharpComponent t)
		{
			// Path.GetExtension keeps the leading dot, so "script.cs" yields ".cs". A path with no
			// extension yields an empty string, and a null path yields null.
			System.String current = Path.GetExtension(filePath);
			extension = current;
			// Membership is tested with the set's own comparer. A listed extension selects 426 (1
			// * 1 + 425), and any other extension selects 425.
			int next = (extensions.Contains(extension) ? 1 : 0) * 1 + 425;
			nextState = next;

			return default;
		}

		private static void IndexOfDefinition(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref String e, ref System.Exception f, ref Object g, ref System.Boolean i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref String r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref Grasshopper.Kernel.GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref System.Collections.Generic.List<String> aw, ref System.Collections.Generic.List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref System.ValueTuple<System.Int32,System.Int32> be, ref String bf, ref String bg, ref XDocument bh, ref System.Collections.Generic.IEnumerator<System.String> bi, ref System.String bj, ref System.String bk, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> bl, ref System.ValueTuple<System.String,System.String> bm, ref System.String bn, ref System.Exception bo, ref ScriptOptions bp, ref Script<Object> bq, ref Microsoft.CodeAnalysis.Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref MethodInfo bw, ref System.Exception bx, CodeIDECSharpComponent by)
		{
			// Moves on to state 382 and leaves all shared values as they are.
			nextState = 382;
		}

		private static System.Collections.Generic.List<System.String> OrdinalObjectCreationDelegate(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref List<String> lines, ref Object f, ref CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.String>> m, ref System.Collections.Generic.KeyValuePair<System.String,System.String> p, ref System.String r, ref System.String s, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> t, ref System.ValueTuple<System.String,System.String> x, ref System.String y, ref System.Exception aj, System.String ak, CodeIDECSharpComponent al)
		{
			// Hands back the same list object held in lines, not a copy, and marks the end of the
			// routine with exitMode 0.
			System.Collections.Generic.List<System.String> result = lines;
			exitMode = 0;

			return result;
		}

		private static bool CrossAppDomainMapDecoderUTFFallback(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref Boolean s, ref Boolean t, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator x, ref ClassDeclarationSyntax y, ref INamedTypeSymbol symbol, ref INamedTypeSymbol targetSymbol, ref Boolean al, ref Exception am, ref String an, System.String ao)
		{
			// Copies the symbol into targetSymbol, so the symbol that was found stays available
			// after its source variable is reused, then moves to state 141.
			INamedTypeSymbol current = symbol;
			targetSymbol = current;
			nextState = 141;

			return default;
		}

		private static string IsolatedStoragePermissionAttributeCMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDED(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref MacOSXgetCharUnknownHigh e, ref object f, ref String g, ref HashSet<string> i, ref List<String> m, ref System.Collections.Generic.List<System.String>.Enumerator p, ref List<String> results, ref List<String> s, ref String[] t, ref Int32 x, ref String item, ref String aj, ref System.Collections.Generic.List<System.String>.Enumerator ak, ref String al, ref List<String> am, ref List<String> an, ref String ao, ref String ap, ref String aq, ref List<String> ar, String @as)
		{
			// Appends the current item to results and goes to 267. The list keeps duplicates and
			// keeps them in the order they were visited.
			results.Add(item);
			nextState = 267;
			return default;
		}

		private static string MethodOnTypeBuilderInstantiationReduce(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref MacOSXgetCharUnknownHigh e, ref object f, ref String g, ref HashSet<string> i, ref List<String> m, ref System.Collections.Generic.List<System.String>.Enumerator p, ref List<String> r, ref List<String> s, ref String[] t, ref Int32 x, ref String y, ref String aj, ref System.Collections.Generic.List<System.String>.Enumerator ak, ref String al, ref List<String> am, ref List<String> an, ref String ao, ref String ap, ref String aq, ref List<String> ar, String @as)
		{
			// Exits with mode 3 and records 293 as the resume state, returning the default string.
			exitMode = 3;
			resumeState = 293;
			return default;
		}

		private static void AppendLineAppendFormat(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref String e, ref System.Exception f, ref Object g, ref System.Boolean i, ref List<ParamInfo> m, ref List<ParamInfo> parameters, ref String r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 index, ref Grasshopper.Kernel.GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref System.Collections.Generic.List<String> aw, ref System.Collections.Generic.List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref System.ValueTuple<System.Int32,System.Int32> be, ref String bf, ref String bg, ref XDocument bh, ref System.Collections.Generic.IEnumerator<System.String> bi, ref System.String bj, ref System.String bk, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> bl, ref System.ValueTuple<System.String,System.String> bm, ref System.String bn, ref System.Exception bo, ref ScriptOptions bp, ref Script<Object> bq, ref Microsoft.CodeAnalysis.Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref MethodInfo bw, ref System.Exception bx, CodeIDECSharpComponent by)
		{
			// Raises the shared parameter index before the bounds test. With 3 parameters and
			// index 2, it becomes 3, the test 3 < 3 fails, and control leaves the loop at 342.
			// With index 1 it becomes 2 and control loops at 1 * -7 + 342 = 335.
			int incremented = index + 1;
			index = incremented;
			int next = (index < parameters.Count ? 1 : 0) * -7 + 342;
			nextState = next;
		}

		private static List<String> getHelpLinkFormatWithInnerException(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref List<String> e, ref Object boxed, ref CancellationToken g, ref XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.String>> m, ref System.Collections.Generic.KeyValuePair<System.String,System.String> p, ref System.String value, ref System.String s, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> t, ref System.ValueTuple<System.String,System.String> x, ref System.String y, ref System.Exception aj, System.String ak, CodeIDECSharpComponent al)
		{
			// The ref value is read into a local, and then the string is compared with one built
			// from a zero-length char array.
			String current = value;

			char[] emptyChars = new char[0];
			Object boxedChars = emptyChars;
			// The zero-length char array is also stored into the shared boxed slot, replacing what
			// was there before.
			boxed = boxedChars;

			int branch;
			// A value that differs from that string goes to 108, and an equal value goes to 112 (1
			// * 4 + 108). A null value is not equal to it, so null also goes to 108.
			if (current != new String(emptyChars))
				branch = 0;
			else
				branch = 1;
			int next = branch * 4 + 108;
			nextState = next;

			return default;
		}

		private static void IsolatedStorageFileStreamBegin(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref String e, ref System.Exception f, ref Object g, ref System.Boolean i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref String r, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo t, ref ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref Grasshopper.Kernel.GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref System.Collections.Generic.List<String> aw, ref System.Collections.Generic.List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref System.ValueTuple<System.Int32,System.Int32> be, ref String bf, ref String bg, ref XDocument bh, ref System.Collections.Generic.IEnumerator<System.String> bi, ref System.String bj, ref System.String bk, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> bl, ref System.ValueTuple<System.String,System.String> bm, ref System.String bn, ref System.Exception bo, ref ScriptOptions bp, ref Script<Object> bq, ref Microsoft.CodeAnalysis.Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref MethodInfo bw, ref System.Exception bx, CodeIDECSharpComponent by)
		{
			// Advances the shared parameter enumerator, which is kept by ref so that its struct
			// position persists. A further parameter leads to 311 and the end of the list leads to
			// 313.
			int next = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 313;
			nextState = next;
		}

		private static bool TryGetTargetMaxBinaryLength(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref String folder, ref String f, ref String g, ref Boolean i, ref String m, ref Object p, CodeIDECSharpComponent component, String s)
		{
			// Asks the component for its script folder path and keeps it in folder for the steps
			// that follow.
			String path = component.GetScriptFolderPath();
			folder = path;
			// Directory.Exists returns false both for a missing folder and for a null or invalid
			// path, so all of those go to state 13. Only an existing folder goes to 14.
			int next = (Directory.Exists(folder) ? 1 : 0) * 1 + 13;
			nextState = next;
			return default;
		}

		private static void LocalFindAndPopgetTypeContractsAreFor(ref int nextState, ref int exitMode, ref int resumeState, ref Object d, ref String e, ref String f, ref String g, ref String i, ref String m, ref String p, ref String r, ref String s, ref String t, ref String x, ref String y, ref String aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref String aq, ref String ar, ref String @as, ref String at, ref Guid au, ref String av, ref String aw, ref String ax, ref String ay, String az, String ba, CodeIDECSharpComponent component)
		{
			// Tests the component's ReadOnlyCollectiongetSize text. A null or empty value gives 1
			// * 2 + 26 = 28, and any other value gives 26.
			int next = (String.IsNullOrEmpty(component.ReadOnlyCollectiongetSize) ? 1 : 0) * 2 + 26;
			nextState = next;
		}

		private static List<String> IsVisibleIncludeMissing(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.Object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<System.String,System.String>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<System.String,System.String> entry, ref System.String r, ref System.String s, ref System.Collections.Generic.IEnumerator<System.ValueTuple<System.String,System.String>> t, ref System.ValueTuple<System.String,System.String> x, ref System.String y, ref System.Exception aj, System.String ak, CodeIDECSharpComponent al)
		{
			// Takes the current key/value entry from the dictionary-style enumerator and stores it
			// in entry for later steps.
			System.Collections.Generic.KeyValuePair<System.String,System.String> current = entryEnumerator.Current;
			entry = current;
			int branch;
			// The entry's value is treated as a file path. If a file exists there the step goes to
			// 92, and a missing file, or a null or invalid path, goes to 94.
			if (File.Exists(entry.Value))
				branch = 0;
			else
				branch = 1;
			int next = branch * 2 + 92;
			nextState = next;
			return default;
		}

		private static void getClsidgetAppend(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref Object[] f, ref Object[] g, ref int i, ref int m, ref Object p, ref Type r, ref Object s, ref MethodInfo t, ref Object[] x, ref MethodInfo y, ref Object aj, ref Type ak, ref Object al, ref MethodInfo am, ref Object[] an, ref Object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref Grasshopper.Kernel.GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess aw)
		{
			// Checks whether the component's ResetAbortIDisposableToIClosableAdapter member has
			// been set. Null goes to state 206 and a set value goes to 207.
			int branch;
			if(component.ResetAbortIDisposableToIClosableAdapter == null)
				branch = 0;
			else
				branch = 1;
			int next = branch * 1 + 206;
			nextState = next;
		}

		private static bool RanToCompletionIsSystem(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.String e, ref System.Object f, ref System.Collections.Generic.HashSet<System.String> g, ref src.SideBySidegetLocalizationResources.TypeNameNativePositionPointer i, ref System.Collections.Generic.IEnumerator<System.String> m, ref System.String p, ref System.String r, ref System.Boolean s, CodeIDECSharpComponent t)
		{
			// Finishes with false and exitMode 0, so the caller receives false without any file or
			// extension data being changed.
			bool result = false;
			exitMode = 0;
			return result;
		}

		private static bool IdentifierAuthoritySetGroup(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref Object e, ref ScriptOptions f, ref Script<Object> g, ref Compilation i, ref IEnumerable<Diagnostic> m, ref String p, ref Boolean succeeded, ref CancellationToken s, ref ScriptState<Object> t, ref MethodInfo x, CodeIDECSharpComponent y, GH_IReader aj)
		{
			// Returns the shared succeeded flag as the routine's result with exitMode 0, so the
			// result is whatever earlier steps left in that flag.
			Boolean result = succeeded;
			exitMode = 0;

			return result;
		}
	}
}

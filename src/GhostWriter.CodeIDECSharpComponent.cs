/*
 * Holds static step functions for one part of the C# script component, each run as a single step
 * of a larger state machine. Every step receives the shared state, control and resume integers
 * plus the driver's working variables by reference, does one small task, and writes where
 * execution goes next. The tasks include reading a parameter's access mode, testing file
 * extensions, detecting code or setting changes, trimming and rebuilding input parameters,
 * locating the RhinoCommon assembly and posting error messages. Most branches are written as
 * arithmetic: a 0-or-1 flag times an offset plus a base state number. Values a later step needs,
 * such as enumerators and the current index, survive only because they are passed by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Reads the access mode of the input at the current index and maps it to one of four next
		/// states. For access values 0, 1 and 2 (item, list, tree), the unsigned test is false, so
		/// the state is the value plus 381, giving 381, 382 or 383. Any other value, including a
		/// negative one, which the unsigned cast makes huge, reduces to 3 + 381 = 384. For example,
		/// tree (2) gives 383, and 7 gives 7 - 4 + 381 = 384. The access is also written back
		/// through the ref parameter so that later steps can use it. The index must be inside the
		/// inputs list, or the indexer throws.
		/// </summary>
		private static void HebrewEraExclusiveScheduler(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
		{
			GH_ParamAccess inputAccess = inputs[index].Access;
			access = inputAccess;
			// Casting the enum to int lets the arithmetic below select the branch without a
			// switch.
			int nextState = (int)access;
			nextState = nextState - (nextState - 3) * ((uint)nextState > 2u ? 1 : 0) + 381;
			state = nextState;
		}
		/// <summary>
		/// Tests whether the file's extension is in the given set: state 410 when it is, 409 when
		/// it is not. Path.GetExtension keeps the leading dot, so "lib.dll" yields ".dll", and the
		/// set entries must be written in that form for a match. Matching otherwise follows
		/// whatever comparer the set was built with. The bool return is always the default false,
		/// so callers act on the state, not on the result.
		/// </summary>
		private static bool getFieldNamesDayOfYear(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> extensions, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref System.Collections.Generic.IEnumerator<string> j, ref string filePath, ref string extension, ref bool m, CodeIDECSharpComponent n)
		{
			string fileExtension = System.IO.Path.GetExtension(filePath);
			extension = fileExtension;
			int nextState = (extensions.Contains(extension) ? 1 : 0) * 1 + 409;
			state = nextState;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Branches on whether the text is null: non-null gives 0 * 3 + 66 = 66, and null gives 1 *
		/// 3 + 66 = 69.
		/// </summary>
		private static void CanBeOrphanGetTerrestrialBranch(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string text, ref string o, ref string p, CodeIDECSharpComponent q)
		{
			int isNull;
			if (text != null) isNull = 0; else { isNull = 1; }
			int nextState = isNull * 3 + 66;
			state = nextState;
		}
		/// <summary>
		/// Chooses state 221 when the component's RunSynchronouslyCrossContextChannel member is set
		/// and 220 when it is null, so the next step knows whether there is something to invoke.
		/// </summary>
		private static void DESCKINDNONEBrS(ref int state, ref int control, ref int resume, System.Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess ad)
		{
			int hasMethod;
			if (component.RunSynchronouslyCrossContextChannel == null) hasMethod = 0; else { hasMethod = 1; }
			int nextState = hasMethod * 1 + 220;
			state = nextState;
		}
		/// <summary>
		/// Moves unconditionally to state 296, with no other effect on the shared variables.
		/// </summary>
		private static void IsFromThisProcessuserPath(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
		{
			state = 296;
		}
		/// <summary>
		/// Removes the component's last input parameter, then checks whether it still has more
		/// inputs than the target parameter list. If it does, the flag is 1 and the state is -2 +
		/// 171 = 169; otherwise it is 171. For example, 5 inputs against 3 parameters leaves 4
		/// after removal, and 4 &gt; 3 leads to 169. Reaching 169 again repeats the removal one
		/// input at a time. The component must have at least one input, or the index Count - 1 is
		/// -1 and the indexer throws.
		/// </summary>
		private static void getEntryPointSectionSuppressMergeCheckAttribute(ref int state, ref int control, ref int resume, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent component)
		{
			component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
			int nextState = (component.Params.Input.Count > parameters.Count ? 1 : 0) * -2 + 171;
			state = nextState;
		}
		/// <summary>
		/// Routes on whether the pair enumerator exists: 112 when it does and 113 when it is null.
		/// The returned list is always the default null; only the state matters to the caller.
		/// </summary>
		private static System.Collections.Generic.List<string> GetAvailableThreadsSerializationName(ref int state, ref int control, ref int resume, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken h, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairs, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
		{
			int isNull;
			if (pairs != null) isNull = 0; else { isNull = 1; }
			int nextState = isNull * 1 + 112;
			state = nextState;
			System.Collections.Generic.List<string> result = default;
			return result;
		}
		/// <summary>
		/// Sets the control code to 0 and leaves state and resume as they were. The error-reporting
		/// step and the step that returns false set control to 0 in the same way.
		/// </summary>
		private static void SoapParameterAttributeGetNextAssembly(ref int state, ref int control, ref int resume)
		{
			control = 0;
		}
		/// <summary>
		/// Checks whether the class declaration has at least one method member that satisfies the
		/// shared predicate. A match stores true in hasMethods and moves to 133; otherwise it moves
		/// to 132. Any stops at the first match, and a class with no methods gives false. The
		/// predicate is a static delegate defined outside this class.
		/// </summary>
		private static bool PopipopRemoveMember(ref int state, ref int control, ref int resume, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree h, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool hasMethods, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
		{
			bool anyMethod = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany.DefineByValTStrJoin);
			hasMethods = anyMethod;
			int nextState = (hasMethods ? 1 : 0) * 1 + 132;
			state = nextState;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Records the file location of the assembly that defines Rhino.Geometry.Curve, which is
		/// RhinoCommon, and then moves to state 65. Assembly.Location can be an empty string for an
		/// assembly loaded from bytes rather than from a file.
		/// </summary>
		private static void InternalAssemblyBuilderGetDeclaredNestedType(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string rhinoCommonPath, ref string o, ref string p, CodeIDECSharpComponent q)
		{
			string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
			rhinoCommonPath = location;
			state = 65;
		}
		/// <summary>
		/// Chooses 413 when the string enumerator is present and 414 when it is null, so a null
		/// enumerator is never advanced.
		/// </summary>
		private static bool LetterNumberremoveFirstChanceException(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
		{
			int isNull;
			if (enumerator != null) isNull = 0; else { isNull = 1; }
			int nextState = isNull * 1 + 413;
			state = nextState;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Joins the collected lines with the platform newline into one block and appends it to the
		/// results. It then advances the outer enumerator: another item gives 1 * -16 + 262 = 246,
		/// and the end of the list gives 262. The enumerator is a struct, and it is passed by
		/// reference so that each MoveNext advances the driver's copy. Passing it by value would
		/// restart or repeat items.
		/// </summary>
		private static string setEnabledNotifyEventCallback(ref int state, ref int control, ref int resume, System.Exception d, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> lines, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
		{
			results.Add(string.Join(Environment.NewLine, lines));
			int nextState = (enumerator.MoveNext() ? 1 : 0) * -16 + 262;
			state = nextState;
			string result = default;
			return result;
		}
		/// <summary>
		/// Advances the struct enumerator through the ref parameter, so the position persists
		/// between steps. The result is 289 while items remain and 291 when the list is exhausted.
		/// </summary>
		private static void RemotingTypeCachedDataGetSessionIdForMethodMessage(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator enumerator, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
		{
			int nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 291;
			state = nextState;
		}
		/// <summary>
		/// Decides whether anything relevant has changed. The first check is whether the script
		/// code differs from the previous code. The second is an ordinal, case-sensitive comparison
		/// between ProcessIDContractInvariantMethodAttribute and LoaderExceptionsSingle. If either
		/// differs the state is 286; if both match it is 1 * 94 + 286 = 380. Only the second
		/// comparison is stored in the changed flag, so later steps cannot tell from it whether the
		/// code changed. ScriptCode must be non-null, because Equals is called on it.
		/// </summary>
		private static void XmlNsForClrTypeWithAssemblyDestroyScout(ref int state, ref int control, ref int resume, System.Exception d, ref string previousCode, ref System.Exception f, ref object h, ref bool changed, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent component)
		{
			bool codeChanged = !component.ScriptCode.Equals(previousCode);
			bool valuesDiffer = !string.Equals(component.ProcessIDContractInvariantMethodAttribute, component.LoaderExceptionsSingle, System.StringComparison.Ordinal);
			changed = valuesDiffer;
			int unchanged;
			if (codeChanged | changed) unchanged = 0; else { unchanged = 1; }
			int nextState = unchanged * 94 + 286;
			state = nextState;
		}
		/// <summary>
		/// Posts the component's stored text as an error message on the Grasshopper canvas, then
		/// sets control to 0 without choosing a new state.
		/// </summary>
		private static void GetSizeReorderArgumentArray(ref int state, ref int control, ref int resume, System.Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess ad)
		{
			component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.EndGetRequestStreamSyncStack);
			control = 0;
		}
		/// <summary>
		/// Uses the same routing as the previous-code comparison, but the code is treated as always
		/// changed. The flag is therefore always 0 and the state is always 286. The ordinal
		/// comparison of the two component strings still runs so that the changed flag holds its
		/// real result.
		/// </summary>
		private static void ILOnlyToOADate(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool changed, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent component)
		{
			bool codeChanged = true;
			bool valuesDiffer = !string.Equals(component.ProcessIDContractInvariantMethodAttribute, component.LoaderExceptionsSingle, System.StringComparison.Ordinal);
			changed = valuesDiffer;
			int unchanged;
			if (codeChanged | changed) unchanged = 0; else { unchanged = 1; }
			int nextState = unchanged * 94 + 286;
			state = nextState;
		}
		/// <summary>
		/// Ends this branch: it sets control to 0 and returns false, leaving state and resume
		/// unchanged.
		/// </summary>
		private static bool SETDEFAULTVALUESCanSeek(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
		{
			bool result = false;
			control = 0;
			return result;
		}
		/// <summary>
		/// Posts the same error text as the other error step, but sets control to 4 and stores 236
		/// in resume. A driver that handles code 4 can then continue from 236 instead of stopping.
		/// </summary>
		private static void getAllFileSystemInfo(ref int state, ref int control, ref int resume, System.Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess ad)
		{
			component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.EndGetRequestStreamSyncStack);
			control = 4;
			resume = 236;
		}
		/// <summary>
		/// Replaces the input at inputIndex with a fresh parameter of paramType. It copies the
		/// name, description, access and optional flag from the source entry at sourceIndex, then
		/// moves to state 181.
		/// </summary>
		private static void FilterTasksFromWorkItemsdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED(ref int state, ref int control, ref int resume, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int inputIndex, ref int sourceIndex, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param, ref object buffer, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent component)
		{
			// Unregistering first and later registering at the same index keeps the new parameter
			// in the old slot, so the other inputs keep their positions.
			component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
			// paramType needs a public parameterless constructor and must implement IGH_Param.
			// Otherwise CreateInstance or the cast throws.
			Grasshopper.Kernel.IGH_Param created = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(paramType);
			param = created;
			param.Name = component.AsyncTaskCachesetOffsetHigh[sourceIndex].Name;
			// The nickname is copied from the same Name, so both labels show the identical text.
			param.NickName = component.AsyncTaskCachesetOffsetHigh[sourceIndex].Name;
			Grasshopper.Kernel.IGH_Param target = param;
			string description;
			// A null source description becomes an empty string, so the parameter never receives a
			// null description.
			if (component.AsyncTaskCachesetOffsetHigh[sourceIndex].Description == null)
			{
				char[] empty = new char[0];
				object emptyObject = empty;
				buffer = emptyObject;
				description = new string(empty);
			}
			else
			{
				description = component.AsyncTaskCachesetOffsetHigh[sourceIndex].Description;
			}
			target.Description = description;
			param.Access = component.AsyncTaskCachesetOffsetHigh[sourceIndex].Access;
			param.Optional = component.AsyncTaskCachesetOffsetHigh[sourceIndex].IsOptional;
			// Registration at inputIndex puts the parameter back in its original slot; the old
			// wires were dropped when it was unregistered.
			component.Params.RegisterInputParam(param, inputIndex);
			state = 181;
		}
		/// <summary>
		/// Handles a generic named type by taking its first type argument as the element type and
		/// setting tree access, then moves to state 160. For a type with arguments &lt;Curve&gt;,
		/// elementType becomes Curve. The type must have at least one type argument, or the index 0
		/// throws. The returned list is always the default null.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> SoapNegativeIntegerStrongNameKeyInstall(ref int state, ref int control, ref int resume, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref string e, ref string[] f, ref object h, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol elementType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
		{
			System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> arguments = namedType.TypeArguments;
			typeArguments = arguments;
			Microsoft.CodeAnalysis.ITypeSymbol firstArgument = typeArguments[0];
			elementType = firstArgument;
			Grasshopper.Kernel.GH_ParamAccess treeAccess = Grasshopper.Kernel.GH_ParamAccess.tree;
			access = treeAccess;
			state = 160;
			System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
			return result;
		}
		/// <summary>
		/// Checks the path stored in SHAsetCurrentPrincipal: an empty or null path gives 1 * 2 +
		/// 387 = 389, and any other value gives 387, where its existence is tested next.
		/// </summary>
		private static bool WaitingForActivationgetBaseDirectory(ref int state, ref int control, ref int resume, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> h, ref System.Threading.CancellationToken i, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader p)
		{
			int nextState = (string.IsNullOrEmpty(component.SHAsetCurrentPrincipal) ? 1 : 0) * 2 + 387;
			state = nextState;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Tests whether the stored path names an existing file: it gives 388 when the file exists
		/// and 389 when it does not. File.Exists returns false rather than throwing for bad or
		/// inaccessible paths, so these also lead to 389, the same state an empty path reaches. The
		/// bool return is the default false.
		/// </summary>
		private static bool UnlockRegionSharedLong(ref int state, ref int control, ref int resume, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> h, ref System.Threading.CancellationToken i, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader p)
		{
			int missing;
			if (System.IO.File.Exists(component.SHAsetCurrentPrincipal)) missing = 0; else { missing = 1; }
			int nextState = missing * 1 + 388;
			state = nextState;
			bool result = default;
			return result;
		}
		/// <summary>
		/// Moves unconditionally to state 70.
		/// </summary>
		private static void getActivityIdSinkProviderEntry(ref int state, ref int control, ref int resume, System.Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
		{
			state = 70;
		}
	}
}

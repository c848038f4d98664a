/*
 * Splits several CodeIDECSharpComponent routines into static steps, each doing one small action on
 * locals passed by ref and then naming the state to run next. A branching step turns a condition
 * into 0 or 1, then scales and offsets it into a state number, so one expression chooses between
 * two successors. Later steps read the values earlier steps write, such as currentSymbol, index,
 * pending or seen, so every step in a run must share the same ref locals. Finishing steps set
 * exitCode instead, and some also store a resumeState. The steps cover Roslyn base-type checks,
 * list filtering, XML node text matching, path lookup, clipboard copy and error reporting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Grasshopper.Kernel;
using GhostWriter.UI;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using Python.Runtime;
using RH = Rhino.Geometry; 
using NList = System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>;
using NItem = System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure;
using System.Collections.Concurrent;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Copies symbol into currentSymbol, which CompareBaseTypeStep later reads to test its
		/// BaseType. It then moves to state 126. The bool result is always false because the step
		/// returns default; the routing lives only in nextState.
		/// </summary>
		private static bool CaptureTypeSymbolStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool matched, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentSymbol, ref bool isMatch, ref System.Exception failure, ref string message, string source)
		{
			Microsoft.CodeAnalysis.INamedTypeSymbol ql = symbol;
			currentSymbol = ql;
			nextState = 126;
			return default;
		}

		/// <summary>
		/// Filters component.getReferencedAssemblyLastEvent twice, once with each predicate, into
		/// enabledItems and disabledItems, then goes to state 170. The two filters are independent,
		/// so an item passing both predicates lands in both lists and one passing neither lands in
		/// none.
		/// </summary>
		private static void SplitReferencedItemsStep(ref int nextState, ref int exitCode, ref int resumeState, ref NList enabledItems, ref NList disabledItems, ref int inputCount, ref int outputCount, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param, ref object instance, ref Grasshopper.Kernel.IGH_Param inputParam, ref int index, ref int otherIndex, ref System.Type otherType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newParam, CodeIDECSharpComponent component)
		{
			// ToList copies the filtered items into a new list, so later changes to
			// getReferencedAssemblyLastEvent do not alter enabledItems. The source is enumerated
			// once for each of the two filters.
			NList ql = component.getReferencedAssemblyLastEvent.Where(new Func<NItem, bool>(CatchTypeDomain.MillisecondsJson.ConverterSequentialLayout)).ToList();
			enabledItems = ql;
			NList qm = component.getReferencedAssemblyLastEvent.Where(new Func<NItem, bool>(CatchTypeDomain.MillisecondsJson.RectArraysetUnmanagedCode)).ToList();
			disabledItems = qm;
			nextState = 170;
		}

		/// <summary>
		/// Routes on found alone. The bool result is default, which is false, and is not part of
		/// the routing.
		/// </summary>
		private static bool BranchOnFoundStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool matched, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentSymbol, ref bool isMatch, ref System.Exception failure, ref string message, string source)
		{
			// found true gives 1 * 1 + 136 = 137; found false gives 0 + 136 = 136.
			int sinfo = ((found ? 1 : 0) * 1) + 136;
			nextState = sinfo;
			return default;
		}

		/// <summary>
		/// Appends candidate to pending and continues at state 343. This step performs no Contains
		/// check of its own.
		/// </summary>
		private static void AddPendingItemStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref System.Exception caught, ref object boxed, ref bool flag, ref NList items, ref NList otherItems, ref string name, ref NList.Enumerator itemEnumerator, ref NItem item, ref NItem otherItem, ref string itemName, ref int index, ref string typeName, ref string nickName, ref string description, ref string category, ref string subCategory, ref string paramName, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string defaultName, ref int count, ref string label, ref int position, ref List<string> pending, ref List<string> added, ref string[] files, ref int fileIndex, ref string candidate, ref string entry, ref string folder, ref string projectPath, ref (int major, int minor) version, ref string versionText, ref string projectText, ref XDocument project, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string line, ref string packageName, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string result, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
		{
			pending.Add(candidate);
			nextState = 343;
		}

		/// <summary>
		/// Moves to the next position and decides whether the loop over items goes on. items must
		/// be non-null, since its Count is read.
		/// </summary>
		private static void AdvanceIndexStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref System.Exception caught, ref object boxed, ref bool flag, ref NList items, ref NList otherItems, ref string name, ref NList.Enumerator itemEnumerator, ref NItem item, ref NItem otherItem, ref string itemName, ref int index, ref string typeName, ref string nickName, ref string description, ref string category, ref string subCategory, ref string paramName, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string defaultName, ref int count, ref string label, ref int position, ref List<string> pending, ref List<string> added, ref string[] files, ref int fileIndex, ref string candidate, ref string entry, ref string folder, ref string projectPath, ref (int major, int minor) version, ref string versionText, ref string projectText, ref XDocument project, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string line, ref string packageName, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string result, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
		{
			// index is incremented before the bound test, so the test sees the new value.
			int sinfo = index + 1;
			index = sinfo;
			// Example with 3 items: index 1 becomes 2, and 2 < 3 gives 1 * -16 + 318 = 302. index
			// 2 becomes 3, which is not below 3, so the result is 0 + 318 = 318.
			int sinfo2 = ((index < items.Count ? 1 : 0) * -16) + 318;
			nextState = sinfo2;
		}

		/// <summary>
		/// Advances itemEnumerator and routes on the result. NList.Enumerator is a struct, so
		/// passing it by ref is what lets the advance persist across steps.
		/// </summary>
		private static void MoveNextItemStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref System.Exception caught, ref object boxed, ref bool flag, ref NList items, ref NList otherItems, ref string name, ref NList.Enumerator itemEnumerator, ref NItem item, ref NItem otherItem, ref string itemName, ref int index, ref string typeName, ref string nickName, ref string description, ref string category, ref string subCategory, ref string paramName, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string defaultName, ref int count, ref string label, ref int position, ref List<string> pending, ref List<string> added, ref string[] files, ref int fileIndex, ref string candidate, ref string entry, ref string folder, ref string projectPath, ref (int major, int minor) version, ref string versionText, ref string projectText, ref XDocument project, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string line, ref string packageName, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string result, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
		{
			// MoveNext true gives 1 * -2 + 297 = 295, where itemEnumerator.Current is valid. false
			// gives 297 once the list is exhausted.
			int sinfo = ((itemEnumerator.MoveNext() ? 1 : 0) * -2) + 297;
			nextState = sinfo;
		}

		/// <summary>
		/// Places component.ScriptCode on the Windows clipboard and finishes with exitCode 0. The
		/// text is read from the component at the moment of the call.
		/// </summary>
		private static void CopyScriptToClipboardStep(ref int nextState, ref int exitCode, ref int resumeState, CodeIDECSharpComponent component)
		{
			// Clipboard access through Windows Forms needs a single-threaded-apartment thread;
			// called from another apartment it throws.
			System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
			exitCode = 0;
		}

		/// <summary>
		/// Routes on whether currentSymbol derives directly from baseType. currentSymbol must be
		/// non-null here, since its BaseType is read.
		/// </summary>
		private static bool CompareBaseTypeStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool matched, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentSymbol, ref bool isMatch, ref System.Exception failure, ref string message, string source)
		{
			int sinfo;
			// SymbolEqualityComparer.Default compares symbols by identity of the type rather than
			// by object reference, and it ignores nullable annotations. Two symbol objects for the
			// same class therefore count as equal.
			if (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(currentSymbol.BaseType, baseType)) sinfo = 0;
			else sinfo = 1;
			// A match gives 0 * 1 + 124 = 124; a mismatch gives 1 * 1 + 124 = 125.
			int sinfo2 = (sinfo * 1) + 124;
			nextState = sinfo2;
			return default;
		}

		/// <summary>
		/// Routes on whether childNode's text equals text. childNode must be non-null.
		/// </summary>
		private static void CompareNodeTextStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref string filePath, ref string text, ref string scriptFolder, ref string csprojPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string name, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement reference, ref string message, ref Exception failure, CodeIDECSharpComponent component)
		{
			int sinfo;
			// The comparison is ordinal and ignores case, so "Foo.dll" matches "FOO.DLL" and no
			// culture rules apply. InnerText joins the text of every descendant of childNode.
			if (string.Equals(childNode.InnerText, text, System.StringComparison.OrdinalIgnoreCase)) sinfo = 0;
			else sinfo = 1;
			// Equal text gives 457; different text gives 458.
			int sinfo2 = (sinfo * 1) + 457;
			nextState = sinfo2;
		}

		/// <summary>
		/// Returns result as the routine's value and ends with exitCode 0. This hands back the same
		/// list instance, not a copy.
		/// </summary>
		private static List<string> ReturnResultListStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref List<string> result, ref object boxed, ref System.Threading.CancellationToken token, ref XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, string path, CodeIDECSharpComponent component)
		{
			List<string> sinfo = result;
			exitCode = 0;
			return sinfo;
		}

		/// <summary>
		/// Restores the component's stored content and then its dependencies, then marks
		/// JavaStoreLocation true and finishes with exitCode 0.
		/// </summary>
		private static void RestoreStateStep(ref int nextState, ref int exitCode, ref int resumeState, ref object boxed, CodeIDECSharpComponent component)
		{
			// RestoreDeserialisedFileContent runs before RestoreDependencies. If either call
			// throws, the flag assignment below is never reached and JavaStoreLocation keeps its
			// old value.
			component.RestoreDeserialisedFileContent();
			component.RestoreDependencies();
			component.JavaStoreLocation = true;
			exitCode = 0;
		}

		/// <summary>
		/// Disposes nameEnumerator and ends the routine with exitCode 3. The string result is
		/// default, which is null.
		/// </summary>
		private static string DisposeNameEnumeratorStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref ReadCacheMutexAuditRule context, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> first, ref List<string> second, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> listA, ref List<string> listB, ref string name1, ref string name2, ref string name3, ref List<string> results, string input)
		{
			nameEnumerator.Dispose();
			exitCode = 3;
			return default;
		}

		/// <summary>
		/// Adds an Error-level runtime message to the component, then finishes with exitCode 0.
		/// </summary>
		private static void ReportErrorMessageStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref object[] args, ref object[] values, ref int index, ref int count, ref object target, ref System.Type type, ref object instance, ref System.Reflection.MethodInfo method, ref object[] callArgs, ref System.Reflection.MethodInfo setter, ref object value, ref System.Type otherType, ref object otherInstance, ref System.Reflection.MethodInfo getter, ref object[] getArgs, ref object[] setArgs, ref NList items, ref int paramIndex, ref int paramCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
		{
			// The text comes from component.ConsoleCancelEventArgsAsyncRenewal as it stands at
			// this moment. Whatever last wrote that member decides the message shown.
			component.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, component.ConsoleCancelEventArgsAsyncRenewal);
			exitCode = 0;
		}

		/// <summary>
		/// Disposes entryEnumerator, sets exitCode 3 and returns null instead of a list. This is
		/// the same exit shape as DisposeNameEnumeratorStep. entryEnumerator is an interface
		/// reference and must be non-null, since Dispose is called on it directly.
		/// </summary>
		private static List<string> DisposeEntryEnumeratorStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref List<string> result, ref object boxed, ref System.Threading.CancellationToken token, ref XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, string path, CodeIDECSharpComponent component)
		{
			entryEnumerator.Dispose();
			exitCode = 3;
			return default;
		}

		/// <summary>
		/// Stores the file path of the loaded assembly that defines GH_Component into
		/// grasshopperPath, then goes to state 65.
		/// </summary>
		private static void GetGrasshopperLocationStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref object boxed, ref string folder, ref string path, ref System.Threading.CancellationToken token, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string grasshopperPath, ref string value, ref string message, CodeIDECSharpComponent component)
		{
			// The path comes from the assembly actually loaded in the process, not from any
			// setting, so it follows wherever Grasshopper was loaded from.
			string sinfo = typeof(GH_Component).Assembly.Location;
			grasshopperPath = sinfo;
			nextState = 65;
		}

		/// <summary>
		/// Looks up the script folder and the .csproj path from the component, then routes on
		/// whether text mentions the script folder.
		/// </summary>
		private static void ResolveProjectPathsStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref object boxed, ref string filePath, ref string text, ref string scriptFolder, ref string csprojPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string name, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement reference, ref string message, ref Exception failure, CodeIDECSharpComponent component)
		{
			// GetScriptFilePath is called for its effect on the component; its return value is
			// discarded.
			component.GetScriptFilePath();
			string sinfo = component.GetScriptFolderPath();
			scriptFolder = sinfo;
			string sinfo2 = component.GetCsprojFilePath();
			csprojPath = sinfo2;
			int sinfo3;
			// string.Contains(string) is an ordinal, case-sensitive substring test, and it throws
			// if scriptFolder is null. A match gives 0 + 448 = 448; no match gives 449.
			if (text.Contains(scriptFolder)) sinfo3 = 0;
			else sinfo3 = 1;
			int sinfo4 = (sinfo3 * 1) + 448;
			nextState = sinfo4;
		}

		/// <summary>
		/// Passes result to the component, then ends this stretch with exitCode 4.
		/// </summary>
		private static void ApplyScriptResultStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref System.Exception caught, ref object boxed, ref bool flag, ref NList items, ref NList otherItems, ref string name, ref NList.Enumerator itemEnumerator, ref NItem item, ref NItem otherItem, ref string itemName, ref int index, ref string typeName, ref string nickName, ref string description, ref string category, ref string subCategory, ref string paramName, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string defaultName, ref int count, ref string label, ref int position, ref List<string> pending, ref List<string> added, ref string[] files, ref int fileIndex, ref string candidate, ref string entry, ref string folder, ref string projectPath, ref (int major, int minor) version, ref string versionText, ref string projectText, ref XDocument project, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string line, ref string packageName, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string result, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
		{
			// result is handed over as it stands; this step neither copies nor checks it.
			component.setPercentPositivePatternCompareUrls(result);
			exitCode = 4;
			// The state to continue from goes into resumeState rather than nextState, which keeps
			// it apart from the exit signal.
			resumeState = 380;
		}

		/// <summary>
		/// Sets succeeded to false, then leaves with exitCode 5 and resumeState 22. Anything
		/// reading succeeded afterwards sees false even if an earlier step had set it true. The
		/// bool result is default, which is false.
		/// </summary>
		private static bool ClearSucceededStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref string path, ref string folder, ref bool succeeded, ref string message, ref object boxed, CodeIDECSharpComponent component, string input)
		{
			bool sinfo = false;
			succeeded = sinfo;
			exitCode = 5;
			resumeState = 22;
			return default;
		}

		/// <summary>
		/// Records the current name in seen and advances otherEnumerator, reading Current before
		/// MoveNext as the enumerator requires.
		/// </summary>
		private static string CollectNameStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref ReadCacheMutexAuditRule context, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> first, ref List<string> second, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> listA, ref List<string> listB, ref string name1, ref string name2, ref string name3, ref List<string> results, string input)
		{
			string sinfo = otherEnumerator.Current;
			current = sinfo;
			// HashSet.Add ignores a name already present, so repeated names leave seen unchanged
			// and nothing throws.
			seen.Add(current);
			// Another name gives 1 * -2 + 257 = 255; an exhausted enumerator gives 257.
			int sinfo2 = ((otherEnumerator.MoveNext() ? 1 : 0) * -2) + 257;
			nextState = sinfo2;
			return default;
		}

		private static void CheckPendingItemStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref System.Exception caught, ref object boxed, ref bool flag, ref NList items, ref NList otherItems, ref string name, ref NList.Enumerator itemEnumerator, ref NItem item, ref NItem otherItem, ref string itemName, ref int index, ref string typeName, ref string nickName, ref string description, ref string category, ref string subCategory, ref string paramName, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string defaultName, ref int count, ref string label, ref int position, ref List<string> pending, ref List<string> added, ref string[] files, ref int fileIndex, ref string candidate, ref string entry, ref string folder, ref string projectPath, ref (int major, int minor) version, ref string versionText, ref string projectText, ref XDocument project, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string line, ref string packageName, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string result, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
		{
			// A candidate already in pending leads to state 342; a new one leads to 341. State 341 is
			// expected to reach AddPendingItemStep, which keeps pending free of duplicates.
			int sinfo = (pending.Contains(candidate) ? 1 : 0) * 1;
			// Example: if pending already holds a string equal to candidate, Contains gives 1 and
			// the state is 342. List.Contains uses default string equality, so entries that differ
			// only in case count as different.
			int sinfo2 = sinfo + 341;
			nextState = sinfo2;
		}

		/// <summary>
		/// Reads component.ScriptCode fresh on each call. Whitespace-only text counts as non-empty
		/// and still goes to state 284.
		/// </summary>
		private static void CheckScriptCodeStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref System.Exception caught, ref object boxed, ref bool flag, ref NList items, ref NList otherItems, ref string name, ref NList.Enumerator itemEnumerator, ref NItem item, ref NItem otherItem, ref string itemName, ref int index, ref string typeName, ref string nickName, ref string description, ref string category, ref string subCategory, ref string paramName, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string defaultName, ref int count, ref string label, ref int position, ref List<string> pending, ref List<string> added, ref string[] files, ref int fileIndex, ref string candidate, ref string entry, ref string folder, ref string projectPath, ref (int major, int minor) version, ref string versionText, ref string projectText, ref XDocument project, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string line, ref string packageName, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string result, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
		{
			int sinfo;
			// A non-empty ScriptCode goes to state 284; null or empty goes to 285. This check keeps
			// Clipboard.SetText, which rejects null and empty text, from receiving such a value.
			if (!string.IsNullOrEmpty(component.ScriptCode)) sinfo = 0;
			else sinfo = 1;
			int sinfo2 = sinfo * 1;
			int sinfo3 = sinfo2 + 284;
			nextState = sinfo3;
		}

		/// <summary>
		/// Compares key by value with a string built from a zero-length char array, and keeps that
		/// array in boxed.
		/// </summary>
		private static List<string> CheckKeyNotEmptyStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref List<string> result, ref object boxed, ref System.Threading.CancellationToken token, ref XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Collections.Generic.IEnumerator<(string key, string value)> pairEnumerator, ref (string key, string value) pair, ref string message, ref Exception failure, string path, CodeIDECSharpComponent component)
		{
			char[] empty = new char[0];
			boxed = empty;
			int sinfo;
			// A null key is not equal to the built string, so null follows the same path as any
			// other differing key.
			if (key != new string(empty)) sinfo = 0;
			else sinfo = 1;
			// A differing key gives 0 * 4 + 93 = 93; an equal key gives 1 * 4 + 93 = 97.
			int sinfo2 = sinfo * 4;
			int sinfo3 = sinfo2 + 93;
			nextState = sinfo3;
			return default;
		}

		/// <summary>
		/// Ends the routine with exitCode 3 and changes no other state. The bool result is default,
		/// which is false.
		/// </summary>
		private static bool ExitStep(ref int nextState, ref int exitCode, ref int resumeState, System.Exception error, ref string text, ref object boxed, ref HashSet<string> names, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer buffer, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string current, ref string name, ref bool found, CodeIDECSharpComponent component)
		{
			exitCode = 3;
			return default;
		}
	}
}

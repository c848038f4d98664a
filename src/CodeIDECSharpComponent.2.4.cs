/*
 * Small step methods of the C# script component, each taking its working variables by reference so
 * that a value set in one step is still there in the next, and each writing a number into state
 * that picks the step to run after it. Together they compile the component's script source against
 * a list of assembly references and turn the diagnostics into error text. They also invoke a
 * stored method with the output and input value arrays, and walk a filtered list of changes by
 * index and a list of text lines by index. Other steps check for and write the script file, copy
 * the script text to the clipboard and release enumerators. Some steps also set flags, and one
 * sets marker, as results kept beside state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;



namespace GhostWriter
{ 
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Calls Invoke on the component's stored method with its stored target, then collects the
        /// matching changes and zeroes the two counters that the change walk starts from, before
        /// moving on to step 215.
        /// </summary>
        private static void InvokeScriptAndFilterChanges(ref int state, ref int flags, ref int marker, Exception pending, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref System.Reflection.MethodInfo getter, ref object result, ref Type resultType, ref object converted, ref System.Reflection.MethodInfo converter, ref object[] converterArgs, ref object[] invokeArgs, ref List<Script_Change> changes, ref int changeIndex, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // This array is the argument list for the call below, with outputs first and inputs
            // second, so its order has to match the parameters of the invoked method. The script
            // reads inputs from, and writes outputs into, these same arrays, so later steps can
            // see its results in outputValues.
            invokeArgs = new object[] { outputValues,inputValues };
            // ClearCompiledEntryPoint sets both the invoked member and its target to null, so this
            // call relies on them having been set again after any clear.
            component.UniversalTimeArgumentNull.Invoke(component.setAccessMaskAlways,invokeArgs);
            // FindAll returns a new list holding only the entries that pass the predicate, leaving
            // the component's own list unchanged. An empty result is valid and gives a walk of
            // zero changes.
            changes = component.CopyToAsyncInternaldTypeLibTypeAttribute.FindAll(SetFlagsSizedArray.IsInitOnlyIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICAL.setLeaseTimecreationOptionsForReplicas);
            // Both counters must start at zero here because this step may run again for a new
            // invocation and the old values would otherwise carry over.
            changeIndex = 0;
            outputCount = 0;
            state = 215;
        }
        /// <summary>
        /// Loop test over the split lines: state becomes 263 while lineIndex is still inside the
        /// array and 269 once it reaches the end. For three lines, indexes 0, 1 and 2 go to 263 and
        /// index 3 goes to 269, and an empty array goes straight to 269.
        /// </summary>
        private static string CheckLineIndexBeforeScan(ref int state, ref int flags, ref int marker, Exception pending, ref GuidResultContractPublicPropertyNameAttribute closure, ref object boxed, ref string folder, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> existing, ref List<string> found, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator listEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string current, ref List<string> result, string input)
        {
	        state = lineIndex < lines.Length ? 263 : 269;
	        // The returned value is only a placeholder null; the real outputs travel back through
	        // the ref parameters and state.
	        return default(string);
        }
        /// <summary>
        /// Unconditional jump back to step 82, so the reference pair loop carries on with no check
        /// made in this step.
        /// </summary>
        private static void ContinueReferenceLoop(ref int state, ref int flags, ref int marker, Exception pending, ref string path, ref object boxed, ref string folder, ref string file, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string text, ref string name, ref string value, CodeIDECSharpComponent component)
        {
	        state = 82;
        }
        /// <summary>
        /// Records the current name and advances the enumerator. It needs the enumerator to be on a
        /// valid element, meaning an earlier MoveNext returned true.
        /// </summary>
        private static string AddCurrentAndAdvance(ref int state, ref int flags, ref int marker, Exception pending, ref GuidResultContractPublicPropertyNameAttribute closure, ref object boxed, ref string folder, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> existing, ref List<string> found, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator listEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string current, ref List<string> result, string input)
        {
	        // HashSet.Add ignores a name already present, so repeated names end up in seen only
	        // once. MoveNext picks 289 when another name follows and 291 when the list is
	        // exhausted.
	        current = nameEnumerator.Current; seen.Add(current); state = nameEnumerator.MoveNext() ? 289 : 291;
	        return default(string);
        }
        /// <summary>
        /// Chooses the branch for one change by its access kind: item access goes to 322 and every
        /// other kind, list or tree, goes to 323.
        /// </summary>
        private static void BranchOnChangeAccess(ref int state, ref int flags, ref int marker, Exception pending, ref string code, ref Exception failure, ref object boxed, ref bool changed, ref List<Script_Change> changes, ref List<Script_Change> previousChanges, ref string summary, ref List<Script_Change>.Enumerator changeEnumerator, ref Script_Change change, ref Script_Change previous, ref string name, ref int changeIndex, ref string typeName, ref string accessText, ref string hint, ref string header, ref string body, ref string footer, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string usingText, ref int listIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int splitIndex, ref string trimmed, ref string prefix, ref string suffix, ref string source, ref (int,int) span, ref string startText, ref string endText, ref XDocument document, ref IEnumerator<string> itemEnumerator, ref string item, ref string folder, ref IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string referencePath, ref Exception readError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryPoint, ref Exception runError,  CodeIDECSharpComponent component)
        {
            // The indexer throws ArgumentOutOfRangeException when changeIndex is not below
            // changes.Count, so this step must come only after CheckChangeIndex has sent the walk
            // to 318.
            state = changes[changeIndex].Access == GH_ParamAccess.item ? 322 : 323;
        }
        /// <summary>
        /// Hands back the component's script path. CheckScriptFileExists passes the same field to
        /// File.Exists.
        /// </summary>
        private static string ReturnScriptFilePath(ref int state, ref int flags, ref int marker, ref object boxed, ref string path, CodeIDECSharpComponent component)
        {
            // flags is cleared before returning so that no leftover value from an earlier step
            // stays attached to this result.
            flags = 0; return component.MulticastDelegateSid;
        }
        /// <summary>
        /// Finds where the assembly that defines CodeIDEScriptBase was loaded from, so that the
        /// assembly can be added as a reference for compiling scripts.
        /// </summary>
        private static List<string> ResolveBaseAssemblyLocation(ref int state, ref int flags, ref int marker, Exception pending, ref List<string> references, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string assemblyPath, ref string folder, ref IEnumerator<(string,string)> tupleEnumerator, ref (string,string) tuple, ref string referencePath, ref Exception error, string input, CodeIDECSharpComponent component)
        {
	        assemblyPath = typeof(CodeIDEScriptBase).Assembly.Location;
            // A non-null location goes to 107 and a null one goes to 112.
            state = assemblyPath != null ? 107 : 112;
	        return default(List<string>);
        }
        /// <summary>
        /// Puts the component's current script text on the Windows clipboard.
        /// </summary>
        private static void CopyScriptToClipboard(ref int state, ref int flags, ref int marker,  CodeIDECSharpComponent component)
        {
            // Clipboard.SetText throws for a null or empty string and needs an STA thread, so
            // flags is cleared only after the copy itself succeeds.
            Clipboard.SetText(component.ScriptCode); flags = 0;
        }
        /// <summary>
        /// Loop test for the filtered change walk. With two changes, index 0 and 1 go to 318 and
        /// index 2 goes to 334. An empty list goes straight to 334 without touching any change.
        /// </summary>
        private static void CheckChangeIndex(ref int state, ref int flags, ref int marker, Exception pending, ref string code, ref Exception failure, ref object boxed, ref bool changed, ref List<Script_Change> changes, ref List<Script_Change> previousChanges, ref string summary, ref List<Script_Change>.Enumerator changeEnumerator, ref Script_Change change, ref Script_Change previous, ref string name, ref int changeIndex, ref string typeName, ref string accessText, ref string hint, ref string header, ref string body, ref string footer, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string usingText, ref int listIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int splitIndex, ref string trimmed, ref string prefix, ref string suffix, ref string source, ref (int,int) span, ref string startText, ref string endText, ref XDocument document, ref IEnumerator<string> itemEnumerator, ref string item, ref string folder, ref IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string referencePath, ref Exception readError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryPoint, ref Exception runError,  CodeIDECSharpComponent component)
        {
            // Compared against changes.Count, the filtered list, so the bound shrinks along with
            // the filter.
            state = changeIndex < changes.Count ? 318 : 334;
        }
        /// <summary>
        /// This loop test is bounded by the component's full list and not by the filtered changes.
        /// listIndex therefore runs over every entry, and reaching the end sends the walk to 351.
        /// </summary>
        private static void CheckChangeListIndex(ref int state, ref int flags, ref int marker, Exception pending, ref string code, ref Exception failure, ref object boxed, ref bool changed, ref List<Script_Change> changes, ref List<Script_Change> previousChanges, ref string summary, ref List<Script_Change>.Enumerator changeEnumerator, ref Script_Change change, ref Script_Change previous, ref string name, ref int changeIndex, ref string typeName, ref string accessText, ref string hint, ref string header, ref string body, ref string footer, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string usingText, ref int listIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int splitIndex, ref string trimmed, ref string prefix, ref string suffix, ref string source, ref (int,int) span, ref string startText, ref string endText, ref XDocument document, ref IEnumerator<string> itemEnumerator, ref string item, ref string folder, ref IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string referencePath, ref Exception readError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryPoint, ref Exception runError,  CodeIDECSharpComponent component)
        {
            // With four entries in the full list, listIndex values 0 to 3 go to 346 and 4 goes to
            // 351.
            state = listIndex < component.CopyToAsyncInternaldTypeLibTypeAttribute.Count ? 346 : 351;
        }
        /// <summary>
        /// Saves the script to disk in the folder given by GetScriptFolderPath, passing the value
        /// of GetComponentIdentifier along with it.
        /// </summary>
        private static void WriteScriptToFolder(ref int state, ref int flags, ref int marker, ref object boxed,  CodeIDECSharpComponent component)
        {
            // The folder path is computed right here for each write, so a change to the folder
            // between writes is picked up. flags is cleared only after WriteScriptFile returns
            // without throwing.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier); flags = 0;
        }
        /// <summary>
        /// Second loop test over the same lines array, used when collecting entries. It goes to 281
        /// while lines remain and to 287 at the end. lineIndex must be reset before this loop
        /// starts, or it begins where the scan loop stopped.
        /// </summary>
        private static string CheckLineIndexBeforeCollect(ref int state, ref int flags, ref int marker, Exception pending, ref GuidResultContractPublicPropertyNameAttribute closure, ref object boxed, ref string folder, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> existing, ref List<string> found, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator listEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string current, ref List<string> result, string input)
        {
	        state = lineIndex < lines.Length ? 281 : 287;
	        return default(string);
        }
        /// <summary>
        /// Fetches the text through the static helper and moves to step 77. The text value stays in
        /// the ref variable so that the step that inspects it can read it.
        /// </summary>
        private static void FetchReferenceText(ref int state, ref int flags, ref int marker, Exception pending, ref string path, ref object boxed, ref string folder, ref string file, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string text, ref string name, ref string value, CodeIDECSharpComponent component)
        {
	        text = AbbreviatedMonthGenitiveNamesgetCurrentContext();
            state = 77;
        }
        /// <summary>
        /// Checks whether the file at the component's script path is present on disk.
        /// </summary>
        private static bool CheckScriptFileExists(ref int state, ref int flags, ref int marker, Exception pending, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool loaded, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryPoint, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
	        // File.Exists returns false rather than throwing for a null, empty or malformed path,
	        // so such a path takes the 405 branch like a missing file, and an existing file goes
	        // to 404.
	        state = File.Exists(component.MulticastDelegateSid) ? 404 : 405;
	        return default(bool);
        }
        /// <summary>
        /// Disposes the list enumerator once its loop is finished and marks the result with flags
        /// value 3.
        /// </summary>
        private static string DisposeListEnumerator(ref int state, ref int flags, ref int marker, Exception pending, ref GuidResultContractPublicPropertyNameAttribute closure, ref object boxed, ref string folder, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> existing, ref List<string> found, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator listEnumerator, ref string entry, ref List<string> before, ref List<string> after, ref string first, ref string second, ref string current, ref List<string> result, string input)
        {
	        listEnumerator.Dispose(); flags = 3;
	        return default(string);
        }
        /// <summary>
        /// Clears flags only and leaves state as it is, so the step already chosen stays in place.
        /// </summary>
        private static void ResetXmlFlags(ref int state, ref int flags, ref int marker, Exception pending, ref object boxed, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string attributeValue, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parent, ref string text, ref Exception error,  CodeIDECSharpComponent component)
        {
	        flags = 0;
        }
        /// <summary>
        /// Drops the stored target, the stored method and the stored message together so that none
        /// of them outlives the compiled script they belong to. InvokeScriptAndFilterChanges calls
        /// through the first two and ReportRuntimeError reads the third, so all three must be set
        /// again before those steps run. Control then goes to 303.
        /// </summary>
        private static void ClearCompiledEntryPoint(ref int state, ref int flags, ref int marker, Exception pending, ref string code, ref Exception failure, ref object boxed, ref bool changed, ref List<Script_Change> changes, ref List<Script_Change> previousChanges, ref string summary, ref List<Script_Change>.Enumerator changeEnumerator, ref Script_Change change, ref Script_Change previous, ref string name, ref int changeIndex, ref string typeName, ref string accessText, ref string hint, ref string header, ref string body, ref string footer, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string usingText, ref int listIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int splitIndex, ref string trimmed, ref string prefix, ref string suffix, ref string source, ref (int,int) span, ref string startText, ref string endText, ref XDocument document, ref IEnumerator<string> itemEnumerator, ref string item, ref string folder, ref IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string referencePath, ref Exception readError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryPoint, ref Exception runError,  CodeIDECSharpComponent component)
        {
	        component.setAccessMaskAlways = null; component.UniversalTimeArgumentNull = null;component.getFriendlyNameClaimsPrincipalSelector = null;
            state = 303;
        }
        /// <summary>
        /// Tests whether the XML node enumerator needs disposing. The 'as' cast yields null when
        /// the enumerator does not implement IDisposable.
        /// </summary>
        private static void CheckNodeEnumeratorDisposable(ref int state, ref int flags, ref int marker, Exception pending, ref object boxed, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string attributeValue, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parent, ref string text, ref Exception error,  CodeIDECSharpComponent component)
        {
	        // A disposable enumerator goes to 477 to be disposed, and one that is not disposable
	        // goes to 478, which avoids a null reference on the Dispose call.
	        disposable = nodeEnumerator as IDisposable; state = disposable != null ? 477 : 478;
        }
        /// <summary>
        /// Moves straight to step 406 without reading anything from reader. The bool return is only
        /// a placeholder.
        /// </summary>
        private static bool SkipToReadEnd(ref int state, ref int flags, ref int marker, Exception pending, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool loaded, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryPoint, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
	        state = 406;
	        return default(bool);
        }
        /// <summary>
        /// Appends one reference path to the component's reference list, which
        /// CompileScriptDiagnostics passes to ScriptOptions.WithReferences. Paths must be added
        /// before that step runs to take part in the compile, and the next step is 382.
        /// </summary>
        private static void AddReferencePath(ref int state, ref int flags, ref int marker, Exception pending, ref string code, ref Exception failure, ref object boxed, ref bool changed, ref List<Script_Change> changes, ref List<Script_Change> previousChanges, ref string summary, ref List<Script_Change>.Enumerator changeEnumerator, ref Script_Change change, ref Script_Change previous, ref string name, ref int changeIndex, ref string typeName, ref string accessText, ref string hint, ref string header, ref string body, ref string footer, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string usingText, ref int listIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int splitIndex, ref string trimmed, ref string prefix, ref string suffix, ref string source, ref (int,int) span, ref string startText, ref string endText, ref XDocument document, ref IEnumerator<string> itemEnumerator, ref string item, ref string folder, ref IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string referencePath, ref Exception readError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryPoint, ref Exception runError,  CodeIDECSharpComponent component)
        {
	        component.DarkYellowDaylightTransitionEnd.Add(referencePath);
            state = 382;
        }
        /// <summary>
        /// Shows the component's stored message as an error on the component, then sets flags to 5
        /// and marker to 222 as this step's outputs.
        /// </summary>
        private static void ReportRuntimeError(ref int state, ref int flags, ref int marker, Exception pending, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref System.Reflection.MethodInfo getter, ref object result, ref Type resultType, ref object converted, ref System.Reflection.MethodInfo converter, ref object[] converterArgs, ref object[] invokeArgs, ref List<Script_Change> changes, ref int changeIndex, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
	        // AddRuntimeMessage receives the stored message text as it is, so
	        // ClearCompiledEntryPoint leaves nothing to report until the message is set again.
	        component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.getFriendlyNameClaimsPrincipalSelector); flags = 5; marker = 222;
        }
        /// <summary>
        /// Compiles the script source without running it, then turns the resulting diagnostics into
        /// error text. The references collected earlier go into the default script options,
        /// CSharpScript.Create builds the script from the component's source, and GetCompilation
        /// produces the Roslyn compilation with no code executed.
        /// </summary>
        private static void CompileScriptDiagnostics(ref int state, ref int flags, ref int marker, Exception pending, ref string code, ref Exception failure, ref object boxed, ref bool changed, ref List<Script_Change> changes, ref List<Script_Change> previousChanges, ref string summary, ref List<Script_Change>.Enumerator changeEnumerator, ref Script_Change change, ref Script_Change previous, ref string name, ref int changeIndex, ref string typeName, ref string accessText, ref string hint, ref string header, ref string body, ref string footer, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string usingText, ref int listIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int splitIndex, ref string trimmed, ref string prefix, ref string suffix, ref string source, ref (int,int) span, ref string startText, ref string endText, ref XDocument document, ref IEnumerator<string> itemEnumerator, ref string item, ref string folder, ref IEnumerator<(string,string)> pairEnumerator, ref (string,string) pair, ref string referencePath, ref Exception readError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryPoint, ref Exception runError,  CodeIDECSharpComponent component)
        {
	        // WithReferences returns new options and leaves ScriptOptions.Default unchanged, so
	        // each compile begins from the default set plus the component's list.
	        options = ScriptOptions.Default.WithReferences(component.DarkYellowDaylightTransitionEnd);
	        script = CSharpScript.Create<object>(component.SetErrorGetTrait,options); compilation = script.GetCompilation();
	        // The first helper picks the diagnostics from the compilation and the second formats
	        // them into a single string that later steps can show.
	        diagnostics = component.InvalidOperationEnumOpCantHappenGetScope(compilation);errors = component.GetFileLineNumbergetThreadContextChanged(diagnostics);
            // Null or empty error text means the compile is usable and goes to 391, and any text
            // at all goes to 390.
            state = string.IsNullOrEmpty(errors) ? 391 : 390;
        }
        /// <summary>
        /// Compares the fetched text with a string built from the char array stored in boxed. Equal
        /// text goes to 81 and any other text goes to 79.
        /// </summary>
        private static void CheckReferenceTextEmpty(ref int state, ref int flags, ref int marker, Exception pending, ref string path, ref object boxed, ref string folder, ref string file, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string text, ref string name, ref string value, CodeIDECSharpComponent component)
        {
	        // String != compares by value, so a null text never equals the constructed string and
	        // takes the 79 branch. boxed keeps the char array after this step.
	        var current = text; boxed = new char[] { }; state = current != new string((char[])boxed) ? 79 : 81;
        }
    }
}

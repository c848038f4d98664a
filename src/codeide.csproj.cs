/*
 * These static methods are single steps of larger procedures on the component, and each step's
 * locals are passed in by reference so that values persist from one step to the next. Steps share
 * one shape: they update their working variables, then write the number of the following step into
 * state, or record an exit in next (and sometimes resume) instead. Branches pick the following
 * step arithmetically: a condition becomes 1 or 0, is multiplied by a fixed step and added to a
 * base. Several procedures appear here, including walking item lists, reading input parameters
 * into data trees through reflection, normalising a file path, matching an extension, and joining
 * lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GhostWriter.Properties;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses between two follow-up steps depending on whether the current reference name is
        /// already in the component's BackgroundBluegetScopeName collection.
        /// </summary>
        private static void JulianCenturiesDateMapping(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // A name that is already present gives 1 * 2 + 364 = 366, and an absent name gives
            // 364. Contains receives referenceName exactly as it is, with no trimming or case
            // change first.
            int nextState = (self.BackgroundBluegetScopeName.Contains(referenceName) ? 1 : 0) * 2 + 364;
            state = nextState;
        }

        /// <summary>
        /// Runs when a reflected call has thrown, and routes on whether the wrapped exception
        /// carries an inner cause.
        /// </summary>
        private static void EndOfStringIterableToEnumerableAdapter(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref object[] inputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object instance, ref Type instanceType, ref object structure, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo getDataMethod, ref object target, ref Type dataType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref object[] arguments, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref int count, ref int total, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent self, IGH_DataAccess data)
        {
            // The direct cast requires the caught exception to be a TargetInvocationException; any
            // other exception type makes this line throw InvalidCastException.
            invocationError = (TargetInvocationException)exception;
            // With an inner exception present the result is 0 * 1 + 232 = 232; without one it is
            // 233. The following step can therefore report either the real cause or the wrapper.
            int nextState = (invocationError.InnerException != null ? 0 : 1) * 1 + 232;
            state = nextState;
        }

        /// <summary>
        /// Tests whether the component's SEPDateTypeUnion path is set before the procedure goes on,
        /// and returns a placeholder bool from this step.
        /// </summary>
        private static bool UnsafeQueueNativeOverlappedlist(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref bool flag, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent self, GH_IO.Serialization.GH_IReader reader)
        {
            // A null or empty string gives 1 * 2 + 387 = 389, and any other value gives 387. Null
            // and empty are handled the same way.
            int nextState = (string.IsNullOrEmpty(self.SEPDateTypeUnion) ? 1 : 0) * 2 + 387;
            state = nextState;
            // This step yields default(bool), which is false; the procedure's actual result is
            // settled by the step stored in state.
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Advances a non-generic enumerator over XML nodes and picks the loop body or the loop
        /// exit.
        /// </summary>
        private static void RequestedExecutionLevelUIAccessopSubtraction(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref string? configPath, ref string? directory, ref string? fileName, ref string? configText, ref XmlDocument document, ref XmlNode root, ref string settingsPath, ref bool exists, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode settingsNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute keyAttribute, ref XmlElement newElement, ref XmlElement settingElement, ref string? settingValue, ref Exception error, CodeIDECSharpComponent self)
        {
            // MoveNext returning true gives -6 + 459 = 453, the step that handles the current
            // node. When the nodes are used up it gives 459, past the loop.
            int nextState = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 459;
            state = nextState;
        }

        /// <summary>
        /// One pass of a loop that copies each element of parts into separated. This step returns
        /// null, and the joined text is produced by a later step.
        /// </summary>
        private static string? UseExistingKeyISymbolVariable(ref int state, ref int next, ref int resume, Exception exception, ref StringToHGlobalAutoContextMarshalException context, ref object boxed, ref string? source, ref HashSet<string>? seen, ref List<string>? lines, ref List<string>.Enumerator lineEnumerator, ref List<string>? usings, ref List<string>? body, ref string[] parts, ref int partIndex, ref string? line, ref string? trimmed, ref List<string>.Enumerator usingEnumerator, ref string? usingLine, ref List<string>? declarations, ref List<string>? separated, ref string? part, ref string? first, ref string? second, ref List<string>? result, string input)
        {
            // Adds the part at partIndex, which a prior step loaded into part. Each part is
            // appended in order, including duplicates and empty strings.
            separated.Add(part);
            partIndex = partIndex + 1;
            // While parts remain the result is -6 + 271 = 265, which repeats the loop. Once
            // partIndex reaches parts.Length it is 271. With parts of length 3 the loop runs for
            // indexes 0, 1 and 2, then leaves.
            int nextState = (partIndex < parts.Length ? 1 : 0) * -6 + 271;
            // The value returned here is default(string), so the caller must look at state, not at
            // this return value, to see whether work is done.
            string? joined = default(string);
            state = nextState;
            return joined;
        }

        /// <summary>
        /// Closes one iteration of an indexed loop over items by moving to the next index and
        /// testing the bound.
        /// </summary>
        private static void GetRuntimeResourceStringreadPos(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // The increment has to come before the bound check below; otherwise the final item
            // would be handled a second time.
            itemIndex = itemIndex + 1;
            // If itemIndex is still below items.Count the step is -16 + 318 = 302, the loop body.
            // Otherwise it is 318. For 2 items, indexes 0 and 1 run and index 2 exits.
            int nextState = (itemIndex < items.Count ? 1 : 0) * -16 + 318;
            state = nextState;
        }

        /// <summary>
        /// The loop-closing step for the mergedItems list, built like the items loop but using its
        /// own index and constants.
        /// </summary>
        private static void SetHandledgetSystemPageSize(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // mergedIndex is kept apart from itemIndex, so the two lists are walked independently
            // of each other.
            mergedIndex = mergedIndex + 1;
            // A valid index gives -7 + 326 = 319; reaching mergedItems.Count gives 326. An empty
            // mergedItems list leaves at once if this test is also the loop's entry.
            int nextState = (mergedIndex < mergedItems.Count ? 1 : 0) * -7 + 326;
            state = nextState;
        }

        /// <summary>
        /// The loop-entry test for items, with no increment. An empty items list goes directly to
        /// the exit step.
        /// </summary>
        private static void FileFlagssetUseSalt(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // The same mapping as the closing step: an index below the count leads to 302, and 318
            // otherwise. Both steps therefore agree on which step is the body.
            int nextState = (itemIndex < items.Count ? 1 : 0) * -16 + 318;
            state = nextState;
        }

        /// <summary>
        /// Records an exit code in next together with the step to continue at in resume, rather
        /// than moving through state.
        /// </summary>
        private static void DYLineNumberInfo(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // Both values are set here. resume holds 360, the step the procedure returns to after
            // the exit indicated by next = 4 has been dealt with.
            next = 4;
            resume = 360;
        }

        /// <summary>
        /// Records exit code 0 for the procedure that walks key/value entries to resolve paths and
        /// extensions. Nothing else changes.
        /// </summary>
        private static void ExporterEventKindSecurityContextDisableFlow(ref int state, ref int next, ref int resume, Exception exception, ref string? rawPath, ref object boxed, ref string? path, ref string? directory, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string? key, ref string? value, ref string? extension, ref string? target, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent self)
        {
            // Only next is written. state keeps its current value and resume is not touched.
            next = 0;
        }

        /// <summary>
        /// Normalises a user-supplied path string and branches on whether that path names an
        /// existing file.
        /// </summary>
        private static void PulseAllSafeArrayUserDefinedSubType(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref string? rawPath, ref string? path, ref string? directory, ref string? fileName, ref Exception error, CodeIDECSharpComponent self)
        {
            // String.Trim removes leading and trailing white space. A null rawPath throws
            // NullReferenceException here, before any later check.
            string trimmed = rawPath.Trim();
            path = trimmed;
            // Holds the trimmed text so the character removal below works on it while path is
            // about to be replaced.
            string unquoted = path;
            // A single-character array built from a constant. Its string form is the text that
            // gets removed from the path.
            char[] quote = new char[] { (char)(0x000b ^ 0x0029) };
            boxed = quote;
            // Makes a one-character string so that the string overload of Replace can be used.
            string quoteText = new string(quote);
            // An empty char array gives an empty string, which is the replacement text.
            char[] empty = new char[0];
            boxed = empty;
            // Replace removes every occurrence of the character, including ones in the middle of
            // the path and not just at its ends. Trimming already happened, so spaces uncovered by
            // this removal are kept.
            trimmed = unquoted.Replace(quoteText, new string(empty));
            path = trimmed;
            // File.Exists returns false for directories, invalid paths and paths the caller may
            // not read, and does not throw for them. An existing file gives 1 * 1 + 421 = 422;
            // anything else gives 421.
            int nextState = (File.Exists(path) ? 1 : 0) * 1 + 421;
            state = nextState;
        }

        /// <summary>
        /// Finishes a foreach-style walk over items by disposing the list enumerator and recording
        /// exit code 1.
        /// </summary>
        private static void FormattableStringFactoryAssemblyLoadEventArgs(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // Dispose has to run before leaving so that the enumerator is released whether the
            // loop completed or stopped early.
            itemEnumerator.Dispose();
            next = 1;
        }

        /// <summary>
        /// Reads a single input parameter as a typed data tree through reflection, stores it in
        /// values, and moves on to the following parameter.
        /// </summary>
        private static void MakeStringgetFlags(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref object[] inputs, ref object[] values, ref int paramIndex, ref int valueIndex, ref object instance, ref Type instanceType, ref object structure, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo getDataMethod, ref object target, ref Type dataType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref object[] arguments, ref List<DarkMagentaArrayWithSize.AsUintOem> results, ref int count, ref int total, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent self, IGH_DataAccess data)
        {
            // The element type is produced by a helper applied to the Type of the parameter at
            // paramIndex in SetFaultPtr. paramIndex has to be lower than SetFaultPtr.Count at this
            // point.
            Type paramType = Microsoft.CodeAnalysis.TraceOperationCompletionApplyPolicy.HashMembershipConditionSendOrPostCallback.getCommandLinegetRequestingAssembly(self.SetFaultPtr[paramIndex].Type);
            dataType = paramType;
            // Creates an empty GH_Structure closed over that type. MakeGenericType throws if the
            // type does not meet the constraints of GH_Structure.
            object newTree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { dataType }));
            tree = newTree;
            // Picks the first IGH_DataAccess method that the cached predicate accepts and closes
            // it over dataType. The delegate is created on first use and reused afterwards. If the
            // predicate accepts nothing, FirstOrDefault returns null and MakeGenericMethod throws.
            MethodInfo getDataTree = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>(typeof(IGH_DataAccess).GetMethods(), CodeIDECSharpComponent.getSponsorshipTimeoutgetHours.EnumInstallerDeploymentMetadataTypeLibImporterFlags ?? (CodeIDECSharpComponent.getSponsorshipTimeoutgetHours.EnumInstallerDeploymentMetadataTypeLibImporterFlags = new Func<MethodInfo, bool>(CodeIDECSharpComponent.getSponsorshipTimeoutgetHours.FromCurrentSynchronizationContextMiddleEastFrench.XmlDeclTerminalServerSid))).MakeGenericMethod(new Type[] { dataType });
            treeMethod = getDataTree;
            // The arguments are the input index and the new tree. The index is boxed as an int, so
            // valueIndex must match the position of the Grasshopper input.
            object[] invokeArgs = new object[] { (object)valueIndex, tree };
            treeArgs = invokeArgs;
            // The bool returned is cast and thrown away, so a failed read still leaves a value in
            // the slot. An exception raised by the target reaches the caller wrapped in a
            // TargetInvocationException.
            _ = (bool)treeMethod.Invoke((object)data, treeArgs);
            // If the parameter is ref or out, Invoke writes the resulting tree back into the
            // argument array. That is why the stored value is read from treeArgs[1] and not from
            // tree.
            values[valueIndex] = treeArgs[1];
            // valueIndex and paramIndex move forward together, which keeps values aligned with the
            // parameters one to one.
            valueIndex = valueIndex + 1;
            paramIndex = paramIndex + 1;
            // While parameters remain the result is -12 + 215 = 203, the loop start. After the
            // last one it is 215. With 3 parameters, three trees are read before the exit.
            int nextState = (paramIndex < self.SetFaultPtr.Count ? 1 : 0) * -12 + 215;
            state = nextState;
        }

        /// <summary>
        /// The entry test for a loop that runs lineIndex across mergedItems, although the index
        /// name refers to lines.
        /// </summary>
        private static void PercentDecimalSeparatorThreadContextChanged(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // Below the count gives -2 + 329 = 327, the body. Otherwise 329. When mergedItems is
            // empty the body is skipped entirely.
            int nextState = (lineIndex < mergedItems.Count ? 1 : 0) * -2 + 329;
            state = nextState;
        }

        /// <summary>
        /// Compares two text fields on the component, stores whether they differ, then always
        /// continues to one step.
        /// </summary>
        private static void BraceFormatClaimTypes(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // Because this is true, the OR below is always true.
            bool alwaysTrue = true;
            // The comparison is ordinal, so letter case and culture matter: "A" and "a" count as
            // changed. Two null fields compare equal.
            bool changed = !string.Equals(self.DNNdGetUtcOffset, self.getHashElementsAssemblyReferenceDependentAssemblyHashValue, System.StringComparison.Ordinal);
            // flag keeps the comparison result for later steps even though the branch here does
            // not use it.
            flag = changed;
            // Since alwaysTrue | flag is true, the value is 0 * 94 + 286 = 286 in every case. The
            // 380 branch cannot be reached from here.
            int nextState = ((alwaysTrue | flag) ? 0 : 1) * 94 + 286;
            state = nextState;
        }

        /// <summary>
        /// Compares the current extension against a fixed five-character string and branches on an
        /// exact match.
        /// </summary>
        private static void EnumResultTwoDigitYearMax(ref int state, ref int next, ref int resume, Exception exception, ref string? rawPath, ref object boxed, ref string? path, ref string? directory, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string? key, ref string? value, ref string? extension, ref string? target, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent self)
        {
            // Copied before the comparison so that only the value as it stands at this step is
            // tested.
            string current = extension;
            // The expected text is built one character at a time into a five-slot array, each slot
            // holding a constant value.
            char[] expected = new char[5];
            // The array is stored in boxed as well, and the lines that follow fill it through that
            // object reference.
            boxed = expected;
            ((char[])boxed)[0] = (char)(0x006f ^ 0x0028);
            ((char[])boxed)[1] = (char)(0x003c ^ 0x0074);
            ((char[])boxed)[2] = (char)(0x00ba ^ 0x00e5);
            ((char[])boxed)[3] = (char)(0x0032 ^ 0x007b);
            ((char[])boxed)[4] = (char)(0x00ac ^ 0x00e3);
            // The == operator on strings is ordinal and case-sensitive, so an extension that
            // differs only in case does not match. A match gives 1 * 4 + 59 = 63; otherwise 59. A
            // null extension never matches.
            int nextState = (current == new string(expected) ? 1 : 0) * 4 + 59;
            state = nextState;
        }

        /// <summary>
        /// Returns the parent folder of the component's SEPDateTypeUnion path and finishes with
        /// exit code 0.
        /// </summary>
        private static string? AddAccessRulesetAbbreviatedMonthNames(ref int state, ref int next, ref int resume, ref object boxed, CodeIDECSharpComponent self)
        {
            // Directory.GetParent returns null for a root path, in which case reading FullName
            // throws. It throws ArgumentException for an empty path. The result is the absolute
            // form of the parent directory.
            string? parentFolder = Directory.GetParent(self.SEPDateTypeUnion).FullName;
            // Setting next to 0 marks the procedure as finished, and the folder is sent back
            // through the return value.
            next = 0;
            return parentFolder;
        }

        /// <summary>
        /// Ends the XML node walk by disposing the enumerator's IDisposable, then records exit code
        /// 3.
        /// </summary>
        private static void setHelpLinkDYN(ref int state, ref int next, ref int resume, Exception exception, ref object boxed, ref string? configPath, ref string? directory, ref string? fileName, ref string? configText, ref XmlDocument document, ref XmlNode root, ref string settingsPath, ref bool exists, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode settingsNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute keyAttribute, ref XmlElement newElement, ref XmlElement settingElement, ref string? settingValue, ref Exception error, CodeIDECSharpComponent self)
        {
            // disposable must have been assigned from the node enumerator by a prior step; if it
            // is null, this call throws.
            disposable.Dispose();
            next = 3;
        }

        /// <summary>
        /// The last step of the line-building procedure: it turns the accumulated result list into
        /// a single string.
        /// </summary>
        private static string? PercentGroupSeparatorCaseInsensitiveComparer(ref int state, ref int next, ref int resume, Exception exception, ref StringToHGlobalAutoContextMarshalException context, ref object boxed, ref string? source, ref HashSet<string>? seen, ref List<string>? lines, ref List<string>.Enumerator lineEnumerator, ref List<string>? usings, ref List<string>? body, ref string[] parts, ref int partIndex, ref string? line, ref string? trimmed, ref List<string>.Enumerator usingEnumerator, ref string? usingLine, ref List<string>? declarations, ref List<string>? separated, ref string? part, ref string? first, ref string? second, ref List<string>? result, string input)
        {
            // Lines are joined with Environment.NewLine and no separator is added at the end. An
            // empty list gives an empty string, and null entries become empty lines. ["a", "b"]
            // gives "a", a newline, then "b".
            string? joined = string.Join(Environment.NewLine, (IEnumerable<string>)result);
            next = 0;
            return joined;
        }

        /// <summary>
        /// An unconditional jump that writes one fixed step number.
        /// </summary>
        private static void IDLFLAGDiscretionaryAcl(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // state is set to 296 no matter what the inputs are, and next and resume are left as
            // they were.
            state = 296;
        }

        /// <summary>
        /// The loop test that decides whether another input parameter remains to be processed.
        /// </summary>
        private static void AFRegistryAccessRule(ref int state, ref int next, ref int resume, Exception exception, ref string? text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> items, ref List<DarkMagentaArrayWithSize.AsUintOem> mergedItems, ref string? itemText, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem item, ref DarkMagentaArrayWithSize.AsUintOem mergedItem, ref DefaultInterpolatedStringHandler handler, ref string? line, ref int itemIndex, ref string? source, ref string? name, ref string? value, ref string? path, ref string? folder, ref string? content, ref int mergedIndex, ref GH_ParamAccess access, ref string? code, ref int lineIndex, ref string? header, ref int paramIndex, ref List<string> lines, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string? fileName, ref string? directory, ref string? extension, ref string? body, ref (int, int) range, ref string? first, ref string? last, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string? hintPath, ref string? reference, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string? referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string? message, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent self)
        {
            // While paramIndex is below SetFaultPtr.Count the result is -5 + 335 = 330, the body.
            // Otherwise 335. A component with no parameters goes directly to 335.
            int nextState = (paramIndex < self.SetFaultPtr.Count ? 1 : 0) * -5 + 335;
            state = nextState;
        }
    }
}

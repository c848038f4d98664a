/*
 * Runs the component's routines as a chain of small static steps, each doing one action of a
 * larger state machine and then reporting where to go next. The steps share no fields; each one
 * receives the enclosing routine's whole set of locals, plus state, exitMode and resumeState, by
 * reference, so a value written in one step is seen by the next. Branches are not written as
 * jumps: a step turns a condition into a 0 or 1 flag and computes flag times an offset plus a
 * base, so flag 0 selects the base state and flag 1 selects base plus offset. Other steps set
 * exitMode, and sometimes resumeState, instead of state. The steps cover splitting text into
 * parts, filtering file paths by extension, reading parameters from Roslyn syntax, checking
 * configured files on disk, and reporting script invocation errors to Grasshopper. Steps that
 * declare a return type return null or false; their real result travels through the ref arguments.
 */
using Grasshopper.Kernel;
using Rhino;
using System;
using System.Buffers;
using System.Buffers.Text;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Diagnostics.Tracing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Security;
using System.Numerics;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
namespace GhostWriter
{
    /// <summary>
    /// Interactive C# component — evaluates expressions using the Roslyn scripting engine.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the index over the parts array and chooses between continuing and leaving that
        /// loop. Of the many ref parameters, which are the shared locals of the enclosing routine,
        /// only index, parts and state are read or written here.
        /// </summary>
        private static string AdvancePartIndex(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> found, ref List<string> collected, ref string[] parts, ref int index, ref string part, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string current, ref List<string> before, ref List<string> after, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string fallback)
        {
            // The pre-increment writes back through the ref, so the caller's index has already
            // moved when the next step runs.
            int nextIndex = ++index;
            // With three parts, index 1 becomes 2 and gives hasMore 1; index 2 becomes 3 and gives
            // hasMore 0.
            int hasMore = (nextIndex < parts.Length ? 1 : 0);
            // hasMore 1 gives 261 - 6 = 255 and hasMore 0 gives 261. CollectPartAndAdvance uses
            // the same formula, so both steps lead to the same two states.
            int nextState = hasMore * -6 + 261;
            state = nextState;
            // The null return carries nothing; the caller only needs the new state.
            return null;
        }
        
        /// <summary>
        /// Tests one file path's extension against the set of accepted extensions and branches on
        /// the answer.
        /// </summary>
        private static bool CheckFileExtension(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref object scratch, ref HashSet<string> extensions, ref global::GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute closure, ref IEnumerator<string> fileEnumerator, ref string filePath, ref string extension, ref bool handled, CodeIDECSharpComponent owner)
        {
            // Path.GetExtension keeps the leading dot, so "a/b.cs" gives ".cs". The set must
            // therefore hold entries in the dotted form, or no path will match.
            extension = global::System.IO.Path.GetExtension(filePath);
            // Whether ".CS" matches ".cs" depends on the comparer the extensions set was built
            // with, not on this step.
            int isKnown = (extensions.Contains(extension) ? 1 : 0);
            // A known extension gives 417 + 1 = 418 and an unknown one gives 417.
            int nextState = isKnown * 1 + 417;
            state = nextState;
            // The false return carries no meaning; the decision is in state.
            return false;
        }
        
        /// <summary>
        /// Closes the loop over string pairs by disposing its enumerator and marking an exit.
        /// </summary>
        private static void DisposePairEnumerator(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref System.Exception error, ref object scratch, ref bool success, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParams, ref string text, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator paramEnumerator, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParam, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis otherParam, ref string name, ref int index, ref string prefix, ref string suffix, ref string typeName, ref string variableName, ref string declaration, ref string body, ref int count, ref GH_ParamAccess access, ref string typeText, ref int lineIndex, ref string lineText, ref int column, ref List<string> usings, ref List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string header, ref string footer, ref System.ValueTuple<int, int> span, ref string fileName, ref string path, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> nameEnumerator, ref string key, ref string value, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string message, ref System.Exception innerError, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string report, ref System.Threading.CancellationToken token, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent owner)
        {
            // pairEnumerator is an interface reference, so a null value here would throw
            // NullReferenceException before exitMode is set.
            pairEnumerator.Dispose();
            // Sets exitMode 3 and leaves state and resumeState as they were.
            // DisposePairEnumerator, MarkEntriesDone, MarkScriptDone, ReportInvocationError and
            // MarkInvocationDone all use this same exit value.
            exitMode = 3;
        }
        
        /// <summary>
        /// One step in the Roslyn walk over a method's parameters. It checks whether the current
        /// ParameterSyntax was written with a default value.
        /// </summary>
        private static List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> CheckParameterDefault(ref int state, ref int exitMode, ref int resumeState, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref string source, ref string[] usings, ref object scratch, ref System.Threading.CancellationToken token, ref global::Microsoft.CodeAnalysis.SyntaxTree tree, ref global::Microsoft.CodeAnalysis.SyntaxNode root, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref global::Microsoft.CodeAnalysis.SemanticModel model, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref global::System.Xml.Linq.XDocument document, ref global::Microsoft.CodeAnalysis.SeparatedSyntaxList<global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref global::Microsoft.CodeAnalysis.SeparatedSyntaxList<global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref global::Microsoft.CodeAnalysis.SyntaxToken identifier, ref string name, ref global::Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref global::Grasshopper.Kernel.GH_ParamAccess access, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol listType, ref global::System.Collections.Immutable.ImmutableArray<global::Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent owner)
        {
            int hasDefault;
            // Default holds the "= value" clause of the parameter declaration. For "int x = 5" it
            // is set, and for "int x" it is null.
            if (parameter.Default == null)
            {
                hasDefault = 0;
            }
            else
            {
                hasDefault = 1;
            }
            // A parameter without a default gives 169 and one with a default gives 170. This is
            // the only place in this step where that fact is recorded.
            int nextState = hasDefault * 1 + 169;
            state = nextState;
            return null;
        }
        
        /// <summary>
        /// Checks whether the configured settings file exists before the code that relies on it
        /// runs.
        /// </summary>
        private static void CheckSettingsFileExists(ref int state, ref int exitMode, ref int resumeState, ref object scratch, ref string folder, ref string rootFolder, ref string dataFolder, ref string cacheFolder, ref string configFolder, ref string logFolder, ref string tempFolder, ref string scriptFolder, ref string settingsFile, ref string templateFile, ref string snippetFile, ref string historyFile, ref string libraryFolder, ref string packageFolder, ref string assemblyName, ref string version, ref string title, ref string description, ref string category, ref string subCategory, ref string label, ref System.Guid id, ref string nickname, ref string iconName, ref string extension, ref string fileName, string content, string resourceName, CodeIDECSharpComponent owner)
        {
            // File.Exists returns false, without throwing, for a null, empty or invalid path and
            // for a path the process may not read. All of these therefore take the missing branch.
            int exists = (global::System.IO.File.Exists(settingsFile) ? 1 : 0);
            // An existing file gives 28 and a missing one gives 27.
            int nextState = exists * 1 + 27;
            state = nextState;
        }
        
        /// <summary>
        /// Performs the same increment and bounds test as AdvancePartIndex over the same parts
        /// array, but its branch targets belong to the entry loop that CheckEntryIndex starts.
        /// </summary>
        private static string AdvanceEntryIndex(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> found, ref List<string> collected, ref string[] parts, ref int index, ref string part, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string current, ref List<string> before, ref List<string> after, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string fallback)
        {
            // Increments through the ref, so the shared index stays in step with the caller's
            // copy.
            int nextIndex = ++index;
            // Stops once the new index equals parts.Length; a two-part array allows indexes 0 and
            // 1 only.
            int hasMore = (nextIndex < parts.Length ? 1 : 0);
            // More parts give 279 - 6 = 273 and the end of the array gives 279. These are the same
            // two targets CheckEntryIndex produces.
            int nextState = hasMore * -6 + 279;
            state = nextState;
            return null;
        }
        
        /// <summary>
        /// Runs after one output value has been handled. It moves the parameter position and the
        /// output slot position forward together and decides whether any parameter remains.
        /// </summary>
        private static void AdvanceOutputIndex(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref object instance, ref object[] arguments, ref object[] values, ref int argIndex, ref int valueIndex, ref object value, ref global::System.Type valueType, ref object converted, ref System.Reflection.MethodInfo converter, ref object[] converterArgs, ref System.Reflection.MethodInfo getter, ref object result, ref global::System.Type resultType, ref object output, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref object[] outputs, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref int paramIndex, ref int slotIndex, ref GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent owner, global::Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // paramIndex is the index into the parameters list, so it is the value compared
            // against parameters.Count.
            int nextParam = ++paramIndex;
            // slotIndex moves in lockstep, so the gap between it and paramIndex stays whatever it
            // was when the loop began.
            int nextSlot = ++slotIndex;
            // With 3 parameters, paramIndex 2 becoming 3 ends the loop; 1 becoming 2 continues it.
            int hasMore = (nextParam < parameters.Count ? 1 : 0);
            // Continuing gives 208 - 8 = 200 and finishing gives 208.
            int nextState = hasMore * -8 + 208;
            state = nextState;
        }
        
        /// <summary>
        /// Marks the end of the key/value entry loop. It touches only exitMode and leaves every
        /// other shared local as it was.
        /// </summary>
        private static void MarkEntriesDone(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref object scratch, ref string code, ref string header, ref System.Threading.CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string line, ref string result, CodeIDECSharpComponent owner)
        {
            // exitMode 3 with no state change, matching the other loop-closing steps.
            exitMode = 3;
        }
        
        /// <summary>
        /// Prepares parameter emission. It splits the owner's parameter list into inputs and
        /// outputs, clears the text accumulator, and starts enumerating the inputs.
        /// </summary>
        private static void PartitionScriptParameters(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref System.Exception error, ref object scratch, ref bool success, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParams, ref string text, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator paramEnumerator, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParam, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis otherParam, ref string name, ref int index, ref string prefix, ref string suffix, ref string typeName, ref string variableName, ref string declaration, ref string body, ref int count, ref GH_ParamAccess access, ref string typeText, ref int lineIndex, ref string lineText, ref int column, ref List<string> usings, ref List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string header, ref string footer, ref System.ValueTuple<int, int> span, ref string fileName, ref string path, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> nameEnumerator, ref string key, ref string value, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string message, ref System.Exception innerError, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string report, ref System.Threading.CancellationToken token, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent owner)
        {
            // The predicate delegate is created on first use and kept in a static field through
            // ??, so later runs reuse one instance. FindAll returns a new List, so later changes
            // to inputParams do not alter the owner's list.
            List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs = owner.CreatorsSecurityInfoMissingMethodException.FindAll(CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.MethodSpecSaveCompleted ?? (CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.MethodSpecSaveCompleted = new System.Predicate<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>(CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.MarkUsedObjectUser.FormatterServicesgetAsyncWaitHandle)));
            inputParams = inputs;
            // The output filter uses a second cached delegate in its own static field. A parameter
            // lands in both lists only if both predicates accept it, and in neither if both reject
            // it.
            List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs = owner.CreatorsSecurityInfoMissingMethodException.FindAll(CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.ContextAttributesUserEntryPoint ?? (CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.ContextAttributesUserEntryPoint = new System.Predicate<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>(CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.MarkUsedObjectUser.getStackBehaviourPopDefaultThreadCurrentUICulture)));
            outputParams = outputs;
            // A zero-length char array yields an empty string; the array itself is also parked in
            // scratch.
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            scratch = emptyObject;
            string emptyText = new string(emptyChars);
            // text starts empty, so anything later added to it begins from nothing, not from a
            // previous run's value.
            text = emptyText;
            // List<T>.Enumerator is a struct. Storing it through the ref means later MoveNext
            // calls on paramEnumerator advance this copy, whereas a copy held elsewhere would
            // advance independently. Changing inputParams while it is in use invalidates it.
            List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator = inputParams.GetEnumerator();
            paramEnumerator = enumerator;
            // Enters state 296 unconditionally, without any flag arithmetic.
            state = 296;
        }
        
        /// <summary>
        /// Records that compilation failed by setting the exit and resume values and leaving state
        /// untouched.
        /// </summary>
        private static void SetCompileFailedState(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref System.Exception error, ref object scratch, ref bool success, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParams, ref string text, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator paramEnumerator, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParam, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis otherParam, ref string name, ref int index, ref string prefix, ref string suffix, ref string typeName, ref string variableName, ref string declaration, ref string body, ref int count, ref GH_ParamAccess access, ref string typeText, ref int lineIndex, ref string lineText, ref int column, ref List<string> usings, ref List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string header, ref string footer, ref System.ValueTuple<int, int> span, ref string fileName, ref string path, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> nameEnumerator, ref string key, ref string value, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string message, ref System.Exception innerError, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string report, ref System.Threading.CancellationToken token, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent owner)
        {
            // exitMode 4 appears only in this step, which separates the compile-failure exit from
            // the mode-3 exits.
            exitMode = 4;
            // resumeState 368 is where execution continues once the mode-4 exit has been handled.
            resumeState = 368;
        }
        
        /// <summary>
        /// Reports a failed script invocation on the component, then leaves through exit mode 3.
        /// </summary>
        private static void ReportInvocationError(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref object instance, ref object[] arguments, ref object[] values, ref int argIndex, ref int valueIndex, ref object value, ref global::System.Type valueType, ref object converted, ref System.Reflection.MethodInfo converter, ref object[] converterArgs, ref System.Reflection.MethodInfo getter, ref object result, ref global::System.Type resultType, ref object output, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref object[] outputs, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref int paramIndex, ref int slotIndex, ref GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent owner, global::Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // AddRuntimeMessage at Error level puts the message on the component in the
            // Grasshopper canvas and marks the solution as failed there. The text comes from the
            // owner's LockTypeMyVideos member.
            owner.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, owner.LockTypeMyVideos);
            // Uses exitMode 3, unlike ReportInvocationFailure, which sends the same message but
            // sets exitMode 0.
            exitMode = 3;
            // resumeState 214 matches MarkInvocationDone, so both the error path and the normal
            // path continue at the same point.
            resumeState = 214;
        }
        
        /// <summary>
        /// Clears the body text and the counter before a new pass of body building, then enters
        /// state 333.
        /// </summary>
        private static void ResetScriptBody(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref System.Exception error, ref object scratch, ref bool success, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParams, ref string text, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator paramEnumerator, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParam, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis otherParam, ref string name, ref int index, ref string prefix, ref string suffix, ref string typeName, ref string variableName, ref string declaration, ref string body, ref int count, ref GH_ParamAccess access, ref string typeText, ref int lineIndex, ref string lineText, ref int column, ref List<string> usings, ref List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string header, ref string footer, ref System.ValueTuple<int, int> span, ref string fileName, ref string path, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> nameEnumerator, ref string key, ref string value, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string message, ref System.Exception innerError, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string report, ref System.Threading.CancellationToken token, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent owner)
        {
            // Builds an empty string from a zero-length array, in the same way as
            // PartitionScriptParameters.
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            scratch = emptyObject;
            string emptyText = new string(emptyChars);
            body = emptyText;
            // The counter restarts at zero, so counts from an earlier pass cannot carry into this
            // one.
            int start = 0;
            count = start;
            // State 333 is entered unconditionally.
            state = 333;
        }
        
        /// <summary>
        /// Tests whether a name enumerator was obtained before any attempt to iterate it.
        /// </summary>
        private static void CheckNameEnumerator(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref System.Exception error, ref object scratch, ref bool success, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParams, ref string text, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator paramEnumerator, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParam, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis otherParam, ref string name, ref int index, ref string prefix, ref string suffix, ref string typeName, ref string variableName, ref string declaration, ref string body, ref int count, ref GH_ParamAccess access, ref string typeText, ref int lineIndex, ref string lineText, ref int column, ref List<string> usings, ref List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string header, ref string footer, ref System.ValueTuple<int, int> span, ref string fileName, ref string path, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> nameEnumerator, ref string key, ref string value, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string message, ref System.Exception innerError, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string report, ref System.Threading.CancellationToken token, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent owner)
        {
            int isMissing;
            // The null check is the only condition; an enumerator that exists but has no elements
            // still counts as present here.
            if (nameEnumerator != null)
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }
            // A present enumerator gives 366 and a null one gives 367.
            int nextState = isMissing * 1 + 366;
            state = nextState;
        }
        
        /// <summary>
        /// Examines one class declaration from the syntax tree and records whether it declares at
        /// least one method.
        /// </summary>
        private static bool CheckClassHasMethods(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref object scratch, ref System.Threading.CancellationToken token, ref global::Microsoft.CodeAnalysis.SyntaxTree tree, ref global::Microsoft.CodeAnalysis.SyntaxNode root, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref global::Microsoft.CodeAnalysis.SemanticModel model, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool hasMethods, ref List<global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string message, string source)
        {
            // OfType keeps only MethodDeclarationSyntax members, so fields, properties,
            // constructors and nested types are ignored. Any stops at the first method the cached
            // predicate accepts, and a class without methods returns false without calling the
            // predicate.
            bool anyMethod = global::System.Linq.Enumerable.Any<global::Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax>(global::System.Linq.Enumerable.OfType<global::Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax>(classDeclaration.Members), CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.setNumberFormatGetContainingTypeLib ?? (CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.setNumberFormatGetContainingTypeLib = new System.Func<global::Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.ThreadStartExceptionVARFLAGFNONBROWSABLE.MarkUsedObjectUser.TaskWaitEndgetCompareInfo)));
            // hasMethods is written back so later steps can read the answer without repeating the
            // scan.
            hasMethods = anyMethod;
            int flag = (hasMethods ? 1 : 0);
            // A class with a matching method gives 140, and one without gives 139.
            int nextState = flag * 1 + 139;
            state = nextState;
            // The false return does not reflect hasMethods; the answer is in hasMethods and state.
            return false;
        }
        
        /// <summary>
        /// Tests whether the version string is empty and branches on the result.
        /// </summary>
        private static void CheckVersionEmpty(ref int state, ref int exitMode, ref int resumeState, ref object scratch, ref string folder, ref string rootFolder, ref string dataFolder, ref string cacheFolder, ref string configFolder, ref string logFolder, ref string tempFolder, ref string scriptFolder, ref string settingsFile, ref string templateFile, ref string snippetFile, ref string historyFile, ref string libraryFolder, ref string packageFolder, ref string assemblyName, ref string version, ref string title, ref string description, ref string category, ref string subCategory, ref string label, ref System.Guid id, ref string nickname, ref string iconName, ref string extension, ref string fileName, string content, string resourceName, CodeIDECSharpComponent owner)
        {
            string currentVersion = version;
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            scratch = emptyObject;
            // String == compares by value, so a null version is not equal to the empty string and
            // takes the non-empty branch. For example, "" gives 34, while "1.0" and null both give
            // 33.
            int isEmpty = (currentVersion == new string(emptyChars) ? 1 : 0);
            int nextState = isEmpty * 1 + 33;
            state = nextState;
        }
        
        /// <summary>
        /// Starts a path check by moving straight to state 15; nothing is tested yet.
        /// </summary>
        private static bool BeginPathCheck(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref string path, ref string directory, ref bool exists, ref string name, ref object scratch, CodeIDECSharpComponent owner, string fileName)
        {
            // Unconditional; path, directory and exists are left as they were for the steps that
            // follow.
            state = 15;
            return false;
        }
        
        /// <summary>
        /// Ends the script routine's current block by setting exitMode 3 only.
        /// </summary>
        private static void MarkScriptDone(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref string source, ref System.Exception error, ref object scratch, ref bool success, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputParams, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputParams, ref string text, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator paramEnumerator, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParam, ref global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis otherParam, ref string name, ref int index, ref string prefix, ref string suffix, ref string typeName, ref string variableName, ref string declaration, ref string body, ref int count, ref GH_ParamAccess access, ref string typeText, ref int lineIndex, ref string lineText, ref int column, ref List<string> usings, ref List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string header, ref string footer, ref System.ValueTuple<int, int> span, ref string fileName, ref string path, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> nameEnumerator, ref string key, ref string value, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string message, ref System.Exception innerError, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string report, ref System.Threading.CancellationToken token, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent owner)
        {
            // Leaves state and resumeState unchanged, so whatever resume point was set earlier
            // remains in effect.
            exitMode = 3;
        }
        
        /// <summary>
        /// Loop head for the entry loop. It tests index against parts.Length without incrementing,
        /// so it decides whether the first pass runs at all.
        /// </summary>
        private static string CheckEntryIndex(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> found, ref List<string> collected, ref string[] parts, ref int index, ref string part, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string current, ref List<string> before, ref List<string> after, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string fallback)
        {
            // An empty parts array with index 0 gives hasMore 0 right away, so the loop body never
            // runs.
            int hasMore = (index < parts.Length ? 1 : 0);
            // It shares the 273 (more) and 279 (done) targets with AdvanceEntryIndex, which
            // handles the later passes.
            int nextState = hasMore * -6 + 279;
            state = nextState;
            return null;
        }
        
        /// <summary>
        /// Reports an invocation failure with the same error text as ReportInvocationError, but
        /// leaves with exitMode 0 and sets no resume point.
        /// </summary>
        private static void ReportInvocationFailure(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref object instance, ref object[] arguments, ref object[] values, ref int argIndex, ref int valueIndex, ref object value, ref global::System.Type valueType, ref object converted, ref System.Reflection.MethodInfo converter, ref object[] converterArgs, ref System.Reflection.MethodInfo getter, ref object result, ref global::System.Type resultType, ref object output, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref object[] outputs, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref int paramIndex, ref int slotIndex, ref GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent owner, global::Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The message is added before the exit is set, so the user sees it even though this
            // path skips the shared 214 continuation.
            owner.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, owner.LockTypeMyVideos);
            exitMode = 0;
        }
        
        /// <summary>
        /// Advances the pair enumerator and chooses between handling the next pair and leaving the
        /// loop.
        /// </summary>
        private static List<string> MoveToNextPair(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref List<string> result, ref object scratch, ref System.Threading.CancellationToken token, ref global::System.Xml.Linq.XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string line, ref System.Exception error, string name, CodeIDECSharpComponent owner)
        {
            // MoveNext must be called before Current is read. After it returns false, Current is
            // not defined, which is why the false branch goes to a different state.
            int hasNext = (pairEnumerator.MoveNext() ? 1 : 0);
            // A next pair gives 117 - 5 = 112 and the end of the sequence gives 117.
            int nextState = hasNext * -5 + 117;
            state = nextState;
            return null;
        }
        
        /// <summary>
        /// Adds the current part to the collected list, then advances the index in the same way as
        /// AdvancePartIndex.
        /// </summary>
        private static string CollectPartAndAdvance(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> found, ref List<string> collected, ref string[] parts, ref int index, ref string part, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string current, ref List<string> before, ref List<string> after, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string fallback)
        {
            // part is added as it stands before index moves. collected is a List, so a repeated
            // part is stored again rather than merged.
            collected.Add(part);
            int nextIndex = ++index;
            // With four parts, index 3 becoming 4 ends the loop and lower values continue it.
            int hasMore = (nextIndex < parts.Length ? 1 : 0);
            // hasMore 1 gives 255 and hasMore 0 gives 261, the same targets AdvancePartIndex
            // produces.
            int nextState = hasMore * -6 + 261;
            state = nextState;
            return null;
        }
        
        /// <summary>
        /// Marks a successful invocation pass as finished and leaves through the shared
        /// continuation.
        /// </summary>
        private static void MarkInvocationDone(ref int state, ref int exitMode, ref int resumeState, System.Exception caughtException, ref object instance, ref object[] arguments, ref object[] values, ref int argIndex, ref int valueIndex, ref object value, ref global::System.Type valueType, ref object converted, ref System.Reflection.MethodInfo converter, ref object[] converterArgs, ref System.Reflection.MethodInfo getter, ref object result, ref global::System.Type resultType, ref object output, ref System.Reflection.MethodInfo setter, ref object[] setterArgs, ref object[] outputs, ref List<global::GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref int paramIndex, ref int slotIndex, ref GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent owner, global::Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // exitMode 3 together with resumeState 214 is the same pair that ReportInvocationError
            // writes after its message.
            exitMode = 3;
            resumeState = 214;
        }
        
        /// <summary>
        /// Checks whether the snippet file exists, in the same way as the settings file check.
        /// </summary>
        private static void CheckSnippetFileExists(ref int state, ref int exitMode, ref int resumeState, ref object scratch, ref string folder, ref string rootFolder, ref string dataFolder, ref string cacheFolder, ref string configFolder, ref string logFolder, ref string tempFolder, ref string scriptFolder, ref string settingsFile, ref string templateFile, ref string snippetFile, ref string historyFile, ref string libraryFolder, ref string packageFolder, ref string assemblyName, ref string version, ref string title, ref string description, ref string category, ref string subCategory, ref string label, ref System.Guid id, ref string nickname, ref string iconName, ref string extension, ref string fileName, string content, string resourceName, CodeIDECSharpComponent owner)
        {
            // As with the settings file, a null or unreadable path counts as missing because
            // File.Exists returns false.
            int exists = (global::System.IO.File.Exists(snippetFile) ? 1 : 0);
            // An existing snippet file gives 40 and a missing one gives 39.
            int nextState = exists * 1 + 39;
            state = nextState;
        }
        
        /// <summary>
        /// Reads the owner's PreserveEventListnerObjectIdentityPoprefpopi flag to choose the next
        /// preview step.
        /// </summary>
        private static bool CheckPreviewEnabled(ref int state, ref int exitMode, ref int resumeState, ref global::GhostWriter.CodeIDEScriptBase script, CodeIDECSharpComponent owner, global::Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // The flag is read from owner on each call, so a change to it takes effect the next
            // time this step runs.
            int flag = (owner.PreserveEventListnerObjectIdentityPoprefpopi ? 1 : 0);
            // true gives 226 and false gives 225.
            int nextState = flag * 1 + 225;
            state = nextState;
            // The false return is fixed; the flag's value reaches the caller only through state.
            return false;
        }
        
    }
}

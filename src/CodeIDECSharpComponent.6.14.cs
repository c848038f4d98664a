/*
 * Each static method below performs one small step of the component's routines, and a caller runs
 * the steps in sequence. The caller passes its working variables by reference, so anything a step
 * writes, such as an index, a buffer, an enumerator or a found path, is still there for the next
 * step. A step either writes the number of the next step into state, often chosen with arithmetic
 * on a 0-or-1 condition instead of an if, or sets exitKind so the caller stops stepping. Steps
 * that return a value set exitKind to 0 alongside it, while the default values returned by
 * branching steps carry no meaning. A few steps act directly on the component: they read its
 * script text, clear a cached field, copy code to the clipboard or call the inherited Read.
 */
using System;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;

using Grasshopper.Kernel;
using GH_IO.Serialization;

using GhostWriter.src;
using GhostWriter.Properties;



namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets the shared found flag to true, then ends the step with exitKind 3 and stores 432 in
        /// resumeState instead of writing state. The caller must use found, not the returned bool,
        /// because the return value here is always the default false.
        /// </summary>
        private static bool StepMarkFound(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string message, ref object boxed, ref System.Collections.Generic.HashSet<string> names, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping settings, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool found, CodeIDECSharpComponent component) {
            bool isFound = true;
            found = isFound;
            // exitKind 3 is paired with a resumeState value here and in
            // StepDisposeReferenceEnumerator, unlike the plain exitKind 0 exits, so the two fields
            // must be kept in step.
            exitKind = 3;
            resumeState = 432;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Runs the inherited Read on the component and hands its bool back with exitKind 0. This
        /// goes through the ReadThroughBase helper because a static method has no base access of
        /// its own. None of the many ref parameters is touched, and the method only matches the
        /// shared signature of its sibling steps.
        /// </summary>
        private static bool StepReadBase(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object boxed, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool success, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader) {
            // Any exception from the base Read propagates out of this step unchanged. No caught
            // value or state is written first.
            bool result = component.ReadThroughBase(reader);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// An instance bridge that lets static step code reach the parent class's Read. A base call
        /// binds non-virtually, so this never re-enters a Read override declared in this class and
        /// cannot recurse into the step sequence that called it.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            // The reader is passed through untouched. Its position after the call is whatever the
            // base implementation leaves, and later steps that read from the same reader continue
            // from there.
            return base.Read(reader);
        }
        /// <summary>
        /// Decides whether the current usingName is already in knownUsings and branches on that
        /// without changing either list. Keeping, or adding, the using is left to whichever of the
        /// two target steps runs next.
        /// </summary>
        private static void StepCheckKnownUsing(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object boxed, ref bool success, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref string codeText, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper inputParam, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string buffer, ref int bufferLength, ref string line, ref string typeName, ref string paramName, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string nickName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string outputName, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string inputName, ref int lineIndex, ref System.Collections.Generic.List<string> knownUsings, ref System.Collections.Generic.List<string> usingLines, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectDir, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) {
            // List<string>.Contains uses ordinary string equality, so the match is case-sensitive
            // and exact, with no trimming. A listed name gives 1*1+357 = 358 and an unlisted one
            // gives 357. A null usingName matches only if the list itself holds a null entry.
            int next = (knownUsings.Contains(usingName) ? 1 : 0) * (1) + (357);
            state = next;
        }
        /// <summary>
        /// Branches on whether candidatePath names an existing file. Only state is written, and all
        /// other ref values stay as they are for the chosen next step.
        /// </summary>
        private static void StepCheckFileExists(ref int state, ref int exitKind, ref int resumeState, ref object boxed, ref string name, ref string nickName, ref string category, ref string subCategory, ref string description, ref string folder, ref string filePath, ref string projectPath, ref string projectDir, ref string template, ref string content, ref string className, ref string namespaceName, ref string candidatePath, ref string scriptPath, ref string dllPath, ref string outputDir, ref string assemblyName, ref string version, ref string framework, ref string rootDir, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string idText, ref System.Guid id, ref string guidText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref string header, ref string body, ref string footer, string sourceCode, string targetDir, CodeIDECSharpComponent component) {
            // File.Exists does not throw. It returns false for a null, empty or malformed path,
            // for a directory, and when access is denied. Any of those cases therefore goes to
            // step 46, and an existing file goes to 47.
            int next = (File.Exists(candidatePath) ? 1 : 0) * (1) + (46);
            state = next;
        }
        /// <summary>
        /// Releases entryEnumerator and then ends the step with exitKind 3. The returned list is
        /// always null, so the caller must not treat it as the reference list. The list being built
        /// lives in the references ref parameter.
        /// </summary>
        private static System.Collections.Generic.List<string> StepDisposeReferenceEnumerator(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> references, ref object boxed, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string location, ref string referenceName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception error, string projectPath, CodeIDECSharpComponent component) {
            // Dispose is called without a null check, so entryEnumerator must have been assigned
            // by an earlier step before this one runs.
            entryEnumerator.Dispose();
            exitKind = 3;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        /// <summary>
        /// The failure exit of the property-getter lookup. It returns false with exitKind 0, and
        /// getter is left as the earlier step set it, which is null on this path when reached from
        /// StepFindPropertyGetter's missing branch.
        /// </summary>
        private static bool StepReturnFalse(ref int state, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo getter, Type type, string propertyName) {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Reads the access mode of the output parameter at outputIndex, keeps it in paramAccess
        /// for later steps, and maps it onto one of four next steps.
        /// </summary>
        private static void StepBranchOnAccess(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object boxed, ref bool success, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref string codeText, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper inputParam, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string buffer, ref int bufferLength, ref string line, ref string typeName, ref string paramName, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string nickName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string outputName, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string inputName, ref int lineIndex, ref System.Collections.Generic.List<string> knownUsings, ref System.Collections.Generic.List<string> usingLines, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectDir, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) {
            // The indexer throws ArgumentOutOfRangeException unless 0 <= outputIndex <
            // outputParams.Count. StepNextOutput only moves on to this code while the index is in
            // range.
            GH_ParamAccess access = outputParams[outputIndex].Access;
            paramAccess = access;
            int next = ((int)(paramAccess));
            // Values 0, 1 and 2 pass through unchanged because (uint)next > 2 is false, giving
            // states 397, 398 and 399. Any other value, including a negative one that the unsigned
            // cast turns huge, gives next - (next - 3) = 3, so state 400. For example, 1 yields
            // 398 and 7 yields 7 - 4 + 397 = 400.
            next = (next - (((next - (3)) * (((uint)(next)) > (2) ? 1 : 0))) + (397));
            state = next;
        }
        /// <summary>
        /// Advances the output loop by one and tests the new index against the list size. This is
        /// the loop's only bound check, so the caller must reset outputIndex before the first pass.
        /// </summary>
        private static void StepNextOutput(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object boxed, ref bool success, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref string codeText, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper inputParam, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string buffer, ref int bufferLength, ref string line, ref string typeName, ref string paramName, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string nickName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string outputName, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string inputName, ref int lineIndex, ref System.Collections.Generic.List<string> knownUsings, ref System.Collections.Generic.List<string> usingLines, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectDir, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) {
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // While more outputs remain the factor is 1 and the state is 342 - 7 = 335. Once the
            // index reaches Count, the loop exits to 342. With three outputs, index 1 goes to 2
            // and then 335, and index 2 goes to 3 and then 342.
            int next = ((outputIndex < outputParams.Count ? 1 : 0) * (-7)) + 342;
            state = next;
        }
        /// <summary>
        /// Stores the file path of the assembly that defines GH_IO.GH_ISerializable in location and
        /// moves to step 106. The returned list is a default null, and the result collected so far
        /// stays in references.
        /// </summary>
        private static System.Collections.Generic.List<string> StepGetGhIoLocation(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> references, ref object boxed, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string location, ref string referenceName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception error, string projectPath, CodeIDECSharpComponent component) {
            // typeof resolves to the GH_IO assembly already loaded into the process, so the path
            // follows whatever copy the host loaded rather than a fixed install path.
            string assemblyLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            location = assemblyLocation;
            state = 106;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        /// <summary>
        /// Calls diagnosticsMethod on the given compilation through reflection and returns its
        /// result as a diagnostic sequence, ending with exitKind 0.
        /// </summary>
        private static IEnumerable<Microsoft.CodeAnalysis.Diagnostic> StepInvokeDiagnostics(ref int state, ref int exitKind, ref int resumeState, ref System.Type type, ref object boxed, ref System.Reflection.MethodInfo diagnosticsMethod, ref System.Reflection.MethodInfo otherMethod, Microsoft.CodeAnalysis.Compilation compilation) {
            // The null argument array suits a parameterless method. If the called method throws,
            // Invoke wraps the exception in a TargetInvocationException. A result of another type
            // fails the cast with InvalidCastException, while a null result is returned as null. A
            // null diagnosticsMethod throws before any call is made.
            IEnumerable<Microsoft.CodeAnalysis.Diagnostic> result = (IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)diagnosticsMethod.Invoke((object)compilation, (object[])null);
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Cuts the last two characters off codeText and then starts an empty buffer with length
        /// zero. It ends at step 333, the same target StepResetBuffer uses, so both paths reach
        /// that step with an identical empty buffer.
        /// </summary>
        private static void StepTrimAndResetBuffer(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object boxed, ref bool success, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref string codeText, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper inputParam, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string buffer, ref int bufferLength, ref string line, ref string typeName, ref string paramName, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string nickName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string outputName, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string inputName, ref int lineIndex, ref System.Collections.Generic.List<string> knownUsings, ref System.Collections.Generic.List<string> usingLines, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectDir, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) {
            // Substring(0, Length - 2) drops the final two characters, so "abcd" becomes "ab". A
            // codeText shorter than two characters makes the length negative and throws
            // ArgumentOutOfRangeException, so the caller must only come here after something has
            // been appended.
            string shortened = codeText.Substring(0, codeText.Length - 2);
            codeText = shortened;
            // A zero-length char array yields an empty string. The array is also stored in boxed,
            // which later steps share as a scratch slot.
            char[] chars = new char[0];
            object box = chars;
            boxed = box;
            string empty = new string(chars);
            buffer = empty;
            // bufferLength is reset together with buffer, so code that relies on their agreeing
            // always sees a length of 0 for the empty text.
            int length = 0;
            bufferLength = length;
            state = 333;
        }
        /// <summary>
        /// Sets the component's ActivationArgumentsgetThreeLetterWindowsRegionName field to null
        /// and ends with exitKind 0. Later readers of that field must handle null until something
        /// assigns it again.
        /// </summary>
        private static void StepClearCache(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component) {
            component.ActivationArgumentsgetThreeLetterWindowsRegionName = null;
            exitKind = 0;
        }
        /// <summary>
        /// Branches on whether the component's RequestMinimumTimeZoneInfoResult text is null or
        /// empty. A null or empty text gives 1*2+403 = 405, and any other text gives 403.
        /// Whitespace-only text counts as non-empty and takes the 403 path. The returned bool is a
        /// default value, and only state matters.
        /// </summary>
        private static bool StepCheckEmptyCode(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object boxed, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool success, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader) {
            int next = (string.IsNullOrEmpty(component.RequestMinimumTimeZoneInfoResult) ? 1 : 0) * (2) + (403);
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Final step of the read routine. It returns whatever success earlier steps recorded and
        /// ends with exitKind 0, so the outcome depends entirely on those steps having set success
        /// on every path that reaches here.
        /// </summary>
        private static bool StepReturnResult(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref object boxed, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool success, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader) {
            bool result = success;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Ends the step sequence with exitKind 0 without writing state or any other variable.
        /// Values produced so far stay in the caller's ref locals.
        /// </summary>
        private static void StepLeave(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object boxed, ref bool success, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref string codeText, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper inputParam, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string buffer, ref int bufferLength, ref string line, ref string typeName, ref string paramName, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string nickName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string outputName, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string inputName, ref int lineIndex, ref System.Collections.Generic.List<string> knownUsings, ref System.Collections.Generic.List<string> usingLines, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectDir, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) {
            exitKind = 0;
        }
        /// <summary>
        /// Advances the syntax parameter enumerator and branches on whether another parameter is
        /// available. The returned list is a default null, while the parameters list being built is
        /// reached through its ref parameter.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> StepNextParameter(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameters, ref string code, ref string[] lines, ref object boxed, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> typeMap, ref string typeName, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isList, ref string elementType, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component) {
            // SeparatedSyntaxList's enumerator is a struct, so it works across steps only because
            // it arrives by reference. A copy would restart or lose its position. If another
            // parameter is available the state is 180 - 13 = 167, and once the list is exhausted
            // the loop exits to 180.
            int next = (parameterEnumerator.MoveNext() ? 1 : 0) * (-13) + (180);
            state = next;
            System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result = default;
            return result;
        }
        /// <summary>
        /// Looks up a public instance property by name and keeps its getter, if any, in getter for
        /// the following steps. An existing getter gives 0*2+245 = 245, and a missing one gives
        /// 247.
        /// </summary>
        private static bool StepFindPropertyGetter(ref int state, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo getter, Type type, string propertyName) {
            // The null-conditional yields null both when no such property exists and when it has
            // no public getter, since GetGetMethod() without arguments returns only a public
            // accessor. Static properties are excluded by BindingFlags.Instance. Several
            // same-named properties, such as overloaded indexers, make GetProperty throw
            // AmbiguousMatchException.
            MethodInfo found = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            getter = found;
            int missing;
            // missing is 0 or 1 so it can serve directly as the multiplier that selects between
            // the two next states.
            if (getter != (MethodInfo)null) missing = 0; else {
                missing = 1;
            }
            int next = (missing * 2) + (245);
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// A bare exit with exitKind 0 that leaves state and every shared value untouched.
        /// </summary>
        private static void StepExit(ref int state, ref int exitKind, ref int resumeState) {
            exitKind = 0;
        }
        /// <summary>
        /// Places the component's ScriptCode text on the Windows clipboard and ends with exitKind
        /// 0.
        /// </summary>
        private static void StepCopyCode(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component) {
            // Clipboard.SetText throws ArgumentNullException for null or empty text and
            // ThreadStateException when the calling thread is not single-threaded apartment.
            // Either exception escapes this step before exitKind is written.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }
        /// <summary>
        /// Disposes the parameter list enumerator and ends with exitKind 1, an exit value used only
        /// here, which the caller must handle apart from the plain 0 exits.
        /// </summary>
        private static void StepDisposeParamEnumerator(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object boxed, ref bool success, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref string codeText, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper inputParam, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string buffer, ref int bufferLength, ref string line, ref string typeName, ref string paramName, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string nickName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string outputName, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string inputName, ref int lineIndex, ref System.Collections.Generic.List<string> knownUsings, ref System.Collections.Generic.List<string> usingLines, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectDir, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) {
            // List<T>.Enumerator is a struct held by reference, so this disposes the caller's own
            // enumerator rather than a copy.
            paramEnumerator.Dispose();
            exitKind = 1;
        }
        /// <summary>
        /// Starts an empty text buffer with length zero and moves to step 333, leaving codeText
        /// alone. StepTrimAndResetBuffer reaches the same step after also trimming two characters.
        /// </summary>
        private static void StepResetBuffer(ref int state, ref int exitKind, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object boxed, ref bool success, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> inputParams, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> outputParams, ref string codeText, ref System.Collections.Generic.List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator paramEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper inputParam, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string buffer, ref int bufferLength, ref string line, ref string typeName, ref string paramName, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string description, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string nickName, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string outputName, ref int inputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string inputName, ref int lineIndex, ref System.Collections.Generic.List<string> knownUsings, ref System.Collections.Generic.List<string> usingLines, ref string[] lines, ref int index, ref string trimmed, ref string usingName, ref string prefix, ref string suffix, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string projectPath, ref string projectDir, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception packageError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runError, CodeIDECSharpComponent component) {
            // The empty char array is stored in boxed as well, so after this step boxed holds that
            // array rather than any earlier value.
            char[] chars = new char[0];
            object box = chars;
            boxed = box;
            string empty = new string(chars);
            buffer = empty;
            int length = 0;
            bufferLength = length;
            state = 333;
        }
    }
}

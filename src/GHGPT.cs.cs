/*
 * Step functions for several table-driven state machines behind a C# script component for
 * Grasshopper: reading inputs and writing outputs during a solve, resolving reference paths and
 * packages, splitting script text into using lines and body, locating the Grasshopper assembly,
 * drawing preview geometry, generating component files and checking compiled code. Each static
 * method runs one step: it tests or updates locals the caller passes by ref, then stores the next
 * step number in state, or sets resumeState and handlerState when leaving a region. Each step
 * reads its values only from these ref parameters. The caller must therefore pass the same
 * variables on every call and dispatch on state afterwards. Most return values are placeholders
 * (null or default); only the preview steps return a meaningful bool.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Microsoft.Win32;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Windows.Forms;
using Eto.Forms;
using Eto.Drawing;
using Rhino.Runtime;
using Rhino.PlugIns;
using System.Runtime.InteropServices;
using Microsoft.CodeAnalysis;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from whether the component's AccessRuleFactoryCompleted text is
        /// null or empty: null or empty gives 1 * 1 + 171 = 172, and any other text gives 171. The
        /// remaining ref parameters are not touched; they only keep the signature shared with the
        /// other solve steps.
        /// </summary>
        private static void BranchOnEmptyError(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object script, ref Type scriptType, ref object result, ref MethodInfo invoker, ref object[] callArgs, ref object[] outputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int next = ((string.IsNullOrEmpty(component.AccessRuleFactoryCompleted) ? 1 : 0) * 1 + 171);
            state = next;
        }

        /// <summary>
        /// Unconditionally moves the reference-resolution machine to step 109 without touching any
        /// collected data. The null return is ignored; the result list is carried in the references
        /// ref parameter, not in the return value.
        /// </summary>
        private static List<string> AdvanceReferenceResolution(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string folder, ref string fileName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            state = 109; return null;
        }

        /// <summary>
        /// Takes the enumerator's current package pair and passes both tuple items to the resolver.
        /// A non-null path moves to step 106 and a null path to 108, so packages that resolve and
        /// packages that do not follow separate branches. The enumerator must already have been
        /// advanced with MoveNext before this step reads Current.
        /// </summary>
        private static List<string> ResolveNextPackage(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string folder, ref string fileName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            package = packageEnumerator.Current; resolvedPath = PolicyExceptionTargetInvocationException.WindowClassHostDlletwLog.ExternalProcessMgmtopUnaryPlus(package.Item1, package.Item2);
            state = resolvedPath != null ? 106 : 108;
            return null;
        }

        /// <summary>
        /// Copies the value just read into the values array at the slot of the current input, then
        /// continues at step 183. inputIndex must be inside the bounds of values, or the indexer
        /// throws.
        /// </summary>
        private static void StoreInputValue(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object script, ref Type scriptType, ref object result, ref MethodInfo invoker, ref object[] callArgs, ref object[] outputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            values[inputIndex] = value; state = 183;
        }

        /// <summary>
        /// Branches on the access kind already held in the local access field rather than reading
        /// it from a parameter: list access goes to step 196 (0 + 196), and any other kind, item or
        /// tree, goes to 197.
        /// </summary>
        private static void BranchOnListAccess(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object script, ref Type scriptType, ref object result, ref MethodInfo invoker, ref object[] callArgs, ref object[] outputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int next = ((access == GH_ParamAccess.list ? 0 : 1) + 196);
            state = next;
        }

        /// <summary>
        /// Leaves the reference-resolution region by setting resumeState to 3; state is left
        /// unchanged, so the caller's dispatcher decides what runs next from resumeState.
        /// </summary>
        private static List<string> LeaveReferenceResolution(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string folder, ref string fileName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            resumeState = 3; return null;
        }

        /// <summary>
        /// Adds the loaded assembly's path to the component's
        /// ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSExecutionContextSwitcher
        /// collection and continues at step 367. BranchOnKnownAssembly below sends paths that are
        /// already present straight to 367 as well, so both branches meet there.
        /// </summary>
        private static void RegisterLoadedAssembly(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string code, ref Exception compileError, ref object lockObject, ref bool hasErrors, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string header, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam, ref string typeName, ref int paramIndex, ref string paramName, ref string declaration, ref string assignment, ref string wrapperLine, ref string outputName, ref string outputDeclaration, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineOffset, ref string body, ref int bodyLineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingBlock, ref string wrappedCode, ref ValueTuple<int, int> lineRange, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string assemblyPath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSExecutionContextSwitcher.Add(assemblyPath); state = 367;
        }

        /// <summary>
        /// Advances the using-line enumerator and branches on whether it produced an item: MoveNext
        /// returning true gives 1 * -2 + 276 = 274, and an exhausted enumerator gives 276. Because
        /// the enumerator is a struct passed by ref, the advance sticks in the caller's copy.
        /// </summary>
        private static string BranchOnNextUsing(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref CodeIDECSharpComponent.getSubjectDeleteValue closure, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> body, ref List<string> members, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator memberEnumerator, ref string member, ref List<string> head, ref List<string> tail, ref string usingLine, ref string memberLine, ref string joined, ref List<string> output, string code)
        {
            int next = ((usingEnumerator.MoveNext() ? 1 : 0) * -2 + 276);
            state = next;
            return null;
        }

        /// <summary>
        /// Leaves the code-splitting region by setting resumeState to 3 and handlerState to 265,
        /// leaving state as it is; handlerState records the step the machine turns to for this
        /// region's cleanup or handling.
        /// </summary>
        private static string LeaveCodeSplitting(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref CodeIDECSharpComponent.getSubjectDeleteValue closure, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> body, ref List<string> members, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator memberEnumerator, ref string member, ref List<string> head, ref List<string> tail, ref string usingLine, ref string memberLine, ref string joined, ref List<string> output, string code)
        {
            resumeState = 3; handlerState = 265;
            return null;
        }

        /// <summary>
        /// Looks up the component's CurrencyWrapperResourceTypeIdInt entry at paramIndex and
        /// branches on its Access: list goes to step 180 and anything else to 181. paramIndex must
        /// be a valid index into that list.
        /// </summary>
        private static void BranchOnInputListAccess(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object script, ref Type scriptType, ref object result, ref MethodInfo invoker, ref object[] callArgs, ref object[] outputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int next = ((component.CurrencyWrapperResourceTypeIdInt[paramIndex].Access == GH_ParamAccess.list ? 0 : 1) + 180);
            state = next;
        }

        /// <summary>
        /// Moves the path lookup to step 65 without setting assemblyPath, unlike
        /// CaptureGrasshopperAssemblyPath, which reaches the same step after recording a path. Code
        /// at 65 therefore has to cope with assemblyPath keeping whatever value it had before.
        /// </summary>
        private static void AdvanceGrasshopperPathState(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string result, ref object lockObject, ref string folder, ref string hash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyName, ref string assemblyPath, ref string directory, ref string fileName, CodeIDECSharpComponent component)
        {
            state = 65;
        }

        /// <summary>
        /// Records the file location of the assembly that defines GH_Component, taken from
        /// Assembly.Location, and continues at step 65.
        /// </summary>
        private static void CaptureGrasshopperAssemblyPath(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string result, ref object lockObject, ref string folder, ref string hash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyName, ref string assemblyPath, ref string directory, ref string fileName, CodeIDECSharpComponent component)
        {
            assemblyPath = typeof(GH_Component).Assembly.Location; state = 65;
        }

        /// <summary>
        /// Ends the Grasshopper path lookup by resetting resumeState to 0; state and the computed
        /// result are left as they are.
        /// </summary>
        private static void LeaveGrasshopperPathLookup(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string result, ref object lockObject, ref string folder, ref string hash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyName, ref string assemblyPath, ref string directory, ref string fileName, CodeIDECSharpComponent component)
        {
            resumeState = 0;
        }

        /// <summary>
        /// Draws the script's viewport meshes with the preview arguments, resets resumeState to 0
        /// and reports true, meaning drawing happened. script must be non-null here; the skip
        /// variants below return false without calling the script.
        /// </summary>
        private static bool DrawScriptMeshes(ref int state, ref int resumeState, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script.DrawViewportMeshes(args); resumeState = 0; return true;
        }

        /// <summary>
        /// Branches on whether the target file already exists on disk: an existing file gives 1 * 1
        /// + 36 = 37, and a missing one gives 36. File.Exists returns false for a null or empty
        /// path, so those cases take the missing-file branch.
        /// </summary>
        private static void BranchOnTemplateFileExists(ref int state, ref int resumeState, ref int handlerState, ref object lockObject, ref string name, ref string nickname, ref string description, ref string category, ref string subcategory, ref string folder, ref string template, ref string templatePath, ref string iconPath, ref string exposure, ref string typeName, ref string filePath, ref string header, ref string body, ref string footer, ref string inputBlock, ref string outputBlock, ref string className, ref string namespaceName, ref string usingBlock, ref string code, ref Guid guid, ref string guidText, ref string fileText, ref string projectPath, ref string projectText, ref string outputPath, string source, string target, CodeIDECSharpComponent component)
        {
            int next = ((File.Exists(filePath) ? 1 : 0) * 1 + 36);
            state = next;
        }

        /// <summary>
        /// Loop test over the split lines: while lineIndex is below lines.Length the next step is 1
        /// * -6 + 254 = 248, and once every line has been consumed it is 254. For example, with 3
        /// lines and lineIndex 3 the loop exits to 254.
        /// </summary>
        private static string BranchOnRemainingLines(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref CodeIDECSharpComponent.getSubjectDeleteValue closure, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> body, ref List<string> members, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator memberEnumerator, ref string member, ref List<string> head, ref List<string> tail, ref string usingLine, ref string memberLine, ref string joined, ref List<string> output, string code)
        {
            int next = ((lineIndex < lines.Length ? 1 : 0) * -6 + 254);
            state = next;
            return null;
        }

        /// <summary>
        /// Skips the current reference entry by jumping straight to step 91, leaving pathEntry and
        /// folder unchanged.
        /// </summary>
        private static List<string> SkipReferenceEntry(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string folder, ref string fileName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            state = 91; return null;
        }

        /// <summary>
        /// Looks up a public instance property by name and takes its get accessor. The
        /// null-conditional call makes a missing property yield a null getter instead of throwing.
        /// A getter that is found goes to step 230 and a missing one to 232. The bool return is
        /// always default (false) and carries no result; the getter comes back through the ref
        /// parameter.
        /// </summary>
        private static bool FindPropertyGetter(ref int state, ref int resumeState, ref int handlerState, ref MethodInfo getter, Type type, string propertyName)
        {
            MethodInfo found = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            getter = found; state = getter != null ? 230 : 232;
            return default(bool);
        }

        /// <summary>
        /// Marks the key as newly added by setting changed to true, then sets resumeState to 5 and
        /// handlerState to 417 without changing state. The returned bool is default (false);
        /// callers must read the outcome from changed.
        /// </summary>
        private static bool MarkKeyAdded(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string key, ref object lockObject, ref HashSet<string> seen, ref SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing closure, ref IEnumerator<string> keyEnumerator, ref string current, ref string normalized, ref bool changed, CodeIDECSharpComponent component)
        {
            bool added = true; changed = added; resumeState = 5; handlerState = 417;
            return default(bool);
        }

        /// <summary>
        /// Compares outputBlock with a string built from a zero-length char array, which equals
        /// string.Empty. An empty block gives 0 * 1 + 29 = 29, and any other text, including null,
        /// gives 30. The array is also stored into lockObject, replacing the value that ref
        /// variable held before.
        /// </summary>
        private static void BranchOnEmptyOutputBlock(ref int state, ref int resumeState, ref int handlerState, ref object lockObject, ref string name, ref string nickname, ref string description, ref string category, ref string subcategory, ref string folder, ref string template, ref string templatePath, ref string iconPath, ref string exposure, ref string typeName, ref string filePath, ref string header, ref string body, ref string footer, ref string inputBlock, ref string outputBlock, ref string className, ref string namespaceName, ref string usingBlock, ref string code, ref Guid guid, ref string guidText, ref string fileText, ref string projectPath, ref string projectText, ref string outputPath, string source, string target, CodeIDECSharpComponent component)
        {
            string text = outputBlock; char[] empty = new char[0]{}; object boxed = empty; lockObject = boxed;
            int next = ((text == new string(empty) ? 0 : 1) * 1 + 29);
            state = next;
        }

        /// <summary>
        /// Moves the hash lookup to step 70 without changing any of the lookup values.
        /// </summary>
        private static void AdvanceHashLookup(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string result, ref object lockObject, ref string folder, ref string hash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyName, ref string assemblyPath, ref string directory, ref string fileName, CodeIDECSharpComponent component)
        {
            state = 70;
        }

        /// <summary>
        /// Branches on the Access of the input at paramIndex: item access gives 0 * 3 + 176 = 176,
        /// while list or tree access gives 1 * 3 + 176 = 179, so single values and collections are
        /// read along separate branches.
        /// </summary>
        private static void BranchOnItemAccess(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object script, ref Type scriptType, ref object result, ref MethodInfo invoker, ref object[] callArgs, ref object[] outputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int next = ((component.CurrencyWrapperResourceTypeIdInt[paramIndex].Access != GH_ParamAccess.item ? 1 : 0) * 3 + 176);
            state = next;
        }

        /// <summary>
        /// Compares the component's MachineStaticIndexRangePartitioner with the computed hash using
        /// ordinal string equality: a match goes to step 50 and a mismatch, including one side
        /// null, goes to 51.
        /// </summary>
        private static void BranchOnMatchingHash(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string result, ref object lockObject, ref string folder, ref string hash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string assemblyName, ref string assemblyPath, ref string directory, ref string fileName, CodeIDECSharpComponent component)
        {
            int next = ((component.MachineStaticIndexRangePartitioner == hash ? 0 : 1) * 1 + 50);
            state = next;
        }

        /// <summary>
        /// Clears value to null before asking the data access for the input at inputIndex, so the
        /// type test below sees a fresh value instead of whatever an earlier input left behind.
        /// </summary>
        private static void ReadInputValue(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object script, ref Type scriptType, ref object result, ref MethodInfo invoker, ref object[] callArgs, ref object[] outputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            object empty = null; value = empty; dataAccess.GetData(inputIndex, ref value);
            // Values that implement IGH_Goo go to step 177, where they can be handled as
            // Grasshopper wrapper types; anything else, including null, goes to 178.
            int next = ((value is IGH_Goo ? 0 : 1) * 1 + 177);
            state = next;
        }

        /// <summary>
        /// Moves the output position and the output slot forward together, so the two stay the same
        /// distance apart throughout the loop.
        /// </summary>
        private static void AdvanceOutputIndex(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args, ref MethodInfo getter, ref object script, ref Type scriptType, ref object result, ref MethodInfo invoker, ref object[] callArgs, ref object[] outputs, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextIndex = outputIndex + 1; outputIndex = nextIndex; int nextSlot = outputSlot + 1; outputSlot = nextSlot;
            // Loops while outputs remain: with outputIndex below outputParams.Count the next step
            // is 1 * -8 + 201 = 193, otherwise 201. For example, with two outputs, moving from
            // index 1 to 2 ends the loop at 201.
            int next = ((outputIndex < outputParams.Count ? 1 : 0) * -8 + 201);
            state = next;
        }

        /// <summary>
        /// Compares folder with the empty string built from a zero-length char array: an empty
        /// folder gives 1 * 4 + 93 = 97, and a non-empty or null folder gives 93. Like the other
        /// empty checks, it overwrites lockObject with that array.
        /// </summary>
        private static List<string> BranchOnEmptyFolder(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string folder, ref string fileName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            string text = folder; char[] empty = new char[0]{}; object boxed = empty; lockObject = boxed;
            int next = ((text == new string(empty) ? 1 : 0) * 4 + 93);
            state = next;
            return null;
        }

        /// <summary>
        /// Skips mesh drawing: resumeState is reset to 0 and false is returned, so the caller knows
        /// nothing was drawn and the script object is never called.
        /// </summary>
        private static bool SkipScriptMeshes(ref int state, ref int resumeState, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            bool drawn = false; resumeState = 0;
            return drawn;
        }

        /// <summary>
        /// Checks whether the assembly path is already in the component's
        /// ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSExecutionContextSwitcher
        /// collection: a known path gives 1 * 2 + 365 = 367, skipping the add, and an unknown path
        /// gives 365.
        /// </summary>
        private static void BranchOnKnownAssembly(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string code, ref Exception compileError, ref object lockObject, ref bool hasErrors, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string header, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam, ref string typeName, ref int paramIndex, ref string paramName, ref string declaration, ref string assignment, ref string wrapperLine, ref string outputName, ref string outputDeclaration, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineOffset, ref string body, ref int bodyLineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingBlock, ref string wrappedCode, ref ValueTuple<int, int> lineRange, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string assemblyPath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int next = ((component.ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSExecutionContextSwitcher.Contains(assemblyPath) ? 1 : 0) * 2 + 365);
            state = next;
        }

        /// <summary>
        /// Ends the project-file update by resetting resumeState to 0; the XML document and node
        /// locals are left as they are.
        /// </summary>
        private static void LeaveProjectUpdate(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref string projectPath, ref string projectName, ref string targetPath, ref string packageName, ref XmlDocument document, ref XmlNode root, ref string version, ref bool exists, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement reference, ref XmlAttribute versionAttribute, ref XmlElement itemElement, ref XmlElement packageElement, ref string xml, ref Exception error, CodeIDECSharpComponent component)
        {
            resumeState = 0;
        }

        /// <summary>
        /// Skips wire drawing the same way SkipScriptMeshes skips meshes: resumeState goes back to
        /// 0 and false is returned.
        /// </summary>
        private static bool SkipScriptWires(ref int state, ref int resumeState, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            bool drawn = false; resumeState = 0;
            return drawn;
        }

        /// <summary>
        /// Reads the current key/value pair from the path enumerator and tests whether its value
        /// names an existing file: an existing file goes to step 80 and a missing one to 82. The
        /// enumerator must already be positioned by MoveNext.
        /// </summary>
        private static List<string> BranchOnReferenceFileExists(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref List<string> references, ref object lockObject, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string folder, ref string fileName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            pathEntry = pathEnumerator.Current; state = File.Exists(pathEntry.Value) ? 80 : 82;
            return null;
        }

        /// <summary>
        /// Increments paramIndex before comparing it with the input count, so this step both
        /// advances and tests the loop. With 3 inputs, index 1 becomes 2 and continues at 303; the
        /// next call makes it 3 and exits to 319.
        /// </summary>
        private static void AdvanceInputParam(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string code, ref Exception compileError, ref object lockObject, ref bool hasErrors, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string header, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName inputParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName outputParam, ref string typeName, ref int paramIndex, ref string paramName, ref string declaration, ref string assignment, ref string wrapperLine, ref string outputName, ref string outputDeclaration, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineOffset, ref string body, ref int bodyLineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingBlock, ref string wrappedCode, ref ValueTuple<int, int> lineRange, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string assemblyPath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = ++paramIndex < inputParams.Count ? 303 : 319;
        }

        /// <summary>
        /// Leaves the file-write region by resetting resumeState to 0 and returning false. The
        /// success flag passed by ref is not updated here.
        /// </summary>
        private static bool LeaveFileWrite(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref string folder, ref string path, ref string text, ref bool success, ref string content, ref object lockObject, CodeIDECSharpComponent component, string name)
        {
            bool written = false; resumeState = 0;
            return written;
        }

        /// <summary>
        /// Reads the component's StrongNameKeyGenExMuiResourceMapResourceTypeIdString and compares
        /// it with the empty string: empty gives 1 * 1 + 10 = 11, and any other value, null
        /// included, gives 10. The string return is default and unused; lockObject is replaced by
        /// the zero-length array.
        /// </summary>
        private static string BranchOnEmptyScriptId(ref int state, ref int resumeState, ref int handlerState, ref object lockObject, ref string result, CodeIDECSharpComponent component)
        {
            string id = component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString; char[] empty = new char[0]{}; object boxed = empty; lockObject = boxed;
            int next = ((id == new string(empty) ? 1 : 0) * 1 + 10);
            state = next;
            return default(string);
        }

        /// <summary>
        /// Ends diagnostic formatting by resetting resumeState to 0 and returning null; the message
        /// itself is carried in the message ref parameter.
        /// </summary>
        private static string LeaveDiagnosticFormatting(ref int state, ref int resumeState, ref int handlerState, ref List<Diagnostic> errors, ref object lockObject, ref string message, IEnumerable<Diagnostic> diagnostics)
        {
            resumeState = 0;
            return null;
        }

        /// <summary>
        /// Branches on whether a class matching the expected base type was found in the syntax
        /// tree: found gives 1 * 2 + 128 = 130, and not found gives 128. The bool return is default
        /// (false); the outcome lives in the found ref parameter.
        /// </summary>
        private static bool BranchOnScriptClassFound(ref int state, ref int resumeState, ref int handlerState, Exception pendingException, ref object lockObject, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string message, string code)
        {
            int next = ((found ? 1 : 0) * 2 + 128);
            state = next;
            return default(bool);
        }
    }
}

/*
 * These are the steps of a Grasshopper component that runs Python through Python.NET. The work is
 * split into small static methods, and each one performs one step and then reports where control
 * goes next. Each routine's locals are passed to every step by ref, so all state lives in the
 * caller and carries from one step to the next. `block` receives the number of the next step.
 * `exitKind` receives a leave code; where it is 4 or 6, `resumeBlock` names a step to continue at.
 * The steps include finding a Python runtime, entering an init lock, taking the GIL, walking
 * parsed script nodes, setting outputs and disposing enumerators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Python.Runtime;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel.Data;
using System.Drawing;
using Rhino.Runtime;
using NuGet.Packaging;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Versioning;
using System.Text.RegularExpressions;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One step of a string-list search. It tests whether `current` is already in `results`.
        /// The caller learns the answer only through `block`, because the returned list is always
        /// default. `List.Contains` compares with the default string equality, so the match is
        /// ordinal and case-sensitive: "Lib" and "lib" count as different entries.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckResultContains(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<string> results, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string input)
        {
            // A 0/1 flag is turned into a step number. Every branching step in this file uses the
            // same form, flag times stride plus base, so each outcome maps to exactly one fixed
            // step.
            int flag;
            if (results.Contains(current))
                flag = 1;
            else
                flag = 0;
            // If `current` is in `results`, the flag is 1 and the next step is 1 * 1 + 463 = 464.
            // If it is not, the next step is 463.
            int next = flag * 1 + 463;
            block = next;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        /// <summary>
        /// One step of the solve routine. It reads the parameter at `index` from the component's
        /// AsyncTaskCachesetOffsetHigh collection and branches on its IsOutput flag. `index` must
        /// be valid for that collection when this step runs. The indexer is used directly, with no
        /// range check here.
        /// </summary>
        private static void CheckParamIsOutput(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputParams, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputParams, ref object[] args, ref int index, ref int count, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo castMethod, ref object castResult, ref System.Type listType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyValues, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int flag;
            if ((component.AsyncTaskCachesetOffsetHigh[index].IsOutput))
                flag = 1;
            else
                flag = 0;
            // The stride is 9 here, not 1. An output parameter gives 9 + 239 = 248, and any other
            // parameter gives 239. So the two outcomes are nine step numbers apart.
            int next = flag * 9 + 239;
            block = next;
        }
        /// <summary>
        /// Leaves the string-list search with leave code 4 and resume step 474, and sets no
        /// `block`. The caller must act on `exitKind` rather than on a next step. The returned list
        /// is default and carries no result.
        /// </summary>
        private static System.Collections.Generic.List<string> ExitListSearch(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<string> results, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string input)
        {

            // Code 4 pairs with `resumeBlock` in every step in this file that sets it, so 474 is
            // the step to continue at after leaving.
            exitKind = 4;
            resumeBlock = 474;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        /// <summary>
        /// Ends the path search with leave code 0 and a null string. Code 0 is the code that goes
        /// with a real return value elsewhere in this file, so the search's caller receives null
        /// rather than a path.
        /// </summary>
        private static string ReturnNoPath(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<string> paths, ref string root, ref string folder, ref object lockObject, ref string entry, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> outer, ref string outerItem, ref System.Collections.Generic.IEnumerator<string> inner, ref string innerItem, ref string result)
        {
            exitKind = 0;
            return null;
        }
        /// <summary>
        /// Checks whether `innerEnumerator` needs disposal and stores the cast result in the shared
        /// `disposable` slot for a later step. The non-generic IEnumerator does not itself extend
        /// IDisposable, so the `as` cast is the only way to find out. A null result means there is
        /// nothing to dispose.
        /// </summary>
        private static bool DisposeInnerEnumerator(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref string moduleName, ref string source, ref System.Collections.Generic.HashSet<string> modules, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object dynamicModule, ref object names, ref object attribute, ref System.Collections.IEnumerator enumerator, ref object entry, ref System.Collections.IEnumerator innerEnumerator, ref object innerEntry, ref string name, ref System.IDisposable disposable, ref int index, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            System.IDisposable asDisposable;
            asDisposable = innerEnumerator as System.IDisposable;
            disposable = asDisposable;
            int flag;
            // The test is inverted compared with most steps. A disposable enumerator gives flag 0
            // and so goes to the base step 583. A non-disposable one goes to 584, which skips any
            // Dispose call.
            if (disposable != null)
                flag = 0;
            else
                flag = 1;
            int next = flag * 1 + 583;
            block = next;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Leaves the routine that works with the sizes, a native handle and a buffer string, with
        /// leave code 4 and resume step 364. The returned string is default and is not the
        /// routine's result.
        /// </summary>
        private static string ExitNativeQuery(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref uint size, ref uint length, ref nint handle, ref string buffer, ref string path, ref object lockObject, ref string result)
        {
            exitKind = 4;
            resumeBlock = 364;
            string value = default;
            return value;
        }
        /// <summary>
        /// Invokes the `Target` delegate held by `PARSEDISPLAYNAMEBgeS.AllFlagsBrowserStop`. It
        /// passes that same holder object as the first argument, then `dynamicModule` and `source`.
        /// The result is stored in `attribute` for later steps.
        /// </summary>
        private static bool InvokeAttributeSite(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref string moduleName, ref string source, ref System.Collections.Generic.HashSet<string> modules, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object dynamicModule, ref object names, ref object attribute, ref System.Collections.IEnumerator enumerator, ref object entry, ref System.Collections.IEnumerator innerEnumerator, ref object innerEntry, ref string name, ref System.IDisposable disposable, ref int index, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            object member;
            // The holder is passed to its own delegate as the first argument. This is the calling
            // shape that dynamic call sites use, so the order here must not change.
            member = PARSEDISPLAYNAMEBgeS.AllFlagsBrowserStop.Target(PARSEDISPLAYNAMEBgeS.AllFlagsBrowserStop, dynamicModule, source);
            attribute = member;

            int flag;
            // Branches on whether the static `CryptoKeyAuditRuleEnableJITcompileOptimizer` slot is
            // already set. A set slot goes to 568, and a null slot goes to 567.
            if ((PARSEDISPLAYNAMEBgeS.CryptoKeyAuditRuleEnableJITcompileOptimizer != null))
                flag = 1;
            else
                flag = 0;
            int next = flag * 1 + 567;
            block = next;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Tests the static `getMinSupportedDateTimegetReflectionEmit` slot in the
        /// module-inspection routine. A set slot goes to 587 and a null one to 586. Nothing is
        /// invoked or assigned here.
        /// </summary>
        private static bool CheckSecondSite(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref string moduleName, ref string source, ref System.Collections.Generic.HashSet<string> modules, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object dynamicModule, ref object names, ref object attribute, ref System.Collections.IEnumerator enumerator, ref object entry, ref System.Collections.IEnumerator innerEnumerator, ref object innerEntry, ref string name, ref System.IDisposable disposable, ref int index, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {

            int flag;
            if ((PARSEDISPLAYNAMEBgeS.getMinSupportedDateTimegetReflectionEmit != null))
                flag = 1;
            else
                flag = 0;
            // Stride 1 with base 586. Because the stride is 1, the "already set" case always lands
            // on the step right after the "null" case.
            int next = flag * 1 + 586;
            block = next;
            bool value = default;
            return value;

        }
        /// <summary>
        /// Reads the current item of `enumerator` into the shared `current` slot, then branches on
        /// the static `getAsyncWaitHandleAcquire.ReadOnlyListScavenge` slot. `Current` is valid
        /// only after `MoveNext` has returned true, so this step must follow a successful advance.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ReadCurrentNode(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintMap, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> names, ref object statement, ref object current, ref object currentValue, ref object element, ref System.Collections.Generic.List<string> elementNames, ref object targets, ref object targetNode, ref System.Collections.IEnumerator targetEnumerator, ref object targetItem, ref int targetIndex, ref string outputName, ref bool isKnown, ref string name, CodeIDEPythonComponent component)
        {

            object item;
            item = enumerator.Current;
            current = item;
            int flag;
            if ((getAsyncWaitHandleAcquire.ReadOnlyListScavenge != null))
                flag = 1;
            else
                flag = 0;
            // A non-null slot gives 105 + 1 = 106, and a null slot gives 105.
            int next = flag * 1 + 105;
            block = next;
            System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;

        }

        /// <summary>
        /// Calls the component's ThreadTransferReceiveHandledExceptionArgument with the component's
        /// own DeferredDisposableLifetimeIntrospectiveSortUtilities value. This happens inside the
        /// routine that takes a GH_IReader. It then leaves with code 4 and resume step 674. The
        /// call comes before the leave code is set, so it runs even though this step ends the
        /// region.
        /// </summary>
        private static bool RestoreSourceAndExit(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref int stateValue, ref object lockObject, ref System.Threading.Tasks.Task initTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Rhino.RhinoDoc doc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject scope, ref System.Exception error, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {

            component.ThreadTransferReceiveHandledExceptionArgument(component.DeferredDisposableLifetimeIntrospectiveSortUtilities);
            exitKind = 4;
            resumeBlock = 674;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Disposes the enumerator held in the shared `disposable` slot and leaves with code 4.
        /// `disposable` must be non-null when this step runs. The disposal-check steps fill that
        /// slot with an `as` cast and send the null case to a different step number.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> DisposeEnumeratorAndExit(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintMap, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> names, ref object statement, ref object current, ref object currentValue, ref object element, ref System.Collections.Generic.List<string> elementNames, ref object targets, ref object targetNode, ref System.Collections.IEnumerator targetEnumerator, ref object targetItem, ref int targetIndex, ref string outputName, ref bool isKnown, ref string name, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitKind = 4;
            System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }
        /// <summary>
        /// Prepares the init lock. It puts the static `UCOMIEnumerableRectArray` object into
        /// `lockObject`, resets `lockTaken` to false, and moves to step 311. `Monitor.Enter(object,
        /// ref bool)` throws if its bool is already true, so the reset must come before the enter
        /// step. The lock object is static, so every component instance shares it.
        /// </summary>
        private static System.Threading.Tasks.Task SelectInitLock(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task initTask, CodeIDEPythonComponent component)
        {
            object sharedLock;
            sharedLock = UCOMIEnumerableRectArray;
            lockObject = sharedLock;
            bool taken = false;
            lockTaken = taken;
            block = 311;
            System.Threading.Tasks.Task result = default;
            return result;
        }
        /// <summary>
        /// Returns the component's `SHAsetCurrentPrincipal` string as the routine's final value
        /// with leave code 0. The string may be null or empty, and this step passes it on
        /// unchanged.
        /// </summary>
        private static string ReadComponentText(ref int block, ref int exitKind, ref int resumeBlock, ref object lockObject, ref string text, CodeIDEPythonComponent component)
        {
            string value = component.SHAsetCurrentPrincipal;
            exitKind = 0;
            return value;
        }
        /// <summary>
        /// Checks whether `runtime.PythonDllPath` names an existing file. `File.Exists` returns
        /// false rather than throwing for a null, empty or malformed path, or when the caller lacks
        /// permission. All of those cases take the "missing" branch.
        /// </summary>
        private static bool CheckPythonDllExists(ref int block, ref int exitKind, ref int resumeBlock, ref object state, ref System.Version required, ref System.Version found, ref string version, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            int flag;
            if (System.IO.File.Exists(runtime.PythonDllPath))
                flag = 1;
            else
                flag = 0;
            // Take the example of a path to a file that exists: the flag is 1 and the next step is
            // 540. Any other case gives 539.
            int next = flag * 1 + 539;
            block = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Same disposal check as for the inner enumerator, applied to the hint `enumerator` in the
        /// parameter-parsing routine. The cast result is stored in `disposable` for a later Dispose
        /// step.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> DisposeFirstEnumerator(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintMap, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> names, ref object statement, ref object current, ref object currentValue, ref object element, ref System.Collections.Generic.List<string> elementNames, ref object targets, ref object targetNode, ref System.Collections.IEnumerator targetEnumerator, ref object targetItem, ref int targetIndex, ref string outputName, ref bool isKnown, ref string name, CodeIDEPythonComponent component)
        {
            System.IDisposable asDisposable;
            asDisposable = enumerator as System.IDisposable;
            disposable = asDisposable;
            int flag;
            if (disposable != null)
                flag = 0;
            else
                flag = 1;
            // A disposable enumerator goes to 110, and a non-disposable one goes to 111.
            int next = flag * 1 + 110;
            block = next;
            System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }
        /// <summary>
        /// Decides whether any Python runtime candidates were collected. An empty `candidates` list
        /// gives flag 0, and any entries give flag 1.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckCandidatesFound(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref bool isWindows, ref System.Collections.Generic.List<string> candidates, ref string envPath, ref object lockObject, ref string[] pathParts, ref int partIndex, ref string part, ref string trimmed, ref System.Collections.Generic.List<string> found, ref System.Collections.Generic.List<string> filtered, ref System.Collections.Generic.IEnumerator<string> candidateEnumerator, ref string candidate, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string homePath, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, string preferredPath, CodeIDEPythonComponent component)
        {
            int flag;
            if ((candidates.Count == 0))
                flag = 0;
            else
                flag = 1;
            // The stride is 5. No candidates gives 483, and at least one gives 488. Step 488 is
            // also where the PATH-part loop in AddCandidatesFromPathPart lands when it runs out of
            // parts.
            int next = flag * 5 + 483;
            block = next;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }
        /// <summary>
        /// Enters the shared init lock and then checks whether the Python engine is already
        /// initialized. The check runs while the lock is held, so no two threads pass this check at
        /// the same moment. `Monitor.Enter` sets `lockTaken` to true once the lock is held, which
        /// lets a later cleanup step tell whether it must release the lock.
        /// </summary>
        private static System.Threading.Tasks.Task EnterInitLock(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task initTask, CodeIDEPythonComponent component)
        {

            System.Threading.Monitor.Enter(lockObject, ref lockTaken);
            int flag;
            if (Python.Runtime.PythonEngine.IsInitialized)
                flag = 0;
            else
                flag = 1;
            // An engine that is already initialized gives flag 0 and step 312. An engine that is
            // not yet initialized gives 2 + 312 = 314.
            int next = flag * 2 + 312;
            block = next;
            System.Threading.Tasks.Task result = default;
            return result;
        }
        /// <summary>
        /// Disposal check for the non-generic `enumerator` in the routine that works with a
        /// Process, a Regex and a version string. The cast result is kept in `disposable` for a
        /// later Dispose step.
        /// </summary>
        private static string DisposeOutputEnumerator(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string output, ref string line, ref string version, ref System.IDisposable disposable)
        {
            System.IDisposable asDisposable;
            asDisposable = enumerator as System.IDisposable;
            disposable = asDisposable;
            int flag;
            if ((disposable != null))
                flag = 0;
            else
                flag = 1;
            // A disposable enumerator goes to 375, and a non-disposable one goes to 376.
            int next = flag * 1 + 375;
            block = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Advances the runtime-message enumerator, whose items pair a message level with its text.
        /// `List&lt;T&gt;.Enumerator` is a struct, and it arrives by ref. This lets the advance
        /// persist in the caller's copy. Passed by value, each call would move a throwaway copy,
        /// and the loop would never progress.
        /// </summary>
        private static void MoveNextMessage(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator messages, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            int flag;
            if ((messages.MoveNext() == true))
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            // The stride is negative. If MoveNext returned true there is another message, and
            // control goes to 296 - 2 = 294. If it returned false the list is done, and control
            // goes to 296.
            int next = flag * -2 + 296;
            block = next;
        }
        /// <summary>
        /// Loop step over the `parts` array in the path search. It increments `partIndex` and
        /// decides whether another part remains.
        /// </summary>
        private static string AdvancePartIndex(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<string> paths, ref string root, ref string folder, ref object lockObject, ref string entry, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> outer, ref string outerItem, ref System.Collections.Generic.IEnumerator<string> inner, ref string innerItem, ref string result)
        {

            int nextIndex = partIndex + 1;
            partIndex = nextIndex;
            int flag;
            // With an empty array the very first increment already fails this test, so the loop
            // exits at once.
            if (partIndex < parts.Length)
                flag = 1;
            else
                flag = 0;
            // For example, with three parts and `partIndex` going from 1 to 2, 2 < 3, so the next
            // step is 418 - 21 = 397 for another pass. Going from 2 to 3 fails the test, and the
            // loop exits to 418.
            int next = flag * -21 + 418;
            block = next;
            string value = default;
            return value;

        }

        /// <summary>
        /// Gives the output at `outputIndex` an explicit empty list for this solve, then finishes
        /// the routine with leave code 0. A new List&lt;object&gt; is built on each call, so no
        /// list instance is shared between outputs or solves.
        /// </summary>
        private static void SetEmptyOutputList(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<Python.Runtime.PyObject> items, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object first, ref object second, Python.Runtime.PyObject value, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
        {
            System.Collections.Generic.List<object> empty;
            empty = new System.Collections.Generic.List<object>();
            values = empty;
            dataAccess.SetDataList(outputIndex, values);
            exitKind = 0;
        }
        /// <summary>
        /// One pass over the split PATH entries. It trims the current part, asks the component's
        /// AddDaysArgumentOutOfRangeListInsert for the paths found under it, and appends them all
        /// to `candidates`. Entries are appended as they come, so two PATH parts that yield the
        /// same path both add it.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo AddCandidatesFromPathPart(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref bool isWindows, ref System.Collections.Generic.List<string> candidates, ref string envPath, ref object lockObject, ref string[] pathParts, ref int partIndex, ref string part, ref string trimmed, ref System.Collections.Generic.List<string> found, ref System.Collections.Generic.List<string> filtered, ref System.Collections.Generic.IEnumerator<string> candidateEnumerator, ref string candidate, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string homePath, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, string preferredPath, CodeIDEPythonComponent component)
        {





            // Trimming removes stray whitespace around a PATH entry, so " C:\Py " is passed on as
            // "C:\Py". An entry that is only spaces becomes an empty string, and that empty string
            // is still passed on.
            string trimmedPart = part.Trim();
            trimmed = trimmedPart;
            System.Collections.Generic.List<string> foundPaths = component.AddDaysArgumentOutOfRangeListInsert(trimmed);
            found = foundPaths;
            // `AddRange` throws if the returned list is null, so the helper must return a list,
            // possibly empty, for every part.
            candidates.AddRange(found);
            int nextIndex = partIndex + 1;
            partIndex = nextIndex;
            int flag;
            if (partIndex < pathParts.Length)
                flag = 1;
            else
                flag = 0;
            // For example, with two parts and `partIndex` going from 0 to 1, 1 < 2, so control
            // returns to 488 - 4 = 484 for the next part. Going from 1 to 2 ends the loop at 488.
            int next = flag * -4 + 488;
            block = next;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Reads the current item of `enumerator` into the shared `element` slot, then branches on
        /// the static `getAsyncWaitHandleAcquire.SoapMethodAttributeDomainPolicy` slot. Like
        /// ReadCurrentNode, this is valid only after a successful `MoveNext`.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ReadCurrentElement(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintMap, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> names, ref object statement, ref object current, ref object currentValue, ref object element, ref System.Collections.Generic.List<string> elementNames, ref object targets, ref object targetNode, ref System.Collections.IEnumerator targetEnumerator, ref object targetItem, ref int targetIndex, ref string outputName, ref bool isKnown, ref string name, CodeIDEPythonComponent component)
        {

            object item;
            item = enumerator.Current;
            element = item;
            int flag;
            if ((getAsyncWaitHandleAcquire.SoapMethodAttributeDomainPolicy != null))
                flag = 1;
            else
                flag = 0;
            // A non-null slot gives 126, and a null slot gives 125.
            int next = flag * 1 + 125;
            block = next;
            System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether the PyDict of locals for the solve has been created. A non-null
        /// dictionary goes to 282, and a null one goes to 283.
        /// </summary>
        private static void CheckLocalsCreated(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputParams, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputParams, ref object[] args, ref int index, ref int count, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo castMethod, ref object castResult, ref System.Type listType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyValues, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int flag;
            // The cast to object makes this a plain reference null test. It works this way
            // whatever equality operators the Python.NET types define.
            if (((object)locals != null))
                flag = 0;
            else
                flag = 1;
            int next = flag * 1 + 282;
            block = next;
        }
        /// <summary>
        /// Null test on the static `PARSEDISPLAYNAMEBgeS.AnonymousEnhancedKey` slot in the
        /// module-inspection routine. A set slot gives 575 and a null one gives 574.
        /// </summary>
        private static bool CheckThirdSite(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref string moduleName, ref string source, ref System.Collections.Generic.HashSet<string> modules, ref Python.Runtime.Py.GILState gil, ref object pyModule, ref object dynamicModule, ref object names, ref object attribute, ref System.Collections.IEnumerator enumerator, ref object entry, ref System.Collections.IEnumerator innerEnumerator, ref object innerEntry, ref string name, ref System.IDisposable disposable, ref int index, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {

            int flag;
            if ((PARSEDISPLAYNAMEBgeS.AnonymousEnhancedKey != null))
                flag = 1;
            else
                flag = 0;
            int next = flag * 1 + 574;
            block = next;
            bool value = default;
            return value;

        }
        /// <summary>
        /// Second disposal check in the parameter-parsing routine. It reuses the same `enumerator`
        /// and `disposable` slots, so it must run after the earlier enumeration using them is
        /// finished.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> DisposeSecondEnumerator(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintMap, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> names, ref object statement, ref object current, ref object currentValue, ref object element, ref System.Collections.Generic.List<string> elementNames, ref object targets, ref object targetNode, ref System.Collections.IEnumerator targetEnumerator, ref object targetItem, ref int targetIndex, ref string outputName, ref bool isKnown, ref string name, CodeIDEPythonComponent component)
        {
            System.IDisposable asDisposable;
            asDisposable = enumerator as System.IDisposable;
            disposable = asDisposable;
            int flag;
            if (disposable != null)
                flag = 0;
            else
                flag = 1;
            // A disposable enumerator goes to 171, and a non-disposable one goes to 172.
            int next = flag * 1 + 171;
            block = next;
            System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }
        /// <summary>
        /// Classifies one source line as blank or not. A null line, "" and "   " all count as blank
        /// and go to 553. Text such as "x = 1" goes to 554.
        /// </summary>
        private static void CheckLineBlank(ref int block, ref int exitKind, ref int resumeBlock, ref int index, ref string line, System.Collections.Generic.HashSet<string> names)
        {

            int flag;
            if (string.IsNullOrWhiteSpace(line))
                flag = 0;
            else
                flag = 1;
            int next = flag * 1 + 553;
            block = next;

        }
        /// <summary>
        /// Leaves the solve routine with leave code 4 and resume step 291. This step sets no
        /// `block` and does no work besides setting those two values.
        /// </summary>
        private static void ExitSolve(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputParams, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputParams, ref object[] args, ref int index, ref int count, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo castMethod, ref object castResult, ref System.Type listType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyValues, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool hasResult, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {


            exitKind = 4;
            resumeBlock = 291;

        }

        /// <summary>
        /// Returns the component's icon bitmap from the project resources with leave code 0. Every
        /// leave-code-0 step in this file that returns a value returns the caller's final result,
        /// so this bitmap is that result.
        /// </summary>
        private static Bitmap GetIcon(ref int block, ref int exitKind, ref int resumeBlock)
        {
            Bitmap icon;
            icon = Properties.Resources.PythonCartoon2;
            exitKind = 0;
            return icon;
        }
        /// <summary>
        /// In the routine that rebuilds input and output parameters, checks whether the component's
        /// `getResourceFallbackCultureLUIDANDATTRIBUTES` string is null or empty.
        /// </summary>
        private static void CheckSourceEmpty(ref int block, ref int exitKind, ref int resumeBlock, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref int inputIndex, ref int inputCount, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param existingInput, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int outputCount, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param existingOutput, ref Grasshopper.Kernel.IGH_Param newOutput, ref object lockObject, CodeIDEPythonComponent component)
        {
            int flag;
            if ((string.IsNullOrEmpty(component.getResourceFallbackCultureLUIDANDATTRIBUTES) == true))
                flag = 1;
            else
                flag = 0;
            // A null or empty string gives 216, and any other text gives 215.
            int next = flag * 1 + 215;
            block = next;

        }

        /// <summary>
        /// Takes the Python GIL and keeps the returned state in the shared `gil` slot, then moves
        /// to step 653. The GIL stays held until that GILState is disposed, so some later step in
        /// this routine must dispose `gil` on every path, or other threads will block waiting for
        /// Python.
        /// </summary>
        private static void AcquireGil(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref string code, ref string script, ref Python.Runtime.Py.GILState gil, ref object first, ref object second, ref Rhino.RhinoDoc doc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject scope, ref System.Exception error, CodeIDEPythonComponent component)
        {



            Python.Runtime.Py.GILState state;
            state = Python.Runtime.Py.GIL();
            gil = state;
            block = 653;
        }
        /// <summary>
        /// Leaves the string-list search with leave code 3 and does not set `resumeBlock`. Unlike
        /// codes 4 and 6, code 3 names no step to continue at. The returned list is default.
        /// </summary>
        private static System.Collections.Generic.List<string> LeaveListSearch(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<string> results, ref object syncRoot, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, string input)
        {

            exitKind = 3;
            System.Collections.Generic.List<string> result = default;
            return result;
        }
        /// <summary>
        /// Waits for the engine init task and then takes the GIL, storing it in `gil` for a later
        /// step to dispose. `TaskAwaiter.GetResult` blocks until the task finishes. If the task
        /// faulted, GetResult rethrows the original exception, and if it was canceled, GetResult
        /// throws `TaskCanceledException`, so the GIL is never requested after a failed start.
        /// Control then moves to 666.
        /// </summary>
        private static bool AwaitInitAndAcquireGil(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref int stateValue, ref object lockObject, ref System.Threading.Tasks.Task initTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Rhino.RhinoDoc doc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject scope, ref System.Exception error, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {
            System.Runtime.CompilerServices.TaskAwaiter taskAwaiter;
            taskAwaiter = initTask.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            Python.Runtime.Py.GILState state;
            state = Python.Runtime.Py.GIL();
            gil = state;
            block = 666;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Starts the Python runtime search. It records whether the process runs on Windows and
        /// creates a fresh, empty candidate list. That list is what later steps fill and test with
        /// Count == 0. It then branches on the caller's preferred path.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo StartRuntimeSearch(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref bool isWindows, ref System.Collections.Generic.List<string> candidates, ref string envPath, ref object lockObject, ref string[] pathParts, ref int partIndex, ref string part, ref string trimmed, ref System.Collections.Generic.List<string> found, ref System.Collections.Generic.List<string> filtered, ref System.Collections.Generic.IEnumerator<string> candidateEnumerator, ref string candidate, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string homePath, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, string preferredPath, CodeIDEPythonComponent component)
        {
            bool onWindows;
            onWindows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            isWindows = onWindows;
            System.Collections.Generic.List<string> list;
            list = new System.Collections.Generic.List<string>();
            candidates = list;


            int flag;
            if (string.IsNullOrEmpty(preferredPath))
                flag = 1;
            else
                flag = 0;
            // A null or empty `preferredPath` gives 478. Any given path, even one that does not
            // exist, gives 476.
            int next = flag * 2 + 476;
            block = next;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }
        /// <summary>
        /// Leaves the parameter-parsing loop with leave code 6 and resume step 173. This is the
        /// only step in this file that uses code 6. The returned list is default, not the parsed
        /// parameters.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ExitParseLoop(ref int block, ref int exitKind, ref int resumeBlock, System.Exception caught, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string code, ref string[] lines, ref object lockObject, ref string line, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object nodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator enumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hintMap, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref System.Text.RegularExpressions.Match match, ref int start, ref int end, ref int depth, ref int position, ref object argument, ref string argumentName, ref string argumentType, ref bool hasDefault, ref string defaultText, ref string description, ref System.Collections.Generic.List<string> names, ref object statement, ref object current, ref object currentValue, ref object element, ref System.Collections.Generic.List<string> elementNames, ref object targets, ref object targetNode, ref System.Collections.IEnumerator targetEnumerator, ref object targetItem, ref int targetIndex, ref string outputName, ref bool isKnown, ref string name, CodeIDEPythonComponent component)
        {
            exitKind = 6;
            resumeBlock = 173;
            System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default;
            return result;
        }
    }
}

/*
 * Steps of a state machine for a Grasshopper component that runs Python code through Python.NET,
 * split into many small static methods. Each method runs one step and gets the shared locals by
 * ref, so every value it writes is still there for later steps. A step either writes the next step
 * number into state, or writes exitState (sometimes with resumeState) to leave the current block.
 * Branches are encoded as (condition ? 1 : 0) * k + base, so a true test adds k to base. The steps
 * cover reading Python tuple items, checking GIL and version state, splitting process output,
 * collecting paths and resolving members through dynamic call sites kept in static fields.
 */
using Eto.Drawing;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Geometry;
using Grasshopper.Kernel.Geometry.SpatialTrees;
using Grasshopper.Kernel.Graphs;
using Grasshopper.Kernel.Parameters;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using Rhino.Collections;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.XPath;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step with no condition: it touches none of its many by-ref locals, only moves the
        /// machine to step 139, and returns the default list because the caller reads the next step
        /// from state.
        /// </summary>
        static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> RevisionNumberMutexIndex(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref string componentName, ref string[] inputText, ref object boxedValue, ref string key, ref Py.GILState gil, ref object isBuilding, ref object pythonHome, ref object nullCheckRef, ref System.Collections.IEnumerator isArray, ref object item, ref object removedPaths, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string type, string name)> codeCategory, ref Regex typeNameRegex, ref System.Collections.IEnumerator enumerator, ref string name, ref string trimmedMatch, ref string shortenedPath, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string type, string name)> sourceBuilder, ref bool doesConsiderAssemblyScope, ref string[] lines, ref int lineIndex, ref string syntaxTree, ref Match match, ref int lineLength, ref int lineStart, ref int lineEnd, ref int saveBrackets, ref object pyModuleObj, ref string binaryOutputPathName, ref string finalSource, ref bool convertBuffered, ref string localId, ref string text, ref System.Collections.Generic.List<string> names, ref object source, ref object current, ref object myPythonObject, ref object pyStringObj, ref System.Collections.Generic.List<string> noDescendants, ref object moduleObj, ref object pythonDependencies, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int position, ref string st, ref bool flag, ref string defaultValue, CodeIDEPythonComponent component)
        {
            state = 139;
            return default;
        }

        /// <summary>
        /// Version-parsing step for a runtime-selection routine, whose by-ref locals hold the
        /// runtime list, the current candidate and the best runtime so far.
        /// </summary>
        static CodeIDEPythonComponent.InvalidOperationNoValueSurname getInstantiationArgsIServerChannelSinkProvider(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.PinnedBufferMemoryStreamXDQ dataInputParameters, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object boxedValue, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref CodeIDEPythonComponent.PyRuntimeInfo bestRuntime, ref CodeIDEPythonComponent.PyRuntimeInfo candidate, ref string pythonInfo, CodeIDEPythonComponent.StartDocumentHashProperty document, CodeIDEPythonComponent component)
        {
            // TryParse writes its parsed Version, or null on failure, into a member of
            // dataInputParameters. The result selects the step: a string such as "3.11.4" parses,
            // giving 1 * 1 + 577 = 578; an empty or non-numeric string gives 577.
            int num = ((System.Version.TryParse(dataInputParameters.INVOCATIONFLAGSINITIALIZEDgetIsGenericType.PythonVersion, out dataInputParameters.setAsUiGetGenericTypeDefinition) ? 1 : 0) * 1 + 577);

            state = num;
            return default;
        }

        /// <summary>
        /// Loop-guard step in a string routine that walks an array of parts with an index.
        /// </summary>
        static string getIsErrorDQ(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> lines, ref string contextTypeName, ref string value, ref object boxedValue, ref string validatorInstance, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref string id, ref string[] parts, ref int index, ref string text, ref System.Collections.Generic.IEnumerator<string> firstEnumerator, ref string item, ref System.Collections.Generic.IEnumerator<string> secondEnumerator, ref string arguments, ref string directory)
        {
            // The factor here is negative, so the bounds test lowers the target. While index <
            // parts.Length the next step is 654 - 21 = 633, the loop body; once index reaches the
            // end, for example index 3 with three parts, it is 654.
            int num = ((index < parts.Length ? 1 : 0) * -21 + 654);

            state = num;
            return default;
        }

        /// <summary>
        /// Enumeration step: it takes the current element of the enumerator created in
        /// ProcessorArchitectureIAMacCodePage and chooses a branch based on a static holder field.
        /// </summary>
        static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> LongListRandomizedStringEqualityComparer(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref string componentName, ref string[] inputText, ref object boxedValue, ref string key, ref Py.GILState gil, ref object isBuilding, ref object pythonHome, ref object nullCheckRef, ref System.Collections.IEnumerator isArray, ref object item, ref object removedPaths, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string type, string name)> codeCategory, ref Regex typeNameRegex, ref System.Collections.IEnumerator enumerator, ref string name, ref string trimmedMatch, ref string shortenedPath, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string type, string name)> sourceBuilder, ref bool doesConsiderAssemblyScope, ref string[] lines, ref int lineIndex, ref string syntaxTree, ref Match match, ref int lineLength, ref int lineStart, ref int lineEnd, ref int saveBrackets, ref object pyModuleObj, ref string binaryOutputPathName, ref string finalSource, ref bool convertBuffered, ref string localId, ref string text, ref System.Collections.Generic.List<string> names, ref object source, ref object current, ref object myPythonObject, ref object pyStringObj, ref System.Collections.Generic.List<string> noDescendants, ref object moduleObj, ref object pythonDependencies, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int position, ref string st, ref bool flag, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // The element is copied into the shared current local because later steps get only the
            // ref locals, not the enumerator's position.
            object value = enumerator.Current;
            current = value;
            // The branch depends on whether a static field on the call-site holder class is
            // already set: set leads to 118, unset to 117. The step that runs depends on which one
            // comes first.
            int num = ((CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.EndBufferedgetInstalledUICulture != null) ? 1 : 0) * 1 + 117;

            state = num;
            return default;
        }

        /// <summary>
        /// Branch-only step that checks one more static field on the same holder as the dynamic
        /// call sites.
        /// </summary>
        static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> getAsyncWaitHandleNVTraceI(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref string componentName, ref string[] inputText, ref object boxedValue, ref string key, ref Py.GILState gil, ref object isBuilding, ref object pythonHome, ref object nullCheckRef, ref System.Collections.IEnumerator isArray, ref object item, ref object removedPaths, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string type, string name)> codeCategory, ref Regex typeNameRegex, ref System.Collections.IEnumerator enumerator, ref string name, ref string trimmedMatch, ref string shortenedPath, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string type, string name)> sourceBuilder, ref bool doesConsiderAssemblyScope, ref string[] lines, ref int lineIndex, ref string syntaxTree, ref Match match, ref int lineLength, ref int lineStart, ref int lineEnd, ref int saveBrackets, ref object pyModuleObj, ref string binaryOutputPathName, ref string finalSource, ref bool convertBuffered, ref string localId, ref string text, ref System.Collections.Generic.List<string> names, ref object source, ref object current, ref object myPythonObject, ref object pyStringObj, ref System.Collections.Generic.List<string> noDescendants, ref object moduleObj, ref object pythonDependencies, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int position, ref string st, ref bool flag, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // A non-null field sends the machine to 126 and a null field to 125, so the two
            // neighbouring steps handle the set and unset cases.
            int num = ((CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.getXmlNamespaceExpired != null) ? 1 : 0) * 1 + 125;

            state = num;
            return default;
        }

        /// <summary>
        /// Loop-body step of a routine that walks a Python tuple and keeps the item at tupleIndex
        /// in the shared snapshot local.
        /// </summary>
        static void ERRORGetCharCount(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> delegateAssemblies, ref object[] savedData, ref int count, ref int offset, ref object bitmap, ref System.Type dataParamType, ref object boxedType, ref System.Reflection.MethodInfo method, ref object[] json, ref System.Reflection.MethodInfo secondMethod, ref object ioRedirect, ref System.Type usedType, ref object boxedUsed, ref System.Reflection.MethodInfo thirdMethod, ref object[] arguments, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyObjects, ref PyDict pyDict, ref int limit, ref bool handled, ref PyTuple argsTuple, ref PyObject startItem, ref PyTuple tuple, ref int tupleLength, ref int tupleIndex, ref PyObject snapshot, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent instance, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // tupleIndex is kept in range by an earlier guard step, which compares it with
            // tupleLength.
            PyObject item3 = tuple[tupleIndex];

            snapshot = item3;
            // Goes on to step 255 without a condition. That step works with the snapshot just
            // stored.
            state = 255;
        }

        /// <summary>
        /// Exit step of a bounding-box routine over Python objects. It leaves no next step, only
        /// exit code 6, and returns false.
        /// </summary>
        static bool lcidSuppressFlowWindowsIdentity(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject rhinoObject, ref object pyScope, ref BoundingBox bounds, ref object geometry, ref bool hasBounds, ref BoundingBox unionBounds, CodeIDEPythonComponent component)
        {
            // exitState tells the driving loop how the current block ends. 6 is this routine's
            // exit code for this path.
            exitState = 6;
            return default;
        }

        /// <summary>
        /// Exit step in a routine that reads a process's output line by line with a regex to find a
        /// version.
        /// </summary>
        static string IsRunninggetSecond(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref Process process, ref object output, ref Regex regex, ref System.Collections.IEnumerator lines, ref string line, ref string version, ref string result, ref System.IDisposable disposable)
        {
            // The matching line becomes the routine's result before the block is left, so later
            // steps can return it.
            result = line;

            // Exit code 3 leaves the enclosing block, and resumeState 620 records where the
            // machine continues after any cleanup for that block has run.
            exitState = 3;
            resumeState = 620;
            return default;
        }

        /// <summary>
        /// Step that builds a list from defaultValue through a static helper and branches on
        /// whether the list has items.
        /// </summary>
        static bool ICMSProgressNotification(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> items, ref object pyStr, ref string codeTag, ref bool pushStackTrace, ref System.Exception exception, string defaultValue, CodeIDEPythonComponent component)
        {
            // The helper's list is kept in the shared items local so later steps can walk it.
            items = CodeIDEPythonComponent.SupportsDynamicPartitionsgetProxyTypeName(defaultValue);

            // A list with one or more entries gives 384 and an empty list gives 383. A null list
            // would throw NullReferenceException on Count before any step is chosen.
            state = (((items.Count != 0) ? 1 : 0) * 1 + 383);
            return default;
        }

        /// <summary>
        /// Step with no branch that sets a flag for later steps and moves to step 87.
        /// </summary>
        static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SwallowUnhandledExceptionsNotVisibleByDefault(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref string componentName, ref string[] inputText, ref object boxedValue, ref string key, ref Py.GILState gil, ref object isBuilding, ref object pythonHome, ref object nullCheckRef, ref System.Collections.IEnumerator isArray, ref object item, ref object removedPaths, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string type, string name)> codeCategory, ref Regex typeNameRegex, ref System.Collections.IEnumerator enumerator, ref string name, ref string trimmedMatch, ref string shortenedPath, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string type, string name)> sourceBuilder, ref bool doesConsiderAssemblyScope, ref string[] lines, ref int lineIndex, ref string syntaxTree, ref Match match, ref int lineLength, ref int lineStart, ref int lineEnd, ref int saveBrackets, ref object pyModuleObj, ref string binaryOutputPathName, ref string finalSource, ref bool convertBuffered, ref string localId, ref string text, ref System.Collections.Generic.List<string> names, ref object source, ref object current, ref object myPythonObject, ref object pyStringObj, ref System.Collections.Generic.List<string> noDescendants, ref object moduleObj, ref object pythonDependencies, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int position, ref string st, ref bool flag, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // doesConsiderAssemblyScope stays true in the shared locals for every later step of
            // this routine until a step resets it.
            doesConsiderAssemblyScope = true;
            state = 87;
            return default;
        }

        /// <summary>
        /// Sets up the enumeration over a member of source that is resolved at run time through the
        /// C# dynamic binder. It stores the enumerator that EnumerableMove-style steps such as
        /// LongListRandomizedStringEqualityComparer then read.
        /// </summary>
        static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ProcessorArchitectureIAMacCodePage(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref string componentName, ref string[] inputText, ref object boxedValue, ref string key, ref Py.GILState gil, ref object isBuilding, ref object pythonHome, ref object nullCheckRef, ref System.Collections.IEnumerator isArray, ref object item, ref object removedPaths, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string type, string name)> codeCategory, ref Regex typeNameRegex, ref System.Collections.IEnumerator enumerator, ref string name, ref string trimmedMatch, ref string shortenedPath, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string type, string name)> sourceBuilder, ref bool doesConsiderAssemblyScope, ref string[] lines, ref int lineIndex, ref string syntaxTree, ref Match match, ref int lineLength, ref int lineStart, ref int lineEnd, ref int saveBrackets, ref object pyModuleObj, ref string binaryOutputPathName, ref string finalSource, ref bool convertBuffered, ref string localId, ref string text, ref System.Collections.Generic.List<string> names, ref object source, ref object current, ref object myPythonObject, ref object pyStringObj, ref System.Collections.Generic.List<string> noDescendants, ref object moduleObj, ref object pythonDependencies, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int position, ref string st, ref bool flag, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // The Convert call site to IEnumerable is created each time this step runs and
            // overwrites the static field, so the conversion below always uses a new site.
            CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DSASignatureDeformatterUCOMIMoniker = CallSite<Func<CallSite, object, System.Collections.IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(CSharpBinderFlags.None, typeof(System.Collections.IEnumerable), typeof(CodeIDEPythonComponent)));

            // The GetMember call site is created only once, on first use. Later runs reuse the
            // cached site and its binding cache.
            if (CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.getLoaderOptimizationLocalDataStoreElement == null)
            {
                // The four-character member name is built at run time from XOR pairs and passed to
                // the binder, and the array is also kept in boxedValue.
                char[] letters = new char[4];

                boxedValue = letters;
                letters[0] = unchecked((char)(0xE3u ^ 0x86u));
                letters[1] = unchecked((char)(0x6Eu ^ 0x02u));
                letters[2] = unchecked((char)(0xD2u ^ 0xA6u));
                letters[3] = unchecked((char)(0xF5u ^ 0x86u));

                // GetMember is bound with CodeIDEPythonComponent as the context type and one
                // argument info for the target object, which matches the single source argument
                // passed below.
                CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.getLoaderOptimizationLocalDataStoreElement = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(letters), typeof(CodeIDEPythonComponent), new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // Runs the member lookup on source, then the conversion. If the member's value is not
            // enumerable, the runtime binder throws RuntimeBinderException, and the enumerator is
            // never stored.
            System.Collections.IEnumerator sourceEnumerator = CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DSASignatureDeformatterUCOMIMoniker.Target((CallSite)CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DSASignatureDeformatterUCOMIMoniker, CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.getLoaderOptimizationLocalDataStoreElement.Target((CallSite)CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.getLoaderOptimizationLocalDataStoreElement, source)).GetEnumerator();

            enumerator = sourceEnumerator;

            // Step 115 is where the enumerator stored just above begins to be advanced.
            state = 115;
            return default;
        }

        /// <summary>
        /// Version check inside a document-reading routine that gets a GH_IReader and the
        /// document's stored Python information.
        /// </summary>
        static bool getValuegetIsTerminating(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object pythonInfoObj, ref byte[] requestBody, ref CodeIDEPythonComponent.StartDocumentHashProperty document, ref System.Version pyVersion, ref int sha256Hash, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter batchAwaiter, ref Py.GILState gil, ref PyModule newModule, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document currentDocument, ref string xmlContent, ref PyObject pythonInfoObject, ref System.Exception responseException, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // The test is inverted compared with the other branches: a version string that parses,
            // such as "3.12", leads to 476, while one that fails leads to 477 and leaves pyVersion
            // null.
            int num = ((System.Version.TryParse(document.PythonVersion, out pyVersion) ? 0 : 1) * 1 + 476);

            state = num;
            return default;
        }

        /// <summary>
        /// Name-lookup step in a routine that searches a list of names for a current candidate,
        /// keeping a found flag and a prefix.
        /// </summary>
        static System.Collections.Generic.List<string> CommonOemLinksComUnregisterFunctionAttribute(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> names, ref bool found, ref string prefix, ref object boxedItem, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, ref string result)
        {
            // List.Contains uses default string equality, which is ordinal and case-sensitive, so
            // "Name" and "name" are different. A match leads to 713 and no match to 712.
            int num = ((names.Contains(current) ? 1 : 0) * 1 + 712);

            state = num;
            return default;
        }

        /// <summary>
        /// Guard step of the path-collecting routine that ends in
        /// getLabelEnumerablePartitionerOptions.
        /// </summary>
        static void getAssemblyFullNamegetEntryAssembly(ref int state, ref int exitState, ref int resumeState, ref int spareState, ref string path, System.Collections.Generic.HashSet<string> paths)
        {
            // Null, empty and whitespace-only paths such as "  " lead to 310, where they are
            // skipped. Any other path leads to 309, on the way to being added to the set.
            int num = ((string.IsNullOrWhiteSpace(path) ? 1 : 0) * 1 + 309);

            state = num;
        }

        /// <summary>
        /// Exit step of the name-lookup routine. It sets no result here and leaves the block with
        /// exit code 5.
        /// </summary>
        static System.Collections.Generic.List<string> AttachedToParentApplicationTrustManager(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> names, ref bool found, ref string prefix, ref object boxedItem, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, ref string result)
        {
            // resumeState 721 is where the routine continues once the block that exit code 5
            // leaves has finished its cleanup.
            exitState = 5;
            resumeState = 721;
            return default;
        }

        /// <summary>
        /// One-step routine that passes the preview arguments on to an instance method.
        /// </summary>
        static bool AssemblyRequestSectionWinWindows(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            // The instance method gets a component field together with args, and its bool is the
            // only return value in this file that is not a default.
            bool result = component.DSACryptoServiceProviderEnumParams(component.ModifierInternalFE, args);

            // exitState 0 ends the routine at once, with the delegated result as its value.
            exitState = 0;
            return result;
        }

        /// <summary>
        /// GIL-state check inside the document-reading routine.
        /// </summary>
        static bool AdministerIsolatedStorageByUsergetResolvedAssemblyFiles(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object pythonInfoObj, ref byte[] requestBody, ref CodeIDEPythonComponent.StartDocumentHashProperty document, ref System.Version pyVersion, ref int sha256Hash, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter batchAwaiter, ref Py.GILState gil, ref PyModule newModule, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document currentDocument, ref string xmlContent, ref PyObject pythonInfoObject, ref System.Exception responseException, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // A null gil means no GILState object is held yet in this routine, which leads to 491.
            // Holding one leads to 490, so only one of the two paths has a lock to release.
            int num = ((gil == null) ? 1 : 0) * 1 + 490;

            state = num;
            return default;
        }

        /// <summary>
        /// Step that checks the fault state of a task held by a static member before the routine
        /// goes on.
        /// </summary>
        static System.Threading.Tasks.Task SystemStateManagerRunningState(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object boxedState, ref bool started, ref System.Threading.Tasks.Task runAsyncTask, CodeIDEPythonComponent component)
        {
            // The factor 1 is applied to the negated test: a task that is not faulted leads to 530
            // and a faulted one to 529, where its failure is handled.
            int num = ((!getSetMethodgetResolver.IsFaulted) ? 1 : 0) * 1 + 529;

            state = num;
            return default;
        }

        /// <summary>
        /// Pointer-reset step of the bounding-box routine, which uses the same branch formula as
        /// GetIUnknownForObjectsetAsDate.
        /// </summary>
        static bool MbcsXmlgetExtension(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject rhinoObject, ref object pyScope, ref BoundingBox bounds, ref object geometry, ref bool hasBounds, ref BoundingBox unionBounds, CodeIDEPythonComponent component)
        {
            // Clears the shared Python object reference before the test, so no earlier object is
            // carried into this path.
            pyObject = null;

            // With pyObject just cleared, the test yields 0 and the next step is 402, the same
            // branch taken when the component's field is null in GetIUnknownForObjectsetAsDate.
            state = ((pyObject != (PyObject)null) ? 1 : 0) * 1 + 402;
            return default;
        }

        /// <summary>
        /// Clearing step inside the document-reading routine. It resets one component member and
        /// moves to step 473.
        /// </summary>
        static bool addCancelKeyPresssetPermissionType(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object pythonInfoObj, ref byte[] requestBody, ref CodeIDEPythonComponent.StartDocumentHashProperty document, ref System.Version pyVersion, ref int sha256Hash, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter batchAwaiter, ref Py.GILState gil, ref PyModule newModule, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document currentDocument, ref string xmlContent, ref PyObject pythonInfoObject, ref System.Exception responseException, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Setting this member to null drops whatever the component held there, so later steps
            // that check it see it as absent.
            component.IsPrimitiveFlush = null;
            state = 473;
            return default;
        }

        /// <summary>
        /// Branch step of the document-reading routine that tests an integer local against 1.
        /// </summary>
        static bool getCurrencyNegativePatternMakeString(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object pythonInfoObj, ref byte[] requestBody, ref CodeIDEPythonComponent.StartDocumentHashProperty document, ref System.Version pyVersion, ref int sha256Hash, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter batchAwaiter, ref Py.GILState gil, ref PyModule newModule, ref RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document currentDocument, ref string xmlContent, ref PyObject pythonInfoObject, ref System.Exception responseException, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Only the exact value 1 leads to 481, and every other integer, including 0 and
            // negative values, leads to 480.
            int next = ((sha256Hash == 1) ? 1 : 0) * 1 + 480;

            state = next;
            return default;
        }

        /// <summary>
        /// Loads the component's stored Python object into the shared pyObject local and branches
        /// on whether it exists.
        /// </summary>
        static bool GetIUnknownForObjectsetAsDate(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject rhinoObject, ref object pyScope, ref BoundingBox bounds, ref object geometry, ref bool hasBounds, ref BoundingBox unionBounds, CodeIDEPythonComponent component)
        {
            // Reading the field once into a local keeps later steps on the same object, even if
            // the field changes.
            PyObject item = component.VoidTaskResultThrowHelper;

            pyObject = item;

            // A stored object leads to 403, where it can be used, and a missing one leads to 402,
            // the same target as MbcsXmlgetExtension.
            state = ((pyObject != (PyObject)null) ? 1 : 0) * 1 + 402;
            return default;
        }

        /// <summary>
        /// Final step of the path-collecting routine, reached only after
        /// getAssemblyFullNamegetEntryAssembly has turned away blank paths.
        /// </summary>
        static void getLabelEnumerablePartitionerOptions(ref int state, ref int exitState, ref int resumeState, ref int spareState, ref string path, System.Collections.Generic.HashSet<string> paths)
        {
            // HashSet.Add ignores a path that is already present, so the set never holds
            // duplicates. Comparison uses the set's own comparer, which is not shown here.
            paths.Add(path);
            // exitState 0 ends the routine after each path is added.
            exitState = 0;
        }

        /// <summary>
        /// Branch step of the Python tuple routine that checks an instance member on the component.
        /// </summary>
        static void GetBufferAssemblyTitleAttribute(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> delegateAssemblies, ref object[] savedData, ref int count, ref int offset, ref object bitmap, ref System.Type dataParamType, ref object boxedType, ref System.Reflection.MethodInfo method, ref object[] json, ref System.Reflection.MethodInfo secondMethod, ref object ioRedirect, ref System.Type usedType, ref object boxedUsed, ref System.Reflection.MethodInfo thirdMethod, ref object[] arguments, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyObjects, ref PyDict pyDict, ref int limit, ref bool handled, ref PyTuple argsTuple, ref PyObject startItem, ref PyTuple tuple, ref int tupleLength, ref int tupleIndex, ref PyObject snapshot, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent instance, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // A non-null member leads to 251 and a null one to 250.
            int num = ((instance.LocalApplicationDataHashCollisionThreshold != null) ? 1 : 0) * 1 + 250;

            state = num;
        }

        /// <summary>
        /// Limit check in the Python tuple routine, which compares a limit with the number of
        /// results collected so far.
        /// </summary>
        static void LOADFROMgetPublicOnly(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object boxedValue, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> delegateAssemblies, ref object[] savedData, ref int count, ref int offset, ref object bitmap, ref System.Type dataParamType, ref object boxedType, ref System.Reflection.MethodInfo method, ref object[] json, ref System.Reflection.MethodInfo secondMethod, ref object ioRedirect, ref System.Type usedType, ref object boxedUsed, ref System.Reflection.MethodInfo thirdMethod, ref object[] arguments, ref Py.GILState gil, ref System.Collections.Generic.List<PyObject> pyObjects, ref PyDict pyDict, ref int limit, ref bool handled, ref PyTuple argsTuple, ref PyObject startItem, ref PyTuple tuple, ref int tupleLength, ref int tupleIndex, ref PyObject snapshot, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent instance, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Here the factor is negative: while limit < results.Count the next step is 248 - 6 =
            // 242, and once the count is at or below the limit it is 248. For example, limit 5
            // with 7 results gives 242, and with 5 results gives 248.
            int num = ((limit < results.Count) ? 1 : 0) * -6 + 248;

            state = num;
        }

        /// <summary>
        /// Calls a cached two-argument dynamic call site on isBuilding and item, then branches on
        /// another static call-site field.
        /// </summary>
        static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> getKeyDataEnumerator(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> results, ref string componentName, ref string[] inputText, ref object boxedValue, ref string key, ref Py.GILState gil, ref object isBuilding, ref object pythonHome, ref object nullCheckRef, ref System.Collections.IEnumerator isArray, ref object item, ref object removedPaths, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string type, string name)> codeCategory, ref Regex typeNameRegex, ref System.Collections.IEnumerator enumerator, ref string name, ref string trimmedMatch, ref string shortenedPath, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string type, string name)> sourceBuilder, ref bool doesConsiderAssemblyScope, ref string[] lines, ref int lineIndex, ref string syntaxTree, ref Match match, ref int lineLength, ref int lineStart, ref int lineEnd, ref int saveBrackets, ref object pyModuleObj, ref string binaryOutputPathName, ref string finalSource, ref bool convertBuffered, ref string localId, ref string text, ref System.Collections.Generic.List<string> names, ref object source, ref object current, ref object myPythonObject, ref object pyStringObj, ref System.Collections.Generic.List<string> noDescendants, ref object moduleObj, ref object pythonDependencies, ref System.Collections.IEnumerator innerEnumerator, ref object innerItem, ref int position, ref string st, ref bool flag, ref string defaultValue, CodeIDEPythonComponent component)
        {
            // The call site must already exist, created by an earlier step, because its Target is
            // used without a null check, and the result is stored in removedPaths.
            object value = CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.ControlAppDomainCount.Target((CallSite)CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.ControlAppDomainCount, isBuilding, item);

            removedPaths = value;

            // If the next call-site field is already set, the machine goes to 73, which skips
            // creating it. Otherwise it goes to 72, where the field is presumably created.
            state = ((CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.UnlockRegiongetASCII != null) ? 1 : 0) * 1 + 72;
            return default;
        }

        /// <summary>
        /// Guard step on the process object before its output is used.
        /// </summary>
        static void setIsReadOnlyGetDynamicDirectory(ref int state, ref int exitState, ref int resumeState, System.Exception error, Process process)
        {
            // The factor is 2, so a null process skips one step: null leads to 301 and a live
            // process to 299.
            state = (process == null ? 1 : 0) * 2 + 299;
        }

        /// <summary>
        /// Cleanup step that disposes the enumerator resource and leaves the block.
        /// </summary>
        static bool IsolatedStorageContainmentAtNmToken(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string key, ref string value, ref System.Collections.Generic.HashSet<string> seen, ref Py.GILState gil, ref object pyModuleObj, ref object pythonDependencies, ref object dependencyList, ref object boxedItem, ref System.Collections.IEnumerator enumerator, ref object current, ref System.Collections.IEnumerator innerEnumerator, ref object scriptFile, ref string top, ref System.IDisposable disposable, ref int position, ref string index, ref bool flag, ref string sourceFile, CodeIDEPythonComponent component)
        {
            // The disposable must be non-null here, otherwise Dispose throws
            // NullReferenceException before the exit code is set.
            disposable.Dispose();

            // Exit code 5 is written only after the resource is released, so the driver leaves the
            // block with the enumerator already disposed.
            exitState = 5;

            return default;
        }

        /// <summary>
        /// Enumeration step of the dependency routine, which copies the current element and
        /// branches on a static call-site field.
        /// </summary>
        static bool FormatBadDateTimeCalendarERRORREFTOINVALIDASSEMBLY(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref string key, ref string value, ref System.Collections.Generic.HashSet<string> seen, ref Py.GILState gil, ref object pyModuleObj, ref object pythonDependencies, ref object dependencyList, ref object boxedItem, ref System.Collections.IEnumerator enumerator, ref object current, ref System.Collections.IEnumerator innerEnumerator, ref object scriptFile, ref string top, ref System.IDisposable disposable, ref int position, ref string index, ref bool flag, ref string sourceFile, CodeIDEPythonComponent component)
        {
            // The element is kept in the shared current local so later steps can read it after the
            // enumerator moves on.
            object item = enumerator.Current;

            current = item;

            // A field that already exists leads to 324 and a missing one to 323.
            state = ((CodeIDEPythonComponent.FromCurrentSynchronizationContextSerializationMask.getCurrentIdCreateFiles != null) ? 1 : 0) * 1 + 323;
            return default;
        }

        /// <summary>
        /// Parses the text output of a process into lines, as part of building a
        /// runtime-information record.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo ShortestDayNamesGetDateTime(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref object boxedValue, ref Process process, ref string output, ref string pattern, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string name, ref string version, ref System.Exception exception, ref string text, string defaultValue, bool flag, bool otherFlag)
        {
            // Splits the output on '\n' and maps each piece through a static delegate. The
            // delegate is cached in a static field and created on first use through ??=, so later
            // calls reuse the same instance.
            string[] trimmed = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(output.Split('\n'), CodeIDEPythonComponent.getMemberlprgelemdescParam.CustomAttributeRecordgetCurrentRegion ?? (CodeIDEPythonComponent.getMemberlprgelemdescParam.CustomAttributeRecordgetCurrentRegion = new System.Func<string, string>(CodeIDEPythonComponent.getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.ModeJISComEventsSink))));

            lines = trimmed;

            // The expression is (test - 1) * -1 + 746. Fewer than 9 lines gives (1 - 1) * -1 = 0,
            // so 746, while 9 or more gives (0 - 1) * -1 = 1, so 747. For example, 3 lines leads
            // to 746 and 12 lines to 747.
            state = (((lines.Length < 9 ? 1 : 0) + -1) * -1 * 1 + 746);

            return default;
        }

        /// <summary>
        /// Exit step of the string routine that walks parts with an index.
        /// </summary>
        static string AssemblySuppliedAssemblyIsolationByUser(ref int state, ref int exitState, ref int resumeState, System.Exception error, ref System.Collections.Generic.List<string> lines, ref string contextTypeName, ref string value, ref object boxedValue, ref string validatorInstance, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref string id, ref string[] parts, ref int index, ref string text, ref System.Collections.Generic.IEnumerator<string> firstEnumerator, ref string item, ref System.Collections.Generic.IEnumerator<string> secondEnumerator, ref string arguments, ref string directory)
        {
            // Exit code 4 leaves the block, and resumeState 652 is where the routine continues
            // once that block's cleanup has run.
            exitState = 4;
            resumeState = 652;
            return default;
        }

        /// <summary>
        /// Step that compares a Python runtime's version with 3.14 to choose between two paths.
        /// </summary>
        static bool getCreationTimeUtcSignature(ref int state, ref int exitState, ref int resumeState, ref object pythonInfoObj, ref System.Version pyVersion, ref System.Version otherVersion, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // Version(3, 14) has no build number, so 3.14.0 ranks above it and still leads to 768,
            // while 3.13.9 leads to 769. A null pyVersion makes the test false and also leads to
            // 769.
            state = ((pyVersion >= new System.Version(3, 14) ? 0 : 1) * 1 + 768);
            return default;
        }
    }

}

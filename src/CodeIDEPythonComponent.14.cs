/*
 * Holds single steps of the Python component's routines: script parsing, solving, search-path and
 * folder lookup, runtime selection and Python object cleanup. Each step does one short action on
 * variables passed by reference, then writes the next step number into state or ends by writing
 * exitState, sometimes together with handlerState. Steps with identical parameter lists share the
 * same set of refs, so values one step stores, such as an enumerator, a GIL scope or a result
 * list, are the ones later steps read and dispose. Branch steps turn a boolean into the next step
 * number arithmetically. The nested attributes class switches the component between its plain and
 * a taller layout rectangle. The runtime-info class exposes its fields through getters and setters
 * written as steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a walk over rootPath's immediate subdirectories, ordered descending by a string
        /// key from a shared delegate. The enumerator is left in subdirectoryEnumerator for later
        /// steps to advance, and DisposeDirectoryEnumerator releases it. The returned string is
        /// only default; any result travels through the result ref. Directory.GetDirectories throws
        /// if rootPath is missing, invalid or not accessible.
        /// </summary>
        private static string OrderSubdirectoriesDescending(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<string> folders, ref string filePath, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator folderEnumerator, ref string folder, ref string[] entries, ref int entryIndex, ref string rootPath, ref IEnumerator<string> subdirectoryEnumerator, ref string subdirectory, ref IEnumerator<string> nestedEnumerator, ref string nestedPath, ref string result)
        {
            // The key delegate is created on first use and stored in a static field, so later
            // calls reuse one instance through the ?? check. OrderByDescending is lazy: nothing is
            // sorted until the first MoveNext, and then every name is keyed and sorted at once.
            IEnumerator<string> ordered = Directory.GetDirectories(rootPath).OrderByDescending(GetDoubleKeyContainerPermissionAccessEntryCollection.GetShortestDayNameMaximumAllowed ?? (GetDoubleKeyContainerPermissionAccessEntryCollection.GetShortestDayNameMaximumAllowed = new Func<string, string>(GetDoubleKeyContainerPermissionAccessEntryCollection.QueryChangeIDCreateActContextParametersSource.RegisterAssemblygetindex))).GetEnumerator();
            subdirectoryEnumerator = ordered;
            // The walk continues at step 635 with the enumerator not yet advanced.
            state = 635;
            return default;
        }

        /// <summary>
        /// Picks the next parse step by whether the static field POLICYSETDEFAULTQUOTALIMITSASMNAME
        /// is set. Null gives 0*1+70 = 70, and any value gives 71. The returned list is default,
        /// and collected entries stay in the results ref.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> SelectProviderBranch(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source, ref string[] lines, ref object pyModule, ref string text, ref Py.GILState gil, ref object globals, ref object locals, ref object astModule, ref IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int lineNumber, ref int startIndex, ref int endIndex, ref object target, ref string targetName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> names, ref object elements, ref object element, ref object elementValue, ref object keyword, ref List<string> items, ref object argument, ref object argumentValue, ref IEnumerator argumentEnumerator, ref object current, ref int count, ref string label, ref bool hasDefault, ref string hint, CodeIDEPythonComponent component)
        {
            state = (getURLProviderName.POLICYSETDEFAULTQUOTALIMITSASMNAME == null ? 0 : 1) * 1 + 70;
            return default;
        }

        /// <summary>
        /// Releases whatever the parse routine stored in disposable and ends with exitState 1. The
        /// ref must hold an object by this step, because calling Dispose through a null reference
        /// throws NullReferenceException.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> DisposeParseResource(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source, ref string[] lines, ref object pyModule, ref string text, ref Py.GILState gil, ref object globals, ref object locals, ref object astModule, ref IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int lineNumber, ref int startIndex, ref int endIndex, ref object target, ref string targetName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> names, ref object elements, ref object element, ref object elementValue, ref object keyword, ref List<string> items, ref object argument, ref object argumentValue, ref IEnumerator argumentEnumerator, ref object current, ref int count, ref string label, ref bool hasDefault, ref string hint, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitState = 1;
            return default;
        }

        /// <summary>
        /// Ends the solve routine with exitState 1 and changes nothing else. Outputs already
        /// written through access, and the contents of outputs and pending, stay as they are.
        /// </summary>
        private static void SetSolveExitState(ref int state, ref int exitState, ref int handlerState, Exception exception, ref object result, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> pending, ref object[] arguments, ref int outputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref MethodInfo setListMethod, ref object listValue, ref Type listType, ref object tree, ref MethodInfo setTreeMethod, ref object[] setTreeArguments, ref Py.GILState gil, ref List<PyObject> inputs, ref PyDict keywords, ref int inputIndex, ref bool hasInput, ref PyTuple positional, ref PyObject returned, ref PyTuple returnedTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            exitState = 1;
        }

        /// <summary>
        /// Points Python.NET at the chosen runtime's library and records its executable in
        /// pyExePath. Python.NET reads Runtime.PythonDLL when the engine initializes, so this has
        /// to run before initialization to take effect.
        /// </summary>
        private static void ApplyPythonRuntime(ref int state, ref int exitState, ref int handlerState, ref EnumFilesTypeLoadExceptionHolder selection, ref object lockObject, CodeIDEPythonComponent component)
        {
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // The next step depends on the runtime kind. An embedded runtime gives 1*4+548 = 552,
            // and any other gives 0*4+548 = 548.
            int next = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 548;
            state = next;
        }

        /// <summary>
        /// Reads the whole script into source and starts an empty name set. The set uses ordinal
        /// comparison, so "Data" and "data" count as two names. Then it takes the Python GIL.
        /// Py.GIL() blocks until this thread holds the lock, and the returned state is kept in gil
        /// so a later step can dispose it and release the lock. File.ReadAllText throws if
        /// scriptPath is missing or unreadable, and that happens before the GIL is taken.
        /// </summary>
        private static bool BeginReadScriptFile(ref int state, ref int exitState, ref int handlerState, Exception exception, ref string scriptPath, ref string source, ref HashSet<string> names, ref Py.GILState gil, ref object ast, ref object tree, ref object walker, ref object node, ref IEnumerator nodeEnumerator, ref object child, ref IEnumerator childEnumerator, ref object target, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            string content = File.ReadAllText(scriptPath);
            source = content;
            HashSet<string> set = new HashSet<string>(StringComparer.Ordinal);
            names = set;
            Py.GILState lockState = Py.GIL();
            gil = lockState;
            state = 316;
            return default;
        }

        /// <summary>
        /// Finishes a routine by handing back the value earlier steps placed in result, with
        /// exitState 0. A null result is returned as null.
        /// </summary>
        private static string ReturnResult(ref int state, ref int exitState, ref int handlerState, Exception exception, ref uint size, ref uint capacity, ref IntPtr buffer, ref string first, ref string second, ref object lockObject, ref string result)
        {
            string value = result;
            exitState = 0;
            return value;
        }

        /// <summary>
        /// Touches no data and records exit code 4 together with handler step 150. The list it
        /// returns is default, so results keeps whatever earlier steps added.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> SetParseHandlerStates(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source, ref string[] lines, ref object pyModule, ref string text, ref Py.GILState gil, ref object globals, ref object locals, ref object astModule, ref IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int lineNumber, ref int startIndex, ref int endIndex, ref object target, ref string targetName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> names, ref object elements, ref object element, ref object elementValue, ref object keyword, ref List<string> items, ref object argument, ref object argumentValue, ref IEnumerator argumentEnumerator, ref object current, ref int count, ref string label, ref bool hasDefault, ref string hint, CodeIDEPythonComponent component)
        {
            exitState = 4;
            handlerState = 150;
            return default;
        }

        /// <summary>
        /// Takes the folder part of filePath into directory. For example, "C:\scripts\tool.py"
        /// gives "C:\scripts". Path.GetDirectoryName returns null for a root such as "C:\" and an
        /// empty string for a bare file name, so steps from 624 on may see either.
        /// </summary>
        private static string GetParentDirectory(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<string> folders, ref string filePath, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator folderEnumerator, ref string folder, ref string[] entries, ref int entryIndex, ref string rootPath, ref IEnumerator<string> subdirectoryEnumerator, ref string subdirectory, ref IEnumerator<string> nestedEnumerator, ref string nestedPath, ref string result)
        {
            string parent = Path.GetDirectoryName(filePath);
            directory = parent;
            state = 624;
            return default;
        }

        /// <summary>
        /// Branches on whether the closure's getCursorTopGetProxiedType field is set. Null leads to
        /// 571 and non-null to 572. The returned value is default; the chosen runtime travels
        /// through the chosen ref.
        /// </summary>
        private static EnumFilesTypeLoadExceptionHolder SelectRuntimeBranch(ref int state, ref int exitState, ref int handlerState, ref getIsVisibleAddIdentity closure, ref List<PyRuntimeInfo> runtimes, ref object lockObject, ref PyRuntimeInfo first, ref PyRuntimeInfo second, ref PyRuntimeInfo chosen, ref string path, DISPPARAMSSpaceSeparator options, CodeIDEPythonComponent component)
        {
            state = (closure.getCursorTopGetProxiedType == null ? 0 : 1) * 1 + 571;
            return default;
        }

        /// <summary>
        /// Tests whether two paths name the same location. Each path is first expanded against the
        /// current directory, then the full forms are compared without regard to case. For example,
        /// "C:\a\..\B" and "c:\b" match. A trailing separator survives GetFullPath, so "C:\b\" and
        /// "C:\b" do not match. The answer goes into the result ref, and the method itself returns
        /// default false.
        /// </summary>
        private static bool ComparePaths(ref int state, ref int exitState, ref int handlerState, Exception exception, ref StringComparison comparison, ref bool result, string left, string right)
        {
            StringComparison comparisonType = StringComparison.OrdinalIgnoreCase;
            comparison = comparisonType;
            // GetFullPath throws for null, empty or malformed input, so one bad argument makes the
            // whole comparison fail rather than return false.
            bool equal = string.Equals(Path.GetFullPath(left), Path.GetFullPath(right), comparison);
            result = equal;
            // Exit code 4 is paired with handler step 789, and result already holds the comparison
            // by this point.
            exitState = 4;
            handlerState = 789;
            return default;
        }

        private static void DisposePythonObjects(ref int state, ref int exitState, ref int handlerState, CodeIDEPythonComponent component)
        {
            // The three Python objects are disposed in order, and the walk stops at the first null
            // one. The second field is cleared once its object is disposed; the fields are cleared
            // together only when all three were present.
            PyObject first = component.AnsiCharMarshalerShadowCopyDirectories;
            // If the first object is missing, nothing is disposed and no field changes before the
            // routine moves on to 452.
            if (first is null)
            {
                state = 452;
                return;
            }
            first.Dispose();
            PyObject second = component.getAccessMaskNotify;
            if (second is null)
            {
                // By this point the first object is already disposed.
                state = 453;
                return;
            }
            second.Dispose();
            // The second field is cleared straight after its dispose, so a later pass finds it
            // null even if the third check stops the walk.
            component.getAccessMaskNotify = null;
            PyObject third = component.YearNumberTokenClientReceive;
            if (third is null)
            {
                // Steps 452, 453 and 454 tell apart which of the three objects was missing.
                state = 454;
                return;
            }
            third.Dispose();
            // Reached only after all three disposes succeeded.
            component.AnsiCharMarshalerShadowCopyDirectories = null;
            component.getAccessMaskNotify = null;
            component.YearNumberTokenClientReceive = null;
            // Exit code 0 is written only on this path. The early returns set state instead.
            exitState = 0;
        }

        /// <summary>
        /// Has the same body as DisposeParseResource: it disposes the shared disposable ref and
        /// ends with exitState 1. It is a separate entry so another point of the parse routine can
        /// release its own resource.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> DisposeParseEnumerator(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source, ref string[] lines, ref object pyModule, ref string text, ref Py.GILState gil, ref object globals, ref object locals, ref object astModule, ref IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int lineNumber, ref int startIndex, ref int endIndex, ref object target, ref string targetName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> names, ref object elements, ref object element, ref object elementValue, ref object keyword, ref List<string> items, ref object argument, ref object argumentValue, ref IEnumerator argumentEnumerator, ref object current, ref int count, ref string label, ref bool hasDefault, ref string hint, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitState = 1;
            return default;
        }

        private static void SelectResultTypeBranch(ref int state, ref int exitState, ref int handlerState, Exception exception, ref object result, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> pending, ref object[] arguments, ref int outputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref MethodInfo setListMethod, ref object listValue, ref Type listType, ref object tree, ref MethodInfo setTreeMethod, ref object[] setTreeArguments, ref Py.GILState gil, ref List<PyObject> inputs, ref PyDict keywords, ref int inputIndex, ref bool hasInput, ref PyTuple positional, ref PyObject returned, ref PyTuple returnedTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Checks the Python return value against a stored Python type object. A match gives
            // 0*9+253 = 253, and anything else gives 1*9+253 = 262. IsInstance follows Python's
            // isinstance rules, so subclasses match too.
            state = (returned.IsInstance(getDependentOSDatagetXmlNsForClrTypeWithNs) ? 0 : 1) * 9 + 253;
        }

        private static void SelectOutputCountBranch(ref int state, ref int exitState, ref int handlerState, Exception exception, ref object result, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> pending, ref object[] arguments, ref int outputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref MethodInfo setListMethod, ref object listValue, ref Type listType, ref object tree, ref MethodInfo setTreeMethod, ref object[] setTreeArguments, ref Py.GILState gil, ref List<PyObject> inputs, ref PyDict keywords, ref int inputIndex, ref bool hasInput, ref PyTuple positional, ref PyObject returned, ref PyTuple returnedTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Moves on only by whether pending outputs remain. With a Count of 3, the step is
            // (1-1)*-1+263 = 263. With an empty list, it is (0-1)*-1+263 = 264.
            state = ((pending.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 263;
        }

        private static void SelectItemTypeBranch(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object value, PyObject item, IGH_DataAccess access, int index)
        {
            // Same type check as for whole results, applied to one item. A match gives 288,
            // otherwise 288+9 = 297.
            state = (item.IsInstance(WasUsedAutoDual) ? 0 : 1) * 9 + 288;
        }

        /// <summary>
        /// Prepares to walk a search-path string part by part. The string is split on
        /// Path.PathSeparator, which is ';' on Windows and ':' on Unix-like systems. Empty segments
        /// stay in parts, so "a;;b" yields three entries, one of them empty. The seen set ignores
        /// case, so "C:\Lib" and "c:\lib" count as one entry when later steps deduplicate. A null
        /// searchPath throws on Split.
        /// </summary>
        private static List<string> BeginSplitSearchPath(ref int state, ref int exitState, ref int handlerState, Exception exception, ref object lockObject, ref string searchPath, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component)
        {
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            List<string> list = new List<string>();
            paths = list;
            HashSet<string> set = new HashSet<string>(comparer);
            seen = set;
            string[] split = searchPath.Split(Path.PathSeparator);
            parts = split;
            // Walking starts at index 0 of parts; step 737 reads parts[partIndex].
            int start = 0;
            partIndex = start;
            state = 737;
            return default;
        }

        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> SelectIndexBranch(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> results, ref string source, ref string[] lines, ref object pyModule, ref string text, ref Py.GILState gil, ref object globals, ref object locals, ref object astModule, ref IEnumerator nodeEnumerator, ref object node, ref object nodeValue, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string key, ref string value, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int index, ref int lineNumber, ref int startIndex, ref int endIndex, ref object target, ref string targetName, ref string typeName, ref bool isList, ref string description, ref string defaultValue, ref List<string> names, ref object elements, ref object element, ref object elementValue, ref object keyword, ref List<string> items, ref object argument, ref object argumentValue, ref IEnumerator argumentEnumerator, ref object current, ref int count, ref string label, ref bool hasDefault, ref string hint, CodeIDEPythonComponent component)
        {
            // Compares the two indices. endIndex 3 with index 5 gives 1*-10+104 = 94. Equal
            // indices, or endIndex past index, give 104.
            state = (endIndex < index ? 1 : 0) * -10 + 104;
            return default;
        }

        /// <summary>
        /// Releases the subdirectory enumerator opened by OrderSubdirectoriesDescending and ends
        /// with exitState 1. It must run after that step, since a null enumerator throws here.
        /// </summary>
        private static string DisposeDirectoryEnumerator(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<string> folders, ref string filePath, ref string directory, ref object lockObject, ref string candidate, ref List<string>.Enumerator folderEnumerator, ref string folder, ref string[] entries, ref int entryIndex, ref string rootPath, ref IEnumerator<string> subdirectoryEnumerator, ref string subdirectory, ref IEnumerator<string> nestedEnumerator, ref string nestedPath, ref string result)
        {
            subdirectoryEnumerator.Dispose();
            exitState = 1;
            return default;
        }

        private static bool SelectOpenSslVersionBranch(ref int state, ref int exitState, ref int handlerState, ref object lockObject, ref Version required, ref Version parsed, ref string text, PyRuntimeInfo info)
        {
            // DESCKINDMAXIsAutoClass is called on the runtime's OpenSslVersion string and fills
            // parsed through its out parameter. A true result leads to 770 and false to 771. The
            // required version is not used in this step.
            state = (DESCKINDMAXIsAutoClass(info.OpenSslVersion, out parsed) ? 0 : 1) * 1 + 770;
            return default;
        }

        private static bool SelectScriptFolderBranch(ref int state, ref int exitState, ref int handlerState, Exception exception, ref string folder, ref object lockObject, ref HashSet<string> names, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser settings, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool exists, CodeIDEPythonComponent component)
        {
            // The mapping here is reversed from most branch steps. An existing script folder gives
            // 1*1+499 = 500, and a missing one gives 499.
            state = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 499;
            return default;
        }

        private static bool SelectPreviewObjectBranch(ref int state, ref int exitState, ref int handlerState, Exception exception, ref Py.GILState gil, ref PyObject callback, ref PyObject preview, ref bool result, CodeIDEPythonComponent component, PyObject target, IGH_PreviewArgs args)
        {
            // A missing preview object leads to 428 and a present one to 427. The callback and
            // target are not examined in this step.
            state = (preview is null ? 1 : 0) * 1 + 427;
            return default;
        }

        /// <summary>
        /// Starts converting a list of Python items into managed values. It assumes items is
        /// non-empty: items[0] throws ArgumentOutOfRangeException on an empty list.
        /// </summary>
        private static void BeginConvertOutputList(ref int state, ref int exitState, ref int handlerState, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object current, ref object value, PyObject item, IGH_DataAccess access, int index)
        {
            // The element type is taken from the first item alone. If that item converts to null,
            // the type falls back to object. Later items are not checked against this type in this
            // step.
            Type type = items[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
            itemType = type;
            List<object> list = new List<object>();
            converted = list;
            // Enumerates a copy of items, so changes to the original list during the walk do not
            // invalidate the enumerator.
            List<PyObject>.Enumerator enumerator = items.ToList().GetEnumerator();
            itemEnumerator = enumerator;
            state = 291;
        }

        private static void SelectCallbackBranch(ref int state, ref int exitState, ref int handlerState, Exception exception, ref object result, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> pending, ref object[] arguments, ref int outputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref MethodInfo setListMethod, ref object listValue, ref Type listType, ref object tree, ref MethodInfo setTreeMethod, ref object[] setTreeArguments, ref Py.GILState gil, ref List<PyObject> inputs, ref PyDict keywords, ref int inputIndex, ref bool hasInput, ref PyTuple positional, ref PyObject returned, ref PyTuple returnedTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A set setAccessMaskAlways callback leads to 251, and null leads to 250.
            state = (component.setAccessMaskAlways == null ? 0 : 1) * 1 + 250;
        }

        private sealed partial class PythonComponentAttributes : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Puts the plain layout rectangle, saved by LayoutWithExtension, back into Bounds
            /// before continuing at step 3. It depends on LayoutWithExtension having run, or the
            /// saved rectangle is empty.
            /// </summary>
            private static void RestoreLayoutBounds(ref int state, ref int exitState, ref int handlerState, Exception exception, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.HashElementDigestMethodLeftToRightOverride;
                state = 3;
            }

            /// <summary>
            /// Switches Bounds to the taller rectangle built during layout and ends with exit code
            /// 7. Paired with RestoreLayoutBounds, this lets drawing use one rectangle while the
            /// component ends with the other.
            /// </summary>
            private static void ApplyExtendedBounds(ref int state, ref int exitState, ref int handlerState, Exception exception, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.RemotingCachedDataConsoleCancelEventHandler;
                exitState = 7;
            }

            /// <summary>
            /// Calls Render on the attributes object with the same canvas, graphics and channel,
            /// then records exit code 8 with handler step 5.
            /// </summary>
            private static void RenderBase(ref int state, ref int exitState, ref int handlerState, Exception exception, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Render(canvas, graphics, channel);
                exitState = 8;
                handlerState = 5;
            }

            /// <summary>
            /// Ends rendering with exit code 0, with no further drawing in this step.
            /// </summary>
            private static void FinishRender(ref int state, ref int exitState, ref int handlerState, Exception exception, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                exitState = 0;
            }

            /// <summary>
            /// Runs the normal layout, keeps its rectangle, then stretches it downward by
            /// FixedAddressValueTypeAttributegetGeoId while left, top and right stay fixed. For
            /// example, a laid-out box from (10,20) to (110,80) with an added 24 becomes (10,20) to
            /// (110,104), so its height grows from 60 to 84. Both rectangles are stored, and Bounds
            /// ends as the taller one.
            /// </summary>
            private static void LayoutWithExtension(ref int state, ref int exitState, ref int handlerState, PythonComponentAttributes attributes)
            {
                attributes.Layout();
                // Saved before Bounds is replaced, so RestoreLayoutBounds can recover the plain
                // rectangle later.
                attributes.HashElementDigestMethodLeftToRightOverride = attributes.Bounds;
                attributes.RemotingCachedDataConsoleCancelEventHandler = RectangleF.FromLTRB(attributes.HashElementDigestMethodLeftToRightOverride.Left, attributes.HashElementDigestMethodLeftToRightOverride.Top, attributes.HashElementDigestMethodLeftToRightOverride.Right, attributes.HashElementDigestMethodLeftToRightOverride.Bottom + FixedAddressValueTypeAttributegetGeoId);
                attributes.Bounds = attributes.RemotingCachedDataConsoleCancelEventHandler;
                exitState = 0;
            }

            /// <summary>
            /// DeclaredNestedTypesMethodToken runs once, before the class's first use.
            /// </summary>
            static PythonComponentAttributes() => DeclaredNestedTypesMethodToken();
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Reads setExcludepAttributeV and ends with exitState 0. Like every accessor below, it
            /// does no validation and never branches to another step.
            /// </summary>
            private static string GetExcludeValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info)
            {
                string value = info.setExcludepAttributeV;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Stores the string unchanged, null included, into setApplicationEvidenceNullStream;
            /// GetEvidenceValue reads it back.
            /// </summary>
            private static void SetEvidenceValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.setApplicationEvidenceNullStream = value;
                exitState = 0;
            }

            /// <summary>
            /// Returns setApplicationEvidenceNullStream as last written by SetEvidenceValue, or
            /// null if never set.
            /// </summary>
            private static string GetEvidenceValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info)
            {
                string value = info.setApplicationEvidenceNullStream;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Writes getShortDatePatternConstArray with no format check; GetDatePatternValue
            /// returns the same string.
            /// </summary>
            private static void SetDatePatternValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.getShortDatePatternConstArray = value;
                exitState = 0;
            }

            /// <summary>
            /// Reads back getShortDatePatternConstArray, the value SetDatePatternValue last stored.
            /// </summary>
            private static string GetDatePatternValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info)
            {
                string value = info.getShortDatePatternConstArray;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Stores FindComponentsByDefinitionTypeToken; GetDefinitionValue reads it back.
            /// </summary>
            private static void SetDefinitionValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.FindComponentsByDefinitionTypeToken = value;
                exitState = 0;
            }

            /// <summary>
            /// Writes the boolean GetterTraceLoggingMetadataCollector and ends with exitState 0.
            /// </summary>
            private static void SetCollectorFlag(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, bool value)
            {
                info.GetterTraceLoggingMetadataCollector = value;
                exitState = 0;
            }

            /// <summary>
            /// Stores FullTrustZoneUntrustedRelativePathTo exactly as given. No path normalization
            /// happens here.
            /// </summary>
            private static void SetRelativePathValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.FullTrustZoneUntrustedRelativePathTo = value;
                exitState = 0;
            }

            /// <summary>
            /// Writes GetRealProxyTryPopRange; GetPopRangeValue returns it.
            /// </summary>
            private static void SetPopRangeValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.GetRealProxyTryPopRange = value;
                exitState = 0;
            }

            /// <summary>
            /// Reads getShortestDayNamesEventChannelType, as set by SetDayNamesValue.
            /// </summary>
            private static string GetDayNamesValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info)
            {
                string value = info.getShortestDayNamesEventChannelType;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Returns GetRealProxyTryPopRange unchanged.
            /// </summary>
            private static string GetPopRangeValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info)
            {
                string value = info.GetRealProxyTryPopRange;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Returns IsByValueByRef, written by SetByRefValue.
            /// </summary>
            private static string GetByRefValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info)
            {
                string value = info.IsByValueByRef;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Stores getShortestDayNamesEventChannelType; a later write simply replaces it.
            /// </summary>
            private static void SetDayNamesValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.getShortestDayNamesEventChannelType = value;
                exitState = 0;
            }

            /// <summary>
            /// Returns FindComponentsByDefinitionTypeToken, null until SetDefinitionValue runs.
            /// </summary>
            private static string GetDefinitionValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info)
            {
                string value = info.FindComponentsByDefinitionTypeToken;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Reads getCommandLineIsNumericScalar, written by SetCommandLineValue.
            /// </summary>
            private static string GetCommandLineValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info)
            {
                string value = info.getCommandLineIsNumericScalar;
                exitState = 0;
                return value;
            }

            /// <summary>
            /// Writes setExcludepAttributeV; GetExcludeValue returns it.
            /// </summary>
            private static void SetExcludeValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.setExcludepAttributeV = value;
                exitState = 0;
            }

            /// <summary>
            /// Stores IsByValueByRef as given.
            /// </summary>
            private static void SetByRefValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.IsByValueByRef = value;
                exitState = 0;
            }

            /// <summary>
            /// Stores getCommandLineIsNumericScalar unchanged and ends with exitState 0.
            /// </summary>
            private static void SetCommandLineValue(ref int state, ref int exitState, ref int handlerState, PyRuntimeInfo info, string value)
            {
                info.getCommandLineIsNumericScalar = value;
                exitState = 0;
            }
        }
    }
}

/*
 * Holds single-step handlers of CodeIDEPythonComponent. Each is a static method that takes the
 * running state machine's variables by ref, does one small piece of work, and then either sets
 * nextState to pick the following step or sets exitCode (sometimes with resumeState) to leave.
 * Each flow's steps share one signature. The flows cover reading Grasshopper inputs through
 * reflection and the Python GIL, scanning Python source lines, searching paths and loaded process
 * modules, deduplicating strings, and disposing enumerators, disposables and cached Python
 * objects. Most handlers return default for their declared type, so only the ref variables carry
 * data between steps. The four Return handlers end a flow with exit code 0 and hand back a real
 * value. Where a step computes the next state from a 0-or-1 flag, the two targets are adjacent
 * numbers, except in the null test, where they are 18 apart.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using GhostWriter.Properties;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System.Windows.Forms;
using System.Drawing;
using Grasshopper.Kernel.Attributes;
using GhostWriter.src;
using System.Diagnostics.CodeAnalysis;
using System.Net.NetworkInformation;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step of the source-parsing flow. It only tests whether the static field
        /// Tagsencoding.EncodingTableRuntimeFieldHandleInternal has been assigned, and it returns
        /// the default (null) list, so the caller must rely on nextState alone.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> SelectEncodingCallSiteState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string sourceCode, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeArgs, ref string source, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDefault, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object pyArg, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref System.Collections.Generic.List<string> names, ref object pyFunction, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref System.Collections.Generic.List<string> defaultNames, ref object pyItem, ref object pyValue, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int defaultIndex, ref string key, ref bool hasDefault, ref string docString, CodeIDEPythonComponent component)
        {
            int num = CodeIDEPythonComponent.Tagsencoding.EncodingTableRuntimeFieldHandleInternal == null ? 0 : 1;
            // A null field gives num 0 and next state 163. An assigned field gives num 1 and next
            // state 164.
            int num3 = num * 1 + 163;
            nextState = num3;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// One pass of the input-reading loop for an input read as a whole data tree. The element
        /// type is only known at runtime, so the typed GH_Structure and the typed tree-reading
        /// method are both built through reflection before the call.
        /// </summary>
        private static void ReadInputTreeState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Python.Runtime.Py.GILState gilState, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict pyLocals, ref int parameterIndex, ref bool hasValue, ref Python.Runtime.PyTuple pyArgTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyResultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The element type comes from WrappedObjectInterfaceMethods applied to the current
            // input's Type. The same value closes both the structure type and the generic method
            // below, so they always agree.
            structureType = GhostWriter.src.IsHighSurrogateIsolatedStoragePermissionAttribute.IdentificationAsDate.WrappedObjectInterfaceMethods(component.setSoapActionSilverlight[inputIndex].Type);
            // Creates an empty GH_Structure<T> for that element type. It is passed as the second
            // argument of the reflected call below.
            structure = System.Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new System.Type[]
            {
                structureType
            }));
            // Takes the first IGH_DataAccess method accepted by the cached predicate and closes it
            // over the element type. The predicate delegate is created on first use, stored in the
            // static field, and reused by every later pass.
            getTreeMethod = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>(typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods(), CodeIDEPythonComponent.DayTreatAsSafe.DefineVersionInfoResourceObjectNull ?? (CodeIDEPythonComponent.DayTreatAsSafe.DefineVersionInfoResourceObjectNull = new System.Func<System.Reflection.MethodInfo, bool>(CodeIDEPythonComponent.DayTreatAsSafe.StindRefBackground.getSourceLengthgetCurrentCount))).MakeGenericMethod(new System.Type[]
            {
                structureType
            });
            // The first argument is valueIndex, not inputIndex. Both advance together below, so
            // they stay equal only if they started equal.
            getTreeArgs = new object[]
            {
                valueIndex,
                structure
            };
            // The bool the reflected call returns is discarded, so a failed read still moves on
            // and stores whatever is in the argument slot.
            _ = (bool)getTreeMethod.Invoke(dataAccess, getTreeArgs);
            // Reads the tree back from the argument array rather than from structure. Invoke
            // writes out and ref results into that array, so this picks up any value the call
            // assigned.
            values[valueIndex] = getTreeArgs[1];
            valueIndex++;
            inputIndex++;
            // Loop test. While inputs remain the flow returns to 226, otherwise it continues at
            // 238. With three inputs, the pass that reads index 2 raises inputIndex to 3 and
            // leaves for 238.
            nextState = ((inputIndex < component.setSoapActionSilverlight.Count) ? 226 : 238);
        }

        /// <summary>
        /// Ends a walk over (message level, text) pairs by disposing the list enumerator, then
        /// leaves with exit code 4.
        /// </summary>
        private static void DisposeMessageEnumeratorState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            messageEnumerator.Dispose();
            exitCode = 4;
        }

        /// <summary>
        /// Disposes the flow's disposable and leaves the parsing flow with exit code 3 and a null
        /// list. Its body is the same as DisposeParseEnumeratorState.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> DisposeParseResourceState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string sourceCode, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeArgs, ref string source, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDefault, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object pyArg, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref System.Collections.Generic.List<string> names, ref object pyFunction, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref System.Collections.Generic.List<string> defaultNames, ref object pyItem, ref object pyValue, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int defaultIndex, ref string key, ref bool hasDefault, ref string docString, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitCode = 3;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Ends the path lookup by returning pathResult as the method result with exit code 0. The
        /// other ref values are left as they are.
        /// </summary>
        private static string ReturnPathResultState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref uint size, ref uint flags, ref nint handle, ref string buffer, ref string path, ref object lockObject, ref string pathResult)
        {
            string result = pathResult;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Sends the search to 715 when no enumerator has been obtained and to 714 when one exists,
        /// so later steps know whether there is anything to walk.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckSearchEnumeratorState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> results, ref bool found, ref string path, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string directory, ref string candidate)
        {
            int num = enumerator != null ? 0 : 1;
            int num3 = num * 1 + 714;
            nextState = num3;
            System.Collections.Generic.List<string> result = default;
            return result;
        }

        /// <summary>
        /// Ends the attribute lookup with exit code 0 and a null result. The attribute variable,
        /// module and name are not touched.
        /// </summary>
        private static PyObject ReturnNullAttributeState(ref int nextState, ref int exitCode, ref int resumeState, ref Python.Runtime.PyObject attribute, Python.Runtime.PyModule module, string name)
        {
            exitCode = 0;
            return null;
        }

        /// <summary>
        /// First step of the import check. It clears message, resolves the script path through
        /// GetScriptFilePath, and branches on whether that file exists on disk.
        /// </summary>
        private static bool CheckScriptFileExistsState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string scriptPath, ref string scriptText, ref System.Collections.Generic.HashSet<string> importedModules, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyWalk, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref System.Collections.IEnumerator aliasEnumerator, ref object alias, ref string moduleName, ref System.IDisposable disposable, ref int dotIndex, ref string rootName, ref bool changed, ref string message, CodeIDEPythonComponent component)
        {
            // Reset before any branch, so every path through the later steps starts with an empty
            // message.
            message = string.Empty;
            string filePath = component.GetScriptFilePath();
            scriptPath = filePath;
            int num = File.Exists(scriptPath) ? 0 : 1;
            // An existing file gives 312 and a missing file gives 313.
            int num3 = num * 1 + 312;
            nextState = num3;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Leaves with exit code 0 and changes none of index, name or names.
        /// </summary>
        private static void ExitNameSetState(ref int nextState, ref int exitCode, ref int resumeState, ref int index, ref string name, System.Collections.Generic.HashSet<string> names)
        {
            exitCode = 0;
        }

        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> DisposeParseEnumeratorState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string sourceCode, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeArgs, ref string source, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDefault, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object pyArg, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref System.Collections.Generic.List<string> names, ref object pyFunction, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref System.Collections.Generic.List<string> defaultNames, ref object pyItem, ref object pyValue, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int defaultIndex, ref string key, ref bool hasDefault, ref string docString, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitCode = 3;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Same loop test as the end of ReadInputTreeState. As an entry check, it sends a component
        /// with zero inputs straight to 238 without reading anything.
        /// </summary>
        private static void CheckInputLoopState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Python.Runtime.Py.GILState gilState, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict pyLocals, ref int parameterIndex, ref bool hasValue, ref Python.Runtime.PyTuple pyArgTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyResultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            nextState = (inputIndex < component.setSoapActionSilverlight.Count ? 226 : 238);
        }

        /// <summary>
        /// Like SelectEncodingCallSiteState, but it tests Tagsencoding.ProgIdADEra. Null gives 145
        /// and assigned gives 146.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> SelectLibraryCallSiteState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string sourceCode, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeArgs, ref string source, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDefault, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object pyArg, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref System.Collections.Generic.List<string> names, ref object pyFunction, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref System.Collections.Generic.List<string> defaultNames, ref object pyItem, ref object pyValue, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int defaultIndex, ref string key, ref bool hasDefault, ref string docString, CodeIDEPythonComponent component)
        {
            int num = CodeIDEPythonComponent.Tagsencoding.ProgIdADEra == null ? 0 : 1;
            int num3 = num * 1 + 145;
            nextState = num3;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Leaves the output-conversion flow with exit code 5 and stores 296 in resumeState. This
        /// is the only handler here that sets resumeState, so the caller has a state to go back to.
        /// </summary>
        private static void LeaveOutputConversionState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type targetType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object item, ref object value, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
        {
            exitCode = 5;
            resumeState = 296;
        }

        /// <summary>
        /// Deduplication step. It takes the enumerator's current string and tries to add it to
        /// seen. HashSet.Add returns true only for a value not already present.
        /// </summary>
        private static System.Collections.Generic.List<string> AddDistinctEntryState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref string text, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            string entry = enumerator.Current;
            current = entry;
            // For the sequence "a", "b", "a": the first two strings are new and go to 730, and the
            // second "a" is a repeat and goes to 731. Equality follows whatever comparer seen was
            // built with.
            int num = seen.Add(current) ? 0 : 1;
            int num3 = num * 1 + 730;
            nextState = num3;
            System.Collections.Generic.List<string> result = default;
            return result;
        }

        /// <summary>
        /// Starts the line-by-line scan of source for annotations. It gives annotations a fresh
        /// dictionary, clears found, splits the text, sets lineIndex to 0 and moves to 88.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> BeginLineScanState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string sourceCode, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeArgs, ref string source, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDefault, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object pyArg, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref System.Collections.Generic.List<string> names, ref object pyFunction, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref System.Collections.Generic.List<string> defaultNames, ref object pyItem, ref object pyValue, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int defaultIndex, ref string key, ref bool hasDefault, ref string docString, CodeIDEPythonComponent component)
        {
            System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> dictionary = new System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>>();
            annotations = dictionary;
            bool flag = false;
            found = flag;
            // Splits on '\n' only, so text with CRLF endings keeps a trailing '\r' on each line.
            // An empty source yields one empty line, and a null source makes Split throw.
            string[] array = source.Split(new char[]
            {
                '\n'
            });
            sourceLines = array;
            int num = 0;
            lineIndex = num;
            nextState = 88;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Leaves the home-directory search with exit code 5 and a null result, without disposing
        /// either file-system enumerator here.
        /// </summary>
        private static string LeaveHomeSearchState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> candidates, ref string homeResult, ref string pythonHome, ref object lockObject, ref string path, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string candidate, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.IEnumerator<string> directoryEnumerator, ref string directory, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string version)
        {
            exitCode = 5;
            string result = default;
            return result;
        }

        /// <summary>
        /// Disposing the GILState releases the Python global interpreter lock taken earlier in the
        /// flow. Exit code 3 follows.
        /// </summary>
        private static void ReleaseGilState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref Python.Runtime.Py.GILState gilState, CodeIDEPythonComponent component)
        {
            ((System.IDisposable)gilState).Dispose();
            exitCode = 3;
        }

        /// <summary>
        /// Evaluates pyValue == null through two dynamic binder call sites: an equality operation,
        /// then a truth test on its result. This lets the comparison follow the runtime type of
        /// pyValue.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> CheckValueIsNullState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string sourceCode, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeArgs, ref string source, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDefault, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object pyArg, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref System.Collections.Generic.List<string> names, ref object pyFunction, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref System.Collections.Generic.List<string> defaultNames, ref object pyItem, ref object pyValue, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int defaultIndex, ref string key, ref bool hasDefault, ref string docString, CodeIDEPythonComponent component)
        {
            // The truth-test call site is read without a null check, so it must already have been
            // created before this step runs.
            Func<CallSite, object, bool> target = CodeIDEPythonComponent.Tagsencoding.UnsafeQueueUserWorkItemGetObjectForNativeVariant.Target;
            CallSite<Func<CallSite, object, bool>> isTrueSite = CodeIDEPythonComponent.Tagsencoding.UnsafeQueueUserWorkItemGetObjectForNativeVariant;
            if (CodeIDEPythonComponent.Tagsencoding.NotImpersonatedIsCallback == null)
            {
                // The equality call site is built on first use only, and every later run reuses
                // it. The second argument is flagged as a constant because it is always the null
                // literal.
                CodeIDEPythonComponent.Tagsencoding.NotImpersonatedIsCallback = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
                {
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                    CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
                }));
            }
            Func<CallSite, object, object, object> target2 = CodeIDEPythonComponent.Tagsencoding.NotImpersonatedIsCallback.Target;
            CallSite<Func<CallSite, object, object, object>> equalSite = CodeIDEPythonComponent.Tagsencoding.NotImpersonatedIsCallback;
            object arg = pyValue;
            object arg2 = null;
            // True (pyValue is null) gives 1 * 18 + 162 = 180. False gives 0 * 18 + 162 = 162.
            int num = (target(isTrueSite, target2(equalSite, arg, arg2)) ? 1 : 0) * 18 + 162;
            nextState = num;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Leaves the parsing flow with exit code 3 and a null list, without disposing anything,
        /// unlike the two Dispose variants with the same signature.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> LeaveParseState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string sourceCode, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeArgs, ref string source, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDefault, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object pyArg, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref System.Collections.Generic.List<string> names, ref object pyFunction, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref System.Collections.Generic.List<string> defaultNames, ref object pyItem, ref object pyValue, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int defaultIndex, ref string key, ref bool hasDefault, ref string docString, CodeIDEPythonComponent component)
        {
            exitCode = 3;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the resources class with exit code 0.
        /// </summary>
        private static System.Drawing.Bitmap ReturnIconState(ref int nextState, ref int exitCode, ref int resumeState)
        {
            System.Drawing.Bitmap result = GhostWriter.Properties.Resources.PythonCartoon2;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Tests only the file-name part of the module path against the pattern, so directory names
        /// cannot cause a match. A match gives 605 and no match gives 606.
        /// </summary>
        private static string MatchModuleFileNameState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string moduleResult, ref System.IDisposable disposable)
        {
            string fileName = Path.GetFileName(modulePath);
            moduleFileName = fileName;
            int num = pattern.IsMatch(moduleFileName) ? 0 : 1;
            int num3 = num * 1 + 605;
            nextState = num3;
            string result = default;
            return result;
        }

        /// <summary>
        /// Stores the current process so its loaded modules can be scanned in later steps, then
        /// moves to 660. The Process object is not disposed in this step.
        /// </summary>
        private static string GetCurrentProcessState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string directory, ref string home, ref string version, ref string moduleResult, ref System.IDisposable disposable)
        {
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            process = currentProcess;
            nextState = 660;
            string result = default;
            return result;
        }

        /// <summary>
        /// Records that the scan found what it was looking for by setting found, which
        /// BeginLineScanState reset to false, and moves to 87.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> MarkFoundState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockObject, ref string sourceCode, ref Python.Runtime.Py.GILState gilState, ref object pyModule, ref object pyTree, ref object pyNodes, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object nodeArgs, ref string source, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> typeHints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator argEnumerator, ref string argName, ref string argType, ref string argDefault, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> annotations, ref bool found, ref string[] sourceLines, ref int lineIndex, ref string line, ref System.Text.RegularExpressions.Match match, ref int startIndex, ref int endIndex, ref int depth, ref int position, ref object pyArg, ref string name, ref string typeName, ref bool isOptional, ref string description, ref string defaultText, ref System.Collections.Generic.List<string> names, ref object pyFunction, ref object pyArgs, ref object pyDefaults, ref object pyAnnotations, ref System.Collections.Generic.List<string> defaultNames, ref object pyItem, ref object pyValue, ref System.Collections.IEnumerator itemEnumerator, ref object item, ref int defaultIndex, ref string key, ref bool hasDefault, ref string docString, CodeIDEPythonComponent component)
        {
            bool flag = true;
            found = flag;
            nextState = 87;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Ends the module search by returning moduleResult with exit code 0.
        /// </summary>
        private static string ReturnModuleResultState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Diagnostics.Process process, ref object lockObject, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFileName, ref string moduleResult, ref System.IDisposable disposable)
        {
            string result = moduleResult;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Releases the Python GIL for the solve flow and leaves with exit code 4, unlike the exit
        /// code 3 used by ReleaseGilState.
        /// </summary>
        private static void ReleaseSolveGilState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Python.Runtime.Py.GILState gilState, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict pyLocals, ref int parameterIndex, ref bool hasValue, ref Python.Runtime.PyTuple pyArgTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyResultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            ((System.IDisposable)gilState).Dispose();
            exitCode = 4;
        }

        /// <summary>
        /// Disposes the three cached Python objects in a fixed order. The second one's field is
        /// cleared once it is disposed, and the other fields only after all three have been
        /// disposed. If one of them is null, control moves to a separate state (452, 453 or 454)
        /// that handles the remaining fields, and those are not cleared here.
        /// </summary>
        private static void DisposeCachedObjectsState(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component)
        {
            Python.Runtime.PyObject firstObject = component.getWantsToListenLowLatency;
            if ((object)firstObject == null)
            {
                nextState = 452;
                return;
            }
            firstObject.Dispose();
            Python.Runtime.PyObject secondObject = component.setExceptionCompareInfo;
            if ((object)secondObject == null)
            {
                nextState = 453;
                return;
            }
            secondObject.Dispose();
            component.setExceptionCompareInfo = null;
            Python.Runtime.PyObject thirdObject = component.getIsClassgetPriority;
            if ((object)thirdObject == null)
            {
                nextState = 454;
                return;
            }
            thirdObject.Dispose();
            // With all three fields cleared, a later run of this step finds the first field null
            // and goes to 452 instead of disposing anything again.
            component.getWantsToListenLowLatency = null;
            component.setExceptionCompareInfo = null;
            component.getIsClassgetPriority = null;
            exitCode = 0;
        }

        /// <summary>
        /// num is the constant 1, so num2 is always 0 and this step always moves to 695, never 696.
        /// </summary>
        private static System.Collections.Generic.List<string> BeginSearchState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> results, ref bool found, ref string path, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string directory, ref string candidate)
        {
            int num = 1;
            int num2 = num != 0 ? 0 : 1;
            int num4 = num2 * 1 + 695;
            nextState = num4;
            System.Collections.Generic.List<string> result = default;
            return result;
        }

        /// <summary>
        /// Appends the current entry to results, then advances the shared list enumerator. 729
        /// follows while entries remain and 732 follows once it is exhausted.
        /// </summary>
        private static System.Collections.Generic.List<string> AddEntryAndAdvanceState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref string text, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            results.Add(current);
            nextState = (enumerator.MoveNext() ? 729 : 732);
            System.Collections.Generic.List<string> result = default;
            return result;
        }

        /// <summary>
        /// Path.GetExtension keeps the leading dot and returns an empty string when there is none.
        /// For "tool.py" the lookup key is ".py", and for "README" it is "", which matches only if
        /// the set holds an empty string.
        /// </summary>
        private static bool CheckExtensionState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string directory, ref object lockObject, ref System.Collections.Generic.HashSet<string> extensions, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID resourceKind, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string fileExtension, ref bool found, CodeIDEPythonComponent component)
        {
            string extension = Path.GetExtension(file);
            fileExtension = extension;
            // This test is the reverse of most other steps here: a listed extension gives num 1
            // and next state 503, and an unlisted one gives 502.
            int num = extensions.Contains(fileExtension) ? 1 : 0;
            int num3 = num * 1 + 502;
            nextState = num3;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Records in hasValue whether a value was read for this parameter, then branches on
        /// whether the input is optional. Required inputs go to 243 and optional ones to 244.
        /// parameterIndex addresses both values and inputs, so the two must line up by position.
        /// </summary>
        private static void CheckInputValueState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> inputs, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> outputs, ref object[] values, ref int inputIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object goo, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref System.Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] getTreeArgs, ref Python.Runtime.Py.GILState gilState, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, ref Python.Runtime.PyDict pyLocals, ref int parameterIndex, ref bool hasValue, ref Python.Runtime.PyTuple pyArgTuple, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple pyResultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyOutput, ref Python.Runtime.PythonException pythonException, ref System.Exception exception, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            bool flag = values[parameterIndex] != null;
            hasValue = flag;
            nextState = ((inputs[parameterIndex].IsOptional ? 1 : 0) * 1 + 243);
        }

        /// <summary>
        /// Disposes the enumerator over the available Python runtimes used while building the menu,
        /// then leaves with exit code 3.
        /// </summary>
        private static void DisposeRuntimeEnumeratorState(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object sender, ref System.Windows.Forms.ToolStripMenuItem menuItem, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Windows.Forms.ToolStripMenuItem runtimeMenu, ref System.Windows.Forms.ToolStripMenuItem runtimeItem, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.DefineByValTStrSearchResultHandler handler, CodeIDEPythonComponent component, System.Windows.Forms.ToolStripDropDown dropDown)
        {
            runtimeEnumerator.Dispose();
            exitCode = 3;
        }
    }
}

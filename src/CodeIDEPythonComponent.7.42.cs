/*
 * Steps of several resumable routines for a Grasshopper component that runs Python scripts through
 * Python.NET. The routines locate a Python runtime from the host executable's folder, scan a
 * script for parameters and imports, bring the registered inputs in line with the scanned list,
 * call the script function and forward runtime messages. Each step is a static method that gets
 * its routine's locals by ref, does one small piece of work, and writes the number of the step to
 * run next into state. The ref locals are shared across steps, so a value one step stores is what
 * a later step reads. Most steps return their type's default value, while ReturnParsedParameters
 * and ReturnRuntimeInfo return the gathered value and set action to 0.
 */
#region Namespaces

using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using Microsoft.CSharp;
using NuGet.Packaging;
using NuGet.Protocol.Core.Types;
using Rhino;
using Rhino.Render;

using Grasshopper.Kernel;
using Grasshopper;
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Microsoft.Win32;

using NuGet.Common;

using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using static System.ComponentModel.Design.ObjectSelectorEditor;
using GhostWriter.Helpers;

#endregion Namespaces

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Chooses the next step by whether the static pyRuntimeInfo has already been filled in. A
        /// null value gives branch 0 and state 629, and a set value gives branch 1 and state 630.
        /// No lookup work happens here; the step only routes.
        /// </summary>
        static bool CheckRuntimeInfoCached(ref int state, ref int action, ref int resumeState, Exception exception, ref List<string> messages, ref object lockTarget, ref string pythonPath, ref bool success, ref Exception error, string pythonHome, CodeIDEPythonComponent owner)
        {
            int branch;
            if (pyRuntimeInfo == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // The next step is branch * 1 + 629, so the two outcomes always land on the
            // neighbouring steps 629 and 630.
            int nextState = branch * 1 + 629;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Stores the folder of hostPath in hostDirectory and moves to step 388.
        /// Path.GetDirectoryName gives null for a null path or a root path, so hostDirectory may be
        /// null here, and CheckHostDirectoryEmpty exists to catch that case.
        /// </summary>
        static string ReadHostDirectory(ref int state, ref int action, ref int resumeState, Exception exception, ref List<string> candidates, ref string hostPath, ref string hostDirectory, ref object lockTarget, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string entryPath, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            string directoryName = Path.GetDirectoryName(hostPath);
            hostDirectory = directoryName;
            state = 388;
            string result = default(string);
            return result;
        }

        static string CheckHostDirectoryEmpty(ref int state, ref int action, ref int resumeState, Exception exception, ref List<string> candidates, ref string hostPath, ref string hostDirectory, ref object lockTarget, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string entryPath, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            // When hostDirectory is null or empty, IsNullOrEmpty gives 1 and the state becomes
            // 390. A usable folder gives 0 and the state becomes 389.
            int nextState = (string.IsNullOrEmpty(hostDirectory) ? 1 : 0) * 1 + 389;
            state = nextState;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Ends the parameter scan's use of an enumerator by disposing it and setting action to 3.
        /// State is not changed here. The step expects disposableEnumerator to hold a reference,
        /// because a null one throws NullReferenceException.
        /// </summary>
        static List<Properties.DarkMagentaArrayWithSize.AsUintOem> DisposeParameterScanEnumerator(ref int state, ref int action, ref int resumeState, Exception exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex linePattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string typeName, ref string accessName, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> docHints, ref bool inDocString, ref string[] docLines, ref int docLineIndex, ref string docLine, ref Match lineMatch, ref int argumentIndex, ref int argumentCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string hintKey, ref string description, ref bool isOptional, ref string access, ref string typeHint, ref List<string> imports, ref object importNode, ref object importNames, ref object importAlias, ref object importModule, ref List<string> importedNames, ref object defaults, ref object defaultValue, ref IEnumerator defaultEnumerator, ref object defaultNode, ref int importIndex, ref string importName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent owner)
        {
            // Disposing here releases whatever the scan's enumerator holds before the routine
            // leaves with action 3.
            disposableEnumerator.Dispose();
            action = 3;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result;
        }

        /// <summary>
        /// Starts the host-path search by giving candidates a fresh empty list and reading the file
        /// name of the current process's main module into hostPath.
        /// </summary>
        static string ReadHostExecutablePath(ref int state, ref int action, ref int resumeState, Exception exception, ref List<string> candidates, ref string hostPath, ref string hostDirectory, ref object lockTarget, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string entryPath, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            List<string> list = new List<string>();
            candidates = list;
            // The null-conditional gives null when MainModule is null, so hostPath can be null as
            // well as empty.
            string mainModule = Process.GetCurrentProcess().MainModule?.FileName;
            hostPath = mainModule;
            // An empty or null hostPath adds 1 * 7 and jumps to step 393, skipping the folder
            // steps that start at 386. A real path goes on to step 386.
            int nextState = (string.IsNullOrEmpty(hostPath) ? 1 : 0) * 7 + 386;
            state = nextState;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Sets action to 3 and leaves state and all locals untouched, so the parameter scan stops
        /// without returning a list.
        /// </summary>
        static List<Properties.DarkMagentaArrayWithSize.AsUintOem> EndParameterScan(ref int state, ref int action, ref int resumeState, Exception exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex linePattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string typeName, ref string accessName, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> docHints, ref bool inDocString, ref string[] docLines, ref int docLineIndex, ref string docLine, ref Match lineMatch, ref int argumentIndex, ref int argumentCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string hintKey, ref string description, ref bool isOptional, ref string access, ref string typeHint, ref List<string> imports, ref object importNode, ref object importNames, ref object importAlias, ref object importModule, ref List<string> importedNames, ref object defaults, ref object defaultValue, ref IEnumerator defaultEnumerator, ref object defaultNode, ref int importIndex, ref string importName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent owner)
        {
            action = 3;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result;
        }

        /// <summary>
        /// Builds one Grasshopper input parameter from the parsed entry at parameterIndex and
        /// registers it on the component. It then advances both registeredCount and parameterIndex
        /// by one. paramType must be a type with a public parameterless constructor that implements
        /// IGH_Param, or CreateInstance or the cast throws.
        /// </summary>
        static void RegisterNextInputParameter(ref int state, ref int action, ref int resumeState, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> previousParameters, ref int registeredCount, ref int parameterIndex, ref Type paramType, ref IGH_Param existingParam, ref IGH_Param createdParam, ref int updateIndex, ref int updateCount, ref Type updateType, ref IGH_Param currentParam, ref IGH_Param replacementParam, ref object lockTarget, CodeIDEPythonComponent owner)
        {
            IGH_Param param = (IGH_Param)Activator.CreateInstance(paramType);
            createdParam = param;
            // The parsed Name is used for both Name and NickName, so the label shown on the canvas
            // matches the script's argument name.
            createdParam.Name = owner.SetFaultPtr[parameterIndex].Name;
            createdParam.NickName = owner.SetFaultPtr[parameterIndex].Name;
            createdParam.Description = owner.SetFaultPtr[parameterIndex].Description;
            // Access, Description and Optional are copied as they stand, so an entry parsed as
            // list access yields a list input.
            createdParam.Access = owner.SetFaultPtr[parameterIndex].Access;
            createdParam.Optional = owner.SetFaultPtr[parameterIndex].IsOptional;
            owner.Params.RegisterInputParam(createdParam);
            int newCount = registeredCount + 1;
            registeredCount = newCount;
            int newIndex = parameterIndex + 1;
            parameterIndex = newIndex;
            // While entries remain, the state becomes -9 + 204 = 195, which repeats the loop. Take
            // SetFaultPtr.Count = 3 and parameterIndex moving from 2 to 3: the test fails and the
            // state becomes 204, which leaves the loop.
            int nextState = (parameterIndex < owner.SetFaultPtr.Count ? 1 : 0) * -9 + 204;
            state = nextState;
        }

        /// <summary>
        /// Tests whether the current Python output object is an instance of the Python type held in
        /// PolicyLevelStop. A match takes step 300, and anything else takes step 309 (1 * 9 + 300).
        /// </summary>
        static void CheckOutputInstanceType(ref int state, ref int action, ref int resumeState, Exception exception, ref List<PyObject> outputs, ref List<object> values, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator outputEnumerator, ref object value, ref object convertedValue, PyObject output, IGH_DataAccess dataAccess, int outputIndex)
        {
            int branch;
            if (output.IsInstance(PolicyLevelStop))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int nextState = branch * 9 + 300;
            state = nextState;
        }

        /// <summary>
        /// Removes the last registered input parameter and repeats while the component still has
        /// more inputs than the parsed parameters list. Given 5 inputs and 3 parameters, the first
        /// call leaves 4 inputs and goes to step 189 (-2 + 191). The next call leaves 3 inputs and
        /// goes to step 191. The step assumes at least one input exists, because an empty Input
        /// makes the index -1 and throws.
        /// </summary>
        static void UnregisterLastInputParameter(ref int state, ref int action, ref int resumeState, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> previousParameters, ref int registeredCount, ref int parameterIndex, ref Type paramType, ref IGH_Param existingParam, ref IGH_Param createdParam, ref int updateIndex, ref int updateCount, ref Type updateType, ref IGH_Param currentParam, ref IGH_Param replacementParam, ref object lockTarget, CodeIDEPythonComponent owner)
        {
            // The last input is always the one removed, so inputs that match the leading parsed
            // parameters keep their position and their connections.
            owner.Params.UnregisterInputParameter(owner.Params.Input[owner.Params.Input.Count - 1], true);
            int nextState = (owner.Params.Input.Count > parameters.Count ? 1 : 0) * -2 + 191;
            state = nextState;
        }

        /// <summary>
        /// Takes the current search candidate and asks the owner to build runtime info for it
        /// through ApplicationSecurityManagergetAssemblyRequestSection, passing forceReload. A
        /// failure comes back as null, with the reason written into failureReason. A null result
        /// goes to step 494 and a usable one goes to step 495.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo ProbeNextRuntimeCandidate(ref int state, ref int action, ref int resumeState, Exception exception, ref bool forceReload, ref List<string> searchPaths, ref string envPath, ref object lockTarget, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string candidateDirectory, ref List<string> candidates, ref List<string> directories, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string failureReason, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string defaultPath, ref CodeIDEPythonComponent.PyRuntimeInfo found, string preferredPath, CodeIDEPythonComponent owner)
        {
            // The step reads Current without calling MoveNext, so an earlier step must already
            // have advanced candidateEnumerator onto a valid element.
            string text = candidateEnumerator.Current;
            candidate = text;
            CodeIDEPythonComponent.PyRuntimeInfo info = owner.ApplicationSecurityManagergetAssemblyRequestSection(candidate, forceReload, out failureReason);
            runtimeInfo = info;
            int branch;
            if (runtimeInfo == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 494;
            state = nextState;
            CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Resets removedCount to 0 before a module-removal pass, so the count starts fresh on
        /// every run. It then routes on whether the static
        /// CodeIDEPythonComponent.ResourceFallbackManagerKeyValuePair.IReadOnlyListsetXmlNameSpace
        /// is null: null goes to step 589 and set goes to step 590.
        /// </summary>
        static bool ResetModuleCounter(ref int state, ref int action, ref int resumeState, Exception exception, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator moduleEnumerator, ref object module, ref string name, ref IDisposable disposable, ref int removedCount, ref string prefix, ref bool matched, ref string fileName, CodeIDEPythonComponent owner)
        {
            int zero = 0;
            removedCount = zero;
            int branch;
            if (CodeIDEPythonComponent.ResourceFallbackManagerKeyValuePair.IReadOnlyListsetXmlNameSpace == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 589;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Gives imports a new empty list, so names from an earlier scan never carry over. It then
        /// routes on whether CodeIDEPythonComponent.memidgetIsDS.VTFILETIMEGetTypeKind is null:
        /// null goes to step 93 and set goes to step 94.
        /// </summary>
        static List<Properties.DarkMagentaArrayWithSize.AsUintOem> StartImportList(ref int state, ref int action, ref int resumeState, Exception exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex linePattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string typeName, ref string accessName, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> docHints, ref bool inDocString, ref string[] docLines, ref int docLineIndex, ref string docLine, ref Match lineMatch, ref int argumentIndex, ref int argumentCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string hintKey, ref string description, ref bool isOptional, ref string access, ref string typeHint, ref List<string> imports, ref object importNode, ref object importNames, ref object importAlias, ref object importModule, ref List<string> importedNames, ref object defaults, ref object defaultValue, ref IEnumerator defaultEnumerator, ref object defaultNode, ref int importIndex, ref string importName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent owner)
        {
            List<string> list = new List<string>();
            imports = list;
            int branch;
            if (CodeIDEPythonComponent.memidgetIsDS.VTFILETIMEGetTypeKind == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 93;
            state = nextState;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result;
        }

        /// <summary>
        /// Moves straight to step 418 with no test, passing over the current host-directory entry.
        /// </summary>
        static string SkipHostDirectoryEntry(ref int state, ref int action, ref int resumeState, Exception exception, ref List<string> candidates, ref string hostPath, ref string hostDirectory, ref object lockTarget, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] entries, ref int entryIndex, ref string entryPath, ref IEnumerator<string> directoryEnumerator, ref string directory, ref IEnumerator<string> fileEnumerator, ref string file, ref string found)
        {
            state = 418;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Disposes the PyDict of keyword arguments and sets action to 3. This releases the
        /// Python.NET handle the dictionary holds, and it should run once the dictionary is no
        /// longer needed for the call.
        /// </summary>
        static void DisposeKeywordArguments(ref int state, ref int action, ref int resumeState, Exception exception, ref object lockTarget, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasResult, ref PyTuple positionalArguments, ref PyObject returnValue, ref PyTuple returnTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            keywordArguments.Dispose();
            action = 3;
        }

        /// <summary>
        /// Follows foreach's rule for a non-generic IEnumerator. The `as` cast gives null when the
        /// module enumerator does not implement IDisposable. A disposable enumerator goes to step
        /// 583 and any other goes to step 584.
        /// </summary>
        static bool CheckModuleEnumeratorDisposable(ref int state, ref int action, ref int resumeState, Exception exception, ref string moduleName, ref string modulePath, ref HashSet<string> loaded, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object keyList, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator moduleEnumerator, ref object module, ref string name, ref IDisposable disposable, ref int removedCount, ref string prefix, ref bool matched, ref string fileName, CodeIDEPythonComponent owner)
        {
            IDisposable asDisposable = moduleEnumerator as IDisposable;
            disposable = asDisposable;
            int branch;
            if (disposable != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 583;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Routes on whether the input at inputIndex uses list access. For list access, (1 - 1) *
        /// -1 = 0 gives step 244. For any other access, (0 - 1) * -1 = 1 gives step 245. Item and
        /// tree inputs therefore share step 245.
        /// </summary>
        static void CheckInputIsList(ref int state, ref int action, ref int resumeState, Exception exception, ref object lockTarget, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasResult, ref PyTuple positionalArguments, ref PyObject returnValue, ref PyTuple returnTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            int nextState = ((owner.SetFaultPtr[inputIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 244;
            state = nextState;
        }

        /// <summary>
        /// Runs linePattern over the current docstring line and keeps the Match in lineMatch for
        /// later steps to read. A successful match goes to step 74 and a failed one goes to step
        /// 75. docLine must not be null, because Regex.Match throws ArgumentNullException on null
        /// input.
        /// </summary>
        static List<Properties.DarkMagentaArrayWithSize.AsUintOem> MatchParameterLine(ref int state, ref int action, ref int resumeState, Exception exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex linePattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string typeName, ref string accessName, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> docHints, ref bool inDocString, ref string[] docLines, ref int docLineIndex, ref string docLine, ref Match lineMatch, ref int argumentIndex, ref int argumentCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string hintKey, ref string description, ref bool isOptional, ref string access, ref string typeHint, ref List<string> imports, ref object importNode, ref object importNames, ref object importAlias, ref object importModule, ref List<string> importedNames, ref object defaults, ref object defaultValue, ref IEnumerator defaultEnumerator, ref object defaultNode, ref int importIndex, ref string importName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent owner)
        {
            Match match = linePattern.Match(docLine);
            lineMatch = match;
            int branch;
            if (lineMatch.Success)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 74;
            state = nextState;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result;
        }

        /// <summary>
        /// Sets action to 0 and does nothing else, which ends the runtime-setup routine without
        /// changing state or the shared locals.
        /// </summary>
        static void FinishRuntimeSetup(ref int state, ref int action, ref int resumeState, ref object lockTarget, ref string message, ref CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData setupState, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent owner)
        {
            action = 0;
        }

        /// <summary>
        /// Routes on whether Python.NET's engine is already running. An initialised engine adds 6
        /// and goes to step 344, and an engine that is not yet running goes to step 338.
        /// </summary>
        static void CheckEngineInitialized(ref int state, ref int action, ref int resumeState, ref object lockTarget, ref string message, ref CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData setupState, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent owner)
        {
            int nextState = (PythonEngine.IsInitialized ? 1 : 0) * 6 + 338;
            state = nextState;
        }

        /// <summary>
        /// Sets action to 4 and stores 284 in resumeState. state itself is left as it is, so the
        /// step to continue at is carried in resumeState.
        /// </summary>
        static void LeaveScriptCall(ref int state, ref int action, ref int resumeState, Exception exception, ref object lockTarget, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasResult, ref PyTuple positionalArguments, ref PyObject returnValue, ref PyTuple returnTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            action = 4;
            resumeState = 284;
        }

        /// <summary>
        /// Returns the parameters list the scan has built and sets action to 0. It hands back that
        /// same list object, so later changes to it also show in the caller's copy.
        /// </summary>
        static List<Properties.DarkMagentaArrayWithSize.AsUintOem> ReturnParsedParameters(ref int state, ref int action, ref int resumeState, Exception exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex linePattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string typeName, ref string accessName, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> docHints, ref bool inDocString, ref string[] docLines, ref int docLineIndex, ref string docLine, ref Match lineMatch, ref int argumentIndex, ref int argumentCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string hintKey, ref string description, ref bool isOptional, ref string access, ref string typeHint, ref List<string> imports, ref object importNode, ref object importNames, ref object importAlias, ref object importModule, ref List<string> importedNames, ref object defaults, ref object defaultValue, ref IEnumerator defaultEnumerator, ref object defaultNode, ref int importIndex, ref string importName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent owner)
        {
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = parameters;
            action = 0;
            return result;
        }

        /// <summary>
        /// Routes on whether CodeIDEPythonComponent.memidgetIsDS.GetTempPathWindowHeight is null.
        /// Null goes to step 154 and set goes to step 155.
        /// </summary>
        static List<Properties.DarkMagentaArrayWithSize.AsUintOem> CheckTempPathHandlerLoaded(ref int state, ref int action, ref int resumeState, Exception exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex linePattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string typeName, ref string accessName, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> docHints, ref bool inDocString, ref string[] docLines, ref int docLineIndex, ref string docLine, ref Match lineMatch, ref int argumentIndex, ref int argumentCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string hintKey, ref string description, ref bool isOptional, ref string access, ref string typeHint, ref List<string> imports, ref object importNode, ref object importNames, ref object importAlias, ref object importModule, ref List<string> importedNames, ref object defaults, ref object defaultValue, ref IEnumerator defaultEnumerator, ref object defaultNode, ref int importIndex, ref string importName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent owner)
        {
            int branch;
            if (CodeIDEPythonComponent.memidgetIsDS.GetTempPathWindowHeight == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 154;
            state = nextState;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result;
        }

        /// <summary>
        /// Forwards one queued message to the component, using the tuple's Item1 as the Grasshopper
        /// message level and Item2 as its text. It reads Current first, so it expects MoveNext to
        /// have returned true before the first call.
        /// </summary>
        static void AddNextRuntimeMessage(ref int state, ref int action, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent owner)
        {
            Tuple<GH_RuntimeMessageLevel, string> current = messageEnumerator.Current;
            message = current;
            owner.AddRuntimeMessage(message.Item1, message.Item2);
            // Another message goes back to step 294 (-2 + 296), and the end of the list goes to
            // step 296. Two queued messages therefore produce exactly two AddRuntimeMessage calls.
            int nextState = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 296;
            state = nextState;
        }

        /// <summary>
        /// Resolves the script path through the owner and reads the whole file as text into
        /// fileContent. File.ReadAllText throws for a missing or unreadable file, so that failure
        /// comes up from this step.
        /// </summary>
        static void LoadScriptFile(ref int state, ref int action, ref int resumeState, Exception exception, ref string scriptFilePath, ref string fileContent, ref Py.GILState gil, ref object scope, ref object module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject scriptModule, ref Exception error, CodeIDEPythonComponent owner)
        {
            string scriptPath = owner.GetScriptFilePath();
            scriptFilePath = scriptPath;
            string text = File.ReadAllText(scriptFilePath);
            fileContent = text;
            int branch;
            if (owner.ScriptCode != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // A non-null ScriptCode gives branch 0 and step 649. A null one gives branch 1 and
            // step 651 (2 + 649). The file content has been read in both cases.
            int nextState = branch * 2 + 649;
            state = nextState;
        }

        /// <summary>
        /// Routes on forceReload, with false going to step 479 and true going to step 480.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo CheckForceReload(ref int state, ref int action, ref int resumeState, Exception exception, ref bool forceReload, ref List<string> searchPaths, ref string envPath, ref object lockTarget, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string candidateDirectory, ref List<string> candidates, ref List<string> directories, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string failureReason, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string defaultPath, ref CodeIDEPythonComponent.PyRuntimeInfo found, string preferredPath, CodeIDEPythonComponent owner)
        {
            int nextState = (forceReload ? 1 : 0) * 1 + 479;
            state = nextState;
            CodeIDEPythonComponent.PyRuntimeInfo result = default(CodeIDEPythonComponent.PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Calls the script's function, stored in owner.setCancelSerializable, with the prepared
        /// positional tuple and keyword dictionary. The field must hold a PyObject, or the cast
        /// throws InvalidCastException. A Python error raised inside the call comes out of Invoke
        /// as a PythonException. Python.NET calls need the GIL, and this step does not take it
        /// itself.
        /// </summary>
        static void InvokeScriptFunction(ref int state, ref int action, ref int resumeState, Exception exception, ref object lockTarget, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo getListMethod, ref object list, ref Type listType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int argumentIndex, ref bool hasResult, ref PyTuple positionalArguments, ref PyObject returnValue, ref PyTuple returnTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            PyObject value = ((PyObject)owner.setCancelSerializable).Invoke(positionalArguments, keywordArguments);
            returnValue = value;
            // More than one output gives (1 - 1) * -1 * 10 + 264 = 264. One output or none gives
            // (0 - 1) * -1 * 10 + 264 = 274, so single-output results take a separate path.
            int nextState = ((outputs.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 264;
            state = nextState;
        }

        /// <summary>
        /// Copies the executable path from the static pyRuntimeInfo into the static pyExePath and
        /// ends the routine with action 0. pyRuntimeInfo must be set by this point, or reading
        /// PythonExe throws.
        /// </summary>
        static void StorePythonExecutable(ref int state, ref int action, ref int resumeState, ref object lockTarget, ref string message, ref CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData setupState, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent owner)
        {
            pyExePath = pyRuntimeInfo.PythonExe;
            action = 0;
        }

        /// <summary>
        /// Routes on whether CodeIDEPythonComponent.memidgetIsDS.BinaryHeaderEnumSponsorInfo is
        /// null. Null goes to step 96 and set goes to step 97.
        /// </summary>
        static List<Properties.DarkMagentaArrayWithSize.AsUintOem> CheckHeaderHandlerLoaded(ref int state, ref int action, ref int resumeState, Exception exception, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> parameters, ref string scriptPath, ref string[] scriptLines, ref object lockTarget, ref string scriptText, ref Py.GILState gil, ref object module, ref object tree, ref object body, ref IEnumerator nodeEnumerator, ref object node, ref object nodeType, ref string nodeName, ref Dictionary<string, (string, string)> hints, ref Regex linePattern, ref IEnumerator argumentEnumerator, ref string argumentName, ref string typeName, ref string accessName, ref IDisposable disposableEnumerator, ref Dictionary<string, (string, string)> docHints, ref bool inDocString, ref string[] docLines, ref int docLineIndex, ref string docLine, ref Match lineMatch, ref int argumentIndex, ref int argumentCount, ref int defaultIndex, ref int defaultOffset, ref object argument, ref string hintKey, ref string description, ref bool isOptional, ref string access, ref string typeHint, ref List<string> imports, ref object importNode, ref object importNames, ref object importAlias, ref object importModule, ref List<string> importedNames, ref object defaults, ref object defaultValue, ref IEnumerator defaultEnumerator, ref object defaultNode, ref int importIndex, ref string importName, ref bool hasDefault, ref string defaultText, CodeIDEPythonComponent owner)
        {
            int branch;
            if (CodeIDEPythonComponent.memidgetIsDS.BinaryHeaderEnumSponsorInfo == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 96;
            state = nextState;
            List<Properties.DarkMagentaArrayWithSize.AsUintOem> result = default(List<Properties.DarkMagentaArrayWithSize.AsUintOem>);
            return result;
        }

        /// <summary>
        /// Restores the file content first and then the dependencies, and only after both calls
        /// return does it set MinutesPercentDecimalDigits to true. If either restore throws, the
        /// flag keeps its earlier value and action is never set to 0.
        /// </summary>
        static void RestoreAfterRead(ref int state, ref int action, ref int resumeState, ref object lockTarget, CodeIDEPythonComponent owner)
        {
            owner.RestoreDeserialisedFileContent();
            owner.RestoreDependencies();
            owner.MinutesPercentDecimalDigits = true;
            action = 0;
        }

        /// <summary>
        /// Ends the runtime search by returning found as earlier steps left it and setting action
        /// to 0. The result is that same PyRuntimeInfo reference, so any null check on it falls to
        /// the caller.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo ReturnRuntimeInfo(ref int state, ref int action, ref int resumeState, Exception exception, ref bool forceReload, ref List<string> searchPaths, ref string envPath, ref object lockTarget, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string candidateDirectory, ref List<string> candidates, ref List<string> directories, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string failureReason, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string defaultPath, ref CodeIDEPythonComponent.PyRuntimeInfo found, string preferredPath, CodeIDEPythonComponent owner)
        {
            CodeIDEPythonComponent.PyRuntimeInfo result = found;
            action = 0;
            return result;
        }
    }
}

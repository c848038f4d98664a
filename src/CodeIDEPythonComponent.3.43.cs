/*
 * Static step methods of CodeIDEPythonComponent, each doing one small action and then recording
 * where execution goes next. Every method takes ref state, control and returnState, and writes
 * either a next step number into state or a code into control, sometimes with returnState as well.
 * The working variables of a larger routine are passed by ref, so what one step writes (an index,
 * a candidate list, a type) is what later steps read. The steps cover locating a Python runtime,
 * pointing Python.Runtime at its DLL, writing the script file, walking parameter definitions,
 * passing arguments to a script under the GIL, and matching installed package names. Static fields
 * such as pyRuntimeInfo and pyExePath are read by some steps and cleared together by one reset
 * step.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Text.Json;
using System.Runtime.InteropServices;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.CodeAnalysis.FlowAnalysis;
using NuGet.Common;
using NuGet.Versioning;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using Grasshopper;
using Rhino.DocObjects;
using System.Drawing.Drawing2D;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI.Canvas;

namespace GhostWriter 
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next step from the mode value alone; message, handler, syncRoot and the
        /// component are not touched here.
        /// </summary>
        private static void DXNNNReadUInt(ref int state, ref int control, ref int returnState, ref object syncRoot, ref string message, ref CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData mode, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Boolean.GetHashCode yields 1 for true and 0 for false. A mode equal to
            // MethodSemanticsAttributesProcess gives 1*5+327 = 332, and any other mode gives
            // 0*5+327 = 327.
            int next = (mode == CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData.MethodSemanticsAttributesProcess).GetHashCode()*5+327;
            state = next;
        }
        /// <summary>
        /// Finishing step: runs the component's after-solve hook and then sets control to 0. The
        /// exception, the message enumerator and the message tuple are not read.
        /// </summary>
        private static void ClaimsPrincipalFonts(ref int state, ref int control, ref int returnState, System.Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // AfterSolveInstance runs before control is written, so if it throws, control keeps
            // its previous value.
            component.AfterSolveInstance();
            control= 0;
        }
        /// <summary>
        /// Only sets control to 3 and returns null, the default for a List type. The ref result
        /// parameter and every other argument are left as they were.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> IResourceWriterWdiContext(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object value, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref System.Collections.Generic.List<string> names, ref object arg, ref object argName, ref object annotation, ref object defaultValue, ref System.Collections.Generic.List<string> descriptions, ref object output, ref object outputName, ref System.Collections.IEnumerator outputEnumerator, ref object item, ref int outputIndex, ref string outputType, ref bool isOptional, ref string outputDescription, CodeIDEPythonComponent component)
        {
            control = 3;
            return default(System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
        }
        /// <summary>
        /// Branches on whether the static BuiltinGuestsSidgetChannelSinkChain on memidgetIsDS has
        /// been assigned. None of the ref locals are read.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> SetImplementationFlagsAssemblyConfigurationAttribute(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object value, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref System.Collections.Generic.List<string> names, ref object arg, ref object argName, ref object annotation, ref object defaultValue, ref System.Collections.Generic.List<string> descriptions, ref object output, ref object outputName, ref System.Collections.IEnumerator outputEnumerator, ref object item, ref int outputIndex, ref string outputType, ref bool isOptional, ref string outputDescription, CodeIDEPythonComponent component)
        {
            int branch;
            if (CodeIDEPythonComponent.memidgetIsDS.BuiltinGuestsSidgetChannelSinkChain== null)
            	branch = 0;
            else
            {
              branch = 1;
            }
            // A null value gives 0*1+146 = 146, and any non-null value gives 1*1+146 = 147.
            int next = branch*1+146;
            state = next;
            // The returned list is always null. This step's outcome is carried only by state.
            return default(System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
        }
        /// <summary>
        /// Resolves the System.Type for the definition at paramIndex. It then chooses the next step
        /// from whether inputIndex still addresses an existing input parameter.
        /// </summary>
        private static void InvalidOleVariantTypeExceptionIReadOnlyDictionaryToIMapViewAdapter(ref int state, ref int control, ref int returnState, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int paramIndex, ref System.Type paramType, ref IGH_Param oldParam, ref IGH_Param newParam, ref int outputIndex, ref int definitionIndex, ref System.Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // Passes the Type of the SetFaultPtr entry at paramIndex through
            // getRequiredContractCountedUtfJson. The System.Type it returns is kept in paramType
            // for the steps that follow.
            System.Type type = Microsoft.CodeAnalysis.TraceOperationCompletionApplyPolicy.HashMembershipConditionSendOrPostCallback.getRequiredContractCountedUtfJson(component.SetFaultPtr[paramIndex].Type);
            paramType= type;
            // The test is inverted: with b = (inputIndex < Count) as 1 or 0, (b - 1) * -1 is 0
            // when true and 1 when false. With 2 inputs and inputIndex 1, the test holds and the
            // step is 0*3+197 = 197. With inputIndex 2, it fails and the step is 1*3+197 = 200.
            int next = ((inputIndex < component.Params.Input.Count).GetHashCode()+-1)*-1*3+197;
            state = next;
        }
        /// <summary>
        /// Chooses between the single-item path and the other access kinds for the SetFaultPtr
        /// definition at index. Only that entry's Access is read.
        /// </summary>
        private static void CreateTextNonUniqueAuthority(ref int state, ref int control, ref int returnState, System.Exception exception, ref object syncRoot, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int index, ref int argIndex, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo genericMethod, ref object list, ref System.Type itemType, ref object tree, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict globals, ref int count, ref bool hasError, ref Python.Runtime.PyTuple pyTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int branch;
            // Only GH_ParamAccess.item takes branch 0; list and tree access both fall into branch
            // 1.
            if (component.SetFaultPtr[index].Access == GH_ParamAccess.item) 
            	branch = 0;
            else
            {
            	branch = 1;
            }
            // Item access gives 0*3+240 = 240, and list or tree access gives 1*3+240 = 243.
            int next = branch*3+240;
            state = next;
        }
        /// <summary>
        /// First step of runtime discovery. It records whether the process runs on Windows, starts
        /// an empty candidate list and branches on whether a search path was supplied.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo InspectableArrayIgnoreCase(ref int state, ref int control, ref int returnState, System.Exception exception, ref bool isWindows, ref List<string> candidates, ref string root, ref object syncRoot, ref string[] paths, ref int pathIndex, ref string path, ref string pythonHome, ref List<string> dllCandidates, ref List<string> exeCandidates, ref IEnumerator<string> enumerator, ref string dllPath, ref string exePath, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, string searchPath, CodeIDEPythonComponent component)
        {
        	// The platform test is stored in isWindows, where later steps can read it without
        	// asking RuntimeInformation again.
        	bool onWindows = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows= onWindows;
            // A new empty list replaces whatever candidates held, so entries from an earlier run
            // of the routine do not carry over.
            List<string> list = new List<string>();
            candidates= list;
            // A null or empty searchPath gives 1*2+476 = 478, and a non-empty one gives 0*2+476 =
            // 476.
            int next = ((String.IsNullOrEmpty(searchPath)).GetHashCode()*2)+476;
            state = next;
            // The return value is the type's default. The result of this step is in isWindows,
            // candidates and state.
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }
        /// <summary>
        /// Prepares the output pass by setting both outputIndex and definitionIndex to 0. It then
        /// moves to step 213 without any test.
        /// </summary>
        private static void getFormatJapaneseFirstYearAsANumberSpinOnce(ref int state, ref int control, ref int returnState, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int paramIndex, ref System.Type paramType, ref IGH_Param oldParam, ref IGH_Param newParam, ref int outputIndex, ref int definitionIndex, ref System.Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            int firstOutput = 0;
            outputIndex= firstOutput;
            int firstDefinition = 0;
            definitionIndex= firstDefinition;
            state= 213;
        }
        /// <summary>
        /// Branches on whether any runtime candidate has been collected into candidates. The list
        /// must be non-null, as the previous discovery step leaves it.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo setParamValuestail(ref int state, ref int control, ref int returnState, System.Exception exception, ref bool isWindows, ref List<string> candidates, ref string root, ref object syncRoot, ref string[] paths, ref int pathIndex, ref string path, ref string pythonHome, ref List<string> dllCandidates, ref List<string> exeCandidates, ref IEnumerator<string> enumerator, ref string dllPath, ref string exePath, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, string searchPath, CodeIDEPythonComponent component)
        {
            int branch;
            if (candidates.Count==0) 
            	branch = 0;
            else
            {
              branch = 1;
            }
            // An empty list gives 0*5+483 = 483, and one or more entries give 1*5+483 = 488.
            int next = branch*5+483;
            state = next;
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }
        /// <summary>
        /// Sets control to 0 without reading index, name or the names set.
        /// </summary>
        private static void WellKnownSidTypesetTypeNameConverter(ref int state, ref int control, ref int returnState, ref int index, ref string name, HashSet<string> names)
        {
            control= 0;
        }
        /// <summary>
        /// Like the other control-3 steps with this signature, it only sets control to 3 and
        /// returns null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> InstantiationArgsGetSurrogate(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object value, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref System.Collections.Generic.List<string> names, ref object arg, ref object argName, ref object annotation, ref object defaultValue, ref System.Collections.Generic.List<string> descriptions, ref object output, ref object outputName, ref System.Collections.IEnumerator outputEnumerator, ref object item, ref int outputIndex, ref string outputType, ref bool isOptional, ref string outputDescription, CodeIDEPythonComponent component)
        {
            control = 3;
            return default(System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
        }
        /// <summary>
        /// Moves to step 372 without any test. The process, pattern, output and version arguments
        /// are not read.
        /// </summary>
        private static string ServiceTotalDays(ref int state, ref int control, ref int returnState, System.Exception exception, ref Process process, ref object syncRoot, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string output, ref string line, ref string version, ref System.IDisposable disposable)
        {
            state= 372;
            return default(string);
        }
        /// <summary>
        /// Branches on the found flag alone; the match, hint and output variables are passed
        /// through untouched.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> SetContextNameObjectOpCodeValues(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object value, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref System.Collections.Generic.List<string> names, ref object arg, ref object argName, ref object annotation, ref object defaultValue, ref System.Collections.Generic.List<string> descriptions, ref object output, ref object outputName, ref System.Collections.IEnumerator outputEnumerator, ref object item, ref int outputIndex, ref string outputType, ref bool isOptional, ref string outputDescription, CodeIDEPythonComponent component)
        {
            int branch;
            if ( found ) 
            	branch = 0;
            else
            {
            	branch = 1;
            }
            // A true found gives 0*2+73 = 73, and false gives 1*2+73 = 75.
            int next = branch*2+73;
            state = next;
            return default(System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
        }
        /// <summary>
        /// Reset step that clears the shared static state of the Python component in one place.
        /// This covers the mode field, the cached runtime info, the Python paths and the per-solve
        /// flag.
        /// </summary>
        private static void MscorlibDictionaryKeyCollectionDebugViewsetKeyAlgorithm(ref int state, ref int control, ref int returnState)
        {
            // The mode returns to the VForm member of the same enum that DXNNNReadUInt compares
            // against MethodSemanticsAttributesProcess.
            SuiteNameEnvironment= CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData.VForm;
            // After this, RSACryptoServiceProvidersetPartialTrustVisibleAssemblies takes its null
            // branch (314). ExactBindingISTOREENUMASSEMBLIESFLAGMATCHSERVICING dereferences
            // pyRuntimeInfo unchecked, so it needs a new value assigned before it runs.
            pyRuntimeInfo= null;
            GetEqualityComparerForSerializationResourceHelper= null;
            PolicyLevelStop= null;
            // A fresh object rather than null, so OperationResolveEvent is non-null after the
            // reset and is a different instance from the one held before.
            OperationResolveEvent= new object();
            // rhinoPyPath and pyExePath are cleared together, and pythonReadyThisSolve is set to
            // false in the same statement run.
            GetSecurityDescriptorBinaryFormIsAnsiClass= null;            rhinoPyPath= null;            pyExePath= null;            pythonReadyThisSolve= false;
            control= 0;
        }
        /// <summary>
        /// Final step of a string-returning routine: it returns whatever result currently holds and
        /// sets control to 0. The size, length, handle, buffer and path arguments are not read.
        /// </summary>
        private static System.String StringSplitOptionsUnSafeCharBuffer(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.UInt32 size, ref System.UInt32 length, ref System.IntPtr handle, ref System.String buffer, ref System.String path, ref System.Object syncRoot, ref System.String result)
        {
            // result is read through its ref, so the string returned is the one last stored there
            // by an earlier step, which may be null.
            var value = result;
            control= 0;
            return value;
        }
        /// <summary>
        /// Checks whether targetFile already exists on disk and branches on it. The folder,
        /// template, stub and handler values are not read here.
        /// </summary>
        private static void FusionLoggetPublicOnly(ref int state, ref int control, ref int returnState, ref System.Object syncRoot, ref System.String baseFolder, ref System.String scriptsFolder, ref System.String libFolder, ref System.String siteFolder, ref System.String stubFolder, ref System.String initFile, ref System.String targetFile, ref System.String content, ref System.String header, ref System.String footer, ref System.String moduleName, ref System.String className, ref System.String entryName, ref System.String template, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.String stub, ref System.String body, ref System.String wrapper, ref System.String output, System.String folder, System.String identifier, CodeIDEPythonComponent component)
        {
            // An existing file gives 1*1+28 = 29. A missing file gives 28, as does a null or empty
            // targetFile, for which File.Exists returns false rather than throwing.
            int next = (System.IO.File.Exists(targetFile)==true?1:0)*1+28;
            state = next;
        }
        /// <summary>
        /// Sets control to 0 and reads none of path, exists or folder.
        /// </summary>
        private static void ChangeExtensionGetBaseDefinition(ref int state, ref int control, ref int returnState, ref System.String path, ref System.Boolean exists, ref System.String folder, CodeIDEPythonComponent component)
        {
            control= 0;
        }
        /// <summary>
        /// Cleanup step for an enumeration over strings: it disposes enumerator, sets control to 4
        /// and returns null.
        /// </summary>
        private static System.Collections.Generic.List<System.String> InteropDispatchReplyMessage(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<System.String> result, ref System.Object syncRoot, ref System.Collections.Generic.IEnumerator<System.String> enumerator, ref System.String entry, ref System.String trimmed, System.String text)
        {
            ((IDisposable)enumerator).Dispose();
            // Dispose runs before this line, so if it throws, control keeps its previous value.
            // enumerator must be non-null, since calling Dispose through the IDisposable cast on
            // null throws NullReferenceException.
            control = 4;
            return default(System.Collections.Generic.List<System.String>);
        }
        /// <summary>
        /// Sets control to 3; none of the argument, Python or reflection variables are read.
        /// </summary>
        private static void ArithmeticExceptionDoesDefinitionMatchReference(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Object syncRoot, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> outputs, ref System.Object[] arguments, ref System.Int32 index, ref System.Int32 argIndex, ref System.Object value, ref System.Type valueType, ref System.Object converted, ref System.Reflection.MethodInfo method, ref System.Object[] methodArgs, ref System.Reflection.MethodInfo genericMethod, ref System.Object list, ref System.Type itemType, ref System.Object tree, ref System.Reflection.MethodInfo treeMethod, ref System.Object[] treeArgs, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict globals, ref System.Int32 count, ref System.Boolean hasError, ref Python.Runtime.PyTuple pyTuple, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple resultTuple, ref System.Int32 resultIndex, ref System.Int32 outputIndex, ref Python.Runtime.PyObject item, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            control = 3;
        }
        /// <summary>
        /// Points Python.Runtime at the located interpreter and records its executable path. It
        /// then branches on whether that runtime is embedded.
        /// </summary>
        private static void ExactBindingISTOREENUMASSEMBLIESFLAGMATCHSERVICING(ref int state, ref int control, ref int returnState, ref object syncRoot, ref string message, ref CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData mode, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // Python.Runtime.Runtime.PythonDLL only takes effect if assigned before the Python
            // engine is initialized. pyRuntimeInfo must already be set here, since all three of
            // its members are read without a null check.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // IsEmbedded true gives 1*4+339 = 343, and false gives 0*4+339 = 339.
            int next = (pyRuntimeInfo.IsEmbedded==true?1:0)*4+339;
            state = next;
        }
        /// <summary>
        /// Advances the definition loop by incrementing definitionIndex and testing whether another
        /// SetFaultPtr entry remains.
        /// </summary>
        private static void GetCountSafeRegionInfo(ref int state, ref int control, ref int returnState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int paramIndex, ref System.Type paramType, ref IGH_Param oldParam, ref IGH_Param newParam, ref int outputIndex, ref int definitionIndex, ref System.Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            int incremented = definitionIndex+1;
            definitionIndex= incremented;
        	// The multiplier -9 sends the case where an entry remains to the lower step number.
        	// With 3 entries, moving from 1 to 2 gives 2 < 3 and -9+214 = 205. Moving from 2 to 3
        	// gives 0*-9+214 = 214.
        	int next = (definitionIndex<component.SetFaultPtr.Count==true?1:0)*-9+214;
            state = next;
        }
        /// <summary>
        /// Sets control to 3 without reading any of its arguments.
        /// </summary>
        private static void MuiResourceMapEntryEntryPointNotFoundException(ref int state, ref int control, ref int returnState, System.Exception exception, ref object syncRoot, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int index, ref int argIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object list, ref System.Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict globals, ref int count, ref bool hasError, ref PyTuple pyTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            control= 3;
        }
        /// <summary>
        /// Releases the monitor on syncRoot, sets control to 4 and returns null.
        /// </summary>
        private static Task GetItemNotation(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Object syncRoot, ref System.Boolean lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Exit throws SynchronizationLockException if the current thread does not own
            // the lock on syncRoot; in that case control is not written. lockTaken and task are
            // not read here.
            Monitor.Exit(syncRoot);
            control = 4;
            return default(Task);
        }
        /// <summary>
        /// Branches on whether the static pyRuntimeInfo currently holds a value. The lock, task and
        /// exception arguments are not read.
        /// </summary>
        private static Task RSACryptoServiceProvidersetPartialTrustVisibleAssemblies(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Object syncRoot, ref System.Boolean lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            int branch;
            if (pyRuntimeInfo != null) 
            	branch = 0;
            else
            {
            	branch = 1;
            }
            // A set pyRuntimeInfo gives 0*1+313 = 313. Null, as after the reset step, gives
            // 1*1+313 = 314.
            int next = branch*1+313;
            state = next;
            return default(Task);
        }
        /// <summary>
        /// Disposes the PyObject held in item and then sets control to 3.
        /// </summary>
        private static void IsInFindConnectionPoint(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Object syncRoot, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref System.Object[] arguments, ref int index, ref int argIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object list, ref System.Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict globals, ref int count, ref bool hasError, ref PyTuple pyTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            ((IDisposable)item).Dispose();
            // item must be non-null at this step: calling Dispose on null throws
            // NullReferenceException before control is set.
            control= 3;
        }
        /// <summary>
        /// Sets control to 0; task, awaiter, gil and the error values are not read.
        /// </summary>
        private static void HandledCONSOLESCREENBUFFERINFO(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Threading.Tasks.Task task, ref System.Object syncRoot, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref System.String message, CodeIDEPythonComponent component)
        {
            control= 0;
        }
        /// <summary>
        /// Sets control to 3 together with returnState 471 and returns null. returnState is written
        /// only by steps that also set control: this one and three others in this file.
        /// </summary>
        private static System.Collections.Generic.List<System.String> FavoritesCLSCompliantAttribute(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<System.String> result, ref System.Object syncRoot, ref System.Collections.Generic.IEnumerator<System.String> enumerator, ref System.String entry, ref System.String trimmed, System.String text)
        {
            control= 3;
            returnState= 471;
            return default(System.Collections.Generic.List<System.String>);
        }
        /// <summary>
        /// Hands the Python call result to the component for output 0. It then sets control to 4
        /// and returnState to 280.
        /// </summary>
        private static void AssemblyEvidenceFactoryMbcsString(ref int state, ref int control, ref int returnState, System.Exception exception, ref object syncRoot, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int index, ref int argIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object list, ref System.Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict globals, ref int count, ref bool hasError, ref PyTuple pyTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
        	// Uses the fixed index 0 and the current result object. The call runs before control
        	// and returnState are written, so if it throws, both stay unchanged.
        	component.IManifestParseErrorCallbackFHidden(dataAccess, 0, result);
            control= 4;
            returnState= 280;
        }
        /// <summary>
        /// Another control-3 step that returns null without reading its arguments.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> HASHVALUETypeFilterLevel(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem> result, ref string source, ref string[] lines, ref object syncRoot, ref string moduleName, ref Python.Runtime.Py.GILState gil, ref object module, ref object tree, ref object body, ref System.Collections.IEnumerator nodeEnumerator, ref object node, ref object target, ref string targetName, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> hints, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string hintName, ref string hintType, ref string hintAccess, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> defaults, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int lineIndex, ref int start, ref int end, ref int depth, ref object value, ref string name, ref string typeName, ref bool isList, ref string access, ref string description, ref System.Collections.Generic.List<string> names, ref object arg, ref object argName, ref object annotation, ref object defaultValue, ref System.Collections.Generic.List<string> descriptions, ref object output, ref object outputName, ref System.Collections.IEnumerator outputEnumerator, ref object item, ref int outputIndex, ref string outputType, ref bool isOptional, ref string outputDescription, CodeIDEPythonComponent component)
        {
            control= 3;
            return default(System.Collections.Generic.List<GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem>);
        }
        /// <summary>
        /// Sets control to 4 and returnState to 232 without reading task, awaiter, gil or the error
        /// values.
        /// </summary>
        private static void getHeaderNameOffendingNumber(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Threading.Tasks.Task task, ref System.Object syncRoot, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerError, ref System.String message, CodeIDEPythonComponent component)
        {
            control= 4;
            returnState= 232;
        }
        /// <summary>
        /// Writes the component's script to disk and then sets control to 0.
        /// </summary>
        private static void cAlternateFileNameeFixedBufferLockCookie(ref int state, ref int control, ref int returnState, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // C# evaluates arguments left to right, so GetScriptFolderPath is called before
            // GetComponentIdentifier is read. If WriteScriptFile throws, control is not set.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            control= 0;
        }
        /// <summary>
        /// Stores the current value in its argument slot and moves to step 247 without any test.
        /// </summary>
        private static void ElementCountProxySid(ref int state, ref int control, ref int returnState, System.Exception exception, ref object syncRoot, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int index, ref int argIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object list, ref System.Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict globals, ref int count, ref bool hasError, ref PyTuple pyTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
        	// argIndex must lie within arguments.Length, otherwise the store throws
        	// IndexOutOfRangeException and state is not advanced.
        	arguments[argIndex]= value;
            state= 247;
        }
        /// <summary>
        /// Waits for the started process to finish, for at most 60 seconds, and branches on whether
        /// it did.
        /// </summary>
        private static string AmountTooLargeIsNullToken(ref int state, ref int control, ref int returnState, ref object syncRoot, ref System.String arguments, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
        	// WaitForExit(60000) blocks the calling thread for up to 60000 ms, and process must be
        	// non-null. An exit within that time gives 1*1+617 = 618; a timeout gives 0*1+617 =
        	// 617.
        	int next = (process.WaitForExit(60000)==true?1:0)*1+617;
            state = next;
            return default(string);
        }
        private static void AddNamedPermissionSetTraceOperationEnd(ref int state, ref int control, ref int returnState, System.Exception exception, ref object syncRoot, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref object[] arguments, ref int index, ref int argIndex, ref object value, ref System.Type valueType, ref object converted, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object list, ref System.Type itemType, ref object tree, ref MethodInfo treeMethod, ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict globals, ref int count, ref bool hasError, ref PyTuple pyTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultIndex, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
        	((IDisposable)gil).Dispose();
            // Disposing a Py.GILState releases this thread's hold on the Python global interpreter
            // lock. control is written only after that release completes without throwing.
            control= 3;
        }
        /// <summary>
        /// Disposes the object held in disposable, sets control to 4 and returns false, the default
        /// for bool.
        /// </summary>
        private static System.Boolean getSystemPageSizeAllocateNativeOverlapped(ref System.Int32 state, ref System.Int32 control, ref System.Int32 returnState, System.Exception exception, ref System.String name, ref System.String normalized, ref System.Collections.Generic.HashSet<System.String> known, ref Python.Runtime.Py.GILState gil, ref System.Object importlib, ref System.Object metadata, ref System.Object distributions, ref System.Object distribution, ref System.Collections.IEnumerator distributionEnumerator, ref System.Object entry, ref System.Collections.IEnumerator fileEnumerator, ref System.Object file, ref System.String distName, ref System.IDisposable disposable, ref System.Int32 index, ref System.String candidate, ref System.Boolean found, ref System.String version, CodeIDEPythonComponent component)
        {
            // disposable must be non-null here; otherwise Dispose throws NullReferenceException
            // and control stays as it was.
            disposable.Dispose();
            control= 4;
            return default(System.Boolean);
        }
        /// <summary>
        /// Branches on whether innerEnumerator has been created. The lines, parts and entry values
        /// are not read.
        /// </summary>
        private static System.String CompletedTaskUserNameSpace(ref int state, ref int control, ref int returnState, System.Exception exception, ref System.Collections.Generic.List<System.String> lines, ref System.String folder, ref System.String prefix, ref System.Object syncRoot, ref System.String text, ref System.Collections.Generic.List<System.String>.Enumerator lineEnumerator, ref System.String line, ref System.String[] parts, ref System.Int32 partIndex, ref System.String part, ref System.Collections.Generic.IEnumerator<System.String> enumerator, ref System.String entry, ref System.Collections.Generic.IEnumerator<System.String> innerEnumerator, ref System.String value, ref System.String result)
        {
        	int branch;
            if (innerEnumerator!=null) 
            	branch = 0;
            else
            {
              branch = 1;
            }
            // A non-null innerEnumerator gives 0*1+409 = 409, and null gives 1*1+409 = 410.
            int next = branch*1+409;
            state = next;
            return default(System.String);
        }
        /// <summary>
        /// Takes the current name from enumerator and compares it with name through comparer,
        /// branching on whether they match.
        /// </summary>
        private static System.Boolean CMSHASHTRANSFORMIDENTITYCTS(ref System.Int32 state, ref System.Int32 control, ref System.Int32 returnState, System.Exception exception, ref System.String name, ref System.Object syncRoot, ref System.Collections.Generic.HashSet<System.String> names, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound comparer, ref System.Collections.Generic.IEnumerator<System.String> enumerator, ref System.String current, ref System.String normalized, ref System.Boolean matched, CodeIDEPythonComponent component)
        {
            // IEnumerator<T>.Current is meaningful only after MoveNext on the same enumerator has
            // returned true. The value is kept in current, where later steps can read it.
            System.String entry = enumerator.Current;
            current= entry;
            // A match gives 1*2+681 = 683, and no match gives 0*2+681 = 681.
            int next = (comparer.MemberAccessExceptionDeconstruct(name, current)==true?1:0)*2+681;
            state = next;
            return default(System.Boolean);
        }
        /// <summary>
        /// Branches on whether the component's IInternalMessageSubcategoryMembershipEntryFieldId
        /// string is null or empty. None of the parameter indices or types are read.
        /// </summary>
        private static void setAsIApplyPolicy(ref int state, ref int control, ref int returnState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int paramIndex, ref System.Type paramType, ref IGH_Param oldParam, ref IGH_Param newParam, ref int outputIndex, ref int definitionIndex, ref System.Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, ref object syncRoot, CodeIDEPythonComponent component)
        {
            // A null or empty string gives 1*1+215 = 216, and any other string gives 0*1+215 =
            // 215.
            int next = (string.IsNullOrEmpty(component.IInternalMessageSubcategoryMembershipEntryFieldId)==true?1:0)*1+215;
            state = next;
        }
        /// <summary>
        /// Sets control to 6 and returnState to 551 without reading process. This is the only step
        /// in the file that writes control 6.
        /// </summary>
        private static void EventRegistrationTokenTablegetIsBackground(ref System.Int32 state, ref System.Int32 control, ref System.Int32 returnState, System.Exception exception, System.Diagnostics.Process process)
        {
            control= 6;
            returnState= 551;
        }
        
    }
}

/*
 * Holds single steps of state-machine routines for the Python code component. Each static method
 * receives the routine's locals by reference, does one small piece of work, and then either writes
 * the number of the next step into state or sets exitState (sometimes with resumeState) to leave
 * or pause the sequence. Methods with the same parameter list belong to the same routine and share
 * its locals, so a step sees only values that earlier steps stored into those refs. The steps
 * register output parameters from DestroyStructureN, scan directories and candidate locations for
 * runtime information, split text into lines, collect Python call arguments and dispose
 * enumerators. Non-void steps return null or false unless they finish with exitState 0, where the
 * returned value, possibly null, is the routine's result.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Rhino.Runtime;
using Grasshopper.Kernel.Attributes;
using Rhino.Commands;
using static GhostWriter.CodeIDEPythonComponent;
using System.Drawing.Printing;
using Grasshopper;
using System.Security.Principal;
using Python.Runtime;
using System.Windows.Forms;
using System.Collections;
using GhostWriter.Properties;
using System.Collections.Immutable;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.NodeInCode;
using Microsoft.CSharp;
using Microsoft.CSharp.RuntimeBinder;
using Color = System.Drawing.Color;
using Rhino.Display;
using NuGet.Versioning;


namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Pure jump step: reads and writes no locals other than state, and always moves the
        /// routine to step 406.
        /// </summary>
        private static string EncodedArgumentMatchExactVersion(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<string> list, ref string message, ref string text4, ref object code, ref string fullPath, ref List<string>.Enumerator enumerator, ref string text5, ref string[] array, ref int num4, ref string text6, ref IEnumerator<string> enumerator2, ref string text, ref IEnumerator<string> enumerator3, ref string date, ref string text3)
        {
            state = 406;
            return null;
        }

        /// <summary>
        /// Chooses between step 379 and step 380 by whether the shared process local currently
        /// holds a Process object.
        /// </summary>
        private static string TOKENSOURCELongToString(ref int state, ref int exitState, ref int resumeState, Exception ex, ref Process process, ref object groupSeparator, ref Regex regex, ref IEnumerator enumerator, ref string scriptPath, ref string text, ref string environmentVersion, ref IDisposable disposable)
        {
            // Non-null process goes to 379 and null goes to 380, so whatever follows can run
            // process-dependent work only when a process exists.
            state = (process != null) ? 379 : 380;

            return null;
        }

        /// <summary>
        /// Final step of the scanning routine. It hands back the hasTimedOut local as the routine's
        /// result and ends with exitState 0.
        /// </summary>
        private static bool MainAssemblyGetDeclaredStaticMethod(ref int state, ref int exitState, ref int resumeState, Exception ex, ref string globalCache, ref object codeAccessSecurityEntry, ref HashSet<string> hashSet, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute stateAssemblyTrademarkAttribute, ref IEnumerator<string> enumerator, ref string text, ref string update, ref bool hasTimedOut, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // hasTimedOut is whatever earlier steps left in it. ResolveMethodSoapInteger, which
            // shares this parameter list, is one step that sets it to true.
            bool result = hasTimedOut;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Exit step for the routine whose locals include an enumerator over
        /// (GH_RuntimeMessageLevel, string) tuples.
        /// </summary>
        private static void setEmbeddedSetSignature(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> tuple, CodeIDEPythonComponent codeIDEBaseComponent)
        {
            // Calls the component's AfterSolveInstance before ending with exitState 0. Its work
            // therefore runs only if the sequence reaches this step.
            codeIDEBaseComponent.AfterSolveInstance();
            exitState = 0;
        }

        /// <summary>
        /// Leaves the sequence with exitState 4 without touching any of the many shared locals. Any
        /// GIL state, PyDict or argument list still held stays as it is for the driver to deal
        /// with.
        /// </summary>
        private static void CancelFullGCNotificationsetItem(ref int state, ref int exitState, ref int resumeState, Exception ex, ref object changeSafe, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> trustManagerWeakCert509, ref object[] array, ref int num4, ref int num5, ref object crossAppDomainMap, ref Type type, ref object eventFieldAttributeCrossAppDomainMap, ref System.Reflection.MethodInfo methodInfo, ref object[] crossAppDomainMap2, ref System.Reflection.MethodInfo methodInfo2, ref object typeFieldAttributeAttribute, ref Type propertyAttributeAttribute, ref object typeAttributeSPAttribute, ref System.Reflection.MethodInfo waitForFullGCProximityAttribute, ref object[] nameAttributeSPAttribute, ref Py.GILState gILState, ref List<PyObject> commemorateAttribute, ref PyDict fireExecutionFinishedAttribute, ref int num6, ref bool flag, ref PyTuple keep_alive, ref PyObject keep_alive2, ref PyTuple array2, ref int num7, ref int num8, ref PyObject keep_alive3, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            exitState = 4;
        }

        /// <summary>
        /// Appends one Python argument per call and then jumps to step 258. When flag is true,
        /// array[num6] is converted with ToPython. When flag is false, Python None is added
        /// instead, so the list still gets exactly one entry for that index.
        /// </summary>
        private static void SectionIDSetIterationContext(ref int state, ref int exitState, ref int resumeState, Exception ex, ref object changeSafe, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> trustManagerWeakCert509, ref object[] array, ref int num4, ref int num5, ref object crossAppDomainMap, ref Type type, ref object eventFieldAttributeCrossAppDomainMap, ref System.Reflection.MethodInfo methodInfo, ref object[] crossAppDomainMap2, ref System.Reflection.MethodInfo methodInfo2, ref object typeFieldAttributeAttribute, ref Type propertyAttributeAttribute, ref object typeAttributeSPAttribute, ref System.Reflection.MethodInfo waitForFullGCProximityAttribute, ref object[] nameAttributeSPAttribute, ref Py.GILState gILState, ref List<PyObject> commemorateAttribute, ref PyDict fireExecutionFinishedAttribute, ref int num6, ref bool flag, ref PyTuple keep_alive, ref PyObject keep_alive2, ref PyTuple array2, ref int num7, ref int num8, ref PyObject keep_alive3, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            // Example: if this step runs for num6 = 0, 1, 2 with flag true, false, true,
            // commemorateAttribute ends as [array[0] converted, None, array[2] converted].
            // Positions stay aligned with the source indexes even when a value is skipped.
            commemorateAttribute.Add(flag ? array[num6].ToPython() : PyObject.None);
            state = 258;
        }

        /// <summary>
        /// Loop body of the scanning routine. It takes the current string from the enumerator and
        /// tests it against globalCache through the shared stateAssemblyTrademarkAttribute helper.
        /// </summary>
        private static bool CompatibilitySwitchgetAsDecimal(ref int state, ref int exitState, ref int resumeState, Exception ex, ref string globalCache, ref object codeAccessSecurityEntry, ref HashSet<string> hashSet, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute stateAssemblyTrademarkAttribute, ref IEnumerator<string> enumerator, ref string text, ref string update, ref bool hasTimedOut, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // enumerator.Current is valid only after a MoveNext that returned true, so this step
            // has to follow the step that advanced the enumerator.
            string current = enumerator.Current;
            text = current;
            // A true result from the helper leads to step 683, the same target
            // EncodeHexStringINVOCATIONFLAGSRISKYMETHOD jumps to. A false result leads to step
            // 681.
            state = (stateAssemblyTrademarkAttribute.getThreadContextChangedReflectionOnlyGetType(globalCache, text) ? 683 : 681);
            return false;
        }

        /// <summary>
        /// Starts an iteration over the subdirectories of text6 and stores the enumerator in
        /// enumerator2 for the loop steps that follow at 399.
        /// </summary>
        private static string TokenAccessInformationParseDefaultConfiguration(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<string> list, ref string message, ref string text4, ref object code, ref string fullPath, ref List<string>.Enumerator enumerator, ref string text5, ref string[] array, ref int num4, ref string text6, ref IEnumerator<string> enumerator2, ref string text, ref IEnumerator<string> enumerator3, ref string date, ref string text3)
        {
            // Directory.GetDirectories throws if text6 is null, empty or names a missing
            // directory. The ordering key comes from a Func cached in a static field: it is
            // created on first use and reused afterwards, so the delegate is allocated once.
            // OrderByDescending sorts by that key, largest first.
            IEnumerator<string> directoryEnumerator = Directory.GetDirectories(text6).OrderByDescending(PrepareConstrainedRegionsNoAsyncCurrentCulture.InternalPrimitiveTypeEOutOfMemory ?? (PrepareConstrainedRegionsNoAsyncCurrentCulture.InternalPrimitiveTypeEOutOfMemory = new Func<string, string>(PrepareConstrainedRegionsNoAsyncCurrentCulture.NativeMethodsCallElement.SetAllGetFactorySuppliedEvidence))).GetEnumerator();
            enumerator2 = directoryEnumerator;
            state = 399;
            return null;
        }

        /// <summary>
        /// Lazy-initialisation check for a static dynamic call site on the nested helper type.
        /// </summary>
        private static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> IsAccountSidGetTypeComp(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref string message, ref string[] array, ref object code, ref string fullPath, ref Py.GILState gILState, ref object keep_alive, ref object keep_alive2, ref object keep_alive3, ref IEnumerator enumerator, ref object keep_alive4, ref object keep_alive5, ref string line, ref Dictionary<string, (string, string)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text5, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object keep_alive6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list2, ref object keep_alive7, ref object keep_alive8, ref object keep_alive9, ref object keep_alive10, ref List<string> list3, ref object keep_alive11, ref object keep_alive12, ref IEnumerator enumerator3, ref object obj, ref int num9, ref string text10, ref bool flag3, ref string directory, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A null field sends the routine to step 58; a set field sends it to 59.
            // getLocationIsEnum shows the same null test guarding a CallSite that is created and
            // then stored in a static field.
            state = (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.setRootCodeGroupSubcategoryMembershipEntryFieldId == null) ? 58 : 59;
            return null;
        }

        /// <summary>
        /// Leaves the sequence with exitState 3 and returns null, without touching any locals.
        /// </summary>
        private static string tbuilderNullableComparer(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<string> list, ref string message, ref string text4, ref object code, ref string fullPath, ref List<string>.Enumerator enumerator, ref string text5, ref string[] array, ref int num4, ref string text6, ref IEnumerator<string> enumerator2, ref string text, ref IEnumerator<string> enumerator3, ref string date, ref string text3)
        {
            exitState = 3;
            return null;
        }

        /// <summary>
        /// Cleanup step: releases the Python dictionary held in fireExecutionFinishedAttribute and
        /// then leaves with exitState 4.
        /// </summary>
        private static void DefaultDependencyAttributeGenerateAssemblyEvidence(ref int state, ref int exitState, ref int resumeState, Exception ex, ref object changeSafe, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> trustManagerWeakCert509, ref object[] array, ref int num4, ref int num5, ref object crossAppDomainMap, ref Type type, ref object eventFieldAttributeCrossAppDomainMap, ref System.Reflection.MethodInfo methodInfo, ref object[] crossAppDomainMap2, ref System.Reflection.MethodInfo methodInfo2, ref object typeFieldAttributeAttribute, ref Type propertyAttributeAttribute, ref object typeAttributeSPAttribute, ref System.Reflection.MethodInfo waitForFullGCProximityAttribute, ref object[] nameAttributeSPAttribute, ref Py.GILState gILState, ref List<PyObject> commemorateAttribute, ref PyDict fireExecutionFinishedAttribute, ref int num6, ref bool flag, ref PyTuple keep_alive, ref PyObject keep_alive2, ref PyTuple array2, ref int num7, ref int num8, ref PyObject keep_alive3, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess iGH_DataAccess)
        {
            // Disposing a Python.NET object releases its Python reference, so no later step may
            // use this dictionary.
            fireExecutionFinishedAttribute.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Pure jump step in the line-reading routine that moves to step 454 and leaves list, line
        /// and key untouched.
        /// </summary>
        private static List<string> ReadLinesIteratorCopy(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<string> list, ref object code, ref IEnumerator<string> enumerator, ref string line, ref string key, string encoding)
        {
            state = 454;
            return null;
        }

        /// <summary>
        /// Registers one output parameter per call, built from the entry at outputIndex in
        /// DestroyStructureN, and loops back to step 205 until every entry has been handled.
        /// </summary>
        private static void outCharsgetIsFamilyOrAssembly(ref int state, ref int exitState, ref int resumeState, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> trustManagerWeakCert509, ref int num4, ref int num5, ref Type type, ref IGH_Param iGH_Param, ref IGH_Param iGH_Param2, ref int outputCount, ref int outputIndex, ref Type paramType, ref IGH_Param iGH_Param3, ref IGH_Param outputParam, ref object typeFieldAttributeAttribute, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // paramType must be a type with a public parameterless constructor that implements
            // IGH_Param. Otherwise Activator.CreateInstance or the cast throws.
            IGH_Param createdParam = (IGH_Param)Activator.CreateInstance(paramType);
            outputParam = createdParam;
            // Name and NickName both take the entry's Name, so the short label on the component
            // equals the full name.
            outputParam.Name = codeIDEPythonComponent.DestroyStructureN[outputIndex].Name;
            outputParam.NickName = codeIDEPythonComponent.DestroyStructureN[outputIndex].Name;
            outputParam.Description = codeIDEPythonComponent.DestroyStructureN[outputIndex].Description;
            outputParam.Access = codeIDEPythonComponent.DestroyStructureN[outputIndex].Access;
            // Registration order follows outputIndex, so output positions on the component match
            // the order of DestroyStructureN.
            codeIDEPythonComponent.Params.RegisterOutputParam(outputParam);
            int nextCount = outputCount + 1;
            outputCount = nextCount;
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // Example: with three entries and outputIndex starting at 0, this step runs for
            // indexes 0, 1 and 2. outputIndex then equals 3, the test fails and control goes to
            // 214, with outputCount raised by 3.
            state = ((outputIndex < codeIDEPythonComponent.DestroyStructureN.Count) ? 205 : 214);
        }

        /// <summary>
        /// Catch-handler step: stores the caught exception in both ex2 and ex3, then continues at
        /// step 230, where later steps can read it from either local.
        /// </summary>
        private static void getErrorReportUrlSinh(ref int state, ref int exitState, ref int resumeState, Exception ex, ref Task task, ref object changeSafe, ref TaskAwaiter taskAwaiter, ref Py.GILState gILState, ref Exception ex2, ref Exception ex3, ref string sourceCode, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            Exception caught = ex;
            ex2 = caught;
            Exception error = ex2;
            ex3 = error;
            state = 230;
        }

        /// <summary>
        /// Examines one candidate location from the enumerator and asks the component to build a
        /// PyRuntimeInfo for it.
        /// </summary>
        private static PyRuntimeInfo getWebNameMakeVersionSafeName(ref int state, ref int exitState, ref int resumeState, Exception ex, ref bool isDotNetLoaderVersion, ref List<string> list, ref string message, ref object code, ref string[] array, ref int num4, ref string text4, ref string text6, ref List<string> list2, ref List<string> list3, ref IEnumerator<string> enumerator, ref string text5, ref string text, ref PyRuntimeInfo pyRuntimeInfo, ref string pyRuntimeInfoJson, ref PyRuntimeInfo pyRuntimeInfo2, string pluginLocation, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string candidate = enumerator.Current;
            text5 = candidate;
            // BrowserForwardFileWritableType receives the candidate path and the
            // isDotNetLoaderVersion flag and writes extra text to the shared text local through
            // its out parameter.
            PyRuntimeInfo runtimeInfo = codeIDEPythonComponent.BrowserForwardFileWritableType(text5, isDotNetLoaderVersion, out text);
            pyRuntimeInfo = runtimeInfo;
            // A null result leads to step 494 and a non-null result leads to 495. The step itself
            // always returns null, so any found info reaches the caller only through the
            // pyRuntimeInfo local.
            state = ((pyRuntimeInfo == null) ? 494 : 495);
            return null;
        }

        /// <summary>
        /// Invokes a cached dynamic call site on keep_alive4, keeps the result in keep_alive7, and
        /// then checks the next call site.
        /// </summary>
        private static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> IsGenericTypeCkfinite(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref string message, ref string[] array, ref object code, ref string fullPath, ref Py.GILState gILState, ref object keep_alive, ref object keep_alive2, ref object keep_alive3, ref IEnumerator enumerator, ref object keep_alive4, ref object keep_alive5, ref string line, ref Dictionary<string, (string, string)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text5, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object keep_alive6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list2, ref object keep_alive7, ref object keep_alive8, ref object keep_alive9, ref object keep_alive10, ref List<string> list3, ref object keep_alive11, ref object keep_alive12, ref IEnumerator enumerator3, ref object obj, ref int num9, ref string text10, ref bool flag3, ref string directory, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A CallSite's Target delegate takes the call site itself as its first argument, then
            // the receiver. The field must already be set by an earlier step, or this line throws
            // NullReferenceException.
            object result = CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.ArchivePersistKeySet.Target(CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.ArchivePersistKeySet, keep_alive4);
            keep_alive7 = result;
            // Next lazy-initialisation check: a null NoScrubDataMetadataToken sends the routine to
            // step 98 to create it, and a set one sends it to 99.
            state = ((CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.NoScrubDataMetadataToken == null) ? 98 : 99);
            return null;
        }

        /// <summary>
        /// Successful end of the routine: returns the accumulated list as its result with exitState
        /// 0.
        /// </summary>
        private static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> RemotingTraceCUSTOM(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref string message, ref string[] array, ref object code, ref string fullPath, ref Py.GILState gILState, ref object keep_alive, ref object keep_alive2, ref object keep_alive3, ref IEnumerator enumerator, ref object keep_alive4, ref object keep_alive5, ref string line, ref Dictionary<string, (string, string)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text5, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object keep_alive6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list2, ref object keep_alive7, ref object keep_alive8, ref object keep_alive9, ref object keep_alive10, ref List<string> list3, ref object keep_alive11, ref object keep_alive12, ref IEnumerator enumerator3, ref object obj, ref int num9, ref string text10, ref bool flag3, ref string directory, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result = list;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Disposes the enumerator over message tuples and leaves with exitState 2.
        /// </summary>
        private static void ByValArraysetAsR(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> tuple, CodeIDEPythonComponent codeIDEBaseComponent)
        {
            // The enumerator is passed by ref, so Dispose acts on the routine's own variable
            // rather than on a copy of the struct.
            enumerator.Dispose();
            exitState = 2;
        }

        /// <summary>
        /// Ends its routine with exitState 0 and a null result, leaving data, text and the slot
        /// values unchanged.
        /// </summary>
        private static string setDeformatterAlgorithmDecoder(ref int state, ref int exitState, ref int resumeState, Exception ex, ref uint num4, ref uint num5, ref nint slotIndex, ref string data, ref string text, ref object code, ref string fullPath)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Clears the file named by environmentVersion and ends the routine with an empty-string
        /// result.
        /// </summary>
        private static string EnumAssemblyInstallReferenceFlagsGetSingle(ref int state, ref int exitState, ref int resumeState, ref object groupSeparator, ref string scriptPath, ref Process process, ref Process process2, ref Task<string> task, ref Task<string> task2, ref string text, ref string environmentVersion, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // File.WriteAllText creates the file if it is missing and truncates it otherwise. The
            // directory must exist, and the call throws if environmentVersion is null or empty.
            File.WriteAllText(environmentVersion, string.Empty);
            string result = string.Empty;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Fetches text from DisableSearchDSgetIsGlobalTypeDefToken into message and branches on
        /// whether anything came back.
        /// </summary>
        private static PyRuntimeInfo BCLDebugcAlternateFileNameeFixedBuffer(ref int state, ref int exitState, ref int resumeState, Exception ex, ref bool isDotNetLoaderVersion, ref List<string> list, ref string message, ref object code, ref string[] array, ref int num4, ref string text4, ref string text6, ref List<string> list2, ref List<string> list3, ref IEnumerator<string> enumerator, ref string text5, ref string text, ref PyRuntimeInfo pyRuntimeInfo, ref string pyRuntimeInfoJson, ref PyRuntimeInfo pyRuntimeInfo2, string pluginLocation, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string output = DisableSearchDSgetIsGlobalTypeDefToken();
            message = output;
            // Null or empty output goes to step 482; any other text goes to 481.
            state = (string.IsNullOrEmpty(message) ? 482 : 481);
            return null;
        }

        /// <summary>
        /// Splits message into lines and checks whether there are enough of them for the steps at
        /// 510.
        /// </summary>
        private static PyRuntimeInfo CreateTextsetFile(ref int state, ref int exitState, ref int resumeState, Exception ex, ref object changeSafe, ref Process process, ref string message, ref string text, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] items, ref PyRuntimeInfo pyRuntimeInfo2, ref string text2, ref string text6, ref string text4, ref Exception ex2, ref string text3, string pluginLocation, bool longRunning)
        {
            // Splits on '\n' only, and passes each piece through a Func that is cached in a static
            // field after its first creation. A trailing newline produces one extra empty piece,
            // which still counts toward the length.
            string[] lines = message.Split('\n').Select(PrepareConstrainedRegionsNoAsyncCurrentCulture.RegisteredHandlersGetParamDefProps ?? (PrepareConstrainedRegionsNoAsyncCurrentCulture.RegisteredHandlersGetParamDefProps = new Func<string, string>(PrepareConstrainedRegionsNoAsyncCurrentCulture.NativeMethodsCallElement.IPermissionSetEntryDll))).ToArray();
            items = lines;
            // Example: a message containing 8 newline characters splits into 9 pieces and goes to
            // 510. One with 7 newlines gives 8 pieces and goes to 509.
            state = ((items.Length < 9) ? 509 : 510);
            return null;
        }

        /// <summary>
        /// Timeout branch of the scanning routine: marks hasTimedOut and pauses the sequence.
        /// </summary>
        private static bool ResolveMethodSoapInteger(ref int state, ref int exitState, ref int resumeState, Exception ex, ref string globalCache, ref object codeAccessSecurityEntry, ref HashSet<string> hashSet, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute stateAssemblyTrademarkAttribute, ref IEnumerator<string> enumerator, ref string text, ref string update, ref bool hasTimedOut, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            bool flag = true;
            hasTimedOut = flag;
            exitState = 4;
            // resumeState 689 records the step to continue from, while exitState 4 tells the
            // driver to leave the current block first. MainAssemblyGetDeclaredStaticMethod later
            // returns the flag set here.
            resumeState = 689;
            return false;
        }

        /// <summary>
        /// Pure jump step that moves the runtime-search routine to step 498.
        /// </summary>
        private static PyRuntimeInfo getFrameworkDisplayNameLargestWindowHeight(ref int state, ref int exitState, ref int resumeState, Exception ex, ref bool isDotNetLoaderVersion, ref List<string> list, ref string message, ref object code, ref string[] array, ref int num4, ref string text4, ref string text6, ref List<string> list2, ref List<string> list3, ref IEnumerator<string> enumerator, ref string text5, ref string text, ref PyRuntimeInfo pyRuntimeInfo, ref string pyRuntimeInfoJson, ref PyRuntimeInfo pyRuntimeInfo2, string pluginLocation, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = 498;
            return null;
        }

        /// <summary>
        /// Branches on whether the file named by json exists: step 31 if it does, step 30
        /// otherwise.
        /// </summary>
        private static void getXmlElementNameNativeSectionOffset(ref int state, ref int exitState, ref int resumeState, ref object changeSafe, ref string pathized, ref string filteredPath, ref string text4, ref string filePath, ref string command, ref string memberInfoGetMemberInfo, ref string path, ref string text7, ref string json, ref string result, ref string text10, ref string directory, ref string error, ref string text13, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text16, ref string text17, ref string status, ref string eventInfoAddEventHandler, string gH_TypeHandle, string instance, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // so a missing json value also leads to 30.
            int nextState = File.Exists(json) ? 31 : 30;
            state = nextState;
        }

        /// <summary>
        /// Pauses the line-reading routine with exitState 4 and records step 469 in resumeState as
        /// the point to continue from.
        /// </summary>
        private static List<string> CpblkReadChars(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<string> list, ref object code, ref IEnumerator<string> enumerator, ref string line, ref string key, string encoding)
        {
            exitState = 4;
            resumeState = 469;
            return null;
        }

        /// <summary>
        /// Branches on the component's DangerousGetHandlegetBigEndianUnicode string: step 216 when
        /// it is null or empty, 215 when it holds text.
        /// </summary>
        private static void GetApplicationPropertiesgetIsModule(ref int state, ref int exitState, ref int resumeState, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> trustManagerWeakCert509, ref int num4, ref int num5, ref Type type, ref IGH_Param iGH_Param, ref IGH_Param iGH_Param2, ref int num6, ref int num7, ref Type type2, ref IGH_Param iGH_Param3, ref IGH_Param iGH_Param4, ref object typeFieldAttributeAttribute, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int nextState = string.IsNullOrEmpty(codeIDEPythonComponent.DangerousGetHandlegetBigEndianUnicode) ? 216 : 215;
            state = nextState;
        }

        /// <summary>
        /// Creates a dynamic member-get call site whose member name is built at runtime, applies it
        /// to keep_alive11, and then checks the next call site.
        /// </summary>
        private static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> getLocationIsEnum(ref int state, ref int exitState, ref int resumeState, Exception ex, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref string message, ref string[] array, ref object code, ref string fullPath, ref Py.GILState gILState, ref object keep_alive, ref object keep_alive2, ref object keep_alive3, ref IEnumerator enumerator, ref object keep_alive4, ref object keep_alive5, ref string line, ref Dictionary<string, (string, string)> dictionary, ref Regex regex, ref IEnumerator enumerator2, ref string text, ref string text4, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string, string)> dictionary2, ref bool flag, ref string[] array2, ref int num4, ref string text5, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object keep_alive6, ref string text6, ref string text7, ref bool flag2, ref string text8, ref string text9, ref List<string> list2, ref object keep_alive7, ref object keep_alive8, ref object keep_alive9, ref object keep_alive10, ref List<string> list3, ref object keep_alive11, ref object keep_alive12, ref IEnumerator enumerator3, ref object obj, ref int num9, ref string text10, ref bool flag3, ref string directory, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The char array is also stored in the shared code local. Each character comes from
            // XOR-ing a pair of integer constants, so the name exists only at runtime.
            char[] memberName = new char[5];
            code = memberName;
            memberName[0] = (char)(153 ^ 239);
            memberName[1] = (char)(152 ^ 249);
            memberName[2] = (char)(244 ^ 152);
            memberName[3] = (char)(65 ^ 52);
            memberName[4] = (char)(126 ^ 27);
            // Binder.GetMember uses CodeIDEPythonComponent as the access context and one argument
            // info for the receiver. The resulting site is written to the static field each time
            // this step runs, replacing any earlier one.
            CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.CryptoAPITransformThreadContextChanged = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1]
            {
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
            }));
            // The site's Target is called with the site itself and the receiver keep_alive11, and
            // the member's value is kept in keep_alive12 for later steps.
            object value = CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.CryptoAPITransformThreadContextChanged.Target(CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.CryptoAPITransformThreadContextChanged, keep_alive11);
            keep_alive12 = value;
            // A null GetFunctionPointerForDelegateSubcategoryMembershipEntry sends the routine to
            // step 148 to create that call site; a set one sends it to 149.
            int nextState = (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.GetFunctionPointerForDelegateSubcategoryMembershipEntry == null) ? 148 : 149;
            state = nextState;
            return null;
        }

        /// <summary>
        /// Pure jump to step 683 in the scanning routine; CompatibilitySwitchgetAsDecimal also
        /// leads there when its test passes.
        /// </summary>
        private static bool EncodeHexStringINVOCATIONFLAGSRISKYMETHOD(ref int state, ref int exitState, ref int resumeState, Exception ex, ref string globalCache, ref object codeAccessSecurityEntry, ref HashSet<string> hashSet, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute stateAssemblyTrademarkAttribute, ref IEnumerator<string> enumerator, ref string text, ref string update, ref bool hasTimedOut, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = 683;
            return false;
        }

        /// <summary>
        /// Branches on whether the file named by command exists: step 27 if it does, 26 otherwise.
        /// A null or empty command counts as missing.
        /// </summary>
        private static void NullReferenceExceptiongetControlPolicy(ref int state, ref int exitState, ref int resumeState, ref object changeSafe, ref string pathized, ref string filteredPath, ref string text4, ref string filePath, ref string command, ref string memberInfoGetMemberInfo, ref string path, ref string text7, ref string json, ref string result, ref string text10, ref string directory, ref string error, ref string text13, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text16, ref string text17, ref string status, ref string eventInfoAddEventHandler, string gH_TypeHandle, string instance, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int nextState = File.Exists(command) ? 27 : 26;
            state = nextState;
        }

        /// <summary>
        /// Ends its routine with exitState 0 and has no other effect.
        /// </summary>
        private static void GetSequencePointsGetFunctionPointer(ref int state, ref int exitState, ref int resumeState)
        {
            exitState = 0;
        }

        /// <summary>
        /// Prepares cleanup of a non-generic enumerator, in the same way a foreach loop's finally
        /// block does.
        /// </summary>
        private static string InitOnlyGenericPrincipal(ref int state, ref int exitState, ref int resumeState, Exception ex, ref Process process, ref object groupSeparator, ref Regex regex, ref IEnumerator enumerator, ref string scriptPath, ref string text, ref string environmentVersion, ref string updateCode, ref string today, ref string text2, ref IDisposable disposable)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the as-cast can yield
            // null, and only a non-null result should be disposed.
            IDisposable enumeratorDisposable = enumerator as IDisposable;
            disposable = enumeratorDisposable;
            // A disposable enumerator goes to step 438 and a non-disposable one goes to 439.
            state = (disposable != null) ? 438 : 439;

            return null;
        }

        /// <summary>
        /// Ends its routine with exitState 0 and leaves groupSeparator and the component untouched.
        /// </summary>
        private static void StreetAddressToOACurrency(ref int state, ref int exitState, ref int resumeState, ref object groupSeparator, CodeIDEPythonComponent codeIDEBaseComponent)
        {
            exitState = 0;
        }

        /// <summary>
        /// Cleanup step of the scanning routine: releases the string enumerator, then leaves with
        /// exitState 3.
        /// </summary>
        private static bool PropertyTokensetLastAccessTimeUtc(ref int state, ref int exitState, ref int resumeState, Exception ex, ref string globalCache, ref object codeAccessSecurityEntry, ref HashSet<string> hashSet, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute stateAssemblyTrademarkAttribute, ref IEnumerator<string> enumerator, ref string text, ref string update, ref bool hasTimedOut, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // IEnumerator<string> always implements IDisposable, so no null check on the cast is
            // needed here, unlike in InitOnlyGenericPrincipal. The enumerator itself must not be
            // null.
            enumerator.Dispose();
            exitState = 3;
            return false;
        }
    }
}

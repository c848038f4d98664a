/*
 * Holds single steps of the component's longer routines as static methods. Each one receives that
 * routine's local variables by reference, together with state, exitKind and exitTarget. It does
 * one small piece of work and then writes either the number of the step that follows into state,
 * or an exit kind, sometimes with an exit target. Choices between following steps are written
 * without if statements: a condition becomes 0 or 1, which is multiplied and added to a base
 * number to give the next state. Data moves between steps only through the by-reference arguments,
 * the component's fields such as persistCompMsg, FileSourceNameLocked and
 * FloorINVOCATIONFLAGSISDELEGATECTOR, and static holders tested for null; most value-returning
 * steps return the type's default, so their real output travels through those arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

using Rhino;
using Rhino.Geometry;
using GhostWriter.src;
using GhostWriter.pythonHandling;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets exitKind to 0 and changes nothing else, so every by-reference argument, including
        /// the GIL state, the task and the awaiter, keeps the value it arrived with.
        /// </summary>
        private static void SingleDomainGetId(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Task task, ref object value, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error1, ref Exception error2, ref string text, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Returns false with exitKind 0 and leaves version unassigned.
        /// FamilyEnsureSufficientExecutionStack takes the same arguments and is the step that fills
        /// version and returns true.
        /// </summary>
        private static bool ConsoleModifiersArgument(ref int state, ref int exitKind, ref int exitTarget, ref object value, ref Match match, ref Version version, string text)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Starts a walk over component.persistCompMsg: the list's enumerator is stored in
        /// messageEnumerator, and state becomes 281 for the step that follows.
        /// </summary>
        private static void ThaiBuddhistCalendarStateManagerRunningState(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct, so later steps must advance the copy held in
            // messageEnumerator. Adding to or removing from persistCompMsg before the walk ends
            // makes the next MoveNext throw InvalidOperationException.
            List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator = component.persistCompMsg.GetEnumerator();
            messageEnumerator = enumerator;
            state = 281;
        }

        /// <summary>
        /// Advances index1 and picks the next state from whether index1 is still below
        /// component.FileSourceNameLocked.Count.
        /// </summary>
        private static void getValueCountIsHideBySig(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object value1, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results1, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int index3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int index4, ref int index5, ref PyObject pyObject2, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int incremented = index1 + 1;
            index1 = incremented;
            // Worked example with Count 3: index1 1 becomes 2, 2 < 3 gives 1, and 1 * -12 + 238 =
            // 226. Index1 2 becomes 3, the test gives 0, and state is 238. With Count 0, any
            // index1 of zero or more gives 238.
            int next = ((incremented < component.FileSourceNameLocked.Count) ? 1 : 0) * -12 + 238;
            state = next;
        }

        /// <summary>
        /// Wraps runtime2 in a new GetEnvironmentVariableITypeLibExporterNotifySink whose second
        /// constructor argument is null, and returns it with exitKind 0. pythonSetupResult,
        /// runtimes and both string handlers are left as they were.
        /// </summary>
        private static CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink StackFrameCreatePageFile(ref int state, ref int exitKind, ref int exitTarget, ref CodeIDEPythonComponent.permissionSetIDStrongNameSignatureVerificationEx pythonSetupResult, ref List<PyRuntimeInfo> runtimes, ref object value, ref PyRuntimeInfo runtime1, ref PyRuntimeInfo runtime2, ref PyRuntimeInfo runtime3, ref DefaultInterpolatedStringHandler handler1, ref string text, ref DefaultInterpolatedStringHandler handler2, CodeIDEPythonComponent.UNKNOWNsetCapacity settings, CodeIDEPythonComponent component)
        {
            CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink result = new CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink(runtime2, null);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Passes names and text4 to DriveFormatSerializationEvents, then advances enumerator1. The
        /// bool returned is always false here; the outcome lives in state.
        /// </summary>
        private static bool CustomAttributeDataIBindableIterator(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            DriveFormatSerializationEvents(names, text4);
            // Another element gives 1 * -27 + 349 = 322; reaching the end gives 349.
            int next = (enumerator1.MoveNext() ? 1 : 0) * -27 + 349;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Checks whether enumerator1 also implements IDisposable and keeps the result of the cast
        /// in disposable, which is null when it does not.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> GetValueKindConstantSplittableMap(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results, ref string text1, ref string[] lines1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            int branch = ((disposable = (enumerator1 as IDisposable)) != null) ? 0 : 1;
            // A disposable enumerator gives 0 * 1 + 194 = 194. One without IDisposable gives 195,
            // and disposable is then null.
            int next = branch * 1 + 194;
            state = next;
            return default(List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
        }

        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the project's Resources class with exitKind 0,
        /// without reading any argument.
        /// </summary>
        private static Bitmap IStoreBindingResultToOffset(ref int state, ref int exitKind, ref int exitTarget)
        {
            Bitmap result = Resources.PythonCartoon2;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Writes exit kind 6 with exit target 682 and returns null. AssumeUniversalsetLatencyMode
        /// takes the same arguments but names target 676.
        /// </summary>
        private static string getProduceLegacyHmacValuesAccessible(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            exitKind = 6;
            exitTarget = 682;
            return default(string);
        }

        /// <summary>
        /// Sets exitKind to 3 and returns null; results and the other locals keep their values.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> getGUIDTime(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results, ref string text1, ref string[] lines1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            return default(List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
        }

        /// <summary>
        /// Compares index5 with index4: index5 below index4 gives 1 * -7 + 261 = 254, otherwise
        /// 261. With index4 at 2, index5 values 0 and 1 lead to 254, and 2 leads to 261.
        /// </summary>
        private static void getInfrastructureGetSizeMax(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object value1, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results1, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int index3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int index4, ref int index5, ref PyObject pyObject2, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            int next = ((index5 < index4) ? 1 : 0) * -7 + 261;
            state = next;
        }

        /// <summary>
        /// Refreshes the static ParamValuesInstanceMethodOnly from
        /// component.SequencePointCountDriveFormat() and then calls component.AddedToDocument with
        /// the document.
        /// </summary>
        private static void getInternalStoreGetSerializationInfo(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, GH_Document document)
        {
            // This is assigned first, so code that runs inside AddedToDocument and reads the
            // static field already sees the new value.
            ParamValuesInstanceMethodOnly = component.SequencePointCountDriveFormat();
            component.AddedToDocument(document);
            exitKind = 0;
        }

        /// <summary>
        /// Only moves state to 48; the menu items, runtime list and drop-down are neither read nor
        /// changed.
        /// </summary>
        private static void SubstringImporterCallback(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object value, ref ToolStripMenuItem item1, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem item2, ref ToolStripMenuItem item3, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref CodeIDEPythonComponent.PreLoadBeep closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            state = 48;
        }

        /// <summary>
        /// Filters paths with the shared HaveDateIResourceWriter predicate and drops entries equal
        /// to another under ordinal, case-insensitive comparison. It returns a new list with
        /// exitKind 0.
        /// </summary>
        private static List<string> DigestAuthenticationSidGetWeekOfYear(ref int state, ref int exitKind, ref int exitTarget, ref List<string> paths, ref string text, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // The comparer is also written back to the caller's comparer variable. Under
            // OrdinalIgnoreCase, "C:\Py\lib" and "c:\py\LIB" count as one entry, while a trailing
            // separator still makes two paths distinct.
            StringComparer ordinalIgnoreCase = StringComparer.OrdinalIgnoreCase;
            comparer = ordinalIgnoreCase;
            // A null paths list makes Where throw ArgumentNullException; an empty list yields an
            // empty result.
            List<string> result = paths
                .Where(HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.HaveDateIResourceWriter)
                .Distinct(comparer)
                .ToList();
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Delegates to component.HashElementsAllowHexSpecifier with the component's
        /// ExplicitThisDigitValues and the preview arguments, and hands back its bool with exitKind
        /// 0.
        /// </summary>
        private static bool getHashValuegetMethodBase(ref int state, ref int exitKind, ref int exitTarget, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            bool result = component.HashElementsAllowHexSpecifier(component.ExplicitThisDigitValues, args);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Writes exit kind 4 with target 471; the module, both documents and the Python object
        /// passed in are not touched.
        /// </summary>
        private static void UnregisterDynamicPropertyEnumCategoryInstances(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string text1, ref string text2, ref Py.GILState gil, ref object value1, ref object value2, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component)
        {
            exitKind = 4;
            exitTarget = 471;
        }

        /// <summary>
        /// Branches on whether the static ToTitleCaseSetIterationContext holder is still null: null
        /// gives 338, and a set holder gives 339.
        /// </summary>
        private static bool GetXmlNamespaceForMethodResponseIsBackground(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            int next = ((CodeIDEPythonComponent.RemotingFieldCachedDataCModOpt.ToTitleCaseSetIterationContext == null) ? 0 : 1) * 1 + 338;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Clears text5, stores the path from component.GetScriptFilePath() in text1, and branches
        /// on whether that file exists.
        /// </summary>
        private static bool GetOptionalCustomModifiersgetActivationType(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            text5 = string.Empty;
            string scriptFilePath = component.GetScriptFilePath();
            text1 = scriptFilePath;
            // A missing file gives 1 * 1 + 312 = 313, and an existing one gives 312. File.Exists
            // also returns false for null, empty or invalid paths, and for files the process
            // cannot access, so those cases take 313 as well.
            int next = ((!File.Exists(text1)) ? 1 : 0) * 1 + 312;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Builds version from capture groups 1, 2 and 3 as major, minor and build, then returns
        /// true with exitKind 0.
        /// </summary>
        private static bool FamilyEnsureSufficientExecutionStack(ref int state, ref int exitKind, ref int exitTarget, ref object value, ref Match match, ref Version version, string text)
        {
            // For groups "3", "11" and "4", version becomes 3.11.4. int.Parse throws
            // FormatException or OverflowException on text that is not an Int32, and the Version
            // constructor throws on a negative part. So true is only returned once all three parts
            // are accepted.
            version = new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
            bool result = true;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Null check on the static getCancellationTokenDarkBlue: null leads to 95, and a set value
        /// leads to 96.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> getKeySizePascal(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results, ref string text1, ref string[] lines1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            int next = ((setPercentPositivePatternSectionID.getCancellationTokenDarkBlue == null) ? 0 : 1) * 1 + 95;
            state = next;
            return default(List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
        }

        /// <summary>
        /// Records dllPath as the runtime's PythonDllPath and sets IsEmbedded to true, then ends
        /// with exitKind 0.
        /// </summary>
        private static void TokenPrivilegesFinally(ref int state, ref int exitKind, ref int exitTarget, ref string dllPath, bool flag, PyRuntimeInfo runtime)
        {
            runtime.PythonDllPath = dllPath;
            runtime.IsEmbedded = true;
            exitKind = 0;
        }

        /// <summary>
        /// Loop test over parts: an index below parts.Length gives 1 * -21 + 654 = 633, otherwise
        /// 654. With three parts, index 0 to 2 lead to 633 and index 3 leads to 654; an empty array
        /// goes straight to 654.
        /// </summary>
        private static string RijndaelManagedTransformAllowExponent(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> lines, ref string text1, ref string text2, ref object value, ref string text3, ref List<string>.Enumerator lineEnumerator, ref string text4, ref string[] parts, ref int index, ref string text5, ref IEnumerator<string> enumerator1, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref string text8)
        {
            int next = ((index < parts.Length) ? 1 : 0) * -21 + 654;
            state = next;
            return default(string);
        }

        /// <summary>
        /// Disposes process and sets exitKind to 4. Dispose releases the Process object's handle
        /// and resources; it does not stop the process if it is still running.
        /// </summary>
        private static string HelpMonthDayPattern(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            process.Dispose();
            exitKind = 4;
            return default(string);
        }

        /// <summary>
        /// Exit kind 4 with target 657 and a null return; the lines, parts and both enumerators
        /// keep their values.
        /// </summary>
        private static string setLockedGetFrame(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<string> lines, ref string text1, ref string text2, ref object value, ref string text3, ref List<string>.Enumerator lineEnumerator, ref string text4, ref string[] parts, ref int index, ref string text5, ref IEnumerator<string> enumerator1, ref string text6, ref IEnumerator<string> enumerator2, ref string text7, ref string text8)
        {
            exitKind = 4;
            exitTarget = 657;
            return default(string);
        }

        /// <summary>
        /// Sets exitKind to 3 and leaves gil unchanged.
        /// </summary>
        private static void GCSettingssetCursorSize(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Invokes the delegate stored in FilterLevelgetIsNestedFamANDAssem.Target, passing the
        /// holder itself first and then value2 and text2, and keeps the returned object in value4.
        /// </summary>
        private static bool ConvOvfIAccess(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            object bound = CodeIDEPythonComponent.RemotingFieldCachedDataCModOpt.FilterLevelgetIsNestedFamANDAssem.Target(CodeIDEPythonComponent.RemotingFieldCachedDataCModOpt.FilterLevelgetIsNestedFamANDAssem, value2, text2);
            value4 = bound;
            // Then checks the static WriteAttributesNativeBuffer holder: null gives 319, and a set
            // holder gives 320.
            int next = ((CodeIDEPythonComponent.RemotingFieldCachedDataCModOpt.WriteAttributesNativeBuffer == null) ? 0 : 1) * 1 + 319;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Asks RegistryViewHomePhone about runtime: success gives 563 and failure gives 564.
        /// dllPath is overwritten either way, since an out parameter must be assigned before the
        /// call returns.
        /// </summary>
        private static List<PyRuntimeInfo> ReadAllLinesMetadataSectionUsagePatterns(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref bool flag, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string text1, ref string text2, ref PyRuntimeInfo runtime, ref string dllPath, CodeIDEPythonComponent component)
        {
            int next = (RegistryViewHomePhone(runtime, out dllPath) ? 0 : 1) * 1 + 563;
            state = next;
            return default(List<PyRuntimeInfo>);
        }

        /// <summary>
        /// Disposes pyObject2, releasing this wrapper's hold on its Python object, and sets
        /// exitKind to 3. The false returned is the type's default, not a computed answer.
        /// </summary>
        private static bool DBCSDecoderMerge(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Py.GILState gil, ref PyObject pyObject1, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs args)
        {
            pyObject2.Dispose();
            exitKind = 3;
            return default(bool);
        }

        /// <summary>
        /// Null check on the static InitobjTransliteratedFrench: null gives 70, otherwise 71.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> SundayAccessMask(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results, ref string text1, ref string[] lines1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            int next = ((setPercentPositivePatternSectionID.InitobjTransliteratedFrench == null) ? 0 : 1) * 1 + 70;
            state = next;
            return default(List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
        }

        /// <summary>
        /// Null check on the static NowParallelForEach: null gives 67, otherwise 68.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> ContractFailureKindDXMNN(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results, ref string text1, ref string[] lines1, ref object value1, ref string text2, ref Py.GILState gil, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref object value6, ref string text3, ref Dictionary<string, ValueTuple<string, string>> map1, ref Regex pattern, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> map2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int index2, ref int index3, ref int index4, ref int index5, ref object value7, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> names1, ref object value8, ref object value9, ref object value10, ref object value11, ref List<string> names2, ref object value12, ref object value13, ref IEnumerator enumerator3, ref object value14, ref int index6, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            int next = ((setPercentPositivePatternSectionID.NowParallelForEach == null) ? 0 : 1) * 1 + 67;
            state = next;
            return default(List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
        }

        /// <summary>
        /// Branches on text alone: null, empty or whitespace-only text such as "  " gives 783, and
        /// anything else, such as "a", gives 782.
        /// </summary>
        private static bool SetErrorDateTimeKind(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref StringComparison comparison, ref bool flag, string text, string other)
        {
            int next = ((string.IsNullOrWhiteSpace(text) ? 1 : 0) * 1 + 782) * 1;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Replaces component.FloorINVOCATIONFLAGSISDELEGATECTOR with a new settings object built
        /// from runtime's PythonVersion and PythonExe.
        /// </summary>
        private static void ParallelLoopStateSafeLsaMemoryHandle(ref int state, ref int exitKind, ref int exitTarget, ref object value, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            CodeIDEPythonComponent.UNKNOWNsetCapacity settings = new CodeIDEPythonComponent.UNKNOWNsetCapacity();
            string pythonVersion = runtime.PythonVersion;
            // A null version becomes a zero-length string, so settings.PythonVersion is never
            // null; value also ends up holding the empty char array.
            if (pythonVersion == null)
            {
                char[] empty = new char[0];
                value = empty;
                pythonVersion = new string(empty);
            }
            settings.PythonVersion = pythonVersion;
            string pythonExe = runtime.PythonExe;
            // The same substitution is made for a null executable path. When both are null, value
            // holds the array from this second branch.
            if (pythonExe == null)
            {
                char[] empty = new char[0];
                value = empty;
                pythonExe = new string(empty);
            }
            settings.PythonExe = pythonExe;
            // The field receives a fresh object rather than an update, so the previous settings
            // object is left exactly as it was.
            component.FloorINVOCATIONFLAGSISDELEGATECTOR = settings;
            exitKind = 0;
        }

        /// <summary>
        /// Loop test over parts: an index below parts.Length gives 1 * -10 + 738 = 728, otherwise
        /// 738, so an empty parts array gives 738 at once.
        /// </summary>
        private static List<string> ArgRegKeyDelHiveIMPALWAYSFLOW(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object value, ref string text1, ref List<string> paths, ref HashSet<string> seen, ref string[] parts, ref int index, ref string text2, ref List<string>.Enumerator pathEnumerator, ref string text3, CodeIDEPythonComponent component)
        {
            int next = ((index < parts.Length) ? 1 : 0) * -10 + 738;
            state = next;
            return default(List<string>);
        }

        /// <summary>
        /// Calls removeContractFailedrgvarg, which writes its out result straight into
        /// component.NotSerializedServerFault. Only after that does it set
        /// SetWinContextInIDispatchAttributeHashReference to true, so if the call throws, the flag
        /// keeps its earlier value.
        /// </summary>
        private static void POLICYAUDITLOGADMINTaskWait(ref int state, ref int exitKind, ref int exitTarget, ref object value, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref DefaultInterpolatedStringHandler handler, ref string text15, ref string text16, ref string text17, string text18, string text19, CodeIDEPythonComponent component)
        {
            component.removeContractFailedrgvarg(out component.NotSerializedServerFault);
            component.SetWinContextInIDispatchAttributeHashReference = true;
            exitKind = 0;
        }

        /// <summary>
        /// Resets index to 0 before branching on the static
        /// PseudoCustomAttributeIValueTupleInternal holder: null gives 341, and a set holder gives
        /// 342.
        /// </summary>
        private static bool EndChildrenSubstring(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            index = 0;
            int next = ((CodeIDEPythonComponent.RemotingFieldCachedDataCModOpt.PseudoCustomAttributeIValueTupleInternal == null) ? 0 : 1) * 1 + 341;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Returns the current flag with exitKind 0; the bounding boxes and Python objects are left
        /// as they are.
        /// </summary>
        private static bool EscapegetYear(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref PyObject pyObject1, ref Py.GILState gil, ref PyObject pyObject2, ref object value1, ref BoundingBox box1, ref object value2, ref bool flag, ref BoundingBox box2, CodeIDEPythonComponent component)
        {
            bool result = flag;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Sets exitKind to 3 and nothing else.
        /// </summary>
        private static void VTVECTORIsSeparator(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref object value1, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results1, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> results2, ref object[] args1, ref int index1, ref int index2, ref object value2, ref Type type1, ref object value3, ref MethodInfo method1, ref object[] args2, ref MethodInfo method2, ref object value4, ref Type type2, ref object value5, ref MethodInfo method3, ref object[] args3, ref Py.GILState gil, ref List<PyObject> pyObjects, ref PyDict pyDict, ref int index3, ref bool flag, ref PyTuple tuple1, ref PyObject pyObject1, ref PyTuple tuple2, ref int index4, ref int index5, ref PyObject pyObject2, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Exit kind 6 with target 676 and a null return. getProduceLegacyHmacValuesAccessible has
        /// the same signature and uses target 682.
        /// </summary>
        private static string AssumeUniversalsetLatencyMode(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref IDisposable disposable)
        {
            exitKind = 6;
            exitTarget = 676;
            return default(string);
        }

        /// <summary>
        /// Checks whether gil has been set: a null gil gives 356, and a non-null one gives 355.
        /// </summary>
        private static bool getNumberLockopMultiply(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref string text1, ref string text2, ref HashSet<string> names, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator enumerator1, ref object value5, ref IEnumerator enumerator2, ref object value6, ref string text3, ref IDisposable disposable, ref int index, ref string text4, ref bool flag, ref string text5, CodeIDEPythonComponent component)
        {
            int next = ((gil == null) ? 1 : 0) * 1 + 355;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// Advances enumerator: another item gives 1 * -4 + 609 = 605, and the end gives 609.
        /// </summary>
        private static string CreateFileAltDirectorySeparatorChar(ref int state, ref int exitKind, ref int exitTarget, Exception exception, ref Process process, ref object value, ref Regex pattern, ref IEnumerator enumerator, ref string text1, ref string text2, ref string text3, ref IDisposable disposable)
        {
            int next = (enumerator.MoveNext() ? 1 : 0) * -4 + 609;
            state = next;
            return default(string);
        }

    }
}

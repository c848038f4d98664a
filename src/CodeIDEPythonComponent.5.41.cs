/*
 * Steps of a resumable state machine for the Python scripting component. Each static step gets the
 * run's locals by ref, does one small piece of work and chooses the next state number. Branches
 * are written as (condition ? 1 : 0) * step + base, which gives one of two state numbers. The
 * steps read the component from a GH_IReader, rebuild input parameters from
 * DeclaredMembersCultureInfo, copy Python runtime paths from the static pyRuntimeInfo into
 * pythonnet, build Python call arguments, take and release the GIL, walk enumerators and empty a
 * file. A step stops the run by setting exitCode: 0 returns a value, 1 records a resumeState, and
 * 2 and 3 stop without a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino;
using Python.Runtime;
using GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Every step method shares one shape: it takes the whole run's locals by ref, writes the
        /// next state number into nextState, and reports through exitCode whether to keep stepping.
        /// This step passes the reader straight to the base class's Read through the helper and ends the run at once.
        /// </summary>
        private static bool ExplicitlySetReflectionOnly(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref int awaitState, ref object awaiterBox, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // A static method cannot use the base keyword, so the call goes through an instance
            // helper. Calling component.Read directly would dispatch to this class's own override
            // instead of the base implementation.
            bool r = component.ReadThroughBase(reader);
            exitCode = 0;
            return r;
        }
        /// <summary>
        /// Adds no logic of its own. It gives the static steps a route to base.Read, which can only
        /// be called from inside an instance member of this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Advance step of the loop over declared members. It bumps declaredIndex, then either goes
        /// back into the loop body or leaves the loop.
        /// </summary>
        private static void FileHashElementsFromXmlString(ref int nextState, ref int exitCode, ref int resumeState, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref int paramIndex, ref int memberIndex, ref Type paramType, ref IGH_Param newParam, ref IGH_Param oldParam, ref int outputIndex, ref int declaredIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param oldOutputParam, ref object item, CodeIDEPythonComponent component)
        {
            ++declaredIndex;
            nextState = (declaredIndex < component.DeclaredMembersCultureInfo.Count ? 1 : 0) * -9 + 214;
        }
        /// <summary>
        /// Fills lines from the code text through HashElementEntryBgtUnS, then branches on whether
        /// any lines came back.
        /// </summary>
        private static bool GetDirectoriesOptionalParamBinding(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> lines, ref object state, ref string line, ref bool isValid, ref Exception exception, string code, CodeIDEPythonComponent component)
        {
            List<string> parsedLines = HashElementEntryBgtUnS(code);
            lines = parsedLines;
            // An empty list gives 0 * 1 + 631 = 631, and one or more lines give 632, so empty
            // input follows its own path.
            nextState = (lines.Count == 0 ? 0 : 1) * 1 + 631;
            // exitCode is left untouched, so the run keeps stepping and this default bool is not
            // the result.
            return default;
        }
        private static string GetCommandLineArgsGetResult(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> lines, ref string code, ref string text, ref object state, ref string line, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref string output)
        {
            // Unconditional jump to state 411. No locals are read or written.
            nextState = 411;
            return default;
        }
        private static string AddOnLogSwitchLevelObjectMap(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref uint hashLow, ref uint hashHigh, ref nint pointer, ref string text1, ref string text2, ref object state, ref string output)
        {
            // Finishing step: it hands back whatever earlier steps put into output, which is null
            // if none of them assigned it.
            string result = output;
            exitCode = 0;
            return result;
        }
        private static bool DynamicPartitionEnumeratorAbstractStateManagerRunningState(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object module1, ref object module2, ref object module3, ref object module4, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object current, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool found, ref string output, CodeIDEPythonComponent component)
        {
            // Current is only meaningful after a MoveNext that returned true, so this step has to
            // follow a successful MoveNext on innerEnumerator.
            object currentItem = innerEnumerator.Current;
            current = currentItem;
            // A null static field gives 578 and a set field gives 579.
            nextState = (PrincipalBreak.EnqueuegetTypeFormat == null ? 0 : 1) * 1 + 578;
            return default;
        }
        private static List<ListIsEqualOrSupersetOf> GenericEqualityComparerEndDTDSubset(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string text1, ref string[] lines1, ref object state1, ref string text2, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text3, ref Dictionary<string, (string Url, string Version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Url, string Version)> packages2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int index2, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Unconditional jump to state 127.
            nextState = 127;
            return default;
        }
        private static void EVENTFILTERDESCRIPTORDiscardBufferedData(ref int nextState, ref int exitCode, ref int resumeState, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref int paramIndex, ref int memberIndex, ref Type paramType, ref IGH_Param newParam, ref IGH_Param oldParam, ref int outputIndex, ref int declaredIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param oldOutputParam, ref object item, CodeIDEPythonComponent component)
        {
            nextState = (component.DeclaredMembersCultureInfo[declaredIndex].IsOutput ? 0 : 1) * 6 + 206;
        }
        private static List<ListIsEqualOrSupersetOf> RenewingLocalizationResources(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string text1, ref string[] lines1, ref object state1, ref string text2, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text3, ref Dictionary<string, (string Url, string Version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Url, string Version)> packages2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int index2, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // A null static field gives 113, otherwise 114.
            nextState = (BuiltInPermissionSetsFileShare.NewLineTrySetResult == null ? 0 : 1) * 1 + 113;
            return default;
        }
        private static void RestrictedErrorObjectgetScheduler(ref int nextState, ref int exitCode, ref int resumeState, ref object state, ref string path, ref setAsIntgetANSICodePage runtimeInfo, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // pythonnet loads the native Python library named by Runtime.PythonDLL when the engine
            // initializes, so this value has to be in place before PythonEngine.Initialize runs.
            // The values come from the static pyRuntimeInfo, not from the runtimeInfo parameter.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            // pyExePath is a static field, so every instance of the component sees the same
            // interpreter path.
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime gives 1 * 4 + 339 = 343, and any other runtime gives 339, the
            // state that goes on to set PythonHome.
            nextState = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 339;
        }
        private static void MachineNameTotalFreeSpace(ref int nextState, ref int exitCode, ref int resumeState, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref int paramIndex, ref int memberIndex, ref Type paramType, ref IGH_Param newParam, ref IGH_Param oldParam, ref int outputIndex, ref int declaredIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param oldOutputParam, ref object item, CodeIDEPythonComponent component)
        {
            // Passing true makes Grasshopper isolate the old parameter and remove its source
            // connections before it leaves the component.
            component.Params.UnregisterInputParameter(component.Params.Input[paramIndex], true);
            // paramType must have a public parameterless constructor, or Activator throws
            // MissingMethodException. The cast throws InvalidCastException if the type does not
            // implement IGH_Param.
            IGH_Param createdParam = (IGH_Param)Activator.CreateInstance(paramType);
            newParam = createdParam;
            // Name and NickName get the same string, so the canvas shows the declared name
            // whichever display mode is active.
            newParam.Name = component.DeclaredMembersCultureInfo[memberIndex].Name;
            newParam.NickName = component.DeclaredMembersCultureInfo[memberIndex].Name;
            newParam.Description = component.DeclaredMembersCultureInfo[memberIndex].Description;
            newParam.Access = component.DeclaredMembersCultureInfo[memberIndex].Access;
            // Copies the declared optional flag, which controls whether Grasshopper accepts this
            // input with no data.
            newParam.Optional = component.DeclaredMembersCultureInfo[memberIndex].IsOptional;
            // Registering at the same paramIndex keeps the parameter's position, so later
            // index-based data access stays matched to the declared member. Note that memberIndex,
            // which picks the metadata, is separate from paramIndex, which picks the slot.
            component.Params.RegisterInputParam(newParam, paramIndex);
            nextState = 201;
        }
        private static bool setNumberGroupSizesDomainIsolationByRoamingUser(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> lines, ref object state, ref string line, ref bool isValid, ref Exception exception, string code, CodeIDEPythonComponent component)
        {
            // Finishing step that returns the validity flag left by earlier steps. It is false if
            // none of them set it.
            bool result = isValid;
            exitCode = 0;
            return result;
        }
        private static List<ListIsEqualOrSupersetOf> GetMonthsInYearNoClipboard(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string text1, ref string[] lines1, ref object state1, ref string text2, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text3, ref Dictionary<string, (string Url, string Version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Url, string Version)> packages2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int index2, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            object currentItem = enumerator2.Current;
            current2 = currentItem;
            // A null static field gives 143, otherwise 144.
            nextState = (BuiltInPermissionSetsFileShare.cDisplayClassDescriptionMetadataSupportUrl == null ? 0 : 1) * 1 + 143;
            return default;
        }
        private static void GetInstanceIsNestedPublic(ref int nextState, ref int exitCode, ref int resumeState, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref int paramIndex, ref int memberIndex, ref Type paramType, ref IGH_Param newParam, ref IGH_Param oldParam, ref int outputIndex, ref int declaredIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param oldOutputParam, ref object item, CodeIDEPythonComponent component)
        {
            // A null or empty TypeNameCurrentThreadActivityId gives 1 * 1 + 215 = 216. A non-empty
            // value gives 215.
            nextState = (string.IsNullOrEmpty(component.TypeNameCurrentThreadActivityId) ? 1 : 0) * 1 + 215;
        }
        private static List<string> RevertAssertgetResolver(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> result, ref object state, ref IEnumerator<string> enumerator, ref string item, ref string name, string code)
        {
            // Instead of a nextState, this sets exitCode 1 and stores 469 in resumeState. The
            // default return value is not a result.
            exitCode = 1;
            resumeState = 469;
            return default;
        }
        private static List<ListIsEqualOrSupersetOf> ByteArrayStack(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string text1, ref string[] lines1, ref object state1, ref string text2, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text3, ref Dictionary<string, (string Url, string Version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Url, string Version)> packages2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int index2, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Stops with exitCode 2, sets no nextState and returns no list.
            exitCode = 2;
            return default;
        }
        private static void ConcurrentSetgetMonthGenitiveNames(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string code, ref string path, ref Py.GILState gil, ref object scope, ref object globals, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, CodeIDEPythonComponent component)
        {
            gil = Py.GIL();
            nextState = 653;
        }
        private static bool MacCodePageField(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref int awaitState, ref object awaiterBox, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // Releases the GIL before stopping. A GIL left held would block any other thread that
            // calls Py.GIL.
            gil.Dispose();
            exitCode = 3;
            return default;
        }
        private static List<string> XDistinguishedNameDirectoryInfo(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> result, ref object state, ref IEnumerator<string> enumerator, ref string item, ref string name, string code)
        {
            exitCode = 1;
            resumeState = 471;
            return default;
        }
        private static List<ListIsEqualOrSupersetOf> StelemRefPreferredBit(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string text1, ref string[] lines1, ref object state1, ref string text2, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text3, ref Dictionary<string, (string Url, string Version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Url, string Version)> packages2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int index2, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Creates a new list2 each time this step runs, so nothing from an earlier list
            // carries over.
            List<string> newList = new List<string>();
            list2 = newList;
            // A null static field gives 139, otherwise 140.
            nextState = (BuiltInPermissionSetsFileShare.VARFLAGFUIDEFAULTCMSSECTIONIDWINDOWCLASSSECTION == null ? 0 : 1) * 1 + 139;
            return default;
        }
        private static string FileBasedResourceGrovelerOnDeserialized(ref int nextState, ref int exitCode, ref int resumeState, ref object state, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string filePath, CodeIDEPythonComponent component)
        {
            // Creates the file at filePath, or cuts an existing one to zero length.
            // File.WriteAllText throws if the directory does not exist or access is denied, so the
            // step never reaches its return in those cases.
            File.WriteAllText(filePath, string.Empty);
            // Finishes with an empty string, not null, as the step's result.
            string result = string.Empty;
            exitCode = 0;
            return result;
        }
        private static void ReflectionRestrictedMemberAccessActivatorLevel(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object state, ref List<ListIsEqualOrSupersetOf> inputs, ref List<ListIsEqualOrSupersetOf> outputs, ref object[] values, ref int index1, ref int index2, ref object item1, ref Type type1, ref object item2, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object item3, ref Type type2, ref object item4, ref MethodInfo method3, ref object[] args2, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int valueIndex, ref bool hasValue, ref PyTuple tuple1, ref PyObject pyResult1, ref PyTuple tuple2, ref int count1, ref int count2, ref PyObject pyResult2, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // Adds exactly one positional argument for each value slot. A slot with no value
            // becomes Python None, so later arguments keep their positions. ToPython creates a
            // Python object, so the GIL must be held, and valueIndex must lie within values.
            pyArgs.Add(hasValue ? ConverterExtension.ToPython(values[valueIndex]) : PyObject.None);
            nextState = 258;
        }
        private static void MaskGenerationMethodEventWrittenEventArgs(ref int nextState, ref int exitCode, ref int resumeState, ref string code, ref bool changed, ref string newCode, CodeIDEPythonComponent component)
        {
            // Stores the code on the component, then asks addFirstChanceExceptionTicksPerHour for
            // generated text.
            component.ICustomAttributeProviderOut = code;
            string generated = component.addFirstChanceExceptionTicksPerHour();
            newCode = generated;
            // The comparison is ordinal, char by char with no culture rules, so any difference in
            // case or whitespace counts. Identical text gives 644 and different text gives 645.
            nextState = (string.Equals(newCode, component.DNDSLazyCancellation, StringComparison.Ordinal) ? 0 : 1) * 1 + 644;
        }
        private static List<ListIsEqualOrSupersetOf> IsPositiveInfinityDomainIdentity(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string text1, ref string[] lines1, ref object state1, ref string text2, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text3, ref Dictionary<string, (string Url, string Version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Url, string Version)> packages2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int index2, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Unconditional jump to state 107.
            nextState = 107;
            return default;
        }
        private static void getDefaultAliasASMNAME(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref Task task, ref object state, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception exception, ref Exception innerException, ref string message, CodeIDEPythonComponent component)
        {
            // Ends the run with exitCode 0 and no value.
            exitCode = 0;
        }
        private static bool getIsClosedgetImportPath(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object module1, ref object module2, ref object module3, ref object module4, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object current, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool found, ref string output, CodeIDEPythonComponent component)
        {
            // Unconditional jump to state 563.
            nextState = 563;
            return default;
        }
        private static void getApplyToMembersgetBaseDirectory(ref int nextState, ref int exitCode, ref int resumeState, ref object state, ref string path, ref setAsIntgetANSICodePage runtimeInfo, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // pythonnet reads PythonHome at initialization to find the standard library, so it
            // must be set before the engine starts.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            nextState = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 342;
        }
        private static string GetTypeLibNameOpCodeType(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> lines, ref string code, ref string text, ref object state, ref string line, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref string output)
        {
            // Loop head for outerEnumerator. When MoveNext returns true the result is 1 * -12 +
            // 412 = 400, the loop body. When the sequence is exhausted the result is 412, the
            // state after the loop.
            nextState = (outerEnumerator.MoveNext() ? 1 : 0) * -12 + 412;
            return default;
        }
        private static List<ListIsEqualOrSupersetOf> DecryptKeyExchangegetRemotingIdentityIDGuid(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string text1, ref string[] lines1, ref object state1, ref string text2, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text3, ref Dictionary<string, (string Url, string Version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Url, string Version)> packages2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int index2, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // Loop head for enumerator2. More items give 1 * -4 + 108 = 104, and an exhausted
            // sequence gives 108.
            nextState = (enumerator2.MoveNext() ? 1 : 0) * -4 + 108;
            return default;
        }
        private static bool RightToLeftTimeZoneInfoResult(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string code, ref string moduleName, ref HashSet<string> names, ref Py.GILState gil, ref object module1, ref object module2, ref object module3, ref object module4, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object current, ref string name, ref IDisposable disposable, ref int index, ref string text, ref bool found, ref string output, CodeIDEPythonComponent component)
        {
            // Releases the GIL taken earlier in this run before stopping with exitCode 3, so the
            // lock is not left held by this thread.
            gil.Dispose();
            exitCode = 3;
            return default;
        }
        private static string stringBuildergetCounterSection(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> lines, ref string code, ref string text, ref object state, ref string line, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref string output)
        {
            exitCode = 3;
            return default;
        }
        private static Task TargetMethodsKeepAlive(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object state, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // A non-null CreateSecurityElementINVOKEFUNC gives 0 * 1 + 315 = 315, and null gives
            // 316.
            nextState = (CreateSecurityElementINVOKEFUNC != null ? 0 : 1) * 1 + 315;
            return default;
        }
        private static List<ListIsEqualOrSupersetOf> GetTransparentProxyIDefinitionAppId(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<ListIsEqualOrSupersetOf> result, ref string text1, ref string[] lines1, ref object state1, ref string text2, ref Py.GILState gil, ref object object1, ref object object2, ref object object3, ref IEnumerator enumerator1, ref object current1, ref object object4, ref string text3, ref Dictionary<string, (string Url, string Version)> packages1, ref Regex regex, ref IEnumerator enumerator2, ref string text4, ref string text5, ref string text6, ref IDisposable disposable, ref Dictionary<string, (string Url, string Version)> packages2, ref bool flag1, ref string[] lines2, ref int index1, ref string text7, ref Match match, ref int number1, ref int number2, ref int number3, ref int number4, ref object object5, ref string text8, ref string text9, ref bool flag2, ref string text10, ref string text11, ref List<string> list1, ref object object6, ref object object7, ref object object8, ref object object9, ref List<string> list2, ref object current2, ref object object10, ref IEnumerator enumerator3, ref object object11, ref int index2, ref string text12, ref bool flag3, ref string text13, CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the cast is checked
            // before any cleanup.
            IDisposable asDisposable = enumerator2 as IDisposable;
            disposable = asDisposable;
            // An enumerator that can be disposed gives 130. One that cannot gives 131, which skips
            // disposal.
            nextState = (disposable != null ? 0 : 1) * 1 + 130;
            return default;
        }
    }
}

/*
 * Holds static step functions for the Python scripting component. Each one runs a small piece of a
 * larger routine and then says what runs next. Steps take the routine's local state by reference,
 * so a value one step writes (a path, an enumerator, a GIL state, a result list) is what a later
 * step reads. Control passes through three shared integers: tryGotoRouter names the next step,
 * returnFlowControl carries a code set when a step stops the routine, and loopIndex is set
 * alongside some of those codes. Every branching step computes its next step as (condition ? 1 :
 * 0) * stride + base, so one condition picks one of two step numbers. The steps cover script file
 * setup, Python runtime and file discovery, result output to Grasshopper, and preview checks under
 * the Python GIL.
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
using GhostWriter.Properties;
using Grasshopper.Kernel.Parameters;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
// ReSharper disable ObjectCreationAsStatement
// ReSharper disable RedundantStringFormatCall
// ReSharper disable RedundantAssignment
// ReSharper disable RedundantBoolCompare
// ReSharper disable RedundantOverridenMember
// ReSharper disable CommentTypo
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantCast
// ReSharper disable ArrangeStaticMemberQualifier
// ReSharper disable ArrangeThisQualifier
// ReSharper disable EmptyGeneralCatchClause
// ReSharper disable UnusedType.Global

namespace GhostWriter;
#nullable disable
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
  /// <summary>
  /// Setup step of the script-run routine, whose locals hold the save and load paths, the GIL
  /// state, the script module and the Rhino and Grasshopper documents. It prepares the script files
  /// and parameters before any Python work, then picks the next step from the engine's state.
  /// </summary>
  private static void SqmUseStdAsciiRules(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref string saveScriptFilePath,
          ref string loadScriptFilePath,
          ref Py.GILState gil,
          ref object scriptResults,
          ref object returnAnonymous,
          ref PyModule scriptContext,
          ref RhinoDoc doc,
          ref GH_Document grasshopper,
          ref PyObject results,
          ref Exception rhinoPreview,
          CodeIDEPythonComponent scriptComponent)
  {
    // Called first, so ParseScriptParams on the next line runs only after it has returned and any
    // files it creates are already in place for the parse.
    scriptComponent.EnsureScriptFiles();
    // The parsed parameters are stored on the component rather than in a by-ref local, so they
    // outlive this step and later steps can reach them through scriptComponent.
    scriptComponent.InitOnlyWriteAllText = scriptComponent.ParseScriptParams();
    // Branch on engine state: initialized gives 1*1+456 = 457, and not initialized gives 0*1+456 =
    // 456. Swapping the operands of the conditional would swap the two paths.
    tryGotoRouter = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 456;
  }
  /// <summary>
  /// End step of the script-run routine. It changes nothing but the return code, which it sets to
  /// 0.
  /// </summary>
  private static void GetContainingTypeLibGetMemberRefProps(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref string saveScriptFilePath,
          ref string loadScriptFilePath,
          ref Py.GILState gil,
          ref object scriptResults,
          ref object returnAnonymous,
          ref PyModule scriptContext,
          ref RhinoDoc doc,
          ref GH_Document grasshopper,
          ref PyObject results,
          ref Exception rhinoPreview,
          CodeIDEPythonComponent scriptComponent)
  {
    returnFlowControl = 0;
  }
  /// <summary>
  /// Runtime discovery step. It asks getKeyInfoElementClearCachedData about the current
  /// PyRuntimeInfo, which also fills folderName through its out parameter, and routes on the
  /// answer. Like the other non-final steps of this routine, it returns null.
  /// </summary>
  private static List<PyRuntimeInfo> TuesdayGenericComparer(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref bool autoLoadOption,
          ref List<PyRuntimeInfo> pythonRuntimes,
          ref List<string>.Enumerator enumerator01,
          ref string path,
          ref string versionNumber,
          ref PyRuntimeInfo info,
          ref string folderName,
          CodeIDEPythonComponent scriptComponent)
  {
    // A true result gives 0*1+563 = 563 and a false result gives 1*1+563 = 564. folderName is
    // written by the call in both cases, because an out parameter must be assigned before the call
    // returns, and that happens before the router is set.
    tryGotoRouter = (CodeIDEPythonComponent.getKeyInfoElementClearCachedData(info, out folderName) ? 0 : 1) * 1 + 563;
    return (List<PyRuntimeInfo>) null;
  }

  /// <summary>
  /// Step in the asynchronous path, whose locals are a task, an awaiter, the GIL state and
  /// exception slots. It reports code 4 through returnFlowControl and touches no other state.
  /// </summary>
  private static void MessageEnumDayOfWeek(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref Task task,
          ref object result,
          ref TaskAwaiter awaiter,
          ref Py.GILState gil,
          ref Exception ex,
          ref Exception rhinoPreview,
          ref string saveScriptFilePath,
          CodeIDEPythonComponent scriptComponent)
  {
    returnFlowControl = 4;
  }
  /// <summary>
  /// Command-line step over the process, regex and output-text locals. It moves the collected text
  /// into cmdArguments, then sets both returnFlowControl and loopIndex before returning null.
  /// </summary>
  private static string ICDFCrossAppDomain(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref Process p,
          ref object cmdResult,
          ref Regex r,
          ref IEnumerator enumerator02,
          ref string text,
          ref string pythonCmd,
          ref string cmdArguments,
          ref IDisposable enumerator03)
  {
    // Copies the reference held in text into the by-ref cmdArguments, so later steps read the
    // arguments from that slot. text itself keeps its value.
    string cmdArguments1 = text;
    cmdArguments = cmdArguments1;
    // Code 4 is paired here with loopIndex 620. The sibling step
    // MuiResourceTypeIdStringStringIdsSizeEventSourceSettings sets 4 with 619, so the loopIndex
    // value is what tells these two exits apart.
    returnFlowControl = 4;
    loopIndex = 620;
    return (string) null;
  }
  /// <summary>
  /// File-collection exit. It hands back the accumulated result list with code 0. The list is
  /// returned as is, holding exactly what earlier steps added to it.
  /// </summary>
  private static List<string> TokenizerStringBlockgetIsError(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref object searchPattern,
          ref string directory,
          ref List<string> result,
          ref HashSet<string> hashset,
          ref string[] allFilesPath,
          ref int index,
          ref string extension,
          ref List<string>.Enumerator enumerator04,
          ref string filePath,
          CodeIDEPythonComponent scriptComponent)
  {
    List<string> stringList = result;
    returnFlowControl = 0;
    return stringList;
  }
  /// <summary>
  /// Output step for one Python result. It checks whether dictPyObj is an instance of the Python
  /// type held in ResourceTypeIdIntSizeInternalAssemblyBuilder and routes with a stride of 9: an
  /// instance gives 0*9+288 = 288, and anything else gives 1*9+288 = 297.
  /// </summary>
  private static void CurrentAssemblyISOEncoder(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<PyObject> pythonObjectTree,
          ref List<object> pythonObjects,
          ref Type pythonType,
          ref List<object> pythonResults,
          ref List<PyObject>.Enumerator enumerator06,
          ref object result,
          ref object resultManager,
          PyObject dictPyObj,
          IGH_DataAccess DA,
          int index)
  {tryGotoRouter = (dictPyObj.IsInstance(CodeIDEPythonComponent.ResourceTypeIdIntSizeInternalAssemblyBuilder) ? 0 : 1) * 9 + 288;}

  /// <summary>
  /// Exit step of the large script-collection routine. It closes the enumerator held in
  /// enumerator04 and then reports code 4.
  /// </summary>
  private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> SuppressFlowWindowsIdentityGetStore(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> cFileResultsData,
          ref string scriptFullPath,
          ref string[] scriptNamesToCollect,
          ref object randomNameScriptFolder,
          ref string releaseGIL,
          ref Py.GILState gil,
          ref object getVariableIntentA,
          ref object getVariableIntentB,
          ref object enumerationDateStampB,
          ref IEnumerator enumerator02,
          ref object collectedFilesPath,
          ref object collectedFilesPathFinalized,
          ref string fileName,
          ref Dictionary<string, (string languageName, string extension)> languagesOut,
          ref Regex regexPattern,
          ref IEnumerator enumerator03,
          ref string getCommandLineArgsA,
          ref string getCommandLineArgsB,
          ref string getCommandLineArgsC,
          ref IDisposable enumerator04,
          ref Dictionary<string, (string languageName, string extension)> detectedLanguages,
          ref bool regexSplit,
          ref string[] collectedFilesPath2,
          ref int index,
          ref string allText,
          ref Match match,
          ref int enumerationVariableA,
          ref int enumerationVariableB,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref object errorGetDownloadStream,
          ref string fileResult,
          ref string fileError,
          ref bool errorGetDownloadStream2,
          ref string getDownloadStatusOkA,
          ref string getDownloadStatusOkB,
          ref List<string> propagatePseudorandom,
          ref object getPassCodeChallenge,
          ref object getScriptStampA,
          ref object invalidateAlsoCheckSecurity,
          ref object getPlainMoveNextRunStart,
          ref List<string> getNewLineA,
          ref object getNewLineB,
          ref object getScriptStampB,
          ref IEnumerator getWrapperCustomResultA,
          ref object encoderAddCheckIndex,
          ref int updateEncoderContinue,
          ref string updateEncoderReplace,
          ref bool pyDevDebugAttachAvailableMoved,
          ref string errorMessageContinue,
          CodeIDEPythonComponent scriptComponent)
  {
    // Dispose runs before the code is set, so the enumerator is released on this exit path as
    // well. No step after this one may use enumerator04 again.
    enumerator04.Dispose();
    returnFlowControl = 4;
    return (List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>) null;
  }
  /// <summary>
  /// Directory-listing step that advances enumerator07 and routes on whether another entry exists.
  /// The stride is negative, so more entries give 1*-5+714 = 709 and an exhausted enumerator gives
  /// 0*-5+714 = 714.
  /// </summary>
  private static List<string> LicenseFileValueFlushAsync(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<string> result,
          ref bool enabled,
          ref string path,
          ref object pattern,
          ref IEnumerator<string> enumerator07,
          ref string entry,
          ref string currentFile,
          ref string name) {
      tryGotoRouter = (enumerator07.MoveNext() ? 1 : 0) * -5 + 714;
      return (List<string>) null;
  }

  /// <summary>
  /// Script-collection step. It takes the current item from enumerator03 into getScriptStampA, then
  /// branches on whether the static member getAttributeStringgetEntryPointSection of
  /// UnauthorizedAccessExceptiongetDeploymentFlags is set.
  /// </summary>
  private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> AddAlgorithmgetOpCodeType(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> cFileResultsData,
          ref string scriptFullPath,
          ref string[] scriptNamesToCollect,
          ref object randomNameScriptFolder,
          ref string releaseGIL,
          ref Py.GILState gil,
          ref object getVariableIntentA,
          ref object getVariableIntentB,
          ref object enumerationDateStampB,
          ref IEnumerator enumerator02,
          ref object collectedFilesPath,
          ref object collectedFilesPathFinalized,
          ref string fileName,
          ref Dictionary<string, (string languageName, string extension)> languagesOut,
          ref Regex regexPattern,
          ref IEnumerator enumerator03,
          ref string getCommandLineArgsA,
          ref string getCommandLineArgsB,
          ref string getCommandLineArgsC,
          ref IDisposable enumerator04,
          ref Dictionary<string, (string languageName, string extension)> detectedLanguages,
          ref bool regexSplit,
          ref string[] collectedFilesPath2,
          ref int index,
          ref string allText,
          ref Match match,
          ref int enumerationVariableA,
          ref int enumerationVariableB,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref object errorGetDownloadStream,
          ref string fileResult,
          ref string fileError,
          ref bool errorGetDownloadStream2,
          ref string getDownloadStatusOkA,
          ref string getDownloadStatusOkB,
          ref List<string> propagatePseudorandom,
          ref object getPassCodeChallenge,
          ref object getScriptStampA,
          ref object invalidateAlsoCheckSecurity,
          ref object getPlainMoveNextRunStart,
          ref List<string> getNewLineA,
          ref object getNewLineB,
          ref object getScriptStampB,
          ref IEnumerator getWrapperCustomResultA,
          ref object encoderAddCheckIndex,
          ref int updateEncoderContinue,
          ref string updateEncoderReplace,
          ref bool pyDevDebugAttachAvailableMoved,
          ref string errorMessageContinue,
          CodeIDEPythonComponent scriptComponent)
  {
    // Current holds only the item from the latest MoveNext. Storing it in getScriptStampA keeps
    // that item for steps that run after the enumerator has moved on.
    object currentItem = enumerator03.Current;
    getScriptStampA = currentItem;
    // A non-null member gives 1*1+117 = 118, and a null one gives 0*1+117 = 117.
    tryGotoRouter = (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.getAttributeStringgetEntryPointSection != null ? 1 : 0) * 1 + 117;
    return (List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>) null;
  }
  /// <summary>
  /// Loop body for collecting files. It appends the current file to result and advances
  /// enumerator08 in the same step, so each element the enumerator yields is added once before the
  /// next is fetched.
  /// </summary>
  private static List<string> DigestAlgorithmCustomAttributeExtensions(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref object searchPattern,
          ref string directory,
          ref List<string> result,
          ref HashSet<string> hashset,
          ref string[] files,
          ref int index,
          ref string extension,
          ref List<string>.Enumerator enumerator08,
          ref string file,
          CodeIDEPythonComponent scriptComponent)
  {
    result.Add(file);
    // Negative stride again: when MoveNext finds another file the router becomes 1*-3+734 = 731,
    // and when the list is exhausted it becomes 734.
    tryGotoRouter = (enumerator08.MoveNext() ? 1 : 0) * -3 + 734;
    return (List<string>) null;
  }

  /// <summary>
  /// Step in the version and message lookup path, whose locals are uint codes, a native-sized
  /// message value and version text. It reports code 0 and returns null, not a string.
  /// </summary>
  private static string getTwoDigitYearMaxgetOperandType(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref uint returnTypeString,
          ref uint resultCodeText,
          ref nint messageCodeValue,
          ref string messageResults,
          ref string returnMessageCommand,
          ref object ni,
          ref string versionInfo)
  {
    returnFlowControl = 0;
    return (string) null;
  }
  /// <summary>
  /// Entry step of the script-collection routine. It creates a fresh result list, asks the
  /// component for its script file path, and branches on whether that file is on disk.
  /// </summary>
  private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> DefineEnumIEnumSTOREASSEMBLYFILE(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> cFileResultsData,
          ref string scriptFullPath,
          ref string[] scriptNamesToCollect,
          ref object randomNameScriptFolder,
          ref string releaseGIL,
          ref Py.GILState gil,
          ref object getVariableIntentA,
          ref object getVariableIntentB,
          ref object enumerationDateStampB,
          ref IEnumerator enumerator02,
          ref object collectedFilesPath,
          ref object collectedFilesPathFinalized,
          ref string fileName,
          ref Dictionary<string, (string languageName, string extension)> languagesOut,
          ref Regex regexPattern,
          ref IEnumerator enumerator03,
          ref string getCommandLineArgsA,
          ref string getCommandLineArgsB,
          ref string getCommandLineArgsC,
          ref IDisposable enumerator04,
          ref Dictionary<string, (string languageName, string extension)> detectedLanguages,
          ref bool regexSplit,
          ref string[] collectedFilesPath2,
          ref int index,
          ref string allText,
          ref Match match,
          ref int enumerationVariableA,
          ref int enumerationVariableB,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref object errorGetDownloadStream,
          ref string fileResult,
          ref string fileError,
          ref bool errorGetDownloadStream2,
          ref string getDownloadStatusOkA,
          ref string getDownloadStatusOkB,
          ref List<string> propagatePseudorandom,
          ref object getPassCodeChallenge,
          ref object getScriptStampA,
          ref object invalidateAlsoCheckSecurity,
          ref object getPlainMoveNextRunStart,
          ref List<string> getNewLineA,
          ref object getNewLineB,
          ref object getScriptStampB,
          ref IEnumerator getWrapperCustomResultA,
          ref object encoderAddCheckIndex,
          ref int updateEncoderContinue,
          ref string updateEncoderReplace,
          ref bool pyDevDebugAttachAvailableMoved,
          ref string errorMessageContinue,
          CodeIDEPythonComponent scriptComponent)
  {
    // The list is replaced rather than cleared, so each pass through this step starts from an
    // empty list, whatever an earlier run left in cFileResultsData.
    cFileResultsData = new List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>();
    scriptFullPath = scriptComponent.GetScriptFilePath();
    // An existing file gives 1*1+55 = 56. A missing file gives 55, and so does a null or malformed
    // path, for which File.Exists returns false instead of throwing.
    tryGotoRouter = (File.Exists(scriptFullPath) ? 1 : 0) * 1 + 55;
    return (List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>) null;
  }
  /// <summary>
  /// Same two statements as SuppressFlowWindowsIdentityGetStore: it disposes enumerator04 and
  /// reports code 4. Either step can therefore close this routine's enumerator.
  /// </summary>
  private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> getSectionIDByteCapacity(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> cFileResultsData,
          ref string scriptFullPath,
          ref string[] scriptNamesToCollect,
          ref object randomNameScriptFolder,
          ref string releaseGIL,
          ref Py.GILState gil,
          ref object getVariableIntentA,
          ref object getVariableIntentB,
          ref object enumerationDateStampB,
          ref IEnumerator enumerator02,
          ref object collectedFilesPath,
          ref object collectedFilesPathFinalized,
          ref string fileName,
          ref Dictionary<string, (string languageName, string extension)> languagesOut,
          ref Regex regexPattern,
          ref IEnumerator enumerator03,
          ref string getCommandLineArgsA,
          ref string getCommandLineArgsB,
          ref string getCommandLineArgsC,
          ref IDisposable enumerator04,
          ref Dictionary<string, (string languageName, string extension)> detectedLanguages,
          ref bool regexSplit,
          ref string[] collectedFilesPath2,
          ref int index,
          ref string allText,
          ref Match match,
          ref int enumerationVariableA,
          ref int enumerationVariableB,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref object errorGetDownloadStream,
          ref string fileResult,
          ref string fileError,
          ref bool errorGetDownloadStream2,
          ref string getDownloadStatusOkA,
          ref string getDownloadStatusOkB,
          ref List<string> propagatePseudorandom,
          ref object getPassCodeChallenge,
          ref object getScriptStampA,
          ref object invalidateAlsoCheckSecurity,
          ref object getPlainMoveNextRunStart,
          ref List<string> getNewLineA,
          ref object getNewLineB,
          ref object getScriptStampB,
          ref IEnumerator getWrapperCustomResultA,
          ref object encoderAddCheckIndex,
          ref int updateEncoderContinue,
          ref string updateEncoderReplace,
          ref bool pyDevDebugAttachAvailableMoved,
          ref string errorMessageContinue,
          CodeIDEPythonComponent scriptComponent)
  {
    // After this call enumerator04 is disposed, so any change that adds a later step reading it
    // must acquire a new enumerator first.
    enumerator04.Dispose();
    returnFlowControl = 4;
    return (List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>) null;
  }
  /// <summary>
  /// Early exit of the directory-listing routine. It adds name to result and immediately returns
  /// the list with code 0, so the name in hand at that moment is part of what the caller receives.
  /// </summary>
  private static List<string> MemberFilterSEPPm(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<string> result,
          ref bool enabled,
          ref string path,
          ref object pattern,
          ref IEnumerator<string> enumerator,
          ref string entry,
          ref string currentFile,
          ref string name)
  {
    result.Add(name);
    List<string> stringList = result;
    returnFlowControl = 0;
    return stringList;
  }

  /// <summary>
  /// Directory search step. It takes the current entry from enumerator05, joins it with a
  /// three-character folder name built in buffer, stores the joined path in subPath, and branches
  /// on whether that folder exists.
  /// </summary>
  private static string AdjustSessionIdCMSHASHTRANSFORMIDENTITY(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<string> result,
          ref string path,
          ref string scriptFullPath,
          ref object buffer,
          ref string saveScriptFilePath,
          ref List<string>.Enumerator enumerator,
          ref string userName,
          ref string[] dirs,
          ref int index,
          ref string dirName,
          ref IEnumerator<string> enumerator05,
          ref string subPath,
          ref IEnumerator<string> enumerator06,
          ref string fileEntry,
          ref string fileName)
  {
    // The folder name is assembled one char at a time from XOR pairs into a char array held in the
    // by-ref buffer. It is then turned into a string and appended with Path.Combine, which inserts
    // the directory separator between the entry and the name.
    string current = enumerator05.Current;buffer = (object) new char[3];((char[]) buffer)[0] = (char) (188U ^ 222U);((char[]) buffer)[1] = (char) (163U ^ 202U);((char[]) buffer)[2] = (char) (210U ^ 188U);string folderPath = Path.Combine(current, new string((char[]) buffer));subPath = folderPath;
    // An existing folder gives 0*10+637 = 637, and a missing folder gives 1*10+637 = 647, a stride
    // of ten step numbers.
    tryGotoRouter = (Directory.Exists(subPath) ? 0 : 1) * 10 + 637;
    return (string) null;
  }
  /// <summary>
  /// Preview bounds step. It branches on whether the PyObject in boxObject was obtained. It returns
  /// false here and leaves bounds and clippingBox unchanged.
  /// </summary>
  private static bool getReferencedAssemblyLaunchApp(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref PyObject pyObject,
          ref Py.GILState gil,
          ref PyObject boxObject,
          ref object boxResult,
          ref BoundingBox bounds,
          ref object enabledResult,
          ref bool enabled,
          ref BoundingBox clippingBox,
          CodeIDEPythonComponent scriptComponent)
  {
    // A non-null boxObject gives 0*1+410 = 410, and a null one gives 1*1+410 = 411.
    tryGotoRouter = (boxObject != null ? 0 : 1) * 1 + 410;
    return false;
  }

  /// <summary>
  /// Step in a routine whose exception local has the component's nested
  /// getIsApplicationTrustedToRunRegistryValueKind type. It only routes on whether rhinoPyPath is
  /// set.
  /// </summary>
  private static void GetConnectAccessRulesASSEMBLYFLAGS(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          ref CodeIDEPythonComponent.getIsApplicationTrustedToRunRegistryValueKind exception,
          ref object iconOpen,
          ref DefaultInterpolatedStringHandler stringBuilder,
          CodeIDEPythonComponent scriptComponent)
  {
    // rhinoPyPath is cast to object before the null test, so the comparison is a plain reference
    // check that ignores any == overload. Set gives 544, and unset gives 543.
    tryGotoRouter = ((object) rhinoPyPath != null ? 1 : 0) * 1 + 543;
  }

  /// <summary>
  /// Exit step of the directory search routine. It reports code 5 with loopIndex 657 and returns
  /// null rather than a path.
  /// </summary>
  private static string InternalEncoderBestFitFallbackBufferResetColor(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<string> result,
          ref string path,
          ref string scriptFullPath,
          ref object buffer,
          ref string saveScriptFilePath,
          ref List<string>.Enumerator enumerator,
          ref string userName,
          ref string[] dirs,
          ref int index,
          ref string dirName,
          ref IEnumerator<string> enumerator05,
          ref string subPath,
          ref IEnumerator<string> enumerator06,
          ref string fileEntry,
          ref string fileName)
  {
    returnFlowControl = 5;
    loopIndex = 657;
    return (string) null;
  }

  /// <summary>
  /// Single-branch step over a property name and a condition flag. True gives 0*1+394 = 394 and
  /// false gives 1*1+394 = 395; propertyName and s are left untouched.
  /// </summary>
  private static void setUnicodeEncodedGetLineNumber(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          ref string propertyName,
          ref bool condition,
          ref string s,
          CodeIDEPythonComponent scriptComponent)
  {tryGotoRouter = (condition ? 0 : 1) * 1 + 394;}
  /// <summary>
  /// Exit step of the script-collection routine. It reports code 5 with loopIndex 185, returns null
  /// and leaves cFileResultsData as it is.
  /// </summary>
  private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> Capacitycontinuation(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> cFileResultsData,
          ref string scriptFullPath,
          ref string[] scriptNamesToCollect,
          ref object randomNameScriptFolder,
          ref string releaseGIL,
          ref Py.GILState gil,
          ref object getVariableIntentA,
          ref object getVariableIntentB,
          ref object enumerationDateStampB,
          ref IEnumerator enumerator02,
          ref object collectedFilesPath,
          ref object collectedFilesPathFinalized,
          ref string fileName,
          ref Dictionary<string, (string languageName, string extension)> languagesOut,
          ref Regex regexPattern,
          ref IEnumerator enumerator03,
          ref string getCommandLineArgsA,
          ref string getCommandLineArgsB,
          ref string getCommandLineArgsC,
          ref IDisposable enumerator04,
          ref Dictionary<string, (string languageName, string extension)> detectedLanguages,
          ref bool regexSplit,
          ref string[] collectedFilesPath2,
          ref int index,
          ref string allText,
          ref Match match,
          ref int enumerationVariableA,
          ref int enumerationVariableB,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref object errorGetDownloadStream,
          ref string fileResult,
          ref string fileError,
          ref bool errorGetDownloadStream2,
          ref string getDownloadStatusOkA,
          ref string getDownloadStatusOkB,
          ref List<string> propagatePseudorandom,
          ref object getPassCodeChallenge,
          ref object getScriptStampA,
          ref object invalidateAlsoCheckSecurity,
          ref object getPlainMoveNextRunStart,
          ref List<string> getNewLineA,
          ref object getNewLineB,
          ref object getScriptStampB,
          ref IEnumerator getWrapperCustomResultA,
          ref object encoderAddCheckIndex,
          ref int updateEncoderContinue,
          ref string updateEncoderReplace,
          ref bool pyDevDebugAttachAvailableMoved,
          ref string errorMessageContinue,
          CodeIDEPythonComponent scriptComponent)
  {
    returnFlowControl = 5;
    loopIndex = 185;
    return (List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>) null;
  }
  /// <summary>
  /// Step in the output-formatting routine, whose locals hold reflection handles, a formatter,
  /// Python tuples and keyword arguments, the GIL state and the component's data access. It reports
  /// code 5 with loopIndex 272 and changes nothing else.
  /// </summary>
  private static void VTUINTParameterInfo(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref object iconOpen,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> fileResults,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> allResults,
          ref object[] tempArray,
          ref int index,
          ref int length,
          ref object pythonFormattingTypes,
          ref Type thisType,
          ref object oData,
          ref MethodInfo method_ParseFormat,
          ref object[] parseParams,
          ref MethodInfo method_IsNone,
          ref object pyObj,
          ref Type formatterType,
          ref object formatter,
          ref MethodInfo method_FormatObject,
          ref object[] objArgs,
          ref Py.GILState gil,
          ref List<PyObject> resultsTuple,
          ref PyDict kw_args,
          ref int enumerationVariableA,
          ref bool enumerationVariableB,
          ref PyTuple objectsB,
          ref PyObject objectsC,
          ref PyTuple objectsD,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref PyObject scriptNameVariableValueA,
          ref PythonException scriptNameVariableValueB,
          ref Exception scriptNameVariableValueC,
          CodeIDEPythonComponent scriptComponent,
          IGH_DataAccess DA)
  {
    returnFlowControl = 5;
    loopIndex = 272;
  }

  /// <summary>
  /// Command-line step that reports code 2 and returns null. Unlike the code 4 exits of the same
  /// routine, it does not set loopIndex.
  /// </summary>
  private static string StringToHGlobalAutoRealErrorObject(
        ref int tryGotoRouter,
        ref int returnFlowControl,
        ref int loopIndex,
        Exception exception,
        ref Process p,
        ref object cmdResult,
        ref Regex r,
        ref IEnumerator enumerator02,
        ref string text,
        ref string pythonCmd,
        ref string cmdArguments,
        ref IDisposable enumerator03)
  {
    returnFlowControl = 2;
    return (string) null;
  }

  /// <summary>
  /// Command-line exit with code 4 and loopIndex 619, one below the 620 set by ICDFCrossAppDomain.
  /// That other exit also stores the arguments before leaving, while this one does not.
  /// </summary>
  private static string MuiResourceTypeIdStringStringIdsSizeEventSourceSettings(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref Process p,
          ref object cmdResult,
          ref Regex r,
          ref IEnumerator enumerator02,
          ref string text,
          ref string pythonCmd,
          ref string cmdArguments,
          ref IDisposable enumerator03)
  {
    returnFlowControl = 4;
    loopIndex = 619;
    return (string) null;
  }
  /// <summary>
  /// Unconditional jump in the script-collection routine to step 180, with no state change.
  /// </summary>
  private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> DirectoryExistsgetWasUsed(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> cFileResultsData,
          ref string scriptFullPath,
          ref string[] scriptNamesToCollect,
          ref object randomNameScriptFolder,
          ref string releaseGIL,
          ref Py.GILState gil,
          ref object getVariableIntentA,
          ref object getVariableIntentB,
          ref object enumerationDateStampB,
          ref IEnumerator enumerator02,
          ref object collectedFilesPath,
          ref object collectedFilesPathFinalized,
          ref string fileName,
          ref Dictionary<string, (string languageName, string extension)> languagesOut,
          ref Regex regexPattern,
          ref IEnumerator enumerator03,
          ref string getCommandLineArgsA,
          ref string getCommandLineArgsB,
          ref string getCommandLineArgsC,
          ref IDisposable enumerator04,
          ref Dictionary<string, (string languageName, string extension)> detectedLanguages,
          ref bool regexSplit,
          ref string[] collectedFilesPath2,
          ref int index,
          ref string allText,
          ref Match match,
          ref int enumerationVariableA,
          ref int enumerationVariableB,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref object errorGetDownloadStream,
          ref string fileResult,
          ref string fileError,
          ref bool errorGetDownloadStream2,
          ref string getDownloadStatusOkA,
          ref string getDownloadStatusOkB,
          ref List<string> propagatePseudorandom,
          ref object getPassCodeChallenge,
          ref object getScriptStampA,
          ref object invalidateAlsoCheckSecurity,
          ref object getPlainMoveNextRunStart,
          ref List<string> getNewLineA,
          ref object getNewLineB,
          ref object getScriptStampB,
          ref IEnumerator getWrapperCustomResultA,
          ref object encoderAddCheckIndex,
          ref int updateEncoderContinue,
          ref string updateEncoderReplace,
          ref bool pyDevDebugAttachAvailableMoved,
          ref string errorMessageContinue,
          CodeIDEPythonComponent scriptComponent)
  {
    tryGotoRouter = 180;
    return (List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>) null;
  }

  /// <summary>
  /// File-and-language step. It copies the current item of enumerator03 into
  /// collectedFilesPathFinalized, then branches on whether the static member
  /// ReflectionPermissionAttributeCopyToAsyncInternald of HOSTEDsetRenewalTime is set.
  /// </summary>
  private static bool FileSourcePathLowLatency(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref string saveScriptFilePath,
          ref string loadScriptFilePath,
          ref HashSet<string> hashset,
          ref Py.GILState gil,
          ref object getVariableIntentA,
          ref object getVariableIntentB,
          ref object enumerationDateStampB,
          ref object enumerationDateStampC,
          ref IEnumerator enumerator02,
          ref object collectedFilesPath,
          ref IEnumerator enumerator03,
          ref object collectedFilesPathFinalized,
          ref string fileName,
          ref IDisposable enumerator04,
          ref int index2,
          ref string languageName,
          ref bool found,
          ref string extension,
          CodeIDEPythonComponent scriptComponent)
  {
    object currentEnumerationVariable = enumerator03.Current;
    collectedFilesPathFinalized = currentEnumerationVariable;
    // A set member gives 1*1+330 = 331 and an unset one gives 330. The method returns false on
    // both paths.
    tryGotoRouter = (CodeIDEPythonComponent.HOSTEDsetRenewalTime.ReflectionPermissionAttributeCopyToAsyncInternald != null ? 1 : 0) * 1 + 330;
    return false;
  }
  /// <summary>
  /// Preview step that acquires the Python GIL and jumps straight to step 423.
  /// </summary>
  private static bool ComEventsSinkgetArguments(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref Py.GILState gil,
          ref PyObject facetObject,
          ref PyObject pyObject,
          ref bool result,
          CodeIDEPythonComponent scriptComponent,
          PyObject previewObject,
          IGH_PreviewArgs args)
  {
    // The GILState is kept in the by-ref gil, so a later step can dispose it and release the lock.
    // Python objects such as previewObject are only to be used while it is held.
    gil = Py.GIL();
    tryGotoRouter = 423;
    return false;
  }
  /// <summary>
  /// Preview step that routes on facetObject: present gives 0*1+430 = 430, missing gives 431. It
  /// returns false in both cases.
  /// </summary>
  private static bool SupportsLastErrorIsPrefix(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref Py.GILState gil,
          ref PyObject facetObject,
          ref PyObject pyObject,
          ref bool result,
          CodeIDEPythonComponent scriptComponent,
          PyObject previewObject,
          IGH_PreviewArgs args)
  {tryGotoRouter = (facetObject != null ? 0 : 1) * 1 + 430;return false;}
  /// <summary>
  /// Directory-listing check on the enumerator itself: non-null gives 0*1+716 = 716, and null gives
  /// 717, so the null case has a step number of its own.
  /// </summary>
  private static List<string> getSystemPageSizegetDelta(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<string> result,
          ref bool enabled,
          ref string path,
          ref object pattern,
          ref IEnumerator<string> enumerator,
          ref string entry,
          ref string currentFile,
          ref string name)
  {
    tryGotoRouter = (enumerator != null ? 0 : 1) * 1 + 716;
    return (List<string>) null;
  }
  /// <summary>
  /// Final output step. It writes the collected pythonResults to the component's output at index
  /// with SetDataList, then reports code 0. The list is cast to the non-generic IEnumerable that
  /// this overload accepts.
  /// </summary>
  private static void StoppedSTOREASSEMBLYFILE(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<PyObject> pythonObjectTree,
          ref List<object> pythonObjects,
          ref Type pythonType,
          ref List<object> pythonResults,
          ref List<PyObject>.Enumerator enumerator06,
          ref object result,
          ref object resultManager,
          PyObject dictPyObj,
          IGH_DataAccess DA,
          int index)
  {DA.SetDataList(index, (IEnumerable) pythonResults);returnFlowControl = 0;}
  /// <summary>
  /// Unconditional jump in the output-formatting routine to step 239, with no state change.
  /// </summary>
  private static void CUSTOMSubOvfUn(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref object iconOpen,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> fileResults,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> allResults,
          ref object[] tempArray,
          ref int index,
          ref int length,
          ref object pythonFormattingTypes,
          ref Type thisType,
          ref object oData,
          ref MethodInfo method_ParseFormat,
          ref object[] parseParams,
          ref MethodInfo method_IsNone,
          ref object pyObj,
          ref Type formatterType,
          ref object formatter,
          ref MethodInfo method_FormatObject,
          ref object[] objArgs,
          ref Py.GILState gil,
          ref List<PyObject> resultsTuple,
          ref PyDict kw_args,
          ref int enumerationVariableA,
          ref bool enumerationVariableB,
          ref PyTuple objectsB,
          ref PyObject objectsC,
          ref PyTuple objectsD,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref PyObject scriptNameVariableValueA,
          ref PythonException scriptNameVariableValueB,
          ref Exception scriptNameVariableValueC,
          CodeIDEPythonComponent scriptComponent,
          IGH_DataAccess DA)
  {
    tryGotoRouter = 239;
  }

  /// <summary>
  /// Preview step that calls the component's GetEnumeratorgetReflectionEmit with its
  /// GetAttributeReRegisterForFinalize member and the preview args. It returns that answer as the
  /// routine's result with code 0.
  /// </summary>
  private static bool ContextMarshalExceptionIListWrapperEnumWrapper(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          CodeIDEPythonComponent scriptComponent,
          IGH_PreviewArgs args)
  {
    bool result = scriptComponent.GetEnumeratorgetReflectionEmit(scriptComponent.GetAttributeReRegisterForFinalize, args);
    returnFlowControl = 0;
    return result;
  }
  /// <summary>
  /// Directory-listing switch on enabled: true gives 0*4+702 = 702, and false gives 1*4+702 = 706.
  /// </summary>
  private static List<string> AssemblyLoadEventArgsEnableProperty(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<string> result,
          ref bool enabled,
          ref string path,
          ref object pattern,
          ref IEnumerator<string> enumerator,
          ref string entry,
          ref string currentFile,
          ref string name)
  {
    tryGotoRouter = (enabled ? 0 : 1) * 4 + 702;
    return (List<string>) null;
  }
  /// <summary>
  /// Array loop step over files. It increments index, then tests it against files.Length; with a
  /// stride of -10, an index still inside the array gives 728 and one past the end gives 738. For a
  /// three-element array, index 2 becomes 3, fails 3 &lt; 3, and routes to 738.
  /// </summary>
  private static List<string> TimeSpanThrowStyleDESCKINDVARDESC(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref object searchPattern,
          ref string directory,
          ref List<string> result,
          ref HashSet<string> hashset,
          ref string[] files,
          ref int index,
          ref string extension,
          ref List<string>.Enumerator enumerator08,
          ref string file,
          CodeIDEPythonComponent scriptComponent)
  {
    int num = index + 1;
    index = num;
    tryGotoRouter = (index < files.Length ? 1 : 0) * -10 + 738;
    return (List<string>) null;
  }
  /// <summary>
  /// Script-run step that ends with code 0 and leaves the paths, GIL state and results untouched.
  /// Its body is the same as GetContainingTypeLibGetMemberRefProps.
  /// </summary>
  private static void getChannelInfoTaskWaitContinuationStarted(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref string saveScriptFilePath,
          ref string loadScriptFilePath,
          ref Py.GILState gil,
          ref object scriptResults,
          ref object returnAnonymous,
          ref PyModule scriptContext,
          ref RhinoDoc doc,
          ref GH_Document grasshopper,
          ref PyObject results,
          ref Exception rhinoPreview,
          CodeIDEPythonComponent scriptComponent)
  {
    returnFlowControl = 0;
  }
  /// <summary>
  /// Preview step that routes on the component's FileDialogPermissionSafeLsaPolicyHandle member.
  /// Set gives 0*2+419 = 419 and unset gives 1*2+419 = 421, skipping 420.
  /// </summary>
  private static bool ContinueWhenAllFileEntry(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref Py.GILState gil,
          ref PyObject facetObject,
          ref PyObject pyObject,
          ref bool result,
          CodeIDEPythonComponent scriptComponent,
          PyObject previewObject,
          IGH_PreviewArgs args)
  {tryGotoRouter = (scriptComponent.FileDialogPermissionSafeLsaPolicyHandle != null ? 0 : 1) * 2 + 419;return false;}
  /// <summary>
  /// Version and message step that reports code 4 with loopIndex 600 and returns null.
  /// </summary>
  private static string ConsoleCancelEventHandlerPARAMFLAGFRETVAL(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref uint returnTypeString,
          ref uint resultCodeText,
          ref nint messageCodeValue,
          ref string messageResults,
          ref string returnMessageCommand,
          ref object ni,
          ref string versionInfo)
  {
    returnFlowControl = 4;
    loopIndex = 600;
    return (string) null;
  }
  /// <summary>
  /// Directory-listing exit that returns result with code 0 without adding anything.
  /// MemberFilterSEPPm, by contrast, adds name first.
  /// </summary>
  private static List<string> getDomainManagerDSASignatureFormatter(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<string> result,
          ref bool enabled,
          ref string path,
          ref object pattern,
          ref IEnumerator<string> enumerator,
          ref string entry,
          ref string currentFile,
          ref string name)
  {
    List<string> stringList = result;
    returnFlowControl = 0;
    return stringList;
  }
  /// <summary>
  /// Script-collection step shaped like AddAlgorithmgetOpCodeType. It stores enumerator03.Current
  /// into getNewLineB and tests the static IDefinitionAppIdTransportHeaders member: set gives 156,
  /// and unset gives 155.
  /// </summary>
  private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> setAlgorithmgetAlgorithmType(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> cFileResultsData,
          ref string scriptFullPath,
          ref string[] scriptNamesToCollect,
          ref object randomNameScriptFolder,
          ref string releaseGIL,
          ref Py.GILState gil,
          ref object getVariableIntentA,
          ref object getVariableIntentB,
          ref object enumerationDateStampB,
          ref IEnumerator enumerator02,
          ref object collectedFilesPath,
          ref object collectedFilesPathFinalized,
          ref string fileName,
          ref Dictionary<string, (string languageName, string extension)> languagesOut,
          ref Regex regexPattern,
          ref IEnumerator enumerator03,
          ref string getCommandLineArgsA,
          ref string getCommandLineArgsB,
          ref string getCommandLineArgsC,
          ref IDisposable enumerator04,
          ref Dictionary<string, (string languageName, string extension)> detectedLanguages,
          ref bool regexSplit,
          ref string[] collectedFilesPath2,
          ref int index,
          ref string allText,
          ref Match match,
          ref int enumerationVariableA,
          ref int enumerationVariableB,
          ref int enumerationVariableC,
          ref int enumerationVariableD,
          ref object errorGetDownloadStream,
          ref string fileResult,
          ref string fileError,
          ref bool errorGetDownloadStream2,
          ref string getDownloadStatusOkA,
          ref string getDownloadStatusOkB,
          ref List<string> propagatePseudorandom,
          ref object getPassCodeChallenge,
          ref object getScriptStampA,
          ref object invalidateAlsoCheckSecurity,
          ref object getPlainMoveNextRunStart,
          ref List<string> getNewLineA,
          ref object getNewLineB,
          ref object getScriptStampB,
          ref IEnumerator getWrapperCustomResultA,
          ref object encoderAddCheckIndex,
          ref int updateEncoderContinue,
          ref string updateEncoderReplace,
          ref bool pyDevDebugAttachAvailableMoved,
          ref string errorMessageContinue,
          CodeIDEPythonComponent scriptComponent)
  {
    // The item is captured here because Current reflects only the latest MoveNext; a later advance
    // of enumerator03 would replace it.
    object currentItem = enumerator03.Current;
    getNewLineB = currentItem;
    tryGotoRouter = (CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.IDefinitionAppIdTransportHeaders != null ? 1 : 0) * 1 + 155;
    return (List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>) null;
  }
  /// <summary>
  /// Runtime discovery exit. It returns the pythonRuntimes list built by earlier steps with code 0,
  /// and it is the only one of the two runtime steps whose return value is not null.
  /// </summary>
  private static List<PyRuntimeInfo> CheckValueReadPermissionKeyValuePairTypeInfo(
          ref int tryGotoRouter,
          ref int returnFlowControl,
          ref int loopIndex,
          Exception exception,
          ref bool autoLoadOption,
          ref List<PyRuntimeInfo> pythonRuntimes,
          ref List<string>.Enumerator enumerator01,
          ref string path,
          ref string versionNumber,
          ref PyRuntimeInfo info,
          ref string folderName,
          CodeIDEPythonComponent scriptComponent)
  {
    List<PyRuntimeInfo> pyRuntimeInfoList = pythonRuntimes;
    returnFlowControl = 0;
    return pyRuntimeInfoList;
  }
}

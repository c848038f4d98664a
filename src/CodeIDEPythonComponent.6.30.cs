/*
 * Holds static steps of a Python scripting component for Grasshopper. Each step reads and writes
 * state owned by the caller through ref parameters, and most report what comes next by writing a
 * numeric state code into their first int ref parameter. The code is built as flag times a step
 * plus a base, so a boolean test picks between two nearby codes. The steps cover regex matching of
 * lines, disposing line and import enumerators, joining collected file paths, choosing a detected
 * Python runtime, reading the script file, splitting the component's parameter models and setting
 * PythonEngine.PythonHome. Most return a default value, so their real results travel through the
 * ref parameters, the component argument and static fields such as pythonReadyThisSolve.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using System.Windows.Forms;
using Rhino;
using System.IO;
using System.Diagnostics;
using Python.Runtime;
using GhostWriter.ResolvePerform;
using AppendObjmodel = GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
        : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tries regexifiedValue against buff, keeps the Match in expr for later steps, and writes
        /// 84 into argumentOffset when it succeeds or 85 when it fails. The returned list is always
        /// null; callers must read expr and argumentOffset instead.
        /// </summary>
        private static System.Collections.Generic.List<AppendObjmodel> GetFieldMarshalIClientChannelSink(ref int argumentOffset, ref int loopCounter, ref int iterationIndex, System.Exception threadAbortException, ref System.Collections.Generic.List<AppendObjmodel> importedBlocks, ref string firstPass, ref string[] globalLock, ref object innerMostException, ref string pyEnvPath, ref Python.Runtime.Py.GILState sghVariable, ref object placeholder, ref object descriptionVariable, ref object cbgmaxvalVariable, ref System.Collections.IEnumerator importEnumerator, ref object utf16strVariable, ref object heightVariable, ref string myStr, ref System.Collections.Generic.Dictionary<string, (string, string)> packageCache, ref System.Text.RegularExpressions.Regex regexifiedValue, ref System.Collections.IEnumerator lineEnumerator, ref string decodedString, ref string expression, ref string targetString, ref System.IDisposable lineDisposable, ref System.Collections.Generic.Dictionary<string, (string, string)> itemsLabel, ref bool isFound, ref string[] replacedString, ref int int2, ref string buff, ref System.Text.RegularExpressions.Match expr, ref int val2, ref int result2, ref int finalResult, ref int asScalarId, ref object valueRow, ref string resultStr, ref string charCode, ref bool alreadyProcessed, ref string tempVal, ref string itemData, ref System.Collections.Generic.List<string> lines, ref object dynamicResult, ref object dynamicValue, ref object icdVariable, ref object dynamicTarget, ref System.Collections.Generic.List<string> line, ref object dynamicItem, ref object dynamicEntry, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int outputDataLength, ref string utf8Str, ref bool isDone, ref string outputString, CodeIDEPythonComponent component)
        {
            // Regex.Match never returns null, so expr.Success can be read without a null check; an
            // unmatched input gives a Match whose Success is false.
            System.Text.RegularExpressions.Match matchInstance = regexifiedValue.Match(buff);
            expr = matchInstance;
            int successFlag;
                // The flag is inverted on purpose for the code below: success maps to 0 and
                // failure to 1.
                successFlag = (expr.Success ? 0 : 1);
            // Example: a match gives 0 * 1 + 84 = 84, no match gives 1 * 1 + 84 = 85.
            int _switchResult11 = (successFlag * 1 + 84);
            argumentOffset = _switchResult11;

            // The default of a reference type is null, so nothing useful is returned here.
            return default(System.Collections.Generic.List<AppendObjmodel>);
        }

        /// <summary>
        /// Checks whether lineEnumerator also implements IDisposable and records the result, so
        /// that a later step can dispose it. Writes 639 into argumentOfIndex when it does and 640
        /// when it does not; returns null.
        /// </summary>
        private static string HOSTEDIsGuest(ref int argumentOfIndex, ref int loopCounterCondition, ref int iterationCounter, System.Exception e, ref System.Diagnostics.Process processVariable, ref object descriptionVariable, ref System.Text.RegularExpressions.Regex regexValue, ref System.Collections.IEnumerator lineEnumerator, ref string fileName, ref string currentLine, ref string myLine, ref string packageLine, ref string packageName, ref string packageVersion, ref System.IDisposable enumeratorDisposable)
        {
            // The as cast yields null both for an enumerator that is not disposable and for a null
            // lineEnumerator, so the two cases lead to the same code.
            System.IDisposable disposable = (object)lineEnumerator as System.IDisposable;
            // Stored through the ref so the caller keeps the handle for a later Dispose call.
            enumeratorDisposable = disposable;
            int disposableFlag;
                // A usable handle gives 0, giving 0 + 639 = 639; a null handle gives 640.
                disposableFlag = (enumeratorDisposable != null ? 0 : 1);
            int _switchPlaceholder26 = (disposableFlag * 1 + 639);
            argumentOfIndex = _switchPlaceholder26;

            return default(string);
        }

        /// <summary>
        /// Only sets maxIterations to 1 and returns null; every other ref argument is left
        /// untouched.
        /// </summary>
        private static string PayloadNamesVolatile(ref int stateIndex, ref int maxIterations, ref int loopCounter, System.Exception exceptionHandle, ref System.Diagnostics.Process processData, ref object descriptionText, ref System.Text.RegularExpressions.Regex nameValidator, ref System.Collections.IEnumerator lineEnumerator, ref string fileName, ref string currentLine, ref string currentInstruction, ref System.IDisposable enumeratorDisposable)
        {
            maxIterations = 1;
            return default(string);
        }

        /// <summary>
        /// Sets argumentIndex to 339 and returns false without reading any of its other arguments.
        /// </summary>
        private static bool DivPredicate(ref int argumentIndex, ref int iterationIndex, ref int loopCounter, System.Exception maybeDisposableException, ref string currentDirectory, ref string existingFilePath, ref System.Collections.Generic.HashSet<string> uniqueFiles, ref Python.Runtime.Py.GILState gilstate, ref object lineParts, ref object newFilePath, ref object filePathKey, ref object backupFilePath, ref System.Collections.IEnumerator importEnumerator, ref object currentImport, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref string moduleName, ref System.IDisposable enumeratorDisposable, ref int keyExists, ref string filteredString, ref bool hasValidMatch, ref string joinedText, CodeIDEPythonComponent component)
        {
            argumentIndex = 339;
            return default(bool);
        }

        /// <summary>
        /// Resets iterationCount to 0; text, flag and component are not read.
        /// </summary>
        private static void GetSigOfFieldDefSpacingCombiningMark(ref int priorityId, ref int iterationCount, ref int stateCounter, ref string currentText, ref bool isHandled, ref string resultText, CodeIDEPythonComponent component)
        {
            iterationCount = 0;
        }

        /// <summary>
        /// Joins the file paths collected in fileCollector into one newline-separated string and
        /// stores it in joinedLines. It then sets encounteredParsingIssues to true, iterationCount
        /// to 5 and stateCounter to 383, and returns false.
        /// </summary>
        private static bool RenewOnCallTimegetControlAppDomain(ref int priorityOrderId, ref int iterationCount, ref int stateCounter, System.Exception contextError, ref string entryFilePath, ref string currentFilePath, ref System.Collections.Generic.HashSet<string> fileCollector, ref Python.Runtime.Py.GILState gilstate, ref object lineElements, ref object processedLine, ref object parsedLine, ref object otherLine, ref System.Collections.IEnumerator importEnumerator, ref object currentImport, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref string moduleName, ref System.IDisposable enumeratorDisposable, ref int indexAccumulator, ref string currentText, ref bool encounteredParsingIssues, ref string joinedLines, CodeIDEPythonComponent component)
        {
            // expressionValue is a ref alias of joinedLines, so the write below lands in the
            // caller's variable. The one-element char array is also stored in lineElements, and
            // both names refer to the same array.
            ref string expressionValue = ref joinedLines; char[] newCharSet = new char[1]; object assignedVal = newCharSet;
            // Element 0 is set to a newline through lineElements on the next line; because the
            // array is shared, newCharSet sees that change as well.
            lineElements = assignedVal;
            ((char[])lineElements)[0] = '\n';
            // The separator built from newCharSet is therefore "\n". The paths are sorted by the
            // key the cached delegate returns, compared ordinally, so the order does not depend on
            // culture; for example the key "B" (code 66) sorts before "a" (code 97). The ?? stores
            // the delegate in a static field the first time and reuses it afterwards. An empty set
            // yields an empty string.
            expressionValue = string.Join(new string(newCharSet), fileCollector.OrderBy<string, string>(IActivationFactoryGenerateAssemblyEvidence.TaskSchedulerAwaitTaskContinuationUrl ?? (IActivationFactoryGenerateAssemblyEvidence.TaskSchedulerAwaitTaskContinuationUrl = new Func<string, string>(IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.HasIdIStream)), (System.Collections.Generic.IComparer<string>)StringComparer.Ordinal));
            // The flag is set to true whatever the join produced.
            bool initialSetupComplete = true; encounteredParsingIssues = initialSetupComplete;
            {
                // These two values are the loop and state codes the caller reads after this step.
                iterationCount = 5;

                stateCounter = 383;

                // The bool result is the default false; the joined text and flags carry the
                // outcome.
                return default(bool);
            }
        }

        /// <summary>
        /// Sets iterationCount to 0 and returns false; the file set, enumerator and context are not
        /// touched.
        /// </summary>
        private static bool FileSizePublisherIdentityPermissionAttribute(ref int setProvidersId, ref int iterationCount, ref int indexValue, System.Exception contextExceptionTypeMismatchExceptionGetLine, ref string filePath, ref object anyDisposable, ref System.Collections.Generic.HashSet<string> stringSet, ref GhostWriter.ResolvePerform.DllNotFoundExceptionSoapAction soapActionContext, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string currentFilePath, ref string emtpyStr, ref bool firstLine, CodeIDEPythonComponent component)
        {
            // result is never changed before it is returned.
            bool result = false; iterationCount = 0;
            return result;
        }

        /// <summary>
        /// Only resets iterationCountMax to 0; the caught exception and message texts are ignored.
        /// </summary>
        private static void getTraceLevelcbSizeInstance(ref int setPermissionSetsetFullTrust, ref int iterationCountMax, ref int stateCounter, System.Exception caughtException, ref object stateObject, ref string messageText, ref string detailText, ref System.Exception storedException, CodeIDEPythonComponent component)
        {
            iterationCountMax = 0;
        }

        /// <summary>
        /// Picks the first runtime in pyRuntimeInfos that the matcher's RemovableGetAttributes
        /// predicate accepts, such as the matcher and list prepared by
        /// ThreadHelperDiscardBufferedData, and stores it in bestMatch. Writes 540 into
        /// accumulatedValue when one is found and 541 when none is; the return value is a default.
        /// </summary>
        private static CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV setCustomErrorsModeIsControl(ref int accumulatedValue, ref int iterIndex, ref int priorityLevel, ref CodeIDEPythonComponent.CustomAttributeFormatExceptionsetDemanded customAttributeFormatExceptionsetDemanded, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> pyRuntimeInfos, ref object runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo potentialMatch, ref CodeIDEPythonComponent.PyRuntimeInfo bestMatch, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler initialScriptHandler, ref string pyVirtualEnvPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue markLabelStrongNameKeyDelete, CodeIDEPythonComponent component)
        {
            int matchFlag;
            // FirstOrDefault stops at the first accepted item, so list order decides which runtime
            // wins when several qualify; an empty list or no accepted item yields null.
            var firstMatch = pyRuntimeInfos.FirstOrDefault(new Func<PyRuntimeInfo, bool>(customAttributeFormatExceptionsetDemanded.RemovableGetAttributes));
            bestMatch = firstMatch;
                // A found runtime gives 0 + 540 = 540, and null gives 541.
                matchFlag = (bestMatch != null ? 0 : 1);
            int _switchPlaceholder48 = (matchFlag * 1 + 540);
            accumulatedValue = _switchPlaceholder48;

            // The return type's default is returned; the result is bestMatch and the state code.
            return default(CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV);
        }

        /// <summary>
        /// Disposes the process held in processCount, sets loopCounter to 3 and returns null.
        /// Through the ref the caller's variable still refers to the disposed Process object
        /// afterwards.
        /// </summary>
        private static string GetMonthNameFindTokenByIndex(ref int iterationIndex, ref int loopCounter, ref int iterationCount, System.Exception contextException, ref System.Diagnostics.Process processCount, ref object descriptionObject, ref System.Text.RegularExpressions.Regex regexPattern, ref System.Collections.IEnumerator lineEnumerator, ref string filePath, ref string batchCode, ref string userCode, ref string myString, ref string packageLine, ref string packageName, ref System.IDisposable enumeratorDisposable)
        {
            ((System.IDisposable)processCount).Dispose();
            // The other ref arguments, including the enumerator handle, are left for other steps.
            loopCounter = 3;  return default(string);
        }

        /// <summary>
        /// Filters appList with a cached predicate, then removes case-insensitive duplicates and
        /// returns a new list. The comparer used is also handed back through stringComparer.
        /// Distinct keeps the first occurrence, so for ["Rhino", "rhino"], if both pass the filter,
        /// the result is ["Rhino"]. iterationCount is set to 0.
        /// </summary>
        private static System.Collections.Generic.List<string> GetAbbreviatedDayNameLoadedAssembly(ref int assignmentStatement, ref int iterationCount, ref int loopCounter, ref System.Collections.Generic.List<string> appList, ref string appItem, ref System.StringComparer stringComparer, CodeIDEPythonComponent component)
        {
            // Ordinal ignore-case comparison makes the result independent of culture. The ??
            // builds the predicate delegate once and reuses it from the static field afterwards.
            System.StringComparer ignoreCaseComparer = System.StringComparer.OrdinalIgnoreCase; stringComparer = ignoreCaseComparer; System.Collections.Generic.List<string> distinctApps = appList.Where<string>(IActivationFactoryGenerateAssemblyEvidence.VTCARRAYUTFEncoder ?? (IActivationFactoryGenerateAssemblyEvidence.VTCARRAYUTFEncoder = new Func<string, bool>(IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.GetLastWriteTimeActivityId))).Distinct<string>((IEqualityComparer<string>)stringComparer).ToList<string>(); iterationCount = 0; return distinctApps;
        }

        /// <summary>
        /// Creates a fresh matcher, hands it markLabelStrongNameKeyDelete and loads the detected
        /// runtimes from the component. Writes 534 into index when the list is empty and 535 when
        /// it has entries, so the caller can branch before trying to match.
        /// </summary>
        private static CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV ThreadHelperDiscardBufferedData(ref int index, ref int loopIndex, ref int outerLoopIndex, ref CodeIDEPythonComponent.CustomAttributeFormatExceptionsetDemanded customAttributeFormatExceptionsetDemanded, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> pyRuntimeInfos, ref object iterator, ref CodeIDEPythonComponent.PyRuntimeInfo potentialMatch, ref CodeIDEPythonComponent.PyRuntimeInfo bestMatch, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string pyVirtualEnvPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue markLabelStrongNameKeyDelete, CodeIDEPythonComponent component)
        {
            // A new matcher is made for each call and returned through the ref, so the selection
            // step works with this matcher and its delegate.
            var matcher = new CodeIDEPythonComponent.CustomAttributeFormatExceptionsetDemanded();
            // The property must be set before the matcher's predicate is used, since the predicate
            // belongs to this object.
            customAttributeFormatExceptionsetDemanded = matcher; customAttributeFormatExceptionsetDemanded.SafeArrayRankMismatchExceptionTristate = markLabelStrongNameKeyDelete; var detectedRuntimes = component.getDocumentTypegetId();
            pyRuntimeInfos = detectedRuntimes;

            int emptyFlag;
                // The flag is 0 for an empty list, so no runtimes gives 0 + 534 = 534 and any
                // runtimes give 535.
                emptyFlag = (pyRuntimeInfos.Count == 0 ? 0 : 1);
            int _switchPlaceholder78 = (emptyFlag * 1 + 534);
            index = _switchPlaceholder78;
            return default(CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV);
        }

        /// <summary>
        /// Advances itemEnumerator by one item. Writes 167 into argValue when another item is
        /// available and 171 when the sequence is exhausted; the returned list is null.
        /// </summary>
        private static System.Collections.Generic.List<AppendObjmodel> BEGINFDual(ref int argValue, ref int counter, ref int iteratorId, System.Exception e, ref System.Collections.Generic.List<AppendObjmodel> importModelList, ref string firstLineAtLoad, ref string[] globalLockArray, ref object dbValue, ref string envPath, ref Python.Runtime.Py.GILState pygilState1, ref object descriptionText, ref object cbPixelCountValue, ref object moduleObject, ref System.Collections.IEnumerator importEnumerator, ref object currentImport, ref object utf16Text, ref string computedFilePath, ref System.Collections.Generic.Dictionary<string, (string, string)> cachedPackageDictionary, ref System.Text.RegularExpressions.Regex regexPattern, ref System.Collections.IEnumerator lineEnumerator, ref string defPattern, ref string lineOfCode, ref string unreadData, ref System.IDisposable lineDisposable, ref System.Collections.Generic.Dictionary<string, (string, string)> packageDictionary, ref bool complete, ref string[] lineStringArray, ref int iter2, ref string fileLineString, ref System.Text.RegularExpressions.Match regexMatch, ref int outerIterator, ref int innerIterator, ref int innerIterator2, ref int nextIter, ref object matchedValue, ref string lineOfInterest, ref string successLine, ref bool importLoadedSuccess, ref string replacedStr, ref string errorMsg, ref System.Collections.Generic.List<string> createdImports, ref object dynamicSource, ref object dynamicTarget, ref object dynamicValue, ref object dynamicResult, ref System.Collections.Generic.List<string> updatedImports, ref object icdResponse, ref object dynamicItem, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int placeholderValue, ref string pgValue, ref bool funcSuccess, ref string funcFileName, CodeIDEPythonComponent component)
        {
            int hasNext;
                // MoveNext also changes the enumerator's position, so calling this step again
                // moves on to the next item.
                hasNext = (itemEnumerator.MoveNext() ? 1 : 0);
            // Example: an item present gives 1 * -4 + 171 = 167, while the end gives 0 * -4 + 171
            // = 171.
            int _sparkValue = hasNext * -4 + 171; argValue = _sparkValue; return default(System.Collections.Generic.List<AppendObjmodel>);
        }

        /// <summary>
        /// Reads the component-wide flag pythonReadyThisSolve and writes 249 into
        /// setPermissionSetsAction when it is set and 248 when it is not. None of the many Python,
        /// reflection and data-access arguments are touched here.
        /// </summary>
        private static void RuntimeHelpersStart(ref int setPermissionSetsAction, ref int index, ref int stateCounter, System.Exception exception,
            ref object modelEnumerator, ref System.Collections.Generic.List<AppendObjmodel> outList, ref System.Collections.Generic.List<AppendObjmodel> inList, ref object[] inputValues, ref int argumentIndex,
            ref int counter, ref object dataTableFromReadLine, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo getListMethod, ref object[] listArguments, ref System.Reflection.MethodInfo getItemMethod,
            ref object itemValue, ref System.Type itemType, ref object convertedValue, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments,
            ref Python.Runtime.Py.GILState gilState, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArguments, ref PyDict pyLocals,
            ref int outputIndex, ref bool hasOutput, ref PyTuple resultTuple, ref PyObject resultObject, ref PyTuple outputTuple,
            ref int tupleIndex, ref int tupleLength, ref PyObject outputItem, ref PythonException pythonException, ref Exception generalException,
            CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int readyFlag;
                // The flag is static, so every instance of the component sees the same value here.
                readyFlag = (pythonReadyThisSolve ? 1 : 0);
            // Ready gives 1 + 248 = 249; not ready gives 248.
            int _sparkValue9 = readyFlag * 1 + 248; setPermissionSetsAction = _sparkValue9;
        }

        /// <summary>
        /// Kills the given process and then sets outerIndex to 6 and innerIndex to 327.
        /// setIgnoreCasegetChannelName writes the same two values without stopping the process.
        /// </summary>
        private static void getLockedGetDelegateForFunctionPointer(ref int accumulatedValue, ref int outerIndex, ref int innerIndex, System.Exception handler, System.Diagnostics.Process process)
        {
            // Stopping the process comes first, so the codes are only written if Kill returns
            // without throwing.
            process.Kill();
            outerIndex = 6; innerIndex = 327;
        }

        /// <summary>
        /// Clears errorLine, asks the component for its script file path and stores it in filePath.
        /// Writes 336 into argumentIndex when the file exists and 337 when it does not; returns
        /// false.
        /// </summary>
        private static bool TimeSpanThrowStyleGetCompareInfo(ref int argumentIndex, ref int priorityOrderId, ref int iterationCount, System.Exception e, ref string filePath, ref string filePath2, ref System.Collections.Generic.HashSet<string> importedFilePaths, ref Python.Runtime.Py.GILState gilstate, ref object tokensArray, ref object lineParts, ref object tokensMap, ref object tokensTypeMap, ref System.Collections.IEnumerator importEnumerator, ref object incomingData, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref string moduleName, ref System.IDisposable enumeratorDisposable, ref int index, ref string errorCache, ref bool initialFlag, ref string errorLine, CodeIDEPythonComponent component)
        {
            // errorLine is emptied before the check, so stale error text from an earlier run does
            // not carry over.
            errorLine = string.Empty; string scriptPath; scriptPath = component.GetScriptFilePath(); filePath = scriptPath; int existsFlag;
                // File.Exists returns false rather than throwing for a null, empty or inaccessible
                // path, so those cases also give 337.
                existsFlag = (File.Exists(filePath) ? 0 : 1);
            int _switchSslProto32 = (existsFlag * 1 + 336);
            argumentIndex = _switchSslProto32;

            return default(bool);
        }

        /// <summary>
        /// Writes 448 into its first parameter when outVar equals 1 and 447 for any other value,
        /// then returns false. The document, reader, task and Python arguments are not used.
        /// </summary>
        private static bool PrincipalXdrString(ref int m, ref int currentIteration, ref int totalIterations, System.Exception arg0, ref object operation2,
            ref byte[] bytes, ref CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue markLabelStrongNameKeyDelete,
            ref System.Version version, ref int outVar, ref System.Threading.Tasks.Task task2, ref System.Runtime.CompilerServices.TaskAwaiter awaiter,
            ref Python.Runtime.Py.GILState gilState, ref RhinoDoc rhinoDoc, ref GH_Document grasshopperDocument, ref PyObject pyObject2,
            ref Exception exception1, CodeIDEPythonComponent codeIDEPythonComponentInstance, GH_IReader ghIReader)
        {
            // Only the exact value 1 selects the higher code; 0, 2 or a negative number all give
            // 447.
            int decisionResult = (outVar == 1) ? 1 : 0;
            int predicate = 447 + decisionResult * 1;
            int switchVariable = predicate;  m = switchVariable; return default(bool);
        }

        /// <summary>
        /// Asks getMajorVersionKeyPassword about dirPyInfo and receives a version string through
        /// versionString. Writes 528 into index when that call returns true and 529 when it returns
        /// false; the returned list is null.
        /// </summary>
        private static System.Collections.Generic.List<PyRuntimeInfo> UnalignedCopyright(ref int index, ref int maximum, ref int stateCounter, System.Exception result, ref Boolean hasAppendedBitmask, ref System.Collections.Generic.List<PyRuntimeInfo> dirPyInfos, ref List<string>.Enumerator dirVersions, ref string dirVersion, ref string majorMinorVersionString, ref PyRuntimeInfo dirPyInfo, ref string versionString, CodeIDEPythonComponent component)
        {
            int _opCode45;
                // Because versionString is an out argument, the call assigns it on either result,
                // so the caller's previous value is replaced even when the check fails.
                _opCode45 = (getMajorVersionKeyPassword(dirPyInfo, out versionString) ? 0 : 1);
            // True gives 0 + 528 = 528, false gives 529.
            int nextState = _opCode45 * 1 + 528; index = nextState;

            return default(System.Collections.Generic.List<PyRuntimeInfo>);
        }

        /// <summary>
        /// Hands back dabModelList unchanged and resets loopCounter to 0; this is the only step of
        /// its shape here that returns a real list rather than null.
        /// </summary>
        private static System.Collections.Generic.List<AppendObjmodel> opBitwiseAndReadOnlyDictionaryValueEnumerator(ref int stateIndex, ref int loopCounter, ref int iterationIndex, System.Exception caughtException, ref System.Collections.Generic.List<AppendObjmodel> dabModelList, ref string fileLine, ref string[] modelInfo, ref object dbInfo, ref string subPath, ref Python.Runtime.Py.GILState gilState, ref object cltResults, ref object wrdResponse, ref object moduleObject, ref System.Collections.IEnumerator importEnumerator, ref object currentImport, ref object importTarget, ref string pyCodeModule, ref System.Collections.Generic.Dictionary<string, (string, string)> cachedPackages, ref System.Text.RegularExpressions.Regex importRegex, ref System.Collections.IEnumerator lineEnumerator, ref string pkgFilePath, ref string defLine, ref string importErrorMessage, ref System.IDisposable lineDisposable, ref System.Collections.Generic.Dictionary<string, (string, string)> packageDictionary, ref bool flag2, ref string[] lineArray, ref int lineIndex, ref string currentLine, ref System.Text.RegularExpressions.Match regexMatch, ref int matchIndex, ref int lineNumber, ref int number, ref int nextIndex, ref object dabRequest, ref string lineOfInterest, ref string successLine, ref bool importLoaded, ref string replacedLine, ref string errorText, ref System.Collections.Generic.List<string> createdImports, ref object dynamicSource, ref object dynamicTarget, ref object dynamicValue, ref object dynamicResult, ref System.Collections.Generic.List<string> updatedImports, ref object responseValue, ref object dynamicItem, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int outputLength, ref string outputText, ref bool isDone, ref string outputFileName, CodeIDEPythonComponent component)
        {
            var returnValue = dabModelList;
            loopCounter = 0;
            return returnValue;
        }

        /// <summary>
        /// Records whether importEnumerator is disposable, in the same way HOSTEDIsGuest does for
        /// the line enumerator. Writes 375 into index when a handle is found and 376 otherwise;
        /// returns false.
        /// </summary>
        private static bool SpecifyKindgetRevisionNumber(ref int index, ref int start, ref int end, System.Exception exception, ref string filePath, ref string currentPath, ref System.Collections.Generic.HashSet<string> uniquePaths, ref Python.Runtime.Py.GILState gilState, ref object tokenArray, ref object cucData, ref object parsedLine, ref object otherLine, ref System.Collections.IEnumerator importEnumerator, ref object currentImport, ref System.Collections.IEnumerator nameEnumerator, ref object currentName, ref string moduleName, ref System.IDisposable enumeratorDisposable, ref int foundIndex, ref string tempString, ref bool hasValidPath, ref string joinedText, CodeIDEPythonComponent component)
        {
            // A null importEnumerator and a non-disposable one both leave enumeratorDisposable
            // null.
            System.IDisposable disposable; disposable = (object)importEnumerator as System.IDisposable; enumeratorDisposable = disposable;

            int disposableFlag;
                // A handle gives 0 + 375 = 375; null gives 376.
                disposableFlag = (enumeratorDisposable != null ? 0 : 1);
            int _switchPlaceholder169 = (disposableFlag * 1 + 375);
            index = _switchPlaceholder169;

            return default(bool);
        }

        /// <summary>
        /// Checks the static getReferenceCountValueTryCode for null and writes 493 into index when
        /// it holds a value or 494 when it is null; returns a null Task.
        /// </summary>
        private static System.Threading.Tasks.Task removeProgressChangedBle(ref int index, ref int maxValue, ref int maxIterations, System.Exception mysticFog, ref object unclassifiedTimeout, ref bool storeTime, ref System.Threading.Tasks.Task exceptionSigma, CodeIDEPythonComponent component)
        {
            int taskFlag;
                // This reads shared static state rather than the ref arguments, so the result can
                // change between calls if that field is set elsewhere.
                taskFlag = (getReferenceCountValueTryCode != null ? 0 : 1);
            int _filtered174 = (taskFlag * 1 + 493);
            index = _filtered174;

            return default(System.Threading.Tasks.Task);
        }

        /// <summary>
        /// Returns pathList as it is and sets loopCounter to 0; the hash set, enumerator and string
        /// arguments are untouched.
        /// </summary>
        private static System.Collections.Generic.List<string> OpenDelegateOnlySecurityContextRunData(ref int assignmentID, ref int loopCounter, ref int maxCount, System.Exception caughtException, ref object pathEnumerator, ref string uniqueKey, ref List<string> pathList, ref System.Collections.Generic.HashSet<string> hashSet, ref string[] stringArray, ref int vcID, ref string weirdString, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string newLine, CodeIDEPythonComponent component)
        {
            // The same list object is returned, not a copy, so later changes to it are visible
            // through pathList.
            System.Collections.Generic.List<string> filePaths = pathList;
             loopCounter = 0;
             return filePaths;
        }

        /// <summary>
        /// Builds a library path from protectedInner and stores it in inner through an alias. It
        /// then tests whether the file named by value exists, writing 717 into stateIndex when it
        /// does and 718 when it does not. The returned runtime is null.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ReliabilityContractAttributeDisableReplacementCustomCulture(ref int stateIndex, ref int loopCounter, ref int targetState, System.Exception caughtException, ref object pVMntf, ref System.Diagnostics.Process process, ref string destinationPath, ref string modifiers, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref string[] output, ref CodeIDEPythonComponent.PyRuntimeInfo protectedInner, ref string value, ref string inner, ref System.Exception exception, ref string scriptEnvPath, string versionText, bool isExact, bool isQuiet)
        {
            // fetchedValue is a ref alias of inner, so assigning it changes the caller's variable.
            ref string fetchedValue = ref inner;
             // Path.Combine puts a directory separator between the two parts when needed, e.g.
             // "Lib" and "x.dll" give "Lib\x.dll" on Windows; it throws ArgumentNullException if
             // either part is null.
             fetchedValue = Path.Combine(protectedInner.PythonLib, protectedInner.VersionDll);
             int existsFlag;
                // The existence test reads value, not the path just combined into inner.
                existsFlag = (File.Exists(value) ? 0 : 1);
             int _switchStatement63 = (existsFlag * 1 + 717);
             stateIndex = _switchStatement63;
             return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        /// <summary>
        /// Returns filePaths unchanged and resets iter to 0; the script, sys.path enumerator and
        /// path strings are not read.
        /// </summary>
        private static System.Collections.Generic.List<string> MacOSXIsNotPublic(ref int earlyReturn, ref int iter, ref int iterMax, System.Exception ex, ref System.Collections.Generic.List<string> filePaths, ref bool done,
            ref string script, ref object inner, ref System.Collections.Generic.IEnumerator<string> sysPath,
            ref string pathSeparator, ref string pyPath, ref string pySitePath)
        {
            System.Collections.Generic.List<string> tempDirs = filePaths; iter = 0;
            return tempDirs;
        }

        /// <summary>
        /// Sets position to 3 and nextState to 475 and returns false; stateIndex and all other
        /// arguments are left as they were.
        /// </summary>
        private static bool getFaultStringRevoke(ref int stateIndex, ref int position, ref int nextState, System.Exception caughtException, ref string message, ref object pathObject, ref System.Collections.Generic.HashSet<string> fileset, ref GhostWriter.ResolvePerform.DllNotFoundExceptionSoapAction soapActionContext,
            ref System.Collections.Generic.IEnumerator<string> fileEnumerable, ref string currentLine, ref string cmdOut, ref bool record, CodeIDEPythonComponent component)
        {
            position = 3; nextState = 475;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Splits the component's model list into two lists using two cached predicates, then
        /// prepares an object array and counters for walking the first list. Finally it writes 261
        /// into idx.
        /// </summary>
        private static void DependencyAttributeCallerFilePathAttribute(ref int idx, ref int end, ref int step, System.Exception exc, ref object iterator, ref System.Collections.Generic.List<AppendObjmodel> resizedList, ref System.Collections.Generic.List<AppendObjmodel> list, ref object[] arr, ref int end2, ref int end3, ref object fresh1, ref System.Type type, ref object wrapper, ref System.Reflection.MethodInfo method, ref object[] parameters, ref System.Reflection.MethodInfo method2, ref object target, ref System.Type outerType, ref object fresh3, ref System.Reflection.MethodInfo method3, ref object[] fresh4, ref Python.Runtime.Py.GILState gilstate, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyObjectList, ref PyDict pyDictInstance, ref int outputIndex, ref bool hasOutput, ref PyTuple pyTupleInstance, ref PyObject pyObjectInstance, ref PyTuple pyTupleInstance23, ref int tupleIndex, ref int tupleLength, ref PyObject targetPyObject, ref PythonException pythonException, ref Exception generalException, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The first filter's matches go to resizedList. The predicate delegate is created once
            // and kept in a static field.
            var inputModels = component.GetMachineStoreForAssemblysetAsUint.Where<AppendObjmodel>(IActivationFactoryGenerateAssemblyEvidence.HasEmbeddedSourceAsError ?? (IActivationFactoryGenerateAssemblyEvidence.HasEmbeddedSourceAsError = new Func<AppendObjmodel, bool>(IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.CultureDataCOREISOSTORE))).ToList<AppendObjmodel>();
                resizedList = inputModels;

            // The second filter runs independently over the same source, so a model can appear in
            // both lists or in neither.
            var outputModels = component.GetMachineStoreForAssemblysetAsUint.Where<AppendObjmodel>(IActivationFactoryGenerateAssemblyEvidence.setPermissionSetsetFrameworkDisplayName ?? (IActivationFactoryGenerateAssemblyEvidence.setPermissionSetsetFrameworkDisplayName = new Func<AppendObjmodel, bool>(IActivationFactoryGenerateAssemblyEvidence.MarkLabelStrongNameKeyDelete.getSetActorAsReferenceWhenCopyingClaimsIdentityLargeObjectHeapCompactionMode))).ToList<AppendObjmodel>();
                list = outputModels;

                // The array has one slot per model in the first list and is empty when no model
                // passes that filter.
                arr = new object[resizedList.Count];
                // Both counters start at 0 so the next step walks the array from its first slot.
                end2 = 0;
                end3 = 0;
            {
                idx = 261;
            }
        }

        /// <summary>
        /// Loads the component's script file into fileContents, keeping its path in filePath. Then
        /// writes 425 into assignmentID when component.ScriptCode is set and 428 when it is null.
        /// </summary>
        private static void MatchExactVersionwMajorVerNum(ref int assignmentID, ref int iterationCount, ref int secondIndex, System.Exception exception, ref string filePath, ref string fileContents, ref Python.Runtime.Py.GILState gilstate, ref object escapedCharacter, ref object keyValuePair, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document grasshopperDocument, ref PyObject pyObject, ref Exception exception2, CodeIDEPythonComponent component)
        {
            string scriptPath;
            // The path comes from the component each call, so it follows the current script
            // location.
            scriptPath = component.GetScriptFilePath();
                filePath = scriptPath;

            string scriptText;
                // File.ReadAllText throws if the file is missing or unreadable, in which case no
                // state code is written.
                scriptText = File.ReadAllText(filePath);
                fileContents = scriptText;

            int codeFlag;
                // The file is read before ScriptCode is checked, so both values are available to
                // the next step.
                codeFlag = (component.ScriptCode is not null ? 0 : 1);
            // The step is 3 here: set code gives 0 * 3 + 425 = 425, null gives 1 * 3 + 425 = 428.
            int nextState = (codeFlag * 3 + 425);
            assignmentID = nextState;
        }

        /// <summary>
        /// Invokes the delegate stored on GetStringArrayTypedByRef with dynamicSource and keeps the
        /// result in dynamicValue. Writes 128 into index when PutRefDispPropertyUnpack is still
        /// null and 129 once it is set; returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<AppendObjmodel> getBlockSizeSignHash(ref int index, ref int maximum, ref int stateCounter, System.Exception setPermissionSetsetFullTrust, ref System.Collections.Generic.List<AppendObjmodel> inList, ref string title, ref string[] arr, ref object outList, ref string pyEnvPath, ref Python.Runtime.Py.GILState gilstate, ref object moduleValue, ref object moduleText, ref object moduleObject, ref System.Collections.IEnumerator objectCollection, ref object currentImport, ref object importTarget, ref string defPattern, ref System.Collections.Generic.Dictionary<string, (string, string)> cachedPackages, ref System.Text.RegularExpressions.Regex importRegex, ref System.Collections.IEnumerator lineEnumerator, ref string pkgFilePath, ref string defLine, ref string importPattern, ref System.IDisposable lineDisposable, ref System.Collections.Generic.Dictionary<string, (string, string)> packageDictionary, ref bool flag, ref string[] lineArray, ref int lineIndex, ref string currentLine, ref System.Text.RegularExpressions.Match regexMatch, ref int matchIndex, ref int lineNumber, ref int number, ref int nextIndex, ref object matchedValue, ref string successLine, ref string replacedStr, ref bool importIndicator, ref string errorMsg, ref string exceptionInfo, ref System.Collections.Generic.List<string> arrList, ref object dynamicSource, ref object dynamicTarget, ref object dynamicValue, ref object dynamicResult, ref System.Collections.Generic.List<string> updatedImports, ref object responseValue, ref object dynamicItem, ref System.Collections.IEnumerator itemEnumerator, ref object currentItem, ref int outputLength, ref string outputText, ref bool isDone, ref string outputFileName, CodeIDEPythonComponent component)
        {
            // The Target delegate is called with its own holder object as the first argument,
            // followed by dynamicSource.
            var siteResult = GetRegistrableTypesInAssemblygetConfiguredGuid.GetStringArrayTypedByRef.Target(GetRegistrableTypesInAssemblygetConfiguredGuid.GetStringArrayTypedByRef, dynamicSource);
                dynamicValue = siteResult;

            int siteFlag;
                // The null test lets the caller go to the step that sets up that field the first
                // time and skip it later.
                siteFlag = (GetRegistrableTypesInAssemblygetConfiguredGuid.PutRefDispPropertyUnpack == null ? 0 : 1);
            int nextState = (siteFlag * 1 + 128);
            index = nextState;

            return default(System.Collections.Generic.List<AppendObjmodel>);
        }

        /// <summary>
        /// Disposes the version enumerator and sets maximum to 1; the returned list is null.
        /// </summary>
        private static System.Collections.Generic.List<PyRuntimeInfo> getSecondsGac(ref int index, ref int maximum, ref int stateCounter, System.Exception exception5, ref bool f3,
            ref System.Collections.Generic.List<PyRuntimeInfo> pyRuntimeInfosList, ref System.Collections.Generic.List<string>.Enumerator pyVersionsEnumerator,
            ref string pythonVersionToDetectString, ref string sysPlatformLowerCase, ref PyRuntimeInfo currentRuntime, ref string versionString, CodeIDEPythonComponent component)
        {
            // The enumerator is a struct passed by ref, so Dispose acts on the caller's own
            // variable rather than on a copy.
            pyVersionsEnumerator.Dispose();
            maximum = 1; return default(System.Collections.Generic.List<PyRuntimeInfo>);
        }

        /// <summary>
        /// Only sets iterationCount to 3; the script, document and Python arguments are not used.
        /// </summary>
        private static void PtrToStringAutoInvalidOperationNoValue(ref int assignmentCount, ref int iterationCount, ref int loopCount, System.Exception atIndex, ref string defLine, ref string importPattern, ref Python.Runtime.Py.GILState gilstate, ref object escapedCharacter, ref object keyValuePair, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document grasshopperDocument, ref PyObject pyObject2, ref Exception exceptionHolder, CodeIDEPythonComponent component)
        {
            iterationCount = 3;
        }

        /// <summary>
        /// Clears loopInstance, then checks versionText. Writes 742 into index when the text is
        /// null, empty or only whitespace and 743 when it has content; returns false.
        /// </summary>
        private static bool ExtensionOrAttributeTKINDINTERFACE(ref int index, ref int iterMax, ref int loopCounter, ref object matchState, ref Match iterator, ref Version loopInstance, string versionText)
        {
            // loopInstance is set to null before the check, so a version left over from an earlier
            // call does not remain.
            loopInstance = null;
            int blankFlag;
                // For example "   " gives 0 + 742 = 742, while "3.9" gives 743.
                blankFlag = (string.IsNullOrWhiteSpace(versionText) ? 0 : 1);
            int nextState = blankFlag * 1 + 742; index = nextState;

            return default(bool);
        }

        /// <summary>
        /// Writes 6 into iterVar and 327 into orderVar, the same values
        /// getLockedGetDelegateForFunctionPointer writes, but it leaves the process running and
        /// stateVar unchanged.
        /// </summary>
        private static void setIgnoreCasegetChannelName(ref int stateVar, ref int iterVar, ref int orderVar, System.Exception errVar, System.Diagnostics.Process operationVar)
        {
            iterVar = 6; orderVar = 327;
        }

        /// <summary>
        /// Advances packageEnumerator1 and writes 570 into numberOfPackages when another package
        /// line is available or 574 at the end; returns null.
        /// </summary>
        private static string AttributeTypeGrovelForResourceSet(ref int numberOfPackages, ref int maximumIterations, ref int loopCounter, System.Exception caughtException, ref System.Diagnostics.Process processOu, ref object fis, ref System.Text.RegularExpressions.Regex regexEu, ref System.Collections.IEnumerator packageEnumerator1, ref string depFilePath, ref string line10, ref string packageName, ref System.IDisposable enumeratorDisposable)
        {
            int hasNext;
            // The enumerator moves forward on each call, so repeated calls walk the sequence one
            // item at a time.
            hasNext = (packageEnumerator1.MoveNext() ? 1 : 0);
            // Example: an item gives 1 * -4 + 574 = 570; exhausted gives 574.
            int nextState = hasNext * -4 + 574; numberOfPackages = nextState;

return default(string);
        }

        /// <summary>
        /// Produces an empty string from an empty char array, stores the array in charBuffer, sets
        /// maximum to 0 and returns the empty string; resultText is not touched.
        /// </summary>
        private static string MinimumLevelgetAsDecimal(ref int index, ref int maximum, ref int stateCounter, ref object charBuffer, ref string resultText)
        {
            char[] emptyChars = new char[0];
            charBuffer = emptyChars;
            // A string built from a zero-length char array is empty, so the caller gets "" rather
            // than null.
            string myFile; myFile = new String(emptyChars); maximum = 0; return myFile;
        }

        /// <summary>
        /// Points the Python engine at the home directory of the selected runtime held in the
        /// component-wide pyRuntimeInfo field, then checks that runtime's SysPath. Writes 517 into
        /// index when SysPath is null or empty and 516 when it has a value.
        /// </summary>
        private static void getFullTypeNameReorderArgumentArray(ref int index, ref int loopCounter, ref int stateCounter, ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV setActivityOptionsNullReferenceExceptionOnAV, ref object stateObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageHandler, CodeIDEPythonComponent component)
        {
            // The value comes from the static pyRuntimeInfo field, not from any ref argument, so
            // that field must already hold a runtime or this line throws.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome; int sysPathFlag;
                // Null and empty are treated alike; a SysPath of only spaces counts as present and
                // gives 516.
                sysPathFlag = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0);
                int nextState = sysPathFlag * 1 + 516;
                    index = nextState;
        }
    }
}

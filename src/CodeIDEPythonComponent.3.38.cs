/*
 * Each method here is one step of a larger state machine in the Python component. Each step takes
 * that machine's locals by reference, does one small piece of work, and records the successor by
 * writing state, nextState or auxState. Because the locals are passed by ref, whatever one step
 * stores is what later steps see: a split line array, a result tuple, a directory name, a reset
 * enumerator. Most steps return default, so data moves only through those ref parameters. Several
 * steps pick between two successor codes by scaling a 0/1 flag and adding a base. The work covers
 * splitting text into lines, calling a Python callable and sizing its outputs, reading Grasshopper
 * inputs, extending search paths, checking dynamic call-site caches, and disposing enumerators.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Terminal-style step with no work of its own: it sets nextState to 3 and auxState to 446
        /// and hands back a null string. The caller must rely on those two codes, not on the return
        /// value.
        /// </summary>
        private static string DTTTargetTypeToken(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref Process process, ref object outputLock, ref Regex pattern, ref IEnumerator iterator, ref string fileName, ref string arguments, ref string output, ref string errorOutput, ref string line, ref string message, ref IDisposable disposable)
        {
            nextState = 3;
            auxState = 446;
            string result = default;
            return result;
        }
        /// <summary>
        /// Pure transition step of the text/Python machine: it touches none of the many ref locals
        /// and only sets the two codes.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> HaveTimeGetMembers(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            // Writes nextState 3 and auxState 173; state is left as it was, so the caller's
            // current state code is still in force.
            nextState = 3;
            auxState = 173;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Tests whether dynamicValue equals null through the C# runtime binder rather than a
        /// static comparison, because dynamicValue is only known at run time. The result then
        /// selects the next state.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> getEscapedCodeBaseAddOvfUn(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            // The IsTrue call site is rebuilt and stored on every call, replacing any cached one.
            // It converts the dynamic equality result to a plain bool.
            SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.CaseInsensitiveReportEvent = CallSite<Func<CallSite, object, bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            // Target and site are read into locals before the equality site is checked and
            // possibly created. The IsTrue delegate is then invoked with the site it belongs to.
            Func<CallSite, object, bool> isTrueTarget = SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.CaseInsensitiveReportEvent.Target;
            CallSite<Func<CallSite, object, bool>> isTrueSite = SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.CaseInsensitiveReportEvent;
            // Lazy cache: the binary Equal call site is built only the first time, then reused
            // from the shared static field. The second argument is flagged Constant because the
            // code always passes the literal null.
            if (SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.GetDoubleArrayStrict == null)
            {
                SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.GetDoubleArrayStrict = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null) }));
            }
            // The equality result becomes 1 or 0, times 18, plus 150. Example: dynamicValue is
            // null, so IsTrue gives true, 1*18+150 = 168. Any other value gives 0*18+150 = 150.
            int nextValue = (isTrueTarget(isTrueSite, SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.GetDoubleArrayStrict.Target(SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.GetDoubleArrayStrict, dynamicValue, null)) ? 1 : 0) * 18 + 150;
            state = nextValue;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Prepares a line-by-line rewrite pass over text. It resets the per-line replacement map
        /// and the changed flag, splits the text, and starts at the first line before moving to
        /// state 76.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SuspendedTYPEATTR(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            System.Collections.Generic.Dictionary<string, (string pattern, string replacement)> newReplacements;
            // A fresh dictionary each pass, so replacements collected for an earlier text do not
            // carry over. Keys are strings and values hold a pattern/replacement pair.
            newReplacements = new Dictionary<string, (string pattern, string replacement)>();
            lineReplacements = newReplacements;
            bool notChanged = false;
            changed = notChanged;
            // Splitting only on '\n' leaves any '\r' at the end of each line. For "a\r\nb" the
            // lines are "a\r" and "b". An empty text yields one empty line, and a null text throws
            // before any state is set.
            string[] splitLines = text.Split('\n');
            lines = splitLines;
            int firstLine = 0;
            lineIndex = firstLine;
            // lineIndex starts at 0, so the step for state 76 begins with lines[0]. The changed
            // flag starts false so that only later edits can set it.
            state = 76;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Chooses the next state from whether the class-level pyRuntimeInfo has been filled in.
        /// None of the ref arguments are used.
        /// </summary>
        private static void HexBinaryStoreOperationMetadataProperty(ref int state, ref int nextState, ref int auxState, ref object syncRoot, ref string pythonLibDir, ref SetNumberOfFramesReflectionRestrictedMemberAccess closure, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent owner)
        {
            // Null runtime info gives 1*0+334 = 334. Any runtime info present gives 335.
            int hasRuntimeInfo = pyRuntimeInfo == null ? 0 : 1; int nextValue = 1 * hasRuntimeInfo + 334;
            state = nextValue;
        }
        /// <summary>
        /// Releases the resource held in disposable, then moves on through nextState 4. It must run
        /// after the work that used that resource, and a null disposable would throw here.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> TimeZoneTokenConstructorName(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            disposable.Dispose();
            nextState = 4;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Pure transition: sets state to 683 and returns false. The name-lookup locals passed by
        /// ref (names, enumerator, candidate, found) are not touched here.
        /// </summary>
        private static bool getIsJITTrackingEnabledLocalApplicationData(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref string name, ref object syncRoot, ref HashSet<string> names, ref GhostWriter.Properties.getIsServerGCLeave.ConfigureOptional option, ref IEnumerator<string> enumerator, ref string currentName, ref string candidate, ref bool found, CodeIDEPythonComponent owner)
        {
            state = 683;
            bool returned = default;
            return returned;
        }
        /// <summary>
        /// Normalises a Python call's result into a tuple and sizes the output loop. outputCount is
        /// capped by both the number of returned values and the number of output items, and
        /// outputIndex is reset to 0.
        /// </summary>
        private static void GetOrAddAllowDashes(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref object input, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> items, ref object[] values, ref int valueIndex, ref int inputIndex, ref object value, ref Type valueType, ref object method, ref MethodInfo methodInfo, ref object[] methodArgs, ref MethodInfo invokeMethod, ref object invokeResult, ref Type targetType, ref object instance, ref MethodInfo constructor, ref object[] constructorArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasArgs, ref PyTuple pyArgTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            // A non-tuple result is wrapped as a one-element tuple, so a function returning a
            // single value is handled like one returning (value,). Example: return 5 becomes a
            // tuple of length 1.
            PyTuple tuple = PyTuple.IsTupleType(pyResult) ? new PyTuple(pyResult) : new PyTuple(new PyObject[] { pyResult });
            resultTuple = tuple;
            int limit;
            // Takes the smaller of the tuple length and items.Count, with the long length cast to
            // int. Example: a 3-tuple with 2 output items gives 2. A 1-tuple with 4 items gives 1,
            // so the extra outputs receive nothing from this result.
            if (resultTuple.Length() < items.Count) { limit = (int)resultTuple.Length(); } else { limit = items.Count; }
            outputCount = limit;
            outputIndex = 0;
            // State 272 is entered with outputIndex 0 and outputCount already fixed, so that step
            // can walk indices 0 through outputCount-1.
            state = 272;
        }
        /// <summary>
        /// Adds the entries produced from the trimmed pathText to searchPaths, then branches on
        /// whether a runtime has already been found.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo MonthNamesUnitySerializationHolder(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref bool isFound, ref List<string> searchPaths, ref string searchPath, ref object syncRoot, ref string[] entries, ref int entryIndex, ref string entry, ref string candidate, ref List<string> directories, ref List<string> executables, ref IEnumerator<string> enumerator, ref string currentPath, ref string version, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string home, ref CodeIDEPythonComponent.PyRuntimeInfo foundInfo, string pathText, CodeIDEPythonComponent owner)
        {
            // pathText is trimmed first so leading or trailing whitespace cannot reach
            // owner.ResourceTypeResourcesDependencyEventItfInfo. AddRange appends, so entries
            // already in searchPaths are kept and duplicates are not removed.
            searchPaths.AddRange(owner.ResourceTypeResourcesDependencyEventItfInfo(pathText.Trim()));
            // isFound false gives 0*1+479 = 479. isFound true gives 480.
            int nextValue = (isFound ? 1 : 0) * 1 + 479;
            state = nextValue;
            CodeIDEPythonComponent.PyRuntimeInfo returned = default;
            return returned;
        }
        /// <summary>
        /// Branches on whether the cached call site GetAllFuncCustDatasetTaskScheduler exists yet,
        /// the same lazy-cache check that getEscapedCodeBaseAddOvfUn does inline.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> InternalMessageWrapperMetadataSectionRequestedExecutionLevelUIAccess(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            int siteReady;
            if (SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.GetAllFuncCustDatasetTaskScheduler == null) { siteReady = 0; } else { siteReady = 1; }
            // No site cached gives 136; a site already created gives 137.
            int nextValue = 1 * siteReady + 136;
            state = nextValue;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Final step of a string-collecting loop: the enumerator is disposed once iteration is
        /// over, and the machine continues at nextState 3.
        /// </summary>
        private static List<string> InstalledUICulturePinnableBufferCacheEventSource(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<string> results, ref object syncRoot, ref IEnumerator<string> enumerator, ref string item, ref string matchValue, string input)
        {
            // Dispose is called unconditionally, so enumerator must be non-null by the time this
            // step runs.
            enumerator.Dispose();
            var nextValue = 3;
            nextState = nextValue;
            List<string> returned = default;
            return returned;
        }
        /// <summary>
        /// Passes order straight through as the return value and sets nextState to 0. hash, seed,
        /// pointer and the other value arguments are left unchanged.
        /// </summary>
        private static string WriteThroughgetOrder(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref uint hash, ref uint seed, ref nint pointer, ref string value, ref string otherValue, ref object syncRoot, ref string order)
        {
            string orderPass = order;
            nextState = 0;
            return orderPass;
        }
        /// <summary>
        /// Branches on whether the AccountGuestSidLock call site has been cached: null gives 78,
        /// non-null gives 79.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SetObservedEnumConnectionPoints(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            int siteReady;
            if (SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.AccountGuestSidLock == null) { siteReady = 0; } else { siteReady = 1; }
            int nextValue = 1 * siteReady + 78;
            state = nextValue;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Reads one Grasshopper input by index into value, then branches on whether the data
        /// arrived wrapped in an IGH_Goo container.
        /// </summary>
        private static void CleanupWorkListElementsetShortestDayNames(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref object input, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> items, ref object[] values, ref int valueIndex, ref int inputIndex, ref object value, ref Type valueType, ref object method, ref MethodInfo methodInfo, ref object[] methodArgs, ref MethodInfo invokeMethod, ref object invokeResult, ref Type targetType, ref object instance, ref MethodInfo constructor, ref object[] constructorArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasArgs, ref PyTuple pyArgTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            // value is cleared first, so the read starts from null rather than whatever an earlier
            // input left in it.
            object empty = null;
            value = empty;
            // GetData<object> reads the item at inputIndex. Its boolean result is ignored, so the
            // branch below depends only on what value holds afterwards.
            dataAccess.GetData<object>(inputIndex, ref value);
            int notGoo;
            // The flag is inverted: 1 means not IGH_Goo. A null value also counts as not IGH_Goo,
            // because the is test is false for null.
            if (value is Grasshopper.Kernel.Types.IGH_Goo) { notGoo = 0; } else { notGoo = 1; }
            // Goo input gives 241. Raw or null input gives 242, where the unwrapped path
            // continues.
            int nextValue = 1 * notGoo + 241;
            state = nextValue;
        }
        /// <summary>
        /// Pure transition step: sets nextState to 4 and touches none of the other locals.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SEPYearSuffUnregisterTypeForComClients(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            nextState = 4;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Derives the containing directory of filePath and moves to state 388, where it is read
        /// back from directory.
        /// </summary>
        private static string EnsuresThreadTransferSendObj(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<string> relativePaths, ref string filePath, ref string directory, ref object syncRoot, ref string absolutePath, ref List<string>.Enumerator pathEnumerator, ref string relativePath, ref string[] parts, ref int partIndex, ref string hash, ref IEnumerator<string> lineEnumerator, ref string line, ref IEnumerator<string> otherEnumerator, ref string targetText, ref string targetString)
        {
            // For a file path such as C:\scripts\tool.py this yields C:\scripts. A root path or a
            // bare file name gives null or an empty string, which later steps would see in
            // directory.
            string directoryName = Path.GetDirectoryName(filePath);
            directory = directoryName;
            state = 388;
            string returned = default;
            return returned;
        }
        /// <summary>
        /// Trims text, finds its first '.', and branches on whether a dot sits after at least one
        /// character.
        /// </summary>
        private static void IEnumSTORECATEGORYSUBCATEGORYEnumCategoryInstances(ref int state, ref int nextState, ref int auxState, ref int dotIndex, ref string text, HashSet<string> categories)
        {
            // text is written back trimmed, so later steps and the caller see the trimmed form
            // too.
            string trimmed = text.Trim();
            text = trimmed;
            // IndexOf finds the first dot only. For "os.path.join" dotIndex is 2.
            int indexOfDot = text.IndexOf('.');
            dotIndex = indexOfDot;
            // The flag is inverted by (flag-1)*-1. A dot at position 1 or later gives 555, as with
            // "os.path" (dotIndex 2). No dot ("numpy", -1) or a leading dot (".x", 0) gives 556.
            int nextValue = ((dotIndex > 0 ? 1 : 0) + -1) * -1 * 1 + 555;
            state = nextValue;
        }
        /// <summary>
        /// Calls the owner's stored Python callable with positional and keyword arguments, keeps
        /// the result, and branches on how many output items there are.
        /// </summary>
        private static void GetTypeInfoOfGuidDefaultAlias(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref object input, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> items, ref object[] values, ref int valueIndex, ref int inputIndex, ref object value, ref Type valueType, ref object method, ref MethodInfo methodInfo, ref object[] methodArgs, ref MethodInfo invokeMethod, ref object invokeResult, ref Type targetType, ref object instance, ref MethodInfo constructor, ref object[] constructorArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasArgs, ref PyTuple pyArgTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            // The owner field is cast to PyObject, so anything else stored there throws
            // InvalidCastException. A Python exception inside the call surfaces as a
            // PythonException, matching the pythonError local the machine carries.
            PyObject invoked = ((PyObject)owner.getChannelNameTYPEFLAGFAGGREGATABLE).Invoke(pyArgTuple, pyKwargs);
            pyResult = invoked;
            // More than one output item gives 264; zero or one gives 274. Example: items.Count 3
            // gives ((1-1)*-1)*10+264 = 264, and items.Count 1 gives ((0-1)*-1)*10+264 = 274.
            int nextValue = ((items.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 264;
            state = nextValue;
        }
        /// <summary>
        /// Pure transition: sets nextState to 0. sourcePath, targetPath and error are passed in but
        /// not used here.
        /// </summary>
        private static void NoPromptRemotingConfiguration(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref object syncRoot, ref string sourcePath, ref string targetPath, ref Exception error, CodeIDEPythonComponent owner)
        {
            var nextValue = 0; nextState = nextValue;
        }
        /// <summary>
        /// Pure transition step: sets nextState to 4 and returns no list.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> PEPlusDSASignatureDeformatter(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            nextState = 4;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Checks whether the current tuple element pyItem is missing and picks the next state
        /// accordingly.
        /// </summary>
        private static void ProgIdAttributegetDefaultAlias(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref object input, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> items, ref object[] values, ref int valueIndex, ref int inputIndex, ref object value, ref Type valueType, ref object method, ref MethodInfo methodInfo, ref object[] methodArgs, ref MethodInfo invokeMethod, ref object invokeResult, ref Type targetType, ref object instance, ref MethodInfo constructor, ref object[] constructorArgs, ref Py.GILState gilState, ref List<PyObject> pyArgs, ref PyDict pyKwargs, ref int argIndex, ref bool hasArgs, ref PyTuple pyArgTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int outputCount, ref int outputIndex, ref PyObject pyItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent owner, IGH_DataAccess dataAccess)
        {
            int itemMissing;
            // Casting to object makes this a plain reference test, so no equality operator defined
            // for PyObject takes part in it.
            if ((object)pyItem != null) { itemMissing = 0; }
            else { itemMissing = 1; }
            // A present item gives 269; a null item gives 270.
            int nextValue = itemMissing * 1 + 269;
            state = nextValue;
        }
        /// <summary>
        /// Pure transition: sets nextState to 0 without using the closure or messageBuilder locals.
        /// </summary>
        private static void VarArgMethodTotalMilliseconds(ref int state, ref int nextState, ref int auxState, ref object syncRoot, ref string pythonLibDir, ref SetNumberOfFramesReflectionRestrictedMemberAccess closure, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent owner)
        {
            nextState = 0;
        }
        /// <summary>
        /// Takes the current element of the regex match loop, then branches on whether the
        /// LeaseStateNoOptimization call site is cached yet.
        /// </summary>
        private static List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> ResetConnectAccessTaskTransfer(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> result, ref string pythonLibDir, ref string[] paths, ref object id, ref string moduleNamespace, ref Py.GILState gilState, ref object translatedCode, ref object module, ref object pyCode, ref IEnumerator pyIterator, ref object info, ref object matchObject, ref string text, ref Dictionary<string, (string pattern, string replacement)> replacementMap, ref Regex variableRegex, ref IEnumerator matchIterator, ref string beforeMatch, ref string varName, ref string matchValue, ref IDisposable disposable, ref Dictionary<string, (string pattern, string replacement)> lineReplacements, ref bool changed, ref string[] lines, ref int lineIndex, ref string matchText, ref Match match, ref int index, ref int count, ref int position, ref int offset, ref object gilLock, ref string referenceName, ref string escapedWord, ref bool isPartOfMatch, ref string memberName, ref string pyNode, ref List<string> pythonFiles, ref object varList, ref object destVar, ref object command, ref object fileCount, ref List<string> upgradedPackages, ref object current, ref object dynamicValue, ref IEnumerator rowIterator, ref object rows, ref int depth, ref string beforeQuote, ref bool isWrapped, ref string argument, CodeIDEPythonComponent owner)
        {
            // Current is only valid after a MoveNext that returned true, so this step must follow
            // one. The element is stored as object in current.
            object currentItem = matchIterator.Current;
            current = currentItem;
            int siteReady;
            if (SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.LeaseStateNoOptimization == null) { siteReady = 0; } else { siteReady = 1; }
            // No cached site gives 143; an existing site gives 144.
            int nextValue = siteReady * 1 + 143;
            state = nextValue;
            List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> returned = default;
            return returned;
        }
        /// <summary>
        /// Membership check for collecting strings without repeats: it chooses whether item is
        /// already in results.
        /// </summary>
        private static List<string> getKeySizeICriticalNotifyCompletion(ref int state, ref int nextState, ref int auxState, Exception pendingException, ref List<string> results, ref object syncRoot, ref IEnumerator<string> enumerator, ref string item, ref string matchValue, string input)
        {
            // List.Contains is a linear, case-sensitive comparison. An item already present gives
            // 464; a new item gives 463.
            int nextValue = (results.Contains(item) ? 1 : 0) * 1 + 463;
            state = nextValue;
            List<string> returned = default;
            return returned;
        }
    }
}

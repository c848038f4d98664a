/*
 * Holds static step methods for the Python-scripted Grasshopper component. Each performs one small
 * action and then reports where control goes next through the ref parameters nextState, exitAction
 * and exitTarget. Locals that must live across steps, such as enumerators, the Py.GILState handle,
 * Python objects and output lists, are passed by ref, so whatever one step writes is seen by the
 * step that runs after it. A branch turns a condition into 0 or 1, multiplies it by a step size
 * and adds a base state number, so one expression picks between two successors. A run ends when a
 * step sets exitAction, sometimes with an exitTarget or a return value, while the other steps
 * return default and set only nextState.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the successor from the static pythonReadyThisSolve flag alone. None of the many
        /// ref locals is written here, so they reach the next step unchanged.
        /// </summary>
        private static void TKINDMAXgetNone(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref object codeOutputGoo, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> localCodeOutput, ref object[] args, ref int index, ref int innerIndex, ref object engine, ref Type type, ref object noBomCallSite, ref MethodInfo noBomMethod, ref object[] noBomArgs, ref MethodInfo method, ref object userCultureCallSite, ref Type pyEngineType, ref object userCultureSite, ref MethodInfo userCultureMethod, ref object[] userCultureArgs, ref Py.GILState gil, ref List<PyObject> disposeImmediately, ref PyDict locals, ref int protectEnvironment, ref bool areResultsNotNone, ref PyTuple result, ref PyObject readPythonFile, ref PyTuple pyCommand, ref int needCast, ref int customiseSourceCode, ref PyObject readPythonFileObject, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The flag becomes 0 or 1 with a step of 1, so true gives 1*1+224 = 225 and false
            // gives 0*1+224 = 224.
            int num = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
            nextState = num;
        }

        /// <summary>
        /// Branches on whether component.setAccessMaskAlways holds a value. No other ref local is
        /// touched, so the GIL handle, module and document references pass through unchanged.
        /// </summary>
        private static void ReadStringOnlyReferenceRegistered(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref string code, ref string scriptPath, ref Py.GILState gil, ref object scriptObject, ref object scopeObject, ref PyModule module, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject source, ref Exception exception, CodeIDEPythonComponent component)
        {
            // The test is inverted relative to most steps here: null yields 1*1+460 = 461, and any
            // non-null value takes the base number 460.
            int num = (component.setAccessMaskAlways != null ? 0 : 1) * 1 + 460;
            nextState = num;
        }

        /// <summary>
        /// Ends the run with exitAction 4 and exitTarget 81. The list it returns is default (null),
        /// and the caller reading exitAction decides what those two codes lead to.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ManualResetEventSlimEnableActivateAsActivator(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref string code, ref string[] codeLines, ref object goo, ref string typeName, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string rawDirectives, ref Dictionary<string, (string, string)> parsedDirectives, ref Regex bracketPattern, ref IEnumerator secondEnumerator, ref string hookPath, ref string indentedLines, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedTypes, ref bool declarationClosed, ref string[] lines, ref int lineIndex, ref string declaration, ref Match match, ref int endPosition, ref int commentIndex, ref int count, ref int materializedCount, ref object item, ref string textBytes, ref string typeKeyword, ref bool found, ref string name, ref string typeNameText, ref List<string> codeText, ref object assemblyObject, ref object metaObject, ref object namespaceObject, ref object tempObject, ref List<string> outputLines, ref object pendingValue, ref object pendingItem, ref IEnumerator thirdEnumerator, ref object structValue, ref int position, ref string textByte, ref bool resolvedKind, ref string lastTextByte, CodeIDEPythonComponent component)
        {
            exitAction = 4;
            exitTarget = 81;
            return default;
        }

        /// <summary>
        /// Tests only inputFile. The other path strings, such as primaryPath and inputFileMeta, are
        /// carried through unchanged for later steps.
        /// </summary>
        private static void IsFamilyMonitoringIsEnabled(ref int nextState, ref int exitAction, ref int exitTarget, ref object goo, ref string primaryPath, ref string fileExtPart, ref string filePart, ref string directoryName, ref string taskDirectoryName, ref string deviceDirectoryName, ref string fileName, ref string fileExtension, ref string inputFile, ref string inputFileFolder, ref string inputFileMeta, ref string inputFileMetaExtensions, ref string metadataEntry, ref string metaLines, ref string hookScript, ref string stringDescription, ref string codeDescription, string folderName, string directoryNameMetaExtensions, CodeIDEPythonComponent component)
        {
            // An existing file gives 1*1+32 = 33, anything else gives 32. File.Exists returns
            // false instead of throwing for null, empty or malformed paths, and also when access
            // is denied, so all of those cases land on 32.
            int num = (System.IO.File.Exists(inputFile) ? 1 : 0) * 1 + 32;
            nextState = num;
        }

        /// <summary>
        /// Sets exitAction 1 without writing exitTarget, so exitTarget keeps whatever an earlier
        /// step left in it. The returned list is default.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> setReturnValueLdlocS(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref string code, ref string[] codeLines, ref object goo, ref string typeName, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string rawDirectives, ref Dictionary<string, (string, string)> parsedDirectives, ref Regex bracketPattern, ref IEnumerator secondEnumerator, ref string hookPath, ref string indentedLines, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedTypes, ref bool declarationClosed, ref string[] lines, ref int lineIndex, ref string declaration, ref Match match, ref int endPosition, ref int commentIndex, ref int count, ref int materializedCount, ref object item, ref string textBytes, ref string typeKeyword, ref bool found, ref string name, ref string typeNameText, ref List<string> codeText, ref object assemblyObject, ref object metaObject, ref object namespaceObject, ref object tempObject, ref List<string> outputLines, ref object pendingValue, ref object pendingItem, ref IEnumerator thirdEnumerator, ref object structValue, ref int position, ref string textByte, ref bool resolvedKind, ref string lastTextByte, CodeIDEPythonComponent component)
        {
            exitAction = 1;
            return default;
        }

        /// <summary>
        /// Same existence test as IsFamilyMonitoringIsEnabled, but on primaryPath and with a
        /// different base, so the two checks lead to separate successor pairs.
        /// </summary>
        private static void getActivationTypeHashReference(ref int nextState, ref int exitAction, ref int exitTarget, ref object goo, ref string primaryPath, ref string fileExtPart, ref string filePart, ref string directoryName, ref string taskDirectoryName, ref string deviceDirectoryName, ref string fileName, ref string fileExtension, ref string inputFile, ref string inputFileFolder, ref string inputFileMeta, ref string inputFileMetaExtensions, ref string metadataEntry, ref string metaLines, ref string hookScript, ref string stringDescription, ref string codeDescription, string folderName, string directoryNameMetaExtensions, CodeIDEPythonComponent component)
        {
            // An existing file gives 19 and a missing or unusable path gives 18. As with
            // inputFile, File.Exists reports false rather than throwing on bad input.
            int num = (System.IO.File.Exists(primaryPath) ? 1 : 0) * 1 + 18;
            nextState = num;
        }

        /// <summary>
        /// Records the exception handed in as failureException under both scriptException and
        /// exceptionStage, so a later step can read it from either. It then moves on to 218
        /// unconditionally.
        /// </summary>
        private static void IDictionaryArgumentOutOfRangeListInsert(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref Task commandTask, ref object taskResult, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception scriptException, ref Exception exceptionStage, ref string indentedCode, CodeIDEPythonComponent component)
        {
            scriptException = failureException;
            exceptionStage = scriptException;
            nextState = 218;
        }

        /// <summary>
        /// Ends the run with exitAction 3 and exitTarget 220. Nothing else is written, so the task,
        /// awaiter and GIL locals stay as they were.
        /// </summary>
        private static void getTargetTypeNameFormatLiterals(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref Task commandTask, ref object taskResult, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception scriptException, ref Exception exceptionStage, ref string indentedCode, CodeIDEPythonComponent component)
        {
            exitAction = 3;
            exitTarget = 220;
        }

        /// <summary>
        /// Unconditional move to state 239 with no other effect on the shared locals.
        /// </summary>
        private static void EnabledgetNextActivator(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref object codeOutputGoo, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> localCodeOutput, ref object[] args, ref int index, ref int innerIndex, ref object engine, ref Type type, ref object noBomCallSite, ref MethodInfo noBomMethod, ref object[] noBomArgs, ref MethodInfo method, ref object userCultureCallSite, ref Type pyEngineType, ref object userCultureSite, ref MethodInfo userCultureMethod, ref object[] userCultureArgs, ref Py.GILState gil, ref List<PyObject> disposeImmediately, ref PyDict locals, ref int protectEnvironment, ref bool areResultsNotNone, ref PyTuple result, ref PyObject readPythonFile, ref PyTuple pyCommand, ref int needCast, ref int customiseSourceCode, ref PyObject readPythonFileObject, ref PythonException pythonException, ref Exception exception, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            nextState = 239;
        }

        /// <summary>
        /// A fresh outputLines list replaces any earlier one each time this step runs, so lines
        /// gathered on an earlier pass are not carried into this one.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> LdsfldIsRetval(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref string code, ref string[] codeLines, ref object goo, ref string typeName, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string rawDirectives, ref Dictionary<string, (string, string)> parsedDirectives, ref Regex bracketPattern, ref IEnumerator secondEnumerator, ref string hookPath, ref string indentedLines, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedTypes, ref bool declarationClosed, ref string[] lines, ref int lineIndex, ref string declaration, ref Match match, ref int endPosition, ref int commentIndex, ref int count, ref int materializedCount, ref object item, ref string textBytes, ref string typeKeyword, ref bool found, ref string name, ref string typeNameText, ref List<string> codeText, ref object assemblyObject, ref object metaObject, ref object namespaceObject, ref object tempObject, ref List<string> outputLines, ref object pendingValue, ref object pendingItem, ref IEnumerator thirdEnumerator, ref object structValue, ref int position, ref string textByte, ref bool resolvedKind, ref string lastTextByte, CodeIDEPythonComponent component)
        {
            outputLines = new List<string>();
            // Branches on the static getURLProviderName.getMinSizeAccess: null gives 0*1+151 =
            // 151, and a set value gives 152.
            int num = (CodeIDEPythonComponent.getURLProviderName.getMinSizeAccess == null ? 0 : 1) * 1 + 151;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Ends with exitAction 6 and exitTarget 600 without writing result. This sets it apart
        /// from OffsetLowgetResourceLocation, which copies value into result and targets 601.
        /// </summary>
        private static string TXNGetTypeInfoName(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref uint length, ref uint index, ref IntPtr buffer, ref string value, ref string text, ref object state, ref string result)
        {
            exitAction = 6;
            exitTarget = 600;
            return default;
        }

        /// <summary>
        /// Unconditional move to state 76. The returned list is default and has no meaning for the
        /// caller.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> getCurrentIdCompatibleFrameworksMetadataEntry(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref string code, ref string[] codeLines, ref object goo, ref string typeName, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string rawDirectives, ref Dictionary<string, (string, string)> parsedDirectives, ref Regex bracketPattern, ref IEnumerator secondEnumerator, ref string hookPath, ref string indentedLines, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedTypes, ref bool declarationClosed, ref string[] lines, ref int lineIndex, ref string declaration, ref Match match, ref int endPosition, ref int commentIndex, ref int count, ref int materializedCount, ref object item, ref string textBytes, ref string typeKeyword, ref bool found, ref string name, ref string typeNameText, ref List<string> codeText, ref object assemblyObject, ref object metaObject, ref object namespaceObject, ref object tempObject, ref List<string> outputLines, ref object pendingValue, ref object pendingItem, ref IEnumerator thirdEnumerator, ref object structValue, ref int position, ref string textByte, ref bool resolvedKind, ref string lastTextByte, CodeIDEPythonComponent component)
        {
            nextState = 76;
            return default;
        }

        /// <summary>
        /// Produces an empty string from a zero-length char array and also stores that array in
        /// gooObject. Afterwards gooObject is an empty char[] rather than null, which matters to
        /// any later step that tests it for null.
        /// </summary>
        private static string StructuralComparisonsAssemblyReferenceDependentAssemblyResourceFallbackCulture(ref int nextState, ref int exitAction, ref int exitTarget, ref object gooObject, ref string text)
        {
            char[] empChars = new char[0];
            gooObject = empChars;
            string result = new string(empChars);
            exitAction = 0;
            return result;
        }

        /// <summary>
        /// Adds current before advancing, so current must already hold the element from the
        /// previous successful MoveNext. No duplicate check is made, and repeated strings are all
        /// kept.
        /// </summary>
        private static List<string> TimergetNegativeInfinitySymbol(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<string> results, ref bool found, ref string text, ref object item, ref IEnumerator<string> enumerator, ref string current, ref string line, ref string trimmed)
        {
            results.Add(current);
            // The negative step sends a continuing loop to a lower state: MoveNext true gives
            // 1*-5+714 = 709, and exhaustion gives 714.
            int num = (enumerator.MoveNext() ? 1 : 0) * -5 + 714;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Copies value into the ref result before ending with exitAction 6 and exitTarget 601. The
        /// caller therefore finds the string in result rather than in the default return value.
        /// </summary>
        private static string OffsetLowgetResourceLocation(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref uint length, ref uint index, ref IntPtr buffer, ref string value, ref string text, ref object state, ref string result)
        {
            result = value;
            exitAction = 6;
            exitTarget = 601;
            return default;
        }

        /// <summary>
        /// Advances the untyped lineEnumerator. Whatever Current now refers to is read by the next
        /// step, not here.
        /// </summary>
        private static string setOpcodeAppDomain(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref Process process, ref object output, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string matchText, ref string result, ref IDisposable disposable)
        {
            // More lines give 1*-4+609 = 605, which continues the loop. An exhausted enumerator
            // gives 609.
            int num = (lineEnumerator.MoveNext() ? 1 : 0) * -4 + 609;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Sets exitAction 1 without an exitTarget and returns a default list, the same exit as
        /// setReturnValueLdlocS.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> PreferredBitMissingManifestResourceException(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref string code, ref string[] codeLines, ref object goo, ref string typeName, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string rawDirectives, ref Dictionary<string, (string, string)> parsedDirectives, ref Regex bracketPattern, ref IEnumerator secondEnumerator, ref string hookPath, ref string indentedLines, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedTypes, ref bool declarationClosed, ref string[] lines, ref int lineIndex, ref string declaration, ref Match match, ref int endPosition, ref int commentIndex, ref int count, ref int materializedCount, ref object item, ref string textBytes, ref string typeKeyword, ref bool found, ref string name, ref string typeNameText, ref List<string> codeText, ref object assemblyObject, ref object metaObject, ref object namespaceObject, ref object tempObject, ref List<string> outputLines, ref object pendingValue, ref object pendingItem, ref IEnumerator thirdEnumerator, ref object structValue, ref int position, ref string textByte, ref bool resolvedKind, ref string lastTextByte, CodeIDEPythonComponent component)
        {
            exitAction = 1;
            return default;
        }

        /// <summary>
        /// messageEnumerator is a List&lt;T&gt;.Enumerator, which is a struct. Passing it by ref is
        /// what makes MoveNext advance the caller's copy; passed by value, every call would advance
        /// a copy and the loop would never move forward.
        /// </summary>
        private static void CanResumeClassInterfaceAttribute(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // A further message gives 1*-2+284 = 282, and the end of the list gives 284.
            int num = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 284;
            nextState = num;
        }

        /// <summary>
        /// Checks PythonEngine.IsInitialized before any Python object is touched.
        /// </summary>
        private static bool TryAddCountTrademark(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref PyObject pyObject, ref Py.GILState gil, ref PyObject gooObject, ref object flagObject, ref BoundingBox failureBounds, ref object boundsObject, ref bool flag, ref BoundingBox clippedBounds, CodeIDEPythonComponent component)
        {
            // An initialized engine gives 401 and an uninitialized one gives 400. The bool return
            // is default and not the result.
            int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 400;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Ends with exitAction 0 alone. The task, awaiter and exception locals are left for the
        /// caller as they stand.
        /// </summary>
        private static void LoadModulesetHeaders(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref Task commandTask, ref object taskResult, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception scriptException, ref Exception exceptionStage, ref string indentedCode, CodeIDEPythonComponent component)
        {
            exitAction = 0;
        }

        /// <summary>
        /// Returns the names list itself, the same reference the other steps filled, not a copy.
        /// Changes the caller makes to the result are therefore made to that list.
        /// </summary>
        private static List<string> getXmlElementNameAssemblyQualifiedName(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref object item, ref string text, ref List<string> names, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            List<string> result = names;
            exitAction = 0;
            return result;
        }

        /// <summary>
        /// Ends with exitAction 0. None of its inputs are read in this step.
        /// </summary>
        private static void setLongDatePatternMemberEnd(ref int nextState, ref int exitAction, ref int exitTarget, ref string path, bool found, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            exitAction = 0;
        }

        private static void WindowClassEntryFieldIdATTDef(ref int nextState, ref int exitAction, ref int exitTarget, ref CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder holder, ref object state, CodeIDEPythonComponent component)
        {
            // Copies the PythonExe property of the static pyRuntimeInfo into the static pyExePath,
            // making that path visible to any code reading the field.
            pyExePath = pyRuntimeInfo.PythonExe;
            exitAction = 0;
        }

        /// <summary>
        /// Returns the PythonCartoon2 bitmap from the project's resources as the result, with
        /// exitAction 0.
        /// </summary>
        private static Bitmap GetOutArgNameEndDocument(ref int nextState, ref int exitAction, ref int exitTarget)
        {
            Bitmap icon = GhostWriter.Properties.Resources.PythonCartoon2;
            exitAction = 0;
            return icon;
        }

        /// <summary>
        /// index and length are uint, so the comparison is unsigned. When length is 0, no index
        /// passes the test.
        /// </summary>
        private static string BrSgetRuleSet(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref uint length, ref uint index, ref IntPtr buffer, ref string value, ref string text, ref object state, ref string result)
        {
            // index below length gives 1*-11+598 = 587, which continues the loop. Otherwise the
            // result is 598.
            int num = (index < length ? 1 : 0) * -11 + 598;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Py.GIL acquires the Python global interpreter lock and returns a GILState. The lock
        /// stays held until that handle is disposed, so it is kept in the ref gil where a later
        /// step can release it.
        /// </summary>
        private static void TransliteratedEnglishISection(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref string code, ref string scriptPath, ref Py.GILState gil, ref object scriptObject, ref object scopeObject, ref PyModule module, ref RhinoDoc doc, ref GH_Document ghDoc, ref PyObject source, ref Exception exception, CodeIDEPythonComponent component)
        {
            gil = Py.GIL();
            nextState = 463;
        }

        private static void OverflowExceptionSourceName(ref int nextState, ref int exitAction, ref int exitTarget, CodeIDEPythonComponent component)
        {
            // getAccessMaskNotify is read into a local so the null test and the Dispose act on the
            // same object.
            PyObject firstObject = component.getAccessMaskNotify;
            if ((object)firstObject == null)
            {
                // With no first object there is nothing to release, and
                // YearNumberTokenClientReceive is left untouched on this path.
                nextState = 453;
                return;
            }

            // The field is cleared right after Dispose and before the second object is read. This
            // way a failure on the second object cannot leave a disposed object in
            // getAccessMaskNotify.
            firstObject.Dispose();
            component.getAccessMaskNotify = null;
            PyObject secondObject = component.YearNumberTokenClientReceive;
            // If the second object is null, control goes to 454. The first has already been
            // disposed and its field cleared, so state 454 cannot dispose it again.
            if ((object)secondObject == null)
            {
                nextState = 454;
                return;
            }

            secondObject.Dispose();
            // The remaining fields are nulled only after both disposals, so a repeat cleanup finds
            // null and takes the 453 branch instead of disposing twice.
            component.AnsiCharMarshalerShadowCopyDirectories = null;
            // AnsiCharMarshalerShadowCopyDirectories is cleared here without being disposed, and
            // getAccessMaskNotify is set to null a second time, which leaves it unchanged.
            component.getAccessMaskNotify = null;
            component.YearNumberTokenClientReceive = null;
            exitAction = 0;
        }

        private static bool RemoveSurrogateCustomMarshaler(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref string code, ref string name, ref HashSet<string> names, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref object moduleObject, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string text, ref IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Ends with exitAction 4 and no exitTarget. The bool result is default, so the caller
            // must look at exitAction and not at this value.
            exitAction = 4;
            return default;
        }

        private static bool ImportAsAgnosticgetAppDomainInitializerArguments(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref string code, ref string name, ref HashSet<string> names, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref object moduleObject, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string text, ref IDisposable disposable, ref int index, ref string line, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            // Branches on the static IsPermissionElementStringSerializer.EncoderFallbackNaNSymbol:
            // null gives 338 and a set value gives 339.
            int num = (CodeIDEPythonComponent.IsPermissionElementStringSerializer.EncoderFallbackNaNSymbol == null ? 0 : 1) * 1 + 338;
            nextState = num;
            return default;
        }

        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> ILogicalThreadAffinativeNamespace(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref string code, ref string[] codeLines, ref object goo, ref string typeName, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string rawDirectives, ref Dictionary<string, (string, string)> parsedDirectives, ref Regex bracketPattern, ref IEnumerator secondEnumerator, ref string hookPath, ref string indentedLines, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedTypes, ref bool declarationClosed, ref string[] lines, ref int lineIndex, ref string declaration, ref Match match, ref int endPosition, ref int commentIndex, ref int count, ref int materializedCount, ref object item, ref string textBytes, ref string typeKeyword, ref bool found, ref string name, ref string typeNameText, ref List<string> codeText, ref object assemblyObject, ref object metaObject, ref object namespaceObject, ref object tempObject, ref List<string> outputLines, ref object pendingValue, ref object pendingItem, ref IEnumerator thirdEnumerator, ref object structValue, ref int position, ref string textByte, ref bool resolvedKind, ref string lastTextByte, CodeIDEPythonComponent component)
        {
            // The null test runs through dynamic binding, so an == operator defined on
            // pendingItem's runtime type takes part. Null gives 1*18+162 = 180, and any other
            // value gives 162.
            int num = (((dynamic)pendingItem == null) ? 1 : 0) * 18 + 162;
            nextState = num;
            return default;
        }

        private static List<string> getObjectAceFlagsgetHashAlgorithm(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<string> results, ref bool found, ref string text, ref object item, ref IEnumerator<string> enumerator, ref string current, ref string line, ref string trimmed)
        {
            // Ends with exitAction 4 and exitTarget 724. The string list it returns is default.
            exitAction = 4;
            exitTarget = 724;
            return default;
        }

        private static Dictionary<string, object> StringBuilderCachegetIsOptional(ref int nextState, ref int exitAction, ref int exitTarget, ref Dictionary<string, object> values, ref object state)
        {
            // Returns the values dictionary itself rather than a copy, so later changes by the
            // caller affect the shared instance.
            Dictionary<string, object> result = values;
            exitAction = 0;
            return result;
        }

        /// <summary>
        /// pyObject is cleared just before the test, so this step always resolves to 0*1+402 = 402.
        /// This is the same state SEPYearSuffgetExtraInfo reaches when its field is null.
        /// </summary>
        private static bool getFailureChangeNotify(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref PyObject pyObject, ref Py.GILState gil, ref PyObject gooObject, ref object flagObject, ref BoundingBox failureBounds, ref object boundsObject, ref bool flag, ref BoundingBox clippedBounds, CodeIDEPythonComponent component)
        {
            pyObject = null;
            int num = (pyObject == null ? 0 : 1) * 1 + 402;
            nextState = num;
            return default;
        }

        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> UndocksetCurrentDirectory(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> codeOutput, ref string code, ref string[] codeLines, ref object goo, ref string typeName, ref Py.GILState gil, ref object gooObject, ref object flagObject, ref object hooksObject, ref IEnumerator itemEnumerator, ref object currentItem, ref object itemValue, ref string rawDirectives, ref Dictionary<string, (string, string)> parsedDirectives, ref Regex bracketPattern, ref IEnumerator secondEnumerator, ref string hookPath, ref string indentedLines, ref string text, ref IDisposable disposable, ref Dictionary<string, (string, string)> parsedTypes, ref bool declarationClosed, ref string[] lines, ref int lineIndex, ref string declaration, ref Match match, ref int endPosition, ref int commentIndex, ref int count, ref int materializedCount, ref object item, ref string textBytes, ref string typeKeyword, ref bool found, ref string name, ref string typeNameText, ref List<string> codeText, ref object assemblyObject, ref object metaObject, ref object namespaceObject, ref object tempObject, ref List<string> outputLines, ref object pendingValue, ref object pendingItem, ref IEnumerator thirdEnumerator, ref object structValue, ref int position, ref string textByte, ref bool resolvedKind, ref string lastTextByte, CodeIDEPythonComponent component)
        {
            // Current is read into currentItem so later steps use this snapshot. It must follow a
            // MoveNext that returned true, since Current is undefined before the first move and
            // after the end.
            currentItem = itemEnumerator.Current;
            // The static HasEmbeddedSourceXmlToFieldTypeMap being null gives 64, and a set value
            // gives 65.
            int num = (CodeIDEPythonComponent.getURLProviderName.HasEmbeddedSourceXmlToFieldTypeMap == null ? 0 : 1) * 1 + 64;
            nextState = num;
            return default;
        }

        /// <summary>
        /// Returns null rather than an empty dictionary, so a caller must check for null before
        /// reading entries.
        /// </summary>
        private static Dictionary<string, object> IOCompletionCallbackGetUserStoreForDomain(ref int nextState, ref int exitAction, ref int exitTarget, ref Dictionary<string, object> values, ref object state)
        {
            exitAction = 0;
            return null;
        }

        /// <summary>
        /// Returns false with exitAction 0. The match and version locals are left as earlier steps
        /// set them.
        /// </summary>
        private static bool ppStringGetTypeForITypeInfo(ref int nextState, ref int exitAction, ref int exitTarget, ref object item, ref Match match, ref Version version, string text)
        {
            bool result = false;
            exitAction = 0;
            return result;
        }

        private static string VARCONSTAngle(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref List<string> lines, ref string text, ref string line, ref object item, ref string name, ref List<string>.Enumerator listEnumerator, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> enumerator, ref string value, ref IEnumerator<string> innerEnumerator, ref string innerValue, ref string result)
        {
            // Another element gives 1*-12+648 = 636, which loops back. An exhausted enumerator
            // gives 648.
            int num = (enumerator.MoveNext() ? 1 : 0) * -12 + 648;
            nextState = num;
            return default;
        }

        private static bool ServerExceptionIsGenericTypeDefinition(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref PyObject pyObject, ref Py.GILState gil, ref PyObject gooObject, ref object flagObject, ref BoundingBox failureBounds, ref object boundsObject, ref bool flag, ref BoundingBox clippedBounds, CodeIDEPythonComponent component)
        {
            // Returns false with exitAction 0, leaving the bounding boxes and Python objects as
            // they are.
            bool result = false;
            exitAction = 0;
            return result;
        }

        /// <summary>
        /// pathEnumerator is a List&lt;string&gt;.Enumerator struct, so it is advanced through the
        /// ref. More paths give 1*-4+565 = 561, and the end gives 565.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> GetBufferAnonymousSid(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref bool found, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string exePath, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
        {
            int num = (pathEnumerator.MoveNext() ? 1 : 0) * -4 + 565;
            nextState = num;
            return default;
        }

        private static string GetGroupDuplicateIdentityOption(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref Process process, ref object output, ref Regex pattern, ref IEnumerator lineEnumerator, ref string line, ref string matchText, ref string result, ref IDisposable disposable)
        {
            // The as-cast yields null when the enumerator does not implement IDisposable. The cast
            // result is kept in disposable for a later step to release.
            disposable = lineEnumerator as IDisposable;
            // A disposable enumerator gives 0*1+611 = 611, and a non-disposable one gives 612.
            int num = (disposable != null ? 0 : 1) * 1 + 611;
            nextState = num;
            return default;
        }

        private static bool ThrowExceptionIsFullyTrusted(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref object item, ref byte[] data, ref CodeIDEPythonComponent.DISPPARAMSSpaceSeparator separator, ref Version version, ref int count, ref Task commandTask, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc doc, ref GH_Document ghDoc, ref string code, ref PyObject source, ref Exception exception, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // Ends with exitAction 5. The bool result is default, and the reader and locals are
            // not touched.
            exitAction = 5;
            return default;
        }

        private static bool SEPYearSuffgetExtraInfo(ref int nextState, ref int exitAction, ref int exitTarget, Exception failureException, ref PyObject pyObject, ref Py.GILState gil, ref PyObject gooObject, ref object flagObject, ref BoundingBox failureBounds, ref object boundsObject, ref bool flag, ref BoundingBox clippedBounds, CodeIDEPythonComponent component)
        {
            // Loads the component's YearNumberTokenClientReceive into pyObject. A set field gives
            // 1*1+402 = 403, and null gives 402.
            pyObject = component.YearNumberTokenClientReceive;
            int num = (pyObject == null ? 0 : 1) * 1 + 402;
            nextState = num;
            return default;
        }
    }
}

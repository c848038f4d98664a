/*
 * Holds the static step methods of CodeIDEPythonComponent. Each one does a small piece of work on
 * a long list of ref locals, then reports where control goes next by writing an integer into
 * switchCase or by setting start and end. Branching steps reduce a condition to 0 or 1 and map it
 * linearly to a case number, so whatever reads switchCase afterward gets the next case directly.
 * State passes between steps only through the ref parameters and the owner instance. The work
 * covers taking and releasing the Python.NET GIL, reading Grasshopper inputs, walking process
 * modules and splitting path lists.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Drawing.Drawing2D;
using System.Diagnostics;

using System.Text.RegularExpressions;

using GH_IO.Serialization;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;

using Python.Runtime;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.Runtime;
using Rhino.UI;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

using Eto.Forms;
using Eto.Drawing;

using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a run by giving sb a new empty list and choosing the next case from a static
        /// field. Every later step in this group that indexes sb, such as
        /// COREENDOFSTREAMEnumCategoryInstancesFlags, depends on this reset having run first. The
        /// returned list is always the default value, so callers must not treat it as a result.
        /// </summary>
        private static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> SafePEFileHandleCommonStartMenu(ref int switchCase, ref int start, ref int end, Exception exception, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref string nextPunctuationIndex_, ref string[] snapPoint_, ref object folder_, ref string filePath_, ref Py.GILState gilState_, ref object builder_, ref object errors_, ref object JSONParsingOptions_, ref IEnumerator template_, ref object state, ref object console_, ref string stdoutRedirectCode, ref Dictionary<string, (string, string)> wb, ref Regex writer, ref IEnumerator closePoint, ref string pattern, ref string lineInfo, ref string dateString, ref IDisposable errorMessage, ref Dictionary<string, (string, string)> next, ref bool text, ref string[] decimalPrefixIndex, ref int ch, ref string nfi, ref Match component, ref int indexPattern, ref int error, ref int foundIndex, ref int foundMatchingIndex, ref object JSONParsingOptions__, ref string rdom, ref string @in, ref bool zone, ref string writtenPath, ref string directoryPath, ref List<string> sb, ref object items, ref object t, ref object args_, ref object ts_, ref List<string> scriptLines, ref object tc_, ref object nextState, ref IEnumerator client, ref object arglist, ref int length, ref string directory, ref bool deleted, ref string i, CodeIDEPythonComponent owner)
        {
            List<string> list;
            // The same new instance goes into both locals and then into sb, replacing any list sb
            // held before. Data the caller had stored in sb is not carried over.
            System.Collections.Generic.List<string> arg = (list = new List<string>());
            sb = list;
            int num;
            // The flag is 1 when the static ResourceTypeResourcesDependencyActivateInstance has
            // been set and 0 when it is null.
            if (CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.ResourceTypeResourcesDependencyActivateInstance != null)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // Maps the flag linearly to the next case. A non-null field gives 1 * 1 + 108 = 109
            // and a null field gives 0 * 1 + 108 = 108.
            int num2 = num * 1 + 108;
            switchCase = num2;
            // For a reference type the default is null, so this step returns nothing usable. Its
            // real output is sb and switchCase.
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }
        /// <summary>
        /// Branches on whether the owner's parameter at position i is an output. The case number
        /// depends only on that one flag.
        /// </summary>
        private static void NotPublicBltUn(ref int switchCase, ref int start, ref int end, Exception exception, ref object jsonCode_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> error_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref object[] writer_, ref int i, ref int parameterIndex, ref object writtenPath_, ref Type value__, ref object scriptEngine_, ref MethodInfo parentWindow_, ref object[] exception_, ref MethodInfo pythonDir_, ref object closure, ref Type deleted_, ref object customMenu_, ref MethodInfo enumValue_, ref object[] defaultPythonDirectory_, ref Py.GILState ch_, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasLocals, ref PyTuple pyTuple, ref PyObject pyItem, ref PyTuple pyItemTuple, ref int itemIndex, ref int itemCount, ref PyObject pyValue, ref PythonException pythonException, ref Exception pythonRuntimeError_, CodeIDEPythonComponent owner, IGH_DataAccess da)
        {
            // i must be a valid index into owner.WriteAllTextTupleElementNamesAttribute, because
            // the indexer is read before anything else happens. A flag of 1 means the entry's
            // IsOutput is true.
            int num = (owner.WriteAllTextTupleElementNamesAttribute[i].IsOutput ? 1 : 0);
            // Output entries lead to 1 * 9 + 230 = 239. Other entries lead to 0 * 9 + 230 = 230.
            // The gap of nine between the two cases comes from the multiplier.
            int num2 = num * 9 + 230;
            switchCase = num2;
        }
        /// <summary>
        /// Chooses the next case from whether the embedded Python runtime is running. The bool it
        /// returns is always false and carries no meaning.
        /// </summary>
        private static bool NotImplementedExceptionProvidedSecurityInfo(ref int switchCase, ref int start, ref int end, Exception exception, ref PyObject pyFunction, ref Py.GILState gilState, ref PyObject pyResult, ref object visible, ref BoundingBox boundingBox, ref object item, ref bool found, ref BoundingBox clippingBox, CodeIDEPythonComponent owner)
        {
            // PythonEngine.IsInitialized is Python.NET's process-wide flag. It stays false until
            // the engine has been started, so any later step that calls into Python needs the case
            // this leads to.
            int num = (PythonEngine.IsInitialized ? 1 : 0);
            // Initialized gives 1 + 403 = 404. Not initialized gives 403.
            int num2 = num * 1 + 403;
            switchCase = num2;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Reads one Grasshopper input as a plain object and branches on whether it arrived wrapped
        /// in a Grasshopper goo type.
        /// </summary>
        private static void MaxTraceSetInfoClassAssemblyBuilderAccess(ref int switchCase, ref int start, ref int end, Exception exception, ref object jsonCode_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> error_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref object[] writer_, ref int i, ref int parameterIndex, ref object writtenPath_, ref Type value__, ref object scriptEngine_, ref MethodInfo parentWindow_, ref object[] exception_, ref MethodInfo pythonDir_, ref object closure, ref Type deleted_, ref object customMenu_, ref MethodInfo enumValue_, ref object[] defaultPythonDirectory_, ref Py.GILState ch_, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasLocals, ref PyTuple pyTuple, ref PyObject pyItem, ref PyTuple pyItemTuple, ref int itemIndex, ref int itemCount, ref PyObject pyValue, ref PythonException pythonException, ref Exception pythonRuntimeError_, CodeIDEPythonComponent owner, IGH_DataAccess da)
        {
            // Clears writtenPath_ before the read so that a value left over from an earlier
            // parameter cannot be mistaken for this one.
            object obj = null;
            writtenPath_ = obj;
            // The bool result of GetData is not checked. If nothing is written, the null set above
            // remains.
            da.GetData<object>(parameterIndex, ref writtenPath_);
            int num;
            // A null value also fails the IGH_Goo test. Both a missing input and a raw, unwrapped
            // value therefore set the flag to 1.
            if (!(writtenPath_ is IGH_Goo))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // Unwrapped or null values give 1 + 232 = 233. A value that is an IGH_Goo gives 232.
            int num2 = num * 1 + 232;
            switchCase = num2;
        }
        /// <summary>
        /// Hands back the caller's result list as is, with no copy. Changes made later through
        /// either reference show up in both. Only start is written, and switchCase is left as it
        /// was.
        /// </summary>
        private static List<string> getSortableDateTimePatternEtwManifestEventFormat(ref int switchCase, ref int start, ref int end, Exception exception, ref List<string> result, ref bool flag, ref string item, ref object settings, ref IEnumerator<string> enumerator, ref string partHexadecimalHandle, ref string line, ref string clearCode)
        {
            List<string> result2 = result;
            start = 0;
            return result2;
        }
        /// <summary>
        /// Prepares to split a path-list string into entries. It creates the output list, a set for
        /// detecting duplicates and the array of pieces, then moves on to case 738 with index at
        /// zero.
        /// </summary>
        private static List<string> ConstructionReleaseLock(ref int switchCase, ref int start, ref int end, Exception exception, ref object str, ref string imports, ref List<string> result, ref HashSet<string> error_, ref string[] error, ref int index, ref string entry, ref List<string>.Enumerator enumerator, ref string in_, CodeIDEPythonComponent owner)
        {
            // Ordinal comparison makes the set case-sensitive and culture-independent, so "C:\Py"
            // and "c:\py" count as two different entries.
            StringComparer ordinal = StringComparer.Ordinal;
            List<string> list;
            System.Collections.Generic.List<string> result2 = (list = new List<string>());
            result = list;
            HashSet<string> hashSet;
            System.Collections.Generic.HashSet<string> error_2 = (hashSet = new HashSet<string>(ordinal));
            error_ = hashSet;
            // Path.PathSeparator is ';' on Windows and ':' on Unix-like systems. Split without
            // options keeps empty pieces: "a;;b" yields three entries, the middle one "". A null
            // imports throws NullReferenceException here, before switchCase is set.
            string[] array = imports.Split(Path.PathSeparator);
            error = array;
            // The index starts at 0 so that the loop reached through case 738 begins at the first
            // element of error.
            int num = 0;
            index = num;
            // This target is fixed and does not depend on any condition. The returned list is the
            // default null, and the real list is passed back through result.
            switchCase = 738;
            System.Collections.Generic.List<string> result3 = default(System.Collections.Generic.List<string>);
            return result3;
        }
        /// <summary>
        /// Copies the interpreter path from the owner's runtime info into the shared object slot.
        /// Only start is written, so switchCase keeps whatever value it had.
        /// </summary>
        private static void setCancelPrivilege(ref int switchCase, ref int start, ref int end, ref CodeIDEPythonComponent.SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS Data, ref object pyModuleScriptEditor, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent owner)
        {
            // The value is read at the moment this step runs. If owner.pyRuntimeInfo is replaced
            // later, pyModuleScriptEditor keeps the old PythonExe.
            pyModuleScriptEditor = owner.pyRuntimeInfo.PythonExe;
            start = 0;
        }
        /// <summary>
        /// Handles the disposal check at the end of a walk over a non-generic IEnumerator. The
        /// enumerator is disposed only if it also implements IDisposable.
        /// </summary>
        private static bool opImplicitCryptoConfig(ref int switchCase, ref int start, ref int end, Exception exception, ref string pyProject, ref string text, ref HashSet<string> text_, ref Py.GILState gilState, ref object invalidMessageJSONParsing, ref object source, ref object invalidMessage, ref object dataContent, ref IEnumerator item, ref object enumerator_, ref IEnumerator enumerator, ref object current, ref string path, ref IDisposable siteRootDirectory, ref int num, ref string pythonExeDirectory, ref bool newDefaultJSONPackagesInterpreter, ref string scriptPath, CodeIDEPythonComponent owner)
        {
            IDisposable disposable;
            // The 'as' cast yields null when item does not implement IDisposable, and storing it
            // in siteRootDirectory lets the next case call Dispose without casting again.
            object obj = (disposable = item as IDisposable);
            siteRootDirectory = disposable;
            int num2;
            if (siteRootDirectory != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            // A disposable enumerator gives 0 + 354 = 354. A non-disposable one gives 1 + 354 =
            // 355, a path on which nothing is disposed.
            int num3 = num2 * 1 + 354;
            switchCase = num3;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Takes the current entry from sb and branches on whether the next dictionary holds any
        /// entries.
        /// </summary>
        private static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> COREENDOFSTREAMEnumCategoryInstancesFlags(ref int switchCase, ref int start, ref int end, Exception exception, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref string nextPunctuationIndex_, ref string[] snapPoint_, ref object folder_, ref string filePath_, ref Py.GILState gilState_, ref object builder_, ref object errors_, ref object JSONParsingOptions_, ref IEnumerator template_, ref object state, ref object console_, ref string stdoutRedirectCode, ref Dictionary<string, (string, string)> wb, ref Regex writer, ref IEnumerator closePoint, ref string pattern, ref string lineInfo, ref string dateString, ref IDisposable errorMessage, ref Dictionary<string, (string, string)> next, ref bool text, ref string[] decimalPrefixIndex, ref int ch, ref string nfi, ref Match component, ref int indexPattern, ref int error, ref int foundIndex, ref int foundMatchingIndex, ref object JSONParsingOptions__, ref string rdom, ref string @in, ref bool zone, ref string writtenPath, ref string directoryPath, ref List<string> sb, ref object items, ref object t, ref object args_, ref object ts_, ref List<string> scriptLines, ref object tc_, ref object nextState, ref IEnumerator client, ref object arglist, ref int length, ref string directory, ref bool deleted, ref string i, CodeIDEPythonComponent owner)
        {
            // length serves as the position in sb and must be below sb.Count.
            // InArgCountStrongNameSignatureVerificationFromImage makes that comparison before this
            // step.
            string text2 = sb[length];
            directory = text2;
            // The expression flips the flag and doubles it. A non-empty dictionary gives (1 - 1) *
            // -1 * 2 + 190 = 190, and an empty one gives (0 - 1) * -1 * 2 + 190 = 192.
            int num = (((next.Count > 0) ? 1 : 0) + -1) * -1 * 2 + 190;
            switchCase = num;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }
        /// <summary>
        /// Writes only start and returns null. switchCase and every other ref parameter keep their
        /// values.
        /// </summary>
        private static string DataPointerCreateValueCallback(ref int switchCase, ref int start, ref int end, Exception exception, ref Process process, ref object state, ref Regex writer, ref IEnumerator enumerator, ref string location, ref string text, ref string dateString, ref IDisposable disposable)
        {
            start = 0;
            string result = null;
            return result;
        }
        /// <summary>
        /// Takes the Python GIL and moves to case 426. The GIL stays held after this method returns
        /// and is released only when the stored GILState is disposed.
        /// </summary>
        private static bool GetPropertyResourceSetType(ref int switchCase, ref int start, ref int end, Exception exception, ref Py.GILState gilState_, ref PyObject pyResult, ref PyObject scriptEngine_, ref bool handled, CodeIDEPythonComponent owner, PyObject servicePath, IGH_PreviewArgs needsFunction)
        {
            // Storing the state in gilState_ is what lets a later step dispose it. If that
            // reference were lost, the GIL would not be released by this sequence.
            Py.GILState gILState = Py.GIL();
            gilState_ = gILState;
            switchCase = 426;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Records 4 in start and leaves switchCase unchanged. The returned list is always null.
        /// </summary>
        private static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> IdentifierReleaseBoundObjects(ref int switchCase, ref int start, ref int end, Exception exception, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref string nextPunctuationIndex_, ref string[] snapPoint_, ref object folder_, ref string filePath_, ref Py.GILState gilState_, ref object builder_, ref object errors_, ref object JSONParsingOptions_, ref IEnumerator template_, ref object state, ref object console_, ref string stdoutRedirectCode, ref Dictionary<string, (string, string)> wb, ref Regex writer, ref IEnumerator closePoint, ref string pattern, ref string lineInfo, ref string dateString, ref IDisposable errorMessage, ref Dictionary<string, (string, string)> next, ref bool text, ref string[] decimalPrefixIndex, ref int ch, ref string nfi, ref Match component, ref int indexPattern, ref int error, ref int foundIndex, ref int foundMatchingIndex, ref object JSONParsingOptions__, ref string rdom, ref string @in, ref bool zone, ref string writtenPath, ref string directoryPath, ref List<string> sb, ref object items, ref object t, ref object args_, ref object ts_, ref List<string> scriptLines, ref object tc_, ref object nextState, ref IEnumerator client, ref object arglist, ref int length, ref string directory, ref bool deleted, ref string i, CodeIDEPythonComponent owner)
        {
            start = 4;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }
        /// <summary>
        /// Advances the list enumerator by one item and branches on whether one was found.
        /// </summary>
        private static string CallConvThiscallBufferWidth(ref int switchCase, ref int start, ref int end, Exception exception, ref List<string> inlineJSON, ref string nameOrMessage, ref string src, ref object newItem, ref string text, ref List<string>.Enumerator itemEnumerator, ref string punctuation, ref string[] arrayPunctuation, ref int i, ref string filePathNoExtension, ref IEnumerator<string> mctFile, ref string package, ref IEnumerator<string> enumerator, ref string interpreterName, ref string interpreterPath)
        {
            // List<string>.Enumerator is a mutable struct. It is passed by ref, so MoveNext
            // advances the caller's copy. Passed by value, the caller would see the same position
            // every time.
            int num = (itemEnumerator.MoveNext() ? 1 : 0);
            // The multiplier is negative. An item found gives 1 * -24 + 656 = 632, and the end of
            // the list gives 656.
            int num2 = num * -24 + 656;
            switchCase = num2;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Writes 4 into start and returns the default null string. This matches
        /// DataPointerCreateValueCallback except for the start value.
        /// </summary>
        private static string IidParameterIndexGetNextSelector(ref int switchCase, ref int start, ref int end, Exception exception, ref Process process, ref object state, ref Regex writer, ref IEnumerator enumerator, ref string location, ref string text, ref string dateString, ref IDisposable disposable)
        {
            start = 4;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Reads the file path of the current loaded module and branches on whether it is empty.
        /// </summary>
        private static string BeepObjectHolderList(ref int switchCase, ref int start, ref int end, Exception exception, ref Process process, ref object state, ref Regex writer, ref IEnumerator enumerator, ref string line, ref string name, ref string fileName, ref string text, ref string text_, ref string dateString, ref IDisposable disposable)
        {
            // enumerator.Current must hold a ProcessModule. Any other object throws
            // InvalidCastException, and reading Current before a successful MoveNext is invalid
            // for the enumerator.
            string fileName2 = ((ProcessModule)enumerator.Current).FileName;
            line = fileName2;
            // Both null and "" set the flag to 1, so a module with no file name is treated the
            // same as one with an empty name.
            int num = (string.IsNullOrEmpty(line) ? 1 : 0);
            // An empty name gives 6 + 666 = 672. A non-empty name gives 666.
            int num2 = num * 6 + 666;
            switchCase = num2;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Disposes the IDisposable held in errorMessage and then records 4 in start. errorMessage
        /// must not be null, or Dispose throws NullReferenceException.
        /// </summary>
        private static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> EventSourceMethodCallMessageWrapper(ref int switchCase, ref int start, ref int end, Exception exception, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref string nextPunctuationIndex_, ref string[] snapPoint_, ref object folder_, ref string filePath_, ref Py.GILState gilState_, ref object builder_, ref object errors_, ref object JSONParsingOptions_, ref IEnumerator template_, ref object state, ref object console_, ref string stdoutRedirectCode, ref Dictionary<string, (string, string)> wb, ref Regex writer, ref IEnumerator closePoint, ref string pattern, ref string lineInfo, ref string dateString, ref IDisposable errorMessage, ref Dictionary<string, (string, string)> next, ref bool text, ref string[] decimalPrefixIndex, ref int ch, ref string nfi, ref Match component, ref int indexPattern, ref int error, ref int foundIndex, ref int foundMatchingIndex, ref object JSONParsingOptions__, ref string rdom, ref string @in, ref bool zone, ref string writtenPath, ref string directoryPath, ref List<string> sb, ref object items, ref object t, ref object args_, ref object ts_, ref List<string> scriptLines, ref object tc_, ref object nextState, ref IEnumerator client, ref object arglist, ref int length, ref string directory, ref bool deleted, ref string i, CodeIDEPythonComponent owner)
        {
            errorMessage.Dispose();
            start = 4;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }
        /// <summary>
        /// Branches on whether the owner's DoFixupsWebpage member has been set. Set gives 1 + 253 =
        /// 254, and null gives 253.
        /// </summary>
        private static void SorterGenericArrayCompatibleFrameworksSection(ref int switchCase, ref int start, ref int end, Exception exception, ref object jsonCode_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> error_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref object[] writer_, ref int i, ref int parameterIndex, ref object writtenPath_, ref Type value__, ref object scriptEngine_, ref MethodInfo parentWindow_, ref object[] exception_, ref MethodInfo pythonDir_, ref object closure, ref Type deleted_, ref object customMenu_, ref MethodInfo enumValue_, ref object[] defaultPythonDirectory_, ref Py.GILState ch_, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasLocals, ref PyTuple pyTuple, ref PyObject pyItem, ref PyTuple pyItemTuple, ref int itemIndex, ref int itemCount, ref PyObject pyValue, ref PythonException pythonException, ref Exception pythonRuntimeError_, CodeIDEPythonComponent owner, IGH_DataAccess da)
        {
            int num;
            if (owner.DoFixupsWebpage != null)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num * 1 + 253;
            switchCase = num2;
        }
        /// <summary>
        /// Sets both start and end, to 6 and 601. The string it returns is always null.
        /// </summary>
        private static string ErrorWrapperModifierLetter(ref int switchCase, ref int start, ref int end, Exception exception, ref uint pe, ref uint machine, ref nint fileHeaderOffset, ref string pythonExeDirectory, ref string relativePythonPackagesPath, ref object text, ref string folder)
        {
            start = 6;
            end = 601;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Checks whether the Python result object is present. The flag is inverted, so null counts
        /// as 1.
        /// </summary>
        private static bool TypeLibFuncAttributeXsdType(ref int switchCase, ref int start, ref int end, Exception exception, ref Py.GILState gilState_, ref PyObject pyResult, ref PyObject scriptEngine_, ref bool handled, CodeIDEPythonComponent owner, PyObject servicePath, IGH_PreviewArgs needsFunction)
        {
            int num2;
            if (scriptEngine_ != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            // A non-null scriptEngine_ gives 0 + 430 = 430, and a null one gives 431.
            int num3 = num2 * 1 + 430;
            switchCase = num3;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Only writes 2 into start. The returned false carries no information.
        /// </summary>
        private static bool GetMachineStoreForDomainSuppressChangeType(ref int switchCase, ref int start, ref int end, Exception exception, ref string py, ref string pyProject, ref HashSet<string> text, ref Py.GILState gilState, ref object invalidMessageJSONParsing, ref object source, ref object invalidMessage, ref object dataContent, ref IEnumerator item, ref object enumerator_, ref IEnumerator enumerator, ref object current, ref string path, ref IDisposable siteRootDirectory, ref int num, ref string pythonExeDirectory, ref bool newDefaultJSONPackagesInterpreter, ref string scriptPath, CodeIDEPythonComponent owner)
        {
            start = 2;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Loop test for the walk over sb. It checks length against the current count, so entries
        /// added to sb during the walk are still reached.
        /// </summary>
        private static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> InArgCountStrongNameSignatureVerificationFromImage(ref int switchCase, ref int start, ref int end, Exception exception, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref string nextPunctuationIndex_, ref string[] snapPoint_, ref object folder_, ref string filePath_, ref Py.GILState gilState_, ref object builder_, ref object errors_, ref object JSONParsingOptions_, ref IEnumerator template_, ref object state, ref object console_, ref string stdoutRedirectCode, ref Dictionary<string, (string, string)> wb, ref Regex writer, ref IEnumerator closePoint, ref string pattern, ref string lineInfo, ref string dateString, ref IDisposable errorMessage, ref Dictionary<string, (string, string)> next, ref bool text, ref string[] decimalPrefixIndex, ref int ch, ref string nfi, ref Match component, ref int indexPattern, ref int error, ref int foundIndex, ref int foundMatchingIndex, ref object JSONParsingOptions__, ref string rdom, ref string @in, ref bool zone, ref string writtenPath, ref string directoryPath, ref List<string> sb, ref object items, ref object t, ref object args_, ref object ts_, ref List<string> scriptLines, ref object tc_, ref object nextState, ref IEnumerator client, ref object arglist, ref int length, ref string directory, ref bool deleted, ref string i, CodeIDEPythonComponent owner)
        {
            // Inside the list gives 1 * -5 + 194 = 189, and past the end gives 194. Because of
            // this guard, the sb[length] read in COREENDOFSTREAMEnumCategoryInstancesFlags never
            // runs at or beyond Count.
            int num = (((length < sb.Count) ? 1 : 0) * -5 + 194);
            switchCase = num;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }
        /// <summary>
        /// Returns the owner's GetRemoveMethodgetDataPointer string as it currently is, and sets
        /// start to 0. This is one of the few steps whose return value is a real value and not a
        /// default.
        /// </summary>
        private static string KeyAlgorithmCommonOemLinks(ref int switchCase, ref int start, ref int end, ref object result, ref string text, CodeIDEPythonComponent owner)
        {
            string getDataPointer = owner.GetRemoveMethodgetDataPointer;
            start = 0;
            return getDataPointer;
        }
        /// <summary>
        /// Sets start to 4 and end to 275, with no other effect.
        /// </summary>
        private static void TypeLibFuncAttributeSqm(ref int switchCase, ref int start, ref int end, Exception exception, ref object jsonCode_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> error_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref object[] writer_, ref int i, ref int parameterIndex, ref object writtenPath_, ref Type value__, ref object scriptEngine_, ref MethodInfo parentWindow_, ref object[] exception_, ref MethodInfo pythonDir_, ref object closure, ref Type deleted_, ref object customMenu_, ref MethodInfo enumValue_, ref object[] defaultPythonDirectory_, ref Py.GILState ch_, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasLocals, ref PyTuple pyTuple, ref PyObject pyItem, ref PyTuple pyItemTuple, ref int itemIndex, ref int itemCount, ref PyObject pyValue, ref PythonException pythonException, ref Exception pythonRuntimeError_, CodeIDEPythonComponent owner, IGH_DataAccess da)
        {
            start = 4;
            end = 275;
        }
        /// <summary>
        /// Branches on whether a locals dictionary was built for the Python call. A present
        /// dictionary gives 273 and a null one gives 274.
        /// </summary>
        private static void EVENTACTIVITYCTRLGETSETIDsetLeaseTime(ref int switchCase, ref int start, ref int end, Exception exception, ref object jsonCode_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> error_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref object[] writer_, ref int i, ref int parameterIndex, ref object writtenPath_, ref Type value__, ref object scriptEngine_, ref MethodInfo parentWindow_, ref object[] exception_, ref MethodInfo pythonDir_, ref object closure, ref Type deleted_, ref object customMenu_, ref MethodInfo enumValue_, ref object[] defaultPythonDirectory_, ref Py.GILState ch_, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasLocals, ref PyTuple pyTuple, ref PyObject pyItem, ref PyTuple pyItemTuple, ref int itemIndex, ref int itemCount, ref PyObject pyValue, ref PythonException pythonException, ref Exception pythonRuntimeError_, CodeIDEPythonComponent owner, IGH_DataAccess da)
        {
            int num;
            if (pyLocals != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 273;
            switchCase = num2;
        }
        /// <summary>
        /// Branches on the class-level pythonReadyThisSolve flag, which is read without going
        /// through owner. The value is therefore shared by every instance. Ready gives 228 and not
        /// ready gives 227.
        /// </summary>
        private static void SXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLYdwTickCountDeadline(ref int switchCase, ref int start, ref int end, Exception exception, ref object jsonCode_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> error_, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref object[] writer_, ref int i, ref int parameterIndex, ref object writtenPath_, ref Type value__, ref object scriptEngine_, ref MethodInfo parentWindow_, ref object[] exception_, ref MethodInfo pythonDir_, ref object closure, ref Type deleted_, ref object customMenu_, ref MethodInfo enumValue_, ref object[] defaultPythonDirectory_, ref Py.GILState ch_, ref List<PyObject> pyArgs, ref PyDict pyLocals, ref int argIndex, ref bool hasLocals, ref PyTuple pyTuple, ref PyObject pyItem, ref PyTuple pyItemTuple, ref int itemIndex, ref int itemCount, ref PyObject pyValue, ref PythonException pythonException, ref Exception pythonRuntimeError_, CodeIDEPythonComponent owner, IGH_DataAccess da)
        {
            int num = (pythonReadyThisSolve ? 1 : 0);
            int num2 = num * 1 + 227;
            switchCase = num2;
        }
        /// <summary>
        /// Checks whether the owner's CloseNamespaceCultureData member exists. The multiplier is 2,
        /// so present gives 556 and null gives 558.
        /// </summary>
        private static void ObjectWithMapTypedAssemIdIResourceReader(ref int switchCase, ref int start, ref int end, ref CodeIDEPythonComponent.SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS Data, ref object pyModuleScriptEditor, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent owner)
        {
            int num2;
            if (owner.CloseNamespaceCultureData != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int num3 = num2 * 2 + 556;
            switchCase = num3;
        }
        /// <summary>
        /// Loads the project file text, prepares an ordinal set for names and takes the GIL before
        /// moving to case 319.
        /// </summary>
        private static bool CrossAppDomainSinkIsAppEarlierThanWindowsPhoneMango(ref int switchCase, ref int start, ref int end, Exception exception, ref string py, ref string pyProject, ref HashSet<string> text, ref Py.GILState gilState, ref object invalidMessageJSONParsing, ref object source, ref object invalidMessage, ref object dataContent, ref IEnumerator item, ref object enumerator_, ref IEnumerator enumerator, ref object current, ref string path, ref IDisposable siteRootDirectory, ref int num, ref string pythonExeDirectory, ref bool newDefaultJSONPackagesInterpreter, ref string scriptPath, CodeIDEPythonComponent owner)
        {
            // File.ReadAllText throws if py does not name a readable file. Because the read
            // happens before Py.GIL(), a failed read never leaves the GIL held by this step.
            string text2 = File.ReadAllText(py);
            pyProject = text2;
            // The set compares ordinally, so names that differ only in letter case are kept as
            // separate entries.
            HashSet<string> hashSet = new HashSet<string>(StringComparer.Ordinal);
            text = hashSet;
            // The GIL is held from here on and must be released later by disposing gilState.
            // Nothing in this step releases it.
            Py.GILState gILState = Py.GIL();
            gilState = gILState;
            switchCase = 319;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Branches on whether the static BreakYearNumberToken has been set. Set gives 132 and null
        /// gives 131.
        /// </summary>
        private static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> GetHourIsSecuritySafeCritical(ref int switchCase, ref int start, ref int end, Exception exception, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> tbindResponse_, ref string nextPunctuationIndex_, ref string[] snapPoint_, ref object folder_, ref string filePath_, ref Py.GILState gilState_, ref object builder_, ref object errors_, ref object JSONParsingOptions_, ref IEnumerator template_, ref object state, ref object console_, ref string stdoutRedirectCode, ref Dictionary<string, (string, string)> wb, ref Regex writer, ref IEnumerator closePoint, ref string pattern, ref string lineInfo, ref string dateString, ref IDisposable errorMessage, ref Dictionary<string, (string, string)> next, ref bool text, ref string[] decimalPrefixIndex, ref int ch, ref string nfi, ref Match component, ref int indexPattern, ref int error, ref int foundIndex, ref int foundMatchingIndex, ref object JSONParsingOptions__, ref string rdom, ref string @in, ref bool zone, ref string writtenPath, ref string directoryPath, ref List<string> sb, ref object items, ref object t, ref object args_, ref object ts_, ref List<string> scriptLines, ref object tc_, ref object nextState, ref IEnumerator client, ref object arglist, ref int length, ref string directory, ref bool deleted, ref string i, CodeIDEPythonComponent owner)
        {
            int num;
            if (CodeIDEPythonComponent.EnumerableToBindableIterableAdapterTokenSource.BreakYearNumberToken != null)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            int num2 = num * 1 + 131;
            switchCase = num2;
            System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result = default(System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
            return result;
        }
        private static bool ArgumentOutOfRangeCountCLAIMSECURITYATTRIBUTESINFORMATION(ref int switchCase, ref int start, ref int end, Exception exception, ref object state, ref byte[] result, ref CodeIDEPythonComponent.RootDirectoryFromMilliseconds info, ref Version componentsDirectory, ref int controlKeyDirectory, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule scriptEngine, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pythonInterpreter, ref Exception pythonRuntimeError, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            ((IDisposable)gilState).Dispose();
            // The GIL taken earlier is released just above this line. start is then set to 3, and
            // switchCase is left unchanged.
            start = 3;
            bool result2 = default(bool);
            return result2;
        }
        /// <summary>
        /// Only sets start to 0. None of the other references it receives are read or changed.
        /// </summary>
        private static void DESDynamicMethod(ref int switchCase, ref int start, ref int end, Exception exception, ref string py, ref string pyProject, ref Py.GILState gilState, ref object invalidMessageJSONParsing, ref object source, ref PyModule scriptEngine, ref RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject pythonInterpreter, ref Exception pythonRuntimeError, CodeIDEPythonComponent owner)
        {
            start = 0;
        }
        /// <summary>
        /// Sets start to 1 and end to 568. It returns a null runtime list, and the list in the
        /// result parameter is not touched.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ToLowerMuiResourceTypeIdIntIntegerIdsSize(ref int switchCase, ref int start, ref int end, Exception exception, ref bool addHeaderFixupIfUnavailable, ref List<CodeIDEPythonComponent.PyRuntimeInfo> result, ref List<string>.Enumerator pathEnumerator, ref string pyEXE, ref string pathPackage, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string localPath, CodeIDEPythonComponent owner)
        {
            start = 1;
            end = 568;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> result2 = default(System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>);
            return result2;
        }
        /// <summary>
        /// Takes the GIL and moves to case 407. As with the other GIL steps, a later step must
        /// dispose the stored gilState.
        /// </summary>
        private static bool SetNativeFunctiongetHandlerOffset(ref int switchCase, ref int start, ref int end, Exception exception, ref PyObject pyFunction, ref Py.GILState gilState, ref PyObject pyResult, ref object visible, ref BoundingBox boundingBox, ref object item, ref bool found, ref BoundingBox clippingBox, CodeIDEPythonComponent owner)
        {
            Py.GILState gILState = Py.GIL();
            gilState = gILState;
            switchCase = 407;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Ends a walk over a List&lt;string&gt; by disposing the struct enumerator in place,
        /// through the ref, and then sets start to 3.
        /// </summary>
        private static List<string> IReferenceArraygetUrl(ref int switchCase, ref int start, ref int end, Exception exception, ref object str, ref string imports, ref List<string> result, ref HashSet<string> error_, ref string[] error, ref int index, ref string entry, ref List<string>.Enumerator enumerator, ref string in_, CodeIDEPythonComponent owner)
        {
            enumerator.Dispose();
            start = 3;
            System.Collections.Generic.List<string> result2 = default(System.Collections.Generic.List<string>);
            return result2;
        }
        /// <summary>
        /// Always returns false after setting start to 0. Neither handled nor switchCase is
        /// changed.
        /// </summary>
        private static bool IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDgetMajorRevision(ref int switchCase, ref int start, ref int end, Exception exception, ref Py.GILState gilState_, ref PyObject pyResult, ref PyObject scriptEngine_, ref bool handled, CodeIDEPythonComponent owner, PyObject servicePath, IGH_PreviewArgs needsFunction)
        {
            bool flag = false;
            start = 0;
            return flag;
        }
    }
}

/*
 * Holds single steps of a step-driven routine in CodeIDEPythonComponent that handles Python
 * runtime information, Python.NET objects, type-name strings and Grasshopper parameter data. Each
 * static method receives the routine's locals by ref and does one small action, such as trimming a
 * string, building a record, disposing a Python object or clearing fields. It then says where
 * control goes next, either by writing a step number into _pc or by setting _sw and sometimes
 * _state. Branches are encoded in arithmetic: a condition becomes 1 or 0, is scaled, and is added
 * to a base step. The caller must pass the same ref locals to every step, because a value one step
 * writes is read by a later one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Python.Runtime;
using Rhino;
using Grasshopper.Kernel.Special;
using Rhino.DocObjects;
using Rhino.Render;
using static GhostWriter.CodeIDEBaseComponent;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry.Intersect;
using Grasshopper.Kernel.Expressions;
using Grasshopper.GUI.Base;
using GhostWriter.src;
using Grasshopper;
using System.Collections.Concurrent;
using GhostWriter.Components;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Touches none of the ref locals and only sends control to step 183. The null it returns
        /// carries no data, because the list this routine builds lives in the __result ref, which
        /// this step leaves as it is.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> WorkItemCCMDictionary(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref string __0, ref string[] parts, ref object gilType, ref string paramName, ref Python.Runtime.Py.GILState gilRestore, ref object scopeObj, ref object mainModule, ref object builtinsModule, ref IEnumerator typeEnum, ref object safeType, ref object pyType, ref string typeName, ref Dictionary<string, (string, string)> friendlyMap, ref Regex identifierRegex, ref IEnumerator ____s1, ref string identifier, ref string declaredType, ref string __4, ref System.IDisposable ___0, ref Dictionary<string, (string displayType, string declaredType)> __32, ref bool __5, ref string[] array, ref int idx, ref string trimmed, ref Match match, ref int __6, ref int __7, ref int num, ref int num2, ref object __33, ref string __8, ref string __9, ref bool hasTuple, ref string pythonExe, ref string pythonVersion, ref List<string> pathEntries, ref object sysModule, ref object pathObj, ref object argsTuple, ref object resultObj, ref List<string> __34, ref object __35, ref object errorObj, ref IEnumerator __36, ref object errorRepr, ref int count, ref string __10, ref bool __11, ref string capturedError, CodeIDEPythonComponent self)
        {
            _pc = 183;
            return null;
        }

        private static void opExplicitCustomStoreList(ref int _pc, ref int _sw, ref int _state, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator inlineTypeMap, ref object scopeObj, ref DefaultInterpolatedStringHandler __0, CodeIDEPythonComponent self)
        {
            // Appends the message carried by inlineTypeMap to the component's persistCompMsg
            // collection before branching, so the message is recorded on both paths that follow.
            self.persistCompMsg.Add(inlineTypeMap.Message);
            // Branches on the static pyRuntimeInfo rather than on anything in self: null gives
            // 1*1+540 = 541, and a set value gives 540.
            _pc = ((pyRuntimeInfo == null) ? (1) : (0)) * 1 + 540;
        }

        private static bool setSizeMethodResponse(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref string block, ref string lines, ref HashSet<string> seenNames, ref Py.GILState gil, ref object scope, ref object builtins, ref object dataClassModule, ref object fieldClass, ref IEnumerator fieldsEnum, ref object field, ref IEnumerator classesEnum, ref object klass, ref string candidateClassName, ref System.IDisposable disp, ref int localIdx, ref string name, ref bool __2, ref string asName, CodeIDEPythonComponent self)
        {
            // Ends this step by setting _sw to 4 and _state to 356, without writing _pc. The false
            // return value is not read as a result here; the ref fields decide what happens next.
            _sw = 4;
            _state = 356;
            return false;
        }

        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> MissingOverlapped(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref string __0, ref string[] parts, ref object gilType, ref string paramName, ref Python.Runtime.Py.GILState gilRestore, ref object scopeObj, ref object mainModule, ref object builtinsModule, ref IEnumerator typeEnum, ref object safeType, ref object pyType, ref string typeName, ref Dictionary<string, (string, string)> friendlyMap, ref Regex identifierRegex, ref IEnumerator ____s1, ref string identifier, ref string declaredType, ref string __4, ref System.IDisposable ___0, ref Dictionary<string, (string displayType, string declaredType)> __32, ref bool __5, ref string[] array, ref int idx, ref string trimmed, ref Match match, ref int __6, ref int __7, ref int num, ref int num2, ref object __33, ref string __8, ref string __9, ref bool hasTuple, ref string pythonExe, ref string pythonVersion, ref List<string> pathEntries, ref object sysModule, ref object pathObj, ref object argsTuple, ref object resultObj, ref List<string> __34, ref object __35, ref object errorObj, ref IEnumerator __36, ref object errorRepr, ref int count, ref string __10, ref bool __11, ref string capturedError, CodeIDEPythonComponent self)
        {
            // Checks the component's setFormatUnspecifiedTypeSize string. Null or "" gives 204 and
            // any other value gives 203. A string of spaces counts as non-empty here, because
            // IsNullOrEmpty does not look at whitespace.
            _pc = ((string.IsNullOrEmpty(self.setFormatUnspecifiedTypeSize) ? (1) : (0)) * 1 + 203) /* 0xCB */;
            return null;
        }

        private static bool CodeGroupStackFrameInArgs(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref Py.GILState _gil, ref PyObject _return, ref PyObject _pyargs, ref bool __0, CodeIDEPythonComponent self, PyObject pyargs, IGH_PreviewArgs inlineIterator1)
        {
            // Releases the Python.NET reference held by _pyargs. Later steps must not use _pyargs
            // again after this call.
            _pyargs.Dispose();
            _sw = 3;
            return false;
        }

        private static bool HashValueInternetSiteAuthority(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<string> cleanedLines, ref object startIdx, ref string unitType, ref bool hasPhysical, ref System.Exception ex, string unit, CodeIDEPythonComponent self)
        {
            // Jumps to step 388 with no condition and changes no other local.
            _pc = 388;
            return false;
        }

        private static void IDefinitionIdentityAsyncTaskMethodBuilder(ref int _pc, ref int _sw, ref int _state, ref string displayType, bool wasHandled, PyRuntimeInfo info)
        {
            // wasHandled true gives 1*1+583 = 584, and false gives 583. The displayType and info
            // arguments are not read in this step.
            _pc = ((wasHandled ? (1) : (0)) * 1 + 583);
        }

        private static List<string> FormatIntCurrentThreadRequiresSecurityContextCapture(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref object startIdx, ref string unitType, ref List<string> parts, ref HashSet<string> canonicalProperties, ref string[] rawParts, ref int i, ref string raw, ref List<string>.Enumerator enumerator, ref string trimmed, CodeIDEPythonComponent self)
        {
            // Trims whitespace first and double quotes second, so ` "Curve" ` becomes `Curve`.
            // Quotes around inner spaces leave those spaces: `" a "` becomes ` a `. Index i must
            // be below rawParts.Length, which the loop guard at step 739 checks before this step
            // runs.
            string item = rawParts[i].Trim().Trim('\"');
            raw = item;
            // A blank entry, null or whitespace only, gives 1*7+730 = 737, so it is skipped. Any
            // real text gives 730.
            _pc = ((string.IsNullOrWhiteSpace(raw) ? (1) : (0)) * 7 + 730) /* 0x2DA */;
            return null;
        }

        private static PyObject NegativeInfinityIsInstanceOfType(ref int _pc, ref int _sw, ref int _state, ref PyObject ___3, PyModule friendlyModule, string moduleName)
        {
            // Disposes ___3, dropping its Python.NET reference, and sets _sw to 0. The caller must
            // not touch ___3 after this step.
            ___3.Dispose();
            _sw = 0;
            return null;
        }

        private static bool TasksRegionInfo(ref int _pc, ref int _sw, ref int _state, ref object argsTuple, ref Version parsedVersion, ref Version expectedSharedVersion, ref string compatibilityError, PyRuntimeInfo info)
        {
            // Parses info.PythonVersion into parsedVersion. A failed parse gives 2+767 = 769 and a
            // success gives 767. Version.TryParse needs at least major.minor, so "3.11.4" parses,
            // but "3" or "3.11.4rc1" goes to 769.
            _pc = ((!Version.TryParse(info.PythonVersion, out parsedVersion)) ? (2) : (0)) + 767;
            return false;
        }

        private static bool IVectorRawSearchOption(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref PyObject __1, ref Py.GILState _gil, ref PyObject _return, ref object _built, ref BoundingBox intersection, ref object sourceParamsObj, ref bool __4, ref BoundingBox __0, CodeIDEPythonComponent self)
        {
            // Sets the result bounding box to BoundingBox.Empty first, so a path that leaves
            // before any box is computed still returns a defined, invalid box instead of a stale
            // value.
            __0 = BoundingBox.Empty;
            // A null InteropXmlElementEntryPropertyAttributes on the component gives 403 and any
            // other value gives 402.
            _pc = ((self.InteropXmlElementEntryPropertyAttributes == null) ? (1) : (0)) * 1 + 402;
            return false;
        }

        private static void CSlocalsCustomAttributeExtensions(ref int _pc, ref int _sw, ref int _state, ref string csFormatted, bool wasOk, PyRuntimeInfo info)
        {
            // Sets _sw to 0 and leaves csFormatted, wasOk and info as they are.
            _sw = 0;
        }

        private static void RaiseDeserializationEventFormatterTypeStyle(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, Process __8)
        {
            _sw = 0;
        }

        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> HebrewTokenVTFILETIME(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref string __0, ref string[] parts, ref object gilType, ref string paramName, ref Python.Runtime.Py.GILState gilRestore, ref object scopeObj, ref object mainModule, ref object builtinsModule, ref IEnumerator typeEnum, ref object safeType, ref object pyType, ref string typeName, ref Dictionary<string, (string, string)> friendlyMap, ref Regex identifierRegex, ref IEnumerator ____s1, ref string identifier, ref string declaredType, ref string __4, ref System.IDisposable ___0, ref Dictionary<string, (string displayType, string declaredType)> __32, ref bool __5, ref string[] array, ref int idx, ref string trimmed, ref Match match, ref int __6, ref int __7, ref int num, ref int num2, ref object __33, ref string __8, ref string __9, ref bool hasTuple, ref string pythonExe, ref string pythonVersion, ref List<string> pathEntries, ref object sysModule, ref object pathObj, ref object argsTuple, ref object resultObj, ref List<string> __34, ref object __35, ref object errorObj, ref IEnumerator __36, ref object errorRepr, ref int count, ref string __10, ref bool __11, ref string capturedError, CodeIDEPythonComponent self)
        {
            // Sets _sw to 4 and returns null, leaving __result and the other ref locals unchanged.
            _sw = 4;
            return null;
        }

        private static void opBitwiseAndATTPresence(ref int _pc, ref int _sw, ref int _state, ref string csFormatted, ref bool wasOk, ref string output, CodeIDEPythonComponent self)
        {
            // Compares csFormatted with the stored component string using an ordinal comparison,
            // so case and culture matter: "Abc" and "abc" count as different. Different strings
            // give 396 and equal ones give 395.
            _pc = ((!string.Equals(csFormatted, self.KeyValuePairTypeInfoIsolationInterop, StringComparison.Ordinal)) ? (1) : (0)) + 395;
        }

        private static void EmptyCAHolderReadBlockAsyncInternald(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref string scriptPath, ref string paddedScriptPath, ref Py.GILState gilState, ref object moduleObj, ref object moduleDict, ref PyModule scope, ref RhinoDoc __5, ref GH_Document __6, ref PyObject pyResult, ref System.Exception e, CodeIDEPythonComponent self)
        {
            // Sets _sw to 0 and does not touch the script path, the GIL state or the Python scope
            // locals.
            _sw = 0;
        }

        private static string GetSignatureTokenGetEventProps(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<string> parts, ref string startIdx, ref string firstCandidate, ref object seenTypes, ref string unitType, ref List<string>.Enumerator enumerator, ref string candidate, ref string[] rawParts, ref int i, ref string raw, ref IEnumerator<string> __36, ref string __37, ref IEnumerator<string> __38, ref string item, ref string trimmed)
        {
            // Copies item into trimmed exactly as it is, with no trimming in this step. Then it
            // sets _sw to 1 and _state to 661.
            string result = item;
            trimmed = result;
            _sw = 1;
            _state = 661;
            return null;
        }

        private static void ManifestRunnerICLRSurrogateEntry(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref Py.GILState gil, CodeIDEPythonComponent self)
        {
            // Clears three component fields to null in a row. Any later step that reads them sees
            // null and must handle that case.
            self.StoreOperationInstallDeploymentgetLastWriteTime = null;
            self.HexFormatCLAIMVALUESATTRIBUTEV = null;
            self.GetRawCertDataCreateSignature = null;
            _sw = 0;
        }

        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> RaiseOnDeserializingEventSystemTypeMarshaler(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref string __0, ref string[] parts, ref object gilType, ref string paramName, ref Python.Runtime.Py.GILState gilRestore, ref object scopeObj, ref object mainModule, ref object builtinsModule, ref IEnumerator typeEnum, ref object safeType, ref object pyType, ref string typeName, ref Dictionary<string, (string, string)> friendlyMap, ref Regex identifierRegex, ref IEnumerator ____s1, ref string identifier, ref string declaredType, ref string __4, ref System.IDisposable ___0, ref Dictionary<string, (string displayType, string declaredType)> __32, ref bool __5, ref string[] array, ref int idx, ref string trimmed, ref Match match, ref int __6, ref int __7, ref int num, ref int num2, ref object __33, ref string __8, ref string __9, ref bool hasTuple, ref string pythonExe, ref string pythonVersion, ref List<string> pathEntries, ref object sysModule, ref object pathObj, ref object argsTuple, ref object resultObj, ref List<string> __34, ref object __35, ref object errorObj, ref IEnumerator __36, ref object errorRepr, ref int count, ref string __10, ref bool __11, ref string capturedError, CodeIDEPythonComponent self)
        {
            // Calls the Target delegate stored on the ArgIteratorSecurityDocument site. The site
            // itself goes first and __35 is the only argument, and the result is stored in
            // errorObj.
            object obj = CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.ArgIteratorSecurityDocument.Target(CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.ArgIteratorSecurityDocument, (object)__35);
            errorObj = obj;
            // If the HasPropertiesDomainIsolationByRoamingUser site already exists, control goes
            // to 164; if it is null, control goes to 163.
            _pc = ((CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.HasPropertiesDomainIsolationByRoamingUser != null) ? (1) : (0)) * 1 + 163;
            return null;
        }

        private static void etwSessionGetLocalVarSigHelper(ref int _pc, ref int _sw, ref int _state, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator inlineTypeMap, ref object scopeObj, ref DefaultInterpolatedStringHandler __0, CodeIDEPythonComponent self)
        {
            // Tests the same static pyRuntimeInfo as step 540, but with a scale of 4: null gives
            // 1*4+555 = 559, and a set value gives 555.
            _pc = ((pyRuntimeInfo == null) ? (1) : (0)) * 4 + 555;
        }

        private static void SetResultAlphaBool(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> note, CodeIDEPythonComponent self)
        {
            // Runs the component's AfterSolveInstance and then sets _sw to 0. Enumerator and note
            // are not read in this step.
            self.AfterSolveInstance();
            _sw = 0;
        }

        private static PyRuntimeInfo ZoneMembershipConditionTotalFreeSpace(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref object argsTuple, ref Process process, ref string raw, ref string json, ref DefaultInterpolatedStringHandler __3, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo info2, ref string __4, ref string __5, ref System.Exception ex, ref string __6, string pythonExe, bool _, bool __7)
        {
            // Builds the runtime record from the split output. parts must have at least nine
            // entries, or the indexing throws IndexOutOfRangeException. parts[1] is never read,
            // and each field is trimmed, so " C:\Py " is stored as "C:\Py".
            PyRuntimeInfo info3 = new PyRuntimeInfo()
            {
                PythonExe = pythonExe,
                PythonHome = parts[0].Trim(),
                PythonLib = parts[2].Trim(),
                PythonDllPath = parts[3].Trim(),
                PythonVersion = parts[4].Trim(),
                VersionDll = parts[5].Trim(),
                SysPath = parts[6].Trim(),
                Architecture = parts[7].Trim(),
                OpenSslVersion = parts[8].Trim()
            };
            info2 = info3;
            // The branch is reversed compared with most steps: an empty PythonDllPath gives
            // 0*8+749 = 749, and a found DLL path gives 757.
            _pc = ((string.IsNullOrEmpty(info2.PythonDllPath)) ? (0) : (1)) * 8 + 749;
            return null;
        }

        private static void LoaderIDependentOSMetadataEntry(ref int _pc, ref int _sw, ref int _state, CodeIDEPythonComponent self)
        {
            // Calls ISCIIEncoderFileDialogPermission on the component and then sets _sw to 0, with
            // no branch.
            self.ISCIIEncoderFileDialogPermission();
            _sw = 0;
        }

        private static PyRuntimeInfo getIsHeldIEnumerator(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref object argsTuple, ref Process process, ref string raw, ref string json, ref DefaultInterpolatedStringHandler __3, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo info2, ref string __4, ref string __5, ref System.Exception ex, ref string __6, string pythonExe, bool _, bool shared)
        {
            // Passes the record and the shared flag to VBByRefStrDigestValueSize before the record
            // is published. The same object, not a copy, then goes into info.
            VBByRefStrDigestValueSize(info2, shared);
            PyRuntimeInfo info3 = info2;
            // The result travels out through the info ref. The null return value is not the
            // record.
            info = info3;
            _sw = 4;
            _state = 761;
            return null;
        }

        private static void OptimizedLockRecursionException(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref Py.GILState gil, CodeIDEPythonComponent self)
        {
            // Checks whether the Python.NET engine has started. An initialized engine gives 448
            // and one that has not started gives 447.
            _pc = ((PythonEngine.IsInitialized ? (1) : (0)) * 1 + 447) /* 0x1BF */;
        }

        private static System.Threading.Tasks.Task SetNumberOfFramesOriginalString(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref object valueObj, ref bool founded, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent self)
        {
            // Branches on the static TaskSchedulerExceptionParsingInfo: null gives 530 and
            // non-null gives 529. The ref locals valueObj, founded and task are not touched.
            _pc = ((TaskSchedulerExceptionParsingInfo == null) ? (1) : (0)) * 1 + 529;
            return null;
        }

        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> RemoveAtEndValueSize(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref string __0, ref string[] parts, ref object gilType, ref string paramName, ref Python.Runtime.Py.GILState gilRestore, ref object scopeObj, ref object mainModule, ref object builtinsModule, ref IEnumerator typeEnum, ref object safeType, ref object pyType, ref string typeName, ref Dictionary<string, (string, string)> friendlyMap, ref Regex identifierRegex, ref IEnumerator ____s1, ref string identifier, ref string declaredType, ref string __4, ref System.IDisposable ___0, ref Dictionary<string, (string displayType, string declaredType)> __32, ref bool __5, ref string[] array, ref int idx, ref string trimmed, ref Match match, ref int __6, ref int __7, ref int num, ref int num2, ref object __33, ref string __8, ref string __9, ref bool hasTuple, ref string pythonExe, ref string pythonVersion, ref List<string> pathEntries, ref object sysModule, ref object pathObj, ref object argsTuple, ref object resultObj, ref List<string> __34, ref object __35, ref object errorObj, ref IEnumerator __36, ref object errorRepr, ref int count, ref string __10, ref bool __11, ref string capturedError, CodeIDEPythonComponent self)
        {
            // Uses the same site-calling pattern as step 151, this time passing sysModule and
            // storing the result in argsTuple.
            object obj = CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.DigestAlgorithmContainsKey.Target(CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.DigestAlgorithmContainsKey, (object)sysModule);
            argsTuple = obj;
            // If the StackCrawlMarkNotOnFaulted site is set, control goes to 134; otherwise it
            // goes to 133.
            _pc = ((CodeIDEPythonComponent.StrongNameKeyInstallChangeExtension.StackCrawlMarkNotOnFaulted != null) ? (1) : (0)) * 1 + 133;
            return null;
        }

        private static List<string> grfLocksSupportedgetPreviousValue(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<string> parts, ref bool tokenListedForWarning, ref string startIdx, ref object functions, ref IEnumerator<string> __36, ref string __37, ref string firstToken, ref string __38)
        {
            // Sets _sw to 1 and _state to 719, leaving parts and the token locals unchanged.
            _sw = 1;
            _state = 719;
            return null;
        }

        private static List<string> OptimizeDefaultCaseUseArchivableKey(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref object valueObj, ref string startIdx, ref List<string> parts, ref HashSet<string> seenTypes, ref string[] rawParts, ref int i, ref string raw, ref List<string>.Enumerator enumerator, ref string trimmed, CodeIDEPythonComponent self)
        {
            // This is the loop guard for the rawParts walk. While i is in range, the result is
            // 1*-10+739 = 729, which goes back into the loop body. Once i reaches the length, the
            // result is 739. An empty rawParts array goes straight to 739.
            _pc = ((i < rawParts.Length) ? (1) : (0)) * -10 + 739 /* 0x02E3 */;
            return null;
        }

        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> GetNativeVariantForObjectLabel(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref string __0, ref string[] parts, ref object gilType, ref string paramName, ref Python.Runtime.Py.GILState gilRestore, ref object scopeObj, ref object mainModule, ref object builtinsModule, ref IEnumerator typeEnum, ref object safeType, ref object pyType, ref string typeName, ref Dictionary<string, (string, string)> friendlyMap, ref Regex identifierRegex, ref IEnumerator ____s1, ref string identifier, ref string declaredType, ref string __4, ref System.IDisposable ___0, ref Dictionary<string, (string displayType, string declaredType)> __32, ref bool __5, ref string[] array, ref int idx, ref string trimmed, ref Match match, ref int __6, ref int __7, ref int num, ref int num2, ref object __33, ref string __8, ref string __9, ref bool hasTuple, ref string pythonExe, ref string pythonVersion, ref List<string> pathEntries, ref object sysModule, ref object pathObj, ref object argsTuple, ref object resultObj, ref List<string> __34, ref object __35, ref object errorObj, ref IEnumerator __36, ref object errorRepr, ref int count, ref string __10, ref bool __11, ref string capturedError, CodeIDEPythonComponent self)
        {
            // Disposes the saved GIL state, which releases the Python global interpreter lock
            // taken earlier. This must run on the thread that acquired the lock, and only once for
            // each acquisition.
            gilRestore.Dispose();
            _sw = 4;
            return null;
        }

        private static PyObject IsNestedCultureNameResourceSetPair(ref int _pc, ref int _sw, ref int _state, ref PyObject __3, PyModule friendlyModule, string moduleName)
        {
            // Tests the Python object from the friendly module. Something that is not callable
            // gives 445 and a callable object gives 444.
            _pc = ((!__3.IsCallable()) ? (1) : (0)) * 1 + 444;
            return null;
        }

        private static Bitmap LeftAltPressedUIContext(ref int _pc, ref int _sw, ref int _state)
        {
            // Returns the PythonCartoon2 bitmap from the project resources, with no branching.
            // This step returns a real value, unlike most others.
            Bitmap result = Properties.Resources.PythonCartoon2;
            _sw = 0;
            return result;
        }

        private static bool ManifestFlagsRegistryPermissionAttribute(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref StringComparison __0, ref bool __6, string moduleName, string prefix)
        {
            // Windows gives 1*1+787 = 788 and any other OS gives 787, so platform-specific
            // handling can differ for the same moduleName and prefix.
            _pc = ((RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? (1) : (0)) * 1 + 787) /* 0x0313 */;
            return false;
        }

        private static bool getResourceTypeIdStringAttributes(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref StringComparison __0, ref bool __6, string moduleName, string prefix)
        {
            // A prefix with real text gives 785. A null, empty or whitespace-only prefix such as "
            // " gives 784.
            _pc = ((!string.IsNullOrWhiteSpace(prefix)) ? (1) : (0)) * 1 + 784;
            return false;
        }

        private static void CDRomPolicy(ref int _pc, ref int _sw, ref int _state, ref object scopeObj, CodeIDEPythonComponent _self1, PyRuntimeInfo _prop1)
        {
            // Replaces MinusOneGetGetMethod with a new object on every call. A null PythonVersion
            // or PythonExe in the runtime record falls back to
            // CSharpHelpers.AppInstallMonoOverride, so neither property is left null.
            _self1.MinusOneGetGetMethod = new UnmanagedTypeCODEBASEURL()
            {
                PythonVersion = (_prop1.PythonVersion ?? CSharpHelpers.AppInstallMonoOverride),
                PythonExe = (_prop1.PythonExe ?? CSharpHelpers.AppInstallMonoOverride)
            };
            _sw = 0;
        }

        private static void CompletedsetKeyPair(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref object scopeObj, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> args, ref object[] array, ref int id, ref int index, ref object typeObj, ref System.Type covariantType, ref object instRaw, ref MethodInfo mi, ref object[] boundArgs, ref MethodInfo boundMethod, ref object typedInst, ref System.Type __7, ref object __8, ref MethodInfo __9, ref object[] __10, ref Py.GILState ____0, ref List<PyObject> disposables, ref PyDict pyDict, ref int __11, ref bool __12, ref PyTuple pyArgsTuple, ref PyObject pyInstance, ref PyTuple pyTupleCall, ref int __13, ref int __14, ref PyObject pyCategory, ref PythonException pyEx, ref System.Exception __1, CodeIDEPythonComponent _self2, IGH_DataAccess _p02)
        {
            // Reads the access mode of the parameter at index id, which must be a valid index.
            // Tree access gives 237, and item or list access gives 238.
            _pc = ((_self2.GregorianCalendarHelperEventData[id].Access == GH_ParamAccess.tree) ? (0) : (1)) + 237;
        }

        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> setAllowUnassignedFirst(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref string __0, ref string[] parts, ref object gilType, ref string paramName, ref Python.Runtime.Py.GILState gilRestore, ref object scopeObj, ref object mainModule, ref object builtinsModule, ref IEnumerator typeEnum, ref object safeType, ref object pyType, ref string typeName, ref Dictionary<string, (string, string)> friendlyMap, ref Regex identifierRegex, ref IEnumerator ____s1, ref string identifier, ref string declaredType, ref string __4, ref System.IDisposable ___0, ref Dictionary<string, (string displayType, string declaredType)> __32, ref bool __5, ref string[] array, ref int idx, ref string trimmed, ref Match match, ref int __6, ref int __7, ref int num, ref int num2, ref object __33, ref string __8, ref string __9, ref bool hasTuple, ref string pythonExe, ref string pythonVersion, ref List<string> pathEntries, ref object sysModule, ref object pathObj, ref object argsTuple, ref object resultObj, ref List<string> __34, ref object __35, ref object errorObj, ref IEnumerator __36, ref object errorRepr, ref int count, ref string __10, ref bool __11, ref string capturedError, CodeIDEPythonComponent self)
        {
            // The as-cast gives null when the enumerator does not implement IDisposable, instead
            // of throwing.
            ___0 = (____s1 as System.IDisposable);
            // A null ___0 gives 83 and a disposable enumerator gives 82, so only the second case
            // goes on to step 82.
            _pc = ((___0 == null) ? (1) : (0)) * 1 + 82;
            return null;
        }

        private static PyRuntimeInfo ErrorWrapperExtractNameSpace(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref object argsTuple, ref Process process, ref string raw, ref string json, ref DefaultInterpolatedStringHandler __3, ref PyRuntimeInfo info, ref string[] parts, ref PyRuntimeInfo info2, ref string __4, ref string __5, ref System.Exception ex, ref string __6, string pythonExe, bool _, bool __7)
        {
            // File.Exists returns false rather than throwing for a null, empty or unreadable path.
            // A present file gives 756, and anything else gives 757.
            _pc = ((System.IO.File.Exists(__5)) ? (0) : (1)) * 1 + 756 /* 0x02F4 */;
            return null;
        }

        private static void AuditRulegetRemotingConfiguration(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref object scopeObj, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> __result, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> args, ref object[] array, ref int id, ref int index, ref object typeObj, ref System.Type covariantType, ref object instRaw, ref MethodInfo mi, ref object[] boundArgs, ref MethodInfo boundMethod, ref object typedInst, ref System.Type __7, ref object __8, ref MethodInfo __9, ref object[] __10, ref Py.GILState ____0, ref List<PyObject> disposables, ref PyDict pyDict, ref int __11, ref bool __12, ref PyTuple pyArgsTuple, ref PyObject pyInstance, ref PyTuple pyTupleCall, ref int __13, ref int __14, ref PyObject pyCategory, ref PythonException pyEx, ref System.Exception __1, CodeIDEPythonComponent _self2, IGH_DataAccess _p02)
        {
            // Hands the data access object, the index in __14 and the Python category object to
            // CustomAttributeCtorParameterFReadOnly. Then it sets _sw to 5 and _state to 262.
            _self2.CustomAttributeCtorParameterFReadOnly(_p02, __14, pyCategory);
            _sw = 5;
            _state = 262;
        }

        private static string getCurrentDirectoryOnDeserialized(ref int _pc, ref int _sw, ref int _state, System.Exception _ex, ref List<string> parts, ref string startIdx, ref string firstCandidate, ref object seenTypes, ref string unitType, ref List<string>.Enumerator enumerator, ref string candidate, ref string[] rawParts, ref int i, ref string raw, ref IEnumerator<string> __36, ref string __37, ref IEnumerator<string> __38, ref string item, ref string trimmed)
        {
            // A present __36 enumerator gives 651, and a null one gives 652.
            _pc = ((__36 != null) ? (0) : (1)) + 651;
            return null;
        }

        private static void InvalidOperationEmptyQueueEraseEndOfFile(ref int _pc, ref int _sw, ref int _state, ref int dot, ref string unitType, HashSet<string> seenTypes)
        {
            // Trims unitType in place before searching it, so leading spaces cannot shift the dot
            // position. unitType must not be null here.
            unitType = unitType.Trim();
            dot = unitType.IndexOf('.');
            // Only a dot after the first character gives 310. For example, "Rhino.Geometry.Curve"
            // has its dot at 5 and goes to 310, while ".Curve" (dot at 0) and "Curve" (dot at -1)
            // both go to 311.
            _pc = ((dot > 0) ? (0) : (1)) + 310 /* 0x0136 */;
        }
    }
}

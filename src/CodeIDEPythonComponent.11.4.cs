/*
 * Small private static steps of the Python component, each doing one piece of work and reporting
 * its outcome only through ref parameters. Almost every step ends by writing an integer into one
 * of its leading ref int parameters, in the form (condition ? 1 : 0) * k + base, so each outcome
 * has its own number. Most steps return the default of their declared type, so their real output
 * is the ref parameters. The steps cover discovering Python runtimes (PyRuntimeInfo), filtering
 * assembly files by extension, copying input values into a Python dictionary, disposing Python
 * objects, and comparing script text or names held on the component.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.XPath;
using Grasshopper;
using Rhino.Geometry;
using static GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute;
using static GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes;
using static Python.Runtime.Py;



namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Returns the same list reference it receives through the list parameter and sets bitOr to
        /// 0. It leaves every other parameter as it was.
        /// </summary>
        private static List<PyRuntimeInfo> ChangeAclWriteIntPtr(ref int sizeOf, ref int bitOr, ref int num, Exception ex, ref bool flag, ref List<PyRuntimeInfo> list, ref global::System.Collections.Generic.List<string>.Enumerator enumerator, ref string text, ref string error, ref PyRuntimeInfo info, ref string a, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            List<PyRuntimeInfo> result = list;
            bitOr = 0;
            return result;
        }

        /// <summary>
        /// getFrame becomes 217 when ex2 wraps an inner exception and 219 when it does not. With no
        /// inner exception the factor is 0, so the result is the base 219. ex2 must not be null, or
        /// reading InnerException throws before anything is written.
        /// </summary>
        private static void TXNgetDynamicBase(ref int getFrame, ref int runApplication, ref int dataJSON, Exception ex, ref Task task, ref object dataFlattened, ref TaskAwaiter taskAwaiter, ref GILState gILState, ref Exception ex3, ref Exception ex2, ref string platform, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            getFrame = ((ex2.InnerException == null) ? 0 : 1) * -2 + 219;
        }

        /// <summary>
        /// Sets insertBinariesBefore to 626 when text is null or empty and to 625 otherwise. The
        /// method always returns null.
        /// </summary>
        private static string PerMilleSymbolInvalidOperationNoValue(ref int insertBinariesBefore, ref int cvN, ref int num, Exception ex, ref List<string> list, ref string str, ref string text, ref object textValue, ref string text2, ref global::System.Collections.Generic.List<string>.Enumerator enumerator, ref string unknownIn, ref string[] array, ref int num2, ref string text3, ref global::System.Collections.Generic.IEnumerator<string> enumerator2, ref string uniq, ref global::System.Collections.Generic.IEnumerator<string> enumerator3, ref string uniq2, ref string uniq3)
        {
            insertBinariesBefore = ((string.IsNullOrEmpty(text)) ? 1 : 0) * 1 + 625;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Tests a file path against the set of accepted extensions. The result is tag = 505 on a
        /// match and 504 otherwise, and the method returns false.
        /// </summary>
        private static bool CharSizeAssemblyIsolationByUser(ref int tag, ref int num, ref int num2, Exception ex3, ref string uniq, ref object text, ref HashSet<string> asmExts, ref getFailedAssemblyInfoPI t, ref global::System.Collections.Generic.IEnumerator<string> enumerator, ref string path, ref string extra, ref bool flag, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Path.GetExtension keeps the leading dot, so "lib.dll" gives ".dll". A path without
            // an extension gives an empty string, so asmExts must hold dotted entries for a match
            // to happen.
            extra = Path.GetExtension(path);
            // HashSet.Contains uses whatever comparer asmExts was built with, so case sensitivity
            // of ".DLL" versus ".dll" is decided there, not here.
            tag = ((asmExts.Contains(extra) ? 1 : 0) * 1 + 504);
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Sets getFormat to 0 and returns false. The path, extension and set parameters are not
        /// read.
        /// </summary>
        private static bool DisallowBindingRedirectsCOREFILELOAD(ref int num, ref int getFormat, ref int num2, Exception ex, ref string uniq, ref object text, ref HashSet<string> asmExts, ref getFailedAssemblyInfoPI t, ref global::System.Collections.Generic.IEnumerator<string> enumerator, ref string path, ref string extra, ref bool flag, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            bool result = false;
            getFormat = 0;
            return result;
        }

        /// <summary>
        /// The comparison is ordinal, meaning exact and case-sensitive, so "Foo" and "foo" count as
        /// different. A different name yields emailID = 393 and an equal name yields 392.
        /// </summary>
        private static void DetachableRegisterSoapActionForMethodBase(ref int emailID, ref int valueSign, ref int residualValue, ref string name, ref bool flag, ref string codecHT, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            emailID = ((!string.Equals(name, codeIDEPythonComponent.EventRegistrationTokenListWithCountExceptionArgument, StringComparison.Ordinal)) ? 1 : 0) * 1 + 392;
        }

        /// <summary>
        /// Sets psCoreOpenFlag to 3 and returns null without reading any other argument.
        /// </summary>
        private static string OtherSymbolDefinedTypes(ref int tagsOpenLast, ref int psCoreOpenFlag, ref int kInt, Exception ex, ref List<string> list, ref string str, ref string text, ref object textValue, ref string text2, ref global::System.Collections.Generic.List<string>.Enumerator enumerator, ref string unknownIn, ref string[] array, ref int num, ref string text3, ref global::System.Collections.Generic.IEnumerator<string> enumerator2, ref string uniq, ref global::System.Collections.Generic.IEnumerator<string> enumerator3, ref string uniq2, ref string uniq3)
        {
            psCoreOpenFlag = 3;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// caVerifierSetup becomes 461 when the component's current ScriptCode differs from the
        /// scriptCode argument and 459 when they are equal. Equals is called on ScriptCode itself,
        /// so a null ScriptCode throws instead of comparing.
        /// </summary>
        private static void getNamedArgumentsDays(ref int caVerifierSetup, ref int emptyString, ref int int8, Exception ex, ref string message, ref string scriptCode, ref GILState gILState, ref object obj, ref object obj2, ref PyModule scope, ref RhinoDoc rhino, ref GH_Document gh, ref PyObject result, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            caVerifierSetup = ((!codeIDEPythonComponent.ScriptCode.Equals(scriptCode)) ? 1 : 0) * 2 + 459;
        }

        /// <summary>
        /// Sets _DT_READWRITE to 434 when no GIL state object is held and to 433 when one is. The
        /// return value is always false.
        /// </summary>
        private static bool CountrysetHelpLink(ref int _DT_READWRITE, ref int doJust, ref int offsetInt, Exception ex13, ref GILState gil, ref PyObject obj6, ref PyObject dict2, ref bool _DT_NOINHERIT, CodeIDEPythonComponent codeIDEPythonComponent, PyObject dict, IGH_PreviewArgs args)
        {
            _DT_READWRITE = ((gil == null) ? 1 : 0) * 1 + 433;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Writes fixed values, loadtype = 3 and num = 357, and returns false.
        /// </summary>
        private static bool getGeneratedByteTokens(ref int sCounter, ref int loadtype, ref int num, Exception ex8, ref string text, ref string unknownTagValue, ref HashSet<string> set, ref GILState gILState, ref object result, ref object obj, ref object is_, ref object obj2, ref IEnumerator enumerator, ref object obj6, ref IEnumerator enumerator2, ref object obj3, ref string uniq, ref IDisposable disposable, ref int tag2, ref string str, ref bool _CF_PRESETTRANSIENT, ref string unknownIn, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            loadtype = 3;
            num = 357;
            bool result2 = default(bool);
            return result2;
        }

        /// <summary>
        /// The validation call also writes its message into error through the out parameter,
        /// replacing any earlier text. dataStr becomes 564 when validation fails and 563 when it
        /// passes. The method returns null.
        /// </summary>
        private static List<PyRuntimeInfo> AccessAppDomainManagerAssembly(ref int dataStr, ref int num, ref int num2, Exception ex, ref bool DS_RECURSE, ref List<PyRuntimeInfo> DS_INT6, ref global::System.Collections.Generic.List<string>.Enumerator enumerator, ref string dtHTML, ref string str2, ref PyRuntimeInfo info, ref string error, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            dataStr = ((!SafeBufferFileSystemSecurity(info, out error)) ? 1 : 0) * 1 + 563;
            List<PyRuntimeInfo> result = default(List<PyRuntimeInfo>);
            return result;
        }

        /// <summary>
        /// Version.TryParse needs two to four numeric parts. "3.11" parses and sets num2, while "3"
        /// or null fails and leaves num2 null. Failure gives int64 = 477 and success gives 476.
        /// asmRef must not be null.
        /// </summary>
        private static bool DYNdcDisplayClass(ref int int64, ref int num, ref int getDataTypePublishers, Exception ex, ref object listInt16, ref byte[] text, ref AddressKindPerMilleSymbol asmRef, ref Version num2, ref int num3, ref Task task, ref TaskAwaiter taskAwaiter, ref GILState gILState, ref PyModule module, ref RhinoDoc rhino, ref GH_Document gh, ref string code, ref PyObject result, ref Exception ex2, CodeIDEPythonComponent codeIDEPythonComponent, GH_IReader reader)
        {
            int64 = ((!Version.TryParse(asmRef.PythonVersion, out num2)) ? 1 : 0) * 1 + 476;
            bool result2 = default(bool);
            return result2;
        }

        /// <summary>
        /// Writes fixed values, flag = true, num = 5 and int16size = 511, and returns false.
        /// </summary>
        private static bool GetHashFromAssemblyFileFieldOnTypeBuilderInstantiation(ref int charSize, ref int num, ref int int16size, Exception ex, ref string uniq, ref object text, ref HashSet<string> asmExts, ref getFailedAssemblyInfoPI t, ref global::System.Collections.Generic.IEnumerator<string> enumerator, ref string path, ref string extra, ref bool flag, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            flag = true;
            num = 5;
            int16size = 511;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Builds a runtime record from split text. It needs at least nine entries in tearDown, and
        /// index 1 is never read. A short array throws IndexOutOfRangeException, and a null entry
        /// throws when Trim is called on it.
        /// </summary>
        private static PyRuntimeInfo FormCngAlgorithmID(ref int dataSizeIsLag2, ref int addronly, ref int writeSufDataL3, Exception ex, ref object obj, ref Process root, ref string version, ref string filename, ref PyRuntimeInfo info2, ref string[] tearDown, ref PyRuntimeInfo info, ref string location, ref string str, ref Exception ex3, ref string error, string text, bool _CF_COMPLEX, bool _CF_DIDCATCH)
        {
            // The new record is stored in info through the ref parameter. The method returns
            // default(PyRuntimeInfo), not this record, so info is the only way out for it.
            PyRuntimeInfo result = (info = new PyRuntimeInfo
            {
                PythonExe = text,
                PythonHome = tearDown[0].Trim(),
                PythonLib = tearDown[2].Trim(),
                PythonDllPath = tearDown[3].Trim(),
                PythonVersion = tearDown[4].Trim(),
                VersionDll = tearDown[5].Trim(),
                SysPath = tearDown[6].Trim(),
                Architecture = tearDown[7].Trim(),
                OpenSslVersion = tearDown[8].Trim()
            });
            // A record with a DLL path gives dataSizeIsLag2 = 8 * 1 + 748 = 756. An empty or
            // missing DLL path gives 748.
            dataSizeIsLag2 = ((string.IsNullOrEmpty(info.PythonDllPath)) ? 0 : 1) * 8 + 748;
            PyRuntimeInfo result2 = default(PyRuntimeInfo);
            return result2;
        }

        /// <summary>
        /// Probes the path at the enumerator's current position, which requires MoveNext to have
        /// already returned true. It then reports whether a runtime was found.
        /// </summary>
        private static List<PyRuntimeInfo> AddCountgetParameterType(ref int DLL_PROCESS_VM_READ, ref int num, ref int num2, Exception ex, ref bool isNew, ref List<PyRuntimeInfo> list, ref global::System.Collections.Generic.List<string>.Enumerator enumerator, ref string path, ref string error, ref PyRuntimeInfo info, ref string extra, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            string current = (path = enumerator.Current);
            // The probe's out message replaces error even when it succeeds. The result is kept in
            // info for later steps.
            PyRuntimeInfo pyRuntimeInfo = codeIDEPythonComponent.DefaultPortInstall(path, isNew, out error, false);
            info = pyRuntimeInfo;
            // A null result from the probe gives DLL_PROCESS_VM_READ = 2 + 562 = 564, and a found
            // runtime gives 562.
            DLL_PROCESS_VM_READ = ((info != null) ? 0 : 1) * 2 + 562;
            List<PyRuntimeInfo> result = default(List<PyRuntimeInfo>);
            return result;
        }

        /// <summary>
        /// The result depends only on shared static state, not on any argument. result becomes 126
        /// when the static member is set and 125 when it is null. The method returns null.
        /// </summary>
        private static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> EvidenceBaseUnderlyingSystemType(ref int result, ref int ex7, ref int num, Exception ex, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref string text, ref string[] lines, ref object readValue, ref string status, ref GILState gILState, ref object obj, ref object obj2, ref object obj3, ref IEnumerator enumerator, ref object obj4, ref object obj5, ref string text2, ref Dictionary<string, (string word, string comment)> words, ref Regex regex, ref IEnumerator enumerator2, ref string str, ref string uniq, ref string text3, ref IDisposable disposable, ref Dictionary<string, (string word, string comment)> words2, ref bool _DF_CONSTRUCTORAPIWEIGHT, ref string[] tokenArray, ref int num2, ref string a, ref Match match, ref int num3, ref int num4, ref int num5, ref int num6, ref object s, ref string token, ref string error, ref bool _DA_GRANTONVIEWENDPOINTPOLICY, ref string symbolFileName, ref string intplusName, ref List<string> dll, ref object pyParams, ref object pyArgArray, ref object pyArgs, ref object obj14, ref List<string> list2, ref object pyMethodCandidate, ref object obj15, ref IEnumerator enumerator3, ref object obj16, ref int cvN, ref string uniq2, ref bool num7, ref string text4, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            result = ((CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.AddOIDgetIsNestedPublic == null) ? 0 : 1) * 1 + 125;
            return default(List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// Performs one pass of a loop that copies input values into a Python dictionary, using the
        /// same index y into both list and objs. The two must line up entry for entry and objs must
        /// be at least as long as list.
        /// </summary>
        private static void SafeArraySubTypeGetAccessors(ref int result, ref int ex7, ref int num, Exception ex, ref object obj6, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> argumentOutQueryResultsSoapArgs, ref object[] objs, ref int currentY, ref int num2, ref object currentYObj, ref Type type, ref object obj7, ref MethodInfo currentYToPython, ref object[] array, ref MethodInfo addSafeParameters, ref object obj8, ref Type type2, ref object safeParams2, ref MethodInfo addNativeTypesUnderlyingSystemType, ref object[] beegChildren, ref GILState gILState, ref List<PyObject> xwtAssemblyhandleAttrCulturename, ref PyDict xwt, ref int y, ref bool flag, ref PyTuple pyTuple, ref PyObject ladder, ref PyTuple pyTuple2, ref int word, ref int num3, ref PyObject outs, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            // Each value is converted with ToPython and stored under the parameter name at the
            // same index. A repeated name overwrites the earlier dictionary entry.
            xwt.SetItem(list[y].Name, objs[y].ToPython());
            y = y + 1;
            // While entries remain, result is -6 + 248 = 242; once y reaches list.Count it is 248.
            // For a three-entry list, the call that moves y from 2 to 3 yields 248.
            result = ((y < list.Count) ? 1 : 0) * -6 + 248;
        }

        /// <summary>
        /// Inspects entry y without advancing it. flag records whether a value is present, and
        /// result is 244 for an optional parameter and 243 for a required one.
        /// </summary>
        private static void SafeSerializationManagerLocalDataStoreMgr(ref int result, ref int ex7, ref int num, Exception ex, ref object obj6, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> argumentOutQueryResultsSoapArgs, ref object[] objs, ref int currentY, ref int num2, ref object currentYObj, ref Type type, ref object obj7, ref MethodInfo currentYToPython, ref object[] array, ref MethodInfo addSafeParameters, ref object obj8, ref Type type2, ref object safeParams2, ref MethodInfo addNativeTypesUnderlyingSystemType, ref object[] beegChildren, ref GILState gILState, ref List<PyObject> xwtAssemblyhandleAttrCulturename, ref PyDict xwt, ref int y, ref bool flag, ref PyTuple pyTuple, ref PyObject ladder, ref PyTuple pyTuple2, ref int word, ref int num3, ref PyObject outs, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            flag = objs[y] != null;
            result = ((list[y].IsOptional) ? 1 : 0) * 1 + 243;
        }

        /// <summary>
        /// Sets num to 4 and returns null without reading any other argument.
        /// </summary>
        private static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> setMaxDegreeOfParallelismThreadPoolGlobals(ref int gathererRandomBits, ref int num, ref int ns, Exception ex, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref string @namespace, ref string[] lines, ref object readValue, ref string status, ref GILState gILState, ref object obj, ref object obj2, ref object obj3, ref IEnumerator enumerator, ref object obj4, ref object obj5, ref string text, ref Dictionary<string, (string word, string comment)> words, ref Regex regex, ref IEnumerator enumerator2, ref string str, ref string uniq, ref string str2, ref IDisposable disposable, ref Dictionary<string, (string word, string comment)> words2, ref bool doSuspend, ref string[] tokenArray, ref int num2, ref string contentString, ref Match match, ref int num3, ref int num4, ref int num5, ref int num6, ref object s, ref string token, ref string error, ref bool aSign, ref string symbolFileName, ref string intplusName, ref List<string> dll, ref object pyParams, ref object pyArgArray, ref object pyArgs, ref object obj14, ref List<string> list2, ref object pyMethodCandidate, ref object obj15, ref IEnumerator enumerator3, ref object obj16, ref int cvN, ref string uniq2, ref bool num7, ref string text2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 4;
            return default(List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// Path.GetFileName keeps only the last segment, so "C:\lib\a.dll" gives "a.dll". num
        /// becomes 694 when flag is true and 691 otherwise.
        /// </summary>
        private static List<string> SoapNegativeIntegerCTS(ref int num, ref int num2, ref int num3, Exception ex, ref List<string> list, ref bool flag, ref string name, ref object obj, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref string path)
        {
            name = Path.GetFileName(path);
            num = ((flag) ? 1 : 0) * 3 + 691;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Sets num to 2 and returns a null Task.
        /// </summary>
        private static Task dwCookieStubHelpers(ref int _DF_ATTACH, ref int num, ref int _DA_ASKINTERNETUSER, Exception ex, ref object result, ref bool _PSF_VACBORROWED, ref Task task, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = 2;
            Task result2 = default(Task);
            return result2;
        }

        /// <summary>
        /// MoveNext advances enumerator2 as a side effect, so each call consumes one element. cx
        /// becomes 181 - 27 = 154 while elements remain and 181 once the sequence is exhausted.
        /// </summary>
        private static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> SoapNcNameHasKey(ref int cx, ref int argcMask, ref int num, Exception ex, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref string @namespace, ref string[] lines, ref object readValue, ref string status, ref GILState gILState, ref object obj, ref object obj2, ref object obj3, ref IEnumerator enumerator, ref object obj4, ref object obj5, ref string text, ref Dictionary<string, (string word, string comment)> words, ref Regex regex, ref IEnumerator enumerator2, ref string str, ref string uniq, ref string str2, ref IDisposable disposable, ref Dictionary<string, (string word, string comment)> words2, ref bool doSuspend, ref string[] tokenArray, ref int num2, ref string contentString, ref Match match, ref int num3, ref int num4, ref int num5, ref int num6, ref object s, ref string token, ref string error, ref bool aSign, ref string symbolFileName, ref string intplusName, ref List<string> dll, ref object pyParams, ref object pyArgArray, ref object pyArgs, ref object obj14, ref List<string> list2, ref object pyMethodCandidate, ref object obj15, ref IEnumerator enumerator3, ref object obj16, ref int cvN, ref string uniq2, ref bool num7, ref string text2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            cx = (enumerator2.MoveNext() ? 1 : 0) * -27 + 181;
            return default(List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// Passes the data access object, the output index num3 and the Python object str to the
        /// component's output routine. It then writes the fixed values deviceInfo = 3 and
        /// validaionEventTiming = 259.
        /// </summary>
        private static void InvalidHebrewNumberBrowserFavorites(ref int mySID, ref int deviceInfo, ref int validaionEventTiming, Exception ex, ref object obj6, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> argumentOutQueryResultsSoapArgs, ref object[] objs, ref int currentY, ref int num2, ref object currentYObj, ref Type type, ref object obj7, ref MethodInfo currentYToPython, ref object[] array, ref MethodInfo addSafeParameters, ref object obj8, ref Type type2, ref object safeParams2, ref MethodInfo addNativeTypesUnderlyingSystemType, ref object[] beegChildren, ref GILState gILState, ref List<PyObject> xwtAssemblyhandleAttrCulturename, ref PyDict xwt, ref int y, ref bool flag, ref PyTuple pyTuple, ref PyObject ladder, ref PyTuple pyTuple2, ref int alignIconColumns, ref int num3, ref PyObject str, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            codeIDEPythonComponent.OutTypeChainFlagStrongNameSignatureVerification(DA, num3, str);
            deviceInfo = 3;
            validaionEventTiming = 259;
        }

        /// <summary>
        /// Sets tempFAffix to 697 and returns null.
        /// </summary>
        private static List<string> AddOvfgetFileAssociationSection(ref int tempFAffix, ref int b, ref int num2, Exception ex, ref List<string> list, ref bool flag, ref string fileName, ref object obj, ref IEnumerator<string> enumerator, ref string text, ref string text2, ref string path)
        {
            tempFAffix = 697;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// pyRuntimeInfo is not one of the parameters, so the test reads a member in scope rather
        /// than any argument. deviceInfo is 542 when that member is set and 541 when it is null.
        /// </summary>
        private static void getGetMethodNewPermissionElement(ref int deviceInfo, ref int RPCSTeqRPCSTR, ref int dsErr, ref SecurityAttributeRegisterObjectBound key, ref object scriptComponentA, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            deviceInfo = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 541;
        }

        /// <summary>
        /// Releases the Python object in obj9, so it must not be used after this step. The method
        /// then sets data to 4.
        /// </summary>
        private static void IsErrorgetNativeName(ref int groups, ref int data, ref int num, Exception ex, ref object obj6, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> argumentOutQueryResultsSoapArgs, ref object[] objs, ref int currentY, ref int num2, ref object currentYObj, ref Type type, ref object obj7, ref MethodInfo currentYToPython, ref object[] array, ref MethodInfo addSafeParameters, ref object obj8, ref Type type2, ref object safeParams2, ref MethodInfo addNativeTypesUnderlyingSystemType, ref object[] beegChildren, ref GILState gILState, ref List<PyObject> xwtAssemblyhandleAttrCulturename, ref PyDict xwt, ref int y, ref bool flag, ref PyTuple pyTuple, ref PyObject ladder, ref PyTuple pyTuple2, ref int sizeIGH_BitmapSingleChannel, ref int num3, ref PyObject obj9, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            obj9.Dispose();
            data = 4;
        }

        /// <summary>
        /// Releases the Python tuple held in pyTuple, after which it must not be used. The method
        /// then sets descr to 4.
        /// </summary>
        private static void ReadSinglesetString(ref int descrOffPyCO_CURSORARRAYMAXOFFSET, ref int descr, ref int num, Exception ex, ref object obj6, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> argumentOutQueryResultsSoapArgs, ref object[] objs, ref int currentY, ref int num2, ref object currentYObj, ref Type type, ref object obj7, ref MethodInfo currentYToPython, ref object[] array, ref MethodInfo addSafeParameters, ref object obj8, ref Type type2, ref object safeParams2, ref MethodInfo addNativeTypesUnderlyingSystemType, ref object[] beegChildren, ref GILState gILState, ref List<PyObject> xwtAssemblyhandleAttrCulturename, ref PyDict xwt, ref int y, ref bool flag, ref PyTuple pyTuple, ref PyObject ladder, ref PyTuple pyTuple2, ref int sizeIGH_BitmapSingleChannel, ref int num3, ref PyObject obj9, ref PythonException ex2, ref Exception ex3, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess DA)
        {
            pyTuple.Dispose();
            descr = 4;
        }

        /// <summary>
        /// Wraps the chosen runtime record in a new result object whose second argument is null,
        /// sets onlyThisIsMissing to 0 and returns the wrapper.
        /// </summary>
        private static SecurityAttributeRegisterObjectBound wReservedSqrt(ref int canAccelerate, ref int onlyThisIsMissing, ref int hANDLENOCLOSE_PARAMETER, ref getPercentGroupSizesTrimStart existingKey, ref List<PyRuntimeInfo> entries, ref object pyRuntimeInfo, ref PyRuntimeInfo unknownArch, ref PyRuntimeInfo info, ref PyRuntimeInfo matchArch, ref string crop, AddressKindPerMilleSymbol curExe, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            SecurityAttributeRegisterObjectBound securityAttributeRegisterObjectBound = new SecurityAttributeRegisterObjectBound(info, null);
            onlyThisIsMissing = 0;
            return securityAttributeRegisterObjectBound;
        }

        /// <summary>
        /// Records a module name as written. HashSet.Add ignores a name already present, so
        /// repeated calls leave one entry, and the method then sets canAccelerate to 0.
        /// </summary>
        private static void MissingMethodExceptionBUILDNUMBER(ref int addNones, ref int canAccelerate, ref int onlyThisIsMissing, ref int mID, ref string moduleName, HashSet<string> writtenModules)
        {
            writtenModules.Add(moduleName);
            canAccelerate = 0;
        }

        /// <summary>
        /// Casting to dynamic makes the null test bind at run time, so an == operator defined on
        /// obj15's runtime type decides the outcome. Null gives num = 18 + 162 = 180, and any other
        /// value gives 162.
        /// </summary>
        private static List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> GetOutArgCModOpt(ref int num, ref int num2, ref int num3, Exception ex, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref string @namespace, ref string[] lines, ref object readValue, ref string status, ref GILState gILState, ref object obj, ref object obj2, ref object obj3, ref IEnumerator enumerator, ref object obj4, ref object obj5, ref string text, ref Dictionary<string, (string word, string comment)> words, ref Regex regex, ref IEnumerator enumerator2, ref string str, ref string uniq, ref string str2, ref IDisposable disposable, ref Dictionary<string, (string word, string comment)> words2, ref bool doSuspend, ref string[] tokenArray, ref int num4, ref string contentString, ref Match match, ref int num5, ref int num6, ref int num7, ref int num8, ref object s, ref string token, ref string error, ref bool aSign, ref string symbolFileName, ref string intplusName, ref List<string> dll, ref object pyParams, ref object pyArgArray, ref object pyArgs, ref object obj14, ref List<string> list2, ref object pyMethodCandidate, ref object obj15, ref IEnumerator enumerator3, ref object obj16, ref int cvN, ref string uniq2, ref bool num9, ref string text2, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            num = (((dynamic)obj15 == null) ? 1 : 0) * 18 + 162;
            return default(List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// version is always reset to null here. inSqrt becomes 778 when numstr has visible
        /// characters and 777 when it is null, empty or only whitespace, such as "  ". The method
        /// returns false.
        /// </summary>
        private static bool PathTooLongExceptionDecoderFallbackBuffer(ref int inSqrt, ref int num, ref int num2, ref object obj, ref Match match, ref Version version, string numstr)
        {
            version = null;
            inSqrt = ((!string.IsNullOrWhiteSpace(numstr)) ? 1 : 0) * 1 + 777;
            return default(bool);
        }

        /// <summary>
        /// Hands peNameToken to the component's getProcessIdEpsilon and then sets printMsg to 0.
        /// The result and echoMsg parameters are left as they were.
        /// </summary>
        private static void setHashValuePolicyManager(ref int SAWCode, ref int printMsg, ref int num, ref string result, ref bool echoMsg, ref string peNameToken, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            codeIDEPythonComponent.getProcessIdEpsilon(peNameToken);
            printMsg = 0;
        }
    }
}

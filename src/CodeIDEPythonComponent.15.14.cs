using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        [Serializable]
        private sealed partial class IActivationFactoryGenerateAssemblyEvidence
        {
            /// <summary>
            /// Returns the host string unchanged. Besides the return value, the only effect is on
            /// the ref counters: b is cleared to 0, and a and c are left untouched.
            /// </summary>
            private static string DynamicBaseValuegetRNG(ref int a, ref int b, ref int c, string host)
            {
                string text = host;
                b = 0;
                return text;
            }

            /// <summary>
            /// Reads PythonVersion from the runtime. A null runtime throws before b is reset.
            /// </summary>
            private static string INVOCATIONFLAGSNOINVOKENotSupportedException(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string result = runtime.PythonVersion;
                b = 0;
                return result;
            }

            /// <summary>
            /// Indexes parameter 0 without checking its length, so a method with no parameters
            /// throws IndexOutOfRangeException. The buffer argument is never touched.
            /// </summary>
            private static bool JScriptgetPackingSize(ref int a, ref int b, ref int c, ref object buffer, MethodInfo m)
            {
                bool result = m.GetParameters()[0].ParameterType == typeof(int);
                b = 0;
                return result;
            }

            /// <summary>
            /// Treats null, empty and whitespace-only version strings as absent.
            /// </summary>
            private static bool DomainIdentityOSPlatform(ref int a, ref int b, ref int c, string version)
            {
                bool result = !string.IsNullOrWhiteSpace(version);
                b = 0;
                return result;
            }

            /// <summary>
            /// Returns true for input parameters, the negation of the IsOutput flag.
            /// </summary>
            private static bool DefaultMemberAttributeRegisteredHandlers(ref int a, ref int b, ref int c, ParamInfo i)
            {
                bool result = !i.IsOutput;
                b = 0;
                return result;
            }

            private static bool InProcessHandlerGetFormat(ref int a, ref int b, ref int c, ref object buffer, string v)
            {
                string text = v;
                char[] prefix = new char[1];
                buffer = prefix;
                // The prefix character is built at run time from a constant expression rather than
                // written as a literal.
                prefix[0] = unchecked((char)(75 ^ 104));
                // StartsWith(string) with no comparison argument uses the current culture's rules.
                // A null v throws NullReferenceException here.
                bool result = !text.StartsWith(new string(prefix));
                b = 0;
                return result;
            }

            private static bool SecurityControlPrincipalHostSecurityManagerOptions(ref int a, ref int b, ref int c, ref object o, MethodInfo m)
            {
                // This returns no meaningful bool. Its only result is in a: 14 when m is not a
                // generic method definition, 10 when it is.
                int notGeneric = m.IsGenericMethodDefinition ? 0 : 1;
                int num = notGeneric * 4;
                a = 10 + num;
                bool result = default(bool);
                return result;
            }

            private static void SerializedCertXmlEntry(ref int a, ref int b, ref int c)
            {
                // Replaces the shared instance held in MarkLabelStrongNameKeyDelete with a new
                // one. Here b is set to 2 rather than the 0 used by most other steps.
                MarkLabelStrongNameKeyDelete = new CodeIDEPythonComponent.IActivationFactoryGenerateAssemblyEvidence();
                b = 2;
            }

            private static string setExecutionOpenStandardOutput(ref int a, ref int b, ref int c, string applicationPath)
            {
                string text = applicationPath;
                b = 0;
                return text;
            }

            private static bool TypeIdentifierAttributecArgs(ref int a, ref int b, ref int c, ref object buffer, MethodInfo m)
            {
                // Always returns false, whatever m is. Only b changes.
                bool result = false;
                b = 0;
                return result;
            }

            private static string TrimFlushCleanUpNativeData(ref int a, ref int b, ref int c, string version)
            {
                string text = version;
                b = 0;
                return text;
            }

            private static string SetApplicationRunningStateSecurityEnabled(ref int a, ref int b, ref int c, string version)
            {
                // Strips trailing carriage returns only. A version read from a line ending in
                // "\r\n" keeps nothing of the line break, but leading or other trailing whitespace
                // stays.
                string result = version.TrimEnd(new char[1]
                {
                    '\r'
                });
                b = 0;
                return result;
            }

            private static CodeIDEPythonComponent.PyRuntimeInfo getDebuggingFlagssetSafeWaitHandle(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d)
            {
                // Takes the runtime half of the (runtime, version) pair built in
                // DTSubStringgetControlEvidence.
                CodeIDEPythonComponent.PyRuntimeInfo runtime = d.Runtime;
                b = 0;
                return runtime;
            }

            private static string getSourceLengthsetPrivateBinPathProbe(ref int a, ref int b, ref int c, ref object buffer, string startLoc)
            {
                char[] open = new char[1];
                buffer = open;
                // The opening and closing characters are computed at run time. The result is
                // always one character, then startLoc, then one character.
                open[0] = unchecked((char)(20 ^ 54));
                string text = new string(open);
                string text2 = startLoc;
                char[] close = new char[1];
                buffer = close;
                close[0] = unchecked((char)(217 ^ 251));
                // string.Concat treats a null startLoc as empty, so a null input still gives a
                // two-character result.
                string text3 = string.Concat(text, text2, new string(close));
                b = 0;
                return text3;
            }

            private static System.Version getMinorVersiongetExceptionTypeToken(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d)
            {
                // This may be null when the runtime's version string did not parse.
                System.Version version = d.Version;
                b = 0;
                return version;
            }

            private static string ICustomAdapterJapaneseEraToken(ref int a, ref int b, ref int c, string runtimepath)
            {
                string text = runtimepath;
                b = 0;
                return text;
            }

            private static bool ProvideAssemblyEvidenceIPrincipal(ref int a, ref int b, ref int c, string version)
            {
                bool result = !string.IsNullOrWhiteSpace(version);
                b = 0;
                return result;
            }

            private static bool CreateFormatterIsTypeSpec(ref int a, ref int b, ref int c, ParamInfo i)
            {
                bool result = i.IsOutput;
                b = 0;
                return result;
            }

            /// <summary>
            /// Sets a to 14 when parameter 0 is not an int and to 12 when it is. A method with no
            /// parameters throws before a is set.
            /// </summary>
            private static bool TypeRepresentsComTypeHebrewNumber(ref int a, ref int b, ref int c, ref object o, MethodInfo m)
            {
                int notInt = (m.GetParameters()[0].ParameterType != typeof(int)) ? 1 : 0;
                int num = notInt * 2;
                a = 12 + num;
                bool result = default(bool);
                return result;
            }

            private static bool setUriNodeKeyValueEnumerator(ref int a, ref int b, ref int c, ParamInfo i)
            {
                bool result = i.IsOutput;
                b = 0;
                return result;
            }

            private static bool TokenAppContainerNumberArm(ref int a, ref int b, ref int c, ref object o, MethodInfo m)
            {
                // Requires at least two parameters. GetGenericTypeDefinition throws
                // InvalidOperationException when parameter 1 is not generic, so
                // PermissionSetAttributeOpCodeType's IsGenericType check has to be made first.
                bool result = m.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                b = 0;
                return result;
            }

            private static string getIsNeutralCultureQueryChangeID(ref int a, ref int b, ref int c, string hostname)
            {
                string text = hostname;
                b = 0;
                return text;
            }

            private static bool AddClassAttributegetAttributeString(ref int a, ref int b, ref int c, ref object o, MethodInfo m)
            {
                // Worked values: with exactly two parameters a = 11 + 0 = 11; with any other count
                // a = 11 + (-1)(-1)(3) = 14.
                a = 11 + (((m.GetParameters().Length == 2) ? 1 : 0) - 1) * -1 * 3;
                bool result = default(bool);
                return result;
            }

            private static bool getAttributesProcessingExclusiveTask(ref int a, ref int b, ref int c, ref object o, MethodInfo m)
            {
                // Always returns false. Only b changes.
                bool result = false;
                b = 0;
                return result;
            }

            private static string getOSXRectangular(ref int a, ref int b, ref int c, string runtimepath)
            {
                string text = runtimepath;
                b = 0;
                return text;
            }

            private static string MinimumLevelConvertTypeLibToAssembly(ref int a, ref int b, ref int c, string runtimepath)
            {
                // Trim removes whitespace at both ends, which is wider than the
                // carriage-return-only trim used for versions.
                string text = runtimepath.Trim();
                b = 0;
                return text;
            }

            private static bool getUtcDateTimegetInstantiationArgs(ref int a, ref int b, ref int c, ParamInfo i)
            {
                bool result = !i.IsOutput;
                b = 0;
                return result;
            }

            private static RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> DTSubStringgetControlEvidence(ref int a, ref int b, ref int c, ref System.Version v, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // A version string that System.Version cannot parse, such as "3.11+", is kept in
                // the pair with a null version rather than dropped. v keeps TryParse's out value,
                // which is null on failure.
                RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> result = new RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version>(runtime, System.Version.TryParse(runtime.PythonVersion, out v) ? v : null);
                b = 0;
                return result;
            }

            private static bool PermissionSetAttributeOpCodeType(ref int a, ref int b, ref int c, ref object o, MethodInfo m)
            {
                // Sets a to 14 when parameter 1 is not generic and to 13 when it is. Indexing [1]
                // throws for methods with fewer than two parameters.
                int notGeneric = (!m.GetParameters()[1].ParameterType.IsGenericType) ? 1 : 0;
                int num = notGeneric * 1;
                a = 13 + num;
                bool result = default(bool);
                return result;
            }
        }

        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            private static void EnvironmentPermissionEnsures(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string version)
            {
                // The setters below each store one string on the runtime and clear b. They do no
                // validation, so null and empty values are stored as given.
                runtime.EnabledForETWCompatibleFrameworksData = version;
                b = 0;
            }

            private static string SinkProviderEntrygetMinSupportedDateTime(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string syncHostname = runtime.StdCallControlPrincipal;
                b = 0;
                return syncHostname;
            }

            private static void InlineFieldNestedType(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string version)
            {
                runtime.AssemblyNamegetUnicode = version;
                b = 0;
            }

            private static void ResourceTypeIdStringSizegetUsageAllowed(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string startLoc)
            {
                runtime.TimeZoneUsedNodeEnumerator = startLoc;
                b = 0;
            }

            private static string NumTimesuffRemoveAt(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string enabledForETWCompatibleFrameworksData = runtime.EnabledForETWCompatibleFrameworksData;
                b = 0;
                return enabledForETWCompatibleFrameworksData;
            }

            private static void DESCKINDGetValueOrDefault(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string startLoc)
            {
                runtime.ProgIdAttributeRedirectionProxy = startLoc;
                b = 0;
            }

            private static void CookieGetImplTypeFlags(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, bool endLoc)
            {
                runtime.RemoveAtEndSucceeded = endLoc;
                b = 0;
            }

            private static void SearchOptionTotalDays(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string startLoc)
            {
                runtime.ReflectionPermissionAttributeCMSSCHEMAVERSION = startLoc;
                b = 0;
            }

            private static void GetCultureInfoByIetfLanguageTagSpinUntil(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.LastEventgetCustomAttributeType = value;
                b = 0;
            }

            private static void OnErrorSafeCertContextHandle(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string separator)
            {
                runtime.AsymmetricSignatureDeformatterResourceWriter = separator;
                b = 0;
            }

            private static string AddNonscalarIMessageCtrl(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string reflectionPermissionAttributeCMSSCHEMAVERSION = runtime.ReflectionPermissionAttributeCMSSCHEMAVERSION;
                b = 0;
                return reflectionPermissionAttributeCMSSCHEMAVERSION;
            }

            private static void MethodBuilderDXMNN(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string startLoc)
            {
                runtime.LastCalledMethodClassgetDigitSubstitution = startLoc;
                b = 0;
            }

            private static string ICustomQueryInterfaceSecurityPermissionAttribute(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string lastEventgetCustomAttributeType = runtime.LastEventgetCustomAttributeType;
                b = 0;
                return lastEventgetCustomAttributeType;
            }

            private static string PtrToStringAutoADAsyncWorkItem(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string assemblyNamegetUnicode = runtime.AssemblyNamegetUnicode;
                b = 0;
                return assemblyNamegetUnicode;
            }

            private static bool BgtSUseNonExportableKey(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                bool removeAtEndSucceeded = runtime.RemoveAtEndSucceeded;
                b = 0;
                return removeAtEndSucceeded;
            }

            private static string IsThreadPoolThreadGetInArg(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string progIdAttributeRedirectionProxy = runtime.ProgIdAttributeRedirectionProxy;
                b = 0;
                return progIdAttributeRedirectionProxy;
            }

            private static string setSecurityEnabledDateTimeArray(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string timeZoneUsedNodeEnumerator = runtime.TimeZoneUsedNodeEnumerator;
                // This getter sets b to 0, like the other accessors.
                b = 0;
                return timeZoneUsedNodeEnumerator;
            }

            private static string getEndInvokeCalledInlineSig(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string getDigitSubstitution = runtime.LastCalledMethodClassgetDigitSubstitution;
                b = 0;
                return getDigitSubstitution;
            }

            private static string NumberLockTaskContinuationOptions(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string asymmetricSignatureDeformatterResourceWriter = runtime.AsymmetricSignatureDeformatterResourceWriter;
                b = 0;
                return asymmetricSignatureDeformatterResourceWriter;
            }

            private static void ManagedThreadIdgetEvidence(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo runtime, string version)
            {
                runtime.StdCallControlPrincipal = version;
                b = 0;
            }

            /// <summary>
            /// The static constructor runs its initializer before any static member of
            /// PyRuntimeInfo is used.
            /// </summary>
            static PyRuntimeInfo()
            {
                CodeIDEPythonComponent.PyRuntimeInfo.BindReferenceToAssemblyIdentityActivatedServiceTypeEntry();
            }
        }
#endif

        private sealed partial class setActivityOptionsNullReferenceExceptionOnAV
        {
            private static CodeIDEPythonComponent.PyRuntimeInfo ImportCspBlobKerbLogonSubmitType(ref int a, ref int b, ref int c, CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV r)
            {
                // Returns whatever runtime r holds, which may be null. A null r throws.
                CodeIDEPythonComponent.PyRuntimeInfo guaranteesgetAssemblyEvidence = r.GuaranteesgetAssemblyEvidence;
                b = 0;
                return guaranteesgetAssemblyEvidence;
            }

            private static Tuple<GH_RuntimeMessageLevel, string> LockAssemblyPathgetOSDescription(ref int a, ref int b, ref int c, CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV f)
            {
                // Returns the stored message level and text as a tuple. The tuple reference is
                // returned as is.
                Tuple<GH_RuntimeMessageLevel, string> enumFieldsParallelLoopState = f.EnumFieldsParallelLoopState;
                b = 0;
                return enumFieldsParallelLoopState;
            }

            static setActivityOptionsNullReferenceExceptionOnAV()
            {
                CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV.IsPunctuationGetCachedSoapAttribute();
            }
        }

        private sealed partial class AllowOnlyFipsAlgorithmsMultiString : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private static void GetFuncCustDataThisCall(ref int a, ref int b, ref int c, Exception ex, CodeIDEPythonComponent.AllowOnlyFipsAlgorithmsMultiString m, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                // Renders through the attribute's own Render with the same canvas, graphics and
                // channel. Afterwards b becomes 1 and c becomes 5.
                m.Render(canvas, graphics, channel);
                b = 1;
                c = 5;
            }

            private static void NullStreamBlockCopy(ref int a, ref int b, ref int c, Exception ex, CodeIDEPythonComponent.AllowOnlyFipsAlgorithmsMultiString m, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                b = 0;
            }

            private static void RegistryKeySectiongetUnderlyingField(ref int a, ref int b, ref int c, CodeIDEPythonComponent.AllowOnlyFipsAlgorithmsMultiString m)
            {
                // Layout has to run first so that Bounds holds the freshly computed rectangle
                // before it is saved and extended.
                m.Layout();
                // Saves the unextended bounds so that a later step can restore them, as
                // RemCompatibleFrameworksMetadataEntryFieldId does.
                m.IsSynchronizedCLRIReferenceArrayImpl = m.Bounds;
                // Extends the rectangle downward only, by the fixed
                // NotAPortableExecutableImageremoveModuleResolve amount; left, top and right are
                // kept. For example, bounds of (0,0)-(100,50) with an extra 20 become
                // (0,0)-(100,70).
                m.SurrogateSelectorgetProgID = RectangleF.FromLTRB(m.IsSynchronizedCLRIReferenceArrayImpl.Left, m.IsSynchronizedCLRIReferenceArrayImpl.Top, m.IsSynchronizedCLRIReferenceArrayImpl.Right, m.IsSynchronizedCLRIReferenceArrayImpl.Bottom + NotAPortableExecutableImageremoveModuleResolve);
                m.Bounds = m.SurrogateSelectorgetProgID;
                b = 0;
            }

            private static void RemCompatibleFrameworksMetadataEntryFieldId(ref int a, ref int b, ref int c, Exception ex, CodeIDEPythonComponent.AllowOnlyFipsAlgorithmsMultiString m, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                // Restores the saved, unextended bounds, then moves a to 3.
                m.Bounds = m.IsSynchronizedCLRIReferenceArrayImpl;
                a = 3;
            }

            private static void CausalitySourceBindableVectorToListAdapter(ref int a, ref int b, ref int c, Exception ex, CodeIDEPythonComponent.AllowOnlyFipsAlgorithmsMultiString m, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                // Puts back the extended bounds computed in Layout.
                m.Bounds = m.SurrogateSelectorgetProgID;
                b = 8;
            }

            static AllowOnlyFipsAlgorithmsMultiString()
            {
                CodeIDEPythonComponent.AllowOnlyFipsAlgorithmsMultiString.GetPrimaryAndSecondarygetRoleClaimType();
            }
        }

        private sealed partial class ArgRegSetStrArrNullgetPrimitiveValue
        {
            private static string HasExtensiongetSystemConfigurationFile(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue info)
            {
                string defaultCharSetAttributeBgtUn = info.DefaultCharSetAttributeBgtUn;
                // Like the sibling accessors, this getter sets b to 0.
                b = 0;
                return defaultCharSetAttributeBgtUn;
            }

            private static string ApplicationNameValueDispatch(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue info)
            {
                string dPFileIOPermission = info.DPFileIOPermission;
                b = 0;
                return dPFileIOPermission;
            }

            private static void OneWayStrongNameSignatureSize(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue info, string v)
            {
                info.DefaultCharSetAttributeBgtUn = v;
                b = 0;
            }

            private static void getEndInvokeCalledNotInProgress(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue info, string value)
            {
                info.DPFileIOPermission = value;
                b = 0;
            }

            static ArgRegSetStrArrNullgetPrimitiveValue()
            {
                CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue.GetValueNamesFOleAutomation();
            }
        }

        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        private static List<AppendObjmodel> setVariantTypeSharedState(ref int a, ref int b, ref int c, Exception ex, ref List<AppendObjmodel> appendObjmodels, ref string exceptionMessage, ref string[] elements, ref object resData, ref string templateResult, ref Py.GILState gil, ref object pyResult, ref object displayCode, ref object result, ref IEnumerator en, ref object host, ref object res, ref string exceptionType, ref Dictionary<string, (string TypeKey, string CallKey)> pyTypeMap, ref Regex tbRegex, ref IEnumerator tbEn, ref string assemblyDisplayName, ref string funcParamKey, ref string patchedCode, ref IDisposable scope, ref Dictionary<string, (string TypeKey, string CallKey)> csTypeMap, ref bool inferred, ref string[] inferredNames, ref int i, ref string paraName, ref Match match, ref int arity, ref int count, ref int lineNum, ref int charNum, ref object getResult, ref string setCode, ref string setComponentName, ref bool success, ref string errorMessage, ref string exception, ref List<string> environments, ref object getCode, ref object presentation, ref object ghData, ref object result1, ref List<string> finalFileLines, ref object failureLock, ref object err, ref IEnumerator enumerator, ref object newMessageRes, ref int lineExcludingShebang, ref string normalizedError, ref bool foundModuleLineForFile, ref string normalizedFile, CodeIDEPythonComponent component)
        {
            // Sets a to 132 when the callback field is set and to 131 when it is null. The
            // returned list is always null.
            object obj = CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.StrongNameSignatureVerificationExNotifyEventCallback;
            int hasCallback = (obj != null) ? 1 : 0;
            a = 131 + hasCallback;
            List<AppendObjmodel> result2 = default;
            return result2;
        }

        private static void getValidOnMemberChild(ref int a, ref int b, ref int c, ref string field, ref bool flag, ref string behavior, CodeIDEPythonComponent p)
        {
            p.WINFILEATTRIBUTEDATAInternalMessageWrapper = field;
            // The behavior read back is compared ordinally, so the comparison is sensitive to case
            // and culture-independent.
            string value = p.grfFlagssetAllLocalFiles();
            behavior = value;
            StringComparison comparisonType = StringComparison.Ordinal;
            // Sets a to 420 when the value is unchanged and to 421 when it differs.
            int changed = string.Equals(behavior, p.EnumerableTypeInfosetTwoDigitYearMax, comparisonType) ? 0 : 1;
            a = 420 + changed;
        }

        private static List<string> SequentialLayoutRandom(ref int a, ref int b, ref int c, ref List<string> pyImports, ref string combinedDllPath, ref StringComparer comparer, CodeIDEPythonComponent p)
        {
            // Import paths are collected in a fixed order: the Rhino Python path entries, then the
            // platform DLL path, then the additional paths. The order is significant if the list
            // is later searched first-to-last.
            bool osPlatform = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> imports = new List<string>();
            pyImports = imports;
            // The path found here is also stored in the static rhinoPyPath, which
            // TaskCanceledExceptionIResourceTableMappingEntry tests for null.
            string text = rhinoPyPath = CodeIDEPythonComponent.PoppopClientChannelSinkStack();
            if (!string.IsNullOrWhiteSpace(text))
            {
                List<string> list = pyImports;
                string format = rhinoPyPath;
                IEnumerable<string> list2 = p.ColorMaskBaseCodePageEncoding(format);
                list.AddRange(list2);
            }
            List<string> paths = pyImports;
            // Which DLL path lookup runs depends on whether the process is on Windows; a blank
            // result is skipped instead of being added as an empty entry.
            string text2 = combinedDllPath = (osPlatform ? CodeIDEPythonComponent.SuppressFinalizeSoapBaseBinary() : CodeIDEPythonComponent.TrueForAllIChannelReceiverHook());
            if (!string.IsNullOrWhiteSpace(text2))
            {
                paths.Add(text2);
            }
            List<string> list3 = pyImports;
            IEnumerable<string> list4 = p.ResetColorremoveAssemblyLoad();
            list3.AddRange(list4);
            int num = osPlatform ? 1 : 0;
            // Sets a to 706 on Windows and to 705 elsewhere. The collected paths are left in
            // pyImports, and the return value is always null.
            a = 705 + num;
            List<string> result = default;
            return result;
        }

        private static bool NotNullableValueTypeConstraintgetIsByRef(ref int a, ref int b, ref int c, Exception ex, ref string name, ref string text, ref HashSet<string> seen, ref Py.GILState gil, ref object value1, ref object value2, ref object value3, ref object value4, ref IEnumerator en, ref object current, ref IEnumerator innerEn, ref object innerCurrent, ref string path, ref IDisposable disposable, ref int index, ref string line, ref bool found, ref string message, CodeIDEPythonComponent p)
        {
            // Throws NullReferenceException if disposable is null.
            disposable.Dispose();
            b = 3;
            bool result = default;
            return result;
        }

        private static void ReadAsyncInsufficientMemoryException(ref int a, ref int b, ref int c, ref List<AppendObjmodel> appendObjmodels, ref List<AppendObjmodel> mergedInputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param newInputParam, ref int outputCount, ref int index, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, ref object state, CodeIDEPythonComponent component)
        {
            // Indexes the parameter list by index without a bounds check. Sets a to 222 for an
            // input and to 216 for an output.
            int isInput = component.GetMachineStoreForAssemblysetAsUint[index].IsOutput ? 0 : 1;
            a = 216 + isInput * 6;
        }

        private static bool GetLengthEmail(ref int a, ref int b, ref int c, Exception ex, ref string exitReason, ref object value, ref HashSet<string> hash, ref GhostWriter.ResolvePerform.DllNotFoundExceptionSoapAction comparer, ref IEnumerator<string> enumerator, ref string directory, ref string hexString, ref bool exceptionOccurred, CodeIDEPythonComponent p)
        {
            // Records that an exception occurred, then sets b to 3 and c to 476.
            exceptionOccurred = true;
            b = 3;
            c = 476;
            bool result = default;
            return result;
        }

        private static void RemovePermissionTotalFreeSpace(ref int a, ref int b, ref int c, ref object disposing, CodeIDEPythonComponent component)
        {
            string eText = component.AssemblyContentTypeEndInvokeCalled;
            char[] empty = new char[0];
            disposing = empty;
            // Compares against a zero-length string. Sets a to 34 when the text is empty and to 33
            // otherwise; a null text counts as non-empty.
            int isEmpty = (eText == new string(empty)) ? 1 : 0;
            a = 33 + isEmpty;
        }

        private static void lcidSEPMinuteSuff(ref int a, ref int b, ref int c, CodeIDEPythonComponent source)
        {
            source.SaveEvidenceBase = null;
            b = 0;
        }

        private static void getInfrastructureheadLow(ref int a, ref int b, ref int c, Exception ex, ref object disposing, ref List<AppendObjmodel> appendObjmodels, ref List<AppendObjmodel> mergedInputs, ref object[] arguments, ref int tryCount, ref int i, ref object pyObj, ref Type type, ref object currentStatementResult, ref MethodInfo typeRepsetValue, ref object[] args, ref MethodInfo tryEndInit, ref object updateResult, ref Type status, ref object result, ref MethodInfo setCurrentContextRunningAtMaximum, ref object[] arguments2, ref Py.GILState gil, ref List<PyObject> disposables, ref PyDict locals, ref int hasContext, ref bool wasNewline, ref Python.Runtime.PyTuple tuple, ref PyObject obj, ref Python.Runtime.PyTuple innerTuple, ref int endLoc, ref int endLine, ref PyObject error, ref PythonException pe, ref Exception innerEx, CodeIDEPythonComponent p, IGH_DataAccess dA)
        {
            // Converts one Python object into the managed argument slot i. i must be within
            // arguments.Length.
            arguments[i] = UnregisterDynamicPropertyMidday.QgetPathDiscovery.IncreaseQuotaForApplicationTokenRestrictedDeviceClaimAttributes(pyObj);
            a = 259;
        }

        private static List<AppendObjmodel> DigestValueSizeMetadataSectionUsagePatterns(ref int a, ref int b, ref int c, Exception ex, ref List<AppendObjmodel> appendObjmodels, ref string exceptionMessage, ref string[] elements, ref object resData, ref string templateResult, ref Py.GILState gil, ref object pyResult, ref object displayCode, ref object result, ref IEnumerator en, ref object host, ref object res, ref string exceptionType, ref Dictionary<string, (string TypeKey, string CallKey)> pyTypeMap, ref Regex tbRegex, ref IEnumerator tbEn, ref string assemblyDisplayName, ref string funcParamKey, ref string patchedCode, ref IDisposable scope, ref Dictionary<string, (string TypeKey, string CallKey)> csTypeMap, ref bool inferred, ref string[] inferredNames, ref int i, ref string paraName, ref Match match, ref int arity, ref int count, ref int lineNum, ref int charNum, ref object getResult, ref string setCode, ref string setComponentName, ref bool success, ref string errorMessage, ref string exception, ref List<string> environments, ref object getCode, ref object presentation, ref object ghData, ref object result1, ref List<string> finalFileLines, ref object failureLock, ref object err, ref IEnumerator enumerator, ref object newMessageRes, ref int lineExcludingShebang, ref string normalizedError, ref bool foundModuleLineForFile, ref string normalizedFile, CodeIDEPythonComponent component)
        {
            int hasNext = tbEn.MoveNext() ? 1 : 0;
            // Sets a to 73 while the traceback enumerator has more items and to 75 once it is
            // exhausted.
            a = 75 + hasNext * -2;
            return default(List<AppendObjmodel>);
        }

        private static string GetRemainingCountExportable(ref int a, ref int b, ref int c, Exception ex, ref List<string> appendObjmodels, ref string exceptionMessage, ref string patchedCode, ref object propertyInfo, ref string triviaBeforeName, ref List<string>.Enumerator en, ref string procName, ref string[] pyParameters, ref int parameterIndex, ref string parameterName, ref IEnumerator<string> enumerator, ref string exceptionType, ref IEnumerator<string> enumerator2, ref string qualifiedMethodName, ref string deckey)
        {
            int hasNext = enumerator.MoveNext() ? 1 : 0;
            // Sets a to 601 while items remain and to 613 once the enumeration ends.
            int num = hasNext * -12;
            a = 613 + num;
            return default(string);
        }

        private static string getAddressFieldResourceManagerNeutralResourcesNotFound(ref int a, ref int b, ref int c, Exception ex, ref Process currProcess, ref object disposing, ref Regex regex, ref IEnumerator parameters, ref string determined, ref string processName, ref string primaryExecutablePath, ref string currProcessName, ref string assemblyName, ref string fileName, ref IDisposable disposable)
        {
            // The Process returned here is disposable and is handed back to the caller through
            // currProcess.
            currProcess = Process.GetCurrentProcess();
            a = 627;
            return default(string);
        }

        private static string getPublicKeyTokenHashElementTransformMetadataSize(ref int a, ref int b, ref int c, Exception ex, ref Process currProcess, ref object disposing, ref Regex regex, ref IEnumerator parameters, ref string assemblyName, ref string fileName, ref string primaryExecutablePath, ref IDisposable disposable)
        {
            string name = System.IO.Path.GetFileName(assemblyName);
            fileName = name;
            // Only the file name is matched, not the full path. Sets a to 572 on a match and to
            // 573 otherwise.
            int noMatch = regex.IsMatch(fileName) ? 0 : 1;
            a = 572 + noMatch;
            return default(string);
        }

        private static void IsReaderLockHeldSystemCollectionsConcurrentProducerConsumerCollectionDebugView(ref int a, ref int b, ref int c, ref int result, ref string item, HashSet<string> text)
        {
            b = 0;
        }

        private static List<string> ISymbolMethodPaddingMode(ref int a, ref int b, ref int c, Exception ex, ref List<string> environments, ref bool exceptionOccurred, ref string value, ref object executablePath, ref IEnumerator<string> enumerator, ref string item, ref string qualifiedMethodName, ref string deckey)
        {
            // Sets a to 681 when an enumerator exists and to 682 when it is null.
            a = 681 + ((enumerator != null) ? 0 : 1);
            return default(List<string>);
        }

        private static void TaskCanceledExceptionIResourceTableMappingEntry(ref int a, ref int b, ref int c, ref setActivityOptionsNullReferenceExceptionOnAV test, ref object utcNow, ref DefaultInterpolatedStringHandler combinedPackagesStr, CodeIDEPythonComponent irhinocodePythonComponent)
        {
            // Sets a to 509 once rhinoPyPath has been assigned, even if the assigned value is
            // empty, and to 508 while it is still null.
            a = 508 + ((rhinoPyPath != null) ? 1 : 0);
        }

        private static List<AppendObjmodel> setNumberGroupSeparatorMdConstant(ref int a, ref int b, ref int c, Exception ex, ref List<AppendObjmodel> appendObjmodels, ref string exceptionMessage, ref string[] patchedCode, ref object propertyInfo, ref string triviaBeforeName, ref Py.GILState gil, ref object contextHostname, ref object hostname, ref object result, ref IEnumerator en, ref object obj, ref object res, ref string exceptionType, ref Dictionary<string, (string TypeKey, string CallKey)> pyTypeMap, ref Regex tbRegex, ref IEnumerator tbEn, ref string exceptionTrace, ref string tb, ref string assemblyDisplayName, ref IDisposable scope, ref Dictionary<string, (string TypeKey, string CallKey)> csTypeMap, ref bool inferred, ref string[] inferredNames, ref int i, ref string paraName, ref Match match, ref int arity, ref int count, ref int lineNum, ref int charNum, ref object getResult, ref string qualifiedMethodName, ref string deckey, ref bool success, ref string errorMessage, ref string exception, ref List<string> environments, ref object objInt, ref object presentation, ref object ghData, ref object result1, ref List<string> finalFileLines, ref object failureLock, ref object err, ref IEnumerator enumerator, ref object newMessageRes, ref int lineExcludingShebang, ref string normalizedError, ref bool foundModuleLineForFile, ref string normalizedFile, CodeIDEPythonComponent component)
        {
            b = 5;
            c = 148;
            return default(List<AppendObjmodel>);
        }
#endif
    }
}

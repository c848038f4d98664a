using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers
        {
            /// <summary>
            /// Reads a stored setting.
            /// </summary>
            private static string GeneratedCharSetNotSpec(ref int block, ref int step, ref int phase, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers settings)
            {
                string logAlwaysSiteIdentityPermission = settings.LogAlwaysSiteIdentityPermission;
                step = 0;
                return logAlwaysSiteIdentityPermission;
            }

            /// <summary>
            /// Writes the settings box value.
            /// </summary>
            private static void ExecuteAssemblyByNameDuplicateEvidenceAction(ref int block, ref int step, ref int phase, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers settings, string value)
            {
                settings.ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESBox = value;
                step = 0;
            }

            private static string TimeSpanRawInfoBindableVectorToCollectionAdapter(ref int block, ref int step, ref int phase, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers settings)
            {
                string box = settings.ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESBox;
                step = 0;
                return box;
            }

            private static void GetSetMethodgetInstances(ref int block, ref int step, ref int phase, ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers settings, string value)
            {
                settings.LogAlwaysSiteIdentityPermission = value;
                step = 0;
            }

            /// <summary>
            /// The static setup runs once before the first use of the type.
            /// </summary>
            static ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers()
            {
                NumLockOnNVTraceI();
            }
        }

        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            private static void AddDaysSetObserved(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.getMonitoringSurvivedMemorySizegetFirstPermissionThatFailed = value;
                step = 0;
            }

            private static void DivRemgetCryptoKeyRights(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.SymLanguageTypeMemoryCopy = value;
                step = 0;
            }

            private static void NOTIFTYPECONVERTEDReplicator(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.CorrectionAlgorithmAreAuditRulesCanonical = value;
                step = 0;
            }

            private static string EnvoyTerminatorSinkEnumerablePartitionerOptions(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string decoderReplacementFallbackOtherNeutrals = info.DecoderReplacementFallbackOtherNeutrals;
                step = 0;
                return decoderReplacementFallbackOtherNeutrals;
            }

            private static string FileWritableTypeVersionAdded(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string constructionCallgetIdentityObject = info.ConstructionCallgetIdentityObject;
                step = 0;
                return constructionCallgetIdentityObject;
            }

            private static string InterruptNativeNational(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string symLanguageTypeMemoryCopy = info.SymLanguageTypeMemoryCopy;
                step = 0;
                return symLanguageTypeMemoryCopy;
            }

            private static string stateKeyContainerPermission(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string correctionAlgorithmAreAuditRulesCanonical = info.CorrectionAlgorithmAreAuditRulesCanonical;
                step = 0;
                return correctionAlgorithmAreAuditRulesCanonical;
            }

            private static string HasKeygetTypeLibrary(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string getMonitoringSurvivedMemorySizegetFirstPermissionThatFailed = info.getMonitoringSurvivedMemorySizegetFirstPermissionThatFailed;
                step = 0;
                return getMonitoringSurvivedMemorySizegetFirstPermissionThatFailed;
            }

            private static void getCopyrightcollection(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.DecoderReplacementFallbackOtherNeutrals = value;
                step = 0;
            }

            private static string CastCheck(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string getWaitHandleTryGetTarget = info.getWaitHandleTryGetTarget;
                step = 0;
                return getWaitHandleTryGetTarget;
            }

            private static void getOwnerOpCodeValues(ref int block, ref int step, ref int phase, PyRuntimeInfo info, bool value)
            {
                info.TicksPerMillisecondNoInlining = value;
                step = 0;
            }

            private static string VTVECTORSTORECATEGORY(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string getStringArrayShortestDayNames = info.GetStringArrayShortestDayNames;
                step = 0;
                return getStringArrayShortestDayNames;
            }

            private static string EndfinallyEmpty(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string readOnlyDictionaryKeyCollectionByteTypeInfo = info.ReadOnlyDictionaryKeyCollectionByteTypeInfo;
                step = 0;
                return readOnlyDictionaryKeyCollectionByteTypeInfo;
            }

            private static void setActivatorRootSetObjectData(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.ReadOnlyDictionaryKeyCollectionByteTypeInfo = value;
                step = 0;
            }

            private static string TraceLevelPrinter(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                string assemblyReferenceDependentAssemblyHashAlgorithmRandomNumberGenerator = info.AssemblyReferenceDependentAssemblyHashAlgorithmRandomNumberGenerator;
                step = 0;
                return assemblyReferenceDependentAssemblyHashAlgorithmRandomNumberGenerator;
            }

            private static void FileSecurityStateAccessInfo(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.getWaitHandleTryGetTarget = value;
                step = 0;
            }

            private static void CompilerMarshalOverrideEventDescriptor(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.GetStringArrayShortestDayNames = value;
                step = 0;
            }

            private static bool getTrademarkCallingConventions(ref int block, ref int step, ref int phase, PyRuntimeInfo info)
            {
                bool ticksPerMillisecondNoInlining = info.TicksPerMillisecondNoInlining;
                step = 0;
                return ticksPerMillisecondNoInlining;
            }

            private static void CompletionActionInvokersetReadTimeout(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.ConstructionCallgetIdentityObject = value;
                step = 0;
            }

            private static void AssemblyRequestEntryFieldIdgrfLocksSupported(ref int block, ref int step, ref int phase, PyRuntimeInfo info, string value)
            {
                info.AssemblyReferenceDependentAssemblyHashAlgorithmRandomNumberGenerator = value;
                step = 0;
            }

            /// <summary>
            /// The static setup runs once before any runtime entry is used.
            /// </summary>
            static PyRuntimeInfo()
            {
                SetFieldIsConstructor();
            }
        }
#endif

        private sealed partial class MultiDomainHostMethodSemanticsAttributes : GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Draws the base component.
            /// </summary>
            private static void MngdRefCustomMarshalerEnterpriseControllersSid(ref int block, ref int step, ref int phase, Exception exception, MultiDomainHostMethodSemanticsAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Base rendering runs between the two bounds swaps. Changing that order would draw
                // in the wrong box.
                attributes.Render(canvas, graphics, channel);
                step = 6;
                phase = 5;
            }

            /// <summary>
            /// Puts back the plain bounds for drawing.
            /// </summary>
            private static void TimeZoneTokenBneUn(ref int block, ref int step, ref int phase, Exception exception, MultiDomainHostMethodSemanticsAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // The plain bounds are restored before base rendering, so the standard parts are
                // drawn in the unextended box.
                attributes.Bounds = attributes.SizeArrayInTypeFixedCountFlag;
                block = 3;
            }

            /// <summary>
            /// Works out the layout with the extra height below.
            /// </summary>
            private static void memidDestructorGetCharCount(ref int block, ref int step, ref int phase, MultiDomainHostMethodSemanticsAttributes attributes)
            {
                attributes.Layout();
                // The standard layout is saved before it is extended, so later render steps can
                // switch between the plain bounds and the extended ones.
                attributes.SizeArrayInTypeFixedCountFlag = attributes.Bounds;
                // The bounds are grown downward by the fixed extra height, leaving room under the
                // standard layout. For example, Bottom 100 with an extra height of 20 gives 120,
                // and Left, Top and Right stay the same.
                attributes.ProcessMessageExitCode = RectangleF.FromLTRB(attributes.SizeArrayInTypeFixedCountFlag.Left, attributes.SizeArrayInTypeFixedCountFlag.Top, attributes.SizeArrayInTypeFixedCountFlag.Right, attributes.SizeArrayInTypeFixedCountFlag.Bottom + CodeIDEPythonComponent.MaxMethodImplValRemoveChild);
                // The extended rectangle becomes the live bounds, so hit-testing and drawing cover
                // the added area.
                attributes.Bounds = attributes.ProcessMessageExitCode;
                step = 0;
            }

            /// <summary>
            /// Puts back the extended bounds after drawing.
            /// </summary>
            private static void GetFileSystemEntriesBINDPTR(ref int block, ref int step, ref int phase, Exception exception, MultiDomainHostMethodSemanticsAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // The extended bounds are put back after base rendering, so the component keeps
                // its full size on the canvas.
                attributes.Bounds = attributes.ProcessMessageExitCode;
                step = 11;
            }

            private static void DenysetBinder(ref int block, ref int step, ref int phase, Exception exception, MultiDomainHostMethodSemanticsAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                step = 0;
            }

            /// <summary>
            /// The static setup runs once before any attributes object is created.
            /// </summary>
            static MultiDomainHostMethodSemanticsAttributes()
            {
                ReadonlyTokenRestrictedDeviceClaimAttributes();
            }
        }

        [Serializable]
        private sealed partial class CLRConfigIsByRefLikeAttribute
        {
            private static bool OrdinalIgnoreCaseSpn(ref int block, ref int step, ref int phase, ref object methodParameters, MethodInfo method)
            {
                // Only the first parameter type is checked. A method with no parameters throws
                // here, so the parameter count has to be checked first.
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                step = 0;
                return result;
            }

            private static bool RegisterProvidergetInvalidCultureName(ref int block, ref int step, ref int phase, ref object methodParameters, MethodInfo method)
            {
                bool result = false;
                step = 0;
                return result;
            }

            private static bool SoapMethodAttributeSkipVerification(ref int block, ref int step, ref int phase, ref object methodParameters, MethodInfo method)
            {
                // Two-parameter methods move to block 9 and all others to 12.
                block = (method.GetParameters().Length == 2) ? 9 : 12;
                bool result = default(bool);
                return result;
            }

            private static bool DestroyScoutVectorToCollectionAdapter(ref int block, ref int step, ref int phase, string text)
            {
                // Blank or whitespace-only text does not count as content.
                bool flag = !string.IsNullOrWhiteSpace(text);
                step = 0;
                return flag;
            }

            private static string LimitExceededPopref(ref int block, ref int step, ref int phase, string method)
            {
                string result = method;
                step = 0;
                return result;
            }

            private static bool SetAppPathTplEtwProvider(ref int block, ref int step, ref int phase, ParamInfo arg)
            {
                // Keeps outputs only.
                bool isOutput = arg.IsOutput;
                step = 0;
                return isOutput;
            }

            private static string ContractGetExpirationDateString(ref int block, ref int step, ref int phase, string text)
            {
                string result = text;
                step = 0;
                return result;
            }

            /// <summary>
            /// An unparsable version string gives a null Version instead of throwing, so the
            /// runtime stays in the list.
            /// </summary>
            private static (PyRuntimeInfo Runtime, Version Version) GetMaxByteCountgetIsCaseInsensitive(ref int block, ref int step, ref int phase, ref Version version, PyRuntimeInfo runtime)
            {
                (PyRuntimeInfo Runtime, Version Version) entry = (runtime, Version.TryParse(runtime.PythonVersion, out version) ? version : null);
                step = 0;
                return entry;
            }

            /// <summary>
            /// The version may be null when parsing failed, so any ordering that uses it has to
            /// allow for null.
            /// </summary>
            private static Version getCommandgetPropertyToken(ref int block, ref int step, ref int phase, (PyRuntimeInfo Runtime, Version Version) entry)
            {
                Version version = entry.Version;
                step = 0;
                return version;
            }

            private static string KeyDataGetCustomAttributesData(ref int block, ref int step, ref int phase, string line)
            {
                // Only trailing carriage returns are removed, so text split on '\n' from CRLF
                // input matches cleanly.
                string result = line.TrimEnd(new char[] { '\r' });
                step = 0;
                return result;
            }

            private static bool ApplicationSecurityManagerIsFinal(ref int block, ref int step, ref int phase, ref object methodParameters, MethodInfo method)
            {
                // GetGenericTypeDefinition throws on a non-generic type, so this only applies
                // after the generic check has passed.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                step = 0;
                return result;
            }

            /// <summary>
            /// Returns true for lines that do not start with '#', so comment lines are skipped.
            /// </summary>
            private static bool FromHoursAllowDashes(ref int block, ref int step, ref int phase, ref object methodParameters, string line)
            {
                string text = line;
                // The '#' prefix is built in the shared buffer and then turned into a
                // one-character string for StartsWith.
                char[] prefix = new char[1];
                methodParameters = prefix;
                ((char[])methodParameters)[0] = '#';
                bool result = !text.StartsWith(new string(prefix));
                step = 0;
                return result;
            }

            private static bool CannotUnloadAppDomainExceptionrangeManager(ref int block, ref int step, ref int phase, string name)
            {
                // Whitespace-only names are treated as missing.
                bool result = !string.IsNullOrWhiteSpace(name);
                step = 0;
                return result;
            }

            private static bool MinuteConcat(ref int block, ref int step, ref int phase, ref object methodParameters, MethodInfo method)
            {
                // A generic second parameter moves to block 11 and a non-generic one to 12.
                int notGeneric = method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1;
                block = notGeneric + 11;
                bool result = default(bool);
                return result;
            }

            private static bool getIsSecuredConfigEvents(ref int block, ref int step, ref int phase, ParamInfo arg)
            {
                // Keeps inputs only, the opposite of the output filter.
                bool result = !arg.IsOutput;
                step = 0;
                return result;
            }

            private static bool CompletedTaskEmptySafeHandle(ref int block, ref int step, ref int phase, ref object methodParameters, MethodInfo method)
            {
                bool result = false;
                step = 0;
                return result;
            }

            private static string ValuesAndNamesVTUSERDEFINED(ref int block, ref int step, ref int phase, string text)
            {
                string key = text;
                step = 0;
                return key;
            }

            private static string ThisCallsetGuid(ref int block, ref int step, ref int phase, string text)
            {
                string result = text;
                step = 0;
                return result;
            }

            private static string getThreeLetterWindowsLanguageNamegetLCID(ref int block, ref int step, ref int phase, string text)
            {
                string value = text;
                step = 0;
                return value;
            }

            private static bool getDigitSubstitutionDictionaryEntry(ref int block, ref int step, ref int phase, ref object methodParameters, MethodInfo method)
            {
                // A generic method definition moves to block 8 and any other method to 12.
                int notGeneric = method.IsGenericMethodDefinition ? 0 : 1;
                block = notGeneric * 4 + 8;
                bool result = default(bool);
                return result;
            }

            private static bool FilterLevelGetSoapActionFromMethodBase(ref int block, ref int step, ref int phase, ref object methodParameters, MethodInfo method)
            {
                // An int first parameter moves to block 10 and any other type to 12.
                int notInt = (method.GetParameters()[0].ParameterType == typeof(int)) ? 0 : 1;
                block = notInt * 2 + 10;
                bool result = default(bool);
                return result;
            }

            private static PyRuntimeInfo HandleToInfoReadUInt(ref int block, ref int step, ref int phase, (PyRuntimeInfo Runtime, Version Version) entry)
            {
                PyRuntimeInfo runtime = entry.Runtime;
                step = 0;
                return runtime;
            }

            private static void getStackBehaviourPopGetDecimal(ref int block, ref int step, ref int phase)
            {
                // Replaces the shared static instance. Every caller uses the one created here.
                setChannelUrisSXX = new CLRConfigIsByRefLikeAttribute();
                step = 1;
            }
        }

        private sealed partial class GetDynamicDirectoryGetCachedSoapAttribute
        {
            /// <summary>
            /// The runtime that the run used.
            /// </summary>
            private static PyRuntimeInfo getHostContextServicePackMinor(ref int block, ref int step, ref int phase, GetDynamicDirectoryGetCachedSoapAttribute executionResult)
            {
                PyRuntimeInfo runtime = executionResult.ShadowCopyFilesValueIGetProxyTarget;
                step = 0;
                return runtime;
            }

            /// <summary>
            /// The message level and text. These can be null when the run produced no message.
            /// </summary>
            private static Tuple<GH_RuntimeMessageLevel, string> getOpenBgeS(ref int block, ref int step, ref int phase, GetDynamicDirectoryGetCachedSoapAttribute executionResult)
            {
                Tuple<GH_RuntimeMessageLevel, string> message = executionResult.GetClassIDLocalMachine;
                step = 0;
                return message;
            }

            /// <summary>
            /// The static setup runs once before any execution result is read.
            /// </summary>
            static GetDynamicDirectoryGetCachedSoapAttribute()
            {
                getCultureInfoKeyFile();
            }
        }
    }
}

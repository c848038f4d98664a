using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class searchOptionModifierSymbol : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private static void GetTypeInfoNameInArgCount(ref int state, ref int next, ref int exit, Exception error, CodeIDEPythonComponent.searchOptionModifierSymbol self, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Switches back to the extended bounds before the next drawing step, so later
                // hit-testing and drawing cover the added strip.
                self.Bounds = self.AddRuleProcess;
                next = 8;
            }

            private static void ArraySinglePrimitivegetProcessorCount(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.searchOptionModifierSymbol self)
            {
                // Layout runs first so that Bounds reflects the base size before it is extended.
                self.Layout();
                // Keeps the unextended bounds so they can be restored after the extended area has
                // been drawn.
                self.AppContextgetPercentNegativePattern = self.Bounds;
                // Grows only the bottom edge, by
                // RegistryKeyCalculateDelimiterOfDeploymentsBasedOnQuota, to make room below the
                // standard layout. Left, top and right stay unchanged.
                self.AddRuleProcess = System.Drawing.RectangleF.FromLTRB(self.AppContextgetPercentNegativePattern.Left, self.AppContextgetPercentNegativePattern.Top, self.AppContextgetPercentNegativePattern.Right, self.AppContextgetPercentNegativePattern.Bottom + RegistryKeyCalculateDelimiterOfDeploymentsBasedOnQuota);
                self.Bounds = self.AddRuleProcess;
                next = 0;
            }

            private static void IsStaticEtwSelfDescribingEventFormat(ref int state, ref int next, ref int exit, Exception error, CodeIDEPythonComponent.searchOptionModifierSymbol self, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Restores the saved unextended bounds. This keeps base rendering from drawing
                // into the extra strip.
                self.Bounds = self.AppContextgetPercentNegativePattern;
                state = 3;
            }

            private static void UseDigitPrefixInTokensIntrospectiveSortUtilities(ref int state, ref int next, ref int exit, Exception error, CodeIDEPythonComponent.searchOptionModifierSymbol self, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                next = 0;
            }

            private static void GetStringConstantExplicit(ref int state, ref int next, ref int exit, Exception error, CodeIDEPythonComponent.searchOptionModifierSymbol self, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Base rendering happens between the bounds swaps. Reordering these steps would
                // draw the body at the wrong size.
                self.Render(canvas, graphics, channel);
                next = 6;
                exit = 5;
            }

            static searchOptionModifierSymbol() => PARAMFLAGFLCIDIsEqualOrSupersetOf();
        }

        [Serializable]
        private sealed partial class HexIntPtrTypeCustomQueryInterfaceResult
        {
            private static bool AssemblyFullNamelocalInit(ref int state, ref int next, ref int exit, ref object holder, System.Reflection.MethodInfo method)
            {
                bool result = false;

                next = 0;

                return result;
            }

            private static string TryStealSeek(ref int state, ref int next, ref int exit, string text)
            {
                string result = text;

                next = 0;

                return result;
            }

            private static bool IdentityObjectSelectNewObject(ref int state, ref int next, ref int exit, string text)
            {
                // Null, empty and whitespace-only text all give false.
                bool result = !string.IsNullOrWhiteSpace(text);

                next = 0;

                return result;
            }

            private static RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version> IRuntimeMethodInfoCRMkeysFault(ref int state, ref int next, ref int exit, ref System.Version version, GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // Pairs the runtime with its parsed version. When PythonVersion cannot be parsed,
                // for example "3.11.4rc1", the version becomes null and the runtime is still kept.
                // TryParse also overwrites the caller's version through the ref parameter, even
                // when parsing fails.
                RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version> result = new RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version>(runtime, System.Version.TryParse(runtime.PythonVersion, out version) ? version : null);

                next = 0;

                return result;
            }

            private static void getMaxStackSizeActivationListener(ref int state, ref int next, ref int exit)
            {
                // Creates the shared instance that the static lambda helpers hang off. It must
                // exist before any of them are used.
                DefaultIconJitHelpers = new CodeIDEPythonComponent.HexIntPtrTypeCustomQueryInterfaceResult();
                next = 2;
            }

            private static GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo getFailuret(ref int state, ref int next, ref int exit, RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry)
            {
                // Unpacks the runtime half of a runtime and version pair.
                GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo result = entry.Runtime;

                next = 0;

                return result;
            }

            private static bool KeyNumberIsAllocated(ref int state, ref int next, ref int exit, ref object holder, System.Reflection.MethodInfo method)
            {
                // Sends control to state 9 when the method takes exactly two parameters and to
                // state 12 otherwise. With 2 parameters: (1 - 1) * -1 * 3 + 9 = 9. With any other
                // count: (0 - 1) * -1 * 3 + 9 = 12.
                int target = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 9;

                state = target;

                bool result = default;

                return result;
            }

            private static bool MemberHolderReturnParameter(ref int state, ref int next, ref int exit, ref object holder, System.Reflection.MethodInfo method)
            {
                // Reads the second parameter, so the method must take at least two.
                // GetGenericTypeDefinition throws on a non-generic type, which is why the generic
                // check in BackupgetTypeName runs before this test. Only a List<T> of some T
                // passes.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);

                next = 0;

                return result;
            }

            private static string SZArrayEnumeratorZeros(ref int state, ref int next, ref int exit, string text)
            {
                string result = text;

                next = 0;

                return result;
            }

            private static bool IsNormalizedCachePathValue(ref int state, ref int next, ref int exit, ref object holder, System.Reflection.MethodInfo method)
            {
                int branch;

                if (method.IsGenericMethodDefinition)
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }

                // A generic method definition goes to state 8 (0 * 4 + 8). Any other method goes
                // to state 12 (1 * 4 + 8).
                int target = branch * 4 + 8; state = target;

                bool result = default;

                return result;
            }

            private static bool BackupgetTypeName(ref int state, ref int next, ref int exit, ref object holder, System.Reflection.MethodInfo method)
            {
                int branch;

                if (method.GetParameters()[1].ParameterType.IsGenericType)
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }

                // A generic second parameter goes to state 11 (0 * 1 + 11), a non-generic one to
                // state 12. Indexing [1] requires at least two parameters.
                int target = branch * 1 + 11; state = target;

                bool result = default;

                return result;
            }

            private static bool OnFinalReleaseParentIndex(ref int state, ref int next, ref int exit, ref object holder, string line)
            {
                string text = line;

                char[] prefix = new char[1]; object boxed = prefix;

                holder = boxed;

                ((char[])holder)[0] = unchecked((char)(156u ^ 191u));

                // Returns false for lines that begin with the single prefix character and true for
                // all other lines, including empty ones. The line must not be null. The prefix
                // array is also left in holder for later states.
                bool result = !text.StartsWith(new string(prefix));

                next = 0;

                return result;
            }

            private static bool IEqualityComparerCMSTIMEUNITTYPEMONTHS(ref int state, ref int next, ref int exit, ParamInfo port)
            {
                // Keeps only input ports. This is the complement of LdnulltoExclusive, so every
                // port falls into exactly one of the two groups.
                bool result = !port.IsOutput;

                next = 0;

                return result;
            }

            private static string TypeEndDTDSubset(ref int state, ref int next, ref int exit, string text)
            {
                string result = text;

                next = 0;

                return result;
            }

            private static string GFKeyHandle(ref int state, ref int next, ref int exit, string text)
            {
                string result = text;

                next = 0;

                return result;
            }

            private static bool LdnulltoExclusive(ref int state, ref int next, ref int exit, ParamInfo port)
            {
                // Keeps only output ports.
                bool result = port.IsOutput;

                next = 0;

                return result;
            }

            private static System.Version getAssemblyQualifiedNameSetInterfaceConstraints(ref int state, ref int next, ref int exit, RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry)
            {
                // Unpacks the version half, which may be null if parsing failed.
                System.Version result = entry.Version;

                next = 0;

                return result;
            }

            private static bool UnmanagedMemoryStreamWrapperGetEvent(ref int state, ref int next, ref int exit, string text)
            {
                // Null, empty and whitespace-only text give false, matching
                // IdentityObjectSelectNewObject.
                bool result = !string.IsNullOrWhiteSpace(text);

                next = 0;

                return result;
            }

            private static bool AttributeTargetsDISPPARAMS(ref int state, ref int next, ref int exit, ref object holder, System.Reflection.MethodInfo method)
            {
                bool result = false;

                next = 0;

                return result;
            }

            private static string GetNestedTypesOptionalCalendars(ref int state, ref int next, ref int exit, string text)
            {
                // Removes leading and trailing whitespace. The text must not be null.
                string result = text.Trim();

                next = 0;

                return result;
            }

            private static string CreationOptionsNeutralResourcesLanguageAttribute(ref int state, ref int next, ref int exit, string text)
            {
                string result = text;

                next = 0;

                return result;
            }

            private static string IsNestedFamANDAssemgetLocalType(ref int state, ref int next, ref int exit, string text)
            {
                // Strips only trailing carriage returns, so CRLF input split on '\n' leaves clean
                // lines while other whitespace stays.
                string result = text.TrimEnd('\r');

                next = 0;

                return result;
            }

            private static string setObjectModeGetPropertiesForNewContext(ref int state, ref int next, ref int exit, GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string result = runtime.PythonVersion;

                next = 0;

                return result;
            }

            private static string ReadDatagetIsConsoleEnabled(ref int state, ref int next, ref int exit, string text)
            {
                string result = text;

                next = 0;

                return result;
            }

            private static bool PEPlusToInt(ref int state, ref int next, ref int exit, ref object holder, System.Reflection.MethodInfo method)
            {
                int branch;

                if (method.GetParameters()[0].ParameterType == typeof(int))
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }

                // A first parameter of exactly int goes to state 10 (0 * 2 + 10), any other type
                // to state 12. Indexing [0] requires at least one parameter.
                int target = branch * 2 + 10; state = target;

                bool result = default;

                return result;
            }

            private static bool XmlAttributeEnumAssemblyFilesFlags(ref int state, ref int next, ref int exit, ref object holder, System.Reflection.MethodInfo method)
            {
                // This is an exact type match, so long, short or nullable int do not count as int
                // here.
                bool result = method.GetParameters()[0].ParameterType == typeof(int);

                next = 0;

                return result;
            }
        }

        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its PyRuntimeInfo part (a repeat of the kept one in
        // src/CodeIDEPythonComponent.PyRuntimeInfo.cs) are not built.
#if REPEATS_LEFT_OUT
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getIsPrivateFieldToken(ref int state, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator enumerator, ref object currentItem, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent owner)
        {

// Current is only valid after MoveNext has returned true. The caller must advance the enumerator
// before this step.
object current = enumerator.Current;
 currentItem = current;
// A non-null QuotaOpcodes continues at state 171 and a null one at state 170. The result is left
// at default because the state machine fills in the real list later.
int branch; if (!(CodeIDEPythonComponent.CreateTokenZoom.QuotaOpcodes == null)) { branch = 1; } else { branch = 0; } int target = branch * 1 + 170; state = target; System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default;

            return result;
        }

        private static bool AllowParenthesisSecurityPermission(ref int state, ref int next, ref int exit, ref object holder, ref System.Version version, ref System.Version openSslVersion, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            int branch;

            if (GuaranteesBinder(runtime.OpenSslVersion, out openSslVersion))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // State 770 follows when GuaranteesBinder accepts the OpenSSL version and fills
            // openSslVersion. State 771 follows when it rejects it.
            int target = branch * 1 + 770; state = target;

            bool result = default;

            return result;
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Plain getter. The PyRuntimeInfo accessors below only read or write a single field
            /// and have no side effects.
            /// </summary>
            private static string IWellKnownStringEqualityComparerIsSynchronized(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.BindToObjectResourceManager;

                next = 0;

                return result;
            }

            private static void OnDeserializedAttributeResourceManagerNotCreatingResourceSet(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.IDynamicPropertyIMethodCallMessage = value;

                next = 0;
            }

            private static string IsAlwaysNormalizedGetSequencePoints(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.TYPEFLAGFREVERSEBINDKind;

                next = 0;

                return result;
            }

            private static string getProxyTypeNamegetfVersioned(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.IDynamicPropertyIMethodCallMessage;

                next = 0;

                return result;
            }

            private static string IDeferredDisposableIObservable(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.IsNameIsMemberRef;

                next = 0;

                return result;
            }

            private static void ConstantSplittableMapInteropXmlTypeEntry(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.BindToObjectResourceManager = value;

                next = 0;
            }

            private static string ICustomFormatterThreadTransferReceive(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.IndexerGetDelegateTypeDependencyAttribute;

                next = 0;

                return result;
            }

            private static string NumberFormatInfogetActor(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.CharUnknownLowGetSymAttribute;

                next = 0;

                return result;
            }

            private static void JitImmediateArgumentOutOfRangeInvalidThreshold(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.TYPEFLAGFREVERSEBINDKind = value;

                next = 0;
            }

            private static void MultipleUseDateTimeStyles(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, bool value)
            {
                info.DependentOSMetadataMajorVersionNotify = value;

                next = 0;
            }

            private static void FUNCVIRTUALReturnParameter(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.AppendDataOwnClipboard = value;

                next = 0;
            }

            private static void RegularIMessageCtrl(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.FileWritableTypeAccessible = value;

                next = 0;
            }

            private static void CreatorOwnerServerSidsetAsBstr(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.ApartmentStateSetShadowCopyPath = value;

                next = 0;
            }

            private static string PARAMFLAGNONEGenericMethod(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.FileWritableTypeAccessible;

                next = 0;

                return result;
            }

            private static string IllogicalCallContextAccessControlActions(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.AppendDataOwnClipboard;

                next = 0;

                return result;
            }

            private static string REQUIREDCompilerMarshalOverride(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.ApartmentStateSetShadowCopyPath;

                next = 0;

                return result;
            }

            private static void LastAccessTimeUtcIAsyncResult(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.IsNameIsMemberRef = value;

                next = 0;
            }

            private static bool ObjectIDGeneratorBinaryMethodReturn(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                bool result = info.DependentOSMetadataMajorVersionNotify;

                next = 0;

                return result;
            }

            private static void GetOneYearLocalFromUtcRootSetObjectData(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.IndexerGetDelegateTypeDependencyAttribute = value;

                next = 0;
            }

            private static void GetCurrentDirectorygetMinimumLevel(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.CharUnknownLowGetSymAttribute = value;

                next = 0;
            }

            static PyRuntimeInfo() => AuditGenericSecurityDescriptor();
        }
#endif

        private sealed partial class getVariantTypeIBindableIterableOrIIterable
        {
            private static void getNamedPermissionSetsAreTextualReferencesEqual(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable self, string value)
            {
                self.getCompanygetCurrentCultureIgnoreCase = value;

                next = 0;
            }

            private static string GenericAllsetAllowUnassigned(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable self)
            {
                string result = self.getCompanygetCurrentCultureIgnoreCase;

                next = 0;

                return result;
            }

            private static string getIsFamilyAndAssemblyApplicationDirectory(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable self)
            {
                string result = self.ValueLengthdwHighDateTime;
next = 0;

                return result;
            }

            private static void FormIdnaDisallowUnassignedVTEMPTY(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable self, string value)
            {
                self.ValueLengthdwHighDateTime = value;

                next = 0;
            }

            static getVariantTypeIBindableIterableOrIIterable() => DefaultNameClaimTypegetRemovable();
        }

        private sealed partial class StaticMethodOnlyLPTStr
        {
            private static Tuple<GH_RuntimeMessageLevel, string> MoveNextRunnersetBackgroundColor(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.StaticMethodOnlyLPTStr self)
            {
                Tuple<GH_RuntimeMessageLevel, string> result = self.HandlerLengthIIDIManifestInformation;

                next = 0;

                return result;
            }

            private static GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo DisposeShortestDayNames(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.StaticMethodOnlyLPTStr self)
            {
                GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo result = self.IsUsedUpDNN;

                next = 0;

                return result;
            }

            static StaticMethodOnlyLPTStr() => getDemandedHandlerLength();
        }

        private sealed partial class PersianCalendarAssemblyReferenceFlags
        {
            private static bool AppDomainManagerInitializationOptionsTEraToken(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags self, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                bool result = false;

                next = 0;

                return result;
            }

            private static bool GetFuncIndexOfMemIdModuleBuilderData(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags self, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // The comparison is ordinal and ignores case, so "3.11.4" matches "3.11.4" but not
                // "3.11". No numeric normalisation is applied.
                bool result = string.Equals(self.GetCountSafeEnterprisePolicyLevel.PythonVersion, runtime.PythonVersion, System.StringComparison.OrdinalIgnoreCase);

                next = 0;

                return result;
            }

            private static bool setKeyAlgorithmsetControlPolicy(ref int state, ref int next, ref int exit, RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry, CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags self)
            {
                // Only a strictly newer version returns true, so an equal version does not replace
                // the current pick. entry.Version must be non-null here, because CompareTo is
                // called on it. PlayHidden routes null versions away before this point.
                bool result = entry.Version.CompareTo(self.EnumAssembliesFlagsAddrOfPinnedObject) > 0;

                next = 0;

                return result;
            }

            private static bool getProviderTypeGREGORIANMEFRENCH(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags self, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                int branch;

                if (!(GhostWriter.CodeIDEPythonComponent.PathsEqual(self.GetCountSafeEnterprisePolicyLevel.PythonExe, runtime.PythonExe)))
                {
                    branch = 1;
                }
                else
                {
                    branch = 0;
                }

                // Matching executables go to state 2 (0 * 1 + 2) and differing ones to state 3.
                // The comparison is delegated to ObjectHolderListFilterTypeNameIgnoreCase rather
                // than done by plain string equality.
                int target = branch * 1 + 2; state = target;

                bool result = default;

                return result;
            }

            private static bool AsyncTaskCacheParallelForEach(ref int state, ref int next, ref int exit, RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry, CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags self)
            {
                bool result = false;

                next = 0;

                return result;
            }

            private static bool PlayHidden(ref int state, ref int next, ref int exit, RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version> entry, CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags self)
            {
                int branch;

                if (!(entry.Version == (System.Version)null))
                {
                    branch = 0;
                }
                else
                {
                    branch = 1;
                }

                // A parsed version continues at state 6. A null version, from an unparsable
                // PythonVersion, continues at state 7 so it is never passed to CompareTo.
                int target = branch * 1 + 6; state = target;

                bool result = default;

                return result;
            }

            private static bool getCategoryMembershipSectionRuntimeMethodHandleInternal(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags self, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // Uses the same case-insensitive ordinal version match as
                // GetFuncIndexOfMemIdModuleBuilderData.
                bool result = string.Equals(self.GetCountSafeEnterprisePolicyLevel.PythonVersion, runtime.PythonVersion, System.StringComparison.OrdinalIgnoreCase);

                next = 0;

                return result;
            }

            static PersianCalendarAssemblyReferenceFlags() => PrepareConstrainedRegionsPublisherIdentityPermission();
        }

        private sealed partial class EncodingPort
        {
            private static void getIsCompletedTKINDRECORD(ref int state, ref int next, ref int exit, CodeIDEPythonComponent.EncodingPort self)
            {
                self.SETDEFAULTVALUESEventTags.GuidSchemeThreadStartException(self.CurrentTimeZoneSystemAclDefaulted);
                next = 0;
            }

            static EncodingPort() => ThaiBuddhistCalendargetEffectiveKeySize();
        }
    }
}

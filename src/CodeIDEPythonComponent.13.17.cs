using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Python.Runtime;
using Grasshopper.GUI.Canvas;
using System.Diagnostics;
using System.Drawing;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using GhostWriter.src;
using GhostWriter;
using System.CodeDom.Compiler;
using GH_IO.Serialization;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class getInheritanceFlagsConsistencyGuarantee
        {
            /// <summary>
            /// The three `ref int` parameters are shared with the caller, which reads them after
            /// each call to pick its next step. Here `b` is reset to 0, and the stored runtime in
            /// `RegisterWithHostUseNewMaxArraySize` is returned unchanged.
            /// </summary>
            private static PyRuntimeInfo GetOptionalCustomModifiersWellKnownSidType( ref int a, ref int b, ref int c, getInheritanceFlagsConsistencyGuarantee d)
            {
                PyRuntimeInfo e = d.RegisterWithHostUseNewMaxArraySize;
                b = 0;
                return e;
            }
            private static Tuple<GH_RuntimeMessageLevel, string> IsLiteralAPPXFLAGSAPPXNGEN( ref int a, ref int b, ref int c, getInheritanceFlagsConsistencyGuarantee d)
            {
                var e = d.DefaultPortGetSingleArray;
                b = 0;
                return e;
            }
            /// <summary>
            /// Runs the one-time setup in `GetHourOpaqueLength` before any static member of this
            /// class is first used.
            /// </summary>
            static getInheritanceFlagsConsistencyGuarantee()
            {
                GetHourOpaqueLength();
            }
        }

        private sealed partial class ConvertFromUtfAssemblyAttributesGoHereS
        {
            private static bool SimpleEventTypesActivityOptions( ref int a, ref int b, ref int c, ConvertFromUtfAssemblyAttributesGoHereS d, PyRuntimeInfo e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            /// <summary>
            /// Picks the next step from whether the pair has a version. A parsed version gives 0 *
            /// 1 + 6 = 6, and a null version gives 1 * 1 + 6 = 7. The caller must not read
            /// `Version` on the null branch.
            /// </summary>
            private static bool IsContextfulStringValue( ref int a, ref int b, ref int c, RuntimeCandidate<PyRuntimeInfo, Version> d, ConvertFromUtfAssemblyAttributesGoHereS e)
            {
                int g;
                if ((object)d.Version != null) 
                    g = 0; 
                else 
                    g = 1; 
                a = g * 1 + 6;
                return default;
            }
            private static bool ExportedTypesEnvironmentStringExpressionSet( ref int a, ref int b, ref int c, ConvertFromUtfAssemblyAttributesGoHereS d, PyRuntimeInfo e)
            {
                // Version strings are compared ordinal and case-insensitive, so two spellings
                // differing only in letter case count as the same runtime.
                bool f = string.Equals(d.EventPayloadUniqueKeyContainerName.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
                b = 0;
                return f;
            }
            private static bool AceQualifierListBuilder( ref int a, ref int b, ref int c, RuntimeCandidate<PyRuntimeInfo, Version> d, ConvertFromUtfAssemblyAttributesGoHereS e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            private static bool FullVersiongetPrimaryIdentitySelector( ref int a, ref int b, ref int c, ConvertFromUtfAssemblyAttributesGoHereS d, PyRuntimeInfo e)
            {
                int g;
                // If the executable paths match, `a` becomes 0 * 1 + 2 = 2; otherwise it becomes 1
                // * 1 + 2 = 3.
                if (PathsEqual(d.EventPayloadUniqueKeyContainerName.PythonExe, e.PythonExe)) 
                    g = 0; 
                else 
                    g = 1; 
                a = g * 1 + 2;
                return default;
            }

            private static bool DarkGraygetOSDescription( ref int a, ref int b, ref int c, RuntimeCandidate<PyRuntimeInfo, Version> d, ConvertFromUtfAssemblyAttributesGoHereS e)
            {
                // The comparison is strict, so a version equal to the stored best is not taken and
                // the earlier candidate wins ties. This needs a non-null `Version`, which is why
                // the null check comes first.
                bool f = d.Version.CompareTo(e.CrossAppDomainChannelFNonExtensible) > 0;
                b = 0;
                return f;
            }
            private static bool getAllInternalsVisibleLatencyMode( ref int a, ref int b, ref int c, ConvertFromUtfAssemblyAttributesGoHereS d, PyRuntimeInfo e)
            {
                bool f = string.Equals(d.EventPayloadUniqueKeyContainerName.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
                b = 0;
                return f;
            }
            static ConvertFromUtfAssemblyAttributesGoHereS()
            {
                SetParentIMessageSink();
            }
        }

        [Serializable]
        private sealed partial class HijriAdjustmentIEnumConnections
        {
            /// <summary>
            /// Builds a one-character prefix and reports true only when the line does not start
            /// with it. The array is also written to `d` so the caller can keep using the same
            /// buffer.
            /// </summary>
            private static bool DaylightBiasTplEtwProvider( ref int a, ref int b, ref int c, ref object d, string e)
            {
                string g = e;
                char[] i = new char[1];
                d = i;
                ((char[])d)[0] = (char)(55 ^ 20);
                bool f = !g.StartsWith(new string(i));
                b = 0;
                return f;
            }
            /// <summary>
            /// A version string that fails to parse still yields a pair, with a null `Version`. The
            /// runtime is kept, but it cannot win a version comparison.
            /// </summary>
            private static RuntimeCandidate<PyRuntimeInfo, Version> EnterprisePolicyLevelIgnoreVisibility( ref int a, ref int b, ref int c, ref Version d, PyRuntimeInfo e)
            {
                RuntimeCandidate<PyRuntimeInfo, Version> f = new RuntimeCandidate<PyRuntimeInfo, Version>(e, Version.TryParse(e.PythonVersion, out d) ? d : null);
                b = 0;
                return f;
            }
            private static string ThreeLetterISORegionNameAssemblyBuilderData( ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static string OkDESCryptoServiceProvider( ref int a, ref int b, ref int c, string d)
            {
                var e = d;
                b = 0;
                return e;
            }
            private static bool OSDescriptionSelect( ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                int f;
                // This reads parameter 0 and throws `IndexOutOfRangeException` for a method with
                // no parameters. An `int` first parameter gives 0 * 2 + 10 = 10; anything else
                // gives 12.
                if (e.GetParameters()[0].ParameterType == typeof(int)) 
                    f = 0; 
                else 
                    f = 1; 
                a = f * 2 + 10;
                return default;
            }

            private static string UnlockCOREFILENOTFOUND( ref int a, ref int b, ref int c, string d)
            {
                // Removes a trailing carriage return left when text with CRLF line endings is
                // split on '\n' only.
                var e = d.TrimEnd('\r');
                b = 0;
                return e;
            }

            private static PyRuntimeInfo ConvertTimeBySystemTimeZoneIdWindowsFoundationEventHandler( ref int a, ref int b, ref int c, RuntimeCandidate<PyRuntimeInfo, Version> d)
            {
                PyRuntimeInfo e = d.Runtime;
                b = 0;
                return e;
            }

            private static string OldValuegetIsSystem( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.PythonVersion;
                b = 0;
                return e;
            }

            private static string ContinuationTaskFromTaskStartMenu( ref int a, ref int b, ref int c, string d)
            {
                // Trims leading and trailing whitespace so padded output still matches exact
                // comparisons.
                string e = d.Trim();
                b = 0;
                return e;
            }
            private static bool URLStringLPArray( ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                int f;
                // A generic method definition gives 0 * 4 + 8 = 8; any other method gives 12.
                if (e.IsGenericMethodDefinition) 
                    f = 0; 
                else 
                    f = 1; 
                a = f * 4 + 8;
                return default;
            }
            private static bool getUseLegacyPathHandlingDaysInMonth( ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                bool f = e.GetParameters()[0].ParameterType == typeof(int);
                b = 0;
                return f;
            }
            private static Version CookiegetKeyAvailable( ref int a, ref int b, ref int c, RuntimeCandidate<PyRuntimeInfo, Version> d)
            {
                Version e = d.Version;
                b = 0;
                return e;
            }

            private static string StageComponentFilegetReturnTypeCustomAttributes( ref int a, ref int b, ref int c, string d)
            {
                var e = d;
                b = 0;
                return e;
            }

            private static bool MarshalManagedToNativeLUNARETOKOR( ref int a, ref int b, ref int c, string d)
            {
                // Empty and whitespace-only lines are reported as false so the caller skips them.
                bool e = !string.IsNullOrWhiteSpace(d);
                b = 0;
                return e;
            }
           private static bool MvidValueSizeImportAsArm( ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                int f;
                // This reads parameter 1, so the method must have at least two parameters. A
                // generic second parameter type gives 11; otherwise the result is 12.
                if (e.GetParameters()[1].ParameterType.IsGenericType) 
                    f = 0; 
                else 
                    f = 1; 
                a = f * 1 + 11;
                return default;

            }
            private static bool addUnobservedTaskExceptionDirectoryExists( ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            private static bool GetMethodBodygetSignatureAlgorithm( ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                // Exactly two parameters gives (1 - 1) * -1 * 3 + 9 = 9. Any other count gives (0
                // - 1) * -1 * 3 + 9 = 12.
                a = ((e.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 9;
                return default;
            }
            private static bool StoreDeploymentMetadataPropertyEnumerationSetMaxThreads( ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                // `GetGenericTypeDefinition` throws `InvalidOperationException` for a non-generic
                // type. This check must only follow the generic-type test on the same parameter.
                bool f = e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                b = 0;
                return f;
            }
            private static void NeutralResourcesLanguageAttributesetUrl( ref int a, ref int b, ref int c)
            {
                // Creates the shared instance stored in `MethodNamegetSignatureAlgorithm`. Setting
                // `b` to 2 instead of 0 signals a different continuation to the caller.
                MethodNamegetSignatureAlgorithm = new HijriAdjustmentIEnumConnections();
                b = 2;
            }
            private static string ArraySortHelperBaseChannelSinkWithProperties( ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static bool getVariantTypeSetAll( ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            private static bool GetterRegisterActivatedServiceType( ref int a, ref int b, ref int c, ParamInfo d)
            {
                // Keeps only entries that are not outputs, so inputs and outputs are split into
                // two disjoint sets.
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }
            private static bool FallbackMicrosoftTelemetry( ref int a, ref int b, ref int c, ParamInfo d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }
            private static string GetDefaultReaderUnmappedIdentities( ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static bool EqualsConvOvfU( ref int a, ref int b, ref int c, string d)
            {
                bool e = !string.IsNullOrWhiteSpace(d);
                b = 0;
                return e;
            }

            private static string SequentialLayoutUnicodeByteArray( ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
        }
        private sealed partial class AccountPolicyAdminsSidTimeZoneInfoResult
        {
            private static void BuildVersionVTARRAY( ref int a, ref int b, ref int c, AccountPolicyAdminsSidTimeZoneInfoResult d)
            {
                // Passes this object's own field `getNowgetWindows` to the call on
                // `WasUsedIReference`.
                d.WasUsedIReference.StructLayoutAttributeBinaryTypeEnum(d.getNowgetWindows);
                b = 0;
            }
            static AccountPolicyAdminsSidTimeZoneInfoResult()
            {
                InternalPartitionEnumeratorgetContainerID();
            }
        }
        private sealed partial class IsConstructedGenericTypeEndGetResponse
        {
            private static void getTypeNameConverterCommonNumberSeparator( ref int a, ref int b, ref int c, IsConstructedGenericTypeEndGetResponse d, string e)
            {
                d.InlineISignal = e;
                b = 0;
            }
            private static string GetResourceDataRecordDelayedFixup( ref int a, ref int b, ref int c, IsConstructedGenericTypeEndGetResponse d)
            {
                string e = d.ErrorWrapperAppDomainPauseManager;
                // Like the sibling getters, this sets `b` to 0.
                b = 0;
                return e;
            }
            private static string setAsBstrExportsFilePath( ref int a, ref int b, ref int c, IsConstructedGenericTypeEndGetResponse d)
            {
                string e = d.InlineISignal;
                b = 0;
                return e;
            }
            private static void MapViewToReadOnlyCollectionAdaptergetUserDomainName( ref int a, ref int b, ref int c, IsConstructedGenericTypeEndGetResponse d, string e)
            {
                d.ErrorWrapperAppDomainPauseManager = e;
                b = 0;
            }
            static IsConstructedGenericTypeEndGetResponse()
            {
                ContractOptionAttributeFUNCKIND();
            }
        }
        // Security: this copy's PyRuntimeInfo part (a repeat of the kept one in
        // src/CodeIDEPythonComponent.PyRuntimeInfo.cs) and the steps of its component methods (they name
        // members and types that no file declares) are not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            private static void NotApplicableAsyncState( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.DSAttribs = e;
                b = 0;
            }
            private static void cNamedArgsgetXCertificate( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.FImmediateBindAdjustSessionId = e;
                b = 0;
            }
            private static void Definitiont( ref int a, ref int b, ref int c, PyRuntimeInfo d, bool e)
            {
                d.GetLastWinErrorFrameworkDisplayName = e;
                b = 0;
            }
            private static void setFieldTypesEventHandlerType( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.UserPolicyLevelsetKeySize = e;
                b = 0;
            }

            private static string setControlDomainPolicyGenerateKey( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.UserPolicyLevelsetKeySize;
                b = 0;
                return e;
            }
            private static void DigitShapesToShortTimeString( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.IsTransientsetNegativeInfinitySymbol = e;
                b = 0;
            }
            private static string CrossAppDomainAssemblygetEventSection( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.ReturnTypeCryptoKeyAccessRule;
                b = 0;
                return e;
            }
            private static bool getCharUnknownLowStrict( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                bool e = d.GetLastWinErrorFrameworkDisplayName;
                b = 0;
                return e;
            }
            private static void ARMBeginExceptFilterBlock( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.FileBasedResourceGrovelersetAccess = e;
                b = 0;
            }

            private static string SHACryptoServiceProviderGetDllEntry( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.PMDesignatorInitializeSharedContext;
                b = 0;
                return e;
            }

            private static string AddClaimLimitCount( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.ValueClassMarshalerSignalAndWait;
                b = 0;
                return e;
            }

            private static string FromSerializedStringProgIdRedirectionSection( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.DSAttribs;
                b = 0;
                return e;
            }

            private static string FixedSizegetKeyNumber( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.FImmediateBindAdjustSessionId;
                b = 0;
                return e;
            }

            private static string PrepareForExecutionsetAsyncResult( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.FileBasedResourceGrovelersetAccess;
                b = 0;
                return e;
            }
            private static void ConsoleSpecialKeySecurityControlPrincipal( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.ValueClassMarshalerSignalAndWait = e;
                b = 0;
            }
            private static void addDesignerNamespaceResolveGREGORIAN( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.InstalledWinCulturesTargetTypeName = e;
                b = 0;
            }
            private static string CanResumeEUCJPEncoding( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.InstalledWinCulturesTargetTypeName;
                b = 0;
                return e;
            }
            private static void GetResourceStringUserDataNData( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.PMDesignatorInitializeSharedContext = e;
                b = 0;
            }
            private static void IsEmptyPopipopr( ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.ReturnTypeCryptoKeyAccessRule = e;
                b = 0;
            }

            private static string IEnumConnectionsPKCSMaskGenerationMethod( ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                string e = d.IsTransientsetNegativeInfinitySymbol;
                // Sets `b` to 0, like the sibling getters.
                b = 0;
                return e;
            }
            static PyRuntimeInfo()
            {
                getEnabledGetDeploymentManifestBytes();
            }
        }
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> EventSourceAttributeSuppressChangeType( ref int a, ref int b, ref int c, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            n = LocalDataStoreOff.ResWriterDataAnnotation.Target.Invoke(LocalDataStoreOff.ResWriterDataAnnotation, l, j);
            // Invokes the cached call site on `l` and `j`. The next step is 61 when
            // `getIsThreadPoolThreadEnumAttributes` is already set and 60 when it is not.
            a = (LocalDataStoreOff.getIsThreadPoolThreadEnumAttributes == null ? 0 : 1) * 1 + 60;
            return default;
        }
        private static string StreamTokenReaderFormKDDisallowUnassigned( ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // `Path.GetDirectoryName` returns null for a root path or a null input. Blank results
            // go to step 365, and a usable directory goes to step 364.
            string n = Path.GetDirectoryName(m.GetScriptFilePath());
            e = n;
            a = ((string.IsNullOrWhiteSpace(e) ? 1 : 0) == 1 ? 1 : 0) * 1 + 364;
            return default;
        }
        private static string BestFitDisabledOpcode( ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            // When `f` is below `e`, the step is 1 * -11 + 596 = 585; otherwise it is 596.
            a = ((f < e ? 1 : 0) == 1 ? 1 : 0) * -11 + 596;
            return default;
        }
        private static void getInitialLeaseTimegetIsTypeRef( ref int a, ref int b, ref int c, ref getInheritanceFlagsConsistencyGuarantee d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        private static List<string> FromIdMatch( ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            List<string> n = e;
            b = 0;
            return n;
        }
        private static bool setAllLocalFilesgetOriginalString( ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // An already initialized engine goes to step 314, so initialization is not repeated;
            // otherwise the step is 313.
            a = ((PythonEngine.IsInitialized ? 1 : 0) == 1 ? 1 : 0) * 1 + 313;
            return default;
        }
        private static string getSettingsLoadHint( ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            b = 4;
            c = 598;
            return default;
        }
#endif
        private sealed partial class AnonymousConcurrentQueue : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private static void GetInArgNameCharSetAnsi( ref int a, ref int b, ref int c, Exception d, AnonymousConcurrentQueue e, GH_Canvas f, Graphics g, GH_CanvasChannel i)
            {
                e.Render(f, g, i);
                b = 9;
                c = 5;
            }
            private static void PrivateScopeFileSystemRights( ref int a, ref int b, ref int c, Exception d, AnonymousConcurrentQueue e, GH_Canvas f, Graphics g, GH_CanvasChannel i)
            {
                // Puts back the bounds saved in `StindRgetInvariantCulture`.
                e.Bounds = e.StindRgetInvariantCulture;
                a = 3;
            }
            private static void IListWrapperreserved( ref int a, ref int b, ref int c, AnonymousConcurrentQueue d)
            {
                // `Layout` recomputes `Bounds`, so the base rectangle must be read after it.
                // Otherwise the extension below would be applied to a stale size.
                d.Layout();
                d.StindRgetInvariantCulture = d.Bounds;
                // Extends only the bottom edge by `HasExtensionIsPrime` and keeps left, top and
                // right. For example, a bottom of 100 with an extension of 20 gives 120.
                d.RequireHexPrefixKey = RectangleF.FromLTRB(d.StindRgetInvariantCulture.Left, d.StindRgetInvariantCulture.Top, d.StindRgetInvariantCulture.Right, d.StindRgetInvariantCulture.Bottom + HasExtensionIsPrime);
                d.Bounds = d.RequireHexPrefixKey;
                b = 0;
            }
            private static void getFullyQualifiedNameDomain( ref int a, ref int b, ref int c, Exception d, AnonymousConcurrentQueue e, GH_Canvas f, Graphics g, GH_CanvasChannel i)
            {
                b = 0;
            }

            private static void CreateDirectoriesLinux( ref int a, ref int b, ref int c, Exception d, AnonymousConcurrentQueue e, GH_Canvas f, Graphics g, GH_CanvasChannel i)
            {
                // Switches to the extended rectangle so that area is included.
                e.Bounds = e.RequireHexPrefixKey;
                b = 6;
            }

            static AnonymousConcurrentQueue()
            {
                setChannelUrisArgsIsArray();
            }
        }

        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> getDeviceClaimsAsUint( ref int a, ref int b, ref int c, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Invokes the cached call site on `p`. The next step is 111 when
            // `RoleClaimTypeTokenHasRestrictions` is set and 110 when it is not.
            aq = LocalDataStoreOff.DeniedPermissionsIsBrowserSave.Target.Invoke(LocalDataStoreOff.DeniedPermissionsIsBrowserSave, p);
            a = (LocalDataStoreOff.RoleClaimTypeTokenHasRestrictions == null ? 0 : 1) * 1 + 110;
            return default;
        }
        private static string IncreaseBasePriorityWindowsDeviceClaim( ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // The current process is kept in `e` for the caller's later steps.
            Process n = Process.GetCurrentProcess();
            e = n;
            a = 601;
            return default;
        }
        private static void HasCopySemanticsAttributeCustomErrorsEntry( ref int a, ref int b, ref int c, ref getInheritanceFlagsConsistencyGuarantee d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // A set `rhinoPyPath` gives step 542; a null one gives 541.
            a = ((object)rhinoPyPath == null ? 0 : 1) * 1 + 541;
        }
        private static string PinvokeOLEUnsafePack( ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            string n = i;
            l = n;
            b = 4;
            c = 599;
            return default;
        }

        private static string getCompletedTaskSourceValid( ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Only the file name part is matched, so directory names cannot satisfy the pattern. A
            // match gives step 664; no match gives 669.
            string q = Path.GetFileName(j);
            k = q;
            int r = g.IsMatch(k) ? 0 : 1;
            a = r * 5 + 664;
            return default;
        }
        private static bool GetStringRepresentationnumberOfElements(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            bool m = true;
            i = m;
            b = 4;
            c = 435;
            return default;
        }
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> OpCodeTypeIClrStrongName(ref int a, ref int b, ref int c, Exception d, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Indexing `au` by `az` throws `ArgumentOutOfRangeException` past the end of the list.
            // A name already in `z` gives 188; a new one gives 189.
            a = (z.ContainsKey(au[az]) ? 0 : 1) * 1 + 188;
            return default;
        }
#endif
    }
}

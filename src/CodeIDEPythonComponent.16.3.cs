using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.PreLoadReadInt;
using Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening;
using Python.Runtime;
using Rhino;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        private static string CheckOpenSubKeyWithWritablePermissionaddProcessExit(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            b = 0;
            return null;
        }

        private static Task setVariantTypeLogicalGetData(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            g = AppDomainSortingSetupInfoSignatureHelper;
            b = 4;
            c = 534;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> removeProgressChangedgetIsEnabled(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // A null value gives 145 and a non-null one gives 146.
            a = (GetPrimaryInteropAssemblyVisibilityMask.COREENDOFSTREAMEnumParams == null ? 0 : 1) + 145;
            return default;
        }

        private static List<string> SemaphoreSlimCreatePartialActivationContext(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 4;
            c = 721;
            return default;
        }

        private static List<string> getNInamegetAsBstr(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m,
            CodeIDEPythonComponent n)
        {
            // A fresh list and set are made on each call, so nothing found in an earlier call
            // carries over.
            g = new List<string>();
            // With the ordinal comparer, entries that differ only in letter case count as distinct
            // and are both kept.
            h = new HashSet<string>(StringComparer.Ordinal);
            // Path.PathSeparator is ';' on Windows, so "C:\a;C:\b" gives two entries. An empty
            // string still gives one empty entry, and ";;" gives empty entries between the
            // separators.
            i = f.Split(Path.PathSeparator);
            // The index starts at zero so the split entries are walked from the first.
            j = 0;
            a = 737;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> AsymmetricKeyExchangeFormatterLongTimePattern(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m,
            ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad,
            ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au,
            ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 3;
            return default;
        }

        private static void CurrentDirectoryWritableType(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FileAssociationDescriptionInternalCodePageDataItem> f, ref List<FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h,
            ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa,
            ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Py.GIL() takes the interpreter lock. It has to be released by disposing the returned
            // state, and no Python objects may be touched before this point.
            v = Py.GIL();
            a = 240;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> getIsSecuritySafeCriticalsetURI(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h,
            ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z,
            ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at,
            ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 3;
            return default;
        }

        private static bool OffsetPss(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref IDispatchConstantAttributeKeySizes h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            a = 505;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> GetSetMethodMulticastNotSupportedException(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h,
            ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z,
            ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at,
            ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The cast yields null for an enumerator that does not implement IDisposable. Only a
            // non-null result can be disposed later.
            x = t as IDisposable;
            // A disposable enumerator gives 142 and a non-disposable one gives 143.
            a = (x != null ? 0 : 1) + 142;
            return default;
        }

        private static string getConstructorStelemRef(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            b = 4;
            return default;
        }

        private static string CompletedTaskSetReturnType(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            b = 1;
            c = 619;
            return default;
        }

        private static void getCurrentIdSerialize(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f) => b = 0;

        private static void getLastWriteTimeCustomFormatMask(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // A null value gives 460 and a non-null one gives 461.
            a = (o.DebugActivityIddwReserved != null ? 0 : 1) + 460;
        }

        private static void ExpandEnvironmentVariablesVolumeMute(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f) => b = 5;

        private static bool DefinedTypesFindIndex(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            b = 0;
            return h;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> FBindableGetUserStoreForAssembly(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h,
            ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z,
            ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at,
            ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            var site = GetPrimaryInteropAssemblyVisibilityMask.SafeProcessHandleSelfAffectingThreading;
            // The call site is read into a local once, so the same instance is passed to its own
            // Target delegate.
            ar = site.Target(site, ap);
            // A null value gives 130 and a non-null one gives 131.
            a = (GetPrimaryInteropAssemblyVisibilityMask.ServerIdentitygetResolvedAssemblies == null ? 0 : 1) + 130;
            return default;
        }

        private static List<FileAssociationDescriptionInternalCodePageDataItem> CountedMbcsJsonLdsflda(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h,
            ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z,
            ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at,
            ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // MoveNext advances the enumerator before its Current is read. True gives 116 and
            // false, at the end, gives 120.
            a = t.MoveNext() ? 116 : 120;
            return default;
        }

        private static bool ResourceSetTypeCompletionState(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            ((IDisposable)h).Dispose();
            b = 4;
            return default;
        }

        private static PyRuntimeInfo getSponsorshipTimeoutCustAttr(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            // The value held in k is copied into i before the fixed state values are set.
            i = k;
            b = 5;
            c = 760;
            return default;
        }

        private static bool OSVERSIONINFOEXAssemblyKeyNameAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref IDispatchConstantAttributeKeySizes h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            b = 0;
            return false;
        }
#endif

        private sealed partial class VTCYGetCreationTimeUtc : GHVScodeCSComponentAttribute
        {
            private static void DebugViewPKCS(ref int a, ref int b, ref int c, VTCYGetCreationTimeUtc d)
            {
                // Layout must run first so Bounds holds the current layout before it is saved and
                // enlarged.
                d.Layout();
                // The unenlarged bounds are saved here so later steps can restore them.
                d.CyanId = d.Bounds;
                // Only the bottom edge moves, by GetDrivesIsHideBySig. For example, bounds of 10,
                // 20, 100, 50 (bottom 70) with an offset of 30 give bottom 100 and height 80,
                // while left, top and width stay the same.
                d.getResponseXmlNamespacegetWindowsCodePage = RectangleF.FromLTRB(d.CyanId.Left, d.CyanId.Top, d.CyanId.Right, d.CyanId.Bottom + GetDrivesIsHideBySig);
                // The enlarged rectangle becomes the component's bounds, so the canvas counts the
                // extra area as part of the component.
                d.Bounds = d.getResponseXmlNamespacegetWindowsCodePage;
                b = 0;
            }

            private static void ResolvePolicyGroupsNextSink(ref int a, ref int b, ref int c, Exception d, VTCYGetCreationTimeUtc e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
            {
                // The saved layout bounds are put back before the next step, so that step sees the
                // unenlarged rectangle.
                e.Bounds = e.CyanId;
                a = 3;
            }

            private static void SponsorStateFormKC(ref int a, ref int b, ref int c, Exception d, VTCYGetCreationTimeUtc e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
            {
                // The enlarged rectangle is applied again afterwards, so the extra area stays part
                // of the component.
                e.Bounds = e.getResponseXmlNamespacegetWindowsCodePage;
                b = 6;
            }

            private static void setDefaultThreadCurrentCultureGetAssemblyEnumerator(ref int a, ref int b, ref int c, Exception d, VTCYGetCreationTimeUtc e, GH_Canvas f, Graphics g, GH_CanvasChannel h)
            {
                // Drawing uses whatever Bounds is set at the time of this call.
                e.Render(f, g, h);
                b = 8;
                c = 5;
            }

            private static void GetAssemblyValueLength(ref int a, ref int b, ref int c, Exception d, VTCYGetCreationTimeUtc e, GH_Canvas f, Graphics g, GH_CanvasChannel h) => b = 0;

            /// <summary>
            /// A static constructor runs once, before the first use of the type.
            /// </summary>
            static VTCYGetCreationTimeUtc() => GetCurrentDirectorygetOriginalIssuer();
        }

        [Serializable]
        private sealed class setXmlTypeNamegetHasEmbeddedSource
        {
            public static setXmlTypeNamegetHasEmbeddedSource CalliIsFlowSuppressed;

            private static string PerefIsWriterLockHeld(ref int a, ref int b, ref int c, string d)
            {
                b = 0;
                return d;
            }

            private static void ProgIdAttributeCompany(ref int a, ref int b, ref int c)
            {
                // The single shared instance is created here and held in the static field.
                CalliIsFlowSuppressed = new setXmlTypeNamegetHasEmbeddedSource();
                b = 2;
            }

            private static RuntimeCandidate<PyRuntimeInfo, Version> getEncoderFallbackStackEnumerator(ref int a, ref int b, ref int c, ref Version d, PyRuntimeInfo e)
            {
                // Version.TryParse needs at least a major and minor part and only digits. Text
                // such as "3" or "3.11.4rc1" fails, and the pair then carries a null version.
                var result = new RuntimeCandidate<PyRuntimeInfo, Version>(e, Version.TryParse(e.PythonVersion, out d) ? d : null);
                b = 0;
                return result;
            }

            private static bool StackSameMachine(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                // Only a method with exactly two parameters gives 9. Any other count gives 12.
                a = e.GetParameters().Length == 2 ? 9 : 12;
                return false;
            }

            private static bool getAuditRuleTypeStandalone(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                // This indexes the first parameter, so the method must take at least one. An int
                // first parameter gives 10 and anything else gives 12.
                a = e.GetParameters()[0].ParameterType == typeof(int) ? 10 : 12;
                return false;
            }

            private static string getDefaultInterfaceINVOCATIONFLAGSNONWPFXAPI(ref int a, ref int b, ref int c, string d)
            {
                b = 0;
                return d;
            }

            private static bool IMPDEFAULTNoBuffering(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                b = 0;
                // GetGenericTypeDefinition throws InvalidOperationException for a non-generic
                // type, so the second parameter must be generic. Only a List<T> of any T gives
                // true.
                return e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
            }

            private static Version ValueSizeMyVideos(ref int a, ref int b, ref int c, RuntimeCandidate<PyRuntimeInfo, Version> d)
            {
                b = 0;
                return d.Version;
            }
        }

        private sealed partial class RegistrationConnectionTypeIsSynchronized
        {
            /// <summary>
            /// A static constructor runs once, before the first use of the type.
            /// </summary>
            static RegistrationConnectionTypeIsSynchronized() => TextGetExecutingAssembly();

            private static PyRuntimeInfo ISCIIDecoderSChannelAuthenticationSid(ref int a, ref int b, ref int c, RegistrationConnectionTypeIsSynchronized d)
            {
                b = 0;
                return d.EnumSubcategoriesgetIsRightToLeft;
            }

            private static Tuple<GH_RuntimeMessageLevel, string> ThreadAbortExceptionInternet(ref int a, ref int b, ref int c, RegistrationConnectionTypeIsSynchronized d)
            {
                b = 0;
                return d.CharEnumeratorIFormatterConverter;
            }
        }

        private sealed partial class SetSystemAclProtectionSignatureAlgorithm
        {
            private static string DebugFacilityMessageUIntPtr(ref int a, ref int b, ref int c, SetSystemAclProtectionSignatureAlgorithm d)
            {
                b = 0;
                return d.StrongNameKeyInstallSxSRequirements;
            }

            private static void FixedAddressValueTypeAttributeSustainedLowLatency(ref int a, ref int b, ref int c, SetSystemAclProtectionSignatureAlgorithm d, string e)
            {
                d.objAssemblyRequestEntryFieldId = e;
                b = 0;
            }

            private static string StrongNameTokenFromAssemblyExSynchronized(ref int a, ref int b, ref int c, SetSystemAclProtectionSignatureAlgorithm d)
            {
                b = 0;
                return d.objAssemblyRequestEntryFieldId;
            }

            private static void RegistergetElementIndex(ref int a, ref int b, ref int c, SetSystemAclProtectionSignatureAlgorithm d, string e)
            {
                d.StrongNameKeyInstallSxSRequirements = e;
                b = 0;
            }

            /// <summary>
            /// A static constructor runs once, before the first use of the type.
            /// </summary>
            static SetSystemAclProtectionSignatureAlgorithm() => AssertionCommonStartup();
        }

        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Each of the accessors below reads or writes one field of the given instance. A null
            /// instance throws NullReferenceException.
            /// </summary>
            private static void getAssemblyQualifiedNameGetActivationContextData(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.UnknownTokenAssemblyMetadataAttribute = e;
                b = 0;
            }

            private static string CMSSECTIONIDCOUNTERSECTIONSequencePointCount(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.EventDataFormatAssembly;
            }

            private static void GetOwnerKERBSULOGON(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.GetRootObjectFNonExtensible = e;
                b = 0;
            }

            private static void getAllInternalsVisibleCancel(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.DeliverClientContextToServerContextIEquatable = e;
                b = 0;
            }

            private static string UserEntryPointTraverse(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.HashElementDigestValueSpinLock;
            }

            private static void PushrWinRTClassActivator(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.RevokeHandlerOffset = e;
                b = 0;
            }

            private static bool GetDigitValueAnsiCharMarshaler(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.CommonOemLinksITokenReader;
            }

            private static void VersionStringLongTimePattern(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.HashElementDigestValueSpinLock = e;
                b = 0;
            }

            private static void ManageVolumeIsNestedPrivate(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.DefaultAliassetCodeBase = e;
                b = 0;
            }

            private static void NetworkSidsetNegativeInfinitySymbol(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.ImportantFind = e;
                b = 0;
            }

            private static string RemovePermissionSecurityBindingRedirects(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.DefaultAliassetCodeBase;
            }

            private static string PARAMFLAGFOPTPublicKeyAlgorithm(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.GetRootObjectFNonExtensible;
            }

            private static void DisableSearchDSThreadPoolWorkQueueThreadLocals(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.DateGetString = e;
                b = 0;
            }

            private static string HexNumberEmail(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.RevokeHandlerOffset;
            }

            private static string SHAManagedUnicodeClass(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.DeliverClientContextToServerContextIEquatable;
            }

            private static string TemplatesDESCUNION(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.DateGetString;
            }

            private static string GetInterfaceMapSetAttributes(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.UnknownTokenAssemblyMetadataAttribute;
            }

            private static void CreateInstanceFromConstructorBuilder(ref int a, ref int b, ref int c, PyRuntimeInfo d, bool e)
            {
                d.CommonOemLinksITokenReader = e;
                b = 0;
            }

            private static void AssemblyAttributesGoHereSLoose(ref int a, ref int b, ref int c, PyRuntimeInfo d, string e)
            {
                d.EventDataFormatAssembly = e;
                b = 0;
            }

            private static string ComMemberTypesetCalendarType(ref int a, ref int b, ref int c, PyRuntimeInfo d)
            {
                b = 0;
                return d.ImportantFind;
            }

            /// <summary>
            /// A static constructor runs once, before the first use of the type, so these accessors
            /// never run before it.
            /// </summary>
            static PyRuntimeInfo() => CharSetNotSpecStackBehaviourPop();
        }
#endif
    }
}

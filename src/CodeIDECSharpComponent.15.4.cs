/*
 * Step functions for a Grasshopper C# script component. Each static method does one small action
 * and reports through its three leading ref integers. It either writes nextState, computed as a 0
 * or 1 branch index times a stride plus a base number, or sets exitState, mostly to 0 alongside a
 * returned value. The larger steps share one long list of ref locals, so a value that one step
 * writes, such as fileName, currentAccess or pairEnumerator, is what a later step reads. The
 * nested KoreanCalendarSwapMethodBody holds small predicates and selectors over script parameters,
 * Roslyn diagnostics, reflected methods, base types and XML elements.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter


{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Serializable holder of small static predicates and selectors. Most write exitState 0
        /// next to their return value. GenerateDefinitionKeyILOnly instead stores a fresh instance
        /// and sets exitState 2, and getLoadedAssemblyKerbTicketLogon sets nextState instead.
        /// </summary>
        [Serializable]
        private sealed class KoreanCalendarSwapMethodBody
        {
            /// <summary>
            /// Puts a new instance of this class into OffsetAbbreviatedMonthNames and leaves
            /// through exitState 2 rather than 0; nextState and reserved are not touched.
            /// </summary>
            private static void GenerateDefinitionKeyILOnly(ref int nextState, ref int exitState, ref int reserved)
            {
                OffsetAbbreviatedMonthNames = new CodeIDECSharpComponent.KoreanCalendarSwapMethodBody();
                exitState = 2;
            }

            /// <summary>
            /// Input test that yields true for a parameter whose IsOutput is false. It is the
            /// negation of the IsOutput selectors below, so the two pick complementary halves of
            /// any parameter list.
            /// </summary>
            private static bool StrongNameKeyGenGCCollectionMode(ref int nextState, ref int exitState, ref int reserved, FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter)
            {
                bool flag = !parameter.IsOutput;
                exitState = 0;
                return flag;
            }

            /// <summary>
            /// True only for diagnostics of Error severity; Warning, Info and Hidden diagnostics
            /// all give false, so only real compile errors pass this filter.
            /// </summary>
            private static bool ResetConnectAccessgrfStateBits(ref int nextState, ref int exitState, ref int reserved, Diagnostic diagnostic)
            {
                bool result = diagnostic.Severity == DiagnosticSeverity.Error;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Ignores both d and the method and always yields false, so as a filter it rejects
            /// every method it is given.
            /// </summary>
            private static bool GetILAsByteArraySEPLocalTimeMark(ref int nextState, ref int exitState, ref int reserved, ref object d, MethodInfo e)
            {
                bool result = false;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// True when the method's first parameter type is exactly int; long or a nullable int
            /// give false. Index [0] needs at least one parameter, and a parameterless method
            /// throws IndexOutOfRangeException here.
            /// </summary>
            private static bool SoapDateTotalMilliseconds(ref int nextState, ref int exitState, ref int reserved, ref object d, MethodInfo method)
            {
                bool flag = method.GetParameters()[0].ParameterType == typeof(int);
                exitState = 0;
                return flag;
            }

            /// <summary>
            /// Branches on whether the second parameter's type is generic. A method with fewer than
            /// two parameters throws at index [1].
            /// </summary>
            private static bool getLoadedAssemblyKerbTicketLogon(ref int nextState, ref int exitState, ref int reserved, ref object d, MethodInfo method)
            {
                int num;
                if (method.GetParameters()[1].ParameterType.IsGenericType)
                {
                    // Generic second parameter, for example List<double>: index 0, so nextState =
                    // 0 * 1 + 17 = 17.
                    num = 0;
                }
                else
                {
                    // Non-generic second parameter, for example double: index 1, so nextState = 1
                    // * 1 + 17 = 18.
                    num = 1;
                }
                int num2 = num * 1 + 17;
                nextState = num2;

                // The returned bool is always false; the branch result travels only through
                // nextState, and exitState is left as it was.
                bool flag = default(bool);
                return flag;
            }

            /// <summary>
            /// Selector that passes the parameter's IsOutput flag through unchanged; true marks an
            /// output parameter.
            /// </summary>
            private static bool UnknownValuegetWaitHandle(ref int nextState, ref int exitState, ref int reserved, FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter)
            {
                bool isOutput = parameter.IsOutput;
                exitState = 0;
                return isOutput;
            }

            /// <summary>
            /// Returns the diagnostic's own ToString text; the cast to object only routes the call
            /// through the virtual ToString.
            /// </summary>
            private static string setPartialTrustVisibilityLevelTypeAttributes(ref int nextState, ref int exitState, ref int reserved, Diagnostic diagnostic)
            {
                string result = ((object)diagnostic).ToString();
                exitState = 0;
                return result;
            }

            /// <summary>
            /// True when the second parameter's generic definition is List&lt;&gt;: List&lt;int&gt;
            /// gives true, IEnumerable&lt;int&gt; gives false. GetGenericTypeDefinition throws
            /// InvalidOperationException for a non-generic type, so this must only see methods
            /// whose second parameter is known to be generic, as tested in
            /// getLoadedAssemblyKerbTicketLogon.
            /// </summary>
            private static bool GetIUnknownForObjectIOUtil(ref int nextState, ref int exitState, ref int reserved, ref object d, MethodInfo method)
            {
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                exitState = 0;
                return result;
            }

            /// <summary>
            /// Same IsOutput selector as UnknownValuegetWaitHandle; the parameter itself is only
            /// read.
            /// </summary>
            private static bool CryptoKeyAuditRuleGetGuid(ref int nextState, ref int exitState, ref int reserved, FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter)
            {
                bool isOutput = parameter.IsOutput;
                exitState = 0;
                return isOutput;
            }

            /// <summary>
            /// Like GetILAsByteArraySEPLocalTimeMark, it yields false for any method, whatever d
            /// holds.
            /// </summary>
            private static bool ParallelForReplicatingTaskFormatWithParameter(ref int nextState, ref int exitState, ref int reserved, ref object d, MethodInfo e)
            {
                bool result = false;
                exitState = 0;
                return result;
            }

            /// <summary>
            /// XElement.Value joins the text of the element and all its descendants, and Trim
            /// strips whitespace at both ends. For example "  Curve \n" becomes "Curve", and an
            /// element with no text gives an empty string.
            /// </summary>
            private static string IAssemblyRequestEntryLockApplicationPath(ref int nextState, ref int exitState, ref int reserved, XElement element)
            {
                string result = element.Value.Trim();
                exitState = 0;
                return result;
            }

            /// <summary>
            /// A third copy of the IsOutput selector with identical behaviour.
            /// </summary>
            private static bool BrowserHomeDoubleToIntBits(ref int nextState, ref int exitState, ref int reserved, FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute parameter)
            {
                bool isOutput = parameter.IsOutput;
                exitState = 0;
                return isOutput;
            }

            /// <summary>
            /// Accepts every base-type entry: it always returns true and never looks at e.
            /// </summary>
            private static bool OPTILGetRaiseMethod(ref int nextState, ref int exitState, ref int reserved, ref object d, BaseTypeSyntax e)
            {
                bool result = true;
                exitState = 0;
                return result;
            }
        }

        /// <summary>
        /// Chooses the next step by whether pairEnumerator has been assigned. Non-null gives 0 * 1
        /// + 385 = 385, null gives 386. None of the other ref locals is read or written.
        /// </summary>
        private static void getIsGenericParameterRegistrySecurity(ref int nextState, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            int num;
            if (pairEnumerator != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 385;
            nextState = num2;
        }

        /// <summary>
        /// Hands back the CsCartoon2 bitmap from the project resources and finishes with exitState
        /// 0; no other state is read.
        /// </summary>
        private static Bitmap SetLocalSignatureNoPrompt(ref int nextState, ref int exitState, ref int reserved)
        {
            Bitmap cSharp = Properties.Resources.CsCartoon2;
            exitState = 0;
            return cSharp;
        }

        /// <summary>
        /// Disposes whatever disposable holds, then leaves through exitState 3. The step needs
        /// disposable to be assigned, because calling Dispose on null throws
        /// NullReferenceException.
        /// </summary>
        private static void IReportMatchMembershipConditionLdcR(ref int nextState, ref int exitState, ref int reserved, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable disposable, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            disposable.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Static step form of saving that takes the component explicitly, because a static method
        /// has no this to call through.
        /// </summary>
        private static bool EnumCategoriesFlagsPurgeAccessControl(ref int nextState, ref int exitState, ref int reserved, ref object d, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // Saving is handed to the base class's Write through the helper, and its success flag is passed back
            // unchanged.
            bool result = component.WriteThroughBase(writer);
            // exitState 0 marks the step as finished, with result as its value.
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Needed because base.Write can only be used inside an instance member. base.Write calls
        /// the base class implementation directly, bypassing any Write override declared in this
        /// class.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Accepts the long list of ref locals but only sets exitState to 0, ending without
        /// changing any of them.
        /// </summary>
        private static void IsStringIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGS(ref int nextState, ref int exitState, ref int reserved, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            exitState = 0;
        }

        /// <summary>
        /// Always yields false; d and e are neither read nor changed.
        /// </summary>
        private static bool TraceLoggingEventTypesgetDigestValue(ref int nextState, ref int exitState, ref int reserved, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
        {
            bool hasChanged = false;
            exitState = 0;
            return hasChanged;
        }

        private static void GetEnumNameUntrusted(ref int nextState, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string filePath, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string fileName, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The null-conditional ?.Name makes fileName null instead of throwing when the lookup
            // on filePath returns null.
            string name = headGetIDsOfNames.GREGORIANXLITFRENCHgetFileName(filePath)?.Name;
            fileName = name;
            int num;
            // A resolved name gives 0 * 1 + 329 = 329; a null name gives 330.
            if (fileName != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 329;
            nextState = num2;

        }

        /// <summary>
        /// Reads the access mode of the parameter at index and keeps it in currentAccess for later
        /// steps. index must lie within parameters, or the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void CurrencyNegativePatternDefineByValTStr(ref int nextState, ref int exitState, ref int reserved, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref int index, ref int x, ref GH_ParamAccess currentAccess, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            GH_ParamAccess access = parameters[index].Access;
            currentAccess = access;
            int num;
            // item access gives 209; list or tree access gives 1 * 1 + 209 = 210.
            if (currentAccess == GH_ParamAccess.item)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 209;
            nextState = num2;
        }

        private static void ThreadPoolWaitCallbackgetIsOptional(ref int nextState, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string path, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            int num;
            // File.Exists returns false rather than throwing for a null, empty or malformed path
            // and for a file the caller cannot read. An existing file gives 0 * 2 + 368 = 368,
            // anything else 370.
            if (File.Exists(path))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 2 + 368;
            nextState = num2;
        }

        private static void getProgIDgetPercentPositivePattern(ref int nextState, ref int exitState, ref int reserved, Exception d, ref object e, ref string f, ref string expectedText, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode node, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            int num;
            // Ordinal comparison that ignores case, so node text "TRUE" matches an expectedText of
            // "true" and gives 473. Any other text gives 474.
            if (string.Equals(node.InnerText, expectedText, StringComparison.OrdinalIgnoreCase))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 473;
            nextState = num2;
        }

        private static void ExecuteCodeWithGuaranteedCleanupGetMethods(ref int nextState, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument document, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Builds the sequence of string pairs from document and opens its enumerator. Storing
            // it in pairEnumerator lets getIsGenericParameterRegistrySecurity later tell, by a
            // null check, whether this step ran. The next step is always 377.
            IEnumerator<ValueTuple<string, string>> enumerator = DynDataNetwork.NoDefineVersionResourceResourceLocator.IsClassSoapLanguage(document).GetEnumerator();
            pairEnumerator = enumerator;
            nextState = 377;
        }

        private static List<string> setExternalThreadingGetMethods(ref int nextState, ref int exitState, ref int reserved, Exception d, ref List<string> names, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string name, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // A name already in names gives 1 * 2 + 122 = 124; a new name gives 122. The returned
            // list is always null, so callers get the branch only from nextState.
            int num = ((names.Contains(name) ? 1 : 0) * 2 + 122);
            nextState = num;
            List<string> result = default(List<string>);
            return result;

        }

        private static void DenySetInstancegetRest(ref int nextState, ref int exitState, ref int reserved, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Only sets exitState to 0; every ref local is left as it was.
            exitState = 0;
        }

        private static void RawSecurityDescriptorGetInterface(ref int nextState, ref int exitState, ref int reserved, Exception exception, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException invocationException, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // The explicit cast requires exception to be a TargetInvocationException; any other
            // exception type throws InvalidCastException here.
            TargetInvocationException ex = (TargetInvocationException)exception;
            invocationException = ex;
            int num;
            // Reflection invocation wraps an exception thrown by the called code in
            // TargetInvocationException, with the thrown exception as InnerException. A present
            // inner exception gives 218, a missing one 219.
            if (invocationException.InnerException != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 218;
            nextState = num2;
        }

        private static List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> TypeUnloadedExceptionSUPPORTED(ref int nextState, ref int exitState, ref int reserved, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> d, ref string e, ref string[] f, ref object emptyValue, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax method, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent component)
        {
            // Resets the component's OrdinalHopToThreadPoolAwaitable to a string built from a
            // zero-length char array, which is empty. The array itself is kept in emptyValue.
            CodeIDECSharpComponent codeIDECSharpComponent = component;
            char[] array = new char[0];
            string text = new string(array);
            emptyValue = array;
            codeIDECSharpComponent.OrdinalHopToThreadPoolAwaitable = text;
            // Reaches the parameter list through the BaseParameterListSyntax view and stores both
            // the list and a fresh enumerator, so later steps continue the walk from the first
            // parameter. The next step is 179, and the returned list is always null.
            SeparatedSyntaxList<ParameterSyntax> parameters = ((BaseParameterListSyntax)method.ParameterList).Parameters;
            parameterList = parameters;
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
            parameterEnumerator = enumerator;
            nextState = 179;
            List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default(List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
            return result;

        }

        private static void NoResourceLookupGetEntryAssembly(ref int nextState, ref int exitState, ref int reserved, Exception d, ref string e, ref object emptyValue, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string path, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // The string != operator compares by value, so a null path also counts as different
            // from the empty string. Only a path exactly equal to "" takes index 1.
            string text = path;
            char[] array = new char[0];
            string value = new string(array);
            object obj = array;
            emptyValue = obj;
            int num;
            // Non-empty or null path gives 0 * 2 + 79 = 79; an empty path gives 81.
            if (text != value)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 2 + 79;
            nextState = num2;
        }

        private static string NetworkShortcutsIRuntimeMethodInfo(ref int nextState, ref int exitState, ref int reserved, Exception d, ref VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> names, ref List<string> i, ref List<string>.Enumerator enumerator, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string currentName, ref List<string> x, string y)
        {
            // Reads Current before advancing, so the enumerator must already sit on an element,
            // for example after a MoveNext that returned true. HashSet.Add silently skips a name
            // already present, so duplicates collapse to one entry.
            string current = enumerator.Current;
            currentName = current;
            names.Add(currentName);
            // Another element waiting gives 1 * -2 + 291 = 289; the end of the list gives 291. The
            // returned string is always null.
            int num = (enumerator.MoveNext() ? 1 : 0) * -2 + 291;
            nextState = num;
            string result = default(string);
            return result;
        }

        private static void getPositionWhitespace(ref int nextState, ref int exitState, ref int reserved, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string path, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            int num;
            // An existing file gives 80; a missing file, or a null or invalid path, gives 1 * 1 +
            // 80 = 81.
            if (File.Exists(path))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 80;
            nextState = num2;
        }

        /// <summary>
        /// The runtime runs this static constructor once, before the first instance is created or
        /// any static member is used. CMSASSEMBLYDEPLOYMENTFLAGLocalDataStoreSlot therefore runs
        /// before any of the steps above can be reached.
        /// </summary>
        static CodeIDECSharpComponent() => CMSASSEMBLYDEPLOYMENTFLAGLocalDataStoreSlot();
    }
}

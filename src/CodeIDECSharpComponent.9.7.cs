/*
 * Small static step routines for a Grasshopper C# scripting component, all sharing data only
 * through by-reference parameters and the component instance passed last. Each routine writes
 * integer codes into a, b or c, and the caller reads them back to decide what runs next, so the
 * order of steps lives outside these methods. Many routines choose between two codes from a
 * condition, such as whether an enumerator yielded another element, a parameter's GH_ParamAccess
 * kind, a list bound or File.Exists. The remaining work is a reflective method call, filtering and
 * indexing a parameter list, trimming and resetting strings, appending to a list, disposing an
 * enumerator, and a base-definition check on a MethodInfo.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using DevcomSerious = GhostWriter.CodeIDECSharpComponent.getIsConsoleEnabledLockCookie;

namespace GhostWriter
{

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Invokes a reflected method with g and f as its arguments, then builds the filtered
        /// parameter list v and zeroes the indices used to walk it; finishes by writing 215 to a.
        /// </summary>
        private static void SetTargetSetShadowCopyFiles(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // The order inside the array is positional: g goes to the invoked method's first
            // parameter and f to its second, so swapping them changes which value each parameter
            // receives.
            var invokeArguments = new object[] { g, f };
            u = invokeArguments;
            // MethodInfo.Invoke runs the method on the PolicyExceptionEncryptValue target; any
            // exception thrown inside the called method arrives here wrapped in a
            // TargetInvocationException, which the signature also carries as z.
            ab.RanToCompletiongetOrdinal.Invoke(ab.PolicyExceptionEncryptValue, u);
            // FindAll returns a new list holding only the elements the predicate accepts, so v can
            // be indexed without changing the component's own list; an empty result is possible
            // and gives v.Count of 0.
            v = ab.getDirectorySectionDangerousGetHandle.FindAll(ISymbolWriterCurrentDomain.SetAccessPublicOnly.NonBlockinggetChannelData);
            w = 0;
            x = 0;
            a = 215;
        }
        /// <summary>
        /// Trims the accumulated string k, resets o to a string of length zero and the counter p to
        /// 0, then writes 333 to a.
        /// </summary>
        private static void UserMessageFilterOffset(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int Line, int Character) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string Key, string Value)> ar, ref (string Key, string Value) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {

            // Drops the final two characters, e.g. "abcd" becomes "ab"; a k shorter than two
            // characters makes Substring throw ArgumentOutOfRangeException, and a null k throws
            // NullReferenceException.
            k = k.Substring(0, k.Length - 2);
            // o is built from a zero-length char array, so it starts with Length 0 and later
            // appends begin from nothing.
            g = new char[0];
            o = new string((char[])g);
            p = 0;
            a = 333;
        }
        /// <summary>
        /// Advances the enumerator l and picks the next code from the result: with another element,
        /// -2 * 1 + 313 gives 311; once exhausted, -2 * 0 + 313 gives 313. Because l is a List
        /// enumerator struct taken by ref, the advance is visible to the caller.
        /// </summary>
        private static void RegisterProviderILogicalThreadAffinative(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int Line, int Character) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string Key, string Value)> ar, ref (string Key, string Value) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be) => a = -2 * (l.MoveNext() ? 1 : 0) + 313;
        /// <summary>
        /// Writes only the pair b = 5 and c = 222 and leaves a untouched, so the caller sees the
        /// same a value it passed in.
        /// </summary>
        private static void setExceptionAppendAllLines(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            b = 5;
            c = 222;
        }
        /// <summary>
        /// Writes 107 to a when k is non-null and 112 when it is null; the returned list is always
        /// default (null), so callers must not rely on the return value.
        /// </summary>
        private static List<string> STORECATEGORYINSTANCEThreeLetterISORegionName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string Key, string Value)> m, ref (string Key, string Value) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            a = k != null ? 107 : 112;
            return default;
        }
        /// <summary>
        /// Appends o to the list k and writes 267 to a; a List allows duplicates, so a repeated o
        /// is stored again, and a null k throws NullReferenceException.
        /// </summary>
        private static string AddEventParameterGenerateProgIdForType(ref int a, ref int b, ref int c, Exception d, ref DevcomSerious e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            k.Add(o);
            a = 267;
            return default;
        }
        /// <summary>
        /// Writes b = 4 and c = 131, leaves a unchanged and returns null.
        /// </summary>
        private static List<string> BeginExceptFilterBlockSendOrPostCallback(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string Key, string Value)> m, ref (string Key, string Value) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            b = 4;
            c = 131;
            return default;
        }
        /// <summary>
        /// Writes only b = 3, leaving a and c as they came in, and returns null.
        /// </summary>
        private static List<string> MutexGetAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string Key, string Value)> m, ref (string Key, string Value) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            b = 3;
            return default;
        }
        /// <summary>
        /// Writes 374 to a when the enumerator ao exists and 375 when it is null, e.g. a non-null
        /// ao gives 375 - 1 = 374.
        /// </summary>
        private static void CurrencySymbolDXNNY(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int Line, int Character) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string Key, string Value)> ar, ref (string Key, string Value) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be) => a = 375 - (ao != null ? 1 : 0);
        /// <summary>
        /// Chooses from whether m has been assigned: non-null gives 127, null gives 128; the return
        /// value is always null.
        /// </summary>
        private static List<string> MinimumSizeof(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string Key, string Value)> m, ref (string Key, string Value) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            a = m != null ? 127 : 128;
            return default;
        }
        /// <summary>
        /// Disposes the list enumerator l through the reference, so the caller's copy is the one
        /// released, then writes b = 3; l should not be advanced again afterwards.
        /// </summary>
        private static void SymLanguageVendorFrameSecurityDescriptor(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int Line, int Character) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string Key, string Value)> ar, ref (string Key, string Value) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            l.Dispose();
            b = 3;
        }
        /// <summary>
        /// Does nothing except write 202 to a.
        /// </summary>
        private static void ResetColorConverter(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac) => a = 202;
        /// <summary>
        /// Writes 290 to a and returns null without touching any other argument.
        /// </summary>
        private static string OpenDelegateOnlyRangeManager(ref int a, ref int b, ref int c, Exception d, ref DevcomSerious e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = 290;
            return default;
        }
        /// <summary>
        /// Passes the string az to the component's RuntimeModuleputCodebase, then writes b = 4 and
        /// c = 396; if that call throws, neither code is written.
        /// </summary>
        private static void WaitForPendingFinalizersExportable(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int Line, int Character) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string Key, string Value)> ar, ref (string Key, string Value) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            be.RuntimeModuleputCodebase(az);
            b = 4;
            c = 396;
        }
        private static void GroupsIsOKToActivate(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref Exception j, CodeIDECSharpComponent k)
        {
            k.MethodCallMessageWrapperBCLDebug(h);
            b = 4;
            c = 444;
        }
        /// <summary>
        /// Branches on the access kind of entry p in list i: a tree parameter gives 3 * (1 - 1) +
        /// 328 = 328, and an item or list parameter gives 3 * 1 + 328 = 331. p must be a valid
        /// index into i, or the indexer throws.
        /// </summary>
        private static void SetParametersIsNotSerialized(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int Line, int Character) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string Key, string Value)> ar, ref (string Key, string Value) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            a = 3 * (1 - 1 * ((i[p].Access == GH_ParamAccess.tree) ? 1 : 0)) + 328;
        }
        private static void HashtableEnumeratorgetContextAttributes(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            y = v[w].Access;
            // An item parameter yields 209; list or tree yields 210, because the comparison adds 1
            // only when y differs from GH_ParamAccess.item.
            a = 209 + (y != GH_ParamAccess.item ? 1 : 0);
        }
        /// <summary>
        /// Bounds check for walking the component's parameter list with counter ab: while ab &lt;
        /// Count the code is 346, and once ab reaches Count, including when the list is empty, the
        /// code is 351.
        /// </summary>
        private static void StobjEnumConnections(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int Line, int Character) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string Key, string Value)> ar, ref (string Key, string Value) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            a = ab < be.getDirectorySectionDangerousGetHandle.Count ? 346 : 351;
        }
        /// <summary>
        /// Advances the key/value enumerator i: another pair gives -23 + 114 = 91, and exhaustion
        /// gives 114; the returned list is always null.
        /// </summary>
        private static List<string> CertSetMinThreads(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string Key, string Value)> m, ref (string Key, string Value) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            a = -23 * (i.MoveNext() ? 1 : 0) + 114;
            return default;
        }
        /// <summary>
        /// Advances the tuple enumerator m: another element gives -5 + 125 = 120, and exhaustion
        /// gives 125.
        /// </summary>
        private static List<string> EnvoySinksComponentGuaranteesOptions(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string Key, string Value)> m, ref (string Key, string Value) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            a = -5 * (m.MoveNext() ? 1 : 0) + 125;
            return default;
        }
        /// <summary>
        /// Takes the value of the current pair k, substitutes e into it to form a path l, and picks
        /// the next code from whether that file exists.
        /// </summary>
        private static void OidGroupIStringable(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            var wrappedPartitioner = k.Value;
            // Two characters are built from XOR expressions and used below as the token that
            // Replace looks for in the pair's value.
            f = new char[] { (char)(229 ^ 203), (char)(205 ^ 227) };
            // Replace substitutes every occurrence of the token, not just the first; if e is null,
            // .NET removes the occurrences instead of inserting text.
            l = wrappedPartitioner.Replace(new string((char[])f), e);
            // An existing file gives 65 + 1 * 17 = 82 and a missing one gives 65. File.Exists
            // returns false rather than throwing for null, empty or malformed paths, so a bad
            // substitution also yields 65.
            a = 65 + (System.IO.File.Exists(l) ? 1 : 0) * 17;
        }
        /// <summary>
        /// Returns false in every case and writes b = 0 alongside that result.
        /// </summary>
        private static bool SecureStringToBSTRModeHZ(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            var convertPercentToHit = false;
            b = 0;
            return convertPercentToHit;
        }
        /// <summary>
        /// Reports whether method d was first declared on CodeIDEScriptBase, writing b = 0
        /// alongside the answer.
        /// </summary>
        private static bool DynamicPartitionEnumeratorAbstractCreateInstance(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // GetBaseDefinition walks an override back to the method's first declaration, so an
            // override in a derived script class still compares equal to CodeIDEScriptBase, while
            // a new method declared only in the derived class does not; a null d throws
            // NullReferenceException.
            var mayHaveMethodWithOverrideSufix = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            b = 0;
            return mayHaveMethodWithOverrideSufix;
        }

    }
}

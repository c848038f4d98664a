/*
 * Holds single-step helpers for the component's C# scripting logic. Each is a static method that
 * does one small action and then records where execution goes next. The int a usually receives the
 * next step number, while b and c are written by the steps that close a sequence. Enumerators,
 * lists, counters, syntax objects and the component instance are passed by ref, so a change made
 * in one step is seen by the next. Two-way branches are encoded arithmetically: a condition
 * becomes 0 or 1, then is scaled and offset into one of two step numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Yields false and sets b to 0 without choosing a value for a; it shares its parameter
        /// list with the other steps that walk a string enumerator and a HashSet.
        /// </summary>
        private static bool CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPLdargaS(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Ends a pass over list enumerator j. Because j is a struct passed by ref, Dispose acts on
        /// the caller's enumerator, not a copy. Then b is set to 1 and a null string is returned.
        /// </summary>
        private static string SetGenericParameterAttributessetUIContext(ref int a, ref int b, ref int c, Exception d, ref getSubjectDeleteValue e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            j.Dispose();
            b = 1;
            string result = default;
            return result;
        }

        /// <summary>
        /// Takes the current element of q, keeps it in r and adds it to set h.
        /// </summary>
        private static string InternalObjectPositionEDTDSubset(ref int a, ref int b, ref int c, Exception d, ref getSubjectDeleteValue e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            string result = q.Current;
            r = result;
            // A duplicate leaves h unchanged, since HashSet.Add returns false instead of adding a
            // second copy.
            h.Add(r);
            // MoveNext picks the next step: true gives 1*-2+258 = 256, false gives 0*-2+258 = 258,
            // so the continue and exit steps differ by two.
            a = ((q.MoveNext() ? 1 : 0) * -2) + 258;
            string result2 = default;
            return result2;
        }

        /// <summary>
        /// Tests whether class declaration o lists a base type accepted by a cached predicate.
        /// </summary>
        private static bool BuffersetResources(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            BaseListSyntax baseList = o.BaseList;
            // A null base list counts as no match. Any match gives 0*1+129 = 129, none gives
            // 1*1+129 = 130. The predicate delegate is created on first use and stored in a static
            // field, so later calls reuse it.
            a = ((baseList != null && baseList.Types.Any(CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.UIPermissionClipboardCMSFILEWRITABLETYPE ?? (CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.UIPermissionClipboardCMSFILEWRITABLETYPE = new Func<BaseTypeSyntax, bool>(CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.WriteToKernelObject.GenerateGuidForTypeCriticalFinalizerObject)))) ? 0 : 1) * 1 + 129;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Creates a fresh list and publishes it only through ref e; the returned value stays null,
        /// so callers must read e, not the result. The next step is 77.
        /// </summary>
        private static List<string> CFBStackBasedReturnMessage(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            List<string> list = new List<string>();
            e = list;
            a = 77;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Advances index af over array ae and chooses whether to go round again.
        /// </summary>
        private static void UseDigitPrefixInTokensThreadPoolDequeueWorkObject(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator l, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) asparam, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            int num = af + 1;
            af = num;
            // Inside the array gives 1*-7+346 = 339, past the end gives 346. With ae of length 2
            // and af at 1, af becomes 2 and the step is 346.
            a = ((num < ae.Length) ? 1 : 0) * -7 + 346;
        }

        /// <summary>
        /// Appends aq to a collection held on component be, so the value outlives this step
        /// sequence, then moves unconditionally to step 356.
        /// </summary>
        private static void RunImpersonatedNamedPermissionSet(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator l, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) asparam, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            be.ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSExecutionContextSwitcher.Add(aq);
            a = 356;
        }

        /// <summary>
        /// Fixed transition to step 411, the same number TaskCanceledExceptionEventDescriptor
        /// produces on its true branch.
        /// </summary>
        private static bool InitializeSharedContextfunckind(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            a = 411;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Sets b to 5 and c to 135 and leaves a unchanged.
        /// </summary>
        private static bool PARAMFLAGFOUTgetZone(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            b = 5;
            c = 135;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns the text already held in f and sets b to 0. The diagnostics g and list d are not
        /// read here, so f has to be filled by an earlier step.
        /// </summary>
        private static string queueEnd(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, IEnumerable<Diagnostic> g)
        {
            string result = f;
            b = 0;
            return result;
        }

        /// <summary>
        /// Checks whether method d is declared directly on CodeIDEScriptBase.
        /// </summary>
        private static bool WaitForPendingFinalizersTokenStatistics(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // This is an exact type comparison, so a method declared in a derived type gives 231
            // rather than 232. A null d throws before any step is chosen.
            a = ((d.DeclaringType == typeof(CodeIDEScriptBase)) ? 1 : 0) * 1 + 231;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Same exact DeclaringType test as WaitForPendingFinalizersTokenStatistics, mapped to a
        /// different pair of steps.
        /// </summary>
        private static bool RuntimeEnvironmentCookie(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // A match gives 1*1+225 = 226, anything else gives 225.
            a = ((d.DeclaringType == typeof(CodeIDEScriptBase)) ? 1 : 0) * 1 + 225;
            bool result = default;
            return result;
        }
        
        /// <summary>
        /// Hands back list d as the result and sets b to 0; the list is whatever earlier steps
        /// accumulated in d.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> GetSignaturegetDetail(ref int a, ref int b, ref int c, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result = d;
            b = 0;
            return result;
        }

        /// <summary>
        /// Sets b to 4 and c to 464 without touching a, inside the sequence that shares the XML
        /// document and node locals.
        /// </summary>
        private static void getMaximumConcurrencyLevelSuppressChangeType(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 4;
            c = 464;
        }

        /// <summary>
        /// Prepares the loop over the component's parameter list that
        /// setUnmanagedCodeStaticIndexRangePartitionForIList advances.
        /// </summary>
        private static void MRMDictionaryVarpush(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator l, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) asparam, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // aa gets a string built from a zero-length char array, and g keeps that array.
            // Counter ab restarts at 0 before the jump to step 335.
            char[] array = new char[0];
            string text = new string(array);
            g = array;
            aa = text;
            ab = 0;
            a = 335;
        }
       
        /// <summary>
        /// Adds u to list t, then moves index n over array m.
        /// </summary>
        private static string CodeConnectAccessMaskGenerationMethod(ref int a, ref int b, ref int c, Exception d, ref getSubjectDeleteValue e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            t.Add(u);
            // n is pre-incremented before the test. Inside gives 1*-6+272 = 266, past the end
            // gives 272. For m of length 3 and n at 2, n becomes 3 and the step is 272.
            a = ((++n < m.Length) ? 1 : 0) * -6 + 272;
            string result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the file at path n exists.
        /// </summary>
        private static void ElementCountPOLICYTRUSTADMIN(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref Guid z, ref string aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            // Exists gives 33, otherwise 32. File.Exists returns false, rather than throwing, for
            // a null or malformed path or one the process cannot check, so those cases also take
            // 32.
            a = ((File.Exists(n)) ? 1 : 0) * 1 + 32;
        }
       
        /// <summary>
        /// Branches on whether a collection on component e has any items.
        /// </summary>
        private static void KeyAlgorithmgetPkcs(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // A count above zero gives (1-1)*-1*2+45 = 45. An empty collection gives (0-1)*-1*2+45
            // = 47.
            a = ((((e.getMemberNameArrayListDebugView.Count > 0) ? 1 : 0) + -1) * -1 * 2) + 45;
        }

        /// <summary>
        /// Advances ab, which MRMDictionaryVarpush resets to 0, over the component's parameter
        /// list.
        /// </summary>
        private static void setUnmanagedCodeStaticIndexRangePartitionForIList(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator l, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) asparam, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            int num = ab + 1;
            ab = num;
            // Still inside gives 1*-5+336 = 331, past the end gives 336. With two parameters and
            // ab at 1, ab becomes 2 and the step is 336.
            a = ((num < be.CurrencyWrapperResourceTypeIdInt.Count) ? 1 : 0) * -5 + 336;
        }

        /// <summary>
        /// Adds u to list s and moves unconditionally to 270. CodeConnectAccessMaskGenerationMethod
        /// adds u to t instead, so the two lists receive different values.
        /// </summary>
        private static string setHeadersGetTargetType(ref int a, ref int b, ref int c, Exception d, ref getSubjectDeleteValue e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            s.Add(u);
            a = 270;
            string result = default;
            return result;
        }

        /// <summary>
        /// Only sets b to 0; a and c keep their values.
        /// </summary>
        private static void ImplementedClsidMuiResourceTypeIdIntEntryFieldId(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            b = 0;
        }

        /// <summary>
        /// Reads the current string of i into j and tests it together with e through h's method.
        /// </summary>
        private static bool TaskCanceledExceptionEventDescriptor(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // i has to be positioned by a prior MoveNext returning true, otherwise Current does
            // not hold a valid element.
            j = i.Current;
            // True gives 1*2+409 = 411, false gives 409.
            a = (h.getAreAuditRulesCanonicalGetFileLineNumber(e, j) ? 1 : 0) * 2 + 409;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Moves to step 98 and returns null; the list in e is left as it was.
        /// </summary>
        private static List<string> BackgroundRedvt(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            a = 98;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Loop test over list i with index p; this step only reads p and does not advance it.
        /// </summary>
        private static void NumAmpmPadRight(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator l, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) asparam, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // p below Count gives 1*-16+319 = 303, p at or past Count gives 319. An empty i
            // therefore goes straight to 319.
            a = ((p < i.Count) ? 1 : 0) * -16 + 319;
        }
        
        /// <summary>
        /// Disposes the caller's list enumerator j through the ref, then sets b to 1 and returns
        /// null, like SetGenericParameterAttributessetUIContext.
        /// </summary>
        private static string getSafeWaitHandleServicePackMinor(ref int a, ref int b, ref int c, Exception d, ref getSubjectDeleteValue e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            j.Dispose();
            b = 1;
            string result = default;
            return result;
        }

        /// <summary>
        /// Disposes string enumerator i, ending the walk whose elements
        /// TaskCanceledExceptionEventDescriptor reads, and sets b to 4.
        /// </summary>
        private static bool ServerProcessingASMCACHE(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            i.Dispose();
            b = 4;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Same file-existence branch as ElementCountPOLICYTRUSTADMIN, but for path m and different
        /// step numbers.
        /// </summary>
        private static void TimeZoneInfoComparerBufferWidth(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref Guid z, ref string aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            // Exists gives 1*5+26 = 31, otherwise 26. A null or malformed path also yields 26
            // because File.Exists returns false.
            a = ((File.Exists(m)) ? 1 : 0) * 5 + 26;
        }

        /// <summary>
        /// Fills one input data tree per parameter by calling a generic IGH_DataAccess method whose
        /// element type is known only at run time.
        /// </summary>
        private static void UnloadgetKeyPair(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l,
            ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Maps the Type of the parameter at index h through a helper to get the element type q
            // for this input.
            Type bufferTypeIdentifierAttribute = PolicyExceptionTargetInvocationException.ErrorLevelBleUn.getBufferTypeIdentifierAttribute(ab.CurrencyWrapperResourceTypeIdInt[h].Type);
            q = bufferTypeIdentifierAttribute;
            // Builds an empty GH_Structure of q by reflection, since q cannot be written as a
            // compile-time type argument.
            object currentOuterNest = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(q));
            r = currentOuterNest;
            // Selects the first IGH_DataAccess method accepted by a cached predicate and closes it
            // over q. If none matches, FirstOrDefault gives null and MakeGenericMethod throws.
            MethodInfo toPopulateStructure = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.MinorVersionSafeArray ?? (CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.MinorVersionSafeArray = new Func<MethodInfo, bool>(CodeIDECSharpComponent.ComposedOfNoStaticMembersDouble.WriteToKernelObject.getDirectorySectiongetIsConstructedGenericType)))
                .MakeGenericMethod(q);
            s = toPopulateStructure;
            // Arguments are the input index i, boxed, and the new structure r.
            object[] parametersAccessSetDataTree = new object[]
            {
                i, r
            };
            t = parametersAccessSetDataTree;
            // The result is cast to bool, so the chosen method has to return bool or the cast
            // throws InvalidCastException. The value itself is discarded.
            _ = (bool)toPopulateStructure.Invoke(ac, t);
            // Reads the argument array back instead of using r. When a reflected method has an out
            // or ref parameter, Invoke writes its final value into that array slot, so g[i] gets
            // the structure the call produced.
            g[i] = parametersAccessSetDataTree[1];
            // i indexes the input and g, while h indexes the parameter list. Both advance by one,
            // so they stay aligned.
            i++;
            h += 1;
            // Another parameter left gives 1*-12+186 = 174 to repeat, otherwise 186. With three
            // parameters, h reaching 3 gives 186.
            a = ((h < ab.CurrencyWrapperResourceTypeIdInt.Count) ? 1 : 0) * -12 + 186;
        }
    }
}

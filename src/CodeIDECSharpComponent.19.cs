/*
 * Static step helpers for the C# script component: most take a long run of locals by reference
 * plus the component instance, so several steps can work on one shared set of variables. Each step
 * does a small piece of work, such as writing the script file, testing a file path, splitting a
 * string, starting or advancing an enumeration, or reading a parameter flag. It then writes
 * integer codes into one or more of its first three by-reference arguments. Where a code depends
 * on a test, a boolean is mapped to 0 or 1, scaled and offset, so one expression yields one of two
 * values. Callers must pass the same variables on every call, because later steps read what
 * earlier ones stored, such as an enumerator or a counter.
 */
using System;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Security.Principal;
using System.Diagnostics.CodeAnalysis;
using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.Kernel;

using GH_IO.Serialization;
using GH_IO;

using Grasshopper.Kernel.Attributes;

using Python;

using Python.Runtime;
using System.IO;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Threading;

using Microsoft.CodeAnalysis.Scripting;
using System.Collections;

using static System.Collections.Specialized.BitVector32;
using System.Security.Policy;

using System.Xml.Linq;

using NuGet.Protocol.Core.Types;

using NuGet.Protocol;
using NuGet.Packaging.Signing;
using Microsoft.CodeAnalysis;
using System.Runtime.CompilerServices;

using NuGet.Versioning;

using NuGet.Protocol.Core.Types;
using NuGet.Common;
using NuGet.Common;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using System.Reflection.Emit;

using System.Linq;
using System.Reflection.Emit;
using System.Text.Json;
using System.Runtime.Versioning;

using ParameterEntry = GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference;

namespace GhostWriter
{   
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Changes nothing but b and c, which become 4 and 293; the returned string is
        /// default(string), which is null, so callers get no usable result from it.
        /// </summary>
        private static string RelaxedSignatureExecutionContextSwitcher(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            b = 4;
            c = 293;
            string z = default;
            return z;
        }
        /// <summary>
        /// Checks whether the enumerator held in n can be disposed and records the outcome in both
        /// r and a; the XML document and nodes passed alongside are neither read nor written.
        /// </summary>
        private static void ReleaseWriterLockgetGenericParameterAttributes(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // The as cast yields null instead of throwing when n does not implement IDisposable,
            // and also when n itself is null.
            IDisposable z = n as IDisposable;
            r = z;
            // A non-null r maps to 0 and a null r to 1, so a is 477 when the enumerator is
            // disposable and 478 when it is not or n was null.
            int aa = ((r != null) ? 0 : 1) * 1 + 477;
            a = aa;
        }
        /// <summary>
        /// Writes the script to the folder returned by GetScriptFolderPath, passing
        /// GetComponentIdentifier. Afterwards it sets b to 0 and leaves a and c unchanged; an
        /// exception from the write propagates before b is set.
        /// </summary>
        private static void CultureAwareRandomizedComparerAccountDomainAdminsSid(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }
        /// <summary>
        /// Only b is written, set to 3; none of the XML values, the exception or the component are
        /// read.
        /// </summary>
        private static void BeginFinallyBlockXmlElement(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 3;
        }
        /// <summary>
        /// Compares t with a string built from the zero-length array that is also stored in d, and
        /// chooses a from that comparison.
        /// </summary>
        private static void getKeysOrderedAcrossPartitionsgetTryOffset(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            char[] array = new char[0];
            d = array;
            // A match gives 1 * 2 + 33 = 35, otherwise 0 * 2 + 33 = 33; a null t takes the 33
            // branch because string equality with null is false.
            int ai = ((t == new string(array)) ? 1 : 0) * 2 + 33;
            a = ai;
        }
        /// <summary>
        /// Prepares a walk over the parameters of the method declaration m: it clears the
        /// component's CgtReturnType, stores the parameter list in q, starts its enumerator in r
        /// and sets a to 179. m must not be null, or reading ParameterList throws. The return value
        /// is default, which is null.
        /// </summary>
        private static List<ParameterEntry> PolicyManagerDNN(ref int a, ref int b, ref int c, ref List<ParameterEntry> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            char[] array = new char[0];
            g = array;
            // CgtReturnType is reset here, before any parameter is visited, so values from an
            // earlier run do not carry over.
            ad.CgtReturnType = new string(array);
            q = m.ParameterList.Parameters;
            // SeparatedSyntaxList's enumerator is a struct, so its position lives only in this
            // by-reference slot r; a copy would not move with it.
            r = q.GetEnumerator();
            a = 179;
            List<ParameterEntry> ah = default(List<ParameterEntry>);
            return ah;
        }
        /// <summary>
        /// Appends u to list s and sets a to 285; a null s throws before a is set. The return value
        /// is null.
        /// </summary>
        private static string CeilingwIDLFlags(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            s.Add(u);
            a = 285;
            string z = default(string);
            return z;
        }
        /// <summary>
        /// Advances the index p, then picks a by whether p is still inside list i.
        /// </summary>
        private static void ArgumentInvalidArrayTypeEmptyReadOnlyDictionaryInternal(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParameterEntry> i, ref List<ParameterEntry> j, ref string k, ref List<ParameterEntry>.Enumerator l, ref ParameterEntry m, ref ParameterEntry n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            p++;
            // While p < i.Count, a is 334 - 16 = 318; once p reaches the count it is 334. Example:
            // with three entries, p going from 1 to 2 gives 318, and p going from 2 to 3 gives
            // 334.
            int bf = ((p < i.Count) ? 1 : 0) * -16 + 334;
            a = bf;
        }
        /// <summary>
        /// Only b and c are written, set to 5 and 150; the return value is false.
        /// </summary>
        private static bool ParseExactCheckName(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            b = 5;
            c = 150;
            bool v = default(bool);
            return v;
        }
        /// <summary>
        /// Sets flag l to true first, so the test that follows is fixed: !l is false and a becomes
        /// 0 * 1 + 146 = 146. The return value is false.
        /// </summary>
        private static bool StrongNameTokenFromAssemblyExReflectionOnly(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            l = true;
            a = ((!l) ? 1 : 0) * 1 + 146;
            bool v = default(bool);
            return v;
        }
        /// <summary>
        /// Resets the string o to a string built from an empty array and the counter p to 0, then
        /// sets a to 333. When callers pass the same p here and to the step that increments p and
        /// compares it with i.Count, this is where that count starts.
        /// </summary>
        private static void OneWayEND(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParameterEntry> i, ref List<ParameterEntry> j, ref string k, ref List<ParameterEntry>.Enumerator l, ref ParameterEntry m, ref ParameterEntry n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            char[] array = new char[0];
            g = array;
            o = new string(array);
            p = 0;
            a = 333;
        }
        /// <summary>
        /// a becomes 28 when a file exists at path m and 27 otherwise. File.Exists returns false
        /// rather than throwing for a null or empty path, an invalid path or one the process may
        /// not read, so those cases also give 27.
        /// </summary>
        private static void getIsJITOptimizerDisabledAddResourceData(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            int ai = ((File.Exists(m) ? 1 : 0) * 1 + 27);
            a = ai;
        }
        /// <summary>
        /// a is 154 when m is true and 153 when it is false; the return value is false.
        /// </summary>
        private static bool setExitCodePrefixref(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            int v = (m ? 1 : 0)*1+153;
            a = v;
            bool w = default(bool);
            return w;
        }
        /// <summary>
        /// Only a is written, set to 147; the return value is false.
        /// </summary>
        private static bool FormatUIntReorderArgumentArray(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            a = 147;
            bool v = default(bool);
            return v;
        }
        /// <summary>
        /// Returns the list already held in d, the same reference rather than a copy, and sets b to
        /// 0.
        /// </summary>
        private static List<ParameterEntry> getHostContextGetUInt(ref int a, ref int b, ref int c, ref List<ParameterEntry> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            List<ParameterEntry> ae = d;
            b = 0;
            return ae;
        }
        /// <summary>
        /// Only b is written, set to 4; the enumerator and strings passed in are untouched.
        /// </summary>
        private static void exceptionQSeek(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            b = 4;
        }
        /// <summary>
        /// Creates fresh empty lists in ac and ad, splits e on two separators, stores the pieces in
        /// ae, resets af to 0 and sets a to 360.
        /// </summary>
        private static void getFormatProviderRightToLeftEmbedding(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParameterEntry> i, ref List<ParameterEntry> j, ref string k, ref List<ParameterEntry>.Enumerator l, ref ParameterEntry m, ref ParameterEntry n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            List<string> bf = (ac = new List<string>());
            List<string> bg = (ad = new List<string>());
            string bk = e;
            // The separator characters are produced by XOR of constant pairs; g is overwritten by
            // the second array straight after, so only ae keeps both.
            char[] firstSeparator = new char[2]
            {
                (char)(244u ^ 0xF9u),
                (char)(169u ^ 0xA3u)
            };
            g = firstSeparator;
            char[] secondSeparator = new char[1]
            {
                (char)(182u ^ 0xBCu)
            };
            g = secondSeparator;
            // StringSplitOptions.None keeps empty entries, so adjacent separators or a separator
            // at either end give empty strings in ae. Where both separators match at one position,
            // String.Split uses the one listed first. A null e throws here.
            ae = bk.Split(new string[2]
            {
                new string(firstSeparator),
                new string(secondSeparator)
            }, StringSplitOptions.None);
            int bj = (af = 0);
            a = 360;
        }
        /// <summary>
        /// Starts a new enumerator over list j in l and sets a to 310; a null j throws. The List
        /// enumerator is a struct, so l must be advanced through this slot, and changing j during
        /// the walk makes the next MoveNext throw.
        /// </summary>
        private static void GetMethodFromHandleUCOMIExpando(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParameterEntry> i, ref List<ParameterEntry> j, ref string k, ref List<ParameterEntry>.Enumerator l, ref ParameterEntry m, ref ParameterEntry n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            l = j.GetEnumerator();
            a = 310;
        }
        /// <summary>
        /// Adds at to the component's MbcsStringPrivateBinPath collection and sets a to 382; the
        /// value is added as given, with no check for duplicates in this step.
        /// </summary>
        private static void GetEnumUnderlyingTypeGetSatelliteAssembly(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParameterEntry> i, ref List<ParameterEntry> j, ref string k, ref List<ParameterEntry>.Enumerator l, ref ParameterEntry m, ref ParameterEntry n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            be.MbcsStringPrivateBinPath.Add(at);
            a = 382;
        }
        /// <summary>
        /// Reads entry ab of the component's getDirectorySectionDangerousGetHandle and chooses a
        /// from its IsOutput flag.
        /// </summary>
        private static void PointArrayIsFaulted(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParameterEntry> i, ref List<ParameterEntry> j, ref string k, ref List<ParameterEntry>.Enumerator l, ref ParameterEntry m, ref ParameterEntry n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // An entry that is not an output gives 1 * 1 + 347 = 348, and an output gives 347.
            int bf = ((!be.getDirectorySectionDangerousGetHandle[ab].IsOutput) ? 1 : 0) * 1 + 347;
            a = bf;
        }
        /// <summary>
        /// Tests only whether the component's getDirectorySectionDangerousGetHandle is set; the
        /// data access ac and the reflection values passed in are not used.
        /// </summary>
        private static void VTUINTAssemblyIsPrivate(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<ParameterEntry> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // A non-null collection gives 1 * 3 + 185 = 188, and a null one gives 185.
            int ad = ((ab.getDirectorySectionDangerousGetHandle != null) ? 1 : 0) * 3 + 185;
            a = ad;
        }
    }
}

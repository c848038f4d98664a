/*
 * Helpers for a Grasshopper C# scripting component, each running one small step on state passed
 * entirely by reference. Most steps record a numeric code in `a`, often picking one of two values
 * with the pattern `(condition ? 1 : 0) * step + base`, so the code reflects what the step found.
 * Some steps set `b` to a small code instead. The steps check files and folders, swap a
 * placeholder inside a path, push values into Grasshopper outputs, read method parameters through
 * a Roslyn semantic model, and dispose enumerators. The component instance passed last holds
 * shared state, and most helpers return a default value, so their results are visible only through
 * the ref arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Xml.Linq;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Versioning;
using Python.Runtime;
using Eto.Drawing;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds a file path by swapping a two-character token in the template `aq` for `am`, then
        /// records whether that file exists.
        /// </summary>
        private static void TypeInformationHostEvidence(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
        ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Each character comes from XOR-ing two integer constants; the array is stored in the
            // `object` slot `h`, so it is cast back to `char[]` before use.
            h = (object)new char[]
    {
         (char)( 86 ^ 120 ),
     (char)( 49 ^ 31 )
    };

            // Replaces every occurrence of the token in `aq` with `am` and keeps the result in
            // `ar`; the token has two characters, so `Replace` is never given an empty search
            // string.
            ar = aq.Replace(new string((char[])h), am);
            // An existing file gives 0 * 2 + 352 = 352; a missing file gives 1 * 2 + 352 = 354.
            a = ((!System.IO.File.Exists(ar) ? 1 : 0) * 2 + 352);
        }
        /// <summary>
        /// Resolves a name for the value in `s` and records whether one was found.
        /// </summary>
        private static void SetTypeCertificate(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
        ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // The null-conditional access leaves `v` null when the lookup returns null, instead of
            // throwing.
            v = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.CMSCOMSERVERFLAGISCLRCLASSClassInterfaceAttribute.ResolveEventArgsGetAsyncResult(s)?.Name;
            // A found name gives 313 and a null result gives 314.
            a = ((v != null ? 0 : 1) * 1 + 313);
        }
        /// <summary>
        /// Releases the XML enumeration resource held in `s` and moves to mode code 3.
        /// </summary>
        private static void CLAIMSECURITYATTRIBUTEOCTETSTRINGVALUESetApartmentState(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Runs before `b` changes, so the resource is released even on this path.
            s.Dispose();
            b = 3;
        }
        /// <summary>
        /// Invokes a method by reflection with two argument arrays, then filters the component's
        /// parameter list and resets two counters.
        /// </summary>
        private static void GetIUnknownForObjectOutOfMemoryException(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // The argument order matters: `h` is passed first and `f` second, matching the two
            // parameters of the reflected method.
            v = (object[])new object[]
    {
     h,
     f
    };

            // `MethodInfo.Invoke` calls the stored method on the stored target object; an
            // exception thrown inside it reaches the caller wrapped in a
            // `TargetInvocationException`.
            ac.RunSynchronouslyCrossContextChannel.Invoke(ac.ExitCodeCOMServerFlags, v);
            // `FindAll` builds a new list, so the stored list stays unchanged and `w` holds only
            // the matching entries.
            w = ac.AsyncTaskCachesetOffsetHigh.FindAll(setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany.ICustomFactoryCurrentLeaseTime);
            a = 229;
            // `x` and `y` start at zero because `y` later serves as both output index and slot
            // index into `f`.
            x = 0;
            y = 0;
        }

        /// <summary>
        /// Checks whether the string `l` is exactly empty and returns no list itself.
        /// </summary>
        private static List<string> cNamedArgsLogicalSetData(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            f = (object)new char[0];
            // `l` different from the empty string, null included since `null != ""` holds, gives
            // 93; an exactly empty `l` gives 97.
            a = ((l != new string((char[])f)? 0 : 1) * 4 + 93);
            return default;
        }
        /// <summary>
        /// Records whether the component holds files other than scripts while writing its state.
        /// </summary>
        private static bool EnumAttributesGetResourceData(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // Non-script files present gives 402; none gives 400.
            a = ((e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 400);
            return default;
        }
        /// <summary>
        /// Tests the index `h` against the length of the component's parameter list.
        /// </summary>
        private static void ArraypAttributeV(ref int a, ref int b, ref int c, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // An index still in range gives 1 * -9 + 184 = 175; once `h` reaches `Count` the
            // result is 184.
            a = ((h < r.AsyncTaskCachesetOffsetHigh.Count ? 1 : 0) * -9 + 184);
        }
        /// <summary>
        /// The one helper here that returns a real value: the full path of the folder containing
        /// the component's stored path.
        /// </summary>
        private static string ReportEventgetIsDynamic(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // `Directory.GetParent` returns null for a root path, so `.FullName` would then throw;
            // an empty path throws before that.
            string parentFolder = Directory.GetParent(e.SHAsetCurrentPrincipal).FullName;
            b = 0;
            return parentFolder;
        }
        /// <summary>
        /// Appends one item to `u` and advances the array index `o`.
        /// </summary>
        private static string INVOCATIONFLAGSISCTORISymbolReader(ref int a, ref int b, ref int c, Exception d, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            u.Add(v);
            // The pre-increment moves `o` before the comparison. For an array of 3 with `o` at 1,
            // it becomes 2 and gives 265; at 2 it becomes 3 and gives 271, which ends the pass.
            a = ((++o < n.Length ? 1 : 0) * -6 + 271);
            return default;
        }
        /// <summary>
        /// Moves to mode code 3 without disposing anything, unlike the helper that releases `s`
        /// first.
        /// </summary>
        private static void STOREASSEMBLYCMSASSEMBLYREFERENCEFLAGPREREQUISITE(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            b = 3;
        }
        /// <summary>
        /// Disposes the key/value enumerator `k` and moves to mode code 4.
        /// </summary>
        private static void getHourThreadTransferReceiveHandledObj(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            k.Dispose();
            b = 4;
        }
        /// <summary>
        /// Sets code 98 unconditionally and returns no list.
        /// </summary>
        private static List<string> PopgetDigitSubstitution(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 98;
            return default;
        }
        /// <summary>
        /// Records whether the component's script folder exists.
        /// </summary>
        private static bool DefaultAliasputSubscriptionId(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // An existing folder gives 405; a missing folder gives 404.
            a = ((n.ScriptFolderPathExist() ? 1 : 0) * 1 + 404);
            return default;
        }
        /// <summary>
        /// Advances the string enumerator `j` one element.
        /// </summary>
        private static bool CreateTypeInfoFormatPtr(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // While `MoveNext` finds an element the code is 407; at the end of the sequence it is
            // 411. `Current` is only valid after a true result.
            a = ((j.MoveNext() ? 1 : 0) * -4 + 411);
            return default;
        }
        /// <summary>
        /// Checks whether the component's stored path string is exactly empty.
        /// </summary>
        private static void IEnvoyInfoCMSSCHEMAVERSION(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            d = (object)new char[0];
            // A non-empty or null path gives 43; an exactly empty path gives 44.
            a = ((e.SHAsetCurrentPrincipal != new string((char[])d) ? 0 : 1) * 1 + 43);
        }
        /// <summary>
        /// Appends `p` to `l` and sets code 251 unconditionally.
        /// </summary>
        private static string CMSCOMSERVERFLAGISCLRCLASSVARFLAGFSOURCE(ref int a, ref int b, ref int c, Exception d, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            l.Add(p);
            a = 251;
            return default;
        }
        /// <summary>
        /// Moves to mode code 3 without touching the other state.
        /// </summary>
        private static void INVOCATIONFLAGSUNKNOWNServerSecurity(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
        ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            b = 3;
        }
        /// <summary>
        /// Sets code 91 unconditionally and returns no list.
        /// </summary>
        private static List<string> DefineGlobalVariableAccess(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 91;
            return default;
        }
        /// <summary>
        /// Sets code 324 unconditionally.
        /// </summary>
        private static void setCryptoKeySecurityGetDirectoryRoot(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
        ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            a = 324;
        }
        /// <summary>
        /// Advances the list enumerator `r`.
        /// </summary>
        private static string KReadBlockAsyncInternald(ref int a, ref int b, ref int c, Exception d, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Another element gives 1 * -2 + 257 = 255; the end of the list gives 257. `r` is a
            // struct enumerator passed by ref, so the advance is kept by the caller's copy.
            a = ((r.MoveNext() ? 1 : 0) * -2 + 257);
            return default;
        }
        /// <summary>
        /// Has the component create its script files, then sets code 281.
        /// </summary>
        private static void ExplicitIndexOfKey(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
        ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            be.EnsureScriptFiles();
            a = 281;
        }
        /// <summary>
        /// Sets code 16 and returns false without reading its inputs.
        /// </summary>
        private static bool infoRequired(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string h, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            a = 16;
            return default;
        }
        /// <summary>
        /// Checks whether the string `n` is exactly empty.
        /// </summary>
        private static void ModeASCIINullStreamReader(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            f = (object)new char[0];
            // A non-empty or null `n` gives 67; an exactly empty `n` gives 69.
            a = ((n != new string((char[])f) ? 0 : 1) * 2 + 67);
        }
        /// <summary>
        /// Only sets `b` to 0; `a` and `c` are left unchanged.
        /// </summary>
        private static void ManifestResourceNTAuthoritySid(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Records whether the file at path `q` exists.
        /// </summary>
        private static void getCommandLineFileDisposition(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // An existing file gives 37 and a missing file gives 36; `File.Exists` returns false
            // for null or invalid paths rather than throwing.
            a = ((System.IO.File.Exists(q) ? 1 : 0) * 1 + 36);
        }
        /// <summary>
        /// Writes one output of the component from the matching slot of `f`.
        /// </summary>
        private static void LdsfldSchedulerPair(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // `y` is both the output parameter index and the slot in `f`. A slot that is not
            // enumerable fails the cast, and an index past the end of `f` throws.
            ad.SetDataList(y, (System.Collections.IEnumerable)f[y]);
            a = 228;
        }
        /// <summary>
        /// Reads the parameter under the enumerator `s` and resolves its name and declared type
        /// through the semantic model `m`.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> CharUIFamilyCodePage(ref int a, ref int b, ref int c, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref string e, ref string[] f, ref object h, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // `s` is a struct enumerator passed by ref, so `Current` reflects the position the
            // caller last moved it to.
            t = s.Current;
            u = t.Identifier;
            v = u.Text;
            i = default(CancellationToken);
            // `GetDeclaredSymbol` on a parameter syntax yields the parameter symbol, and `.Type`
            // is its declared type; the default token means the lookup cannot be cancelled.
            w = m.GetDeclaredSymbol(t, i).Type;
            // Every parameter starts with item access.
            x = GH_ParamAccess.item;
            // Array types and other non-named types are not `INamedTypeSymbol`, so for them `y`
            // becomes null.
            y = w as INamedTypeSymbol;
            // A named type gives 153; any other type gives 154.
            a = ((y != null ? 0 : 1) * 1 + 153);
            return default;
        }
        /// <summary>
        /// Only sets `b` to 0 and ignores the error and string inputs.
        /// </summary>
        private static void FallbackBufferSealed(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            b = 0;
        }
    }
}

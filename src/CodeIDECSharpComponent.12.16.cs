/*
 * Holds the step routines of a Grasshopper script component. Each static method takes a long list
 * of shared working variables by reference, performs one small action or test, and records the
 * outcome by writing a number into a (or into b), so the caller can choose the next step from that
 * number. The steps check files and folders on disk, locate the assemblies that define
 * CodeIDEScriptBase and GH_ISerializable, walk enumerators and syntax parameter lists, compare
 * each parameter's access mode, draw preview meshes and write the component through its base
 * class. Because the shared variables, struct enumerators included, travel by ref, every change a
 * step makes stays visible to later steps, so call order decides which variables are already
 * filled in. Most list, string and bool results are left at their defaults; the step number is the
 * real output.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino.PlugIns;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    /// Sealed component built on CodeIDEBaseComponent. Every member here except WriteThroughBase is
    /// static and receives the component instance as an explicit argument, so these steps read and
    /// write instance state only through that argument.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Decides between two follow-up steps by whether the path held in l names an existing
        /// file. It returns default, so the list it hands back is always null; only the value
        /// written to a carries the outcome.
        /// </summary>
        private static List<string> getParamTypesERROR(ref int a, ref int b, ref int c
            , Exception d
            , ref List<string> e
            , ref object f
            , ref CancellationToken g
            , ref XDocument i
            , ref IEnumerator<KeyValuePair<string, string>> j
            , ref KeyValuePair<string, string> k
            , ref string l
            , ref string m
            , ref DefaultInterpolatedStringHandler n
            , ref IEnumerator<ValueTuple<string, string>> o
            , ref ValueTuple<string, string> p
            , ref string q
            , ref Exception r
            , string s
            , CodeIDECSharpComponent t)
        {
            // File.Exists yields false for a null, empty or malformed path as well as for a
            // missing file, so all of those cases pick 97 instead of 94.
            a = File.Exists(l) ? 94 : 97;
            return default;
        }

        /// <summary>
        /// Chooses the next step from the access mode of one entry in the component's
        /// DependentOSMetadataServicePackMinorRFCPattern collection, picked by the shared index i.
        /// The many other ref arguments are carried through untouched so they keep their values for
        /// later steps.
        /// </summary>
        private static void getCurrencyNativeNameLineSeparator(ref int a, ref int b, ref int c
            , Exception d
            , ref object e
            , ref object[] f
            , ref object[] g
            , ref int i
            , ref int j
            , ref object k
            , ref Type l
            , ref object m
            , ref MethodInfo n
            , ref object[] o
            , ref MethodInfo p
            , ref object q
            , ref Type r
            , ref object s
            , ref MethodInfo t
            , ref object[] u
            , ref object[] v
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> w
            , ref int x
            , ref int y
            , ref GH_ParamAccess z
            , ref TargetInvocationException aa
            , ref Exception ab
            , CodeIDECSharpComponent ac
            , IGH_DataAccess ad)
        {
            // The expression reduces to 210 minus one when the entry is a list: a list entry gives
            // 209, and an item or tree entry gives 210. i must be a valid index into that
            // collection when this runs.
            a = 209 + 1 - ((ac.DependentOSMetadataServicePackMinorRFCPattern[i].Access == GH_ParamAccess.list) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Records in i whether two text fields on the component differ, then moves to a fixed next
        /// step regardless of the answer.
        /// </summary>
        private static void FromStringgetCryptoKeyRights(ref int a, ref int b, ref int c
           , Exception d
           , ref string e
           , ref Exception f
           , ref object g
           , ref bool i
           , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j
           , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k
           , ref string l
           , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m
           , ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n
           , ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o
           , ref DefaultInterpolatedStringHandler p
           , ref string q
           , ref int r
           , ref string s
           , ref string t
           , ref string u
           , ref string v
           , ref DefaultInterpolatedStringHandler w
           , ref DefaultInterpolatedStringHandler x
           , ref DefaultInterpolatedStringHandler y
           , ref string z
           , ref DefaultInterpolatedStringHandler aa
           , ref DefaultInterpolatedStringHandler ab
           , ref DefaultInterpolatedStringHandler ac
           , ref string ad
           , ref int ae
           , ref GH_ParamAccess af
           , ref DefaultInterpolatedStringHandler ag
           , ref DefaultInterpolatedStringHandler ah
           , ref string ai
           , ref int aj
           , ref DefaultInterpolatedStringHandler ak
           , ref string al
           , ref int am
           , ref List<string> an
           , ref List<string> ao
           , ref string[] ap
           , ref int aq
           , ref string ar
           , ref string @as
           , ref string at
           , ref string au
           , ref ValueTuple<int, int> av
           , ref DefaultInterpolatedStringHandler aw
           , ref string ax
           , ref string ay
           , ref XDocument az
           , ref IEnumerator<string> ba
           , ref string bb
           , ref string bc
           , ref IEnumerator<ValueTuple<string, string>> bd
           , ref ValueTuple<string, string> be
           , ref string bf
           , ref Exception bg
           , ref ScriptOptions bh
           , ref Script<object> bi
           , ref Compilation bj
           , ref IEnumerable<Diagnostic> bk
           , ref string bl
           , ref CancellationToken bm
           , ref ScriptState<object> bn
           , ref MethodInfo bo
           , ref Exception bp
           , CodeIDECSharpComponent bq)
        {
            // Ordinal comparison matches code units exactly, so strings that differ only in letter
            // case count as different and set i to true; two nulls count as equal and leave i
            // false.
            i = !string.Equals(bq.EventChannelTypeSendTo, bq.UIPermissionClipboardsetSelfAffectingProcessMgmt, StringComparison.Ordinal);
            // The step number is fixed; later steps must read i themselves to act on the
            // comparison.
            a = 316;
        }

        /// <summary>
        /// Looks up the on-disk location of the assembly that defines CodeIDEScriptBase and stores
        /// it in l for later steps. The returned list is always null.
        /// </summary>
        private static List<string> setCharsPrimaryIdentitySelector(ref int a, ref int b, ref int c
            , Exception d
            , ref List<string> e
            , ref object f
            , ref CancellationToken g
            , ref XDocument i
            , ref IEnumerator<KeyValuePair<string, string>> j
            , ref KeyValuePair<string, string> k
            , ref string l
            , ref string m
            , ref DefaultInterpolatedStringHandler n
            , ref IEnumerator<ValueTuple<string, string>> o
            , ref ValueTuple<string, string> p
            , ref string q
            , ref Exception r
            , string s
            , CodeIDECSharpComponent t)
        {
            // The path is kept in the shared slot l, so later steps that read l see this value
            // until another step overwrites it.
            l = (typeof(CodeIDEScriptBase)).Assembly.Location
                ;
            // A non-null location leads to step 92; null leads to 97, the same number
            // getParamTypesERROR writes when its file check fails.
            a = (l != null ? 92 : 97);
            return default;
        }

        /// <summary>
        /// Branches on whether the path held in n points to an existing file. None of the other
        /// string slots are touched here.
        /// </summary>
        private static void DaysInMonthIsAssembly(ref int a, ref int b, ref int c
            , ref object d
            , ref string e
            , ref string f
            , ref string g
            , ref string i
            , ref string j
            , ref string k
            , ref string @l
            , ref string m
            , ref string n
            , ref string o
            , ref string p
            , ref string q
            , ref string r
            , ref string s
            , ref string t
            , ref string u
            , ref string v
            , ref string w
            , ref string x
            , ref string y
            , ref DefaultInterpolatedStringHandler z
            , ref string aa
            , ref Guid ab
            , ref string ac
            , ref DefaultInterpolatedStringHandler ad
            , ref string ae
            , ref string af
            , ref string ag
            , ref string ah
            , string ai
            , string aj
            , CodeIDECSharpComponent ak)
        {
            // With the file present a becomes 26 + 5 = 31; without it, 26.
            a = 26 + 5 * (File.Exists(n) ? 1 : 0);
        }

        /// <summary>
        /// Appends the string in q to the shared list e and moves on to step 109.
        /// </summary>
        private static List<string> InstallDeploymentIsOneWay(ref int a, ref int b, ref int c
            , Exception d
            , ref List<string> e
            , ref object f
            , ref CancellationToken g
            , ref XDocument i
            , ref IEnumerator<KeyValuePair<string, string>> j
            , ref KeyValuePair<string, string> k
            , ref string l
            , ref string m
            , ref DefaultInterpolatedStringHandler n
            , ref IEnumerator<ValueTuple<string, string>> o
            , ref ValueTuple<string, string> p
            , ref string q
            , ref Exception r
            , string s
            , CodeIDECSharpComponent t)
        {
            // List.Add accepts duplicates and null, so this step adds q as it is; e must already
            // hold a list, or the call throws a NullReferenceException.
            e.Add(q);
            a = 109;
            return default;
        }

        /// <summary>
        /// Clears b and returns null without reading any of its other arguments, including the
        /// diagnostics in i.
        /// </summary>
        private static string lastCultureNameSystemThreadingTasksFutureDebugView(
             ref int a, ref int b, ref int c
            , ref List<Diagnostic> d
            , ref object e
            , ref string f
            , ref DefaultInterpolatedStringHandler g
            , IEnumerable<Diagnostic> i)
        {
            b = 0;
            return default;
        }

        /// <summary>
        /// Tests whether the value of the current key/value pair k is already in the list e and
        /// branches on the answer. The returned list is always null.
        /// </summary>
        private static List<string> ModifierLetterUnsafeAddrOfPinnedArrayElement(ref int a, ref int b, ref int c
            , Exception d
            , ref List<string> e
            , ref object f
            , ref CancellationToken g
            , ref XDocument i
            , ref IEnumerator<KeyValuePair<string, string>> j
            , ref KeyValuePair<string, string> k
            , ref string l
            , ref string m
            , ref DefaultInterpolatedStringHandler n
            , ref IEnumerator<ValueTuple<string, string>> o
            , ref ValueTuple<string, string> p
            , ref string q
            , ref Exception r
            , string s
            , CodeIDECSharpComponent t)
        {
            // List.Contains on strings uses ordinal, case-sensitive equality: a match gives 81 +
            // 17 = 98, no match gives 81. For a default pair, k.Value is null and only a null
            // entry in e would match.
            a = 81 + 17 * (e.Contains(k.Value) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Releases the disposable held in s, typically at the end of an XML walk, and sets b to 3.
        /// </summary>
        private static void ANSICodePageNeverCloseOverNull(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // s must already hold an object here; if it is still null the call throws a
            // NullReferenceException.
            s.Dispose();
            b = 3;
        }

        /// <summary>
        /// Advances the loop counter n over the component's
        /// DependentOSMetadataServicePackMinorRFCPattern collection and picks the next step by
        /// whether the counter is still inside it.
        /// </summary>
        private static void CurrentThreadEncodeTags(ref int a, ref int b, ref int c
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e
            , ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // n is incremented before the comparison, so the new index is the one tested. With
            // Count 3: n = 1 becomes 2, and 2 < 3 gives 194 - 9 = 185 to continue; n = 2 becomes
            // 3, and 3 is not below 3, so a = 194 ends the loop.
            a = 194 + -9 * ((++n) < r.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0);
            // m moves forward on every call, whether or not the loop continues, so it counts the
            // steps taken rather than tracking n.
            ++m;
        }

        /// <summary>
        /// Fetches the component's script folder path into e and branches on whether that folder
        /// exists. The bool result is always false.
        /// </summary>
        private static bool PanicLevelNumber(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // The assignment inside the call stores the path in e before the check, so e is filled
            // in on both branches: an existing directory gives 15, and a missing one (or a path
            // Directory.Exists rejects) gives 14.
            a = 14 + 1 * (Directory.Exists(e = l.GetScriptFolderPath()) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Clears the component's StateManagerRunningStateUnSafeCharBuffer text and sets b to 0.
        /// </summary>
        private static void ApplicationTrustManagerServerIdentity(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            // After this, the IsNullOrEmpty test in ToUIntThreadTransfer sees null and picks step
            // 431.
            d.StateManagerRunningStateUnSafeCharBuffer = null;
            b = 0;
        }

        /// <summary>
        /// Sets b to 0 and returns false without inspecting the method, type or name it receives.
        /// </summary>
        private static bool MetadataSectionRuntimeImageVersionMinBinaryLength(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            b = 0;
            return default;
        }

        /// <summary>
        /// Branches on the access mode of entry r in the shared list j, testing for list access;
        /// EndContractBlockSelfAffectingProcessMgmt makes the mirror test against item access.
        /// </summary>
        private static void FeedbackSizeWarningLevel(ref int a, ref int b, ref int c
            , Exception d
            , ref string e
            , ref Exception f
            , ref object g
            , ref bool i
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k
            , ref string l
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m
            , ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n
            , ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o
            , ref DefaultInterpolatedStringHandler p
            , ref string q
            , ref int r
            , ref string s
            , ref string t
            , ref string u
            , ref string v
            , ref DefaultInterpolatedStringHandler w
            , ref DefaultInterpolatedStringHandler x
            , ref DefaultInterpolatedStringHandler y
            , ref string z
            , ref DefaultInterpolatedStringHandler aa
            , ref DefaultInterpolatedStringHandler ab
            , ref DefaultInterpolatedStringHandler ac
            , ref string ad
            , ref int ae
            , ref GH_ParamAccess af
            , ref DefaultInterpolatedStringHandler ag
            , ref DefaultInterpolatedStringHandler ah
            , ref string ai
            , ref int aj
            , ref DefaultInterpolatedStringHandler ak
            , ref string al
            , ref int am
            , ref List<string> an
            , ref List<string> ao
            , ref string[] ap
            , ref int aq
            , ref string ar
            , ref string @as
            , ref string at
            , ref string au
            , ref ValueTuple<int, int> av
            , ref DefaultInterpolatedStringHandler aw
            , ref string ax
            , ref string ay
            , ref XDocument az
            , ref IEnumerator<string> ba
            , ref string bb
            , ref string bc
            , ref IEnumerator<ValueTuple<string, string>> bd
            , ref ValueTuple<string, string> be
            , ref string bf
            , ref Exception bg
            , ref ScriptOptions bh
            , ref Script<object> bi
            , ref Compilation bj
            , ref IEnumerable<Diagnostic> bk
            , ref string bl
            , ref CancellationToken bm
            , ref ScriptState<object> bn
            , ref MethodInfo bo
            , ref Exception bp
            , CodeIDECSharpComponent bq)
        {
            // A list entry gives 338 + 3 × 0 = 338; an item or tree entry gives 338 + 3 = 341. r
            // must index an existing element of j.
            a = 338 + 3 * (0 + ((j[r].Access == GH_ParamAccess.list)?0:1)*1);
        }

        /// <summary>
        /// Stores the on-disk location of the GH_IO assembly, the one defining GH_ISerializable, in
        /// l and always moves to step 91. The returned list is always null.
        /// </summary>
        private static List<string> IsOneWaygetProcessArchitecture(ref int a, ref int b, ref int c
            , Exception d
            , ref List<string> e
            , ref object f
            , ref CancellationToken g
            , ref XDocument i
            , ref IEnumerator<KeyValuePair<string, string>> j
            , ref KeyValuePair<string, string> k
            , ref string l
            , ref string m
            , ref DefaultInterpolatedStringHandler n
            , ref IEnumerator<ValueTuple<string, string>> o
            , ref ValueTuple<string, string> p
            , ref string q
            , ref Exception r
            , string s
            , CodeIDECSharpComponent t)
        {
            // This overwrites whatever path l held before, such as the CodeIDEScriptBase location
            // set by setCharsPrimaryIdentitySelector.
            l = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            a = 91;
            return default;
        }

        /// <summary>
        /// Used while writing the component; it only decides the next step from whether the
        /// component's StateManagerRunningStateUnSafeCharBuffer holds any text. The writer f is not
        /// used here, and the bool result is always false.
        /// </summary>
        private static bool ToUIntThreadTransfer(ref int a, ref int b, ref int c
            , ref object d
            , CodeIDECSharpComponent e
            , GH_IWriter f)
        {
            // Null or empty text gives 431, and any text, even a single space, gives 432.
            a = 431 + 1 * (string.IsNullOrEmpty(e.StateManagerRunningStateUnSafeCharBuffer) ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Branches on whether the path held in m names an existing file.
        /// </summary>
        private static void CanCastTosetKeyPassword(ref int a, ref int b, ref int c
            , Exception d
            , ref string e
            , ref object f
            , ref string g
            , ref string i
            , ref CancellationToken j
            , ref IEnumerator<KeyValuePair<string, string>> k
            , ref KeyValuePair<string, string> l
            , ref string m
            , ref string n
            , ref string o
            , ref string p
            , ref DefaultInterpolatedStringHandler q
            , CodeIDECSharpComponent r)
        {
            // An existing file gives 56 + 14 = 70; a missing file, or a null or invalid path,
            // gives 56.
            a = 56 + 14 * (File.Exists(m) ? 1 : 0);
        }

        /// <summary>
        /// Begins a walk over the parameters of a parsed method declaration. It saves the list and
        /// an enumerator over it into the shared slots and always moves to step 164. The returned
        /// list is always null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> setFirstDayOfWeekAllocateNamedDataSlot(ref int a, ref int b, ref int c
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d
            , ref string e
            , ref string[] f
            , ref object g
            , ref CancellationToken i
            , ref SyntaxTree j
            , ref SyntaxNode k
            , ref MetadataReferenceProperties l
            , ref SemanticModel m
            , ref MethodDeclarationSyntax n
            , ref Dictionary<string, string> o
            , ref string p
            , ref XDocument q
            , ref SeparatedSyntaxList<ParameterSyntax> r
            , ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s
            , ref ParameterSyntax t
            , ref SyntaxToken u
            , ref string v
            , ref ITypeSymbol w
            , ref GH_ParamAccess x
            , ref INamedTypeSymbol y
            , ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z
            , ref bool aa
            , ref string ab
            , ref bool ac
            , ref bool ad
            , CodeIDECSharpComponent ae)
        {
            // The enumerator of SeparatedSyntaxList is a struct, so keeping it in the ref slot s
            // lets later steps call MoveNext on this same value instead of on a fresh copy that
            // would restart at the first parameter. n must hold a declaration, or this throws.
            s = (r = n.ParameterList.Parameters).GetEnumerator();
            a = 164;
            return default;
        }

        /// <summary>
        /// Tells apart a method declared directly on CodeIDEScriptBase from one declared anywhere
        /// else. The bool result is always false.
        /// </summary>
        private static bool CheckedOverloadedStatus(ref int a, ref int b, ref int c
            , ref MethodInfo d
            , Type e
            , string f)
        {
            // The check compares types for exact equality, so a method declared or overridden in a
            // subclass gives 260, and only one declared on CodeIDEScriptBase itself gives 261. d
            // must not be null.
            a = 260 + 1 * (d.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Takes the extension of the file name in k and branches on whether the set g lists it.
        /// The bool result is always false.
        /// </summary>
        private static bool getDayNamesGetRunningObjectTable(ref int a, ref int b, ref int c
            , Exception d
            , ref string e
            , ref object f
            , ref HashSet<string> g
            , ref AddPathListCurrentEncoding.setHeadersIMethodMessage i
            , ref IEnumerator<string> j
            , ref string k
            , ref string l
            , ref bool m
            , CodeIDECSharpComponent n)
        {
            // Path.GetExtension keeps the leading dot, for example "part.cs" gives ".cs", and
            // gives an empty string when there is none; the extension is stored in l, then a
            // becomes 440 on a match under g's comparer, or 439 otherwise.
            a = 439 + 1 * (g.Contains(l = Path.GetExtension(k))?1:0);
            return default;
        }

        /// <summary>
        /// Draws the preview meshes of the script instance d into the viewport described by f, then
        /// clears b. It is the only step here that always returns true.
        /// </summary>
        private static bool GetEventTokenDaylightTimeStruct(ref int a, ref int b, ref int c
            , ref CodeIDEScriptBase d
            , CodeIDECSharpComponent e
            , IGH_PreviewArgs f)
        {
            // d must hold a script instance by now; if it is null the call throws and nothing is
            // drawn.
            d.DrawViewportMeshes(f);
            b = 0;
            return true;
        }

        /// <summary>
        /// Writes the component through the base-class Write, clears b and returns the writer's
        /// result as the bool.
        /// </summary>
        private static bool ReservedFieldNames(ref int a, ref int b, ref int c
            , ref object d
            , CodeIDECSharpComponent e
            , GH_IWriter f)
        {
            // A static method cannot use base, so the call goes through the instance helper
            // WriteThroughBase.
            bool written = e.WriteThroughBase(f);
            b = 0; return written;
        }

        /// <summary>
        /// Calls the Write defined on the base class, never the override on this class, so any
        /// override here that routes into these steps cannot call itself again.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Moves the key/value enumerator k forward by one pair and branches on whether a pair was
        /// available.
        /// </summary>
        private static void ResourceManagerCultureFoundInConfigFilegetIsWriterLockHeld(ref int a, ref int b, ref int c
            , Exception d
            , ref string e
            , ref object f
            , ref string g
            , ref string i
            , ref CancellationToken j
            , ref IEnumerator<KeyValuePair<string, string>> k
            , ref KeyValuePair<string, string> l
            , ref string m
            , ref string n
            , ref string o
            , ref string p
            , ref DefaultInterpolatedStringHandler q
            , CodeIDECSharpComponent r)
        {
            // Each call consumes one element: a pair available gives 71 - 18 = 53, and an
            // exhausted enumerator gives 71. k must already hold an enumerator.
            a = 71 + -18 * (k.MoveNext() ? 1 : 0);
        }

        /// <summary>
        /// Disposes the tuple enumerator o, sets b to 4 and returns null.
        /// </summary>
        private static List<string> HardwareDeviceMilliseconds(ref int a, ref int b, ref int c
            , Exception d
            , ref List<string> e
            , ref object f
            , ref CancellationToken g
            , ref XDocument i
            , ref IEnumerator<KeyValuePair<string, string>> j
            , ref KeyValuePair<string, string> k
            , ref string l
            , ref string m
            , ref DefaultInterpolatedStringHandler n
            , ref IEnumerator<ValueTuple<string, string>> o
            , ref ValueTuple<string, string> p
            , ref string q
            , ref Exception r
            , string s
            , CodeIDECSharpComponent t)
        {
            // o must hold an enumerator here; calling Dispose on a null slot throws a
            // NullReferenceException.
            o.Dispose();
            b = 4;
            return default;
        }

        /// <summary>
        /// Branches on whether entry r of the shared list j uses item access;
        /// FeedbackSizeWarningLevel makes the matching test against list access.
        /// </summary>
        private static void EndContractBlockSelfAffectingProcessMgmt(ref int a, ref int b, ref int c
            , Exception d
            , ref string e
            , ref Exception f
            , ref object g
            , ref bool i
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k
            , ref string l
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m
            , ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n
            , ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o
            , ref DefaultInterpolatedStringHandler p
            , ref string q
            , ref int r
            , ref string s
            , ref string t
            , ref string u
            , ref string v
            , ref DefaultInterpolatedStringHandler w
            , ref DefaultInterpolatedStringHandler x
            , ref DefaultInterpolatedStringHandler y
            , ref string z
            , ref DefaultInterpolatedStringHandler aa
            , ref DefaultInterpolatedStringHandler ab
            , ref DefaultInterpolatedStringHandler ac
            , ref string ad
            , ref int ae
            , ref GH_ParamAccess af
            , ref DefaultInterpolatedStringHandler ag
            , ref DefaultInterpolatedStringHandler ah
            , ref string ai
            , ref int aj
            , ref DefaultInterpolatedStringHandler ak
            , ref string al
            , ref int am
            , ref List<string> an
            , ref List<string> ao
            , ref string[] ap
            , ref int aq
            , ref string ar
            , ref string @as
            , ref string at
            , ref string au
            , ref ValueTuple<int, int> av
            , ref DefaultInterpolatedStringHandler aw
            , ref string ax
            , ref string ay
            , ref XDocument az
            , ref IEnumerator<string> ba
            , ref string bb
            , ref string bc
            , ref IEnumerator<ValueTuple<string, string>> bd
            , ref ValueTuple<string, string> be
            , ref string bf
            , ref Exception bg
            , ref ScriptOptions bh
            , ref Script<object> bi
            , ref Compilation bj
            , ref IEnumerable<Diagnostic> bk
            , ref string bl
            , ref CancellationToken bm
            , ref ScriptState<object> bn
            , ref MethodInfo bo
            , ref Exception bp
            , CodeIDECSharpComponent bq)
        {
            // Item access gives 336; list or tree access gives 337.
            a = 336 + (j[r].Access == GH_ParamAccess.item ? 0 : 1);
        }

        /// <summary>
        /// Loop test over the shared list j with the counter r: it keeps going while r is a valid
        /// index and leaves once r reaches the end.
        /// </summary>
        private static void IsLittleEndianStructuralComparisons(ref int a, ref int b, ref int c
            , Exception d
            , ref string e
            , ref Exception f
            , ref object g
            , ref bool i
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k
            , ref string l
            , ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m
            , ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n
            , ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o
            , ref DefaultInterpolatedStringHandler p
            , ref string q
            , ref int r
            , ref string s
            , ref string t
            , ref string u
            , ref string v
            , ref DefaultInterpolatedStringHandler w
            , ref DefaultInterpolatedStringHandler x
            , ref DefaultInterpolatedStringHandler y
            , ref string z
            , ref DefaultInterpolatedStringHandler aa
            , ref DefaultInterpolatedStringHandler ab
            , ref DefaultInterpolatedStringHandler ac
            , ref string ad
            , ref int ae
            , ref GH_ParamAccess af
            , ref DefaultInterpolatedStringHandler ag
            , ref DefaultInterpolatedStringHandler ah
            , ref string ai
            , ref int aj
            , ref DefaultInterpolatedStringHandler ak
            , ref string al
            , ref int am
            , ref List<string> an
            , ref List<string> ao
            , ref string[] ap
            , ref int aq
            , ref string ar
            , ref string @as
            , ref string at
            , ref string au
            , ref ValueTuple<int, int> av
            , ref DefaultInterpolatedStringHandler aw
            , ref string ax
            , ref string ay
            , ref XDocument az
            , ref IEnumerator<string> ba
            , ref string bb
            , ref string bc
            , ref IEnumerator<ValueTuple<string, string>> bd
            , ref ValueTuple<string, string> be
            , ref string bf
            , ref Exception bg
            , ref ScriptOptions bh
            , ref Script<object> bi
            , ref Compilation bj
            , ref IEnumerable<Diagnostic> bk
            , ref string bl
            , ref CancellationToken bm
            , ref ScriptState<object> bn
            , ref MethodInfo bo
            , ref Exception bp
            , CodeIDECSharpComponent bq)
        {
            // r is read but never changed here, so another step must advance it. With Count 2, r =
            // 0 or 1 gives 348 - 16 = 332, and r = 2 gives 348. An empty list goes straight to
            // 348.
            a = 348 + -16 * (r<j.Count?1:0);
        }

        /// <summary>
        /// Checks that the key/value enumerator j exists before other steps use it. The returned
        /// list is always null.
        /// </summary>
        private static List<string> IsNormalizedgetInvocationList(ref int a, ref int b, ref int c
            , Exception d
            , ref List<string> e
            , ref object f
            , ref CancellationToken g
            , ref XDocument i
            , ref IEnumerator<KeyValuePair<string, string>> j
            , ref KeyValuePair<string, string> k
            , ref string l
            , ref string m
            , ref DefaultInterpolatedStringHandler n
            , ref IEnumerator<ValueTuple<string, string>> o
            , ref ValueTuple<string, string> p
            , ref string q
            , ref Exception r
            , string s
            , CodeIDECSharpComponent t)
        {
            // A non-null enumerator gives 101 and a null one gives 102.
            a = 101 + 1 * (j != null ? 0 : 1);
            return default;
        }

        /// <summary>
        /// Advances the key/value enumerator j by one pair; the current pair is then available
        /// through j.Current. The returned list is always null.
        /// </summary>
        private static List<string> VTINTSoapOptions(ref int a, ref int b, ref int c
            , Exception d
            , ref List<string> e
            , ref object f
            , ref CancellationToken g
            , ref XDocument i
            , ref IEnumerator<KeyValuePair<string, string>> j
            , ref KeyValuePair<string, string> k
            , ref string l
            , ref string m
            , ref DefaultInterpolatedStringHandler n
            , ref IEnumerator<ValueTuple<string, string>> o
            , ref ValueTuple<string, string> p
            , ref string q
            , ref Exception r
            , string s
            , CodeIDECSharpComponent t)
        {
            // A pair available gives 99 - 20 = 79, and an exhausted enumerator gives 99. j must
            // not be null; IsNormalizedgetInvocationList makes that check.
            a = 99 + -20 * (j.MoveNext() ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Branches on whether the path held in o names an existing file; it has the same shape as
        /// DaysInMonthIsAssembly but tests a different slot.
        /// </summary>
        private static void FixedBufferAttributegetDisallowPublisherPolicy(ref int a, ref int b, ref int c
            , ref object d
            , ref string e
            , ref string f
            , ref string g
            , ref string i
            , ref string j
            , ref string k
            , ref string l
            , ref string m
            , ref string n
            , ref string o
            , ref string p
            , ref string q
            , ref string r
            , ref string s
            , ref string t
            , ref string u
            , ref string v
            , ref string w
            , ref string x
            , ref string y
            , ref DefaultInterpolatedStringHandler z
            , ref string aa
            , ref Guid ab
            , ref string ac
            , ref DefaultInterpolatedStringHandler ad
            , ref string ae
            , ref string af
            , ref string ag
            , ref string ah
            , string ai
            , string aj
            , CodeIDECSharpComponent ak)
        {
            // An existing file gives 33, and a missing file or an unusable path gives 32.
            a = 32 + 1 * (File.Exists(o) ? 1 : 0);
        }
    }
}

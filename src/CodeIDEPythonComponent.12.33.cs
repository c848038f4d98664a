/*
 * Static helpers for a Grasshopper Python component, each doing one small step and then writing
 * integer codes into its ref parameters a, b and c. The steps include converting Python objects to
 * managed values, advancing enumerators or paired loop counters, splitting text into filtered
 * pieces, trimming and parsing version text, starting a background task and reading saved data
 * through the base class. Many of them choose the code for a by computing a flag of 0 or 1 from a
 * condition, multiplying it by a step and adding a base, so each test yields one of two nearby
 * numbers. Many return only the default value of their return type. Their effects reach the caller
 * only through ref parameters, static members of the class and the component instance passed in.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Python.Runtime;
using Grasshopper.Kernel;
using Environment = System.Environment;
using Task = System.Threading.Tasks.Task;
using GhostWriter.src.getInstancesgetUnicodeEncoded;

#endregion

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Stores k at index j of array h, then writes 247 into a. j must lie within h's bounds, or the
    /// assignment throws IndexOutOfRangeException before a is set.
    /// </summary>
    static void GetAssemblyInformationKeyExchangeAlgorithm(ref int a,ref int b,ref int c,System.Exception d
        ,ref object e,ref System.Collections.Generic.List<global::GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> f
        ,ref System.Collections.Generic.List<global::GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> g
        ,ref object[] h
        ,ref int i
        ,ref int j
        ,ref object k
        ,ref System.Type? l
        ,ref object m
        ,ref System.Reflection.MethodInfo? n
        ,ref object[] o
        ,ref System.Reflection.MethodInfo? p
        ,ref object q
        ,ref System.Type? r
        ,ref object s
        ,ref System.Reflection.MethodInfo? t
        ,ref object[] u
        ,ref global::Python.Runtime.Py.GILState v
        ,ref System.Collections.Generic.List<global::Python.Runtime.PyObject> w
        ,ref global::Python.Runtime.PyDict x
        ,ref int y
        ,ref bool z
        ,ref global::Python.Runtime.PyTuple aa
        ,ref global::Python.Runtime.PyObject ab
        ,ref global::Python.Runtime.PyTuple ac
        ,ref int ad
        ,ref int ae
        ,ref global::Python.Runtime.PyObject af
        ,ref global::Python.Runtime.PythonException ag
        ,ref global::System.Exception ah
        ,CodeIDEPythonComponent ai
        ,global::Grasshopper.Kernel.IGH_DataAccess aj){

        h[j] = k;a=247;
    }
    /// <summary>
    /// Writes 4 into b and 440 into c and returns a null string. a keeps whatever value the caller
    /// gave it.
    /// </summary>
    static string FailureKindIsolatedStorageSecurityState(ref int a,ref int b,ref int c ,System.Exception d
        , ref System.Diagnostics.Process e
        , ref object f
        , ref System.Text.RegularExpressions.Regex g
        , ref System.Collections.IEnumerator h
        , ref string i
        , ref string j
        , ref string k
        , ref string l
        , ref string m
        , ref string n
        , ref System.IDisposable o){

        b=4;
            c = 440;
            string value = default;

            return value;
            }
    /// <summary>
    /// Returns false after writing 4 into b and 672 into c. It differs from opExclusiveOrReadAsync
    /// only in the code written to c: 672 here, 674 there.
    /// </summary>
    static bool DecrementReferenceCountGetProperties(ref int a ,ref int b ,ref int c,System.Exception d
        , ref int  e
        , ref object f
        ,ref global::System.Threading.Tasks.Task? g
        ,ref global::System.Runtime.CompilerServices.TaskAwaiter h
        ,ref global::Python.Runtime.Py.GILState i
        ,ref global::Rhino.RhinoDoc j
        ,ref global::Grasshopper.Kernel.GH_Document k
        ,ref global::Python.Runtime.PyObject? l
        ,ref global::System.Exception m
        ,GH_IO.Serialization.GH_IReader n
        , CodeIDEPythonComponent o
        ){

        bool value=default;b = 4;
            c = 672;

            return value;}

    /// <summary>
    /// Has the same parameter shape and effect as DecrementReferenceCountGetProperties, but writes
    /// 674 into c. b gets 4 and the return value is false.
    /// </summary>
    static bool opExclusiveOrReadAsync(ref int a ,ref int b ,ref int c,System.Exception d
        , ref int  e
        , ref object f
        ,ref global::System.Threading.Tasks.Task? g
        ,ref global::System.Runtime.CompilerServices.TaskAwaiter h
        ,ref global::Python.Runtime.Py.GILState i
        ,ref global::Rhino.RhinoDoc j
        ,ref global::Grasshopper.Kernel.GH_Document k
        ,ref global::Python.Runtime.PyObject? l
        ,ref global::System.Exception m
        ,GH_IO.Serialization.GH_IReader n
        , CodeIDEPythonComponent o
        ){

        bool value=default;b = 4;
            c = 674;

            return value;
            }
    static void getRestrictedMemberAccessSerializationObjectManager(ref int a ,ref int b ,ref int c
        ,ref string d
        ,ref bool e
        ,ref string f
        ,CodeIDEPythonComponent g
        )
    {
        // Maps the flag e to a code in a. When e is true this is 0*1+642 = 642; when e is false it
        // is 1*1+642 = 643. The strings d and f and the component g do not affect the result.
        var  h=(e?0:1)*(1*1)+642;a=h;
    }
    static List<string> useApmPatternSurrogate(ref int a ,ref int b ,ref int c,System.Exception d,ref System.Collections.Generic.List<string> e
        ,ref object f
        ,ref System.Collections.Generic.IEnumerator<string> g
        ,ref string h
        ,ref string i
        ,string  j
    ){b=5;
            // Writes 5 into b and 471 into c, then returns a null list.
            c = 471;List<string> value = default;return value ;
    }

    /// <summary>
    /// Copies the component's getGenericTypeArgumentsDXDS value into its Description, then clears b
    /// to 0. Assigning through the GH_InstanceDescription cast binds to that type's Description
    /// member, even if the component declares a member of the same name. It is still the same
    /// object q that receives the new text.
    /// </summary>
    static void ISCIIDecoderInitial(ref int a,ref int b,ref int c
        ,ref System.Collections.Generic.List<global::GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> d
        ,ref System.Collections.Generic.List<global::GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> e
        ,ref int f
        ,ref int g
        ,ref System.Type h
        ,ref global::Grasshopper.Kernel.IGH_Param i
        ,ref global::Grasshopper.Kernel.IGH_Param j
        ,ref int k
        ,ref int l
        ,ref System.Type m
        ,ref global::Grasshopper.Kernel.IGH_Param n
        ,ref global::Grasshopper.Kernel.IGH_Param o
        ,ref object p

        ,GhostWriter.CodeIDEPythonComponent q
    ){((GH_InstanceDescription)q).Description = q.getGenericTypeArgumentsDXDS;
        b=0;
    }
    /// <summary>
    /// Writes 563 into a and returns false, whatever the other arguments hold.
    /// </summary>
    static bool EnumAssembliessetCursorLeft(ref int a ,ref int b ,ref int c
        ,System.Exception d
        ,ref string e
        ,ref string f
        ,ref System.Collections.Generic.HashSet<string> g
        ,ref global::Python.Runtime.Py.GILState h
        ,ref object i
        ,ref object j
        ,ref object k
        ,ref object l
        ,ref System.Collections.IEnumerator m
        ,ref object n
        ,ref System.Collections.IEnumerator o
        ,ref object p
        ,ref string q
        ,ref System.IDisposable r
        ,ref int s
        ,ref string t
        ,ref bool u
        ,ref string v
        ,CodeIDEPythonComponent w
        ){a=563;
            bool  value = default;
            return value;}

    /// <summary>
    /// Converts the Python object at the enumerator's current position into a managed object of
    /// type g, appends it to h, then advances the enumerator and reports through a whether more
    /// elements remain.
    /// </summary>
    static void getProtectedResourcesIsNumericScalar(ref int a,ref int b,ref int c
    ,System.Exception d
    ,ref global::System.Collections.Generic.List<global::Python.Runtime.PyObject> e
    ,ref global::System.Collections.Generic.List<object> f
    ,ref global::System.Type g
    ,ref global::System.Collections.Generic.List<object> h
    ,ref global::System.Collections.Generic.List<global::Python.Runtime.PyObject>.Enumerator i
    ,ref object j
    ,ref object k
    ,global::Python.Runtime.PyObject l
    ,global::Grasshopper.Kernel.IGH_DataAccess m
    ,int n
    ){

        // Current is read before MoveNext, so the caller must already have moved i onto an
        // element. i is a struct enumerator passed by ref, so the advance below is seen by the
        // caller and not lost on a copy. The converted value is also left in j for the caller.
        object value = i.Current.AsManagedObject(g);j = value;
        h.Add(j);

        // When MoveNext finds another element, a gets 1*(-2)+306 = 304. Once the list is
        // exhausted, a gets 0+306 = 306. For a two-item list entered on its first item, the first
        // call gives 304 and the second gives 306.
        int o= (i.MoveNext()?1:0)*(-2*1)+306;
        a=o;
    }

    /// <summary>
    /// Splits the text e on two separator strings and appends the second separator back onto every
    /// piece. It keeps only the pieces that contain some key of
    /// collectionsDictionaryresourceEntryMessageCtrlgetHiddenChanged and are not blank.
    /// </summary>
    static List<string> InitializegetProgIdRedirectionSection(ref int a,ref int b,ref int c,ref object d
        ,string  e
){string progToInit= e;

        // The separators are built from XOR-ed character codes. The array is also stored in the
        // ref parameter d, so the caller receives it along with the result. separators[0] has two
        // characters and separators[1] has one.
        d = new string[] { new string(
            new char[] { (char)(0x7f ^ 0x72), (char)(0x1a ^ 0x10) })
            , new string(
                new char[] { (char)(0x8e ^ 0x84) }) };
        var separators = (string[])d;
        // With StringSplitOptions.None, empty pieces survive the split. Each piece gets the suffix
        // before filtering, so the whitespace test checks the suffixed text. Keys match by
        // substring through Contains, so a key found anywhere in a piece keeps it. An empty e
        // yields a single piece that is the suffix alone; a null e throws on Split.
        var l = progToInit
            .Split(((string[])d), StringSplitOptions.None)
            .Select(progPythonExePath =>progPythonExePath + separators[1])
            .Where(x => collectionsDictionaryresourceEntryMessageCtrlgetHiddenChanged.Keys.Any(x.Contains))
            .Where(x => !string.IsNullOrWhiteSpace(x))
            .ToList();
        // b is cleared to 0 only after the list is fully built. If Split or a Contains call
        // throws, b keeps its earlier value.
        b =0;
return l;    }
    /// <summary>
    /// Writes 1*1+538 = 539 into a when h.PythonDllPath is null or empty, and 538 when it holds a
    /// path, then returns false. h itself must be non-null, because its property is read.
    /// </summary>
    static bool ForEachMetadataSectionManifestHashSize(ref int a ,ref int b ,ref int c
    ,ref object d
    ,ref System.Version e
    ,ref System.Version f
    ,ref string g
    ,ref PyRuntimeInfo h){var  i=((string.IsNullOrEmpty(h.PythonDllPath)?1:0)*(1*1)+538);a=i;
            bool value=default;
            return value;}
    static PyRuntimeInfo IsWaitNotificationRequiredTristate(ref int a ,ref int b ,ref int c
        ,System.Exception d
        ,ref object e
        ,ref global::System.Diagnostics.Process f
        ,ref string g
        ,ref string h
        ,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i
        ,ref PyRuntimeInfo j
        ,ref string[] k
        ,ref PyRuntimeInfo l
        ,ref string m
        ,ref string n
        ,ref string o
        ,ref global::System.Exception p
        ,ref string q

        ,string  r
        , bool s)
        {

        // Writes 1+520 = 521 into a when s is true and 520 when it is false, then returns the
        // default PyRuntimeInfo value.
        var  t=((s?1:0)*(1*1)+520);a=t;
            PyRuntimeInfo value=default;
            return value;
            }
    /// <summary>
    /// Writes the fixed code 305 into a and changes nothing else.
    /// </summary>
    static void InterfaceTypeAccessControlSections(ref int a ,ref int b,ref int c,System.Exception d
            ,ref global::System.Collections.Generic.List<global::Python.Runtime.PyObject> e
            ,ref global::System.Collections.Generic.List<object> f
            ,ref global::System.Type g
            ,ref global::System.Collections.Generic.List<object> h
            ,ref global::System.Collections.Generic.List<global::Python.Runtime.PyObject>.Enumerator i
            ,ref object j
            ,ref object k
            ,global::Python.Runtime.PyObject l
            ,global::Grasshopper.Kernel.IGH_DataAccess m
            ,int n){a=305;}
    /// <summary>
    /// Advances the enumerator t. If t moves onto another item, a gets 1*(-4)+108 = 104; once t is
    /// exhausted, a gets 108. The returned list is null in both cases.
    /// </summary>
    static List<GuestMemberAccessMask> StoreTransactionException(ref int a,ref int b,ref int c
        ,System.Exception d
        ,ref List<GuestMemberAccessMask> e
        ,ref string f
        ,ref string[] g
        ,ref object h
        ,ref string i
        ,ref global::Python.Runtime.Py.GILState j
        ,ref object k
        ,ref object l
        ,ref object m
        ,ref global::System.Collections.IEnumerator n
        ,ref object o
        ,ref object p
        ,ref string q
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> r
        ,ref global::System.Text.RegularExpressions.Regex s
        ,ref global::System.Collections.IEnumerator t
        ,ref string u
        ,ref string v
        ,ref string w
        ,ref global::System.IDisposable x
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> y
        ,ref bool z
        ,ref string[] aa
        ,ref int ab
        ,ref string ac
        ,ref global::System.Text.RegularExpressions.Match ad
        ,ref int ae
        ,ref int af
        ,ref int ag
        ,ref int ah
        ,ref object ai
        ,ref string aj
        ,ref string ak
        ,ref bool al
        ,ref string am
        ,ref string an
        ,ref List<string> ao
        ,ref object ap
        ,ref object aq
        ,ref object ar
        ,ref object @as
        ,ref List<string> at
        ,ref object au
        ,ref object av
        ,ref global::System.Collections.IEnumerator aw
        ,ref object ax
        ,ref int ay
        ,ref string az
        ,ref bool ba
        ,ref string bb
        ,CodeIDEPythonComponent bc){var bd= (t.MoveNext()?1:0)*(-4*1)+108;a= bd;
            List<GuestMemberAccessMask> value = default;
            return value;}
    /// <summary>
    /// Writes 5 into b and 173 into c, then returns a null list.
    /// </summary>
    static List<GuestMemberAccessMask> IsCurrentActivityActiveResourceExposureAttribute(ref int a,ref int b,ref int c
        ,System.Exception d
        ,ref List<GuestMemberAccessMask> e
        ,ref string f
        ,ref string[] g
        ,ref object h
        ,ref string i
        ,ref global::Python.Runtime.Py.GILState j
        ,ref object k
        ,ref object l
        ,ref object m
        ,ref global::System.Collections.IEnumerator n
        ,ref object o
        ,ref object p
        ,ref string q
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> r
        ,ref global::System.Text.RegularExpressions.Regex s
        ,ref global::System.Collections.IEnumerator t
        ,ref string u
        ,ref string v
        ,ref string w
        ,ref global::System.IDisposable x
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> y
        ,ref bool z
        ,ref string[] aa
        ,ref int ab
        ,ref string ac
        ,ref global::System.Text.RegularExpressions.Match ad
        ,ref int ae
        ,ref int af
        ,ref int ag
        ,ref int ah
        ,ref object ai
        ,ref string aj
        ,ref string ak
        ,ref bool al
        ,ref string am
        ,ref string an
        ,ref List<string> ao
        ,ref object ap
        ,ref object aq
        ,ref object ar
        ,ref object @as
        ,ref List<string> at
        ,ref object au
        ,ref object av
        ,ref global::System.Collections.IEnumerator aw
        ,ref object ax
        ,ref int ay
        ,ref string az
        ,ref bool ba
        ,ref string bb
        ,CodeIDEPythonComponent bc){b=5;c=173;
        List<GuestMemberAccessMask> value = default;return value;}
    static bool COMServerConfiguredGuidASCIIByteArray(ref int a,ref int b,ref int c,ref object d ,ref Version e ,ref Version f ,ref string g,PyRuntimeInfo h){
        // Compares the version e with 3.7. A version such as 3.6 gives 1+532 = 533 in a, while 3.7
        // or later gives 532. new Version(3, 7) has no build part, so 3.7.0 compares greater than
        // it and also yields 532.
        var  i = (e < new Version(3, 7)?1:0)*(1*1)+532;a=i;
        bool value=default;
        return value;}



    /// <summary>
    /// Tests the class-level pyRuntimeInfo member, not any argument. When it is set, a gets 0*4+345
    /// = 345; when it is null, a gets 1*4+345 = 349.
    /// </summary>
    static void getUseMachineKeyStoreThreadPriority(ref int a ,ref int b ,ref int c
    ,ref object d
    ,ref string e
    ,ref ReasonSafeBuffer f
    ,ref DefaultInterpolatedStringHandler g
    ,CodeIDEPythonComponent h){var i=(pyRuntimeInfo!=null?0:1)*(2*2)+345;a=i;
            }
    /// <summary>
    /// Stores the string returned by InternalImplgetDocumentType in g, where the caller can read
    /// it. It then writes 1+481 = 482 into a when that string is null or empty, and 481 otherwise.
    /// The return value is the default PyRuntimeInfo.
    /// </summary>
    static PyRuntimeInfo PartialTrustVisibleAssembliesRtFieldInfo(ref int a,ref int b ,ref int c
            ,System.Exception d
            ,ref bool e
            ,ref List<string> f
            ,ref string g
            ,ref object h
            ,ref string[] i
            ,ref int j
            ,ref string k
            ,ref string l
            ,ref List<string> m
            ,ref List<string> n
            ,ref System.Collections.Generic.IEnumerator<string> o
            ,ref string p
            ,ref string q
            ,ref PyRuntimeInfo r
            ,ref string s
            ,ref PyRuntimeInfo t
            ,string u
            ,CodeIDEPythonComponent v){g = InternalImplgetDocumentType();
            var  w = (string.IsNullOrEmpty(g)?1:0)*(1*1)+481;a=w;
            PyRuntimeInfo value=default;
            return value;}

    /// <summary>
    /// Looks up the string at[ay] as a key of y. A present key gives 0+176 = 176 in a; a missing
    /// key gives 177. ay must be a valid index of at. The element must be non-null, because
    /// Dictionary.ContainsKey throws ArgumentNullException on a null key.
    /// </summary>
    static List<GuestMemberAccessMask> setPaddingFileStream(ref int a,ref int b,ref int c
        ,System.Exception d
        ,ref List<GuestMemberAccessMask> e
        ,ref string f
        ,ref string[] g
        ,ref object h
        ,ref string i
        ,ref global::Python.Runtime.Py.GILState j
        ,ref object k
        ,ref object l
        ,ref object m
        ,ref global::System.Collections.IEnumerator n
        ,ref object o
        ,ref object p
        ,ref string q
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> r
        ,ref global::System.Text.RegularExpressions.Regex s
        ,ref global::System.Collections.IEnumerator t
        ,ref string u
        ,ref string v
        ,ref string w
        ,ref global::System.IDisposable x
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> y
        ,ref bool z
        ,ref string[] aa
        ,ref int ab
        ,ref string ac
        ,ref global::System.Text.RegularExpressions.Match ad
        ,ref int ae
        ,ref int af
        ,ref int ag
        ,ref int ah
        ,ref object ai
        ,ref string aj
        ,ref string ak
        ,ref bool al
        ,ref string am
        ,ref string an
        ,ref List<string> ao
        ,ref object ap
        ,ref object aq
        ,ref object ar
        ,ref object @as
        ,ref List<string> at
        ,ref object au
        ,ref object av
        ,ref global::System.Collections.IEnumerator aw
        ,ref object ax
        ,ref int ay
        ,ref string az
        ,ref bool ba
        ,ref string bb
        ,CodeIDEPythonComponent bc)
    {var  bf=y.ContainsKey(at[ay])?0:1;var be= (bf*(1*1)+176);a=be;

        List<GuestMemberAccessMask> value = default;
        return value;
    }

    /// <summary>
    /// Writes 3 into b and returns false.
    /// </summary>
    static bool ExpirationAddHookChannelUri(ref int a ,ref int b ,ref int c,System.Exception d
        , ref string  e
        , ref string  f
        ,ref global::System.Collections.Generic.HashSet<string> g
        ,ref global::Python.Runtime.Py.GILState h
        ,ref object i
        ,ref object j
        ,ref object k
        ,ref object l
        ,ref global::System.Collections.IEnumerator m
        ,ref object n
        ,ref global::System.Collections.IEnumerator o
        ,ref object p
        ,ref string q
        ,ref global::System.IDisposable r
        ,ref int s
        ,ref string t
        ,ref bool u
        ,ref string v
        , CodeIDEPythonComponent w ){

        b = 3;
            bool value = default;

            return value;}
    static PyRuntimeInfo getCheckSumAlgorithmIdStartListening(ref int a,ref int b,ref int c
        ,System.Exception d
        ,ref bool e
        ,ref List<string> f
        ,ref string g
        ,ref object h
        ,ref string[] i
        ,ref int j
        ,ref string k
        ,ref string l
        ,ref List<string> m
        ,ref List<string> n
        ,ref System.Collections.Generic.IEnumerator<string> o
        ,ref string p
        ,ref string q
        ,ref PyRuntimeInfo r
        ,ref string s
        ,ref PyRuntimeInfo t
        ,string u
        ,CodeIDEPythonComponent v
    )
    {
        // k is trimmed before parsing, so surrounding whitespace does not reach
        // CodeGroupPositionMarkerInternalParseTypeE. The trimmed text is also left in l for the
        // caller. A null k throws here.
        var x1 = k.Trim();
        l = x1;
        // The parsed strings are kept in m and appended to f, so f accumulates results across
        // repeated calls. List.AddRange throws ArgumentNullException if the parse returns null.
        var pyVersions = v.CodeGroupPositionMarkerInternalParseTypeE(l) ;
        m = pyVersions;

        f.AddRange(m);

        // j indexes the array i. After the increment, a gets 1*(-4)+488 = 484 while j is still
        // below i.Length, and 488 once j reaches the end. For an i of length 2 with j starting at
        // 0, the first call gives 484 and the second gives 488.
        var pos = j + 1;
         j = pos;
        var s1 = (j < i.Length?1:0)*(-4*1)+488;a=s1;

        PyRuntimeInfo value = default;
        return value;
    }
    /// <summary>
    /// Clears b to 0 and leaves every other parameter as it was.
    /// </summary>
    static void DenyOnlyWindowsDeviceGroupCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL(ref int a ,ref int b ,ref int c
    ,ref object d
    ,ref string e
    ,ref ReasonSafeBuffer f
    ,ref DefaultInterpolatedStringHandler g
    ,CodeIDEPythonComponent h){b=0;}
    static void BuiltinUsersSidTaskExecute(ref int a,ref int b ,ref int c
        ,ref List<GuestMemberAccessMask> d
        ,ref List<GuestMemberAccessMask> e
        ,ref int f
        ,ref int g
        ,ref Type h
        ,ref IGH_Param i
        ,ref IGH_Param j
        ,ref int k
        ,ref int l
        ,ref Type m
        ,ref IGH_Param n
        ,ref IGH_Param o
        ,ref object p
        ,CodeIDEPythonComponent q
    ){
        // k and l are both incremented here, so the gap between the two counters stays the same on
        // every call.
        k = k + 1;
        l = l + 1;
        // l is compared with the count of q's FromFileTimeUtcRSAPKCSSignatureDescription. While l
        // is below the count, a gets 1*(-9)+214 = 205; at or past it, a gets 214. With a count of
        // 3 and l moving from 2 to 3, a becomes 214.
        var  r = (l < q.FromFileTimeUtcRSAPKCSSignatureDescription.Count?1:0)*(-9*1)+214;
        a=r;
    }
    /// <summary>
    /// Writes 3 into b and returns a null list.
    /// </summary>
    static List<string> setContextDeploymentMetadataEntry(ref int a,ref int b ,ref int c
        ,System.Exception d
        ,ref List<string> e
        ,ref object f
        ,ref System.Collections.Generic.IEnumerator<string> g
        ,ref string h
        ,ref string i, string j){b = 3;
            List<string> value =default;
            return value;}
    static List<GuestMemberAccessMask> TNNtgetMonthGenitiveNames(ref int a,ref int b ,ref int c
        ,System.Exception d
        ,ref List<GuestMemberAccessMask> e
        ,ref string f
        ,ref string[] g
        ,ref object h
        ,ref string i
        ,ref global::Python.Runtime.Py.GILState j
        ,ref object k
        ,ref object l
        ,ref object m
        ,ref global::System.Collections.IEnumerator n
        ,ref object o
        ,ref object p
        ,ref string q
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> r
        ,ref global::System.Text.RegularExpressions.Regex s
        ,ref global::System.Collections.IEnumerator t
        ,ref string u
        ,ref string v
        ,ref string w
        ,ref global::System.IDisposable x
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> y
        ,ref bool z
        ,ref string[] aa
        ,ref int ab
        ,ref string ac
        ,ref global::System.Text.RegularExpressions.Match ad
        ,ref int ae
        ,ref int af
        ,ref int ag
        ,ref int ah
        ,ref object ai
        ,ref string aj
        ,ref string ak
        ,ref bool al
        ,ref string am
        ,ref string an
        ,ref List<string> ao
        ,ref object ap
        ,ref object aq
        ,ref object ar
        ,ref object @as
        ,ref List<string> at
        ,ref object au
        ,ref object av
        ,ref global::System.Collections.IEnumerator aw
        ,ref object ax
        ,ref int ay
        ,ref string az
        ,ref bool ba
        ,ref string bb
        ,CodeIDEPythonComponent bc){
        // Copies element ay of ao into az. ay must be a valid index of ao, or the indexer throws
        // ArgumentOutOfRangeException.
        az = ao[ay];
        // A non-empty y gives ((1-1)*(-1))*2+175 = 175 in a. An empty y gives ((0-1)*(-1))*2+175 =
        // 177.
        var  bd = ((y.Count > 0?1:0) + (0-1)*1)*(-1)*2+175;a=bd;
        List<GuestMemberAccessMask> be = default;
        return be;}
    /// <summary>
    /// Delegates to the base class's Read through the helper with reader n and returns its result unchanged. b is
    /// cleared to 0 afterwards.
    /// </summary>
    static bool PropagateOutParameterssetRead(ref int a,ref int b ,ref int c
            ,System.Exception d
        ,ref int e
        ,ref object f
        ,ref Task? g
        ,ref TaskAwaiter h
        ,ref global::Python.Runtime.Py.GILState i
        ,ref global::Rhino.RhinoDoc j
        ,ref global::Grasshopper.Kernel.GH_Document k
        ,ref global::Python.Runtime.PyObject? l
        ,ref global::System.Exception m
        ,GH_IO.Serialization.GH_IReader n
        , CodeIDEPythonComponent o
        ){
        var result = o.ReadThroughBase(n);b = 0;return result;
    }
    /// <summary>
    /// base.Read can only be named from an instance member, so this wrapper lets the static helper
    /// above reach the inherited implementation. Calling o.Read there would dispatch virtually to
    /// the most derived override instead.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
    {
        return base.Read(reader);
    }
    /// <summary>
    /// Writes 3 into b and returns a null string.
    /// </summary>
    static string setActivationArgumentsPARAMFLAGFOUT(ref int a,ref int b ,ref int c
        ,System.Exception d
        ,ref System.Diagnostics.Process? e
        ,ref object f
        ,ref System.Text.RegularExpressions.Regex? g
        ,ref System.Collections.IEnumerator? h
        ,ref string? i
        ,ref string? j
        ,ref string? k
        ,ref string? l
        ,ref string? m
        ,ref string n
        ,ref global::System.IDisposable o){
        b=3;string value=default;
        return value;
    }

    static List<GuestMemberAccessMask> ASSEMBLYFLAGSUNICODESTRING(ref int a,ref int b ,ref int c
        ,System.Exception d
        ,ref List<GuestMemberAccessMask> e
        ,ref string f
        ,ref string[] g
        ,ref object h
        ,ref string i
        ,ref global::Python.Runtime.Py.GILState j
        ,ref object k
        ,ref object l
        ,ref object m
        ,ref global::System.Collections.IEnumerator n
        ,ref object o
        ,ref object p
        ,ref string q
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> r
        ,ref global::System.Text.RegularExpressions.Regex s
        ,ref global::System.Collections.IEnumerator t
        ,ref string u
        ,ref string v
        ,ref string w
        ,ref global::System.IDisposable x
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> y
        ,ref bool z
        ,ref string[] aa
        ,ref int ab
        ,ref string ac
        ,ref global::System.Text.RegularExpressions.Match ad
        ,ref int ae
        ,ref int af
        ,ref int ag
        ,ref int ah
        ,ref object ai
        ,ref string aj
        ,ref string ak
        ,ref bool al
        ,ref string am
        ,ref string an
        ,ref List<string> ao
        ,ref object ap
        ,ref object aq
        ,ref object ar
        ,ref object @as
        ,ref List<string> at
        ,ref object au
        ,ref object av
        ,ref global::System.Collections.IEnumerator aw
        ,ref object ax
        ,ref int ay
        ,ref string az
        ,ref bool ba
        ,ref string bb
        ,CodeIDEPythonComponent bc){
        // Checks the member reached as
        // CodeIDEPythonComponent.LIBFLAGSGetStringAndRelease.ReferenceCountValueTextToDefinition.
        // When it is null, a gets 0+121 = 121; when it holds a value, a gets 122. The returned
        // list is null either way.
        var bf=CodeIDEPythonComponent.LIBFLAGSGetStringAndRelease.ReferenceCountValueTextToDefinition == null?0:1;var bd = bf*(1*1)+121;a=bd;
        List<GuestMemberAccessMask> be = default;
        return be;}

    /// <summary>
    /// Disposes l, then writes 3 into b and returns a null string. l must hold an object when this
    /// runs.
    /// </summary>
    static string CreateTypeInfoNoClipboard(ref int a,ref int b ,ref int c
            ,System.Exception d
            ,ref System.Diagnostics.Process? e
            ,ref object f
            ,ref System.Text.RegularExpressions.Regex? g
            ,ref System.Collections.IEnumerator? h
            ,ref string? i
            ,ref string? j
            ,ref string? k
            ,ref System.IDisposable? l
        ){l.Dispose();b=3;string value=default;
            return value;}
    static void getSelfAffectingThreadingIReadOnlyList(ref int a,ref int b ,ref int c
        ,System.Exception d
        ,ref object e
        ,ref List<GuestMemberAccessMask> f
        ,ref List<GuestMemberAccessMask> g
        ,ref object[] h
        ,ref int i
        ,ref int j
        ,ref object k
        ,ref Type? l
        ,ref object m
        ,ref MethodInfo? n
        ,ref object[] o
        ,ref MethodInfo? p
        ,ref object q
        ,ref Type? r
        ,ref object s
        ,ref MethodInfo? t
        ,ref object[] u
        ,ref global::Python.Runtime.Py.GILState v
        ,ref List<global::Python.Runtime.PyObject> w
        ,ref global::Python.Runtime.PyDict x
        ,ref int y
        ,ref bool z
        ,ref global::Python.Runtime.PyTuple aa
        ,ref global::Python.Runtime.PyObject ab
        ,ref global::Python.Runtime.PyTuple ac
        ,ref int ad
        ,ref int ae
        ,ref global::Python.Runtime.PyObject af
        ,ref global::Python.Runtime.PythonException ag
        ,ref global::System.Exception ah
        ,CodeIDEPythonComponent ai
        ,Grasshopper.Kernel.IGH_DataAccess aj){
        // j and i both advance by one on each call. Only i is then compared with the count of ai's
        // FromFileTimeUtcRSAPKCSSignatureDescription.
        var ak = j + 1;j = ak;
        var al= i + 1;i = al;
        // While i is below the count, a gets 1*(-12)+250 = 238; at or past it, a gets 250. With a
        // count of 2 and i starting at 0, the first call leaves i = 1 and a = 238, and the second
        // leaves i = 2 and a = 250.
        var am = (i < ai.FromFileTimeUtcRSAPKCSSignatureDescription.Count?1:0)*(-12*1)+250;
        a=am;
    }
    /// <summary>
    /// Advances o. If o moves onto another string, a gets 1*(-12)+412 = 400; once o is exhausted, a
    /// gets 412. The returned string is null.
    /// </summary>
    static string ArgsInArrayK(ref int a,ref int b ,ref int c
        ,System.Exception d
        ,ref List<string> e
        ,ref string f
        ,ref string g
        ,ref object h
        ,ref string i
        ,ref List<string>.Enumerator j
        ,ref string k
        ,ref string[] l
        ,ref int m
        ,ref string n
        ,ref IEnumerator<string> o
        ,ref string p
        ,ref System.Collections.Generic.IEnumerator<string> q
        ,ref string r
        ,ref string s)
    {var q1 = (o.MoveNext()?1:0)*(-12*1)+412;a=q1;string value = default;
        return value;}

    /// <summary>
    /// Tests whether e's ASMNAMEIsAttached collection has items. A non-empty collection gives
    /// (1-1)*(-1)*2+35 = 35 in a; an empty one gives (0-1)*(-1)*2+35 = 37.
    /// </summary>
    static void SoapQNamePrefixCode(ref int a ,ref int b ,ref int c
    ,ref object d
    ,CodeIDEPythonComponent e
    ){a = ((e.ASMNAMEIsAttached.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 35;}
    /// <summary>
    /// Disposes x, writes 3 into b and returns a null list. x must refer to an object when this
    /// runs.
    /// </summary>
    static List<GuestMemberAccessMask> CurrencyNegativePatterngetIsBackground(ref int a ,ref int b ,ref int c
        ,System.Exception d
        ,ref List<GuestMemberAccessMask> e
        ,ref string f
        ,ref string[] g
        ,ref object h
        ,ref string i
        ,ref global::Python.Runtime.Py.GILState j
        ,ref object k
        ,ref object l
        ,ref object m
        ,ref global::System.Collections.IEnumerator n
        ,ref object o
        ,ref object p
        ,ref string q
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> r
        ,ref global::System.Text.RegularExpressions.Regex s
        ,ref global::System.Collections.IEnumerator t
        ,ref string u
        ,ref string v
        ,ref string w
        ,ref global::System.IDisposable x
        ,ref global::System.Collections.Generic.Dictionary<string, (string, string)> y
        ,ref bool z
        ,ref string[] aa
        ,ref int ab
        ,ref string ac
        ,ref global::System.Text.RegularExpressions.Match ad
        ,ref int ae
        ,ref int af
        ,ref int ag
        ,ref int ah
        ,ref object ai
        ,ref string aj
        ,ref string ak
        ,ref bool al
        ,ref string am
        ,ref string an
        ,ref List<string> ao
        ,ref object ap
        ,ref object aq
        ,ref object ar
        ,ref object @as
        ,ref List<string> at
        ,ref object au
        ,ref object av
        ,ref global::System.Collections.IEnumerator aw
        ,ref object ax
        ,ref int ay
        ,ref string az
        ,ref bool ba
        ,ref string bb
        ,CodeIDEPythonComponent bc

    ){x.Dispose();b=3;List<GuestMemberAccessMask> value = default;
        return value;}
    static bool PropertyTokenEnableCount(ref int a ,ref int b ,ref int c
            ,System.Exception d
            , ref string  e
            , ref string  f
            ,ref global::System.Collections.Generic.HashSet<string> g
            ,ref global::Python.Runtime.Py.GILState h
            ,ref object i
            ,ref object j
            ,ref object k
            ,ref object l
            ,ref global::System.Collections.IEnumerator m
            ,ref object n
            ,ref global::System.Collections.IEnumerator o
            ,ref object p
            ,ref string q
            ,ref global::System.IDisposable r
            ,ref int s
            ,ref string t
            ,ref bool u
            ,ref string v
            , CodeIDEPythonComponent w ){
        // Hands the set g and the string t to UnalignedFormatJapaneseFirstYearAsANumber before m
        // is advanced. That call therefore sees the value of t the caller set for the current
        // item.
        UnalignedFormatJapaneseFirstYearAsANumber(g,t);
        // If m moves onto another item, a gets 1*(-27)+597 = 570; once m is exhausted, a gets 597.
        // The method returns false in both cases.
        var  x = (m.MoveNext()?1:0)*(-27*1)+597;a=x;
        bool value= default;
        return value;}

    /// <summary>
    /// Returns k unchanged and clears b to 0. The other arguments do not affect the result.
    /// </summary>
    static string WindowsBuiltInRoleToShortTimeString(ref int a ,ref int b ,ref int c
        ,System.Exception d
        ,ref uint e
        ,ref uint f
        ,ref nint g
        ,ref string h
        ,ref string i
        ,ref object j
        ,ref string k){
        string value = k;
        b = 0 ;
        return value;}
    /// <summary>
    /// Starts h's DataCollectorSendOrPostCallback on the thread pool through Task.Run. The task is
    /// kept both in the static EnableDelegationResolveSystemPolicy member and in g. The callback
    /// may still be running after this returns, so anything it touches is shared with the calling
    /// thread. b gets 4 and c gets 321.
    /// </summary>
    static Task getDayOfYearALIAS(ref int a ,ref int b ,ref int c,System.Exception d
        , ref object  e
        ,ref bool f
        ,ref Task? g
        ,CodeIDEPythonComponent h){EnableDelegationResolveSystemPolicy = Task.Run(h.DataCollectorSendOrPostCallback);
    var tt=EnableDelegationResolveSystemPolicy;
            g = tt;b = 4;
            c = 321;

            // The returned Task is null. To observe or await the started work, the caller must use
            // g or the static member.
            Task value = default;
            return value;}
    /// <summary>
    /// Writes 3 into b and returns false.
    /// </summary>
    static bool getObjectUrlGetDirectoryNames(ref int a ,ref int b ,ref int c,System.Exception d
        , ref string  e
        , ref string  f
        ,ref global::System.Collections.Generic.HashSet<string> g
        ,ref global::Python.Runtime.Py.GILState h
        ,ref object i
        ,ref object j
        ,ref object k
        ,ref object l
        ,ref global::System.Collections.IEnumerator m
        ,ref object n
        ,ref global::System.Collections.IEnumerator o
        ,ref object p
        ,ref string q
        ,ref global::System.IDisposable r
        ,ref int s
        ,ref string t
        ,ref bool u
        ,ref string v
        , CodeIDEPythonComponent w ){
        b = 3;

            bool value= default;

            return value;}
    /// <summary>
    /// Writes 6 into b and 232 into c, and changes nothing else.
    /// </summary>
    static void getModulesgetWindowTop(ref int a ,ref int b ,ref int c
        ,System.Exception d
        ,ref Task? e
        ,ref object f
        ,ref global::System.Runtime.CompilerServices.TaskAwaiter g
        ,ref global::Python.Runtime.Py.GILState h
        ,ref global::System.Exception i
        ,ref global::System.Exception j
        , ref string  k
        , CodeIDEPythonComponent l
        ){
        b= 6;
            c = 232;
        }
    /// <summary>
    /// Compares the index m with l.Length. Below it, a gets 1*(-21)+418 = 397; at or past it, a
    /// gets 418. The returned string is null.
    /// </summary>
    static string GetRuntimeFieldGCHandle(ref int a,ref int b ,ref int c
            ,System.Exception d
            ,ref List<string> e
            ,ref string f
            ,ref string g
            ,ref object h
            ,ref string i
            ,ref List<string>.Enumerator j
            ,ref string k
            ,ref string[] l
            ,ref int m
            ,ref string n
            ,ref System.Collections.Generic.IEnumerator<string> o
            ,ref string p
            ,ref System.Collections.Generic.IEnumerator<string> q
            ,ref string r
            ,ref string s
    )
    {var qqq1= (m < l.Length?1:0)*(-21*1)+418;a=qqq1;string value = default;
        return value;}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Rhino;
using Python.Runtime;
namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Builds a fresh GetFieldNameReflectedType from the runtime description f and installs it as
    /// the component's DestroyStructurePushRange, then writes 0 into b. PythonVersion and PythonExe
    /// are copied across with null replaced by an empty string, so the stored settings never carry
    /// null in either field. When a substitution happens, the zero-length char array used to build
    /// the string is also left in d. The previous settings object is replaced, not modified, so any
    /// code still holding the old reference keeps the old values.
    /// </summary>
    private static void SetErrorApplicationManifestBytes( ref int a, ref int b, ref int c
                                                        , ref object d
                                                        , CodeIDEPythonComponent e
                                                        , CodeIDEPythonComponent.PyRuntimeInfo f
                                                        )
    {
        CodeIDEPythonComponent component  = e;
        // settings, versionTarget and exeTarget all refer to this one instance, so both later
        // assignments made through the aliases land on the same object that is installed at the
        // end.
        GetFieldNameReflectedType settings = new();
        GetFieldNameReflectedType versionTarget       = settings;
        string version = f.PythonVersion;
        // A runtime that reports no version gets an empty string here instead of null, and d is
        // left holding the zero-length char array that built it.
        if (version == null)
        {
            char[] empty = new char[0];
            d        = empty;
            version  = new string(empty);
        }
        versionTarget.PythonVersion = version;
        GetFieldNameReflectedType exeTarget         = settings;
        string exe = f.PythonExe;
        // Same null guard as for the version: a missing executable path becomes an empty string,
        // so later readers of PythonExe, such as IADeleteLocalDataStore, receive a string rather
        // than null.
        if (exe == null)
        {
            char[] empty = new char[0];
            d        = empty;
            exe      = new string(empty);
        }
        exeTarget.PythonExe     = exe;
        // The settings object is published only after both fields are filled, so the component
        // never exposes a half-populated object through DestroyStructurePushRange.
        component.DestroyStructurePushRange   = settings;
        b        = 0;
    }

    /// <summary>
    /// Advances the runtime-message enumerator e by one step and writes the outcome into a. The
    /// enumerator of List&lt;Tuple&lt;GH_RuntimeMessageLevel, string&gt;&gt; is a struct, so it has
    /// to arrive by ref: advancing a copy would leave the caller's position unchanged. The tuple
    /// slot f and the component g are not changed here.
    /// </summary>
    private static void IndexSpecialKey( ref int a, ref int b, ref int c
                                       , Exception d
                                       , ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e
                                       , ref Tuple<GH_RuntimeMessageLevel, string> f
                                       , CodeIDEPythonComponent g
                                       )
    {
        // MoveNext yields 1 or 0, which is scaled by -2 and added to 0x134. If another element
        // exists, a becomes 0x134 - 2 = 0x132; at the end of the list it stays 0x134.
        int nextState = (e.MoveNext() ? 0x01 : 0x00) * -0x0000000002 + 0x0000134;
        a        = nextState;
    }

    /// <summary>
    /// Disposes the GIL handle m, which in Python.NET releases the interpreter lock taken earlier
    /// with Py.GIL(). It then writes 4 into b and returns false. The handle must have been acquired
    /// before this step runs. After it, no Python objects should be touched on this thread until
    /// the lock is taken again. The reader s, the document slots and the other ref values are
    /// passed through unchanged.
    /// </summary>
    private static bool CurrencyDecimalSeparatorsetDefaultGrantSet( ref int a, ref int b, ref int c
                                                                  , Exception d
                                                                  , ref object e
                                                                  , ref byte[] f
                                                                  , ref GetFieldNameReflectedType g
                                                                  , ref Version i
                                                                  , ref int j
                                                                  , ref Task k
                                                                  , ref TaskAwaiter l
                                                                  , ref Py.GILState m
                                                                  , ref RhinoDoc n
                                                                  , ref GH_Document o
                                                                  , ref PyObject p
                                                                  , ref Exception q
                                                                  , CodeIDEPythonComponent r
                                                                  , GH_IO.Serialization.GH_IReader s
                                                                  )
    {
        m.Dispose( );
        b        = 0x00000004;
        bool t = false;
        return t;
    }

    /// <summary>
    /// Calls getArgsgetTrademark on the component with its ReturnValueInlineGetLogicalDrives value,
    /// then writes 6 into b and 0x1CD into c and returns false.
    /// DecrementReferenceCountUnauthorizedAccessException calls the same method with a string taken
    /// from a ref slot instead. The two differ only in where the argument comes from and in the
    /// codes they write.
    /// </summary>
    private static bool ISOModesTicksPerHour( ref int a, ref int b, ref int c
                                            , Exception d
                                            , ref object e
                                            , ref byte[] f
                                            , ref GetFieldNameReflectedType g
                                            , ref Version i
                                            , ref int j
                                            , ref Task k
                                            , ref TaskAwaiter l
                                            , ref Py.GILState m
                                            , ref RhinoDoc n
                                            , ref GH_Document o
                                            , ref PyObject p
                                            , ref Exception q
                                            , CodeIDEPythonComponent r
                                            , GH_IO.Serialization.GH_IReader s
                                            )
    {
        r.getArgsgetTrademark( r.ReturnValueInlineGetLogicalDrives );
        b        = 0x00000006;
        c        = 0x000001CD;
        bool t = false;
        return t;
    }

    /// <summary>
    /// Tries to parse the runtime's PythonVersion into a System.Version stored in e and writes the
    /// result into a; the returned false is fixed. Version.TryParse needs two to four dot-separated
    /// numeric parts. So "3.11.4" parses, while "3" or "3.11rc1" fail, and a null version fails
    /// without throwing. On failure e holds null.
    /// </summary>
    private static bool ResetColorTaskTransfer( ref int a, ref int b, ref int c
                                              , ref object d
                                              , ref Version e
                                              , ref Version f
                                              , ref string g
                                              , PyRuntimeInfo i
                                              )
    {
        int parseFailed = Version.TryParse(i.PythonVersion, out e) ?0x00: 0x01;
        // parseFailed is 1 only when TryParse returned false. A parsed version therefore gives
        // 0x2DB, and an unparseable or missing one gives 0x2DB + 2 = 0x2DD.
        int nextState= parseFailed* 0x00000002+ 0x000002DB;
        a        = nextState;
        bool j = false;
        return j;
    }

    /// <summary>
    /// Checks whether a GIL handle is present in i and writes the outcome into a; nothing is
    /// acquired or released here. A held handle gives 0xED and a null one gives 0xED + 1 = 0xEE.
    /// The exceptions j and k and the task slots e and g keep their values.
    /// </summary>
    private static void RemotingTypeCachedDataVARFLAGFDEFAULTCOLLELEM( ref int a, ref int b, ref int c
                                                                    , Exception d
                                                                    , ref Task e
                                                                    , ref object f
                                                                    , ref TaskAwaiter g
                                                                    , ref Py.GILState i
                                                                    , ref Exception j
                                                                    , ref Exception k
                                                                    , ref string l
                                                                    , CodeIDEPythonComponent m
                                                                    )
    {
        int gilMissing = i != null ?0x00: 0x01;
        int nextState                   = gilMissing* 0x00000001+ 0x000000ED;
        a        = nextState;
    }

    /// <summary>
    /// Writes 4 into b and nothing else. Every other ref slot is passed through untouched,
    /// including the GIL handle w, the Python dictionary y, the tuples and the reflection values,
    /// so their contents afterwards are whatever the caller supplied.
    /// </summary>
    private static void setIterationCountArgumentNull( ref int a, ref int b, ref int c
                                                     , Exception d
                                                     , ref object e
                                                     , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> f
                                                     , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> g
                                                     , ref object[] i
                                                     , ref int j
                                                     , ref int k
                                                     , ref object l
                                                     , ref Type m
                                                     , ref object n
                                                     , ref MethodInfo o
                                                     , ref object[] p
                                                     , ref MethodInfo q
                                                     , ref object r
                                                     , ref Type s
                                                     , ref object t
                                                     , ref MethodInfo u
                                                     , ref object[] v
                                                     , ref Py.GILState w
                                                     , ref List<PyObject> x
                                                     , ref PyDict y
                                                     , ref int z
                                                     , ref bool aa
                                                     , ref PyTuple ab
                                                     , ref PyObject ac
                                                     , ref PyTuple ad
                                                     , ref int ae
                                                     , ref int af
                                                     , ref PyObject ag
                                                     , ref PythonException ah
                                                     , ref Exception ai
                                                     , CodeIDEPythonComponent aj
                                                     , IGH_DataAccess ak
                                                     )
    {
        b        = 0x00000004;
    }

    /// <summary>
    /// Tests the static pyRuntimeInfo member for null and writes the result into a, returning null
    /// in either case. A detected runtime gives 0x181 and a missing one gives 0x182. No process is
    /// started here, and the Process and Task&lt;string&gt; slots f, g, i and j are carried through
    /// unchanged.
    /// </summary>
    private static string MetadataSectionManifestFlagsObserved( ref int a, ref int b, ref int c
                                                              , ref object d
                                                              , ref string e
                                                              , ref Process f
                                                              , ref Process g
                                                              , ref Task<string> i
                                                              , ref Task<string> j
                                                              , ref string k
                                                              , ref string l
                                                              , CodeIDEPythonComponent m
                                                              )
    {
        int runtimeMissing                               = pyRuntimeInfo != null ?0x00: 0x01;
        int nextState     = runtimeMissing* 0x00000001+ 0x00000181;
        a        = nextState;
        string n = null;
        return n;
    }

    /// <summary>
    /// Disposes the List&lt;string&gt; enumerator k, writes 3 into b and returns null. Because k
    /// arrives by ref, the dispose acts on the caller's own enumerator rather than on a copy of the
    /// struct, which closes that enumeration.
    /// </summary>
    private static string UIntPtrChildReplica( ref int a, ref int b, ref int c
                                             , Exception d
                                             , ref List<string> e
                                             , ref string f
                                             , ref string g
                                             , ref object i
                                             , ref string j
                                             , ref List<string>.Enumerator k
                                             , ref string l
                                             , ref string[] m
                                             , ref int n
                                             , ref string o
                                             , ref IEnumerator<string> p
                                             , ref string q
                                             , ref IEnumerator<string> r
                                             , ref string s
                                             , ref string t
                                             )
    {
        k.Dispose( );
        b        = 0x00000003;
        string u = null;
        return u;
    }

    /// <summary>
    /// Writes 0x75 into a and returns null without reading or changing any other slot. The list e,
    /// the regex t and the two name-mapping dictionaries s and z keep whatever they held.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> SetEnableAllKeywordsGetOptionalCustomModifiers( ref int a, ref int b, ref int c
                                                                                                               , Exception d
                                                                                                               , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e
                                                                                                               , ref string f
                                                                                                               , ref string[] g
                                                                                                               , ref object i
                                                                                                               , ref string j
                                                                                                               , ref Py.GILState k
                                                                                                               , ref object l
                                                                                                               , ref object m
                                                                                                               , ref object n
                                                                                                               , ref IEnumerator o
                                                                                                               , ref object p
                                                                                                               , ref object q
                                                                                                               , ref string r
                                                                                                               , ref Dictionary<string, ( string afterPackageName, string afterDllName )> s
                                                                                                               , ref Regex t
                                                                                                               , ref IEnumerator u
                                                                                                               , ref string v
                                                                                                               , ref string w
                                                                                                               , ref string x
                                                                                                               , ref IDisposable y
                                                                                                               , ref Dictionary<string, ( string afterPackageName, string afterDllName )> z
                                                                                                               , ref bool aa
                                                                                                               , ref string[] ab
                                                                                                               , ref int ac
                                                                                                               , ref string ad
                                                                                                               , ref Match ae
                                                                                                               , ref int af
                                                                                                               , ref int ag
                                                                                                               , ref int ah
                                                                                                               , ref int ai
                                                                                                               , ref object aj
                                                                                                               , ref string ak
                                                                                                               , ref string al
                                                                                                               , ref bool am
                                                                                                               , ref string an
                                                                                                               , ref string ao
                                                                                                               , ref List<string> ap
                                                                                                               , ref object aq
                                                                                                               , ref object ar
                                                                                                               , ref object @as
                                                                                                               , ref object at
                                                                                                               , ref List<string> au
                                                                                                               , ref object av
                                                                                                               , ref object aw
                                                                                                               , ref IEnumerator ax
                                                                                                               , ref object ay
                                                                                                               , ref int az
                                                                                                               , ref string ba
                                                                                                               , ref bool bb
                                                                                                               , ref string bc
                                                                                                               , CodeIDEPythonComponent bd
                                                                                                               )
    {
        a        = 0x00000075;
        List<AppIdToBaseTransform.ReadBlockTryUpdate> be = null;
        return be;
    }

    /// <summary>
    /// Returns the component's MetadataSectionDescriptionDataInteractiveSid string unchanged and
    /// writes 0 into b. PrivilegeGetConnectionPointContainer reads the same member only to test it
    /// against the empty string, whereas this step hands the value itself back.
    /// </summary>
    private static string StrongNameCompareAssembliesForm( ref int a, ref int b, ref int c
                                                         , ref object d
                                                         , ref string e
                                                         , CodeIDEPythonComponent f
                                                         )
    {
        string scriptPath = f.MetadataSectionDescriptionDataInteractiveSid;
        b        = 0x00000000;
        return scriptPath;
    }

    /// <summary>
    /// Writes 4 into b and 0x147 into c. Ownership of the process e stays with the caller, since it
    /// is not disposed or waited on here.
    /// </summary>
    private static void IClrStrongNameUsingIntPtrgetContext( ref int a, ref int b, ref int c
                                                           , Exception d
                                                           , Process e
                                                           )
    {
        b        = 0x00000004;
        c        = 0x00000147;
    }

    /// <summary>
    /// Returns the flag f exactly as found and writes 0 into b. It shares its parameter list with
    /// ToBaseStringPushr, which stores its path comparison into f and returns a throwaway default.
    /// The answer is read back through a step like this one, so f has to stay unchanged between the
    /// two calls.
    /// </summary>
    private static bool CheckedForReturnTypeComConversionLossAttribute( ref int a, ref int b, ref int c
                                                                      , Exception d
                                                                      , ref StringComparison e
                                                                      , ref bool f
                                                                      , string g
                                                                      , string i
                                                                      )
    {
        bool j = f;
        b        = 0x00000000;
        return j;
    }

    /// <summary>
    /// Reads the current element of the non-generic enumerator n into o. It then checks whether the
    /// static getHostDllCurrentEncoding.IAssemblyReferenceEntryResuming member is already set and
    /// writes the result into a, returning a fixed false.
    /// </summary>
    private static bool MuiResourceTypeIdStringIntegerIdsSizeSoapInteger( ref int a, ref int b, ref int c
                                                                        , Exception d
                                                                        , ref string e
                                                                        , ref string f
                                                                        , ref HashSet<string> g
                                                                        , ref Py.GILState i
                                                                        , ref object j
                                                                        , ref object k
                                                                        , ref object l
                                                                        , ref object m
                                                                        , ref IEnumerator n
                                                                        , ref object o
                                                                        , ref IEnumerator p
                                                                        , ref object q
                                                                        , ref string r
                                                                        , ref IDisposable s
                                                                        , ref int t
                                                                        , ref string u
                                                                        , ref bool v
                                                                        , ref string w
                                                                        , CodeIDEPythonComponent x
                                                                        )
    {
        // Current is only meaningful after MoveNext has returned true on n; read before that or
        // after the end, its value is undefined and many enumerators throw.
        object current = n.Current;
        o        = current;
        int cached                  = CodeIDEPythonComponent.getHostDllCurrentEncoding.IAssemblyReferenceEntryResuming == null ?0x00: 0x01;
        // An unset member gives 0x15B and a set one gives 0x15B + 1 = 0x15C.
        int nextState                      = cached* 0x00000001+ 0x0000015B;
        a        = nextState;
        bool result = false;
        return result;
    }

    /// <summary>
    /// Wraps the first runtime in list e into a new AddChannelgetBaseUtcOffset with a null second
    /// argument and writes 0 into b. The list must hold at least one entry; on an empty list, e[0]
    /// throws ArgumentOutOfRangeException before b is written.
    /// </summary>
    private static CodeIDEPythonComponent.AddChannelgetBaseUtcOffset ReferenceCountValueMbcsString( ref int a, ref int b, ref int c
                                                                                                  , ref SyncIListAssemblyReferenceEntry d
                                                                                                  , ref List<PyRuntimeInfo> e
                                                                                                  , ref object f
                                                                                                  , ref PyRuntimeInfo g
                                                                                                  , ref PyRuntimeInfo i
                                                                                                  , ref PyRuntimeInfo j
                                                                                                  , ref DefaultInterpolatedStringHandler k
                                                                                                  , ref string l
                                                                                                  , ref DefaultInterpolatedStringHandler m
                                                                                                  , GetFieldNameReflectedType n
                                                                                                  , CodeIDEPythonComponent o
                                                                                                  )
    {
        // getActualValueTRACEGUIDINFO searches e for an entry that passes a predicate, but this
        // path takes position 0 without matching. For a list of three runtimes, the first one
        // listed is chosen whatever its version or executable.
        AddChannelgetBaseUtcOffset p = new( e[0]
                                          , null
                                          );
        b        = 0;
        return p;
    }

    /// <summary>
    /// Writes 4 into b and returns null. The list e, the flag f and the string enumerator j are
    /// left as they were.
    /// </summary>
    private static List<string> BeginExceptFilterBlockLocalSymInfo( ref int a, ref int b, ref int c
                                                                  , Exception d
                                                                  , ref List<string> e
                                                                  , ref bool f
                                                                  , ref string g
                                                                  , ref object i
                                                                  , ref IEnumerator<string> j
                                                                  , ref string k
                                                                  , ref string l
                                                                  , ref string m
                                                                  )
    {
        b        = 0x00000004;
        List<string> n = null;
        return n;
    }

    /// <summary>
    /// Writes 5 into b and 0x287 into c and returns null. The process e, the regex g and the
    /// disposable p stay as the caller left them, so any cleanup of p has to happen in another
    /// step.
    /// </summary>
    private static string SecurityUnmngdCodeAccessLow( ref int a, ref int b, ref int c
                                                     , Exception d
                                                     , ref Process e
                                                     , ref object f
                                                     , ref Regex g
                                                     , ref IEnumerator i
                                                     , ref string j
                                                     , ref string k
                                                     , ref string l
                                                     , ref string m
                                                     , ref string n
                                                     , ref string o
                                                     , ref IDisposable p
                                                     )
    {
        b        = 0x00000005;
        c        = 0x00000287;
        string q = null;
        return q;
    }

    /// <summary>
    /// Looks at the exception k and records in a whether it wraps another one. No InnerException
    /// gives 0xF3, and an inner one gives 0xF3 - 2 = 0xF1. k must be non-null, or the property read
    /// throws NullReferenceException. Nothing is logged or rethrown here.
    /// </summary>
    private static void CategorysetTags( ref int a, ref int b, ref int c
                                       , Exception d
                                       , ref Task e
                                       , ref object f
                                       , ref TaskAwaiter g
                                       , ref Py.GILState i
                                       , ref Exception j
                                       , ref Exception k
                                       , ref string l
                                       , CodeIDEPythonComponent m
                                       )
    {
        int hasInner = k.InnerException == null   ?0x00: 0x01;
        int nextState = hasInner *-0x00000002+ 0x000000F3;
        a        = nextState;
    }

    /// <summary>
    /// Checks whether the static GetClassLayoutSafePEFileHandle.ComEventsSinkGetTag member has been
    /// set and writes the outcome into a. A null member gives 0x58 and a set one gives 0x59. It
    /// returns null in both cases, and none of the other ref slots are changed.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> IsVisibleKeyNumber( ref int a, ref int b, ref int c
                                                                                   , Exception d
                                                                                   , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e
                                                                                   , ref string f
                                                                                   , ref string[] g
                                                                                   , ref object i
                                                                                   , ref string j
                                                                                   , ref Py.GILState k
                                                                                   , ref object l
                                                                                   , ref object m
                                                                                   , ref object n
                                                                                   , ref IEnumerator o
                                                                                   , ref object p
                                                                                   , ref object q
                                                                                   , ref string r
                                                                                   , ref Dictionary<string, ( string afterPackageName, string afterDllName )> s
                                                                                   , ref Regex t
                                                                                   , ref IEnumerator u
                                                                                   , ref string v
                                                                                   , ref string w
                                                                                   , ref string x
                                                                                   , ref IDisposable y
                                                                                   , ref Dictionary<string, ( string afterPackageName, string afterDllName )> z
                                                                                   , ref bool aa
                                                                                   , ref string[] ab
                                                                                   , ref int ac
                                                                                   , ref string ad
                                                                                   , ref Match ae
                                                                                   , ref int af
                                                                                   , ref int ag
                                                                                   , ref int ah
                                                                                   , ref int ai
                                                                                   , ref object aj
                                                                                   , ref string ak
                                                                                   , ref string al
                                                                                   , ref bool am
                                                                                   , ref string an
                                                                                   , ref string ao
                                                                                   , ref List<string> ap
                                                                                   , ref object aq
                                                                                   , ref object ar
                                                                                   , ref object @as
                                                                                   , ref object at
                                                                                   , ref List<string> au
                                                                                   , ref object av
                                                                                   , ref object aw
                                                                                   , ref IEnumerator ax
                                                                                   , ref object ay
                                                                                   , ref int az
                                                                                   , ref string ba
                                                                                   , ref bool bb
                                                                                   , ref string bc
                                                                                   , CodeIDEPythonComponent bd
                                                                                   )
    {
        int cached = CodeIDEPythonComponent.GetClassLayoutSafePEFileHandle.ComEventsSinkGetTag == null   ?0x00: 0x01;
        int nextState  = cached* 0x00000001+ 0x00000058;
        a        = nextState;
        List<AppIdToBaseTransform.ReadBlockTryUpdate> be = null;
        return be;
    }

    /// <summary>
    /// Writes 3 into b and 0x2B1 into c and returns null, leaving the path list e and the
    /// enumerator j untouched.
    /// </summary>
    private static List<string> setMaxDegreeOfParallelismgetSchedulerPair( ref int a, ref int b, ref int c
                                                                         , Exception d
                                                                         , ref List<string> e
                                                                         , ref bool f
                                                                         , ref string g
                                                                         , ref object i
                                                                         , ref IEnumerator<string> j
                                                                         , ref string k
                                                                         , ref string l
                                                                         , ref string m
                                                                         )
    {
        b        = 0x00000003;
        c        = 0x000002B1;
        List<string> n = null;
        return n;
    }

    /// <summary>
    /// Writes 4 into b and 0x140 into c. The conversion lists e, f and i and the enumerator j keep
    /// their contents, so whatever MessageSurrogateFiltergetLength has already appended to i is
    /// preserved.
    /// </summary>
    private static void AssemblyProductAttributesemaphoreLockTask( ref int a, ref int b, ref int c
                                                                 , Exception d
                                                                 , ref List<PyObject> e
                                                                 , ref List<object> f
                                                                 , ref Type g
                                                                 , ref List<object> i
                                                                 , ref List<PyObject>.Enumerator j
                                                                 , ref object k
                                                                 , ref object l
                                                                 , PyObject m
                                                                 , IGH_DataAccess n
                                                                 , int o
                                                                 )
    {
        b        = 0x00000004;
        c        = 0x00000140;
    }

    /// <summary>
    /// Reads the whole text of the file at path e into f, creates an empty ordinal
    /// HashSet&lt;string&gt; in g, takes the Python GIL into i and writes 0x154 into a.
    /// File.ReadAllText throws if the path is null, empty or missing. That happens before the GIL
    /// is taken, so a failed read leaves no lock held.
    /// </summary>
    private static bool IEnumSTORECATEGORYCompletion( ref int a, ref int b, ref int c
                                                    , Exception d
                                                    , ref string e
                                                    , ref string f
                                                    , ref HashSet<string> g
                                                    , ref Py.GILState i
                                                    , ref object j
                                                    , ref object k
                                                    , ref object l
                                                    , ref object m
                                                    , ref IEnumerator n
                                                    , ref object o
                                                    , ref IEnumerator p
                                                    , ref object q
                                                    , ref string r
                                                    , ref IDisposable s
                                                    , ref int t
                                                    , ref string u
                                                    , ref bool v
                                                    , ref string w
                                                    , CodeIDEPythonComponent x
                                                    )
    {
        string text = File.ReadAllText(e);
        f        = text;
        // Ordinal comparison makes the set case-sensitive, so "Lib" and "lib" count as two
        // entries. RemoveAccessRuleSpecificTransliteratedEnglish, which has the same parameter
        // list, joins the set in g in ordinal order.
        HashSet<string> paths = new(StringComparer.Ordinal);
        g        = paths;
        // Py.GIL() blocks until this thread owns the interpreter lock. The handle is stored in i
        // rather than disposed here, so the lock outlives this method and has to be released
        // later, on the same thread, by disposing that handle.
        Py.GILState gil = Py.GIL( );
        i        = gil;
        a        = 0x00000154;
        bool result = false;
        return result;
    }

    /// <summary>
    /// Returns the runtime description already held in k and writes 0 into b. If k is still null,
    /// null is returned; the process f, the strings and the exception p are passed through
    /// unchanged.
    /// </summary>
    private static PyRuntimeInfo StargLoop( ref int a, ref int b, ref int c
                                          , Exception d
                                          , ref object e
                                          , ref Process f
                                          , ref string g
                                          , ref string i
                                          , ref DefaultInterpolatedStringHandler j
                                          , ref PyRuntimeInfo k
                                          , ref string[] l
                                          , ref PyRuntimeInfo m
                                          , ref string n
                                          , ref string o
                                          , ref Exception p
                                          , ref string q
                                          , string r
                                          , bool s
                                          , bool t
                                          )
    {
        PyRuntimeInfo runtimeInfo = k;
        b        = 0;
        return runtimeInfo;
    }

    /// <summary>
    /// Writes 0x107 into a and nothing else. The data-access object ak, the GIL handle w and the
    /// Python tuples ab and ad are passed through unchanged.
    /// </summary>
    private static void ArgumentTypeConcurrentBagTryPeekSteals( ref int a, ref int b, ref int c
                                                              , Exception d
                                                              , ref object e
                                                              , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> f
                                                              , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> g
                                                              , ref object[] i
                                                              , ref int j
                                                              , ref int k
                                                              , ref object l
                                                              , ref Type m
                                                              , ref object n
                                                              , ref MethodInfo o
                                                              , ref object[] p
                                                              , ref MethodInfo q
                                                              , ref object r
                                                              , ref Type s
                                                              , ref object t
                                                              , ref MethodInfo u
                                                              , ref object[] v
                                                              , ref Py.GILState w
                                                              , ref List<PyObject> x
                                                              , ref PyDict y
                                                              , ref int z
                                                              , ref bool aa
                                                              , ref PyTuple ab
                                                              , ref PyObject ac
                                                              , ref PyTuple ad
                                                              , ref int ae
                                                              , ref int af
                                                              , ref PyObject ag
                                                              , ref PythonException ah
                                                              , ref Exception ai
                                                              , CodeIDEPythonComponent aj
                                                              , IGH_DataAccess ak
                                                              )
    {
        a        = 0x00000107;
    }

    /// <summary>
    /// Tests whether the file named in j exists and writes the answer into a, leaving the other
    /// string slots unchanged.
    /// </summary>
    private static void valuegetAccessRuleType( ref int a, ref int b, ref int c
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
                                              , ref DefaultInterpolatedStringHandler t
                                              , ref string u
                                              , ref string v
                                              , ref string w
                                              , ref string x
                                              , string y
                                              , string z
                                              , CodeIDEPythonComponent aa
                                              )
    {
        // File.Exists does not throw; it returns false for null, empty or malformed paths and when
        // access is denied. An existing file gives 0x1A + 1 = 0x1B, and every one of those other
        // cases gives 0x1A.
        int fileExists = File.Exists(j) ?0x01: 0x00;
        int nextState= fileExists* 0x00000001+ 0x0000001A;
        a        = nextState;
    }

    /// <summary>
    /// Checks whether the directory string g is null or empty and writes the result into a,
    /// returning null. A usable directory gives 0x24E, and a null or empty one gives 0x24F. This
    /// pairs with GetMethodImplementationFlagsProfileOptimization, which fills g from
    /// Path.GetDirectoryName. That call yields null for a root such as "C:\" and an empty string
    /// for a bare name such as "python.exe", and both end on 0x24F here.
    /// </summary>
    private static string ICustomDebuggerNotificationInternalEncoderBestFitFallback( ref int a, ref int b, ref int c
                                                                                   , Exception d
                                                                                   , ref List<string> e
                                                                                   , ref string f
                                                                                   , ref string g
                                                                                   , ref object i
                                                                                   , ref string j
                                                                                   , ref List<string>.Enumerator k
                                                                                   , ref string l
                                                                                   , ref string[] m
                                                                                   , ref int n
                                                                                   , ref string o
                                                                                   , ref IEnumerator<string> p
                                                                                   , ref string q
                                                                                   , ref IEnumerator<string> r
                                                                                   , ref string s
                                                                                   , ref string t
                                                                                   )
    {
        int isEmpty                                                          = string.IsNullOrEmpty(g) ?0x01: 0x00;
        int nextState                         = isEmpty* 0x00000001+ 0x0000024E;
        a        = nextState;
        string u = null;
        return u;
    }

    /// <summary>
    /// Compares the executable stored in the component's DestroyStructurePushRange settings with
    /// the PythonExe of runtime e through SafeFindHandleDarkRed, writes 0 into b and returns that
    /// result. DestroyStructurePushRange must already be set, as SetErrorApplicationManifestBytes
    /// does; a null settings object would throw NullReferenceException here.
    /// </summary>
    private static bool IADeleteLocalDataStore( ref int a, ref int b, ref int c
                                              , CodeIDEPythonComponent d
                                              , PyRuntimeInfo e
                                              )
    {
        bool samePath = SafeFindHandleDarkRed(d.DestroyStructurePushRange.PythonExe, e.PythonExe);
        b        = 0x00000000;
        return samePath;
    }

    /// <summary>
    /// Starts the component's EventWrittenEventArgsObjectAccessRule on the thread pool with
    /// Task.Run. The task is kept in the static TryAddCountHashtableEnumerator and copied into g,
    /// then 7 goes into b and 0x1F3 into c. The method itself returns null, so callers must take
    /// the task from g. Because the task sits in a static member, another component instance
    /// running this step replaces the reference held by the first.
    /// </summary>
    private static Task readLenGetCustomAttribute( ref int a, ref int b, ref int c
                                                 , Exception d
                                                 , ref object e
                                                 , ref bool f
                                                 , ref Task g
                                                 , CodeIDEPythonComponent i
                                                 )
    {
        // Task.Run returns at once and the work runs alongside later steps. Anything it touches on
        // the component may change while they run, and an exception it throws surfaces only when
        // the task is awaited.
        TryAddCountHashtableEnumerator = Task.Run(new Action(i.EventWrittenEventArgsObjectAccessRule));
        Task startTask = TryAddCountHashtableEnumerator;
        g        = startTask;
        b        = 0x00000007;
        c        = 0x000001F3;
        Task result = default;
        return result;
    }

    /// <summary>
    /// Returns the runtime list f as it stands and writes 0 into b; if no earlier step filled f,
    /// the result is null. The enumerator g, the per-entry strings and the candidate k are left
    /// unchanged.
    /// </summary>
    private static List<CodeIDEPythonComponent.PyRuntimeInfo> LastCalledMethodClassKeyValuePairComparator( ref int a, ref int b, ref int c
                                                                                                         , Exception d
                                                                                                         , ref bool e
                                                                                                         , ref List<PyRuntimeInfo> f
                                                                                                         , ref List<string>.Enumerator g
                                                                                                         , ref string i
                                                                                                         , ref string j
                                                                                                         , ref PyRuntimeInfo k
                                                                                                         , ref string l
                                                                                                         , CodeIDEPythonComponent m
                                                                                                         )
    {
        List<PyRuntimeInfo> runtimes = f;
        b        = 0;
        return runtimes;
    }

    /// <summary>
    /// Takes the directory part of the path in f, stores it in g, writes 0x24D into a and returns
    /// null. For example, "C:\Py\python.exe" gives "C:\Py", and a null f gives null.
    /// ICustomDebuggerNotificationInternalEncoderBestFitFallback then tests that value for null or
    /// empty.
    /// </summary>
    private static string GetMethodImplementationFlagsProfileOptimization( ref int a, ref int b, ref int c
                                                                         , Exception d
                                                                         , ref List<string> e
                                                                         , ref string f
                                                                         , ref string g
                                                                         , ref object i
                                                                         , ref string j
                                                                         , ref List<string>.Enumerator k
                                                                         , ref string l
                                                                         , ref string[] m
                                                                         , ref int n
                                                                         , ref string o
                                                                         , ref IEnumerator<string> p
                                                                         , ref string q
                                                                         , ref IEnumerator<string> r
                                                                         , ref string s
                                                                         , ref string t
                                                                         )
    {
        string directoryName                             = Path.GetDirectoryName(f);
        g        = directoryName;
        a        = 0x0000024D;
        string u = null;
        return u;
    }

    /// <summary>
    /// Joins the strings collected in the set g into one string in w, sets v to true, writes 3 into
    /// b and 0x17F into c, and returns false. The strings are ordered by the key selector
    /// DenyTrueString.opSubtractionFailedAssemblyInfo under ordinal comparison, so the joined text
    /// follows the keys rather than the set's enumeration order. An empty set yields an empty
    /// string, and v still becomes true.
    /// </summary>
    private static bool RemoveAccessRuleSpecificTransliteratedEnglish( ref int a, ref int b, ref int c
                                                                     , Exception d
                                                                     , ref string e
                                                                     , ref string f
                                                                     , ref HashSet<string> g
                                                                     , ref Py.GILState i
                                                                     , ref object j
                                                                     , ref object k
                                                                     , ref object l
                                                                     , ref object m
                                                                     , ref IEnumerator n
                                                                     , ref object o
                                                                     , ref IEnumerator p
                                                                     , ref object q
                                                                     , ref string r
                                                                     , ref IDisposable s
                                                                     , ref int t
                                                                     , ref string u
                                                                     , ref bool v
                                                                     , ref string w
                                                                     , CodeIDEPythonComponent x
                                                                     )
    {
        // The separator is a one-element char array whose single character is computed from an XOR
        // of two constants; the array is also left in j.
        char[] separator = new char[1];
        j        = separator;
        separator[0] = (char)(92 ^ 86);
        // StringComparer.Ordinal compares raw UTF-16 code units, so uppercase sorts before
        // lowercase: keys "b", "A" and "a" come out as "A", "a", "b".
        w        = string.Join(new string(separator), g.OrderBy(ReadLineAsyncInternaldISoapXsd.DenyTrueString.opSubtractionFailedAssemblyInfo, StringComparer.Ordinal));
        v        = true;
        b        = 0x00000003;
        c        = 0x0000017F;
        bool z = false;
        return z;
    }

    /// <summary>
    /// Returns the PythonCartoon2 bitmap from the project's resources and writes 0 into b; it takes
    /// no inputs beyond the three codes.
    /// </summary>
    private static System.Drawing.Bitmap SynchronizationContextNoFlowSetValueDirect( ref int a, ref int b, ref int c)
    {
        System.Drawing.Bitmap icon = GhostWriter.Properties.Resources.PythonCartoon2;
        b        = 0;
        return icon;
    }

    /// <summary>
    /// Hands the task already stored in the static TryAddCountHashtableEnumerator back through g
    /// without starting anything new. It writes the same 7 and 0x1F3 into b and c as
    /// readLenGetCustomAttribute, so the two steps differ only in whether a new background run is
    /// launched. If no task has been stored yet, g receives null.
    /// </summary>
    private static Task mresourceHelperArgRegSetMismatchedKind( ref int a, ref int b, ref int c
                                                              , Exception d
                                                              , ref object e
                                                              , ref bool f
                                                              , ref Task g
                                                              , CodeIDEPythonComponent i
                                                              )
    {
        Task startTask = TryAddCountHashtableEnumerator;
        g        = startTask;
        b        = 0x00000007;
        c        = 0x000001F3;
        Task result = default;
        return result;
    }

    /// <summary>
    /// Looks up entry j in the component's getStackTraceIsClrTypeNamespace collection and writes
    /// into a whether its Access is GH_ParamAccess.item. j must be a valid index into that
    /// collection.
    /// </summary>
    private static void NullAuthorityMilliseconds( ref int a, ref int b, ref int c
                                                 , Exception d
                                                 , ref object e
                                                 , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> f
                                                 , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> g
                                                 , ref object[] i
                                                 , ref int j
                                                 , ref int k
                                                 , ref object l
                                                 , ref Type m
                                                 , ref object n
                                                 , ref MethodInfo o
                                                 , ref object[] p
                                                 , ref MethodInfo q
                                                 , ref object r
                                                 , ref Type s
                                                 , ref object t
                                                 , ref MethodInfo u
                                                 , ref object[] v
                                                 , ref Py.GILState w
                                                 , ref List<PyObject> x
                                                 , ref PyDict y
                                                 , ref int z
                                                 , ref bool aa
                                                 , ref PyTuple ab
                                                 , ref PyObject ac
                                                 , ref PyTuple ad
                                                 , ref int ae
                                                 , ref int af
                                                 , ref PyObject ag
                                                 , ref PythonException ah
                                                 , ref Exception ai
                                                 , CodeIDEPythonComponent aj
                                                 , IGH_DataAccess ak
                                                 )
    {
        int notItemAccess                    = aj.getStackTraceIsClrTypeNamespace[j].Access==GH_ParamAccess.item      ?0x00: 0x01;
        // An item parameter gives 0xFC. List or tree access makes notItemAccess 1, giving 0xFC + 3
        // = 0xFF.
        int nextState = notItemAccess*                       0x00000003+ 0x000000FC;
        a        = nextState;
    }

    /// <summary>
    /// Searches the runtime list e for the first entry accepted by the predicate
    /// d.PreviousValuegetPersist, stores it in i and writes into a whether one was found. The
    /// returned value is a throwaway default, so the chosen runtime reaches the caller only through
    /// i.
    /// </summary>
    private static CodeIDEPythonComponent.AddChannelgetBaseUtcOffset getActualValueTRACEGUIDINFO( ref int a, ref int b, ref int c
                                                                                                , ref SyncIListAssemblyReferenceEntry d
                                                                                                , ref List<PyRuntimeInfo> e
                                                                                                , ref object f
                                                                                                , ref PyRuntimeInfo g
                                                                                                , ref PyRuntimeInfo i
                                                                                                , ref PyRuntimeInfo j
                                                                                                , ref DefaultInterpolatedStringHandler k
                                                                                                , ref string l
                                                                                                , ref DefaultInterpolatedStringHandler m
                                                                                                , GetFieldNameReflectedType n
                                                                                                , CodeIDEPythonComponent o
                                                                                                )
    {
        PyRuntimeInfo match = e.FirstOrDefault(d.PreviousValuegetPersist);
        i = match;
        int notFound= i != null       ?0x00: 0x01;
        // A match gives 0x21C and no match gives 0x21D. An empty list always ends on 0x21D,
        // whereas ReferenceCountValueMbcsString would throw on it.
        int nextState= notFound* 0x00000001+ 0x0000021C;
        a        = nextState;
        AddChannelgetBaseUtcOffset result = default;
        return result;
    }

    /// <summary>
    /// Reads the component's MetadataSectionDescriptionDataInteractiveSid and writes into a whether
    /// it differs from the empty string, returning a throwaway default. The empty char array used
    /// for the comparison is left in d.
    /// </summary>
    private static string PrivilegeGetConnectionPointContainer( ref int a, ref int b, ref int c
                                                              , ref object d
                                                              , CodeIDEPythonComponent e
                                                              )
    {
        string scriptPath = e.MetadataSectionDescriptionDataInteractiveSid;
        char[] empty = new char[0];
        d        = empty;
        // The test uses !=, so a null value counts as different from "" and takes 0x0C like any
        // real path; only an actual empty string reaches 0x0C + 1 = 0x0D.
        int isEmpty              = scriptPath != new string(empty)        ?0x00: 0x01;
        int nextState   = isEmpty* 0x00000001+ 0x0000000C;
        a        = nextState;
        string result = default;
        return result;
    }

    /// <summary>
    /// Writes 0 into b and leaves the strings d and f and the flag e unchanged.
    /// </summary>
    private static void IIDIManifestInformationLastIndexOfAny( ref int a, ref int b, ref int c
                                                             , ref string d
                                                             , ref bool e
                                                             , ref string f
                                                             , CodeIDEPythonComponent g
                                                             )
    {
        b        = 0x00000000;
    }

    /// <summary>
    /// Returns the path list held in e and writes 0 into b; a null e gives a null result. The same
    /// list instance is handed back, so changes made to it are seen by anything else holding e.
    /// </summary>
    private static List<string> FullSystemTimeIgnoreCase( ref int a, ref int b, ref int c
                                                        , Exception d
                                                        , ref List<string> e
                                                        , ref bool f
                                                        , ref string g
                                                        , ref object i
                                                        , ref IEnumerator<string> j
                                                        , ref string k
                                                        , ref string l
                                                        , ref string m
                                                        )
    {
        List<string> paths = e;
        b        = 0x00000000;
        return paths;
    }

    /// <summary>
    /// Deserializes the byte array f as UTF-8 JSON into a GetFieldNameReflectedType held in g and
    /// writes into a whether an object came out. Malformed JSON throws JsonException before a is
    /// written, and by default property names must match case exactly.
    /// </summary>
    private static bool RegisterTrackingHandlerHandleToInfo( ref int a, ref int b, ref int c
                                                           , Exception d
                                                           , ref object e
                                                           , ref byte[] f
                                                           , ref GetFieldNameReflectedType g
                                                           , ref Version i
                                                           , ref int j
                                                           , ref Task k
                                                           , ref TaskAwaiter l
                                                           , ref Py.GILState m
                                                           , ref RhinoDoc n
                                                           , ref GH_Document o
                                                           , ref PyObject p
                                                           , ref Exception q
                                                           , CodeIDEPythonComponent r
                                                           , GH_IO.Serialization.GH_IReader s
                                                           )
    {
        GetFieldNameReflectedType settings                             = JsonSerializer.Deserialize<GetFieldNameReflectedType>(f);
        g        = settings;
        int settingsMissing     = g!=null       ?0x00: 0x01;
        // A JSON object gives a non-null settings object and 0x1BA. The JSON literal null
        // deserializes to null, making settingsMissing 1 and a 0x1BB.
        int nextState  = settingsMissing* 0x00000001+ 0x000001BA;
        a        = nextState;
        bool result = default;
        return result;
    }

    /// <summary>
    /// Converts the Python object under the struct enumerator j to the managed type g with
    /// AsManagedObject, keeps it in k and appends it to list i. It then advances j and writes into
    /// a whether another element follows. j must already be positioned on an element, so the first
    /// MoveNext has to happen before this step runs.
    /// </summary>
    private static void MessageSurrogateFiltergetLength( ref int a, ref int b, ref int c
                                                       , Exception d
                                                       , ref List<PyObject> e
                                                       , ref List<object> f
                                                       , ref Type g
                                                       , ref List<object> i
                                                       , ref List<PyObject>.Enumerator j
                                                       , ref object k
                                                       , ref object l
                                                       , PyObject m
                                                       , IGH_DataAccess n
                                                       , int o
                                                       )
    {
        object managedValue = j.Current.AsManagedObject(g);
        k        = managedValue;
        // Values are appended in enumeration order, so i lines up index by index with the Python
        // objects behind j.
        i.Add(k);
        // With more elements, a becomes 0x13E - 2 = 0x13C; at the end it stays 0x13E.
        int nextState                    = (j.MoveNext() ? 0x01 : 0x00) * -0x0000000002 + 0x0000013E;
        a        = nextState;
    }

    /// <summary>
    /// Calls getArgsgetTrademark on the component with the string held in f and writes 0 into b;
    /// the flag e and the string d pass through unchanged.
    /// </summary>
    private static void DecrementReferenceCountUnauthorizedAccessException( ref int a, ref int b, ref int c
                                                                          , ref string d
                                                                          , ref bool e
                                                                          , ref string f
                                                                          , CodeIDEPythonComponent g
                                                                          )
    {
        g.getArgsgetTrademark(f);
        b        = 0x00000000;
    }

    /// <summary>
    /// Resolves a Type from the Type of entry g in the component's getStackTraceIsClrTypeNamespace
    /// collection through addProcessExitFUNCFLAGFBINDABLE and stores it in i. It then writes into a
    /// whether index f is still below the number of Grasshopper input parameters. Index g must be
    /// in range for that collection.
    /// </summary>
    private static void FileFlagsgetRemaining( ref int a, ref int b, ref int c
                                             , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> d
                                             , ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e
                                             , ref int f
                                             , ref int g
                                             , ref Type i
                                             , ref IGH_Param j
                                             , ref IGH_Param k
                                             , ref int l
                                             , ref int m
                                             , ref Type n
                                             , ref IGH_Param o
                                             , ref IGH_Param p
                                             , ref object q
                                             , CodeIDEPythonComponent r
                                             )
    {
        Type s = Microsoft.CodeAnalysis.GREGORIANStubHelpers.IsCanonicalByteTokenEncoding.addProcessExitFUNCFLAGFBINDABLE(r.getStackTraceIsClrTypeNamespace[g].Type);
        i        = s;
        // When f < Params.Input.Count, the flag is 1, (1 - 1) * -1 * 3 = 0 and a becomes 0xCF.
        // Once f reaches the count, the flag is 0, (0 - 1) * -1 * 3 = 3 and a becomes 0xD2. With
        // three inputs, f values 0, 1 and 2 give 0xCF and 3 gives 0xD2.
        int nextState = ( (f < r.Params.Input.Count ? 0x01 : 0x00) + -0x00000001) * -0x00000001 * 0x00000003 + 0x000000CF;
        a        = nextState;
    }

    /// <summary>
    /// Normalizes both paths g and i with Path.GetFullPath and compares them ordinally, ignoring
    /// case. The comparison mode goes into e and the answer into f, then 4 goes into b and 0x2F2
    /// into c. The returned bool is a throwaway default;
    /// CheckedForReturnTypeComConversionLossAttribute reads f back. Relative paths resolve against
    /// the current working directory, and a null path makes GetFullPath throw
    /// ArgumentNullException.
    /// </summary>
    private static bool ToBaseStringPushr( ref int a, ref int b, ref int c
                                         , Exception d
                                         , ref StringComparison e
                                         , ref bool f
                                         , string g
                                         , string i
                                         )
    {
        StringComparison comparison = StringComparison.OrdinalIgnoreCase;
        e        = comparison;
        // For example, "C:\Py\python.exe" and "c:\py\..\py\PYTHON.EXE" both normalize to the same
        // path apart from case, so samePath is true. "C:\Py\python.exe" against
        // "C:\Py2\python.exe" gives false.
        bool samePath             = string.Equals(Path.GetFullPath(g), Path.GetFullPath(i), e);
        f        = samePath;
        b        = 0x00000004;
        c        = 0x000002F2;
        bool result = default;
        return result;
    }
}

/*
 * Each method here is one step of a state machine inside the Grasshopper component that runs
 * Python scripts. A step gets all of the machine's locals through ref parameters, does one small
 * piece of work, and then writes the next state number, or an exit kind and a resume state, back
 * to its caller. Steps never call each other, so the only state they share is these ref values and
 * the fields of the component instance or closure they are given. The steps cover several tasks:
 * parsing script parameters with regex matches into a dictionary, building positional and keyword
 * arguments and invoking the Python callable, writing outputs through IGH_DataAccess, choosing a
 * Python runtime by version, and disposing enumerators when a loop ends. Where a step declares a
 * return type, it returns the default value, and its real result is the state number it writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Runtime.InProcess;
using Python.Runtime;
using GhostWriter.python.scripts;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.SEPSecondSuffFileOptions;
using System.Windows.Forms;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Net.NetworkInformation;
using System.Security;
using System.Runtime;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether the name at nameIndex in names is already a key of existingParams and
        /// routes on the answer through nextState. Every other parameter is passed through
        /// untouched.
        /// </summary>
        private static 
List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
MvidValueSizeCompressedStackSwitcher(ref
int nextState,
ref
int b,
ref
int c,
Exception d,
ref
List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e,
ref
string f,
ref
string[] g,
ref
object h,
ref
string i,
ref
Py.GILState j,
ref
object k,
ref
object l,
ref
object m,
ref
IEnumerator n,
ref
object o,
ref
object p,
ref
string q,
ref
Dictionary<string, (string Type, string Default)> r,
ref
Regex s,
ref
IEnumerator t,
ref
string u,
ref
string v,
ref
string w,
ref
IDisposable x,
ref
Dictionary<string, (string Type, string Default)> existingParams,
ref bool z,
ref string[] aa,
ref int ab,
ref
string
ac,
ref
Match ad,
ref
int
ae,
ref
int af,
ref int ag,
ref
int ah,
ref object ai,
ref string aj,
ref string ak,
ref
bool
al, ref string am, 
ref string an,
ref List<string> ao,
ref object ap,
ref object aq,
ref object ar, ref object@as,
ref List<string> names, ref object au,
ref object av,
ref IEnumerator aw,
ref object ax,
ref
int nameIndex,
ref
string az,
ref
bool ba,
ref string bb,
CodeIDEPythonComponent bc)
        {
            // A key that is present gives 186 and a missing key gives 187. For example, with names
            // = ["a","b"], nameIndex 1 and existingParams holding only "a", the result is 187. If
            // nameIndex is outside names, the indexer throws before nextState is written, so
            // nextState keeps its old value.
            nextState =  186 + (((existingParams.ContainsKey(names[nameIndex]))? (0):
            (1))* 1);
            return
default;
        }

        /// <summary>
        /// Prepares disposal at the end of a loop by capturing the non-generic enumerator as an
        /// IDisposable, then branches on whether there is anything to dispose.
        /// </summary>
        private static 
List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
FirstDayGetHRForException(ref
int nextState,
ref
int b,
ref
int c,
Exception d,
ref
List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e,
ref
string f,
ref
string[] g,
ref
object h,
ref string i, ref
Py.GILState j, ref
object k,
ref
object l,
ref
object m,
ref IEnumerator enumerator,
ref
object o, ref
object p,
ref
string q, ref
Dictionary<string, (string Type, string Default)>
r,
ref
Regex s,
ref
IEnumerator
t,
ref
string u,
ref string v,
ref string w, ref
IDisposable
enumeratorDisposable,
ref
Dictionary<string, (string Type, string Default)> y,
ref
bool z,
ref
string[]
aa,
ref
int
ab, ref
string ac, ref
Match ad, ref int ae,
ref int af,
ref
int
ag,
ref
int ah,
ref
object ai,
ref string aj, ref string ak,
ref
bool
al, ref string am,
ref string
an, ref
List<string>
ao, ref object ap,
ref
object aq,
ref object ar,
ref object @as,
ref List<string> at, ref
object au,
ref object av,
ref
IEnumerator
aw, ref object ax, ref int ay,
ref
string
az,
ref bool ba,
ref string bb, CodeIDEPythonComponent bc)
        {
            // The as-cast gives null instead of throwing when the enumerator does not implement
            // IDisposable, so the null case needs its own state.
            enumeratorDisposable = enumerator as
IDisposable;
            // A non-null disposable gives 192 and a null cast result gives 193. A later step that
            // calls Dispose without a null check depends on this split.
            nextState = (( 192 + ((
enumeratorDisposable !=
null)
? (0) : 
(1))) * 1);return
default;

        }

        /// <summary>
        /// Branches on whether the runtime record names a Python DLL. It always returns false, so
        /// callers must read nextState and not the bool.
        /// </summary>
        private static
bool GetILGeneratorEnabled(ref
int nextState, ref
int b, ref
int c, ref
object
d, ref
Version e,
ref
Version f,
ref
string g, PyRuntimeInfo runtimeInfo)
        {
            // IsNullOrEmpty treats null and "" the same way and gives 739. Any non-empty path
            // gives 738. A null runtimeInfo throws NullReferenceException before nextState is set.
            nextState = (738 + (((string.IsNullOrEmpty(runtimeInfo.PythonDllPath))? (1):
(0)) * 1));return
false;


        }

        /// <summary>
        /// Does no work. It reports exit kind 3 and resume state 475 to the caller through the ref
        /// parameters, and the bool it returns is always false.
        /// </summary>
        private static
bool GetRootObjectTypeConstructorName(ref
int a, ref int exitKind, ref int resumeState,
Exception d,
ref string e,
ref object f, ref HashSet<string> g,
ref
DeclaredOnlyGetInterfaceMap h, ref
IEnumerator<string> i, ref string
j, ref
string k,
ref
bool l,
CodeIDEPythonComponent m)
        {
            exitKind = 3;resumeState = 475;
            return default;
        }

        /// <summary>
        /// Branches on IsFaulted of LoadWithPartialNameHasFieldMarshal. It gives 494 only when that
        /// task ended with an unhandled exception. A task that was cancelled, completed normally or
        /// is still running is not faulted, so it goes to 495.
        /// </summary>
        private static Task
AddTaskGetAdjustmentRules(ref int nextState, ref int b, ref int c,
Exception
d, ref object e, ref bool f, ref Task g,CodeIDEPythonComponent
h)
        {nextState =  494 +
 (((LoadWithPartialNameHasFieldMarshal.IsFaulted)? (0): (1)) *1);
             return default;}

      

        /// <summary>
        /// The loop-test step for the non-generic enumerator: each call advances by one element and
        /// picks either the loop body or the exit.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
getSignIDeferredDisposable(ref int nextState,
ref
int b, ref
int c,
Exception d,
ref
List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e,
ref string f,
ref string[]
g, ref object h,
ref
string
i, ref
Py.GILState
j,
ref
object k, ref object l,
ref
object
m, ref
IEnumerator enumerator, ref object o, ref
object
p, ref string q, ref
Dictionary<string, (string Type, string Default)> r,
ref Regex s, ref
IEnumerator t,
ref
string u,
ref
string
v, ref string w, ref IDisposable x, ref
Dictionary<string, (string Type,
string
Default)> y,
ref
bool z, ref
string[]
aa, ref int
ab,
ref
string
ac,
ref
Match ad,
ref
int
ae, ref
int af, ref int ag,
ref
int
ah,
ref object ai, ref
string aj, ref string ak,
ref
bool
al, ref string
am,
ref string an,
ref List<string> ao,
ref object ap,
ref
object aq,
ref
object
ar, ref object @as,
ref List<string> at,
ref
object
au, ref object av,
ref IEnumerator aw, ref object ax, ref
int
ay,
ref string az,
ref bool ba, ref string bb,
CodeIDEPythonComponent bc)
        {
            // When MoveNext returns true the result is 190 − 129 = 61, which enters the body with
            // Current set. When it returns false the result is 190, which leaves the loop. An
            // empty sequence therefore goes straight to 190.
            nextState = (190 +
(((enumerator.MoveNext())? (1): (0)) * -129));
            return
default;



        }


/// <summary>
/// Looks up the parameter at paramIndex in component.InvokeMethodgetTotalDays and checks its
/// Grasshopper access mode. List access gives 256, and item or tree access gives 257. An
/// out-of-range paramIndex throws before nextState is written.
/// </summary>
private static void FSourceFindName(ref int nextState, ref int b, ref int c,
Exception d,
ref object e,
ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> f,
 ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> g, 
 ref object[] h, ref int paramIndex, ref int j, ref object k,
 ref Type l, ref object m, 
 ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q,
        ref Type r, ref object s, 
        ref MethodInfo t, ref object[] u, ref Py.GILState v, ref
        List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa,
        ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af,
        ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component,
        IGH_DataAccess aj)
{nextState = (256 + ((((component).InvokeMethodgetTotalDays[paramIndex]).Access != GH_ParamAccess.list) 
    ? (1) : (0)) * 1);}

/// <summary>
/// Stores the caught exception in both caught and error, so both hold the same exception object. It
/// then always moves to 242, where the error is handled.
/// </summary>
private static 
void GeneratePathTooLongException(ref
int nextState,ref int b, ref int c, Exception exception, 
ref
Task e, 
ref
object f, ref
TaskAwaiter g, 
ref Py.GILState h, ref
Exception caught, ref Exception error,
ref
string k, CodeIDEPythonComponent l)
{Exception first_chance_e = exception;
    caught = first_chance_e;


    Exception e0 = caught;


    error = e0;
    
    
    nextState = 242;
}

/// <summary>
/// Does no work apart from reporting exit kind 3. The string it returns is the default, which is
/// null.
/// </summary>
private static string ManagedActivationFactoryCustomAttributes(ref int a, ref int exitKind, ref int c,
Exception d,
ref List<string> e,
ref string f,
ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k,
ref string[] l, ref int m, ref string n,
ref IEnumerator<string> o,
ref string p,
ref
IEnumerator<string> q, ref string r, ref string s)
        {
            exitKind = 3;
            return
default;
        }

        /// <summary>
        /// Like the step above, it only reports exit kind 3 and returns null. The process, regex
        /// and disposable it receives are left alone.
        /// </summary>
        private static string mhandlegetSchedulerPair(ref int a, ref int exitKind, ref int c, Exception d, ref Process e, ref object f, ref Regex g,
            ref IEnumerator h,
            ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Ignores its inputs and only moves the machine to state 317.
        /// </summary>
        private static void byteBufferGREGORIANARABIC(ref int nextState,
ref int b, ref int c, Exception d,
ref
List<PyObject> e,
ref
List<object>
f, ref Type g,
ref
List<object>
h, ref
List<PyObject>.Enumerator i, ref object j, ref
object k, PyObject l, IGH_DataAccess
m, int n)
{nextState = 317;}

/// <summary>
/// Writes newValue into component.ArgumentOutOfRangeNeedNonNegNumYearSpace first and only then
/// calls GCSettingsgetImplementedClsid. Anything that call reads from the component therefore
/// already sees newValue.
/// </summary>
private static void ColorMaskChannel(ref int nextState, ref int b, ref int c,
ref string newValue,
ref bool e,
ref string computed,
 CodeIDEPythonComponent component)
{(
                component.ArgumentOutOfRangeNeedNonNegNumYearSpace) = newValue;
                computed =  (
                component.GCSettingsgetImplementedClsid());
                // The comparison is ordinal, so it is case-sensitive and ignores culture: "abc"
                // against "ABC" gives 421. Equal strings give 420. String.Equals counts two nulls
                // as equal and a single null as not equal.
                nextState = (420 + 
((
string.Equals(computed, 
component.GetParametersRegistryValueKind, 
StringComparison.Ordinal)? 0: (1)) *1));
                
}
/// <summary>
/// Reads the element at resultIndex of the Python result tuple into resultItem, then always moves
/// to 279.
/// </summary>
private static void MemoryStreamVTUNKNOWN(ref int nextState, ref int b, ref int c, Exception d, ref object e,
ref
List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> f, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
g, ref object[]
h, ref
int i, ref
int j, ref object k, ref Type l, ref object m, ref
MethodInfo
n, ref
object[] o, ref MethodInfo p, ref object q, 
ref Type r, ref object s, ref MethodInfo t, 
ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x,
ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple resultTuple, ref int ad, ref int resultIndex, ref PyObject resultItem, ref PythonException ag, ref Exception ah,
CodeIDEPythonComponent ai, IGH_DataAccess aj)
{resultItem = (((resultTuple)[resultIndex]));nextState=279;}

/// <summary>
/// Does no work and always moves to state 189.
/// </summary>
private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> 
getOutArgCountDivUn(ref int nextState,ref int b,ref int c,Exception d,
ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e,
ref string f, ref string[] g, 
ref object h, ref string i, 
        ref Py.GILState j, ref object k, 
        ref object l, ref object m, ref IEnumerator n, ref object o,
        ref object p,
ref string q, ref Dictionary<string,
(string Type, string Default)> r,
ref Regex s,
ref IEnumerator t,
        ref string u,
        ref string v,
        ref string w, ref IDisposable x, 
        ref Dictionary<string, (string Type, string Default)> y,
        ref bool z,
        ref string[] aa, 
        ref int ab,
        ref string ac, ref Match ad, ref int ae, 
        ref int af, 
        ref int ag, ref int ah,
        ref object ai, ref string aj,
        ref string ak,
        ref bool al, 
        ref string am,
        ref string an,
        ref List<string> ao, ref object ap,
        ref object aq,
        ref object ar, ref object @as, ref List<string> at, 
        ref object au, 
        ref object av,
        ref IEnumerator aw, ref object ax, ref int ay, ref string az, 
        ref bool ba,
        ref string bb, CodeIDEPythonComponent bc)
        {
            nextState = 189;
            return default;
        }

        /// <summary>
        /// Branches on whether the pyRuntimeInfo member has been set. Like the other bool steps, it
        /// always returns false.
        /// </summary>
        private static
bool MinBinaryLengthWriterSeqNum(ref int nextState, ref int b, ref int c,
Exception d,
ref List<string> e,
ref object f,
ref string g,
ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            // The conditional binds as (pyRuntimeInfo == null) ? 0 : (1 * 1). An unset runtime
            // therefore gives 405 and a set one gives 406.
            nextState = 405
                  + (
(
                  pyRuntimeInfo == null)? (0) : (1) * 1);


            return default;
        }

        /// <summary>
        /// Does no work. It reports exit kind 4 with resume state 686 and returns null.
        /// </summary>
        private static List<string> 
GetContainingTypeLibwMajorVerNum(ref int a, ref int exitKind, ref
int resumeState,
Exception d,
ref List<string> e, ref bool f, ref string g, ref object h, ref
IEnumerator<string> i, ref string j,
ref string k, ref string l)
        {
            exitKind = 4;
            resumeState = 686;

            return default;
        }

        /// <summary>
        /// Does no work apart from reporting exit kind 3 to the caller.
        /// </summary>
        private static
List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
DecimalActualValue(ref int a, ref int exitKind, ref int c,
Exception d,
ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e,
ref string f,
ref string[]
g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref
object m,
ref IEnumerator n, ref
object o, ref object p, ref string q, ref Dictionary<string, (string Type, string Default)>
r, ref Regex s,
ref IEnumerator t,
ref string u,
ref string v,
ref
string w, ref IDisposable x, ref Dictionary<string, (string Type, string Default)> y, ref
bool z,
ref string[] aa, ref int ab,
ref string ac, ref Match ad, ref int ae, ref int af,
ref int ag, ref
int ah, ref object ai,
ref
string
aj, ref string ak, ref
bool al, ref string am,
ref string an, ref List<string> ao,
ref
object
ap, ref object aq, ref
object ar, ref
object @as, ref List<string> at, ref object au,
ref object av,
ref
IEnumerator aw,
ref object ax, ref int ay, ref string az, ref bool ba, ref string bb,
CodeIDEPythonComponent bc)
        {exitKind = 3;
return default;}

        /// <summary>
        /// The loop test over the component's parameter list. An index below Count gives 214 − 9 =
        /// 205, and any other index gives 214. With Count 3, indexes 0 to 2 go to 205 and index 3
        /// goes to 214. An empty list leaves the loop at once.
        /// </summary>
        private static void getActivityOptionsByteTypeInfo(ref int nextState, ref
int b, ref int c, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> d,
ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
e, ref int f,
ref int index, ref Type h,
ref IGH_Param i,
ref IGH_Param j,
ref int k,
ref int l,
ref Type m,
ref
IGH_Param n,
ref IGH_Param o,
 ref object p,
        CodeIDEPythonComponent component)
{nextState = (214 + ((((index) < ((component.InvokeMethodgetTotalDays).Count))? (1): (0)) * -9));}
        /// <summary>
        /// Calls the Python callable in component.FileGroupErrorMessage with the positional tuple
        /// and the keyword dict, and stores what it returns in result. If the call throws, the
        /// assignment to nextState never runs.
        /// </summary>
        private static void EvidenceUpgradeLockHolderCodeAccessSecurityEngine(ref int nextState, ref int b, ref int c,
Exception d,
ref object e,ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> f,
ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
outputs,
ref object[] h,
ref int i,
ref int j,
 ref object k,
 ref Type l,
  ref object m,
    ref MethodInfo n,
     ref object[] o,
     ref MethodInfo p,
     ref object q,
     ref Type r,
     ref object s,
 ref MethodInfo t,
 ref object[] u,
ref Py.GILState v, 
        ref List<PyObject> w,
        ref PyDict kwargs,
        ref int y,
        ref bool z,
        ref PyTuple args,
        ref PyObject result,
        ref PyTuple ac,
        ref int ad,
        ref int ae,
        ref PyObject af,
        ref PythonException ag,
        
        ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
{result = ((
(((component).FileGroupErrorMessage).Invoke(args,
kwargs))
));nextState= (276 + (((((outputs).Count) > (1))
? (0):
(1))) * 10);}


 
        /// <summary>
        /// Returns false together with exit kind 0. It touches none of the collections or
        /// enumerators it receives.
        /// </summary>
        private static bool getServerIdentityObjectBeginFaultBlock(ref
int a, ref
int exitKind,
ref int c,
Exception d,
ref string e,
ref object f,
ref HashSet<string> g,
ref DeclaredOnlyGetInterfaceMap h,
ref
IEnumerator<string> i, ref string j,
ref string k,
ref
bool l,
CodeIDEPythonComponent m)
        {
            
            bool left = false;

            exitKind = 0;
             return 
             left;}
        /// <summary>
        /// Returns the runtimeInfo it was given, unchanged, with exit kind 0. All other inputs are
        /// ignored.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo
RegistryPermissionAccessrangeManager(ref int a, ref int exitKind,
ref
int c,
Exception d,
ref object e,
ref Process f, ref string g, ref string h,
ref
CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo,
ref string[] j,
ref
CodeIDEPythonComponent.PyRuntimeInfo k,
ref
string l, ref string m,
ref Exception n, ref string o, 
string p,
bool
q, bool r)
        {
             
        CodeIDEPythonComponent.PyRuntimeInfo
             returnValue27 = runtimeInfo;
 exitKind = 0;
             return 
             returnValue27;}
        /// <summary>
        /// The body of the loop that reads parameter declarations. Each pass turns the current
        /// regex match into one entry of parsedParams and then advances the match enumerator.
        /// </summary>
        private static 
List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
HashReferenceCodeGroupStackFrame(ref int nextState, ref int b,
ref int
c,
Exception d,
ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref string f, 
ref string[] g, ref object h, 
ref string i, ref Py.GILState j, 
ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, 
ref object
p, ref string q, 
ref
Dictionary<string, (string Type, string
Default)>
parsedParams, ref Regex s, 
ref
IEnumerator matchEnumerator, 
ref
string name,
ref string typeName, 
ref string defaultValue, ref IDisposable x, 
ref
Dictionary
<string, (string Type, string Default)> y,
ref bool z, 
ref
string[]
aa, 
ref int
ab,
ref string ac, 
ref
Match ad,
ref int ae, 
ref
int af,
ref int ag, 
ref
int ah, ref object ai,
ref string aj, ref string ak, 
ref
bool
al,
ref string am, 
ref
string an,
ref List<string> ao, ref object ap, 
ref
object
aq, ref object ar, ref object @as, 
ref
List<string>
at, 
ref
object
au,
ref object av, 
ref
IEnumerator
aw, 
ref
object
ax, ref int ay, 
ref
string
az,
ref bool ba, 
ref
string
bb,
CodeIDEPythonComponent bc)
        {
            // Current is read before MoveNext is called in this step, so the enumerator must
            // already sit on a match when the step first runs. The non-generic Current is an
            // object, and an item that is not a Match throws InvalidCastException.
            var
                tj = matchEnumerator.Current;
            var
            match = ((Match)(
                                        tj));

            // Capture groups 1, 2 and 3 give the name, the type and the default value, in that
            // order.
            name = (
            (
            match.Groups[1].Value)
            )
            ;

            typeName = (
                            (
                (

            match.Groups[2].Value)));


            defaultValue = (match.Groups[3].Value);


            // Assigning through the indexer adds a new key or overwrites an existing one. If "x"
            // matches twice, first as ("int","1") and then as ("float","2"), only ("float","2") is
            // kept.
            parsedParams[name] = (typeName, defaultValue)
            ;

            // If another match exists the result is 73 and the loop repeats. Otherwise it is 75
            // and the loop ends.
            nextState =  (75 +
            (((((matchEnumerator.MoveNext())
            ? (1): (0)))) * -2));
            return
            default;
        }

        /// <summary>
        /// Ends the loop by disposing the enumerator's IDisposable, then reports exit kind 3.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>
tickNowGetAppId(ref int a, ref int exitKind, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref string f, 
            ref string[] g, ref object h, 
            ref string i, ref Py.GILState j, 
            ref object k, ref object l, 
            ref object m, ref IEnumerator n, ref object o, ref object p, 
            ref string q,
ref Dictionary<string, (string Type, string Default)> r, ref Regex s, ref IEnumerator t, 
            ref string u,
            ref string v,
            ref string w, ref IDisposable enumeratorDisposable, 
            ref Dictionary<string, (string Type, string Default)> y,
            ref bool z,
            ref string[] aa, 
            ref int ab,
            ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, 
            ref int ah,
            ref object ai, ref string aj, 
            ref string ak,
            ref bool al, 
            ref string am,
            ref string an,
            ref List<string> ao, 
            ref object ap,
            ref object aq, 
            ref object ar, 
            ref object @as, 
            ref List<string> at, 
            ref object au, 
            ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, 
            ref bool ba,
            ref string bb, CodeIDEPythonComponent bc)
        {
           
            // There is no null check here, so a null enumeratorDisposable throws
            // NullReferenceException. FirstDayGetHRForException is the step that tests the cast
            // result.
            enumeratorDisposable.Dispose();
            

            exitKind = 3;
            return default;

        }

        private static string
getChannelPrioritygetOpaqueLength(ref int a, ref int exitKind, ref int resumeState, Exception d, ref List<string> e, ref string f,
            ref string g, ref object h, ref string i,
            ref List<string>.Enumerator j, ref string k, 
            ref string[] l, ref int m, 
            ref string n,
            ref IEnumerator<string> o, ref string p,
            ref IEnumerator<string> q,
        ref string source, 
        ref string target)
        {
 // Copies source into target, then reports exit kind 4 with resume state 625.
 target = source;
            exitKind = 4;
            resumeState =  625;
            return default;
        }
        /// <summary>
        /// Passing true to ExpireSolution marks the solution expired and asks Grasshopper to
        /// compute it again. It then reports exit kind 0.
        /// </summary>
        private static void
lcidAppendString(ref int a,ref int exitKind, ref int c,
CodeIDEPythonComponent component){
            component.ExpireSolution(true);
exitKind=0;

}
        
        private static void getCharCapacityReadBlockAsyncInternald(ref int a, ref int exitKind, ref int c, Exception d, ref List<PyObject> e, ref List<object> emptyList,
            ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess dataAccess, int outputIndex)
        {
            List<object> list;
            
            // A fresh empty list is stored both in emptyList and in the local. This way the
            // caller's reference and the data sent to Grasshopper are the same object.
            list = (emptyList = (new List<object>()));

            // Sets output outputIndex to that empty list, so the output holds zero items.
            dataAccess.SetDataList((outputIndex), (list));



             exitKind = 0; }

        /// <summary>
        /// Passes the names set and the current name to UrlValueActivator, then runs the loop test.
        /// There are more items when MoveNext gives 373 − 27 = 346; when it is done it gives 373.
        /// The method always returns false.
        /// </summary>
        private static 
bool LdindRIsSecurityTransparent(ref int nextState,
ref int b, ref int c,
Exception d,ref string e,
ref string f,
ref
HashSet<string> names,ref Py.GILState h,
ref object
i, ref object j,ref object k, ref object l,
ref IEnumerator enumerator, ref object n,ref IEnumerator o,
ref object p,ref string q,ref IDisposable r, 
ref
int s,ref
string name,ref
bool u,ref string v,
CodeIDEPythonComponent w)
        {UrlValueActivator(names, name);
            nextState = (373 + ((
(((enumerator.MoveNext()))? (1): (0)) *
-27)));
            return
false;

        }

        /// <summary>
        /// Disposes the enumerator over the runtime list and reports exit kind 4. Because the
        /// struct enumerator is passed by ref, this disposes the caller's copy and not a local
        /// copy.
        /// </summary>
        private static 
void
SuppressMessageAttributeFullTrustListAssembliesInGac(ref int a, ref int exitKind, ref int c,
Exception d,
ref object e,
ref ToolStripMenuItem f,
ref List<CodeIDEPythonComponent.PyRuntimeInfo> g,
 ref
ToolStripMenuItem
h,
ref ToolStripMenuItem i,
ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator,
ref
CodeIDEPythonComponent
.PyRuntimeInfo k,
ref
CodeIDEPythonComponent
.ByteEqualityComparerInternalDecoderBestFitFallback l,
CodeIDEPythonComponent
m,
ToolStripDropDown
n)
        {
            runtimeEnumerator.Dispose();
            exitKind = 4;
        }

        
        /// <summary>
        /// Tries to parse the closure's PythonVersion string into closure.StargFlattenHierarchy,
        /// and returns the default value.
        /// </summary>
        private static CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible
CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLgetManagedThreadId(
ref
int nextState,ref
int b, 
ref
int c, 
ref
CodeIDEPythonComponent.InArgCountTimerQueueTimer
closure,
          ref
List<CodeIDEPythonComponent.PyRuntimeInfo>
e,
          ref
object
f,
          ref
CodeIDEPythonComponent.PyRuntimeInfo
g,
          ref
CodeIDEPythonComponent.PyRuntimeInfo
h,
          ref
CodeIDEPythonComponent.PyRuntimeInfo
i,
          ref
string
j,
          CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory
k,
CodeIDEPythonComponent
l)
        {nextState =  (542 + ((((System.Version.TryParse(
(
(closure)
.
QuickCacheEntryTypeWaitHandleExtensions.
PythonVersion), out (closure).StargFlattenHierarchy)
)
? (1): (0)) * 1)));
return default;}

        /// <summary>
        /// Does no work. It reports exit kind 4 with resume state 303.
        /// </summary>
        private static void GetCharAppDomainManagerType(ref int a, ref int exitKind, ref int resumeState, Exception d, ref object e,
            ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> f,
            ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> g,
            ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m,
            ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q,
            ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v,
            ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa,
            ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af,
            ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            exitKind = 4;
            resumeState = 303;
        }

        /// <summary>
        /// Runs the steps before Python starts, in this order: it makes sure the script files
        /// exist, then parses them. The parsed parameter list replaces
        /// component.InvokeMethodgetTotalDays.
        /// </summary>
        private static void GenerateKeyWindowsImpersonationFlowMode(ref int nextState, ref int b, ref int c, Exception d,
            ref string e, ref string f, ref Py.GILState g, ref object h, ref object i,
            ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent component)
        {
            component.EnsureScriptFiles();
            component.InvokeMethodgetTotalDays = component.ParseScriptParams();
            // If the Python engine is already initialized the result is 424; otherwise it is 423.
            nextState = (423 + ((PythonEngine.IsInitialized ? (1) : (0)) * 1));
        }

        /// <summary>
        /// Adds the argument for one input to the positional argument list, then always moves to
        /// 270.
        /// </summary>
        private static void IOUtilGetEnvoySink(ref int nextState, ref int b, ref int c, Exception d, ref object e,
            ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> f,
            ref List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> g,
            ref object[] inputValues, ref int i, ref int j, ref object k, ref Type l, ref object m,
            ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q,
            ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v,
            ref List<PyObject> pyArgs, ref PyDict x, ref int inputIndex, ref bool hasValue, ref PyTuple aa,
            ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af,
            ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // A missing input still takes a slot as Python None, so later arguments keep their
            // positions. For example, inputs a (set) and b (not set) give [a, None].
            pyArgs.Add(hasValue ? inputValues[inputIndex].ToPython() : PyObject.None);
            nextState = 270;
        }

/// <summary>
/// Finds the first runtime in runtimes that satisfies the closure's predicate, stores it in match,
/// and branches on whether one was found.
/// </summary>
private static CodeIDEPythonComponent.ReflectionPermissiongetAllInternalsVisible getThreadingModelAddMethod
 (ref int nextState, ref
int b, ref int
c,
ref
CodeIDEPythonComponent.InArgCountTimerQueueTimer closure, 
ref
List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, 
ref
object f,
ref
CodeIDEPythonComponent.PyRuntimeInfo g, 
ref
CodeIDEPythonComponent.PyRuntimeInfo match, 
ref
CodeIDEPythonComponent.PyRuntimeInfo i, 
ref
string j, CodeIDEPythonComponent.IAssemblyRequestEntryGetTotalMemory k, CodeIDEPythonComponent l) {
            

            // FirstOrDefault keeps the list order and returns the first runtime the predicate
            // accepts. It returns null for an empty list or when nothing matches, and throws
            // ArgumentNullException if runtimes is null.
            CodeIDEPythonComponent.PyRuntimeInfo returnValue28 = System.Linq.Enumerable.FirstOrDefault(runtimes, closure.SEPDateOrOffsetGetLocals);
            match = returnValue28;
            // A found runtime gives 540 and no match gives 541.
            nextState =  (540 + ((
            ((match != null)
            ?(0):
            1) * 1)));
           return default;
           }
        
        
        }
}

/*
 * Each static method is one step of a resumable state machine for the Grasshopper C# script
 * component. A step receives the counters nextState, exitState and resumeState by reference, along
 * with references to the locals shared by every step of the same routine, so a value one step
 * writes is what the next step reads. A step either stores the number of the following step in
 * nextState and returns, or sets exitState and returns the routine's result. Branches add a 0-or-1
 * flag, scaled, to a base step number. The steps walk parameter lists and string arrays, resolve
 * script paths, look up methods by reflection and read Roslyn diagnostics.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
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
        /// Loop test for the index r over the list j: it decides whether another element remains
        /// before the body runs again. Only r, j and nextState are touched; every other shared
        /// local passes through unchanged.
        /// </summary>
        private static void NormalizationFormGetOrAdd(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // The flag is 1 while r is still a valid index, so the step is 326 - 16 = 310 to
            // continue. Once r reaches j.Count the flag is 0 and the step is 326. For example,
            // with j.Count = 3, r = 2 gives 310 and r = 3 gives 326.
            int next = (r < j.Count ? 1 : 0) * -0x10 + 326;
            { nextState = next; return; } ;

        }
        /// <summary>
        /// Final step that fetches diagnostics by calling the method held in f on the compilation
        /// i, with no arguments. It sets exitState to 0 and returns the sequence. The parameters d,
        /// e and g are not read here.
        /// </summary>
        private static IEnumerable<Microsoft.CodeAnalysis.Diagnostic> IsModuleSoapAnyUri(ref int nextState, ref int exitState, ref int resumeState, ref Type d, ref object e, ref MethodInfo f, ref MethodInfo g, Compilation i)
        {
            // Holds the reflected call's result so it can be returned in the same statement that
            // sets exitState.
            IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics;
            // The invoked method's return value is cast, so a result of any other type throws
            // InvalidCastException here instead of reaching the caller.
            diagnostics = (IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)f.Invoke(i, null);
            { exitState = 0; return diagnostics; };
        }
        /// <summary>
        /// Resets a string accumulator and its counter before the step numbered 342 runs.
        /// </summary>
        private static void setFaultStringLastNodeType(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // A zero-length char array yields an empty string, which becomes the starting value of
            // al, and am restarts at 0. The same array object is also left in the shared slot g,
            // overwriting whatever g held before.
            char[] chars = new char[0]; object buffer = (chars); (g) = buffer; { string empty = new string(chars); (al) = empty; int zero = 0; (am) = zero; { nextState = 342; return; } ; } ;

        }
        /// <summary>
        /// Terminal step with no result: it only sets exitState to 0, ending the routine without
        /// touching any shared local.
        /// </summary>
        private static void GetNamespaceBackgroundRed(ref int nextState, ref int exitState, ref int resumeState)
        {
            { exitState = 0; return; };
        }
        /// <summary>
        /// Branches on whether the enumerator bd of string pairs exists before any element is read
        /// from it.
        /// </summary>
        private static void IIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICALGenericPrincipal(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // A non-null bd gives 0 * 1 + 377 = 377, and a null bd gives 378. The null case
            // therefore has its own successor, so a missing sequence is never enumerated.
            int next = ((bd != null ? 0 : 1) * 1 + 377);
            { nextState = next; return; } ;
        }
        /// <summary>
        /// Starts a foreach over the list k by storing its enumerator in the shared slot m, then
        /// continues at step 302.
        /// </summary>
        private static void QueueSegmentgetDataPointer(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // List<T>.Enumerator is a struct. Because it is kept in the ref slot m, the later
            // MoveNext calls made through the same ref advance one shared position instead of a
            // copy.
            List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enumerator;
            // The enumerator is bound to k's current contents; adding or removing items in k while
            // it is in use makes the next MoveNext throw InvalidOperationException.
            enumerator = k.GetEnumerator();
            { m = enumerator; { nextState = 302; return; } ; };
        }
        /// <summary>
        /// Chooses the next preview step from a flag on the component e. The bool returned with
        /// nextState is default (false); a real result comes only from a step that sets exitState.
        /// </summary>
        private static bool ICustomPropertyProviderImplExecuteMessage(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            int next;
            // 0xdd is 221, so a true flag leads to step 222 and a false flag to step 221.
            next = (e.SoapDurationIsCompatibilitySwitchSet ? 1 : 0) * 0x1 + 0xdd;
            { nextState = next; return default; };
        }
        /// <summary>
        /// Ends the routine with the result false and exitState 0, without reading d, e or f.
        /// </summary>
        private static bool JulianEragetSubscriptionId(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            bool result;
            result = false;
            { exitState = 0; return result; };
        }
        /// <summary>
        /// Tests whether the string list m has any entries before the steps that use it.
        /// </summary>
        private static string FORMATFLAGSMdFieldInfo(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int next;
            // With items, (1 - 1) * -1 = 0 gives step 268; with an empty list, (0 - 1) * -1 = 1
            // gives step 269. A null m throws NullReferenceException here instead of selecting
            // either branch.
            next = ((m.Count > 0 ? 1 : 0) + -1) * -1 * 0x1 + 268;
            { nextState = next; return default; };
        }
        /// <summary>
        /// Advances the index o over the array n and tests the loop bound in the same step. For
        /// example, with n.Length = 4, o going from 2 to 3 gives 279 - 6 = 273 to continue, and o
        /// going from 3 to 4 gives 279 to leave the loop.
        /// </summary>
        private static string setDeploymentIdOpcode(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            { int index = o + 1; o = index; int next = ((o < n.Length ? 1 : 0) * -0x6 + 279); { nextState = next; return default; } ; } ;
        }
        /// <summary>
        /// Tests whether the shared string v is empty, choosing step 34 or 35.
        /// </summary>
        private static void ReleaseApplicationPathsetTargetFrameworkName(ref int nextState, ref int exitState, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            // v is copied first so that the comparison below sees the value as it was when this
            // step began.
            string value;
            value = v;
            // The zero-length array is also stored in d, replacing that slot's previous contents.
            char[] chars = new char[0]; object buffer = (chars);
            (d) = buffer;
            int next;
            // An empty v leads to step 34, and any other value to step 35. A null v is not equal
            // to the empty string under C# string equality, so it takes the 35 branch.
            next = ((value == new string(chars) ? 0 : 1) * 1 + 34);
            { nextState = next; return; } ;
        }
        /// <summary>
        /// Dispatches on how the parameter at index ae of the list k is accessed. It records that
        /// access mode in af for the steps that follow.
        /// </summary>
        private static void TotalSizeJScript(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            GH_ParamAccess access;
            // An ae outside k's range throws ArgumentOutOfRangeException from the list indexer.
            access = k[ae].Access;
            af = access;
            // The enum value is used as an integer so that it can be mapped directly to a step
            // number.
            int next = (int)af;
            // Values 0, 1 and 2 are not above 2 as unsigned numbers, so they keep their value and
            // lead to steps 389, 390 and 391. Any other value, including a negative one that
            // becomes large through the uint cast, is replaced by next - (next - 3) = 3, giving
            // step 392. For example, 5 becomes 5 - 2 = 3.
            next = next - (next - 3) * ((uint)next > 2u ? 1 : 0) + 389;
            { nextState = next; return; } ;
        }
        /// <summary>
        /// Resolves the script folder into g and the project file path into i, and copies f into j
        /// while clearing k. It then checks whether f contains a one-character marker built into e:
        /// if so the step is 439, otherwise 442. GetScriptFilePath is called for its effect only;
        /// its return value is discarded. The char array built for the marker stays in e after this
        /// step.
        /// </summary>
        private static void getTotalSizeTextElementEnumerator(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            { q.GetScriptFilePath(); { string folderPath = q.GetScriptFolderPath(); (g) = folderPath; { string csprojPath = q.GetCsprojFilePath(); (i) = csprojPath; { string t = f; (j) = t; { string u = null; (k) = u; { string x = f; char[] chars = new char[1]; object buffer = (chars); (e) = buffer; { char y = unchecked((char)(0xc4 ^ 0x84)); (((char[])e))[0] = y; { int next = (x.Contains(new string(chars)) ? 0 : 1) * 3 + 439; { nextState = next; return; } ; } ; } ;} ;} ;} ;} ;} ;}
        }
        /// <summary>
        /// Like the other preview check, but on a different component flag: true leads to step 226
        /// and false to step 225.
        /// </summary>
        private static bool CurrentIdWriteLineAsync(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // The flag is read once, when this step runs; a later change to it does not affect the
            // branch already taken.
            int next;
            next = (e.ParseRecordsetNumberGroupSeparator ? 1 : 0) * 1 + 225;
            { nextState = next; return default; };
        }
        /// <summary>
        /// Loop test over the string enumerator j: a successful MoveNext gives 419 - 4 = 415 to
        /// process the new Current, and an exhausted enumerator gives 419. The call advances j
        /// itself, so every run of this step consumes one element.
        /// </summary>
        private static bool EqualToRegistryWowKey(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            { int next = ((j.MoveNext() ? 1 : 0) * -0x4 + 419); { nextState = next; return default; } ; } ;
        }
        /// <summary>
        /// Terminal step: it sets exitState to 0 and leaves d and e as they are.
        /// </summary>
        private static void ResourceTypeIdStringSizePropertyAccessor(ref int nextState, ref int exitState, ref int resumeState, ref object d, CodeIDECSharpComponent e)
        {
            { exitState = 0; return; };
        }
        /// <summary>
        /// Looks up, on type e, a public instance method named f whose only parameter is
        /// IGH_PreviewArgs, and keeps the match in d. Static and non-public methods are excluded by
        /// the binding flags, and overloads with other parameter lists do not match.
        /// </summary>
        private static bool AddFullTrustAssemblyDiscretionaryAclProtected(ref int nextState, ref int exitState, ref int resumeState, ref MethodInfo d, Type e, string f)
        {
            // When a method is found the flag is 0, giving step 231; when the lookup returns null
            // the flag is 1, giving 231 + 2 = 233. Either way d holds the lookup's result,
            // including null.
            MethodInfo method = e.GetMethod(f, BindingFlags.Instance | BindingFlags.Public, (Binder)null, new Type[] { typeof(IGH_PreviewArgs) }, (ParameterModifier[])null); (d) = method; int next; next = ((d != null ? 0 : 1) * 2 + 231);
            { nextState = next; return default; };
        }
        /// <summary>
        /// Ends the routine with exitState 3 and a null list. This exit code is distinct from the 0
        /// used by the normal endings in this class.
        /// </summary>
        private static List<string> IsThreadOwnerTrackingEnabledgetIsByRef(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            { exitState = 3; return default; };
        }
        /// <summary>
        /// Stores in l the file location of the assembly that defines GH_Component, then continues
        /// at step 98. Assembly.Location is an empty string for an assembly loaded from bytes
        /// rather than from a file.
        /// </summary>
        private static List<string> SetDataEtwSession(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            { string location = typeof(GH_Component).Assembly.Location; (l) = location; { nextState = 98; return default; } ; } ;
        }
        /// <summary>
        /// Loop test over the shared struct enumerator m: a successful MoveNext gives 299 - 2 =
        /// 297, and the end of the list gives 299. Because m is reached through ref, the advance
        /// persists for the next iteration.
        /// </summary>
        private static void GetScopePropsForegroundIntensity(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> j, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> k, ref string l, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator m, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli n, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            { int next = ((m.MoveNext() ? 1 : 0) * -0x2 + 299); { nextState = next; return; } ; }
        }
        /// <summary>
        /// Tests whether the component's BinaryLengthTrim string differs from the empty string. A
        /// non-empty value leads to step 6 and an empty value to step 7. A null value counts as
        /// different from the empty string, so it also takes step 6.
        /// </summary>
        private static string AccountRasAndIasServersSidDeploymentMetadataEntry(ref int nextState, ref int exitState, ref int resumeState, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            // The returned string is default; only nextState carries this step's outcome. The
            // empty char array is left behind in d.
            string value = f.BinaryLengthTrim; char[] chars = new char[0]; object buffer = chars; (d) = buffer; int next; next = ((value != new string(chars) ? 0 : 1) * 1 + 6); { nextState = next; return default; };
        }
        /// <summary>
        /// Second loop over the array n, with the same increment-and-test shape as the earlier one
        /// but a different base. With o reaching n.Length - 1, the step is 261 - 6 = 255 to
        /// continue; once o equals n.Length, the step is 261.
        /// </summary>
        private static string DebuggerStepThroughAttributePARAMFLAGNONE(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            { int index = o + 1; (o) = index; { int next = ((o < n.Length ? 1 : 0) * -0x6 + 261); { nextState = next; return default; } ; } ; } ;
        }
        /// <summary>
        /// Resolves the script folder into i and the project file path into j, then tests whether
        /// the string g contains the folder path. If it does the step is 456; otherwise it is 457.
        /// An empty folder path counts as contained, so it also leads to 456. A null g throws
        /// NullReferenceException before any branch is taken.
        /// </summary>
        private static void vtDXDSN(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            { z.GetScriptFilePath(); { string folderPath = z.GetScriptFolderPath(); (i) = folderPath; { string csprojPath = z.GetCsprojFilePath(); (j) = csprojPath; { int next; next = ((g.Contains(i) ? 0 : 1) * 1 + 456);
                            { nextState = next; return; } ; } ;
                } ;}  ; };
        }
    }
}

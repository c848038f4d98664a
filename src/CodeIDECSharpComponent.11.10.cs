/*
 * Holds static step functions for a C# script component in Grasshopper, each of which does one
 * small unit of work and then records where control goes next. Every step receives the caller's
 * working variables by reference, so a value written in one step, such as the enumerator in bd or
 * the string in bf, is what the next step reads. Most steps pick the next step by turning a
 * condition into 1 or 0, multiplying by a factor, adding a base and storing the result in a.
 * Others write b or c instead, or return a value directly. The steps check files, enumerate
 * collections, test parameter access kinds and report errors on the component through
 * AddRuntimeMessage.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.Text;
using GhostWriter.Properties;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Timers;
using System.Xml.Linq;
using System.Xml.Serialization;
using IO = System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel.Components;
using System.IO.MemoryMappedFiles;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Several steps share this long parameter list in the same order, so adding, removing or
        /// reordering one parameter means changing every step that uses the list and the caller
        /// that passes the shared variables.
        /// </summary>
        private static void getLargestWindowWidthgetIsMethodDef(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Tests whether the string in bc is in the component's GetArgStoreTransactionOperation
            // collection: if it is, a becomes 1*2+369 = 371; if not, a becomes 369.
            a = (bq.GetArgStoreTransactionOperation.Contains(bc) ? 1 : 0) * 2 + 369;
        }

        /// <summary>
        /// Clears the component's SharedLongEvidenceObject and writes 0 to b instead of choosing a
        /// next step in a.
        /// </summary>
        private static void UIntArrayTypeInfoIWellKnownStringEqualityComparer(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            d.SharedLongEvidenceObject = null;
            b = 0;
        }

        /// <summary>
        /// Advances the string enumerator j. The bool return value is unused because the outcome
        /// goes into a.
        /// </summary>
        private static bool AsyncIActivator(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // A true MoveNext gives 1*-4+427 = 423, the step that reads j.Current; when the
            // sequence is exhausted a becomes 427. Calling this on an enumerator that was never
            // obtained throws.
            a = (j.MoveNext() ? 1 : 0) * -4 + 427;
            return default;
        }

        /// <summary>
        /// Picks the next step from whether the component's setApplicationEvidenceMatchExactVersion
        /// field has been set.
        /// </summary>
        private static void getIsWriterLockHeldKeyInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // A null field gives 0*1+206 = 206; any non-null value gives 207.
            a = (ac.setApplicationEvidenceMatchExactVersion == null ? 0 : 1) * 1 + 206;
        }

        /// <summary>
        /// Stores a one-element '\0' char array in d and compares the component's
        /// IsValidTextRangeWorker with a string built from such an array. The returned string is
        /// always default; the outcome is in a.
        /// </summary>
        private static string StringSerializerSpecialPermissionSetFlag(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            d = new[] { '\0' };
            // Unequal strings give 0*1+9 = 9; equal strings give 10.
            a = (f.IsValidTextRangeWorker != new string(new[] { '\0' }) ? 0 : 1) * 1 + 9;
            return default;
        }

        /// <summary>
        /// Returns false and writes 0 to b; none of the other parameters are read or changed.
        /// </summary>
        private static bool FileIOPermissionAttributeDISPPARAMS(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            bool o = false;
            b = 0;
            return o;
        }

        /// <summary>
        /// Only writes 0 to b; a and all shared variables are left as they were.
        /// </summary>
        private static void coreNewLineLazyInitializer(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            b = 0;
        }

        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project resources and writes 0 to b, so its
        /// result comes through the return value and not through a.
        /// </summary>
        private static Bitmap getScopeSuppressMessageAttribute(ref int a, ref int b, ref int c)
        {
            var result = Resources.CsCartoon2;
            b = 0;
            return result;
        }

        /// <summary>
        /// Moves the string enumerator ba forward; the same arithmetic pattern as the other
        /// enumerator steps decides between reading the current item and leaving the loop.
        /// </summary>
        private static void DefaultInterfaceAttributeIsImpersonating(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // A true MoveNext gives 1*-7+372 = 365; when ba has no more items a becomes 372.
            a = (ba.MoveNext() ? 1 : 0) * -7 + 372;
        }

        /// <summary>
        /// Returns true when the method d is declared on CodeIDEScriptBase or overrides a method
        /// first declared there, because GetBaseDefinition walks an override back to its first
        /// declaration. A method that is new on a derived type, including one that hides a base
        /// method with the same name, yields false. e and f are not read.
        /// </summary>
        private static bool IsinstTrustedCredentialManagerAccess(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            var result = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            b = 0;
            return result;
        }

        /// <summary>
        /// Unlike the check above, this compares DeclaringType directly, so an override declared in
        /// a derived class counts as not declared on CodeIDEScriptBase.
        /// </summary>
        private static bool GetterSynchronizedQueue(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // Declared elsewhere gives 0*1+240 = 240; declared on CodeIDEScriptBase gives 241.
            a = (d.DeclaringType != typeof(CodeIDEScriptBase) ? 0 : 1) * 1 + 240;
            return default;
        }

        /// <summary>
        /// Appends the string p to list l, whatever it holds, so duplicates are kept and a null p
        /// is added as null. The return value is unused, and control moves to 267.
        /// </summary>
        private static string GetHostSuppliedAppDomainEvidenceTypesSTA(ref int a, ref int b, ref int c, Exception d, ref DigestValueSizeUsedSize e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            l.Add(p);
            a = 267;
            return default;
        }

        /// <summary>
        /// Records an error state on the component from the message e. It stores e, clears
        /// OwnerFromAsync and setApplicationEvidenceMatchExactVersion, and calls
        /// MuiResourceTypeIdIntStringIdsInternalPrimitiveTypeE before the message is shown. The
        /// step that tests setApplicationEvidenceMatchExactVersion for null then sees null and
        /// takes its 206 branch.
        /// </summary>
        private static void SurrogateEncoderRemoveChild(ref int a, ref int b, ref int c, CodeIDECSharpComponent d, string e)
        {
            d.SharedLongEvidenceObject = e;
            d.OwnerFromAsync = null;
            d.setApplicationEvidenceMatchExactVersion = null;
            d.MuiResourceTypeIdIntStringIdsInternalPrimitiveTypeE();
            // The message is raised only after the fields are reset, so the component shows the
            // error together with the cleared state. b is set to 0 afterwards.
            d.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, e);
            b = 0;
        }

        /// <summary>
        /// Takes the current pair from the tuple enumerator bd and passes its two items to
        /// EndChildrenIRuntimeFieldInfo.GFgetRuleSet.IValueTupleInternalTaskTransfer, keeping the
        /// result in bf for later steps.
        /// </summary>
        private static void elemdescFuncObjectMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // bd must already have been advanced with MoveNext; reading Current before that does
            // not give a valid pair.
            be = bd.Current;
            bf = EndChildrenIRuntimeFieldInfo.GFgetRuleSet.IValueTupleInternalTaskTransfer(be.Item1, be.Item2);

            // A null result gives 1*2+379 = 381; any non-null result gives 379.
            a = (bf == null ? 1 : 0) * 2 + 379;
        }

        /// <summary>
        /// Looks up entry r of list j, so r must be a valid index into j or the indexer throws.
        /// </summary>
        private static void InformationalActivateInstance(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Tree access makes the inner term 1-1 = 0, giving 328; item or list access gives
            // (0-1)*-1*3 = 3, so a becomes 331.
            a = ((j[r].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 328;
        }

        /// <summary>
        /// Stores a one-element '\0' char array in d and compares the shared string u with a string
        /// built from such an array to choose the next step. None of the other strings are read
        /// here.
        /// </summary>
        private static void setXmlTypeNamespaceCompletionNotification(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            d = new[] { '\0' };
            // Equal strings give 1*2+33 = 35; otherwise a becomes 33.
            a = (u == new string(new[] { '\0' }) ? 1 : 0) * 2 + 33;
        }

        /// <summary>
        /// Branches on whether a file exists at path m. File.Exists returns false for null, empty
        /// or invalid paths and on access errors instead of throwing, so those cases take the same
        /// branch as a missing file.
        /// </summary>
        private static void DenyBltUn(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // An existing file gives 1*17+65 = 82; otherwise a becomes 65.
            a = (File.Exists(m) ? 1 : 0) * 17 + 65;
        }

        /// <summary>
        /// Calls EnsureScriptFiles on the component before moving to step 297, so later steps can
        /// rely on whatever that call prepares.
        /// </summary>
        private static void DocTypePanicLevel(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            bq.EnsureScriptFiles();

            a = 297;
        }

        /// <summary>
        /// Handles the exception passed in d: it keeps it in ab, reports its Message as an error on
        /// the component, then writes 5 to b and 222 to c instead of setting a.
        /// </summary>
        private static void PARAMFLAGFOPTFDefaultBind(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            ab = d;
            // A TargetInvocationException raised through reflection usually carries the useful
            // text in its InnerException, so the message shown here may be the generic outer one.
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.Message);
            b = 5;
            c = 222;
        }

        /// <summary>
        /// Resets the shared char array g, the string ai and the counter aj, then moves to 344. ai
        /// gets a string built from a one-element '\0' array, not a null reference.
        /// </summary>
        private static void LPStrsetBindingRedirects(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            g = new[] { '\0' };
            ai = new string(new[] { '\0' });
            aj = 0;
            a = 344;
        }

        /// <summary>
        /// Disposes the list enumerator m and writes 4 to b. m is a struct enumerator passed by
        /// reference, so the caller's copy is the one disposed.
        /// </summary>
        private static void GetReferenceGetDateTimeArray(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            m.Dispose();

            b = 4;
        }

        /// <summary>
        /// Cleans a path string and chooses the next step from whether a file exists at the cleaned
        /// path.
        /// </summary>
        private static void getCommandLineParametersReleaseVarDesc(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            // Trim removes leading and trailing whitespace. A null f throws here, before any file
            // check.
            string text = f.Trim();
            g = text;
            
            // The character in this array is computed as 'c' XOR 'A'. The array is replaced at
            // once by a '\0' array, and both are kept only in e.
            e = new[] { 'c' };
            ((char[])e)[0] = (char)('c' ^ 'A');

            e = new[] { '\0' };
            // Each occurrence in the trimmed text of the character computed as 'c' XOR 'A' is
            // replaced by the string built from the '\0' array, and the result overwrites g.
            g = text.Replace(new string(new[] { (char)('c' ^ 'A') }), new string(new[] { '\0' }));

            // An existing file gives 1*1+437 = 438; otherwise a becomes 437. File.Exists returns
            // false rather than throwing when the path is invalid.
            a = (File.Exists(g) ? 1 : 0) * 1 + 437;
        }

        /// <summary>
        /// Reads the parameter at index i of the component's setSurrogateSelectorXmlAttribute
        /// collection, so i must be in range for that collection.
        /// </summary>
        private static void MvidValuegetOperandType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Tree access gives (1-1)*-1*1+197 = 197; item or list access gives (0-1)*-1*1+197 =
            // 198.
            a = ((ac.setSurrogateSelectorXmlAttribute[i].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 197;
        }
    }
}

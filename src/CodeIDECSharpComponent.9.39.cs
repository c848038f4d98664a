/*
 * Helpers for the C# script component, each taking the component and a long run of ref locals and
 * doing one short step. The steps read the script code and a stored string, build and register
 * output parameters from a descriptor list, post errors, restore dependencies, check files and
 * advance enumerators. Every local is passed by ref, so what one helper writes, such as an
 * advanced index, a reset counter or a disposed enumerator, is what the next one reads. The order
 * of calls therefore matters. Most helpers report through the ref int a, often with a number
 * picked by a condition; others set b to 0, 3 or 4, and two of them also set c.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes only the two control integers, b = 4 and c = 470. The other helper here that sets
        /// b to 4 after an exception pairs it with c = 236 instead, so c is what tells these two
        /// exits apart.
        /// </summary>
        private static void CrossAppDomainMapIDLFLAGFIN(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            // Same b value as the exception helper further down; only c differs.
            b = 4;

            c = 470;
        }

        /// <summary>
        /// Handles a failure whose text is e. It keeps e on the component, clears two references
        /// and shows e as an error. It then sets b to 0, the same value the plain finishing helpers
        /// write.
        /// </summary>
        private static void IsInvalidTimeRemoveAudit(ref int a, ref int b, ref int c, CodeIDECSharpComponent d, string e)
        {
            // The message is kept in a field, so it stays readable after the component shows it.
            d.EndGetRequestStreamSyncStack = e;

            // Cleared together with the next field, so after this error neither field still holds
            // an object made before the failure.
            d.ExitCodeCOMServerFlags = null;

            d.RunSynchronouslyCrossContextChannel = null;

            // Attaches e to the component at Error level; Grasshopper then shows it on the canvas
            // object. The same call is used when an exception's Message is reported below.
            d.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, e);

            b = 0;
        }

        /// <summary>
        /// Restores dependencies, marks the component with a flag and sets b to 0. Of its many
        /// string and Guid locals, none is read or written here.
        /// </summary>
        private static void ExecuteKeyVariant(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Runs before the flag is set. If RestoreDependencies throws, the flag stays unchanged
            // and b is not written.
            ai.RestoreDependencies();

            ai.YearMonthPatternPOLICYGETPRIVATEINFORMATION = true;

            b = 0;
        }

        private static void RunningContinuationListIServerChannelSinkProvider(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // MoveNext gives 1 or 0, which is scaled by -5 and offset by 367. A pair still
            // available gives 1 * -5 + 367 = 362; an exhausted sequence gives 367. Each call moves
            // the shared enumerator forward one item.
            int bf = (@as.MoveNext() ? 1 : 0) * -5 + 367;

            a = bf;
        }

        /// <summary>
        /// Tests whether the stored string SHAsetCurrentPrincipal is empty and reports the answer
        /// through a. The string return value is always null, so callers learn the outcome only
        /// from a.
        /// </summary>
        private static string EnumHelperCreateKeyExchange(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string k = f.SHAsetCurrentPrincipal;

            // A zero-length array serves both as the object placed in d and as the source of the
            // empty string used in the comparison below.
            char[] l = new char[0];

            object h = l;

            d = h;

            int m;

            // String != compares contents, so k differs from the empty string when it has any
            // characters and also when it is null. Only a truly empty k takes the else branch.
            if (k != new string(l))
            {
                m = 0;
            }
            else
            {
                m = 1;
            }

            // m is 0 or 1, so a ends up as 10 when k is non-empty or null and as 11 when k is the
            // empty string.
            int i = m * 1 + 10;

            a = i;

            string j = default;

            return j;
        }

        /// <summary>
        /// Builds one output parameter from the descriptor at index n, registers it on the
        /// component and advances the counters. It then reports through a whether more descriptors
        /// remain, so repeated calls register the whole list in order.
        /// </summary>
        private static void LoaderInformationgetThreadHandle(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            // The type in o must implement IGH_Param and have a public parameterless constructor.
            // Otherwise CreateInstance or the cast throws, and nothing is registered for this
            // descriptor.
            Grasshopper.Kernel.IGH_Param s = (Grasshopper.Kernel.IGH_Param)Activator.CreateInstance(o);

            q = s;

            // Name and NickName are both taken from the descriptor's Name, so the parameter shows
            // the same text in either display mode.
            q.Name = r.AsyncTaskCachesetOffsetHigh[n].Name;

            q.NickName = r.AsyncTaskCachesetOffsetHigh[n].Name;

            Grasshopper.Kernel.IGH_Param x = q;

            object t;

            string z;

            // A null description is replaced by an empty string, so the parameter's Description is
            // never set to null. The empty array is also stored in k.
            if (r.AsyncTaskCachesetOffsetHigh[n].Description == null)
            {
                char[] y = new char[0];

                t = y;

                k = t;

                z = new string(y);
            }
            else
            {
                z = r.AsyncTaskCachesetOffsetHigh[n].Description;
            }

            x.Description = z;

            // Access is copied from the descriptor, so whether the output is item, list or tree
            // follows the descriptor list.
            q.Access = r.AsyncTaskCachesetOffsetHigh[n].Access;

            // Registered as an output, appended after any outputs already present. The output
            // order therefore matches the descriptor order.
            r.Params.RegisterOutputParam(q);

            // m counts the parameters registered so far, while n is the index of the next
            // descriptor to read. Both rise by one for each registered parameter.
            int u = m + 1;

            m = u;

            int v = n + 1;

            n = v;

            int w;

            // Compares the new index with the descriptor count. With three descriptors, after
            // registering index 1, n becomes 2 and a = 185; after index 2, n becomes 3 and a =
            // 194, the value for no descriptors left.
            if (n < r.AsyncTaskCachesetOffsetHigh.Count)
            {
                w = 185;
            }
            else
            {
                w = 194;
            }

            a = w;
        }

        /// <summary>
        /// Turns the ref flag n into a code in a: 465 when n is true, 464 when false. None of the
        /// XML locals or the exception argument is touched.
        /// </summary>
        private static void getPublicKeyTokensetMayLeakOnAbort(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            int aa;

            if (n)
            {
                aa = 465;
            }
            else
            {
                aa = 464;
            }

            a = aa;
        }

        /// <summary>
        /// Sets the ref flag m to true and a to 127. The bool it returns is always false, so the
        /// flag in m is the result a caller can rely on.
        /// </summary>
        private static bool ReturngetWasUsed(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree h, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // The write goes through the ref parameter, so the caller's own bool becomes true.
            bool w = true;

            m = w;

            a = 127;

            bool x = default;

            return x;
        }

        private static void ArchitectureRun(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            b = 0;
        }

        /// <summary>
        /// Appends the value of the current key/value pair k to list e and sets a to 98. The list
        /// returned is always null; the added item is visible through the ref list e.
        /// </summary>
        private static List<string> ObjectModeExceptionType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken h, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            // Only the Value is taken, so the key is dropped. If two pairs share a value, the list
            // holds that value twice.
            e.Add(k.Value);

            a = 98;

            List<string> t = default;

            return t;
        }

        /// <summary>
        /// Checks whether index aa is still below the descriptor count of list k and picks the code
        /// in a from that.
        /// </summary>
        private static void dwReservedPop(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // The comparison gives 1 or 0, scaled by -2 and offset by 329. With k holding 4 items
            // and aa = 2, the result is 1 * -2 + 329 = 327; with aa = 4, it is 329. An empty k
            // always gives 329.
            int bf = (aa < k.Count ? 1 : 0) * -2 + 329;

            a = bf;
        }

        private static void GetInspectableArraySizeConst(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            b = 0;
        }

        /// <summary>
        /// Disposes the list enumerator m and sets b to 3.
        /// </summary>
        private static void getLongLengthSignatureID(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // m is a struct enumerator passed by ref, so Dispose acts on the caller's enumerator
            // rather than on a copy.
            m.Dispose();

            b = 3;
        }

        /// <summary>
        /// Maps the ref flag n to a: 139 when true, 138 when false. The bool it returns is always
        /// false, so only a carries the outcome.
        /// </summary>
        private static bool getRaiseMethodDidNotExist(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree h, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            int w;

            if (n)
            {
                w = 139;
            }
            else
            {
                w = 138;
            }

            a = w;

            bool x = default;

            return x;
        }

        /// <summary>
        /// Checks whether the component holds any script code and records the result in a.
        /// </summary>
        private static void LogicalSetDatagetJustification(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            int bg;

            // Only null counts as missing. An empty string still takes the first branch.
            if (be.ScriptCode != null)
            {
                bg = 0;
            }
            else
            {
                bg = 1;
            }

            // bg is 0 or 1, so a is 284 when ScriptCode is non-null and 285 when it is null.
            int bf = bg * 1 + 284;

            a = bf;
        }

        /// <summary>
        /// Creates a TemplatesRuntimeHelpers instance and links it to component d through
        /// RefusedSetsetNIname. It returns that instance as the string sequence and sets b to 0.
        /// </summary>
        private static IEnumerable<string> setTypeNameConverterAsUi(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            // The constructor argument -2 is passed as written; its meaning lies in
            // TemplatesRuntimeHelpers.
            CodeIDECSharpComponent.TemplatesRuntimeHelpers e = new CodeIDECSharpComponent.TemplatesRuntimeHelpers(-2);

            e.RefusedSetsetNIname = d;

            b = 0;

            return e;
        }

        /// <summary>
        /// Reports the caught exception d as an error on component ac. It keeps d in the ref slot
        /// ab and sets b = 4 with c = 236.
        /// </summary>
        private static void CloneThreadPoolEnqueueWork(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // d must not be null, because its Message is read two steps later. Storing it in ab
            // makes the exception available to the caller after this returns.
            System.Exception ae = d;

            ab = ae;

            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.Message);

            b = 4;

            c = 236;
        }

        /// <summary>
        /// Checks whether the parameter declaration t has a default value and reports it through a.
        /// The list it returns is always null.
        /// </summary>
        private static List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> AccountDomainSidStringSerializer(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref string e, ref string[] f, ref object h, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            int af;

            // Default holds the '= value' clause of a Roslyn ParameterSyntax. It is null when the
            // parameter has no default, which gives af = 0.
            if (t.Default == null)
            {
                af = 0;
            }
            else
            {
                af = 1;
            }

            // Without a default the result is 0 * 1 + 162 = 162; with one it is 163.
            int ah = af * 1 + 162;

            a = ah;

            System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ag = default;

            return ag;
        }

        /// <summary>
        /// Finds the file path of the assembly that defines GH_ISerializable, stores it in n and
        /// sets a to 65.
        /// </summary>
        private static void BinaryMethodReturnAllowLeadingWhite(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Location comes from the loaded assembly, so the path follows wherever Grasshopper's
            // IO library was loaded from.
            string r = typeof(GH_IO.GH_ISerializable).Assembly.Location;

            n = r;

            a = 65;
        }

        /// <summary>
        /// Tests whether the path held in o names an existing file and sets a to 33 if so,
        /// otherwise 32.
        /// </summary>
        private static void NullInputSingleDomain(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            int aj;

            // File.Exists does not throw. It returns false for a null, empty or malformed path and
            // for a file the process cannot see, so each of those cases gives 32.
            if (System.IO.File.Exists(o))
            {
                aj = 33;
            }
            else
            {
                aj = 32;
            }

            a = aj;
        }

        /// <summary>
        /// Looks at the access mode of the descriptor at index i and sets a to 209 for list access
        /// or 210 for anything else.
        /// </summary>
        private static void RijndaelManagedTransformRedirectedGuid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            int ae;

            // i must be a valid index into the descriptor collection. Item and tree access both
            // fall into the 210 branch.
            if (ac.AsyncTaskCachesetOffsetHigh[i].Access == GH_ParamAccess.list)
            {
                ae = 209;
            }
            else
            {
                ae = 210;
            }

            a = ae;
        }

        /// <summary>
        /// Resets locals before a loop over the descriptors: h gets an empty array, z an empty
        /// string and aa the value 0. It then sets a to 328.
        /// </summary>
        private static void IMPLTYPEFLAGFDEFAULTGetCreationTime(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            char[] bi = new char[0];

            object bf = bi;

            h = bf;

            string bg = new string(bi);

            z = bg;

            int bh = 0;

            // aa is the index that the helper above compares with k.Count. Starting it at 0 means
            // the check begins at the first descriptor.
            aa = bh;

            a = 328;
        }

        private static void OpCodegetProxyTypeName(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            b = 0;
        }

        /// <summary>
        /// Advances the string enumerator ap and records in a whether it produced another item.
        /// </summary>
        private static void GetHostEvidenceGetObjectSink(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref System.Collections.Generic.List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // A further item gives 1 * -7 + 356 = 349; an exhausted enumerator gives 356. Each
            // call consumes one item from the shared enumerator.
            int bf = (ap.MoveNext() ? 1 : 0) * -7 + 356;

            a = bf;
        }
    }
}

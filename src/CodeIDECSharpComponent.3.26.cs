/*
 * Small static step methods that work inside a Grasshopper component: they read source files, walk
 * enumerators and index ranges, collect strings, trim and split text, and read data trees from the
 * component's inputs through reflection. All working state lives in the caller and is passed by
 * ref, so each step reads and updates the same locals and enumerators. Most steps finish by
 * writing an integer into `a`, chosen between two constants by one condition, e.g. `(cond ? 1 : 0)
 * * delta + base`. A few steps write `b` and `c` instead. Methods with a return type always return
 * that type's default; their real output goes through the ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads one data tree for entry `i` of `ac.setWindowTopBr` from `ad` and stores it in
        /// `g[j]`, then advances both counters. The element type is resolved at run time, so the
        /// generic `GetDataTree` overload is found and closed through reflection rather than called
        /// directly. Worked numbers: with 3 entries and `i` at 1 on entry, `i` becomes 2 and `a` is
        /// 203; on the call that brings `i` to 3, `a` is 215.
        /// </summary>
        private static void ExtensionTransformDispRetVals(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // `r` is the runtime element type that the helper resolves from this entry's declared
            // `Type`; every generic type and method below is closed over it.
            r = GhostWriter.Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.getKeyContainerNamegetLowestBreakIteration.SharedStateremoveReflectionOnlyNamespaceResolve(ac.setWindowTopBr[i].Type);
            // An empty `GH_Structure<r>` is made through `Activator` because `r` is only known at
            // run time. It serves as the initial value of the tree argument.
            s = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { r }));
            // The overload is picked by name, by a count of two parameters, and by a second
            // parameter whose type name contains "GH_Structure". If no overload matches,
            // `FirstOrDefault` yields null and `MakeGenericMethod` throws before anything is read.
            t = (typeof(IGH_DataAccess).GetMethods().FirstOrDefault((MethodInfo method) => method.Name == "GetDataTree" && method.GetParameters().Length == 2 && method.GetParameters()[1].ParameterType.Name.Contains("GH_Structure")).MakeGenericMethod(new Type[] { r }));
            // Argument array for the call: the input index `j` and the placeholder tree. It is
            // kept in `u` because reflection writes by-ref results back into this array.
            u = new object[] { j, s };
            // The returned success flag is cast and discarded, so an input that yields no data
            // still ends in a stored tree below.
            _ = (bool)t.Invoke(ad, u);
            // The tree is taken from `u[1]`, not from `s`, because `MethodBase.Invoke` copies a
            // ref/out result into the argument array and leaves the local unchanged.
            g[j] = u[1];
            int num = j + 1;
            j = num;
            int num2 = i + 1;
            i = num2;
            // `a` becomes 203 while entries remain (`i < Count`) and 215 once `i` reaches the
            // count.
            int num3 = ((i < ac.setWindowTopBr.Count) ? 1 : 0) * -12 + 215;
            a = num3;
        }

        /// <summary>
        /// Drops the last two characters of `l`, then resets `g`, `p` and `q` before `a` is set to
        /// the fixed value 347.
        /// </summary>
        private static void IsolatedStoragePermissionAttributeSourceValid(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int ResidueLength, int FastOfT) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string priorityKey, string key)> @as, ref (string priorityKey, string key) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // A string shorter than two characters makes `Substring` throw
            // `ArgumentOutOfRangeException`. For "ab, " the result is "ab".
            l = l.Substring(0, l.Length - 2);
            // `g` and `p` get a new zero-length char array and a string built from it; `q`
            // restarts at 0.
            char[] chars = new char[0];
            g = chars;
            string text2 = (p = new string(chars));
            q = 0;
            a = 347;
        }

        private static void AllCulturesmretVal(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int ResidueLength, int FastOfT) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string priorityKey, string key)> @as, ref (string priorityKey, string key) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Bounds test for index `x` over list `k`: 349 while `x < k.Count`, 356 once it
            // reaches the count. An empty list gives 356 at once.
            int num = ((x < k.Count) ? 1 : 0) * -7 + 356;
            a = num;
        }

        /// <summary>
        /// Sets `b` to 4 and `c` to 500 and leaves `a` as it was.
        /// </summary>
        private static void DataMisalignedExceptionTaskCompleted(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            b = 4;
            c = 500;
        }

        /// <summary>
        /// Loads every line of the file whose path is the current item of enumerator `k`. It then
        /// prepares two fresh lists and a zero index for scanning those lines.
        /// </summary>
        private static string getMinutesIsNormalized(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // `File.ReadAllLines` throws if the path is missing or unreadable. `k` must already
            // have been advanced with `MoveNext`, or `Current` is undefined.
            string[] array = File.ReadAllLines(k.Current);
            // The new lists are assigned to the ref parameters `l` and `m`, so the caller sees
            // them; the locals here are not used again.
            List<string> list = (l = new List<string>());
            List<string> list2 = (m = new List<string>());
            // `n` holds the lines and `o` is the index into them; the bounds test on `o <
            // n.Length` is made in `RefFlagsEnvelope`.
            string[] array2 = (n = array);
            int num = (o = 0);
            a = 282;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Loop test for the line index: 295 while `o &lt; n.Length`, 301 when all lines are
        /// consumed. A file with no lines goes straight to 301.
        /// </summary>
        private static string RefFlagsEnvelope(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int num = ((o < n.Length) ? 1 : 0) * -6 + 301;
            a = num;
            string result = default(string);
            return result;
        }

        private static bool TryPopgetDefinedTypes(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Tests whether the class declaration `p` has any method member that matches the
            // shared predicate. The result is kept in `n` and `a` becomes 133 if so, 132 if not.
            // Only `MethodDeclarationSyntax` members are considered; properties, fields and nested
            // types are filtered out by `OfType`.
            bool flag = ((TypeDeclarationSyntax)p).Members.OfType<MethodDeclarationSyntax>().Any(RegisteredChannelListHostExecutionContextManager.IsNetFxLegacyManagedDeflateStreamConvOvfI.PermissionSetXmlSegmentHashElementTransformMetadata);
            n = flag;
            int num = (n ? 1 : 0) * 1 + 132;
            a = num;
            bool result = default(bool);
            return result;
        }

        private static void BuildExportedTypes(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int ResidueLength, int FastOfT) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string priorityKey, string key)> @as, ref (string priorityKey, string key) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // `List<T>.Enumerator` is a struct, and passing it by ref is what lets this `MoveNext`
            // advance the caller's enumerator instead of a copy. `a` is 319 when another item
            // exists and 321 at the end.
            int num = (m.MoveNext() ? 1 : 0) * -2 + 321;
            a = num;
        }

        private static void HostSecurityManagerOptionsPanic(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int ResidueLength, int FastOfT) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string priorityKey, string key)> @as, ref (string priorityKey, string key) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            (string priorityKey, string key) tuple = (at = @as.Current);
            // Looks up a string for the current (priorityKey, key) pair of `@as` and keeps the
            // pair and the result in `at` and `au`.
            string text = (au = POLICYNOTIFICATIONPositiveInfinity.NotSetContractHelper.getBuildNumberWinRTTypeNameConverter(tuple.priorityKey, tuple.key));
            // A null lookup result gives 395; any non-null result gives 393, including an empty
            // string.
            int num = ((text == null) ? 1 : 0) * 2 + 393;
            a = num;
        }

        private static List<string> SetHandledResolve(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // A null `l` gives 97 and any non-null value gives 92. The returned list is always
            // null, and the caller gets only `a`.
            int num = ((l == null) ? 1 : 0) * 5 + 92;
            a = num;
            List<string> result = default(List<string>);
            return result;
        }

        private static string GetTypeLibNameYield(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Adds the current string of `r` to the set `i`, then advances `r` by ref. A string
            // already in the set is ignored by `HashSet`, so `i` collects distinct values only.
            string item = (s = r.Current);
            ((ICollection<string>)i).Add(item);
            // Advancing here, after the add, means the first item must have been fetched by an
            // earlier `MoveNext`. `a` is 285 while items remain and 287 when `r` is exhausted.
            int num = (r.MoveNext() ? 1 : 0) * -2 + 287;
            a = num;
            string result = default(string);
            return result;
        }

        private static List<string> DefineNestedTypeBreak(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Sets `b` to 4 without touching `a` and returns a null list.
            b = 4;
            List<string> result = default(List<string>);
            return result;
        }

        private static bool EndGetResponseStageComponent(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // Sets `a` to 16 and returns false; the string parameters are not read.
            a = 16;
            bool result = default(bool);
            return result;
        }

        private static void IsAlwaysNormalizedUMALQURA(ref int a, ref int b, ref int c, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Loop test for index `g` over `r.setWindowTopBr`: 175 while entries remain, 184 when
            // `g` reaches the count.
            int num = ((g < r.setWindowTopBr.Count) ? 1 : 0) * -9 + 184;
            a = num;
        }

        private static void AsTypecharPos(ref int a, ref int b, ref int c, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Branches on whether entry `g` is an output: 182 for outputs and 176 otherwise. `g`
            // must be below the count, as checked just above, or the indexer throws.
            int num = (r.setWindowTopBr[g].IsOutput ? 1 : 0) * 6 + 176;
            a = num;
        }

        private static void GetAvailableThreadsKerbLogonSubmitType(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n, ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int ResidueLength, int FastOfT) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string priorityKey, string key)> @as, ref (string priorityKey, string key) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Appends `ah` to `ae` and moves index `ag` forward over `af`. Worked numbers: for
            // `af` of length 2 and `ag` 0 on entry, `ag` becomes 1 and `a` is 368. The next call
            // brings `ag` to 2 and gives 375.
            ae.Add(ah);
            int num = ag + 1;
            ag = num;
            int num2 = ((ag < af.Length) ? 1 : 0) * -7 + 375;
            a = num2;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> EventInfoGetResponse(ref int a, ref int b, ref int c, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // Branches on whether the named type symbol `y` is generic, for example a constructed
            // type with type arguments: 155 if generic, 154 if not. The returned list is always
            // null.
            int num = (y.IsGenericType ? 1 : 0) * 1 + 154;
            a = num;
            List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> result = default(List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>);
            return result;
        }

        private static void ITaskCompletionActionVerifySignature(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            // Clears the component's `ToIntPtrSpacingCombiningMark` field to null and sets `b` to
            // 0. `a` is left untouched.
            d.ToIntPtrSpacingCombiningMark = null;
            b = 0;
        }

        private static void LocalVariableInfoSuppressFinalize(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            // Splits `f` at '@' and keeps the text before the first '@' in `j`. A string without
            // '@' comes back as a one-element array, so `j` is all of `f`.
            string[] array = f.Split(new char[] { '@' });
            string text = (l = array)[0];
            j = text;
            // 463 when `f` held at least one '@' (two or more parts) and 462 otherwise. For
            // "name@x" `j` is "name" and `a` is 463.
            int num = ((l.Length > 1) ? 1 : 0) * 1 + 462;
            a = num;
        }

        private static void SizeArraygetDynamicMethod(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // 201 when the component's `ToIntPtrSpacingCombiningMark` is null or empty and 200
            // when it holds text, so a cleared field and an empty one take the same branch.
            int num = (string.IsNullOrEmpty(ac.ToIntPtrSpacingCombiningMark) ? 1 : 0) * 1 + 200;
            a = num;
        }

        private static void ReadStringHeaderName(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Resets `d` to a new zero-length char array before the test on `v`.
            d = new char[0];
            // The test is `!=` against "" rather than `IsNullOrEmpty`, so a null `v` gives 30,
            // like any non-empty string. Only an exactly empty `v` gives 29.
            int num = ((v != "") ? 1 : 0) * 1 + 29;
            a = num;
        }

        private static string OtherPunctuationPopipopr(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Sets `b` to 4 and `c` to 294, leaves `a` alone, and returns null.
            b = 4;
            c = 294;
            string result = default(string);
            return result;
        }

        private static void getViewAndModifyQUOTALIMITS(ref int a, ref int b, ref int c, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // 196 when the component's `EventFieldAttributeDestination` is null or empty and 195
            // when it holds text.
            int num = (string.IsNullOrEmpty(r.EventFieldAttributeDestination) ? 1 : 0) * 1 + 195;
            a = num;
        }
    }
}

/*
 * Each routine here is one step of a larger procedure: it reads and updates locals passed by
 * `ref`, then writes the next step code into `a`, or sets `b` and `c` and returns a value. The
 * steps cover several tasks: turning a parsed script parameter into a Grasshopper access mode,
 * matching a file's folder against a directory without regard to case, checking whether files
 * exist, and building a text line from an item's type and name. Others walk paired counters over
 * lists and report a caught exception as a component error. No state is kept between calls except
 * through the `ref` arguments and the component instance passed last, so the caller must run the
 * steps in the order the codes in `a` select.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Looks only at the parameter syntax `t`; every other argument passes through unchanged.
        /// </summary>
        private static System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> setOffsetLowBinaryAssembly(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // A parameter with no default value gives 0 * 1 + 167 = 167, and one with a default
            // (for example `int n = 3`) gives 168, so the branch depends only on whether a default
            // is present.
            a = ((t.Default == null) ? 0 : 1) * 1 + 167;
            // The returned list is always null; the useful output of this step is the code written
            // to `a`.
            return default;
        }
        /// <summary>
        /// Every argument is ignored except `a`, which this step overwrites.
        /// </summary>
        private static string ControlCCalculateDelimiterOfDeploymentsBasedOnQuota(ref int a, ref int b, ref int c, System.Exception d, ref NotFiniteNumberExceptionsetLastAccessTimeUtc e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            // The step code is fixed, so the next step does not depend on any input.
            a = 267;
            // Returns null in every case.
            return default;
        }

        /// <summary>
        /// Tests whether `n` holds the empty string.
        /// </summary>
        private static void ReturnValueNameAttributeHashValueSize(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Stores a zero-length char array in the shared object slot `f`, overwriting whatever
            // it held before.
            f = new char[0];
            // `new string` over a zero-length array gives "", so an empty `n` yields 1 * 2 + 72 =
            // 74 and any other text yields 72. A null `n` is not equal to "", so it also yields
            // 72.
            a = ((n == new string((char[])f)) ? 1 : 0) * 2 + 72;
        }
        /// <summary>
        /// Appends one entry for the current item of the enumerator `m` to the running text `l`,
        /// then advances `m`.
        /// </summary>
        private static void DenygetArgumentCount(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // Reads `Current` before `MoveNext`, so `m` must already be positioned on a valid item
            // when this step runs; the previous step has to have called `MoveNext` successfully.
            Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany current = m.Current;
            // Keeps the item in `n` so that later steps can still see the item this entry was
            // built from.
            n = current;
            // The entry is built from five pieces: the existing text, the item's type, a
            // one-character separator, the item's name and a two-character suffix.
            string[] array = new string[5];
            // Putting the old text first makes each call extend `l` rather than replace it, so
            // entries come out in enumeration order.
            array[0] = l;
            array[1] = n.Type;
            string[] array2 = array;
            // The separator is built in the shared object slot `g`, which is reused as scratch
            // space; anything it held before is lost.
            g = new char[1];
            ((char[])g)[0] = unchecked((char)(147u ^ 179u));
            // `array2` and `array` are the same array, so this writes slot 2 of the pieces passed
            // to `Concat`.
            array2[2] = new string((char[])g);
            // Slot 3 is the item's name, placed after the separator.
            array[3] = n.Name;
            string[] array3 = array;
            // A new two-character array replaces the one in `g`; the earlier separator string is
            // already copied into slot 2, so reusing `g` does not change it.
            g = new char[2];
            ((char[])g)[0] = unchecked((char)(76u ^ 96u));
            ((char[])g)[1] = unchecked((char)(29u ^ 61u));
            // `array3` is also the same array, so the suffix goes into the last slot.
            array3[4] = new string((char[])g);
            // `string.Concat` treats null elements as empty strings, so a null `l` on the first
            // pass, or an item with a null type or name, still produces text without throwing.
            l = string.Concat(array);
            // If another item follows, the code is 1 * -2 + 297 = 295, which repeats this step's
            // branch. When the list is exhausted it is 297.
            a = ((m.MoveNext() ? 1 : 0) * (-2) + 297);
        }
        /// <summary>
        /// Only `a` is written; every other argument is left as it was.
        /// </summary>
        private static void LetterNumberTypeRef(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // A fixed step code, independent of every input.
            a = 296;
        }
        /// <summary>
        /// Handles a parameter whose type is a named generic type `y`, treating it as list input.
        /// </summary>
        private static System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> UnboxServicePack(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // Reads the type arguments of `y` into `z`.
            z = y.TypeArguments;
            // Takes the first type argument as the element type `w`, so `List<double>` gives
            // `double`. A `y` with no type arguments makes this index throw.
            w = z[0];
            // Any parameter reaching this step is marked as list access, whatever generic type `y`
            // is.
            x = Grasshopper.Kernel.GH_ParamAccess.list;
            // Moves on unconditionally once the element type and access mode are set.
            a = 165;
            // The list returned is null; the results are left in `w`, `x` and `a`.
            return default;
        }
        /// <summary>
        /// Sets only `b` and returns null, leaving `a` as the previous step set it.
        /// </summary>
        private static List<string> setTextGetAsyncBeginInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // `b` is set to 1 with no other output.
            b = 1;
            return default;
        }
        /// <summary>
        /// Branches on whether the type symbol `r` was found.
        /// </summary>
        private static bool GetParamCustDataBlobData(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // A null `r` yields 0 * -5 + 132 = 132; a non-null `r` yields 127.
            a = (((r == null) ? 0 : 1) * (-5) + 132);
            // Returns false; only the code in `a` carries the outcome.
            return default;
        }
        /// <summary>
        /// Receives a caught exception `d` and reports it on the component instead of letting it
        /// propagate.
        /// </summary>
        private static void GregorianCalendarHelperOpcodes(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // Keeps the exception in `ab` so later steps can still reach it.
            System.Exception ex = d;
            ab = ex;
            // Only the exception's `Message` is shown, as an error-level runtime message on
            // component `ac`; the stack trace and any inner exception are not included.
            ac.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, ab.Message);
            // `b` and `c` are set together while `a` is left untouched.
            b = 1;
            c = 212;
        }
        /// <summary>
        /// Ends with a fixed result; the script object `d` and the preview arguments `f` are not
        /// used.
        /// </summary>
        private static bool GetServerTypeForUriPointer(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            // The result is always false.
            bool result = false;
            // Sets `b` to 0 before returning.
            b = 0;
            return result;
        }
        /// <summary>
        /// Checks whether file `m` sits directly inside directory `e`, comparing paths without
        /// regard to case.
        /// </summary>
        private static bool DeltaUseStdAsciiRules(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // The directory is made absolute and its trailing separators of either kind are
            // trimmed, so "C:\Scripts\" and "C:\Scripts" compare the same. `GetFullPath` throws on
            // a null or empty `e`.
            f = Path.GetFullPath(e).TrimEnd(new char[]
            {
                Path.DirectorySeparatorChar,
                Path.AltDirectorySeparatorChar
            });
            // The file path is made absolute as well, so relative input resolves against the
            // current directory before the comparison.
            g = Path.GetFullPath(m);
            // Example: with `e` = "C:\Scripts\" and `m` = "c:\scripts\a.cs", both sides become
            // "C:\Scripts" once case is ignored, so the code is 20. A file in a subfolder or
            // another folder gives 19. A root path has no parent, so `?.` passes null, the
            // comparison is false and the code is 19.
            a = (string.Equals(Path.GetDirectoryName(g)?.TrimEnd(new char[]
            {
                Path.DirectorySeparatorChar,
                Path.AltDirectorySeparatorChar
            }), f, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 19;
            // Returns false; only the code in `a` carries the outcome.
            return default;
        }
        /// <summary>
        /// Branches on whether the file named by `l` exists.
        /// </summary>
        private static List<string> ProductAtan(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // A missing file yields 1 * 3 + 99 = 102 and an existing file yields 99. `File.Exists`
            // returns false instead of throwing for a null or invalid path, so such input takes
            // the 102 path.
            a = (((!File.Exists(l)) ? 1 : 0) * 3 + 99);
            return default;
        }
        /// <summary>
        /// Among its many string slots, this step reads only `o`.
        /// </summary>
        private static void StoreAndDispatchDaylightBias(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            // An existing file at `o` yields 38; a missing file or unusable path yields 37.
            a = (File.Exists(o) ? 1 : 0) * 1 + 37;
        }
        /// <summary>
        /// Records where the Grasshopper kernel assembly was loaded from.
        /// </summary>
        private static List<string> getProcessorArchitectureAddMethod(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // `l` gets the file path of the assembly that defines `GH_Component`, overwriting its
            // previous value.
            l = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            // Moves on with a fixed code once the path is stored.
            a = 96;
            return default;
        }
        /// <summary>
        /// Advances two counters in lockstep: `x` indexes list `w` and `y` moves with it.
        /// </summary>
        private static void XMLLangNetworkShortcuts(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // Both counters rise by one on every call, so their difference never changes.
            int num = x + 1;
            x = num;
            int num2 = y + 1;
            y = num2;
            // While `x` is still a valid index into `w`, the code is 1 * -8 + 206 = 198; once `x`
            // reaches `w.Count` it is 206. Example: with three items and `x` going from 2 to 3,
            // the code is 206.
            a = (((x < w.Count) ? 1 : 0) * (-8) + 206);
        }
        /// <summary>
        /// Bounds check for index `i` over the component's `WriteAllTextTupleElementNamesAttribute`
        /// list.
        /// </summary>
        private static void SecurityContextDisableFlowGetParent(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // An index inside the list yields 1 * -12 + 191 = 179; reaching the end yields 191.
            // Because the count is read on every call, items added or removed between calls move
            // the end point.
            a = ((i < ac.WriteAllTextTupleElementNamesAttribute.Count) ? 1 : 0) * (-12) + 191;
        }
        /// <summary>
        /// Returns the list held in `e` as the result of the whole procedure.
        /// </summary>
        private static List<string> CCMACPASCALsetMethodName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // The list in `e` is returned as is, so callers get the same instance the earlier
            // steps filled.
            System.Collections.Generic.List<string> result = e;
            // `b` is set to 0 alongside the return.
            b = 0;
            return result;
        }
        /// <summary>
        /// Takes the current pair from enumerator `bd` and passes both of its parts to a helper.
        /// </summary>
        private static void ReadToEndGetValueDirect(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // `bd` must already be on a valid element, as with any enumerator whose `Current` is
            // read.
            be = bd.Current;
            // The pair's two strings go to the helper in order, first `Item1` and then `Item2`,
            // and its result is kept in `bf`.
            bf = Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback.ForegroundColorVARPERINSTANCE.getFileNamePOLICYCREATESECRET(be.Item1, be.Item2);
            // A null result yields 1 * 2 + 369 = 371; any non-null string, even an empty one,
            // yields 369.
            a = (((bf == null) ? 1 : 0) * 2 + 369);
        }
        /// <summary>
        /// Tests whether method `d` is declared on `CodeIDEScriptBase` itself.
        /// </summary>
        private static bool getTwoLetterISOLanguageNamesetFirstDayOfWeek(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, System.Type e, string f)
        {
            // The type is compared exactly, so a method declared or overridden in a derived class
            // yields 236 and only one declared on `CodeIDEScriptBase` yields 237.
            a = ((d.DeclaringType == typeof(CodeIDEScriptBase)) ? 1 : 0) * 1 + 236;
            return default;
        }
        /// <summary>
        /// Sets `b` and `c` to fixed values and leaves `a` unchanged.
        /// </summary>
        private static void FrameworkEventSourcegetGenericParameterPosition(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            b = 4;
            c = 379;
        }
        /// <summary>
        /// Branches on the direction of the item at index `i` in the component's
        /// `WriteAllTextTupleElementNamesAttribute` list.
        /// </summary>
        private static void ComDefaultInterfaceAttributeAlwaysIncludeTypes(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // An output item yields 1 * 9 + 180 = 189 and any other yields 180. `i` must already
            // be within range; the bounds check earlier in this file tests the same index against
            // the same list.
            a = ((ac.WriteAllTextTupleElementNamesAttribute[i].IsOutput ? 1 : 0) * 9 + 180);
        }
    }
}

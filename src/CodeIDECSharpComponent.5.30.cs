/*
 * These static helpers each carry out one small step of a Grasshopper C# scripting component,
 * working on a CodeIDECSharpComponent instance and a long list of ref locals that the caller owns
 * and passes back in on every call. A step either acts on the component, reads some input, or
 * tests one condition, and then writes an integer into a, or sets b and c. Conditions are turned
 * into that integer as flag times step plus base, where the flag is 0 or 1. Values a step leaves
 * behind, such as an extension in k or an assembly path in m or k, are for later steps to read.
 * Component fields such as XmlTypeNameFileSystemEnumerableFactory and the stored error text are
 * shared through bp, q or d. Callers must fill the ref locals a step reads before calling it, for
 * example j before the extension check or f before the reflective invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using BgeUnSystemDefinedImpl = GhostWriter.src.DSACspObjectIOException.BgeUnSystemDefinedImpl;
using BothParameters = GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Makes sure the component's script files exist by calling EnsureScriptFiles on bp, then
        /// writes 311 into a. None of the other ref arguments are read or changed.
        /// </summary>
        private static void CANOFConstructionLevelActivator(ref int a, ref int b, ref int c, Exception? d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Major, int Minor) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string Name, string Value)> bc, ref (string Name, string Value) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            bp.EnsureScriptFiles();
            a = 311;
        }

        /// <summary>
        /// Ignores every argument and only writes 0 into b. It does not touch a or c.
        /// </summary>
        private static void EntityRefRecover(ref int a, ref int b, ref int c, Exception? d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            b = 0;
        }

        /// <summary>
        /// Tests whether the path in j has an extension listed in g. Path.GetExtension keeps the
        /// leading dot, so "Foo.dll" yields ".dll", and g must hold entries in that form. Matching
        /// follows whatever comparer g was built with. The extension is kept in k for later steps.
        /// A match writes 1*1+439 = 440 into a, and no match writes 439. The bool return value is
        /// always false, so callers must read a.
        /// </summary>
        private static bool ApplicationDirectorySearchResultHandler(ref int a, ref int b, ref int c, Exception? d, ref string e, ref object f, ref HashSet<string> g, ref BgeUnSystemDefinedImpl h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            var extension = System.IO.Path.GetExtension(j);
            k = extension;
            var isAssemblyExtension = g.Contains(k) ? 1 : 0;
            var Iteration = isAssemblyExtension * 1 + 439;
            a = Iteration;
            return default;
        }

        /// <summary>
        /// Stores into m the file location of the assembly that defines CodeIDEScriptBase. A null
        /// location gives 1*3+66 = 69 in a, and any other value gives 66.
        /// </summary>
        private static void ReadDecimalEventSourceException(ref int a, ref int b, ref int c, Exception? d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            var fileName = typeof(CodeIDEScriptBase).Assembly.Location;
            m = fileName;
            var FileNameIsNull = m is null ? 1 : 0;
            var value3 = FileNameIsNull * 3 + 66;
            a = value3;
        }

        /// <summary>
        /// Returns false without looking at d, e or f, and writes 0 into b.
        /// </summary>
        private static bool FindFirstCLRIReferenceArrayImpl(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            var isMatch = false;
            b = 0;
            return isMatch;
        }

        /// <summary>
        /// Only checks the enumerator j for null. A null j writes 74 into a and a non-null j writes
        /// 73, whatever the local names suggest.
        /// </summary>
        private static void GetDynamicILInfoReferenceAssemblyAttribute(ref int a, ref int b, ref int c, Exception? d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            var valueIsNull = j is null ? 1 : 0;
            var valueIsNotNull = valueIsNull * 1 + 73;
            a = valueIsNotNull;
        }

        /// <summary>
        /// Tests whether index al is still within XmlTypeNameFileSystemEnumerableFactory. With al =
        /// 2 and Count = 3 the flag is 1, giving 1*-5+365 = 360. Once al reaches Count the flag is
        /// 0 and a becomes 365.
        /// </summary>
        private static void setCursorSizeICMS(ref int a, ref int b, ref int c, Exception? d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Major, int Minor) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string Name, string Value)> bc, ref (string Name, string Value) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            int owner = ((al < bp.XmlTypeNameFileSystemEnumerableFactory.Count) ? 1 : 0) * -5 + 365;
            a = owner;
        }

        /// <summary>
        /// Calling MoveNext advances bc as a side effect, so this step must run once per element.
        /// True gives 1*-5+397 = 392, and false gives 397. After false, bc.Current must not be read
        /// into bd.
        /// </summary>
        private static void DefaultFilterGetTypeFromHandle(ref int a, ref int b, ref int c, Exception? d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Major, int Minor) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string Name, string Value)> bc, ref (string Name, string Value) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            var hasMore = ((bc.MoveNext()) ? 1 : 0) * -5 + 397;
            a = hasMore;
        }

        /// <summary>
        /// Writes 0 into b and nothing else.
        /// </summary>
        private static void SecureStringToCoTaskMemUnicodeWindowsOnlyCultures(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 4 into b and 390 into c and leaves a unchanged.
        /// </summary>
        private static void GetParentgetKeyPassword(ref int a, ref int b, ref int c, Exception? d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Major, int Minor) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string Name, string Value)> bc, ref (string Name, string Value) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            b = 4;
            c = 390;
        }

        /// <summary>
        /// Null-checks the enumerator i. Null gives 102 and non-null gives 101. The returned list
        /// is always null, so the outcome lives only in a.
        /// </summary>
        private static List<string> GenericParameterWindowTop(ref int a, ref int b, ref int c, Exception? d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string Name, string Value)> n, ref (string Name, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            var valueNotNull = i is null ? 1 : 0;
            var valueIsNotNull = valueNotNull * 1 + 101;
            a = valueIsNotNull;
            return default;
        }

        /// <summary>
        /// Writes 396 into a and touches nothing else.
        /// </summary>
        private static void VersionResultIteratorToEnumeratorAdapter(ref int a, ref int b, ref int c, Exception? d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int Major, int Minor) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string Name, string Value)> bc, ref (string Name, string Value) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = 396;
        }

        /// <summary>
        /// g must be a valid index into XmlTypeNameFileSystemEnumerableFactory. An output entry
        /// gives 1*6+176 = 182 and any other entry gives 176.
        /// </summary>
        private static void BaseStreamUnpinned(ref int a, ref int b, ref int c, ref List<BothParameters> d, ref List<BothParameters> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            var hasOutputs = ((q.XmlTypeNameFileSystemEnumerableFactory[g].IsOutput) ? 1 : 0) * 6 + 176;
            a = hasOutputs;
        }

        /// <summary>
        /// s.Default holds a parameter's "= value" clause, as in "int x = 5". A present default
        /// gives 163 and an absent one gives 162. The returned list is always null.
        /// </summary>
        private static List<BothParameters> ComponentRelativePathgetSerializationFormatter(ref int a, ref int b, ref int c, ref List<BothParameters> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            var DefaultExists = ((s.Default is not null) ? 1 : 0) * 1 + 162;
            a = DefaultExists;
            return default;
        }

        /// <summary>
        /// Checks whether p ends with a semicolon, building the one-character string from the array
        /// kept in f. The flag is inverted here: "a;b;" gives 0*1+279 = 279 and "a;b" gives 280. p
        /// must not be null. The string return value is always null.
        /// </summary>
        private static string GetOutArgAssemblyReferenceDependentAssemblyEntryFieldId(ref int a, ref int b, ref int c, Exception? d, ref getNewLineAny e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            var text = p;
            var terminator = new char[1];
            f = terminator;
            terminator[0] = ';';
            var TextEnds = text.EndsWith(new string(terminator)) ? 0 : 1;
            var TextEndsNot = TextEnds * 1 + 279;
            a = TextEndsNot;
            return default;
        }

        /// <summary>
        /// Records e as the component's error text and clears NestedPrivateMemberReference and
        /// NNgetUnwind. It then calls getIsBackgroundgetIsClosed and finally posts e as an
        /// Error-level runtime message, which Grasshopper shows on the component. a is left
        /// unchanged.
        /// </summary>
        private static void setNumberFormatgetPositionPointer(ref int a, ref int b, ref int c, CodeIDECSharpComponent d, string e)
        {
            d.IClrStrongNameUsingIntPtrBuiltinAdministratorsSid = e;
            d.NestedPrivateMemberReference = null!;
            d.NNgetUnwind = null;
            d.getIsBackgroundgetIsClosed();
            d.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, e);
            b = 0;
        }

        /// <summary>
        /// Writes the file location of the assembly that defines Rhino.Geometry.Curve into k,
        /// writes 91 into a and returns null.
        /// </summary>
        private static List<string> ComCompatibleVersionAttributeMediaPlay(ref int a, ref int b, ref int c, Exception? d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string Name, string Value)> n, ref (string Name, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            var file = typeof(Rhino.Geometry.Curve).Assembly.Location;
            k = file;
            a = 91;
            return default;
        }

        /// <summary>
        /// Replaces output parameter l with a fresh instance of type n built from descriptor m. The
        /// two indexes are separate and need not be equal. Re-registering at the same index l keeps
        /// the output order. n needs a public parameterless constructor and must implement
        /// IGH_Param, otherwise Activator or the cast throws.
        /// </summary>
        private static void DynamicPartitionEnumeratorForIndexRangeAbstractGetOrCreateEventRegistrationTokenTable(ref int a, ref int b, ref int c, ref List<BothParameters> d, ref List<BothParameters> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // Passing true as the isolate argument detaches the old parameter from its wires
            // before it is removed.
            q.Params.UnregisterOutputParameter(q.Params.Output[l], true);
            var Parameter = (IGH_Param)Activator.CreateInstance(n);
            o = Parameter;
            // Name and NickName both take the descriptor's Name, so the canvas shows the same
            // label in both display modes.
            o.Name = q.XmlTypeNameFileSystemEnumerableFactory[m].Name;
            o.NickName = q.XmlTypeNameFileSystemEnumerableFactory[m].Name;
            // A null descriptor Description becomes an empty string built from a zero-length char
            // array, which is also stored in j, so the new parameter never gets null there.
            if (q.XmlTypeNameFileSystemEnumerableFactory[m].Description is null)
            {
                var empty = new char[0];
                j = empty;
                o.Description = new string(empty);
            }
            else
            {
                o.Description = q.XmlTypeNameFileSystemEnumerableFactory[m].Description;
            }
            o.Access = q.XmlTypeNameFileSystemEnumerableFactory[m].Access;
            // Registering at index l instead of appending keeps later outputs in their positions.
            // a is then set to 191.
            q.Params.RegisterOutputParam(o, l);
            a = 191;
        }

        /// <summary>
        /// Returns the list e unchanged, as the result of the step sequence that filled it, and
        /// writes 0 into b.
        /// </summary>
        private static List<string> ArraySinglePrimitiveBinaryLength(ref int a, ref int b, ref int c, Exception? d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string Name, string Value)> n, ref (string Name, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            var collection = e;
            b = 0;
            return collection;
        }

        /// <summary>
        /// Returns the CsCartoon2 bitmap from the generated resources as the component's icon. Each
        /// access to a ResourceManager-backed property can yield a new Bitmap object.
        /// </summary>
        private static Bitmap getEnumNameAsyncStateMachineAttribute(ref int a, ref int b, ref int c)
        {
            var icon = Properties.Resources.CsCartoon2;
            b = 0;
            return icon;
        }

        /// <summary>
        /// Clears the error text that the error-reporting step stores, and writes 0 into b.
        /// </summary>
        private static void RuntimeAssemblyCdecl(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            d.IClrStrongNameUsingIntPtrBuiltinAdministratorsSid = null;
            b = 0;
        }

        /// <summary>
        /// Calls the method held in f reflectively on compilation h with no arguments and casts the
        /// result to a diagnostics sequence. f must be non-null and take no parameters. An
        /// exception thrown inside it arrives wrapped in TargetInvocationException, and a
        /// non-sequence result throws InvalidCastException. A null result passes the cast and is
        /// returned as null.
        /// </summary>
        private static IEnumerable<Diagnostic> SafeThreadHandleReleaseComObject(ref int a, ref int b, ref int c, ref Type d, ref object e, ref MethodInfo? f, ref MethodInfo g, Compilation h)
        {
            var strongName = f!.Invoke(h, parameters: null);
            b = 0;
            return (IEnumerable<Diagnostic>)strongName!;
        }

        /// <summary>
        /// Only tests the flag m. True gives 139 and false gives 138. The bool return value is
        /// always false.
        /// </summary>
        private static bool setUIApplicationDirectory(ref int a, ref int b, ref int c, Exception? d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            var DiscardElse = (m ? 1 : 0) * 1 + 138;
            a = DiscardElse;
            return default;
        }
    }
}

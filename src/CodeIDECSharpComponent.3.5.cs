/*
 * These static helpers each run one step of a larger state-driven routine on the component. Each
 * step takes the routine's working values by ref, reads or updates a few of them, and writes the
 * number of the step to run next into an int ref. The steps walk a method declaration's
 * parameters, deduplicate strings into a set and build a combined list, check whether files exist,
 * match XML node text, bound an index by a list count, and size argument arrays from filtered
 * lists held on the component. Every non-void step returns its type's default, so results travel
 * only through the ref slots and the component's fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using FaultCodeMachineName;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts the walk over a method declaration's parameters. It clears the component's
        /// LevelFinalT, stores the parameter list and a fresh enumerator in the caller's ref slots,
        /// and hands off to step 179. The enumerator begins before the first element, so the next
        /// step must call MoveNext before reading Current.
        /// </summary>
        private static List<viewgetDetail> AtanArgumentOutOfRangeListInsert(ref int nextState, ref int b, ref int c, ref List<viewgetDetail> d, ref string e, ref string[] f, ref object boxedChars, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax method, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent component)
        {
            CodeIDECSharpComponent self = component;
            // A zero-length char array gives an empty string below. The same array is also exposed
            // to the caller through boxedChars.
            char[] chars = new char[] { };
            object boxed = chars;
            boxedChars = boxed;
            self.LevelFinalT = new string(chars);
            // The casts reach the list through the base declaration and parameter-list types. A
            // method with no parameters yields an empty list, and its enumerator's first MoveNext
            // returns false.
            var parameterList = ((BaseParameterListSyntax)(((BaseMethodDeclarationSyntax)(method)).ParameterList)).Parameters;
            parameters = parameterList;
            // The enumerator is written back through the ref slot so that later steps advance the
            // caller's copy rather than a local one that would be lost when this step returns.
            var enumerator = (parameters.GetEnumerator());
            parameterEnumerator = enumerator;
            nextState = 179;
            List<viewgetDetail> result = default;
            return result;
        }

        /// <summary>
        /// Ends an iteration over a string list by disposing its enumerator. Unlike most steps, it
        /// writes its next step into the second int ref (returnState), here 68 - 64 = 4.
        /// </summary>
        private static string AssemblyMetadataAttributetypeName(ref int a, ref int returnState, ref int c, Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator listEnumerator, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            (listEnumerator).Dispose();
            returnState = (68 - 64);
            string result = default;
            return result;
        }

        /// <summary>
        /// Compares an XML node's inner text with expectedText, ignoring case under ordinal rules,
        /// so "TRUE" matches "true". The result chooses between two adjacent follow-up steps.
        /// </summary>
        private static void StartupIEqualityComparer(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref string f, ref string expectedText, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode node, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            int offset;
            if ((string.Equals((node).InnerText, expectedText, StringComparison.OrdinalIgnoreCase)))
                offset = ((483 - 473) - 10);
            else
            {
                offset = ((99 - 98));
            }
            // A match gives offset 0 and state 0 * 1 + 473 = 473. A mismatch gives offset 1 and
            // state 474.
            int state = ((offset * (455 - 454) + (473)));
            nextState = state;
        }

        /// <summary>
        /// One pass of the deduplicating loop. It reads the current item, adds it to uniqueItems,
        /// and advances. HashSet.Add ignores duplicates, so a repeated string leaves the set
        /// unchanged and the loop continues. Reading Current is only valid after a MoveNext that
        /// returned true.
        /// </summary>
        private static string getFirstDayOfWeekBindToStorage(ref int nextState, ref int b, ref int c, Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> uniqueItems, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator itemEnumerator, ref string current, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            var item = (itemEnumerator).Current;
            current = item;
            (uniqueItems).Add(current);
            // If another item exists, the state is 1 * -2 + 273 = 271, which continues the loop.
            // If the list is exhausted, it is 0 * -2 + 273 = 273, which leaves the loop.
            int state = ((itemEnumerator).MoveNext() ? 1 : 0) * -2 + 273;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Unconditional transition to step 290. No working values change.
        /// </summary>
        private static string TYPEFLAGFLICENSEDApplicationException(ref int nextState, ref int b, ref int c, Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            nextState = 290;
            string result = default;
            return result;
        }

        /// <summary>
        /// Disposes the string enumerator once its loop is done. Like the other disposing step, it
        /// reports through the second int ref, setting it to 95 - 91 = 4.
        /// </summary>
        private static void getNumberNegativePatternTypeInitializationException(ref int a, ref int returnState, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<viewgetDetail> i, ref List<viewgetDetail> j, ref string k, ref List<viewgetDetail>.Enumerator l, ref viewgetDetail m, ref viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> stringEnumerator, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            stringEnumerator.Dispose();
            returnState = (95 - 91);
        }

        /// <summary>
        /// Unconditional transition to step 340.
        /// </summary>
        private static void UnknownValueMissingSatelliteAssemblyException(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<viewgetDetail> i, ref List<viewgetDetail> j, ref string k, ref List<viewgetDetail>.Enumerator l, ref viewgetDetail m, ref viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            nextState = 340;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file. File.Exists returns false rather
        /// than throwing for a null, empty or malformed path, so such input takes the missing-file
        /// branch.
        /// </summary>
        private static void AllowLeadingSignVBByRefStr(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string filePath, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // An existing file gives 1 * 17 + 65 = 82. A missing one gives 65.
            int state = (File.Exists(filePath) ? 1 : 0) * 17 + 65;
            nextState = state;
        }

        /// <summary>
        /// Loop guard for walking details by index.
        /// </summary>
        private static void ModuleVersionIdNetCore(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<viewgetDetail> i, ref List<viewgetDetail> details, ref string k, ref List<viewgetDetail>.Enumerator l, ref viewgetDetail m, ref viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int index, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // While index < details.Count, the state is 1 * -7 + 342 = 335. Once the index reaches
            // the count, it is 342. For example, with 3 details, index 2 gives 335 and index 3
            // gives 342.
            int state = (index < details.Count ? 1 : 0) * -7 + 342;
            nextState = state;
        }

        /// <summary>
        /// Prepares two argument arrays before a per-parameter loop. Each array's length is the
        /// number of entries in the component's detail list that pass one of two predicates. Both
        /// loop indices start at zero, and control moves to step 200.
        /// </summary>
        private static void getChannelInfoUninstallOthers(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] primaryValues, ref object[] secondaryValues, ref int paramIndex, ref int secondIndex, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<viewgetDetail> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            // Each predicate is cached in a static field the first time it is needed (the ??
            // assignment), so later runs reuse the same delegate. This filtered list is kept only
            // for its count, which sizes the secondary array.
            List<viewgetDetail> filtered = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry, CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.SetCanceledIdOps ?? (CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.SetCanceledIdOps = CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength.EncoderFallbackLocalDataStoreElement)));
            // This second filter is materialised only to read its Count, which becomes the primary
            // array's length. If nothing matches, the array is empty.
            object[] primary = new object[System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry, CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.OnErrorIsolatedStorage ?? (CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.OnErrorIsolatedStorage = CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength.GetFieldMarshalgrfStateBits))).Count];
            primaryValues = primary;
            object[] secondary = new object[(filtered).Count];
            secondaryValues = secondary;
            // Both indices start at zero (243 - 243 and 59 - 59) so the following loop fills each
            // array from its first slot.
            int firstStart = ((243 - 243));
            paramIndex = firstStart;
            int secondStart = ((59 - 59));
            secondIndex = secondStart;
            nextState = 200;
        }

        /// <summary>
        /// Picks the next step from the access mode of the detail at paramIndex. paramIndex must be
        /// below the list's count, or the list indexer throws.
        /// </summary>
        private static void ClaimsPrincipalGetCommandLineArgs(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<viewgetDetail> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            // For tree access, the state is (1 - 1) * -1 + 197 = 197. For item or list access, it
            // is (0 - 1) * -1 + 197 = 198.
            int state = ((component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) - 1) * -1 + 197;
            nextState = state;
        }

        /// <summary>
        /// Tests whether name appears in the component's
        /// NullableEqualityComparerSetConfigurationBytes collection.
        /// </summary>
        private static void NoThrowOnInvalidTimeSoapTime(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<viewgetDetail> i, ref List<viewgetDetail> j, ref string k, ref List<viewgetDetail>.Enumerator l, ref viewgetDetail m, ref viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string name, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // Present gives 1 * 2 + 380 = 382. Absent gives 380. Step 382 is also where the
            // unconditional step below jumps.
            int state = (component.NullableEqualityComparerSetConfigurationBytes.Contains(name) ? 1 : 0) * 2 + 380;
            nextState = state;
        }

        /// <summary>
        /// Reads the current key/value pair from the entry enumerator and checks whether its Value
        /// names an existing file. The caller must already have moved the enumerator onto an
        /// element.
        /// </summary>
        private static List<string> SpinUntilMethodReturnMessageWrapper(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            var current = (entryEnumerator).Current;
            entry = current;
            int offset;
            if ((File.Exists((entry).Value)))
                offset = ((105 - 100) - 5);
            else
            {
                offset = 1;
            }
            // An existing file gives offset 0 and state 92. A missing file gives offset 1 and
            // state 1 * 2 + 92 = 94.
            int state = offset * 2 + 92;
            nextState = state;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Unconditional transition to step 382, the same step reached when a name is found in the
        /// collection checked above.
        /// </summary>
        private static void getPublicKeyBaseDirectory(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<viewgetDetail> i, ref List<viewgetDetail> j, ref string k, ref List<viewgetDetail>.Enumerator l, ref viewgetDetail m, ref viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            nextState = 382;
        }

        /// <summary>
        /// Builds the combined list in three parts: the deduplicated items, then a single
        /// empty-string entry, then trailingItems. With uniqueItems {a, b} and trailingItems [c],
        /// the result is [a, b, "", c]. HashSet enumeration order is unspecified, so the
        /// deduplicated part may not follow input order.
        /// </summary>
        private static string ThrowOnEventWriteErrorsDoNotAddrOfCspParentWindowHandle(ref int nextState, ref int b, ref int c, Exception d, ref RemoteOnlyEventInfo e, ref object boxedChars, ref string g, ref HashSet<string> uniqueItems, ref List<string> items, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> trailingItems, ref string u, ref string v, ref string w, ref List<string> combined, string y)
        {
            combined = (new List<string>());
            (combined).AddRange(uniqueItems);
            // The zero-length array produces the empty separator entry and is also stored in
            // boxedChars for the caller.
            char[] chars = new char[0];
            boxedChars = chars;
            (combined).Add(new string(chars));
            (combined).AddRange(trailingItems);
            // A non-empty items list gives (1 - 1) * -1 + 294 = 294. An empty one gives (0 - 1) *
            // -1 + 294 = 295.
            int state = ((items.Count > 0 ? 1 : 0) - 1) * -1 + 294;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks whether a class declaration's base list has an entry that passes a cached
        /// predicate. A class written without a base clause has a null BaseList and is treated as
        /// having no match.
        /// </summary>
        private static bool TryPeekStopRequested(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            var baseList = ((classDeclaration).BaseList);
            bool hasBaseTypes;
            // The null check avoids dereferencing BaseList on classes that declare no base types
            // or interfaces.
            if (((baseList == null)))
                hasBaseTypes = false;
            else
                hasBaseTypes = System.Linq.Enumerable.Any(baseList.Types, CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.ReflectionExtensionsKeyAlgorithm ?? (CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.ReflectionExtensionsKeyAlgorithm = CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength.SetExceptionBackground));
            int offset;
            if (hasBaseTypes)
                offset = ((538 - 535) - 3);
            else
            {
                offset = ((236 - 235));
            }
            // A match gives offset 0 and state 144. No match, or no base list, gives offset 1 and
            // state 145.
            int state = offset * 1 + 144;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether path names an existing file. A null or malformed path counts as
        /// missing rather than throwing.
        /// </summary>
        private static List<string> UnregisterDynamicPropertyRequestOptional(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string path, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int offset;
            if ((File.Exists(path)))
                offset = ((138 - 135) - 3);
            else
            {
                offset = 1;
            }
            // An existing file gives offset 0 and state 109. A missing one gives offset 1 and
            // state 1 * 3 + 109 = 112.
            int state = offset * 3 + 109;
            nextState = state;
            List<string> result = default;
            return result;
        }
    }
}

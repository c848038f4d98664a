/*
 * Holds single-step handlers for the state machines behind the C# script component: each static
 * method does one small action on locals the caller passes by reference, then writes the next
 * state number into nextState or ends the run through exitKind and resumeState. Branches have no
 * if statements and use (condition ? 1 : 0) * delta + base, so a true condition selects base plus
 * delta and a false one selects base alone. Every local lives in the caller's ref parameters, so a
 * value set by one step, such as an enumerator or a collected list, is what the next step reads. A
 * handler is only correct when it is called from the state its caller expects, and every state
 * number here must stay in step with the caller that dispatches on nextState. Steps that end the
 * run set exitKind to 0 when returning a final value, to 3 around disposal or a finished or failed
 * search, and to 4 or 5 together with the resumeState to continue from.
 */
using Eto.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;
using GhostWriter.Properties;
using System;
using System.Buffers;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Unicode;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.FileIO;
using Microsoft.CodeAnalysis;
using System.Drawing.Imaging;
using System.Security.Cryptography.X509Certificates;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using DialogResult = System.Windows.Forms.DialogResult;
using ComputeBinaryMethodCallMessage = GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage;



namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the list of class declarations by one element; the result shown in the
        /// remaining parameters is untouched here and is read by other steps.
        /// </summary>
        private static bool MoveNextClassDeclaration(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object? e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode? i, ref MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel? k, ref INamedTypeSymbol? l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax? p, ref INamedTypeSymbol? q, ref INamedTypeSymbol? r, ref bool s, ref Exception? t, ref string? u, string v)
        {
            // The enumerator is a struct passed by ref, so MoveNext moves the caller's copy and
            // its position survives between steps; a copy would lose that progress. An element
            // gives 1 * -13 + 148 = 135, while an exhausted list gives 148.
            nextState = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 148; return default;
        }

        /// <summary>
        /// Stores the helper's result in baseDirectory and moves on unconditionally.
        /// </summary>
        private static void StoreBaseDirectory(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string? e, ref object? f, ref string g, ref string? i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string? m, ref string baseDirectory, ref string? o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // No check runs here: whatever value the helper returns, including null, reaches state
            // 77 as is.
            baseDirectory = ReadOnlyDictionaryKeyCollectionsetGrantedSet(); nextState = 77;
        }

        /// <summary>
        /// Closes the path-list enumerator before leaving; exitKind 3 goes with no state change,
        /// and the default return value is null.
        /// </summary>
        private static string DisposePathEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref BaseUtcOffsetTOKENUSER? e, ref object? f, ref string? g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator pathEnumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string? q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string? w, ref string? x, ref List<string> y, string z)
        {
            pathEnumerator.Dispose(); exitKind = 3; return default;
        }

        /// <summary>
        /// Branches on the matched flag that an earlier step set for the current class declaration.
        /// </summary>
        private static bool BranchOnClassMatch(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object? e, ref System.Threading.CancellationToken f, ref SyntaxTree? g, ref SyntaxNode? i, ref MetadataReferenceProperties j, ref SemanticModel? k, ref INamedTypeSymbol? l, ref bool matched, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax? p, ref INamedTypeSymbol? q, ref INamedTypeSymbol? r, ref bool s, ref Exception? t, ref string? u, string v)
        {
            // A match goes to 1 * 1 + 151 = 152 and no match goes to 151.
            nextState = (matched ? 1 : 0) * 1 + 151; return default;
        }

        /// <summary>
        /// Ends the check with false and exitKind 0; the method parameter is neither read nor
        /// changed.
        /// </summary>
        private static bool ReportMethodMissing(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type e, string f)
        {
            bool g = false; exitKind = 0; return g;
        }

        /// <summary>
        /// Asks the component to produce values from input. The out argument writes straight into
        /// the caller's values local.
        /// </summary>
        private static void BranchOnParameterValues(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object? e, ref string f, ref string? input, ref string? values, ref string? j, ref Exception? k, CodeIDECSharpComponent component)
        {
            // Because an out parameter is always assigned, values is overwritten even when the
            // call returns false. True leads to 440, false to 439.
            nextState = (component.setConfigurationFilesetParamValues(input, out values) ? 1 : 0) * 1 + 439;
        }

        /// <summary>
        /// Only sets exitKind 0; nextState and every local keep their values, so the caller takes
        /// what it needs from its own locals.
        /// </summary>
        private static void FinishParameterValues(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object? e, ref string f, ref string? g, ref string h, ref string i, ref Exception? j, CodeIDECSharpComponent k)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Tests whether the path held in filePath exists before any read is tried.
        /// </summary>
        private static void BranchOnFileExists(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string? e, ref object? f, ref string? g, ref string? i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string filePath, ref string h, ref string? o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // File.Exists returns false rather than throwing for null, empty or invalid paths and
            // for paths it may not check, so all of those take the missing branch: existing gives
            // 1 * 17 + 65 = 82, otherwise 65.
            nextState = (File.Exists(filePath) ? 1 : 0) * 17 + 65;
        }

        /// <summary>
        /// Takes the name the enumerator currently points at and checks it against the cache for
        /// the given source.
        /// </summary>
        private static bool CheckCurrentName(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string? source, ref object? f, ref HashSet<string> g, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex cache, ref IEnumerator<string>? nameEnumerator, ref string currentName, ref string h, ref bool m, CodeIDECSharpComponent n)
        {
            // currentName is stored before the cache call so later steps see the same name that
            // was checked; true gives 2 + 424 = 426, false gives 424.
            string o = nameEnumerator.Current; currentName = o; nextState = (cache.ReleaseThreadCacheEventMetadata(source, currentName) ? 1 : 0) * 2 + 424; return default;
        }

        /// <summary>
        /// Advances the name enumerator that LoadNamesFromDocument sets up.
        /// </summary>
        private static void MoveNextName(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string? e, ref Exception? f, ref object? g, ref bool i, ref List<ComputeBinaryMethodCallMessage> j, ref List<ComputeBinaryMethodCallMessage> k, ref string h, ref List<ComputeBinaryMethodCallMessage>.Enumerator m, ref ComputeBinaryMethodCallMessage n, ref ComputeBinaryMethodCallMessage? o, ref DefaultInterpolatedStringHandler p, ref string? q, ref int r, ref string? s, ref string? t, ref string u, ref string? v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string? ar, ref string @as, ref string at, ref string? au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string? ax, ref string? ay, ref XDocument? az, ref IEnumerator<string>? nameEnumerator, ref string? bb, ref string bc, ref IEnumerator<(string, string)>? bd, ref (string, string) be, ref string bf, ref Exception? bg, ref ScriptOptions bh, ref Script<object>? bi, ref Microsoft.CodeAnalysis.Compilation? bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object>? bn, ref MethodInfo? bo, ref Exception? bp, CodeIDECSharpComponent bq)
        {
            // A further name gives 1 * -7 + 372 = 365; an exhausted enumerator gives 372.
            nextState = (nameEnumerator.MoveNext() ? 1 : 0) * -7 + 372;
        }

        /// <summary>
        /// Looks for the current entry in the list collected so far, so a repeated entry can take a
        /// different path.
        /// </summary>
        private static List<string> BranchOnKnownEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string>? entries, ref object f, ref System.Threading.CancellationToken g, ref XDocument? i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string? l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string? entry, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // List.Contains scans linearly with default string equality, which is ordinal and
            // case-sensitive, so "A" and "a" count as different entries. Found gives 124, not
            // found 122.
            nextState = (entries.Contains(entry) ? 1 : 0) * 2 + 122; return default;
        }

        /// <summary>
        /// Moves past the current part without adding it to any list.
        /// </summary>
        private static string SkipPart(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref BaseUtcOffsetTOKENUSER? e, ref object? f, ref string? g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] parts, ref int index, ref string h, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string? v, ref string? w, ref List<string> x, string y)
        {
            // With three parts and index 1, index becomes 2 and 2 < 3 gives -6 + 287 = 281; from
            // index 2 it becomes 3, the test fails and the state is 287.
            index += 1; nextState = (index < parts.Length ? 1 : 0) * -6 + 287; return default;
        }

        /// <summary>
        /// An enumerator from a non-generic IEnumerable need not implement IDisposable, so this
        /// step records whether it does.
        /// </summary>
        private static void CaptureNodeEnumeratorDisposable(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object? e, ref string f, ref string? g, ref string? i, ref string j, ref XmlDocument? k, ref XmlNode? l, ref string h, ref bool m, ref IEnumerator? nodeEnumerator, ref XmlNode? o, ref XmlAttribute? p, ref XmlNode? q, ref IDisposable? disposable, ref XmlElement? s, ref XmlAttribute? t, ref XmlElement? u, ref XmlElement? v, ref string w, ref Exception? x, CodeIDECSharpComponent y)
        {
            // The assignment inside the test keeps the cast result in disposable for a later step.
            // A disposable enumerator goes to 477, otherwise to 478.
            nextState = ((disposable = nodeEnumerator as IDisposable) != null ? 0 : 1) * 1 + 477;
        }

        /// <summary>
        /// Like ReportMethodMissing, this ends with false and exitKind 0 without looking at method.
        /// </summary>
        private static bool ReportMethodNotOverridden(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type e, string f)
        {
            bool g = false; exitKind = 0; return g;
        }

        /// <summary>
        /// Releases the key and value pair enumerator and leaves with exitKind 3.
        /// </summary>
        private static void DisposePairEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string? e, ref object? f, ref string g, ref string? i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> l, ref string m, ref string? n, ref string? o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            pairEnumerator.Dispose(); exitKind = 3;
        }

        /// <summary>
        /// Guards the nullable name enumerator before any step uses it.
        /// </summary>
        private static void BranchOnNameEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string? e, ref Exception? f, ref object? g, ref bool i, ref List<ComputeBinaryMethodCallMessage> j, ref List<ComputeBinaryMethodCallMessage> k, ref string h, ref List<ComputeBinaryMethodCallMessage>.Enumerator m, ref ComputeBinaryMethodCallMessage n, ref ComputeBinaryMethodCallMessage? o, ref DefaultInterpolatedStringHandler p, ref string? q, ref int r, ref string? s, ref string? t, ref string u, ref string? v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string? ar, ref string @as, ref string at, ref string? au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string? ax, ref string? ay, ref XDocument? az, ref IEnumerator<string>? nameEnumerator, ref string? bb, ref string bc, ref IEnumerator<(string, string)>? bd, ref (string, string) be, ref string bf, ref Exception? bg, ref ScriptOptions bh, ref Script<object>? bi, ref Microsoft.CodeAnalysis.Compilation? bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object>? bn, ref MethodInfo? bo, ref Exception? bp, CodeIDECSharpComponent bq)
        {
            // Non-null goes to 374, null to 375.
            nextState = (nameEnumerator != null ? 0 : 1) * 1 + 374;
        }

        /// <summary>
        /// Guards the pair enumerator before it is used.
        /// </summary>
        private static List<string> BranchOnPairEnumerator(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string>? e, ref object f, ref System.Threading.CancellationToken g, ref XDocument? i, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> k, ref string? l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string? q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Non-null gives 116, null gives 117; the returned list is always null.
            nextState = (pairEnumerator != null ? 0 : 1) * 1 + 116; return default;
        }

        /// <summary>
        /// Returns the caller's list instance itself, not a copy, so later changes to it stay
        /// visible to whoever holds the result.
        /// </summary>
        private static List<string> ReturnCollectedEntries(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> entries, ref object f, ref System.Threading.CancellationToken g, ref XDocument? i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string? l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string? q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            List<string> result = entries; exitKind = 0; return result;
        }

        /// <summary>
        /// Tells whether the method was declared by a type other than CodeIDEScriptBase.
        /// </summary>
        private static bool BranchOnDeclaringType(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type e, string f)
        {
            // Reflection reports an override's DeclaringType as the overriding type, so an
            // override found on a derived script type gives 0 + 240 = 240, while a method
            // inherited unchanged from CodeIDEScriptBase gives 241.
            nextState = (method.DeclaringType != typeof(CodeIDEScriptBase) ? 0 : 1) * 1 + 240; return default;
        }

        /// <summary>
        /// Compares an XML attribute's value with the expected text.
        /// </summary>
        private static void BranchOnAttributeValue(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object? e, ref string h, ref string? g, ref string? i, ref string? j, ref XmlDocument? k, ref XmlNode? l, ref string expectedValue, ref bool m, ref IEnumerator? n, ref XmlNode? o, ref XmlAttribute attribute, ref XmlNode? r, ref IDisposable? s, ref XmlElement? t, ref XmlAttribute u, ref XmlElement? v, ref XmlElement? w, ref string x, ref Exception? y, CodeIDECSharpComponent z)
        {
            // String == is ordinal and case-sensitive and accepts null on either side; equal goes
            // to 472, anything else to 2 + 472 = 474.
            nextState = (attribute.Value == expectedValue ? 0 : 1) * 2 + 472;
        }

        /// <summary>
        /// Ends the reading run with whatever the base read reports, returned with exitKind 0.
        /// </summary>
        private static bool ReadBaseComponent(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object? e, ref ScriptOptions f, ref Script<object>? g, ref Microsoft.CodeAnalysis.Compilation? i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object>? n, ref MethodInfo? o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool result = component.ReadThroughBase(reader); exitKind = 0; return result;
        }

        /// <summary>
        /// A static step cannot use base access, so this instance method gives the steps a route to
        /// the base class Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Pauses the run: exitKind 4 hands control back to the caller, and resumeState 309 is
        /// where it continues.
        /// </summary>
        private static void SuspendScriptRun(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string? e, ref Exception? f, ref object? g, ref bool i, ref List<ComputeBinaryMethodCallMessage> j, ref List<ComputeBinaryMethodCallMessage> k, ref string h, ref List<ComputeBinaryMethodCallMessage>.Enumerator m, ref ComputeBinaryMethodCallMessage n, ref ComputeBinaryMethodCallMessage? o, ref DefaultInterpolatedStringHandler p, ref string? q, ref int r, ref string? s, ref string? t, ref string u, ref string? v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string? ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string? ax, ref string? ay, ref XDocument? az, ref IEnumerator<string>? nameEnumerator, ref string? bb, ref string bc, ref IEnumerator<(string, string)>? bd, ref (string, string) be, ref string bf, ref Exception? bg, ref ScriptOptions bh, ref Script<object>? bi, ref Microsoft.CodeAnalysis.Compilation? bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object>? bn, ref MethodInfo? bo, ref Exception? bp, CodeIDECSharpComponent bq)
        {
            exitKind = 4; resumeState = 309;
        }

        /// <summary>
        /// Pauses the part scan the same way with exitKind 5 and resumeState 293; the return value
        /// is null.
        /// </summary>
        private static string SuspendPartScan(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref BaseUtcOffsetTOKENUSER? e, ref object? f, ref string? g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string h, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string? v, ref string? w, ref List<string> x, string y)
        {
            exitKind = 5; resumeState = 293; return default;
        }

        /// <summary>
        /// Leaves the entry collection with exitKind 3 and a null result, so a caller must not read
        /// the return value as the collected list.
        /// </summary>
        private static List<string> FinishEntryCollection(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string>? e, ref object f, ref System.Threading.CancellationToken g, ref XDocument? i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string? l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string? q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            exitKind = 3; return default;
        }

        /// <summary>
        /// Marks the search as failed by clearing found before leaving with exitKind 3. resumeState
        /// 21 is left for the caller.
        /// </summary>
        private static bool ReportNotFound(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string g, ref string h, ref string i, ref bool found, ref string k, ref object l, CodeIDECSharpComponent m, string n)
        {
            bool o = false; found = o; exitKind = 3; resumeState = 21; return default;
        }

        /// <summary>
        /// Loads the XML document at documentPath and sets up iteration over the names stored under
        /// key.
        /// </summary>
        private static void LoadNamesFromDocument(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref string? e, ref Exception? f, ref object? g, ref bool i, ref List<ComputeBinaryMethodCallMessage> j, ref List<ComputeBinaryMethodCallMessage> k, ref string h, ref List<ComputeBinaryMethodCallMessage>.Enumerator m, ref ComputeBinaryMethodCallMessage n, ref ComputeBinaryMethodCallMessage? o, ref DefaultInterpolatedStringHandler p, ref string? q, ref int r, ref string? s, ref string? t, ref string u, ref string? v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string? ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string key, ref string documentPath, ref XDocument? document, ref IEnumerator<string>? nameEnumerator, ref string? bb, ref string bc, ref IEnumerator<(string, string)>? bd, ref (string, string) be, ref string bf, ref Exception? bg, ref ScriptOptions bh, ref Script<object>? bi, ref Microsoft.CodeAnalysis.Compilation? bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object>? bn, ref MethodInfo? bo, ref Exception? bp, CodeIDECSharpComponent bq)
        {
            // The whole file is read into one string before parsing. A missing or unreadable file
            // or malformed XML throws here and leaves document and nameEnumerator unchanged.
            XDocument parsed = XDocument.Parse(File.ReadAllText(documentPath)); document = parsed;
            // The helper receives the parsed document before the keyed lookup on the next line
            // runs on it.
            TaiwanLunisolarCalendarGetDateTime.WaitAllgetCurrentTimeZone.getAddressFieldAuditFailure(document);
            // Only the Values of the returned collection are enumerated, so the keys play no part
            // in the loop. The new enumerator replaces any earlier one without disposing it.
            nameEnumerator = TaiwanLunisolarCalendarGetDateTime.WaitAllgetCurrentTimeZone.EventSourceAttributeCreateFixedDateRule(document, key, true).Values.GetEnumerator();
            nextState = 364;
        }

        /// <summary>
        /// Records where the loaded GH_IO assembly lives on disk, then goes to state 106.
        /// </summary>
        private static List<string> StoreSerializationAssemblyPath(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument? i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string assemblyPath, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string? q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Assembly.Location is the file path the assembly was loaded from, and it is an empty
            // string for an assembly loaded from a byte array.
            assemblyPath = typeof(GH_IO.GH_ISerializable).Assembly.Location; nextState = 106; return default;
        }

        /// <summary>
        /// Turns raw path text into a path that can be checked on disk, then branches on whether it
        /// exists.
        /// </summary>
        private static void NormalizeQuotedPath(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref object? buffer, ref string rawPath, ref string path, ref string? i, ref string? j, ref XmlDocument? k, ref XmlNode? l, ref string m, ref bool n, ref IEnumerator? o, ref XmlNode? p, ref XmlAttribute q, ref XmlNode? r, ref IDisposable? s, ref XmlElement? t, ref XmlAttribute u, ref XmlElement? v, ref XmlElement? w, ref string x, ref Exception? y, CodeIDECSharpComponent z)
        {
            // Trim drops leading and trailing whitespace. The Replace then deletes every
            // occurrence of the single character built by the XOR expression, inside the path as
            // well as at its ends, because the empty char array stored in buffer becomes an empty
            // replacement string. A path wrapped in that character with spaces around it comes out
            // bare.
            path = rawPath.Trim(); buffer = new char[1] { unchecked((char)(96u ^ 66u)) }; path = path.Replace(new string((char[])buffer), new string((char[])(buffer = new char[0])));
            // An existing file goes to 463, anything else to 462.
            nextState = (File.Exists(path) ? 1 : 0) * 1 + 462;
        }

        /// <summary>
        /// Appends the current part to the collected list and steps to the next index.
        /// </summary>
        private static string CollectPartAndAdvance(ref int nextState, ref int exitKind, ref int resumeState, Exception pendingException, ref BaseUtcOffsetTOKENUSER? e, ref object? f, ref string? g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> collected, ref string[] parts, ref int index, ref string part, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string? v, ref string? w, ref List<string> x, string y)
        {
            // part is added as it stands; this step does not read parts[index] itself. With parts
            // of length 2 and index 0, the first part is added, index becomes 1 and 1 < 2 gives -6
            // + 269 = 263; the next call makes index 2 and goes to 269.
            collected.Add(part); index += 1; nextState = (index < parts.Length ? 1 : 0) * -6 + 269; return default;
        }
    }
}

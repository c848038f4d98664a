/*
 * Static step helpers for the C# script component, each running one small piece of a larger
 * procedure and writing the number of the next step into a by-reference state integer. The steps
 * cover several jobs: walking key/value entries and checking that their paths exist, reading
 * script files line by line, collecting diagnostics from a Roslyn compilation through a reflected
 * method, pulling input data trees through a reflected generic IGH_DataAccess call, and handing
 * deserialisation to the base class. Working values such as enumerators, lists, indices and
 * handlers are passed by reference, so a value stored by one step is the value the following step
 * reads. Most branching steps pick their next state as (condition ? 1 : 0) * step + base, so each
 * outcome maps to one fixed state number.
 */
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GhostWriter.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using System.Xml;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Linq.Expressions;


using Python.Runtime;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections.Immutable;




namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent
    : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether the current entry's value starts with a two-character prefix and picks the
        /// next state from the result: a match gives 0 * 1 + 63 = 63, no match gives 1 * 1 + 63 =
        /// 64. The entry is also stored into the shared entry and value references so later steps
        /// can reuse it.
        /// </summary>
        private static void GetPermissionFOleAutomation(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref object scratch, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string value, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            KeyValuePair<string, string> current = entries.Current;
            entry = current;
            string entryValue = entry.Value;
            value = entryValue;
            string candidate = value;
            // The prefix array is also stored in scratch, and the writes below go through scratch.
            // Both names refer to the same array, so new string(prefix) sees both characters that
            // were written.
            char[] prefix = new char[2];
            object boxedPrefix = prefix;
            scratch = boxedPrefix;
            ((char[])scratch)[0] = unchecked((char)(173U ^ 131U));
            ((char[])scratch)[1] = unchecked((char)(28U ^ 50U));
            // A null entry value would throw here, because StartsWith is called on the value
            // itself. The single-string StartsWith overload compares using the current culture.
            int notMatched = candidate.StartsWith(new string(prefix)) ? 0 : 1;
            int next = notMatched * 1 + 63;
            nextState = next;
        }

        /// <summary>
        /// Moves the current entry into the shared entry reference, then branches on whether a file
        /// exists at its value. An existing file gives 0 * 2 + 92 = 92 and a missing one gives 1 *
        /// 2 + 92 = 94. The return value is always the default null, since only the state change
        /// matters.
        /// </summary>
        private static List<string> getOpcodeNextSpinWillYield(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            KeyValuePair<string, string> current = entries.Current;
            entry = current;
            // File.Exists returns false rather than throwing for null, empty or malformed paths,
            // so such entries take the missing-file branch.
            int missing = File.Exists(entry.Value) ? 0 : 1;
            int next = missing * 2 + 92;
            nextState = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Always returns false and sets exitState to 0. None of the other references or arguments
        /// are read.
        /// </summary>
        private static bool getLanguageSerializedStreamHeader(ref int a, ref int exitState, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Advances the entry enumerator and turns the result into a state. When another entry is
        /// available the state is 1 * -23 + 114 = 91. When the enumerator is exhausted it is 0 *
        /// -23 + 114 = 114.
        /// </summary>
        private static List<string> LogSwitchIsOKToActivate(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            int next = (entries.MoveNext() ? 1 : 0) * -23 + 114;
            nextState = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Starts a fresh result list and stores it in the shared results reference, so later steps
        /// such as the one that appends entry values write into this new list. It then continues at
        /// state 89.
        /// </summary>
        private static List<string> CurrentgetFailureKind(ref int nextState, ref int b, ref int c, Exception d, ref List<string> results, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            List<string> created = new List<string>();
            results = created;
            nextState = 89;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Sets exitState to 2 without touching any other argument and returns false.
        /// </summary>
        private static bool ExecuteSynchronouslyICLRSurrogateEntry(ref int a, ref int exitState, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            exitState = 2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Calls the reflected method on the compilation with no arguments and casts the result to
        /// a diagnostics sequence. Invoke throws if the method needs parameters or does not belong
        /// to the compilation's type. The cast throws if the returned object is not an IEnumerable
        /// of Diagnostic.
        /// </summary>
        private static IEnumerable<Microsoft.CodeAnalysis.Diagnostic> SignatureAlgorithmEnableCount(ref int a, ref int exitState, ref int c, ref Type d, ref object e, ref MethodInfo method, ref MethodInfo g, Compilation compilation)
        {
            IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics = (IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)method.Invoke(compilation, null);
            exitState = 0;
            return diagnostics;
        }

        /// <summary>
        /// Advances the message enumerator. It goes to 1 * -2 + 307 = 305 while messages remain and
        /// to 307 once the list is exhausted. The enumerator is a struct passed by reference, so
        /// the advance is kept by the caller's copy and not lost on a temporary.
        /// </summary>
        private static void PolicyLevelTypeAllMembershipCondition(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            int next = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 307;
            nextState = next;
        }

        /// <summary>
        /// Resets three fields on the component to null and continues at 303. Any later step that
        /// reads these fields must cope with them being null until something assigns them again.
        /// </summary>
        private static void setTagSetOnInvokeMres(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator m, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            component.GetAddMethodBaseType = null;
            component.removeUnobservedTaskExceptionEventCacheEntry = null;
            component.IsHideBySigIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL = null;
            nextState = 303;
        }

        /// <summary>
        /// Deserialisation is handed to the base class. The helper calls base.Read so the base
        /// Read runs rather than this class's own override.
        /// </summary>
        private static bool TokenVirtualizationEnabledgetOffsetHigh(ref int a, ref int exitState, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Goes through the instance wrapper because a static method cannot use the base
            // keyword itself. The base Read result becomes this step's result, with exitState set
            // to 0.
            bool result = component.ReadWithBase(reader);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Creates a new message list in the shared messages reference and records the component's
        /// script file path. It then branches on whether that file exists: an existing file gives 1
        /// * 1 + 162 = 163, a missing one gives 162.
        /// </summary>
        private static List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> LocalPathFieldAttributes(ref int nextState, ref int b, ref int c, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref string scriptPath, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
            List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> created = new List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>();
            messages = created;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            int exists = File.Exists(scriptPath) ? 1 : 0;
            int next = exists * 1 + 162;
            nextState = next;
            List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
            return result;
        }

        /// <summary>
        /// Appends the current line to the shared lines list and continues at 267. The list must
        /// already have been created by the step that reads the file, or Add would fail on null.
        /// </summary>
        private static string ConstructionOidGroup(ref int nextState, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> lines, ref List<string> m, ref string[] n, ref int o, ref string line, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            lines.Add(line);
            nextState = 267;
            string result = default;
            return result;
        }

        /// <summary>
        /// Appends the current entry's value, which may be null, to the shared results list and
        /// continues at 113. Duplicate values are kept, because a List does not filter them.
        /// </summary>
        private static List<string> TicksDESCKINDTYPECOMP(ref int nextState, ref int b, ref int c, Exception d, ref List<string> results, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> entry, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            results.Add(entry.Value);
            nextState = 113;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the text is null: a non-null value gives 0 * 5 + 107 = 107 and null
        /// gives 1 * 5 + 107 = 112. An empty string counts as non-null here.
        /// </summary>
        private static List<string> ZoomPolicyLevel(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string text, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            int next = (text != null ? 0 : 1) * 5 + 107;
            nextState = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Disposes the string enumerator before leaving with exitState 2, so it is released once
        /// the walk over its items ends.
        /// </summary>
        private static bool SystemAclAutoInheritedDateEnd(ref int a, ref int exitState, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            enumerator.Dispose();
            exitState = 2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Reads every line of the file named by the enumerator's current item, then gives lines
        /// and extraLines new empty lists and resets index to 0 before continuing at 268.
        /// </summary>
        private static string setLocalizationResourcesgetDisallowBindingRedirects(ref int nextState, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator fileEnumerator, ref List<string> lines, ref List<string> extraLines, ref string[] allLines, ref int index, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // ReadAllLines throws if the file is missing or unreadable, and no check is made here.
            // The read happens before the new lists replace the old ones, so a failure leaves the
            // earlier lists in place.
            string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
            List<string> createdLines = new List<string>();
            lines = createdLines;
            List<string> createdExtraLines = new List<string>();
            extraLines = createdExtraLines;
            string[] readLines = fileLines;
            allLines = readLines;
            int start = 0;
            index = start;
            nextState = 268;
            string result = default;
            return result;
        }

        /// <summary>
        /// Adds the current item to the component's FileSourceNameProcessorValid collection and
        /// continues at 371. Repeated calls with the same item add it again if that collection
        /// allows duplicates.
        /// </summary>
        private static void WriteAsyncInternaldmname(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator m, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string item, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            component.FileSourceNameProcessorValid.Add(item);
            nextState = 371;
        }

        /// <summary>
        /// Branches on whether the text equals a string built from a zero-length character array. A
        /// match gives 1 * 1 + 34 = 35; any other value, including null, gives 34. The array is
        /// also kept in scratch.
        /// </summary>
        private static void getCurrentCountLatinEncoding(ref int nextState, ref int b, ref int c, ref object scratch, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string text, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            string candidate = text;
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            scratch = boxedChars;
            int next = (candidate == new string(emptyChars) ? 1 : 0) * 1 + 34;
            nextState = next;
        }

        /// <summary>
        /// Returns true only when the method's first declaration in the class hierarchy is on
        /// CodeIDEScriptBase. GetBaseDefinition walks overrides back to that first declaration, so
        /// an override of a CodeIDEScriptBase member qualifies. A method first declared in a
        /// derived class does not.
        /// </summary>
        private static bool EnsureCurrentThreadHasQueuegetFormat(ref int a, ref int exitState, ref int c, ref MethodInfo method, Type e, string f)
        {
            bool result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Does no work apart from moving straight to state 474.
        /// </summary>
        private static void IsInstanceOfTypetpHosted(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            nextState = 474;
        }

        /// <summary>
        /// Fills one input slot per script parameter. It resolves the Goo type for the parameter at
        /// paramIndex, builds an empty GH_Structure of that type, and fetches the input tree at
        /// valueIndex through a reflected generic GetDataTree call. Both indices then advance by
        /// one and the step repeats until every parameter has been handled.
        /// </summary>
        private static void STOREASSEMBLYFILEDefineLocalVariable(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] values, ref int paramIndex, ref int valueIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type gooType, ref object structure, ref MethodInfo getter, ref object[] arguments, ref object[] v, ref List<DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            // The resolved type must be one that GH_Structure accepts as its generic argument, or
            // MakeGenericType below throws.
            Type resolvedType = CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength.TextPCData.PinnableBufferCacheThreadContextChanged(component.GetMethodFromDocumentPositionAggregateDictionary[paramIndex].Type);
            gooType = resolvedType;
            object createdStructure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(gooType));
            structure = createdStructure;
            // Picks the two-parameter GetDataTree overload whose first parameter is an int, which
            // excludes any overload keyed by something else. If no overload matches,
            // FirstOrDefault yields null and MakeGenericMethod throws.
            MethodInfo treeGetter = typeof(IGH_DataAccess).GetMethods().FirstOrDefault((MethodInfo method) => method.Name == "GetDataTree" && method.GetParameters().Length == 2 && method.GetParameters()[0].ParameterType == typeof(int)).MakeGenericMethod(gooType);
            getter = treeGetter;
            object[] callArguments = new object[]
                  {
                        valueIndex,
                        structure
                  };
            arguments = callArguments;
            // The boolean success flag returned by GetDataTree is discarded, so a failed fetch is
            // not detected here.
            _ = (bool)getter.Invoke(access, arguments);
            // The tree is read from arguments[1] rather than from the local structure, because the
            // reflected call writes the tree it returns through its by-reference parameter back
            // into the argument array.
            values[valueIndex] = arguments[1];
            int nextValueIndex = valueIndex + 1;
            valueIndex = nextValueIndex;
            int nextParamIndex = paramIndex + 1;
            paramIndex = nextParamIndex;
            // With three parameters, after the first pass paramIndex is 1 and 1 < 3 gives 1 * -12
            // + 201 = 189 to loop again. Once paramIndex reaches 3 the state becomes 0 * -12 + 201
            // = 201 and the loop ends.
            int next = (paramIndex < component.GetMethodFromDocumentPositionAggregateDictionary.Count ? 1 : 0) * -12 + 201;
            nextState = next;
        }

        /// <summary>
        /// Branches on whether a file exists at the path: an existing file gives 1 * 1 + 27 = 28
        /// and a missing or invalid path gives 27.
        /// </summary>
        private static void ExceptionResourceUIContext(ref int nextState, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string path, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            int exists = File.Exists(path) ? 1 : 0;
            int next = exists * 1 + 27;
            nextState = next;
        }

        /// <summary>
        /// An instance wrapper is required because the static helpers cannot call base.Read on the
        /// component directly.
        /// </summary>
        private bool ReadWithBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Returns the success flag set by an earlier step as this step's result and sets exitState
        /// to 0. None of the other references are read.
        /// </summary>
        private static bool SAKAGenerated(ref int a, ref int exitState, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool success, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            bool result = success;
            exitState = 0;
            return result;
        }
    }
}

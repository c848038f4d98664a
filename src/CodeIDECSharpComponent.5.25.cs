/*
 * Steps of a state-driven routine inside a Grasshopper C# script component, each a static method
 * that takes the routine's locals by ref, does one small piece of work and hands control on. A
 * step either writes nextState to name its successor, or writes exitState to leave, sometimes with
 * resumeState to record where to pick up again. Two-way branches turn a condition into 0 or 1,
 * then scale and offset it into a step number, so one expression chooses between two successors.
 * The work covers scanning source lines, walking a parameter list, resolving file paths and
 * assembly locations, pushing script outputs into Grasshopper's data access, and reading preview
 * data from the running script. All shared state is what the caller passes by ref, so the order in
 * which steps run decides which locals are already filled.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.PlugIns;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the line at lineIndex, keeps both the raw and the trimmed text in the caller's
        /// locals, and branches on whether the trimmed text starts with a fixed prefix; the null
        /// return means this step yields no result of its own and the caller goes on with
        /// nextState.
        /// </summary>
        private static string ReAllocCoTaskMemFnPtr(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref getSubjectDeleteValue e, ref object buffer, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] lines, ref int lineIndex, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string line, ref string trimmedLine, ref string w, ref List<string> x, string y)
        {
            // lineIndex is not checked here, so it must already be below lines.Length or this
            // indexing throws IndexOutOfRangeException; NestedFamORAssemGetFuncCustData makes that
            // comparison on the same lines and lineIndex.
            string str = lines[lineIndex];
            line = str;
            // Trimming strips leading and trailing whitespace, so an indented line still matches
            // the prefix test below, while line keeps the original text for later steps.
            string str2 = line.Trim();
            trimmedLine = str2;
            // The prefix is assembled char by char into the shared buffer slot and turned into a
            // string on the next line; buffer is reused by other steps, so its contents only
            // matter right here.
            buffer = new char[6] { (char)('o' ^ 0x1A), (char)('\u00ad' ^ 0xDE), (char)('\u0094' ^ 0xFD), (char)('\u0001' ^ 0x6F), (char)('\u00b2' ^ 0xD5), (char)('?' ^ 0x1F) };
            // Worked values: a trimmed line that starts with the prefix gives 0*2+267 = 267, any
            // other line gives 1*2+267 = 269. StartsWith(string) with no comparison argument
            // compares using the current culture.
            int num = ((trimmedLine.StartsWith(new string((char[])buffer)) ? 0 : 1) * 2 + 267);
            nextState = num;
            return null;
        }

        /// <summary>
        /// Advances the walk over the parameter list one item at a time; parameterEnumerator is a
        /// List&lt;T&gt;.Enumerator struct, so it is passed by ref to make the advance stick in the
        /// caller's copy.
        /// </summary>
        private static void BakeSecurityElement(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> names, ref List<string> ad, ref string[] lines, ref int lineIndex, ref string ag, ref string name, ref string ai, ref string aj, ref (int, int) ak, ref string replacement, ref string am, ref XDocument document, ref IEnumerator<string> ao, ref string pathPattern, ref string path, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Worked values: with an item left, MoveNext gives 1*-2+298 = 296; at the end of the
            // list it gives 0*-2+298 = 298. The multiplier is negative, so the larger step number
            // is the exhausted case.
            int num = ((parameterEnumerator.MoveNext() ? 1 : 0) * -2 + 298);
            nextState = num;
        }

        /// <summary>
        /// Compares the component's StrongNameKeyGenExMuiResourceMapResourceTypeIdString with a
        /// string built from a zero-length char array and picks one of two successors.
        /// </summary>
        private static string InternalCrossContextDelegateIsRunning(ref int nextState, ref int exitState, ref int resumeState, ref object buffer, ref string e, CodeIDECSharpComponent component)
        {
            string strongNameKeyGenExMuiResourceMapResourceTypeIdString = component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString;
            buffer = new char[0];
            char[] array = (char[])buffer;
            // The string != operator compares by value, and a null property counts as different.
            // Different gives !true = false, so 0*1+7 = 7; equal gives 1*1+7 = 8.
            int num = ((!(strongNameKeyGenExMuiResourceMapResourceTypeIdString != new string(array))) ? 1 : 0) * 1 + 7;
            nextState = num;
            return null;
        }

        /// <summary>
        /// Records through the ref that a match was found, so steps run after this one can see it,
        /// then moves to the fixed successor 460 without further checks.
        /// </summary>
        private static void GreenRest(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool found, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            bool flag = (found = true);
            nextState = 460;
        }

        /// <summary>
        /// Leaves the walk over class declarations early: disposing classEnumerator ends it, and
        /// the step exits with exitState 1 and a false return, unlike BoxedContinueWith, which
        /// returns result under exitState 0.
        /// </summary>
        private static bool MustUnderstandParallelLoopEnd(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool result, ref Exception s, ref string t, string code)
        {
            classEnumerator.Dispose();
            exitState = 1;
            return false;
        }

        /// <summary>
        /// Takes the on-disk location of the assembly that defines Curve and stores it as
        /// assemblyPath. JitImmediateIsInterface writes the same local and jumps to the same step
        /// 91, so step 91 works with whichever path was written last.
        /// </summary>
        private static List<string> CMSSECTIONIDCOMREDIRECTIONSECTIONgetLowestBreakIteration(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string assemblyPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            string location = typeof(Curve).Assembly.Location;
            assemblyPath = location;
            nextState = 91;
            return null;
        }

        /// <summary>
        /// Ends the parameter walk that BakeSecurityElement advances by disposing
        /// parameterEnumerator, then leaves with exitState 3. The struct is passed by ref, so this
        /// disposes the caller's own enumerator and not a copy.
        /// </summary>
        private static void getModuleHandleSafeLsaReturnBufferHandle(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> names, ref List<string> ad, ref string[] lines, ref int lineIndex, ref string ag, ref string name, ref string ai, ref string aj, ref (int, int) ak, ref string replacement, ref string am, ref XDocument document, ref IEnumerator<string> ao, ref string pathPattern, ref string path, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            parameterEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Disposes entryEnumerator, the enumerator over string key-value entries, so that any
        /// cleanup it holds runs before the routine leaves with exitState 3.
        /// </summary>
        private static void CalendarHijriGenericPar(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            entryEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Leaves with exitState 5 and stores 207 in resumeState. Both values go back through the
        /// refs, so the caller holds the step to resume at after the exit is handled.
        /// </summary>
        private static void CollectFromClientContextsetSize(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref object e, ref object[] outputs, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> v, ref int w, ref int outputIndex, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess access)
        {
            exitState = 5;
            resumeState = 207;
        }

        /// <summary>
        /// Decides whether name is already in names and branches on the answer.
        /// </summary>
        private static void ReadObjectInfoRegisterForFullGCNotification(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> names, ref List<string> ad, ref string[] lines, ref int lineIndex, ref string ag, ref string name, ref string ai, ref string aj, ref (int, int) ak, ref string replacement, ref string am, ref XDocument document, ref IEnumerator<string> ao, ref string pathPattern, ref string path, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // List.Contains scans the whole list with ordinal, case-sensitive string equality. A
            // name already present gives 1*1+342 = 343; a new name gives 342.
            int num = ((names.Contains(name) ? 1 : 0) * 1 + 342);
            nextState = num;
        }

        /// <summary>
        /// Finishes with the result that earlier steps stored in the shared result local, and
        /// signals a normal end with exitState 0.
        /// </summary>
        private static bool BoxedContinueWith(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool result, ref Exception s, ref string t, string code)
        {
            bool value = result;
            exitState = 0;
            return value;
        }

        /// <summary>
        /// Copies the running script's ClippingBox into the caller's clippingBox. script must be
        /// non-null here; PurgeAuditRulesarrayIndex is the step that tests it. (exitState = 0) == 0
        /// sets exitState and is true each time, so this step returns true.
        /// </summary>
        private static bool CspProviderFlagsGetStore(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox clippingBox, CodeIDECSharpComponent component)
        {
            clippingBox = script.ClippingBox;
            bool result = (exitState = 0) == 0;
            return result;
        }

        /// <summary>
        /// Unconditional jump: nothing is read or written besides nextState, which moves the
        /// routine on to step 187.
        /// </summary>
        private static void replicasAreQuittingIChannelReceiverHook(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref object e, ref object[] outputs, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> v, ref int w, ref int outputIndex, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess access)
        {
            nextState = 187;
        }

        private static void PropertiesToSetIClrStrongName(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> names, ref List<string> ad, ref string[] lines, ref int lineIndex, ref string ag, ref string name, ref string ai, ref string aj, ref (int, int) ak, ref string replacement, ref string am, ref XDocument document, ref IEnumerator<string> ao, ref string pathPattern, ref string path, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            exitState = 4;
            resumeState = 374;
        }

        /// <summary>
        /// Unconditional jump to step 275 with a null return, so the caller keeps going and takes
        /// no result from this step.
        /// </summary>
        private static string PropertyTokengetTargetTypeName(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref getSubjectDeleteValue e, ref object buffer, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] lines, ref int lineIndex, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string line, ref string trimmedLine, ref string w, ref List<string> x, string y)
        {
            nextState = 275;
            return null;
        }

        /// <summary>
        /// Gets the (string, string) pairs derived from document and keeps their enumerator in
        /// pairEnumerator, so later steps starting at 362 can walk them one per visit. The
        /// enumerator lives in the caller's locals, so its position survives between steps.
        /// </summary>
        private static void AwaitUnsafeOnCompletedPoppop(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> names, ref List<string> ad, ref string[] lines, ref int lineIndex, ref string ag, ref string name, ref string ai, ref string aj, ref (int, int) ak, ref string replacement, ref string am, ref XDocument document, ref IEnumerator<string> ao, ref string pathPattern, ref string path, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            pairEnumerator = PolicyExceptionTargetInvocationException.WindowClassHostDlletwLog.EncoderGetChildrenPositionForElement(document).GetEnumerator();
            nextState = 362;
        }

        /// <summary>
        /// Builds a two-character token, puts replacement into every occurrence of it in
        /// pathPattern, and tests whether the resulting file exists.
        /// </summary>
        private static void getMonitoringTotalAllocatedMemorySizeFormKC(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> names, ref List<string> ad, ref string[] lines, ref int lineIndex, ref string ag, ref string name, ref string ai, ref string aj, ref (int, int) ak, ref string replacement, ref string am, ref XDocument document, ref IEnumerator<string> ao, ref string pathPattern, ref string path, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            buffer = new char[2] { (char)('~' ^ 0x50), (char)('\u00d8' ^ 0xF6) };
            // string.Replace is ordinal and replaces all occurrences. A null replacement removes
            // the token instead of throwing, so the path then has no segment where the token was.
            path = pathPattern.Replace(new string((char[])buffer), replacement);
            // File.Exists returns false, without throwing, for a missing file as well as for an
            // invalid or inaccessible path. Missing gives 1*2+353 = 355; present gives 353.
            int num = ((!File.Exists(path)) ? 1 : 0) * 2 + 353;
            nextState = num;
        }

        /// <summary>
        /// Leaves with exitState 4 and a false return. Neither value depends on the ref arguments,
        /// so this step ends the routine the same way each time it is reached.
        /// </summary>
        private static bool SetOnInvokeMresAbstract(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            exitState = 4;
            return false;
        }

        /// <summary>
        /// Writes one output list to Grasshopper: the outputs entry at outputIndex goes to the
        /// output parameter at the same index. The cast throws InvalidCastException if that entry
        /// is not enumerable.
        /// </summary>
        private static void ForegroundGreenTraceOperationRelation(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref object e, ref object[] outputs, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> v, ref int w, ref int outputIndex, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess access)
        {
            access.SetDataList(outputIndex, (IEnumerable)outputs[outputIndex]);
            nextState = 199;
        }

        /// <summary>
        /// Repeats the existence test from getMonitoringTotalAllocatedMemorySizeFormKC without
        /// rebuilding path, for a route that reaches it with path already set. It uses the same
        /// numbers: missing 355, present 353.
        /// </summary>
        private static void CompleteDeserializationLengthInTextElements(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> names, ref List<string> ad, ref string[] lines, ref int lineIndex, ref string ag, ref string name, ref string ai, ref string aj, ref (int, int) ak, ref string replacement, ref string am, ref XDocument document, ref IEnumerator<string> ao, ref string pathPattern, ref string path, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            int num = ((!File.Exists(path)) ? 1 : 0) * 2 + 353;
            nextState = num;
        }

        /// <summary>
        /// Unconditional jump to step 262 with a null return, which leaves all shared locals as
        /// they are.
        /// </summary>
        private static string IntegerStoreAndDispatch(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref getSubjectDeleteValue e, ref object buffer, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] lines, ref int lineIndex, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string line, ref string trimmedLine, ref string w, ref List<string> x, string y)
        {
            nextState = 262;
            return null;
        }

        /// <summary>
        /// Bounds check for the line scan: it decides whether lines[lineIndex] can be read. Worked
        /// values: an index inside the array gives 1*-7+346 = 339; past the end gives 0*-7+346 =
        /// 346.
        /// </summary>
        private static void NestedFamORAssemGetFuncCustData(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> names, ref List<string> ad, ref string[] lines, ref int lineIndex, ref string ag, ref string name, ref string ai, ref string aj, ref (int, int) ak, ref string replacement, ref string am, ref XDocument document, ref IEnumerator<string> ao, ref string pathPattern, ref string path, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            int num = ((lineIndex < lines.Length) ? 1 : 0) * -7 + 346;
            nextState = num;
        }

        /// <summary>
        /// Builds a FileSystemAccessRuleWinapi with the constructor argument -2 and the calling
        /// component attached, and returns that object as the string sequence. This step reads no
        /// strings itself; exitState 0 ends the routine with it.
        /// </summary>
        private static IEnumerable<string> SecurityEnabledMayCorruptInstance(ref int nextState, ref int exitState, ref int resumeState, CodeIDECSharpComponent component)
        {
            FileSystemAccessRuleWinapi result = new FileSystemAccessRuleWinapi(-2) { SucceededFriendAccessAllowedAttribute = component };
            exitState = 0;
            return result;
        }

        private static List<string> JitImmediateIsInterface(ref int nextState, ref int exitState, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string assemblyPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // Same as CMSSECTIONIDCOMREDIRECTIONSECTIONgetLowestBreakIteration, but uses the
            // assembly that defines GH_ISerializable, so step 91 sees this location instead of the
            // Curve one.
            string location = typeof(GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            nextState = 91;
            return null;
        }

        /// <summary>
        /// Fetches the running script object from the component and branches on whether one is
        /// available; the default false return carries no answer, as the preview work continues in
        /// later steps.
        /// </summary>
        private static bool PurgeAuditRulesarrayIndex(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // The as cast yields null both when the value is missing and when it is not a
            // CodeIDEScriptBase, so both cases take the same branch: non-null gives 0*1+217 = 217,
            // null gives 218.
            script = component.SystemAuditObjectPlatformID as CodeIDEScriptBase;
            int num = (((script != null) ? 0 : 1) * 1 + 217);
            nextState = num;
            return default(bool);
        }
    }
}

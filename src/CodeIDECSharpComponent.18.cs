/*
 * Each static helper runs one step of a larger state machine for the scripting component. The
 * machine's locals are passed in by reference, so the helper can read and update them. It does one
 * small piece of work, such as checking a file, comparing paths or XML text, filtering or walking
 * a list, advancing an enumerator or reading a parameter's access mode. It then writes the next
 * state number back into a ref integer, and the caller dispatches on that number. Two-way branches
 * are folded into arithmetic of the form (condition ? 1 : 0) * step + base, which picks one of two
 * state numbers. Returned values are placeholders (null or false); the real outcome is carried by
 * the state refs. Shared data lives on the component, chiefly the IsGrantedsetKeySpec parameter
 * list and the getScopeCommonAdminTools collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Asks the component to process value, with the string result coming back through the
        /// result ref. It then chooses the next state from whether that call reported success.
        /// </summary>
        private static void getPercentNegativePatternIReadOnlyDictionaryToIMapViewAdapter(ref int state, ref int b, ref int c, Exception d, ref object e, ref string f, ref string value, ref string result, ref string i, ref Exception j, CodeIDECSharpComponent component)
        {
            bool succeeded = component.AuthenticatedgetRequestedExecutionLevelUIAccess(value, out result);
            // A successful call gives 1 * 1 + 439 = 440. A failed call gives 0 * 1 + 439 = 439.
            // The result string is only meaningful on the 440 path.
            int num = (succeeded ? 1 : 0) * 1 + 439;
            state = num;
        }

        /// <summary>
        /// Branches on whether filePath exists on disk. Nothing is read or opened here; the next
        /// state only records the outcome.
        /// </summary>
        private static void MetadataSectionResourceTypeResourcesDependencyParamArrayAttribute(ref int state, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string filePath, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // File.Exists returns false rather than throwing for a null, empty or inaccessible
            // path, so all of those cases take the missing-file branch.
            int num = (!File.Exists(filePath)) ? 1 : 0;
            // A missing file yields 1 * 1 + 80 = 81 and an existing file yields 80.
            int num2 = num * 1 + 80;
            state = num2;
        }

        /// <summary>
        /// Disposes the resource that the machine was holding, then hands control to handler state
        /// 3. It writes handlerState rather than the main state, so the main state number is left
        /// unchanged for the caller.
        /// </summary>
        private static void fVersionedPARAMFLAGFHASCUSTDATA(ref int a, ref int handlerState, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable disposable, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // disposable must be set by an earlier step; if it were null this call would throw and
            // handlerState would not be updated.
            disposable.Dispose();
            handlerState = 3;
        }

        /// <summary>
        /// Prepares to walk the component's parameter list. The list is split into two filtered
        /// subsets, the outputs are reset to empty, and enumeration of the first subset begins
        /// before the machine moves to state 304.
        /// </summary>
        private static void HSTRINGHEADERStartListening(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> firstMatches, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> secondMatches, ref string joined, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator matchEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // The predicate delegate is created once and stored in a static field through the ??
            // assignment, so later runs reuse the same instance. FindAll returns a new list and
            // leaves IsGrantedsetKeySpec unchanged.
            List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> list = component.IsGrantedsetKeySpec.FindAll(CodeIDECSharpComponent.GetAllCustDatafromInclusive.UTFTokensgetReflectionOnly ?? (CodeIDECSharpComponent.GetAllCustDatafromInclusive.UTFTokensgetReflectionOnly = new Predicate<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>(CodeIDECSharpComponent.GetAllCustDatafromInclusive.IBindableVectorViewDiscretionaryAclAutoInheritRequired.VolumeUpWaitForFullGCApproach)));
            firstMatches = list;
            // The second subset uses a separate cached predicate and is also a fresh list. An item
            // can land in both subsets, in one, or in neither, depending on the two tests.
            List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> list2 = component.IsGrantedsetKeySpec.FindAll(CodeIDECSharpComponent.GetAllCustDatafromInclusive.OtherRemoveMember ?? (CodeIDECSharpComponent.GetAllCustDatafromInclusive.OtherRemoveMember = new Predicate<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>(CodeIDECSharpComponent.GetAllCustDatafromInclusive.IBindableVectorViewDiscretionaryAclAutoInheritRequired.TaskTransfergetCompilationRelaxations)));
            secondMatches = list2;
            char[] array = new char[0];
            object obj = array;
            buffer = obj;
            // The empty character array yields an empty string, so joined starts with no content.
            string text = new string(array);
            joined = text;
            // List<T>.Enumerator is a struct, so it is written into the matchEnumerator ref; later
            // steps then advance that one stored copy instead of a throwaway copy. Changing
            // firstMatches while it is being enumerated would make the next MoveNext throw
            // InvalidOperationException.
            List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator enumerator = firstMatches.GetEnumerator();
            matchEnumerator = enumerator;
            state = 304;
        }

        /// <summary>
        /// Decides whether path lies directly inside directory. Both paths are resolved to absolute
        /// form and their trailing separators are dropped, then the parent of path is compared with
        /// the directory, ignoring case. The return value is always false and the answer is carried
        /// by state.
        /// </summary>
        private static bool LocalAuthorityConfigId(ref int state, ref int b, ref int c, Exception d, ref string directory, ref string normalizedDirectory, ref string fullPath, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string path)
        {
            string directoryFullPath = Path.GetFullPath(directory);
            // Trailing separators are trimmed because GetFullPath keeps them. Without this,
            // "C:\Scripts\" would never equal the parent "C:\Scripts" that GetDirectoryName
            // produces.
            string directoryName = directoryFullPath.TrimEnd(new char[]
            {
                Path.DirectorySeparatorChar,
                Path.AltDirectorySeparatorChar
            });
            normalizedDirectory = directoryName;
            string fullPath2 = Path.GetFullPath(path);
            fullPath = fullPath2;
            // For example, with directory "C:\Scripts\" and path "C:\Scripts\a.cs", both sides
            // become "C:\Scripts", giving 1 * 1 + 16 = 17. A path such as "C:\Scripts\sub\a.cs"
            // has parent "C:\Scripts\sub" and gives 16, so only direct children match. For a root
            // path, GetDirectoryName returns null; the ?. then yields null, the comparison fails,
            // and the state is 16.
            int num = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(new char[]
            {
                Path.DirectorySeparatorChar,
                Path.AltDirectorySeparatorChar
            }), normalizedDirectory, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 16;
            state = num;
            return false;
        }

        /// <summary>
        /// Moves straight to state 406 with no other work. The false return is not an outcome.
        /// </summary>
        private static bool UTFEncodingSealedDefaultPort(ref int state, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
        {
            state = 406;
            return false;
        }

        /// <summary>
        /// Moves straight to state 77 without touching any of the passed values.
        /// </summary>
        private static void PrelinkAllAssemblyFileVersionAttribute(ref int state, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            state = 77;
        }

        /// <summary>
        /// Appends the current item to target and steps index forward. It then loops back while
        /// items remain, or leaves once the array is exhausted.
        /// </summary>
        private static string EventTagsgetNumberFormat(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] items, ref int index, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> target, ref string item, ref string v, ref string w, ref List<string> x, string y)
        {
            target.Add(item);
            int num = index + 1;
            index = num;
            // With more items left the state is 1 * -6 + 287 = 281, and once done it is 287. For
            // example, with a three-element array, index reaching 3 leaves the loop at 287.
            int num2 = (index < items.Length ? 1 : 0) * -6 + 287;
            state = num2;
            return null;
        }

        /// <summary>
        /// Advances the string-list enumerator and branches on whether an element was available.
        /// Because the enumerator comes in by ref, the advance is kept for the step that reads
        /// Current.
        /// </summary>
        private static string AreAuditRulesProtectedCurrentlyExecutingTaskCount(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator enumerator, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // An available element gives 1 * -2 + 273 = 271; end of list gives 273.
            int num = (enumerator.MoveNext() ? 1 : 0) * -2 + 273;
            state = num;
            return null;
        }

        /// <summary>
        /// Compares the node's text with value, ignoring case. The mapping is inverted here: a
        /// match yields 0, so an equal text goes to 473 and a different text goes to 474.
        /// </summary>
        private static void CreateInstanceFromAndUnwrapDirectoryInfoResultHandler(ref int state, ref int b, ref int c, Exception d, ref object e, ref string f, ref string value, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode node, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            int num = string.Equals(node.InnerText, value, StringComparison.OrdinalIgnoreCase) ? 0 : 1;
            int num2 = num * 1 + 473;
            state = num2;
        }

        /// <summary>
        /// Loop test over the matches list. It continues while index is still within bounds and
        /// exits once every match has been visited.
        /// </summary>
        private static void EqualityComparergetPercentGroupSeparator(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> matches, ref string k, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int index, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // In range gives 1 * -7 + 342 = 335; index at or past Count gives 342. An empty
            // matches list therefore exits at once.
            int num = (index < matches.Count ? 1 : 0) * -7 + 342;
            state = num;
        }

        /// <summary>
        /// Fetches a value from AMDesignatorFormCDisallowUnassigned into text for use by the step
        /// at state 106. The null return is a placeholder.
        /// </summary>
        private static List<string> getIsAnsiClassImport(ref int state, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string text, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            string currentAgent = AMDesignatorFormCDisallowUnassigned();
            text = currentAgent;
            state = 106;
            return null;
        }

        /// <summary>
        /// Records name in the component's getScopeCommonAdminTools collection, then continues at
        /// state 371. That collection is shared component state, so the entries outlive this run of
        /// the machine.
        /// </summary>
        private static void SpinWaitNextSpinWillYieldSetLocalSymInfo(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string name, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            component.getScopeCommonAdminTools.Add(name);
            state = 371;
        }

        /// <summary>
        /// Reads the access mode of the parameter at index. This decides whether the next step
        /// treats the input as a single item or as something else. index must be within the
        /// parameters list, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void CurrentUICultureNamedArguments(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int index, ref int x, ref GH_ParamAccess paramAccess, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            GH_ParamAccess access = parameters[index].Access;
            paramAccess = access;
            // GH_ParamAccess.item leads to 209. Any other mode, such as list or tree, gives 0 + 1
            // and leads to 210.
            int num = (paramAccess == GH_ParamAccess.item) ? 0 : 1;
            int num2 = num * 1 + 209;
            state = num2;
        }

        /// <summary>
        /// Switches the handler state to 0 and returns a placeholder null. The diagnostics argument
        /// is not read in this step.
        /// </summary>
        private static string getPersistCMSSECTIONIDCOMPATIBLEFRAMEWORKSSECTION(ref int a, ref int handlerState, ref int c, ref List<Diagnostic> d, ref object e, ref string f, ref DefaultInterpolatedStringHandler g, IEnumerable<Diagnostic> h)
        {
            handlerState = 0;
            return null;
        }

        /// <summary>
        /// Sets both the handler state (4) and resumeState (293) so the machine knows where to
        /// continue once the handler work completes. The main state is left untouched.
        /// </summary>
        private static string ModuleBuilderDatagetCompilationRelaxations(ref int a, ref int handlerState, ref int resumeState, Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            handlerState = 4;
            resumeState = 293;
            return null;
        }

        /// <summary>
        /// Moves straight to state 306 with no other work.
        /// </summary>
        private static void setURIFormatterAlgorithm(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            state = 306;
        }

        /// <summary>
        /// Reads the current pair from the pairs enumerator and resolves its two strings into a
        /// single value through DayNamesGetEncoding. The next state depends on whether that value
        /// is null. A MoveNext that returned true must come before this step for Current to be
        /// valid.
        /// </summary>
        private static void ScavengeKerbInteractiveLogon(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> pairs, ref ValueTuple<string, string> pair, ref string resolved, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            ValueTuple<string, string> current = pairs.Current;
            pair = current;
            string text = Microsoft.CodeAnalysis.FieldInfoIExpando.CompleteDeserializationReturnValueInline.DayNamesGetEncoding(pair.Item1, pair.Item2);
            resolved = text;
            int num = (resolved != null) ? 0 : 1;
            // A non-null result gives 0 * 2 + 379 = 379, and a null result gives 381. The step is
            // 2, so these two branches sit two states apart.
            int num2 = num * 2 + 379;
            state = num2;
        }

        /// <summary>
        /// Steps index forward over the component's parameter list and loops while entries remain.
        /// </summary>
        private static void getUseNewMaxArraySizeNodeKeyValueEnumerator(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int index, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            int num = index + 1;
            index = num;
            // With two parameters, index going from 0 to 1 gives 1 * -12 + 201 = 189 and stays in
            // the loop. Going from 1 to 2 gives 201 and leaves it.
            int num2 = (index < component.IsGrantedsetKeySpec.Count ? 1 : 0) * -12 + 201;
            state = num2;
        }
    }
}

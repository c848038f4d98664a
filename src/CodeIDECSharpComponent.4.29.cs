/*
 * Runs single steps of state machines for a Grasshopper component that holds C# script code, works
 * with Roslyn scripting types and manages its own input parameters. Every static method receives
 * the machine's variables by reference, does one small piece of work (a comparison, a list append,
 * a disposal, a clipboard copy, a file write, an error message), then either writes the next state
 * number to nextState or sets action, and in one case resumeState as well. Branching steps turn a
 * condition into 0 or 1 and scale it into one of two state numbers, so each condition maps to
 * exactly two successor states. Steps share data only through these ref variables and the
 * component instance, so a step sees whatever the previously visited states left in them, and loop
 * counters and enumerators must be advanced by their own steps before the matching test runs
 * again.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.IO;
using System.Drawing.Drawing2D;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System.Windows.Forms;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Text.Json;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test over component.getIsGenericMethodBackgroundYellow: an index below Count gives
        /// 1 * -5 + 365 = 360, otherwise 365. With Count 3, index 2 leads to 360 and index 3 to
        /// 365. The index is only read here, so another step has to advance it before this test is
        /// reached again, or the same state repeats.
        /// </summary>
        private static void getPreserveEventListnerObjectIdentitysetTargetFrameworkName(ref int nextState, ref int action, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int index, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            int state = (index < component.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -5 + 365;
            nextState = state;
        }

        /// <summary>
        /// Membership test of item against result: an item already in the list gives 1 * 2 + 107 =
        /// 109, a new one gives 107, so a duplicate and a new entry take different successor
        /// states. List&lt;string&gt;.Contains compares case-sensitively, so "A" and "a" count as
        /// different items. The return value is default and carries nothing; the list itself stays
        /// in result.
        /// </summary>
        private static List<string> BinarySearchCspAlgorithmType(ref int nextState, ref int action, ref int resumeState, Exception d, ref List<string> result, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string item, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int state = (result.Contains(item) ? 1 : 0) * 2 + 107;
            nextState = state;
            return default;
        }

        /// <summary>
        /// Increment-then-test step for a loop over parts. index is written back before the
        /// comparison, so the test sees the new value. With parts of length 2, index 0 becomes 1
        /// and gives 1 * -7 + 375 = 368; index 1 becomes 2 and gives 375, which ends the loop.
        /// </summary>
        private static void getRightsGetDocument(ref int nextState, ref int action, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] parts, ref int index, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            int state = (index < parts.Length ? 1 : 0) * -7 + 375;
            nextState = state;
        }

        /// <summary>
        /// Tests whether name appears in component.KerbInteractiveLogonFileHashValue: present gives
        /// 1 * 2 + 394 = 396, absent gives 394. Nothing is added or removed here, so the branch
        /// taken depends only on what earlier steps put into that member.
        /// </summary>
        private static void TrimExcessgetAssemblyName(ref int nextState, ref int action, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string name, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            int state = (component.KerbInteractiveLogonFileHashValue.Contains(name) ? 1 : 0) * 2 + 394;
            nextState = state;
        }

        /// <summary>
        /// Final step of a list-producing machine: the list in result goes back as the method's
        /// return value and action 0 is set. The caller receives the same List instance the earlier
        /// steps filled, not a copy, so later changes to it are visible through result as well.
        /// </summary>
        private static List<string> EncryptedTwoPaths(ref int nextState, ref int action, ref int resumeState, Exception d, ref List<string> result, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            List<string> list = result;
            action = 0;
            return list;
        }

        /// <summary>
        /// Emptiness test on path. A zero-length char array is built, kept in temp, and turned into
        /// a zero-length string for the comparison. A non-empty path gives flag 0 and state 93; a
        /// zero-length path gives 1 * 4 + 93 = 97. A null path is not equal to the zero-length
        /// string, so null also goes to 93.
        /// </summary>
        private static List<string> GetCultureInfoByIetfLanguageTagsetPathDiscovery(ref int nextState, ref int action, ref int resumeState, Exception d, ref List<string> e, ref object temp, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string path, ref string m, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            string value = path;
            char[] empty = new char[0];
            object box = empty;
            temp = box;
            int flag;
            if (value != new string(empty)) flag = 0; else
            {
                flag = 1;
            }
            int state = flag * 4 + 93;
            nextState = state;
            return default;
        }

        /// <summary>
        /// One turn of a trimming loop that removes input parameters from the end until their
        /// number no longer exceeds definitions.Count. Removing the last entry leaves the indices
        /// of the remaining inputs unchanged. Input must not be empty, because Count - 1 would then
        /// be -1 and indexing would throw. With 5 inputs and 3 definitions, the first turn leaves 4
        /// &gt; 3 and gives 1 * -2 + 171 = 169; the next leaves 3 and gives 171, ending the loop.
        /// </summary>
        private static void SymbolTokenDependentOSMetadataEntry(ref int nextState, ref int action, ref int resumeState, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> definitions, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            int state = (component.Params.Input.Count > definitions.Count ? 1 : 0) * -2 + 171;
            nextState = state;
        }

        /// <summary>
        /// The List enumerator is a struct passed by ref, so Dispose acts on the caller's own
        /// enumerator variable rather than on a copy. action 3 is then reported to the caller; the
        /// returned bool is default and has no meaning.
        /// </summary>
        private static bool opImplicitAssemblyRequestpermissionSetID(ref int nextState, ref int action, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator enumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
	        enumerator.Dispose();
	        action = 3;
            return default;
        }

        /// <summary>
        /// Reads component.MoveFileJ as a CodeIDEScriptBase and keeps the result in script for
        /// later steps. Because `as` yields null both when the member is null and when it holds
        /// another type, both cases take state 1 * 1 + 242 = 243, while a usable instance takes
        /// 242.
        /// </summary>
        private static bool setActionremoveFirstChanceException(ref int nextState, ref int action, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            CodeIDEScriptBase instance = component.MoveFileJ as CodeIDEScriptBase;
            script = instance;
            int flag;
            if (script != null) flag = 0; else
            {
                flag = 1;
            }
            int state = flag * 1 + 242;
            nextState = state;
            return default;
        }

        private static bool getArgumentTypeCLRIKeyValuePairImpl(ref int nextState, ref int action, ref int resumeState, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The reader is passed to the base class's Read through the helper, and its result is returned as the method's
            // result. action 0 stops the machine.
            bool result = component.ReadThroughBase(reader);
            action = 0;
            return result;
        }

        /// <summary>
        /// A static method cannot use base, so this instance wrapper makes the non-virtual call to
        /// the base class's Read on behalf of the static step above it.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Unconditional jump to state 132 with no work done; the returned bool is default and
        /// unused.
        /// </summary>
        private static bool getDirectoryJulianEra(ref int nextState, ref int action, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            nextState = 132;
            return default;
        }

        /// <summary>
        /// Appends the current line to lines and continues at 373. List.Add keeps duplicates and
        /// empty strings, so lines keeps every value it is given, in the order the steps visit
        /// them.
        /// </summary>
        private static void StoreListValidGetConnectionInterface(ref int nextState, ref int action, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> lines, ref List<string> ae, ref string[] af, ref int ag, ref string line, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            lines.Add(line);
            nextState = 373;
        }

        /// <summary>
        /// Copies component.ScriptCode to the Windows clipboard and ends with action 0.
        /// Clipboard.SetText requires an STA thread and throws on null or empty text, so an empty
        /// script here ends in an exception instead of an empty clipboard.
        /// </summary>
        private static void SpinOnceControlThread(ref int nextState, ref int action, ref int resumeState, CodeIDECSharpComponent component)
        {
            Clipboard.SetText(component.ScriptCode);
            action = 0;
        }

        /// <summary>
        /// Null check on component.setCharsProperties: null gives flag 0 and state 220; any value
        /// gives 1 * 1 + 220 = 221. Only the reference is inspected, not its contents.
        /// </summary>
        private static void DispatchWrapperTypeDestroyStructure(ref int nextState, ref int action, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int flag;
            if (component.setCharsProperties == null) flag = 0; else
            {
                flag = 1;
            }
            int state = flag * 1 + 220;
            nextState = state;
        }

        /// <summary>
        /// nextState is left untouched here; instead action 4 is reported and resumeState is set to
        /// 135, so the caller learns both what to do and the state from which to continue
        /// afterwards.
        /// </summary>
        private static bool ThisAssemblyALIAS(ref int nextState, ref int action, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            action = 4;
            resumeState = 135;
            return default;
        }

        /// <summary>
        /// Closes one block: lines are joined with Environment.NewLine into one string and added to
        /// blocks before the enumerator moves, so the current block is stored before the next
        /// element is fetched. ["a", "b"] becomes "a" + NewLine + "b"; an empty lines list adds a
        /// zero-length block. Another element gives 1 * -16 + 292 = 276, the end of the sequence
        /// gives 292. The enumerator is advanced through the ref, so the caller's variable moves
        /// too.
        /// </summary>
        private static string MaximumAgeSChannelAuthenticationSid(ref int nextState, ref int action, ref int resumeState, Exception d, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref List<string> blocks, ref List<string>.Enumerator enumerator, ref List<string> l, ref List<string> lines, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            blocks.Add(string.Join(Environment.NewLine, lines));
            int state = (enumerator.MoveNext() ? 1 : 0) * -16 + 292;
            nextState = state;
            return default;
        }

        /// <summary>
        /// Null check on the tuple enumerator: a non-null enumerator gives 112, a null one gives 1
        /// * 1 + 112 = 113. Calling Dispose on a null interface reference would throw, so the two
        /// cases need separate successor states.
        /// </summary>
        private static List<string> setInvocationListPathSeparator(ref int nextState, ref int action, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> enumerator, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int flag;
            if (enumerator != null) flag = 0; else
            {
                flag = 1;
            }
            int state = flag * 1 + 112;
            nextState = state;
            return default;
        }

        /// <summary>
        /// Resets text to a zero-length string and count to 0 before jumping to 355, so a new pass
        /// does not start with values left from the previous one. The zero-length char array used
        /// to build the string is also kept in temp.
        /// </summary>
        private static void CurrentLeaseTimeGetHRForLastWinError(ref int nextState, ref int action, ref int resumeState, Exception d, ref string e, ref Exception f, ref object temp, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string text, ref int count, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            char[] empty = new char[0];
            object box = empty;
            temp = box;
            string value = new string(empty);
            text = value;
            int zero = 0;
            count = zero;
            nextState = 355;
        }

        /// <summary>
        /// Stores the file path of the assembly that defines GH_IO.GH_ISerializable in path, then
        /// jumps to 91. Assembly.Location is an empty string for an assembly loaded from a byte
        /// array, so later steps can receive an empty path here.
        /// </summary>
        private static List<string> getRedirectedGuidgetUseNetCoreTimer(ref int nextState, ref int action, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string path, ref string m, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            path = location;
            nextState = 91;
            return default;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file: yes gives 1 * 1 + 36 = 37, no gives
        /// 36. File.Exists returns false rather than throwing for null, empty or invalid paths and
        /// for files the process may not access, so all of these take the 36 path.
        /// </summary>
        private static void IDefinitionIdentityOaepHashAlgorithm(ref int nextState, ref int action, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string filePath, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            int state = (System.IO.File.Exists(filePath) ? 1 : 0) * 1 + 36;
            nextState = state;
        }

        /// <summary>
        /// Starts a list-producing machine with a new empty list in result, so entries from an
        /// earlier run are not carried over, then jumps to 77.
        /// </summary>
        private static List<string> FontsInstallerReference(ref int nextState, ref int action, ref int resumeState, Exception d, ref List<string> result, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            List<string> list = new List<string>();
            result = list;
            nextState = 77;
            return default;
        }

        /// <summary>
        /// Compares the direct base type of symbol with baseSymbol through
        /// SymbolEqualityComparer.Default, which ignores nullability annotations. A match gives
        /// flag 0 and state 124, anything else 125. Only the immediate base is checked: a class
        /// deriving from baseSymbol through an intermediate class goes to 125. symbol must not be
        /// null, or reading BaseType throws.
        /// </summary>
        private static bool OpenArray(ref int nextState, ref int action, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbol, ref bool s, ref Exception t, ref string u, string v)
        {
            int flag;
            if (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(symbol.BaseType, baseSymbol)) flag = 0; else
            {
                flag = 1;
            }
            int state = flag * 1 + 124;
            nextState = state;
            return default;
        }

        /// <summary>
        /// Returns the bool held in result and ends the machine with action 0.
        /// </summary>
        private static bool ProxySmuggledMethodReturnMessage(ref int nextState, ref int action, ref int resumeState, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions i, ref IEnumerator<string> j, ref string k, ref string l, ref bool result, CodeIDECSharpComponent n)
        {
            bool value = result;
            action = 0;
            return value;
        }

        /// <summary>
        /// Disposes the tuple enumerator through IDisposable and reports action 3. This is an
        /// interface reference, so a null enumerator here would throw a NullReferenceException; the
        /// returned list is default and unused.
        /// </summary>
        private static List<string> TYPEFLAGFHIDDENCCPASCAL(ref int nextState, ref int action, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> enumerator, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
	        enumerator.Dispose();
	        action = 3;
            return default;
        }

        /// <summary>
        /// Checks whether path is already in result: present gives 1 * 1 + 95 = 96, absent gives
        /// 95. The comparison is ordinal and case-sensitive, so the same folder written with
        /// different casing counts as a new entry.
        /// </summary>
        private static List<string> getIsThreadOwnerTrackingEnabledSafeArrayUserDefinedSubType(ref int nextState, ref int action, ref int resumeState, Exception d, ref List<string> result, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string path, ref string m, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int state = (result.Contains(path) ? 1 : 0) * 1 + 95;
            nextState = state;
            return default;
        }

        /// <summary>
        /// Increment-then-test step for a loop over parts, written back through index before the
        /// comparison. With parts of length 3, index 1 becomes 2 and gives 1 * -6 + 283 = 277;
        /// index 2 becomes 3 and gives 283, which leaves the loop.
        /// </summary>
        private static string getSubcategoryWeakTrackResurrection(ref int nextState, ref int action, ref int resumeState, Exception d, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] parts, ref int index, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            int state = (index < parts.Length ? 1 : 0) * -6 + 283;
            nextState = state;
            return default;
        }

        private static void ResolveNamespaceUnsafeToStringArray(ref int nextState, ref int action, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            // GetScriptFolderPath() is evaluated before GetComponentIdentifier, because C#
            // evaluates arguments left to right.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            action = 0;
        }

        private static void TaskSchedulerExceptionRemoveSurrogate(ref int nextState, ref int action, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Error-level runtime messages mark the component as failed on the Grasshopper canvas;
            // the message text comes from component.STORECATEGORYINSTANCEgetCompareInfo, and
            // action 0 then stops the machine.
            component.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, component.STORECATEGORYINSTANCEgetCompareInfo);
	        action = 0;
        }
    }
}

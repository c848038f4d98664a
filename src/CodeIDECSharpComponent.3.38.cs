/*
 * Holds step methods for a Grasshopper C# scripting component. Each step does one small piece of
 * work on state passed by reference, then writes the number of the next step into its first
 * argument. Shared state lives in the ref parameters and in the component instance passed last,
 * such as its list EnumInstallationReferencesSafeProvHandle of parameter descriptions and its
 * Params collection. The steps register output parameters from that list, walk enumerators over
 * parameter lists and XML nodes, check whether files exist, split text on '@', and hand reads to
 * the base component. Steps must run in the order given by the numbers they write to a, because
 * later steps read the enumerators, lists and indices that earlier steps store.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Creates and registers one output parameter for the entry at index n of the component's
        /// list, then advances the loop. The parameter is an instance of type o. The counter m
        /// tracks how many outputs have been registered, and n moves to the next entry. a receives
        /// 185 while entries remain and 194 once n reaches Count. For example, with Count 3 and n 2
        /// on entry, n becomes 3 and a becomes 194. n must be below Count on entry, because the
        /// list is indexed before any check.
        /// </summary>
        private static void BinaryCompatibilityMapGetInvalidFileNameChars(ref int a, ref int b, ref int c, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Activator.CreateInstance needs a public parameterless constructor on o. The cast
            // throws InvalidCastException if the created object does not implement IGH_Param.
            IGH_Param runCodeOutput = (IGH_Param)Activator.CreateInstance(o);
            q = runCodeOutput;
            // Name and NickName both take the entry's Name, so the parameter shows the same text
            // in either display mode.
            q.Name = r.EnumInstallationReferencesSafeProvHandle[n].Name;
            q.NickName = r.EnumInstallationReferencesSafeProvHandle[n].Name;
            IGH_Param outputParam = q;
            string description;
            // A null description becomes an empty string, so the parameter never gets a null
            // Description. The zero-length char array behind it is also stored in k.
            if (r.EnumInstallationReferencesSafeProvHandle[n].Description == null)
            {
                char[] emptyChars = new char[0];
                object emptyObject = emptyChars;
                k = emptyObject;
                description = new string(emptyChars);
            }
            else
            {
                description = r.EnumInstallationReferencesSafeProvHandle[n].Description;
            }
            outputParam.Description = description;
            // Access is copied from the entry, so the output uses the same item, list or tree
            // access as the description it came from.
            q.Access = r.EnumInstallationReferencesSafeProvHandle[n].Access;
            // Outputs are registered in the same order as the list entries, so output positions
            // follow list indices.
            r.Params.RegisterOutputParam(q);
            int nextState;
            // m rises by one for each registration and is returned through the ref, so the caller
            // can read the total after the loop.
            int registeredCount = m + 1;
            m = registeredCount;
            int nextIndex = n + 1;
            n = nextIndex;
            // This is the loop's exit test. It runs after n is incremented, so the step that has
            // just registered the last entry is the one that picks 194.
            nextState = ((n >= r.EnumInstallationReferencesSafeProvHandle.Count) ? 194 : 185);
            a = nextState;
        }

        /// <summary>
        /// Passes ba to the component's ParameterTypeEventCommandEventArgs, then writes 3 into b
        /// and 385 into c. a is left as it was, so what happens next depends on how the caller
        /// handles b and c.
        /// </summary>
        private static void ParameterInfosetAsDispatch(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            bf.ParameterTypeEventCommandEventArgs(ba);
            b = 3;
            c = 385;
        }

        /// <summary>
        /// Splits the component's list into two filtered selections stored in j and k, clears l to
        /// an empty string, and starts an enumerator over j. a receives 293 so the walk over j can
        /// begin.
        /// </summary>
        private static void IsSynchronizedHostFile(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // FindAll returns new lists and leaves the component's list unchanged. A predicate
            // that matches nothing gives an empty list, not null.
            List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> firstSelection = bf.EnumInstallationReferencesSafeProvHandle.FindAll(VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.AsymmetricAlgorithmSecurityPermission.ReadToEndEncodingByteBuffer);
            j = firstSelection;
            List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> secondSelection = bf.EnumInstallationReferencesSafeProvHandle.FindAll(VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.AsymmetricAlgorithmSecurityPermission.StringParserBCLDebug);
            k = secondSelection;

            // The empty string in l is built from a zero-length char array, and g keeps a
            // reference to that array.
            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            g = emptyObject;
            string emptyText = new string(emptyChars);
            l = emptyText;
            // List<T>.Enumerator is a struct, so it is stored in the ref m. Later steps that call
            // MoveNext through the ref then advance this same copy. Changing j after this point
            // makes the next MoveNext throw InvalidOperationException.
            List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator selectionEnumerator = j.GetEnumerator();
            m = selectionEnumerator;
            a = 293;
        }

        /// <summary>
        /// Picks the next step from whether the XML node r is present: 463 when r is null, 460
        /// otherwise. No other state changes.
        /// </summary>
        private static void RectArrayDispose(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            int nextState;
            if (r == null)
            {
                nextState = 463;
            }
            else
            {
                nextState = 460;
            }
            a = nextState;
        }

        /// <summary>
        /// Branches on whether the Name of the object that the helper derives from s is null: 315
        /// when null, 314 otherwise.
        /// </summary>
        private static void PackForNativeGetArray(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int nextState;
            if (Properties.getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.RSASignaturePaddingModeWindowsRuntimeDesignerContext(s).Name == null)
            {
                nextState = 315;
            }
            else
            {
                nextState = 314;
            }
            a = nextState;
        }

        /// <summary>
        /// Goes straight to step 295 and changes nothing else.
        /// </summary>
        private static void GetCorrespondingKindCrossThreadDependencyNotification(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            a = 295;
        }

        /// <summary>
        /// Builds y as every string in the set i, then one empty string, then every string in u.
        /// For example, i = {"A","B"} and u = ["C"] give ["A","B","","C"], though the order of the
        /// first part follows the HashSet's enumeration, which is not guaranteed. The step then
        /// checks j: 284 when j is empty, 283 otherwise. It always returns null, so the outcome is
        /// carried only by a and y.
        /// </summary>
        private static string getGlobalResourceContextBestFitCultureInfoFree(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            List<string> combined = new List<string>();
            y = combined;
            y.AddRange(i);
            List<string> target = y;

            char[] emptyChars = new char[0];
            object emptyObject = emptyChars;
            f = emptyObject;
            // The empty string separates the entries copied from i from those copied from u in the
            // combined list.
            target.Add(new string(emptyChars));
            y.AddRange(u);
            int nextState;
            if (j.Count <= 0)
            {
                nextState = 284;
            }
            else
            {
                nextState = 283;
            }
            a = nextState;
            return null;
        }

        /// <summary>
        /// Disposes the list enumerator k and writes 1 into b. k is passed by ref, so Dispose acts
        /// on the stored struct copy that earlier steps advanced. It returns null.
        /// </summary>
        private static string getAccessControlTypeIndexRange(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            k.Dispose();
            b = 1;
            return null;
        }

        /// <summary>
        /// Advances the non-generic enumerator o. a receives 458 when another item is available in
        /// o.Current and 464 when the sequence is exhausted.
        /// </summary>
        private static void DeploymentMetadataDeploymentFlagssetChannelInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            int nextState;
            if (o.MoveNext())
            {
                nextState = 458;
            }
            else
            {
                nextState = 464;
            }
            a = nextState;
        }

        /// <summary>
        /// Branches on the component's CastclassRC text: 394 when it is null or empty, 392
        /// otherwise. The return value is always false, so callers must read the result from a.
        /// </summary>
        private static bool RtFieldInfoDateWordToken(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            int nextState;
            if (string.IsNullOrEmpty(p.CastclassRC))
            {
                nextState = 394;
            }
            else
            {
                nextState = 392;
            }
            a = nextState;
            return false;
        }

        /// <summary>
        /// Writes 0 into b and returns null, leaving the diagnostics list and every other ref
        /// untouched.
        /// </summary>
        private static string ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSSpn(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> g)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// File.Exists returns false, without throwing, for a null, empty or invalid path, or one
        /// the process cannot access. All of these go to step 36. Only a file that exists and can
        /// be reached goes to 37.
        /// </summary>
        private static void CLRInstanceIDGetManifestResourceNames(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            int nextState;
            if (File.Exists(q))
            {
                nextState = 37;
            }
            else
            {
                nextState = 36;
            }
            a = nextState;
        }

        /// <summary>
        /// Chooses 31 when the file at path n exists and 26 otherwise. As with any File.Exists
        /// check, a null or unreadable path counts as missing.
        /// </summary>
        private static void GetNextCharRemoveAt(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            int nextState;
            if (File.Exists(n))
            {
                nextState = 31;
            }
            else
            {
                nextState = 26;
            }
            a = nextState;
        }

        /// <summary>
        /// Branches on whether the string enumerator j has been created: 419 when it is null, 418
        /// otherwise. The step always returns false, and the decision is carried in a.
        /// </summary>
        private static bool GetResourceStringDeclaredNestedTypes(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            int nextState;
            if (j == null)
            {
                nextState = 419;
            }
            else
            {
                nextState = 418;
            }
            a = nextState;
            return false;
        }

        /// <summary>
        /// Chooses 68 when the file at path n exists and 69 otherwise. In this step the higher
        /// number is the missing-file case.
        /// </summary>
        private static void getEntryAssemblygetIsError(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            int nextState;
            if (File.Exists(n))
            {
                nextState = 68;
            }
            else
            {
                nextState = 69;
            }
            a = nextState;
        }

        /// <summary>
        /// Writes 0 into b and touches nothing else.
        /// </summary>
        private static void OpenSubKeyIsolatedStorageFileStream(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Advances the struct enumerator m through its ref, so the move persists for later steps.
        /// a receives 300 when m.Current holds a new element and 302 when the selection list is
        /// finished.
        /// </summary>
        private static void ArgumentCountNestedType(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int nextState;
            if (m.MoveNext())
            {
                nextState = 300;
            }
            else
            {
                nextState = 302;
            }
            a = nextState;
        }

        /// <summary>
        /// Sets a to 98 and returns null. No list or document state is changed.
        /// </summary>
        private static List<string> LegalKeySizesgetTaskScheduler(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 98;
            return null;
        }

        /// <summary>
        /// Restores the deserialised file content first, then the dependencies, and only then sets
        /// ObjectNullCMSSECTIONIDENTRYPOINTSECTION to true. If either restore call throws, the flag
        /// keeps its previous value. Finally it writes 0 into b.
        /// </summary>
        private static void MarshalTypeRefLocalVariables(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.ObjectNullCMSSECTIONIDENTRYPOINTSECTION = true;
            b = 0;
        }

        /// <summary>
        /// Returns the list built up in d as the step's result and writes 0 into b. The caller
        /// receives the same list object, not a copy.
        /// </summary>
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> QueuegetIsDynamic(ref int a, ref int b, ref int c, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> result = d;
            b = 0;
            return result;
        }

        /// <summary>
        /// Runs the base component's Read on reader q and returns its result unchanged, then writes
        /// 0 into b.
        /// </summary>
        private static bool GetTypedObjectForIUnknownForAll(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            bool result = p.ReadThroughBase(q);
            b = 0;
            return result;
        }

        /// <summary>
        /// This instance wrapper is needed because a static method cannot use base access. The
        /// static step reaches base.Read by calling this method on the component.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Tests an index loop over the array n. When o has reached n.Length the loop ends at 276;
        /// otherwise 270 handles element n[o]. For example, a two-element array with o = 2 goes to
        /// 276. An empty array goes to 276 at once.
        /// </summary>
        private static string GetDeclaredFieldGetPreamble(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int nextState;
            if (o >= n.Length)
            {
                nextState = 276;
            }
            else
            {
                nextState = 270;
            }
            a = nextState;
            return null;
        }

        /// <summary>
        /// Writes 3 into b and 378 into c and leaves a unchanged, so the caller's handling of b and
        /// c picks what runs next.
        /// </summary>
        private static void GetConnectAccessRulesDefineLiteral(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            b = 3;
            c = 378;
        }

        /// <summary>
        /// Writes 5 into b and 282 into c and returns null, leaving a and all lists as they were.
        /// </summary>
        private static string InternalRemotingServicesEntityDecl(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            b = 5;
            c = 282;
            string result = null;
            return result;
        }

        /// <summary>
        /// Splits f on '@', keeps the first piece in j, and branches on whether any '@' was
        /// present. For example, "abc@def" gives ["abc","def"], j = "abc" and a = 438, while "abc"
        /// gives ["abc"] and a = 437. Text with several '@' characters also goes to 438, with all
        /// the pieces left in l.
        /// </summary>
        private static void RandomizedStringEqualityComparerFindLastIndex(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            string[] array = f.Split(new char[]
            {
                '@'
            });
            l = array;
            // l[0] always exists, because Split returns at least one element even for an empty
            // string.
            string text = l[0];
            j = text;
            int nextState;
            if (l.Length > 1)
            {
                nextState = 438;
            }
            else
            {
                nextState = 437;
            }
            a = nextState;
        }

        /// <summary>
        /// Moves to step 70 and changes no other state.
        /// </summary>
        private static void UninstallOthersOutOfMemory(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            a = 70;
        }
    }
}

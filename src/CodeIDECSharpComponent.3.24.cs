/*
 * Static steps of a larger state machine that handles this component's scripts. Each step receives
 * the machine's locals by reference and does one action or test. It then either writes the number
 * of the next step into state or sets exitCode. An exitCode of 0 ends the run, often with a
 * returned value. Other nonzero codes, paired with resumeState, mark where execution picks up
 * later. The steps cover enumerator and bounds checks, locating the Rhino, Grasshopper, GH_IO and
 * script-base assemblies, Roslyn tests on script classes, reflection tests on script methods, list
 * merging, and clipboard and folder helpers. Because locals are shared through ref parameters, a
 * step depends on earlier steps having assigned whatever it reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Linq.Expressions;
using Grasshopper.Kernel;
using System.IO;
using System.Reflection;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using System.Xml;
using System.Xml.Linq;
using System.Threading;
using System.Security.Cryptography;
using System.Text;
using Grasshopper.Kernel.Parameters;
using Rhino;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Common;
using NuGet.Packaging;
using Rhino.Geometry;
using GhostWriter.Properties;
using System.Runtime.ExceptionServices;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent
        : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether the line enumerator has been created yet. It reads only
        /// lineEnumerator and leaves every other shared local untouched.
        /// </summary>
        static void StepCheckEnumerator(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> lineEnumerator, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The null test picks the step offset. A non-null enumerator gives 361 + 0 = 361, and
            // a null one gives 361 + 1 = 362.
            state = 361 + (1 * (((lineEnumerator != null) ? 0 : 1)));
        }

        /// <summary>
        /// Final step that loads the def_AGENTS resource as text and ends the machine with it as
        /// the result.
        /// </summary>
        static string ReadDefaultAgentsText(ref int state, ref int exitCode, ref int resumeState)
        {
            // The resource bytes are decoded as UTF-8, and Trim removes leading and trailing
            // whitespace. A resource that is only whitespace therefore gives an empty string.
            string text = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim();
            // Setting exitCode to 0 tells the caller that the run is finished and that the
            // returned text is the result.
            exitCode = 0;
            return text;
        }

        /// <summary>
        /// Reflection test on a script method, routing on the type that declares it.
        /// </summary>
        static bool StepCheckDeclaringType(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo method, Type e, string f)
        {
            // A method declared on some other type goes to step 227. A method declared directly on
            // CodeIDEScriptBase goes to 228. A null method throws here before any state is
            // written.
            state = ((method.DeclaringType != typeof(CodeIDEScriptBase)) ? 0 : 1) + 227;
            // The returned flag is only the type's default. The step's outcome is carried entirely
            // by the new state.
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Syntax-level test on one class declaration, checking whether its base list names
        /// something containing "Script".
        /// </summary>
        static bool StepCheckScriptBaseList(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // The match is textual, on each base type's source text, so a base written as
            // CodeIDEScriptBase or as any other name containing "Script" counts. A class with no
            // base list makes BaseList null, and the null-coalescing operator then yields false.
            bool derivesFromScript = classDeclaration.BaseList?.Types.Any((BaseTypeSyntax y) => y.ToString().Contains("Script")) ?? false;
            // A matching class goes to step 131, and any other class goes to 132.
            state = (derivesFromScript ? 0 : 1) + 131;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Unconditional jump used inside the list-merging part of the machine.
        /// </summary>
        static string JumpToState277(ref int state, ref int exitCode, ref int resumeState, Exception d, ref DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Always continues at step 277, whatever the shared locals hold.
            state = 277;
            string result = default;
            return result;
        }

        /// <summary>
        /// Bounds check for a loop index against the component's getHasFlushedFinalBlockViewAcl
        /// collection.
        /// </summary>
        static void StepCheckIndexInRange(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int index, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // The comparison gives 1 or 0, which is multiplied by -5 and added to 338. For an
            // index of 2 and a Count of 5, the result is 338 - 5 = 333, the in-range step. An
            // index equal to Count, including 0 on an empty collection, gives 338 and leaves the
            // loop.
            state = ((index < component.getHasFlushedFinalBlockViewAcl.Count) ? 1 : 0) * -5 + 338;
        }

        /// <summary>
        /// Guard that checks for a missing type before any reflection on it.
        /// </summary>
        static bool StepCheckTypeIsNull(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo method, Type type, string f)
        {
            // A null type goes to step 230. Any real type goes to 231.
            state = ((type == null) ? 0 : 1) + 230;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Terminal step that rejects the method under test.
        /// </summary>
        static bool ReturnFalse(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo method, Type type, string f)
        {
            // The result false is returned together with exitCode 0, so the machine stops with a
            // negative answer.
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Records where the GH_IO serialization assembly was loaded from, for later reference
        /// gathering.
        /// </summary>
        static void StepGetSerializationAssemblyLocation(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string serializationLocation, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // Assembly.Location is the on-disk path of the loaded file. For an assembly loaded
            // from bytes it is an empty string, which is why a later step checks for an empty
            // location.
            serializationLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            // Control moves on to step 67 after the path is stored.
            state = 67;
        }

        /// <summary>
        /// Ends the machine without producing a value.
        /// </summary>
        static void CompleteNoResult(ref int state, ref int exitCode, ref int resumeState, ref object d, CodeIDECSharpComponent e)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Checks whether an assembly location string is empty before it is used as a reference
        /// path.
        /// </summary>
        static void StepCheckLocationEmpty(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object scratch, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string location, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // The empty char array is also stored in the shared scratch slot, which is overwritten
            // and not read by this step.
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            // An empty location gives 1 * 2 + 69 = 71, the skip path. A non-empty location gives
            // 69.
            state = ((location == new string(emptyChars)) ? 1 : 0) * 2 + 69;
        }

        /// <summary>
        /// Handles a script parameter whose declared type is generic, treating it as list input.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> StepReadListTypeArgument(ref int state, ref int exitCode, ref int resumeState, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol elementType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // The type arguments come from the Roslyn symbol already stored in namedType, so an
            // earlier step must have assigned it.
            typeArguments = namedType.TypeArguments;
            // Only the first type argument is used. For List<Curve>, the element type becomes
            // Curve and the parameter is registered with list access. A type with no type
            // arguments would make indexing [0] throw.
            elementType = typeArguments[0];
            access = GH_ParamAccess.list;
            // Continues at step 162 with the element type and access mode set.
            state = 162;
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> flag = default;
            return flag;
        }

        /// <summary>
        /// Advances the enumerator over XML nodes.
        /// </summary>
        static void StepMoveNextXmlNode(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator nodeEnumerator, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // MoveNext returning true gives 1 * -6 + 462 = 456, which processes the next node.
            // When the nodes run out, the result is 462 and the loop ends.
            state = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 462;
        }

        /// <summary>
        /// Terminal test that decides whether a method belongs to the script base contract.
        /// </summary>
        static bool IsScriptBaseOverride(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo method, Type type, string f)
        {
            // GetBaseDefinition walks back to the first declaration of a virtual method. So an
            // override in a user script class is counted when the method it overrides was
            // introduced on CodeIDEScriptBase. Non-virtual methods return themselves and match
            // only when declared on that type.
            bool result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Pauses the machine and asks to come back at step 376.
        /// </summary>
        static void YieldToState376(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Exit code 5, unlike 0, does not finish the run. The caller receives resumeState so
            // it can re-enter at step 376 afterwards.
            exitCode = 5;
            resumeState = 376;
        }

        /// <summary>
        /// Gathers the on-disk paths of the four assemblies that compiled scripts need to
        /// reference.
        /// </summary>
        static void StepCollectAssemblyLocations(ref int state, ref int exitCode, ref int resumeState, ref object scratch, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string rhinoLocation, ref string grasshopperLocation, ref string serializationLocation, ref string scriptBaseLocation, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Each path comes from a type known to live in that assembly: Curve for RhinoCommon,
            // GH_Component for Grasshopper, GH_ISerializable for GH_IO, and CodeIDEScriptBase for
            // this plug-in.
            rhinoLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
            grasshopperLocation = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            serializationLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            // Only the script-base path is tested here. An empty path gives step 31, and a real
            // path gives step 29. The other three paths are stored without a check in this step.
            state = ((scriptBaseLocation == new string(emptyChars)) ? 1 : 0) * 2 + 29;
        }

        /// <summary>
        /// Deduplication test applied while copying key/value pairs into a list of values.
        /// </summary>
        static List<string> StepCheckValueAlreadyListed(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<string> values, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> pair, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // A value already in the list gives 1 * 17 + 83 = 100, which skips it. A new value
            // gives 83. The Contains comparison uses ordinal string equality, so values differing
            // only in case both count as new.
            state = ((values.Contains(pair.Value)) ? 1 : 0) * 17 + 83;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Checks that a file path exists on disk before it is read.
        /// </summary>
        static void StepCheckFileExists(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string filePath, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // An existing file gives 0 * 2 + 355 = 355. A missing file gives 357. File.Exists also
            // returns false for null, empty or inaccessible paths, so those take the 357 branch
            // too.
            state = (File.Exists(filePath) ? 0 : 1) * 2 + 355;
        }

        /// <summary>
        /// Chooses between two preview paths depending on the component's SerializableExclusive
        /// setting.
        /// </summary>
        static bool StepCheckExclusiveFlag(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEScriptBase d, CodeIDECSharpComponent component, IGH_PreviewArgs f)
        {
            // When SerializableExclusive is set, the next step is 221. Otherwise it is 220.
            state = (component.SerializableExclusive ? 1 : 0) + 220;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Advances the enumerator over string key/value pairs.
        /// </summary>
        static void StepMoveNextPair(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // A further pair gives 1 * -18 + 73 = 55, the loop body. An exhausted enumerator gives
            // 73, the step after the loop.
            state = (pairEnumerator.MoveNext() ? 1 : 0) * -18 + 73;
        }

        /// <summary>
        /// Builds one combined list from the deduplicated items, a blank separator line and the
        /// trailing items.
        /// </summary>
        static string StepMergeLists(ref int state, ref int exitCode, ref int resumeState, Exception d, ref DateTimeFormatInfoScannergetCatchType e, ref object scratch, ref string g, ref HashSet<string> uniqueItems, ref List<string> checkedItems, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> trailingItems, ref string u, ref string v, ref string w, ref List<string> merged, string y)
        {
            merged = new List<string>();
            // The items are copied in the set's own enumeration order, so their relative order is
            // not tied to the order in which they were added.
            merged.AddRange(uniqueItems);
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            // The empty string separates the two groups. For unique items a and b and trailing
            // item c, the merged list is a, b, "", c. An empty uniqueItems still produces the
            // separator first.
            merged.Add(new string(emptyChars));
            merged.AddRange(trailingItems);
            // Non-empty checkedItems go to step 281, and an empty list goes to 282. The merged
            // list is already built in both cases.
            state = ((checkedItems.Count > 0) ? 0 : 1) + 281;
            string result = default;
            return result;
        }

        /// <summary>
        /// Exits with code 4 without naming a resume step, so resumeState keeps whatever value it
        /// had.
        /// </summary>
        static void LeaveWithCodeFour(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            exitCode = 4;
        }

        /// <summary>
        /// Unconditional jump that rejoins the assembly-location sequence at step 67.
        /// </summary>
        static void JumpToState67(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            state = 67;
        }

        /// <summary>
        /// Returns the folder that contains the component's UCOMIMonikerMetadataImport path.
        /// </summary>
        static string GetScriptDirectory(ref int state, ref int exitCode, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            string directory = Directory.GetParent(component.UCOMIMonikerMetadataImport).FullName;
            exitCode = 0;
            return directory;
        }

        /// <summary>
        /// Puts the component's current ScriptCode on the Windows clipboard and finishes.
        /// </summary>
        static void CopyScriptToClipboard(ref int state, ref int exitCode, ref int resumeState, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText rejects null or empty text with an ArgumentNullException, so an
            // empty script makes this step throw.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitCode = 0;
        }

        /// <summary>
        /// Pauses the list-merging sequence with exit code 3 so that it can be resumed at step 262.
        /// </summary>
        static string YieldToState262(ref int state, ref int exitCode, ref int resumeState, Exception d, ref DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            exitCode = 3;
            // The returned string is only a default. The caller relies on exitCode and
            // resumeState.
            resumeState = 262;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks the base type symbol resolved for the class under inspection.
        /// </summary>
        static bool StepCheckSymbolIsNull(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol baseSymbol, ref bool r, ref Exception s, ref string t, string u)
        {
            // A missing base symbol gives 0 * -5 + 129 = 129. A resolved symbol gives 124, which
            // continues the inspection.
            state = ((baseSymbol == null) ? 0 : 1) * -5 + 129;
            bool result = default;
            return result;
        }
    }
}

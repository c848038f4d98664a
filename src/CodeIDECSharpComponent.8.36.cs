/*
 * Runs a Grasshopper C# script component as a chain of static step helpers that share one set of
 * locals. Each helper receives those locals by reference, plus the component and sometimes the
 * data access. It does one small step and writes the number of the next step into nextState, or
 * sets exitCode to end the chain. The steps build the script file path from the component
 * identifier, check files on disk, and walk folder and path entries. They also copy parameter
 * metadata onto the inputs, push result values to the outputs as lists or trees, record an error
 * on the component, and check parsed class declarations for methods.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Immutable;

// GRASSHOPPER
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;

// RHINO
using Rhino;
using Rhino.Geometry;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using System.Linq;
using static GhostWriter.getSHADateTimeOffsetMarshaler;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using NuGet.Protocol.Core.Types;
using NuGet.Protocol;
using Microsoft.CodeAnalysis.CSharp;

namespace GhostWriter
{
    // main class
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether the text passed in ends with a two-character suffix and picks the next
        /// step from the answer. Only text, buffer and nextState are touched; every other parameter
        /// is passed through so that all helpers share one signature.
        /// </summary>
        static void TOKENSOURCESendOrPostCallback(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object buffer, ref bool i, ref List<UCOMIReflectMemberAccessMask> j, ref List<UCOMIReflectMemberAccessMask> k, ref string text, ref List<UCOMIReflectMemberAccessMask>.Enumerator m, ref UCOMIReflectMemberAccessMask n, ref UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int major, int minor) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string name, string folderPath)> bd, ref (string name, string folderPath) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // text is read before anything is written, so it must not be null here; EndsWith would
            // be called on a null reference.
            string current = text;
            char[] separator = new char[2];
            // buffer keeps a reference to the character array that holds the suffix, so the
            // caller's local sees the same array.
            buffer = separator;
            // Each suffix character is the XOR of two constants; the test matches exactly these
            // two characters, in this order.
            separator[0] = (char)(11u ^ 39u);
            separator[1] = (char)(98u ^ 66u);
            // notEnding is 0 when the text already has the suffix and 1 when it does not.
            int notEnding = current.EndsWith(new string(separator)) ? 0 : 1;
            // For example, text with the suffix gives 0 * 1 + 305 = 305, and text without it gives
            // 306.
            nextState = notEnding * 1 + 305;
        }
        static void ContingentPropertiesReflectionTypeInfo(ref int a, ref int exitCode, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            // Ends the chain with exit code 0 and changes no other state.
            exitCode = 0;
        }
        /// <summary>
        /// Puts the component into an error state, passing the message in as an argument.
        /// </summary>
        static void addProcessExitEnsureCurrentThreadHasQueue(ref int a, ref int exitCode, ref int c, CodeIDECSharpComponent component, string message)
        {
            // The message is stored on the component; the step at 144 later checks this same field
            // with string.IsNullOrEmpty.
            component.FormatSignatureEvidenceObject = message;
            // The two fields are cleared together with the error being set, so no older value
            // survives the failed run.
            component.LastCalledTypeAtIdref = null;
            component.ScavengeConfigurationFile = null;
            // The Error level makes Grasshopper show the message on the component as well as
            // keeping it in the field.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            exitCode = 0;
        }
        /// <summary>
        /// Builds the full path of the component's script file and returns it. The file name is
        /// also written back through fileName.
        /// </summary>
        static string CurrentSystemTimeZoneINVOCATIONFLAGSISCTOR(ref int a, ref int exitCode, ref int c, ref object buffer, ref string fileName, CodeIDECSharpComponent component)
        {
            // The file name begins with the component's identifier, so each component instance
            // maps to its own file.
            string identifier = component.GetComponentIdentifier;
            char[] extension = new char[3];
            buffer = extension;
            // The three extension characters are XOR-derived constants, appended in array order
            // after the identifier.
            extension[0] = (char)(231u ^ 201u);
            extension[1] = (char)(68u ^ 39u);
            extension[2] = (char)(46u ^ 93u);
            fileName = string.Concat(identifier, new string(extension));
            // Path.Combine joins the component's script folder with the file name and adds a
            // separator only when one is needed.
            var scriptPath = Path.Combine(component.GetScriptFolderPath(), fileName);
            exitCode = 0;
            return scriptPath;
        }
        /// <summary>
        /// Reads the current key/value entry and branches on whether the file named by its value
        /// exists. The returned list is always null; the result is carried by nextState and entry.
        /// </summary>
        static List<string> CLRSurrogateEntryUmAlQuraEra(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string name, string folderPath)> o, ref (string name, string folderPath) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // entries must already be positioned on an element, that is, MoveNext must have
            // returned true, or Current is undefined.
            entry = entries.Current;
            int missing;
            if (File.Exists(entry.Value)) missing = 0;
            else
            {
                missing = 1;
            }
            // An existing file gives 0 * 2 + 80 = 80, and a missing file gives 1 * 2 + 80 = 82.
            nextState = missing * 2 + 80;
            List<string> @return = default(List<string>);
            return @return;
        }
        /// <summary>
        /// Guards the entry enumerator before it is used.
        /// </summary>
        static void BlockingGetResourceStringUserData(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            int isNull;
            if (entries != null) isNull = 0;
            else
            {
                isNull = 1;
            }
            // A non-null enumerator leads to step 73 and a null one to step 74, so the null case
            // never reaches the step that reads entries.Current.
            nextState = isNull * 1 + 73;
        }
        /// <summary>
        /// Sends one output value to Grasshopper as a flat list.
        /// </summary>
        static void FindMethodIgnoreWhiteSpaces(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] values, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<UCOMIReflectMemberAccessMask> w, ref int x, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess dataAccess)
        {
            // values[outputIndex] is cast to IEnumerable; a value that is neither null nor
            // enumerable throws InvalidCastException at this point.
            dataAccess.SetDataList(outputIndex, (System.Collections.IEnumerable)values[outputIndex]);
            nextState = 228;
        }
        /// <summary>
        /// Builds the folder enumerator from the loaded XML document; the returned list is always
        /// null.
        /// </summary>
        static List<string> getIsAppEarlierThanWindowsPhoneDynamicScope(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string name, string folderPath)> folders, ref (string name, string folderPath) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // The helper yields (name, folderPath) pairs read from document; the enumerator is
            // kept in folders so later steps can advance it and dispose it.
            folders = GhostWriter.getSHADateTimeOffsetMarshaler.VARFLAGFHIDDENResolveEventArgs.getTypeFormatParallelLoopEnd(document).GetEnumerator();
            nextState = 104;
            List<string> @return = default(List<string>);
            return @return;
        }
        static void OperationalgetHasValue(ref int nextState, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string path, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // An existing path leads to step 33 and a missing one to step 32.
            nextState = (File.Exists(path) ? 1 : 0) * 1 + 32;
        }
        /// <summary>
        /// Moves the chain straight on to step 173 without changing any state.
        /// </summary>
        static void CloneEvidenceBase(ref int nextState, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref List<UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            nextState = 173;
        }
        /// <summary>
        /// Records a path on the component and then continues at step 360.
        /// </summary>
        static void getCanWritesetControlPolicy(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<UCOMIReflectMemberAccessMask> j, ref List<UCOMIReflectMemberAccessMask> k, ref string l, ref List<UCOMIReflectMemberAccessMask>.Enumerator m, ref UCOMIReflectMemberAccessMask n, ref UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int major, int minor) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string path, ref IEnumerator<(string name, string folderPath)> bd, ref (string name, string folderPath) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // Add runs on every call, so a path reached twice is stored twice if the collection is
            // a list.
            component.GCSettingsgetEventMapSection.Add(path);
            nextState = 360;
        }
        static void CreateRangesdAddNamedPermissionSet(ref int a, ref int exitCode, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Ends the chain with exit code 0.
            exitCode = 0;
        }
        /// <summary>
        /// Releases the folder enumerator and ends the chain with exit code 5; the returned list is
        /// always null.
        /// </summary>
        static List<string> getDisallowCodeDownloadGetTargetType(ref int a, ref int exitCode, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string name, string folderPath)> folders, ref (string name, string folderPath) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Dispose is called before exiting, so the enumerator is not left open when the folder
            // walk stops.
            folders.Dispose();
            exitCode = 5;
            List<string> @return = default(List<string>);
            return @return;
        }
        /// <summary>
        /// Branches on whether the file at path exists.
        /// </summary>
        static void setKeySizesetUIContext(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<UCOMIReflectMemberAccessMask> j, ref List<UCOMIReflectMemberAccessMask> k, ref string l, ref List<UCOMIReflectMemberAccessMask>.Enumerator m, ref UCOMIReflectMemberAccessMask n, ref UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int major, int minor) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string path, ref IEnumerator<(string name, string folderPath)> bd, ref (string name, string folderPath) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            int missing;
            if (File.Exists(path)) missing = 0;
            else
            {
                missing = 1;
            }
            // An existing file gives 357 and a missing one gives 1 * 2 + 357 = 359.
            nextState = missing * 2 + 357;
        }
        /// <summary>
        /// Loop test over the parts array. The returned string is always null.
        /// </summary>
        static string IsNumericScalarXor(ref int nextState, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] parts, ref int index, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // While index < parts.Length the factor is 1, giving 258 - 6 = 252 (the next
            // iteration). Once index reaches the end the factor is 0, giving 258. An empty array
            // goes straight to 258.
            nextState = (index < parts.Length ? 1 : 0) * -6 + 258;
            string @return = default(string);
            return @return;
        }
        /// <summary>
        /// Checks whether an error message was recorded on the component, for example by the helper
        /// at 46.
        /// </summary>
        static void LockedUserApplicationTrusts(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            // An empty or null message gives 1 + 217 = 218, and a recorded message gives 217.
            nextState = (string.IsNullOrEmpty(component.FormatSignatureEvidenceObject) ? 1 : 0) * 1 + 217;
        }
        /// <summary>
        /// Ends the chain with exit code 0.
        /// </summary>
        static void PutDispPropertyBaseBinary(ref int a, ref int exitCode, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Copies the name, description, access mode and optional flag of one parameter definition
        /// onto one Grasshopper input. Both indices must be in range for their lists.
        /// </summary>
        static void IncreaseQuotaArraySortHelper(ref int nextState, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref List<UCOMIReflectMemberAccessMask> e, ref int inputIndex, ref int sourceIndex, ref Type i, ref IGH_Param j, ref object buffer, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Name and NickName both take the source Name, so the input shows the same text in
            // both display modes.
            component.Params.Input[inputIndex].Name = component.IsCanceledMachine[sourceIndex].Name;
            component.Params.Input[inputIndex].NickName = component.IsCanceledMachine[sourceIndex].Name;
            IGH_Param input = component.Params.Input[inputIndex];
            string description;
            // A null description is replaced with an empty string, so the input's Description is
            // never set to null from here.
            if (component.IsCanceledMachine[sourceIndex].Description == null)
            {
                char[] empty = new char[0];
                buffer = empty;
                description = new string(empty);
            }
            else description = component.IsCanceledMachine[sourceIndex].Description;
            input.Description = description;
            component.Params.Input[inputIndex].Access = component.IsCanceledMachine[sourceIndex].Access;
            component.Params.Input[inputIndex].Optional = component.IsCanceledMachine[sourceIndex].IsOptional;
            // OnParametersChanged runs only after all five properties are set, so Grasshopper
            // refreshes the input once with the complete metadata.
            component.Params.OnParametersChanged();
            nextState = 181;
        }
        /// <summary>
        /// Resets an accumulating string and its counter before a loop begins at step 339.
        /// </summary>
        static void TryGetTargetGuidStyles(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object buffer, ref bool i, ref List<UCOMIReflectMemberAccessMask> j, ref List<UCOMIReflectMemberAccessMask> k, ref string l, ref List<UCOMIReflectMemberAccessMask>.Enumerator m, ref UCOMIReflectMemberAccessMask n, ref UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string text, ref int count, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int major, int minor) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string name, string folderPath)> bd, ref (string name, string folderPath) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            char[] empty = new char[0];
            buffer = empty;
            // The string starts empty, not null, so text can be appended to it without a null
            // check.
            text = new string(empty);
            count = 0;
            nextState = 339;
        }
        /// <summary>
        /// Sends one output value as a data tree, then moves both loop counters forward.
        /// </summary>
        static void ServicePackAssemblyIsolationByRoamingUser(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] values, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<UCOMIReflectMemberAccessMask> parameters, ref int index, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess dataAccess)
        {
            // values[outputIndex] must implement IGH_DataTree, or the cast throws.
            dataAccess.SetDataTree(outputIndex, (IGH_DataTree)values[outputIndex]);
            // index and outputIndex both move by one, so the offset between them stays fixed for
            // the whole loop.
            index = index + 1;
            outputIndex = outputIndex + 1;
            // For example, with three parameters index becomes 1 and then 2 and leads to 230 - 8 =
            // 222 each time; when it becomes 3, 3 < 3 fails and gives 230.
            nextState = (index < parameters.Count ? 1 : 0) * -8 + 230;
        }
        /// <summary>
        /// Sets two loop indices to zero before the loop that starts at step 193.
        /// </summary>
        static void getUnmappedIdentitiessetRemotingConfiguration(ref int nextState, ref int b, ref int c, ref List<UCOMIReflectMemberAccessMask> d, ref List<UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int firstIndex, ref int secondIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            firstIndex = 0;
            secondIndex = 0;
            nextState = 193;
        }
        /// <summary>
        /// Moves on to step 266 unconditionally; the returned string is always null.
        /// </summary>
        static string CATEGORYINSTANCEInverse(ref int nextState, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            nextState = 266;
            string @return = default(string);
            return @return;
        }
        /// <summary>
        /// Decides whether a class declaration contains at least one method that satisfies a
        /// predicate. The returned bool is always false; the answer is carried by hasMethods and
        /// nextState.
        /// </summary>
        static bool PinnedSystemDefaultCharSize(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // OfType keeps only method declarations, so fields, properties and nested types are
            // ignored. Any stops at the first method for which the predicate returns true.
            hasMethods = ((TypeDeclarationSyntax)classDeclaration).Members.OfType<MethodDeclarationSyntax>().Any(getLabelRights.getRootGetStandardSandbox.IsApplicationTrustedToRungetCryptoKeySecurity);
            // A matching method gives 1 + 132 = 133, and no match, including a class with no
            // methods, gives 132.
            nextState = (hasMethods ? 1 : 0) * 1 + 132;
            bool @return = default(bool);
            return @return;
        }
    }
}

/*
 * Each static method here performs one step of a larger state machine for a Grasshopper C# script
 * component. The steps share their working values through ref parameters, so a value stored by one
 * step, such as an enumerator, an index or a file path, is what later steps read. After its
 * action, a step either writes the next state into nextState, usually by turning a condition into
 * 0 or 1 and scaling it, or records an exit through exitKind and finallyTarget. The actions
 * include restoring saved data through the base Read, pulling input trees and setting outputs by
 * index, advancing enumerators over entries, lines and split parts, checking for or writing script
 * files, trimming surplus input parameters and clearing three cached fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System.Reflection;
using GhostWriter.src;
using GH_IO.Serialization;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using HasIdDS = GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Restores the component's saved state by calling the base Read through an instance
        /// helper. It returns whatever that call returns and leaves nextState untouched. The many
        /// ref parameters go unused, but they keep the same signature as the sibling steps that
        /// share this state.
        /// </summary>
        private static bool ExecutiongetOptionalCalendars(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref object e, ref ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool result = component.ReadThroughBase(reader);
            // exitKind 0 marks a plain return, so the caller stops here and uses the returned
            // value rather than running another state.
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// base.Read can only be reached from an instance member, so this wrapper exists to let the
        /// static step above call it through a component reference.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Chooses between two states from a single component flag. The returned bool is always the
        /// default false, and the caller acts only on nextState.
        /// </summary>
        private static bool ZerosRevertDeny(ref int nextState, ref int exitKind, ref int finallyTarget, ref CodeIDEScriptBase d, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            // The flag maps to 1 or 0, so true gives 1*1+243 = 244 and false gives 243.
            int next = (component.setNumberNegativePatterngetInnerException ? 1 : 0) * 1 + 243;
            nextState = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Reads the input at inputIndex as a whole data tree. The tree's element type is only
        /// known at run time, so both the GH_Structure&lt;T&gt; and the generic access method are
        /// built through reflection. The step then advances both indices and loops back while
        /// inputs remain.
        /// </summary>
        private static void getPublicKeySX(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref object e, ref object[] itemValues, ref object[] treeValues, ref int inputIndex, ref int paramIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type dataType, ref object structure, ref MethodInfo getTreeMethod, ref object[] invokeArgs, ref object[] v, ref List<HasIdDS> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            // Resolves the element type from the registered input's Type. The later
            // MakeGenericType and MakeGenericMethod calls both depend on this type.
            Type resolvedType = GetDisplayNameRequires.setPermissionTypesetUri.Retrandom(component.ApplicationTrustISOEncoder[inputIndex].Type);
            dataType = resolvedType;
            // Activator builds an empty GH_Structure<T> for the resolved type. It is passed in as
            // the second argument of the tree getter.
            object createdStructure = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[] { dataType }));
            structure = createdStructure;
            // Picks the first IGH_DataAccess method accepted by the predicate, then closes it over
            // dataType. The ??= stores the predicate delegate in a static field on first use, so
            // later calls reuse it. If no method matches, FirstOrDefault yields null and
            // MakeGenericMethod throws.
            MethodInfo genericMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDECSharpComponent.WritersetCustomErrorsMode.FUNCDISPATCHDateTimeRawInfo ??= new Func<MethodInfo, bool>(CodeIDECSharpComponent.WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.AllowWhiteSpacesCMSSCHEMAVERSION)).MakeGenericMethod(new Type[] { dataType });
            getTreeMethod = genericMethod;
            object[] args = new object[] { paramIndex, structure };
            invokeArgs = args;
            // The bool result is cast and then thrown away. The step goes on to store the tree
            // even when the getter reports false.
            _ = (bool)getTreeMethod.Invoke(access, invokeArgs);
            // Reflection copies ref and out results back into the argument array. Reading
            // invokeArgs[1] therefore picks up any structure the getter put in place of the one
            // passed in.
            treeValues[paramIndex] = invokeArgs[1];
            int nextParam = paramIndex + 1;
            paramIndex = nextParam;
            int nextInput = inputIndex + 1;
            inputIndex = nextInput;
            // This loops while inputs remain. For example, with 3 inputs and inputIndex now 1, the
            // condition is 1, giving -12+215 = 203. Once inputIndex reaches 3 the condition is 0,
            // giving 215.
            int next = (inputIndex < component.ApplicationTrustISOEncoder.Count ? 1 : 0) * -12 + 215;
            nextState = next;
        }
        /// <summary>
        /// One iteration test over string key/value entries. The enumerator must already have been
        /// obtained by an earlier step and stored in the shared ref.
        /// </summary>
        private static void IsAnsiClassAsSeason(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            // A true MoveNext gives -18+71 = 53, which goes on to handle the current entry. The
            // end of the sequence gives 71.
            int next = (entries.MoveNext() ? 1 : 0) * -18 + 71;
            nextState = next;
        }
        /// <summary>
        /// Tests whether a path is already in the collected list, so that duplicates can be routed
        /// away. The return value is always null, and only nextState matters.
        /// </summary>
        private static List<string> IObserverDoNotExpandEnvironmentNames(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref List<string> paths, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string FullName, string AssemblyLocation)> o, ref (string FullName, string AssemblyLocation) p, ref string path, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            // A path already present gives 2+107 = 109, and a new path gives 107.
            int next = (paths.Contains(path) ? 1 : 0) * 2 + 107;
            nextState = next;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Sends control straight to state 109, the same state the duplicate check above takes when
        /// a path is already listed.
        /// </summary>
        private static List<string> GuidAttributegetRestrictedMemberAccess(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string FullName, string AssemblyLocation)> o, ref (string FullName, string AssemblyLocation) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            nextState = 109;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Starts the walk over the collected lines by storing the enumerator in the shared ref.
        /// The returned string is always null.
        /// </summary>
        private static string GetOrderablePartitionsStindRef(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> lines, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator lineEnumerator, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // List<string>.Enumerator is a struct. Keeping it in the ref parameter means later
            // steps advance this same instance; advancing a copy would never move past the first
            // element.
            List<string>.Enumerator enumerator = lines.GetEnumerator();
            lineEnumerator = enumerator;
            nextState = 284;
            string result = default;
            return result;
        }
        /// <summary>
        /// Resets three cached component fields to null before control moves on to state 317.
        /// </summary>
        private static void ToOffsetINVOCATIONFLAGSNEEDSECURITY(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> j, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            component.CMSCOMSERVERFLAGSetCompressedStack = null;
            component.CRMDictionaryDebuggerVisualizerAttribute = null;
            component.grfFlagsAuditSuccess = null;
            nextState = 317;
        }
        /// <summary>
        /// Records exit kind 4 with finally target 329 and does not touch nextState. The dispatcher
        /// decides what happens next from these two values.
        /// </summary>
        private static void UserNameSpaceExportedTypes(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> j, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            finallyTarget = 329;
        }
        /// <summary>
        /// Writes the script to the component's script folder under the component's identifier.
        /// exitKind 0 then ends the sequence.
        /// </summary>
        private static void GetIReflect(ref int nextState, ref int exitKind, ref int finallyTarget, ref object d, CodeIDECSharpComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }
        /// <summary>
        /// One iteration test over key/value entries, using the enumerator stored in the shared
        /// entries ref.
        /// </summary>
        private static List<string> getAuthenticationTypeLdindU(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string FullName, string AssemblyLocation)> o, ref (string FullName, string AssemblyLocation) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            // A true MoveNext gives -20+99 = 79, and an exhausted enumerator gives 99.
            int next = (entries.MoveNext() ? 1 : 0) * -20 + 99;
            nextState = next;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Records exit kind 3 with finally target 307. The returned string is always null, so
        /// callers must rely on the exit fields.
        /// </summary>
        private static string JustificationAllowThousands(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            exitKind = 3;
            finallyTarget = 307;
            string result = default;
            return result;
        }
        /// <summary>
        /// Sets the output at outputIndex from the item array at that same index, so the array has
        /// to line up one to one with the output parameters.
        /// </summary>
        private static void StandardBiasHistory(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref object e, ref object[] itemValues, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<HasIdDS> w, ref int x, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            access.SetData(outputIndex, itemValues[outputIndex]);
            nextState = 228;
        }
        /// <summary>
        /// Checks whether the script file at the shared scriptPath exists and branches on the
        /// result.
        /// </summary>
        private static void NoInlininggetXmlTypeNamespace(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> j, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string scriptPath, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            int missing;
            if (File.Exists(scriptPath)) missing = 0; else
            {
                missing = 1;
            }
            // An existing file gives 0*2+382 = 382, and a missing one gives 384.
            int next = missing * 2 + 382;
            nextState = next;
        }
        /// <summary>
        /// Returns the match flag that earlier steps left in isMatch. exitKind 0 ends the sequence
        /// with that value.
        /// </summary>
        private static bool ArgumentItemNotExistRemoveAuditSpecific(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool isMatch, ref Exception t, ref string u, string v)
        {
            bool result = isMatch;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Makes sure the component's script files are in place before moving on to state 311.
        /// </summary>
        private static void CMSTIMEUNITTYPEWEEKSOverlapped(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> j, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();
            nextState = 311;
        }
        /// <summary>
        /// Branches on whether the parameter at paramIndex takes list access. paramIndex has to be
        /// inside the parameters list, or the indexer throws.
        /// </summary>
        private static void ReadPermissionsDefaultEncoder(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> parameters, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int paramIndex, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // For list access the flag is 1, so (1-1)*-1*3 = 0 and the next state is 338. Any
            // other access gives (0-1)*-1*3 = 3, so the next state is 341.
            int next = ((parameters[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 338;
            nextState = next;
        }
        /// <summary>
        /// Trims input parameters from the end one at a time until the component has no more inputs
        /// than there are parameter descriptions. Callers must only enter this step while
        /// Input.Count exceeds parameters.Count. With no inputs at all, Input[Count-1] would index
        /// -1 and throw.
        /// </summary>
        private static void getDayOfYearIsLetter(ref int nextState, ref int exitKind, ref int finallyTarget, ref List<HasIdDS> parameters, ref List<HasIdDS> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Always removes the last input, so inputs that line up with the descriptions stay in
            // place.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // With 5 inputs and 3 descriptions, one removal leaves 4 > 3, giving -2+171 = 169 to
            // repeat. Once 3 remain, the result is 171.
            int next = (component.Params.Input.Count > parameters.Count ? 1 : 0) * -2 + 171;
            nextState = next;
        }
        /// <summary>
        /// Takes the file location of the assembly that defines GH_Component and stores it in the
        /// shared grasshopperPath for later steps.
        /// </summary>
        private static List<string> MdFieldInfoCngSignatureID(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string grasshopperPath, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string FullName, string AssemblyLocation)> o, ref (string FullName, string AssemblyLocation) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            string location = typeof(GH_Component).Assembly.Location;
            grasshopperPath = location;
            nextState = 91;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Appends one split part to the line list and advances the index. The part comes from the
        /// shared ref filled by an earlier step; this step does not index parts itself.
        /// </summary>
        private static void callbackGetValueOrDefault(ref int nextState, ref int exitKind, ref int finallyTarget, Exception pendingError, ref string e, ref Exception f, ref object g, ref bool i, ref List<HasIdDS> j, ref List<HasIdDS> k, ref string l, ref List<HasIdDS>.Enumerator m, ref HasIdDS n, ref HasIdDS o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> lines, ref string[] parts, ref int partIndex, ref string part, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            lines.Add(part);
            int nextIndex = partIndex + 1;
            partIndex = nextIndex;
            // With 4 parts and partIndex now 2, the condition is 1, giving -7+375 = 368 to take
            // the next part. Once partIndex reaches 4 the result is 375.
            int next = (partIndex < parts.Length ? 1 : 0) * -7 + 375;
            nextState = next;
        }
    }
}

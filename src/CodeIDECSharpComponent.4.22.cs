/*
 * Holds single steps of a state machine for a Grasshopper component that compiles and runs C#
 * script code with Roslyn. Each static step receives the shared locals of its routine by ref, does
 * one small piece of work (splitting text, reading an archive, checking a parameter's access kind,
 * writing an output, testing a file extension) and writes the number of the next step into state.
 * Conditional steps turn a test into a 0 or 1 flag and scale and offset it, so the two outcomes
 * land on nearby step numbers. Some steps only set handlerKind and handlerTarget and leave state
 * untouched. Values such as paramIndex, counter, pairEnumerator and the text/index pairs carry
 * over from one call to the next, so steps only give correct results when run in the order their
 * state numbers set.
 */
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GhostWriter.Properties;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resets the second text/index pair of this routine: secondText becomes an empty string
        /// and secondIndex becomes 0, the empty char array is kept in scratch, and control moves to
        /// step 328. ItemPEPlus does the same for the first pair and moves to step 320 instead.
        /// </summary>
        private static void getUseSaltGetVarDesc(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string firstText, ref int firstIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string secondText, ref int secondIndex, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int paramIndex, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            // A string built over a zero-length char array is empty, not null, so later steps that
            // read secondText get a usable string even before anything is stored in it.
            string empty = new string(emptyChars);
            secondText = empty;
            int zero = 0;
            secondIndex = zero;
            state = 328;
        }

        /// <summary>
        /// Starts from an empty bounding box, then casts the component's
        /// DateTimeKindSetHandleAsInvalid value to CodeIDEScriptBase with "as", so a value of
        /// another type gives null instead of throwing. The bool it returns is the default false
        /// and carries no result; the outcome travels through script, bounds and state.
        /// </summary>
        private static bool ThreadPrioritySoapDay(ref int state, ref int handlerKind, ref int handlerTarget, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox bounds, CodeIDECSharpComponent component)
        {
            bounds = Rhino.Geometry.BoundingBox.Empty;
            CodeIDEScriptBase instance = component.DateTimeKindSetHandleAsInvalid as CodeIDEScriptBase;
            script = instance;
            int branch;
            if (script != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // Example: with a script present, branch is 0 and the next step is 0*1+211 = 211; with
            // null it is 1*1+211 = 212.
            int next = branch * 1 + 211;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Splits source on '@', keeps every piece in parts and the text before the first '@' in
        /// head, then picks the next step by whether any '@' was present.
        /// </summary>
        private static void FormatAssemblyTaskExecute(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref string source, ref string g, ref string i, ref string head, ref string k, ref string[] parts, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent component)
        {
            // Split on a non-null string returns at least one element, so parts[0] exists even
            // without an '@'. For "a@b" parts is {"a","b"} and head is "a"; for "a" parts is
            // {"a"}.
            string[] split = source.Split(new char[] { '@' });
            parts = split;
            string first = parts[0];
            head = first;
            // More than one piece gives 1*1+435 = 436; a single piece (no '@') gives 435.
            int next = (parts.Length > 1 ? 1 : 0) * 1 + 435;
            state = next;
        }

        /// <summary>
        /// Chooses the next step from the access kind of the input parameter at paramIndex in
        /// setSoapActionSilverlight; paramIndex must be a valid index into that list.
        /// </summary>
        private static void ResourceSetTypeISoapXsd(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref object[] results, ref object[] g, ref int paramIndex, ref int counter, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The expression (flag - 1) * -1 inverts the flag: list access gives (1-1)*-1 = 0 and
            // step 182, while item or tree access gives (0-1)*-1 = 1 and step 183.
            int next = ((component.setSoapActionSilverlight[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 182;
            state = next;
        }

        /// <summary>
        /// Sets flag to true and moves to step 129; the returned false is only a default and not a
        /// result.
        /// </summary>
        private static bool BestFitDisabledGlobalizationExtensions(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool flag, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string result, string v)
        {
            bool value = true;
            flag = value;
            state = 129;
            bool returned = default;
            return returned;
        }

        /// <summary>
        /// Only clears handlerKind to 0; state and handlerTarget keep their current values.
        /// </summary>
        private static void cPropertiesToTestgetNativeCalendarName(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool found, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
            handlerKind = 0;
        }

        /// <summary>
        /// Checks the access value already stored in the routine's locals rather than reading a
        /// parameter again.
        /// </summary>
        private static void IgnoreVisibilityFreeBufferNull(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref object[] results, ref object[] g, ref int paramIndex, ref int counter, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Same inverted flag as in ResourceSetTypeISoapXsd: tree access gives (1-1)*-1 = 0 and
            // step 200, while list or item access gives (0-1)*-1 = 1 and step 201.
            int next = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 200;
            state = next;
        }

        /// <summary>
        /// Stores the file location of the assembly that defines GH_IO.GH_ISerializable in
        /// assemblyPath and moves to step 67. Assembly.Location is an empty string for an assembly
        /// loaded from bytes rather than from a file.
        /// </summary>
        private static void getItemSBCSCodePageEncoding(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string assemblyPath, ref string o, ref string p, CodeIDECSharpComponent component)
        {
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            state = 67;
        }

        /// <summary>
        /// Records handler kind 4 with target step 209 and leaves state as it was;
        /// MaxCapacityCharSetMask sets exactly the same pair.
        /// </summary>
        private static void PermissionRequestReferenceAssemblyAttribute(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref object[] results, ref object[] g, ref int paramIndex, ref int counter, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            handlerKind = 4;
            handlerTarget = 209;
        }

        /// <summary>
        /// Records handler kind 7 with target step 446; state is not changed.
        /// </summary>
        private static void UnknownWrapperTargetTypeName(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref string source, ref string g, ref string i, ref string head, ref string k, ref string[] parts, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent component)
        {
            handlerKind = 7;
            handlerTarget = 446;
        }

        /// <summary>
        /// Reads TypeLibExporterFlagsgetZone and compares it by value with an empty string. The
        /// method returns the default null; the outcome is only the next step number.
        /// </summary>
        private static string getCurrentCountsetCalendarType(ref int state, ref int handlerKind, ref int handlerTarget, ref object scratch, ref string e, CodeIDECSharpComponent component)
        {
            string current = component.TypeLibExporterFlagsgetZone;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            int branch;
            // String != compares contents, so a non-empty value gives branch 0 and step 9, an
            // empty string gives branch 1 and step 10, and null also counts as different from ""
            // and goes to step 9.
            if (current != new string(emptyChars))
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 9;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Takes the extension of path and looks it up in the extensions set. Path.GetExtension
        /// includes the leading dot, so the set must hold entries like ".cs" to match. A path
        /// without an extension yields an empty string, which matches only if the set contains one.
        /// Case sensitivity follows the set's comparer.
        /// </summary>
        private static bool setScopeEmitCall(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string root, ref object f, ref HashSet<string> extensions, ref BgeSIsSecured.DecrementReferenceCountContextID matcher, ref IEnumerator<string> enumerator, ref string path, ref string extension, ref bool m, CodeIDECSharpComponent component)
        {
            string fileExtension = System.IO.Path.GetExtension(path);
            extension = fileExtension;
            // A hit gives 1*1+412 = 413; a miss gives 412.
            int next = (extensions.Contains(extension) ? 1 : 0) * 1 + 412;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Records handler kind 1 with target step 473; state is left unchanged.
        /// </summary>
        private static void SourceFlagsmode(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool found, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
            handlerKind = 1;
            handlerTarget = 473;
        }

        /// <summary>
        /// Copies ResourceTypeCodeAccessControlType into the component's Description through its
        /// GH_InstanceDescription base and moves to step 170. The returned list is the default
        /// null; callers get nothing from it.
        /// </summary>
        private static List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> DeploymentMetadataMinimumRequiredVersionAsyncVoidMethodBuilder(ref int state, ref int handlerKind, ref int handlerTarget, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
            ((GH_InstanceDescription)component).Description = component.ResourceTypeCodeAccessControlType;
            state = 170;
            List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Resets the first text/index pair: firstText becomes an empty string, firstIndex becomes
        /// 0, and control moves to step 320. It mirrors getUseSaltGetVarDesc, which resets the
        /// second pair.
        /// </summary>
        private static void ItemPEPlus(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string firstText, ref int firstIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string secondText, ref int secondIndex, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int paramIndex, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            string empty = new string(emptyChars);
            firstText = empty;
            int zero = 0;
            firstIndex = zero;
            state = 320;
        }

        /// <summary>
        /// Advances the loop over input parameters. Both counter and paramIndex rise by one on each
        /// pass, so they stay in step as long as nothing else changes either one.
        /// </summary>
        private static void RunAndSaveResourceTypeIdIntSize(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref object[] results, ref object[] g, ref int paramIndex, ref int counter, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextCounter = counter + 1;
            counter = nextCounter;
            int nextIndex = paramIndex + 1;
            paramIndex = nextIndex;
            // While paramIndex is still below the parameter count, the next step is 1*-12+188 =
            // 176, which loops back. Once paramIndex reaches the count, the step is 188 and the
            // loop ends. Example: with 3 parameters and paramIndex going from 2 to 3, the next
            // step is 188.
            int next = (paramIndex < component.setSoapActionSilverlight.Count ? 1 : 0) * -12 + 188;
            state = next;
        }

        /// <summary>
        /// Writes one computed result to the component's output of the same index and moves to step
        /// 201.
        /// </summary>
        private static void InvalidOperationRegRemoveSubKeyRightWindows(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref object[] results, ref object[] g, ref int paramIndex, ref int counter, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // results is indexed by outputIndex, so it must hold at least outputIndex+1 entries;
            // the same index is used both to pick the output slot and to pick the value.
            dataAccess.SetData(outputIndex, results[outputIndex]);
            state = 201;
        }

        /// <summary>
        /// Does no work beyond moving to step 18; the returned false is only a default.
        /// </summary>
        private static bool dictionaryServicePackMajor(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent component, string m)
        {
            state = 18;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Clears result to null before moving to step 120, so any later step that reads result
        /// sees null unless another step stores a value first. The returned false is not the
        /// result; the string travels through the ref parameter.
        /// </summary>
        private static bool MatchServicingFormatProvider(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool flag, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string result, string v)
        {
            result = null;
            state = 120;
            bool returned = default;
            return returned;
        }

        /// <summary>
        /// Tests whether value ends with a one-character suffix. The suffix is built from an XOR of
        /// two constants into a char array held in scratch, and that array is then turned into a
        /// string. It returns the default null; only state carries the outcome.
        /// </summary>
        private static string FieldAccessExceptionDefaultValue(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref NoOptimizationAnnotation e, ref object scratch, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string value, ref string x, ref List<string> y, string z)
        {
            string current = value;
            char[] suffixChars = new char[1];
            object boxed = suffixChars;
            scratch = boxed;
            ((char[])scratch)[0] = unchecked((char)(58u ^ 1u));
            int branch;
            // EndsWith(string) compares using the current culture. A match gives branch 0 and step
            // 270; no match gives branch 1 and step 271.
            if (current.EndsWith(new string(suffixChars)))
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 270;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Passes document to pwcsNameCompatibleComparer and keeps an enumerator over the (string,
        /// string) pairs it returns in pairEnumerator, so later steps can walk them one by one. It
        /// moves to step 106 and returns the default null.
        /// </summary>
        private static List<string> HaveTimePanic(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent component)
        {
            IEnumerator<(string, string)> pairs = UnhandledExceptionEventHandlergetException.getDefaultInterfaceXmlNsForClrType.pwcsNameCompatibleComparer(document).GetEnumerator();
            pairEnumerator = pairs;
            state = 106;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Marks found as true and moves to step 462. Later steps can read found to see that a
        /// match was seen.
        /// </summary>
        private static void FullTrustAssembliesgetRealErrorObject(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool found, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
            bool value = true;
            found = value;
            state = 462;
        }

        /// <summary>
        /// Hands text to getQuotaIMapView, then clears getMethodSignatureNullableMarshaler,
        /// ScriptCode and CMSFILEFLAGOPTIONALGuaranteeSize to null before letting the base class
        /// read the rest of the archive. The base Read outcome is kept in readResult for later
        /// steps. It finishes by recording handler kind 4 with target 401 and does not change
        /// state. The returned false is only a default.
        /// </summary>
        private static bool GetXsdTypeReleasePointer(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string text, ref bool readResult, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            component.getQuotaIMapView(text);
            component.getMethodSignatureNullableMarshaler = null;
            component.ScriptCode = null;
            component.CMSFILEFLAGOPTIONALGuaranteeSize = null;
            bool read = component.ReadThroughBase(reader);
            readResult = read;
            handlerKind = 4;
            handlerTarget = 401;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Lets the static steps reach the base class Read. A static method can call instance
        /// members of a component passed to it, but it has no way to reach that component's base
        /// implementation without a helper like this.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Only moves to step 259 and returns the default null.
        /// </summary>
        private static string SponsorInfoTaskContinuation(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref NoOptimizationAnnotation e, ref object scratch, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string value, ref string x, ref List<string> y, string z)
        {
            state = 259;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks whether pairEnumerator has been set by an earlier step, such as HaveTimePanic.
        /// </summary>
        private static void SynchronizedServerContextSinkIsTransparentProxy(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string firstText, ref int firstIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string secondText, ref int secondIndex, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int paramIndex, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            int branch;
            if (pairEnumerator != null)
                branch = 0;
            else
            {
                branch = 1;
            }
            // Set gives branch 0 and step 372; null gives branch 1 and step 373.
            int next = branch * 1 + 372;
            state = next;
        }

        /// <summary>
        /// Records handler kind 4 with target step 116; state is unchanged and the returned list is
        /// null.
        /// </summary>
        private static List<string> TypeLibTypeFlagsSerializedStore(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent component)
        {
            handlerKind = 4;
            handlerTarget = 116;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Records handler kind 4 with target step 209, the same values that
        /// PermissionRequestReferenceAssemblyAttribute sets.
        /// </summary>
        private static void MaxCapacityCharSetMask(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref object e, ref object[] results, ref object[] g, ref int paramIndex, ref int counter, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> w, ref int x, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            handlerKind = 4;
            handlerTarget = 209;
        }

        /// <summary>
        /// Takes the enumerator's current path and asks matcher whether it matches against root.
        /// Current is only meaningful after MoveNext has returned true, so this step must follow a
        /// successful advance.
        /// </summary>
        private static bool BinaryTypeEnumLIBFLAGFHASDISKIMAGE(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string root, ref object f, ref HashSet<string> extensions, ref BgeSIsSecured.DecrementReferenceCountContextID matcher, ref IEnumerator<string> enumerator, ref string path, ref string extension, ref bool m, CodeIDECSharpComponent component)
        {
            string current = enumerator.Current;
            path = current;
            // The flag is scaled by 2: a match gives 1*2+411 = 413 and a miss gives 411. Step 412,
            // the extension-miss step of setScopeEmitCall, is skipped either way.
            int next = (matcher.CompatibleFrameworksMetadataEntryDefineByValTStr(root, path) ? 1 : 0) * 2 + 411;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Records handler kind 5 with target step 376 and leaves state as it is.
        /// </summary>
        private static void IgnoreVisibilityEnumIntTypeInfo(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string firstText, ref int firstIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string secondText, ref int secondIndex, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int paramIndex, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            handlerKind = 5;
            handlerTarget = 376;
        }

        /// <summary>
        /// Runs the same loop test as RunAndSaveResourceTypeIdIntSize, but on this routine's own
        /// paramIndex, and does not advance it.
        /// </summary>
        private static void getCurrentContextEndChildrenCallback(ref int state, ref int handlerKind, ref int handlerTarget, Exception exception, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> j, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string firstText, ref int firstIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string secondText, ref int secondIndex, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int paramIndex, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            // Below the count gives 1*-5+338 = 333; at or past the count gives 338. Example: with
            // 2 parameters and paramIndex 1, the next step is 333; with paramIndex 2, it is 338.
            int next = (paramIndex < component.setSoapActionSilverlight.Count ? 1 : 0) * -5 + 338;
            state = next;
        }

    }
}

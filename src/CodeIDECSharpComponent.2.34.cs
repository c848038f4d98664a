/*
 * Holds step helpers for the component. Each step reads or updates shared locals passed by
 * reference, then writes the next step number into state, and sometimes also sets action and
 * target. Branching steps compute that number by multiplying a 0 or 1 condition by a stride and
 * adding a base, so one expression picks between two successors. The steps check files on disk,
 * locate the Grasshopper assembly, scan Roslyn class declarations for a matching method, walk XML
 * nodes, string arrays and string enumerators, build a text listing of typed names, and register
 * input parameters from a stored descriptor list. Each step depends on earlier steps having set
 * the values it reads, such as an enumerator already advanced or an index still in range.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Threading;
using System.Dynamic;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Runtime.CompilerServices;
using ReadBlockTryUpdate = System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Of its many reference arguments it reads only filePath and writes only state. The rest
        /// pass through unchanged, and the list matches AndHandled and
        /// ArgNonZeroLowerBoundPermissionSetName.
        /// </summary>
        private static void SystemEVENTACTIVITYCTRLCREATESETID(ref int state, ref int action, ref int target, System.Exception error, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReadBlockTryUpdate> j, ref List<ReadBlockTryUpdate> k, ref string l, ref List<ReadBlockTryUpdate>.Enumerator m, ref ReadBlockTryUpdate n, ref ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string filePath, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // An existing file gives 0*2+357 = 357 and a missing file gives 1*2+357 = 359. The
            // stride of 2 keeps the two successors apart.
            state = (File.Exists(filePath) ? 0 : 1) * 2 + 357;
        }

        private static void SideBySidegetInitialLeaseTime(ref int state, ref int action, ref int target, System.Exception error, ref object? e, ref object[] f, ref object[] g, ref int i, ref int j, ref object? k, ref Type? l, ref object? m, ref MethodInfo? n, ref object[] o, ref MethodInfo? p, ref object? q, ref Type? r, ref object? s, ref MethodInfo? t, ref object[] u, ref object[] v, ref List<ReadBlockTryUpdate> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            // A null or empty GetRuntimeEventsClear on the component gives 1*1+200 = 201. Any
            // other text gives 200.
            state = (string.IsNullOrEmpty(component.GetRuntimeEventsClear) ? 1 : 0) * 1 + 200;
        }

        /// <summary>
        /// The returned list is always default. The step's real output is assemblyPath plus the
        /// move to 91.
        /// </summary>
        private static List<string> EmptyArraySafeArraySubType(ref int state, ref int action, ref int target, Exception error, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string assemblyPath, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Assembly.Location of the assembly that defines GH_Component, the Grasshopper kernel
            // assembly.
            assemblyPath = typeof(GH_Component).Assembly.Location;
            state = 91;
            return default;
        }

        private static void GenitivegetTransformNames(ref int state, ref int action, ref int target, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string filePath, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // The mapping runs the other way from SystemEVENTACTIVITYCTRLCREATESETID: an existing
            // file gives 41 and a missing file gives 40.
            state = (File.Exists(filePath) ? 1 : 0) * 1 + 40;
        }

        private static bool SecurityStateOSPlatform(ref int state, ref int action, ref int target, System.Exception error, ref object? e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool hasMatch, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Checks whether any method declared directly in classDeclaration satisfies the
            // predicate. Nested types' members are not examined. The delegate is built on first
            // use and cached in a static field, so later calls reuse the same instance.
            // classDeclaration must be non-null here.
            bool matches = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(getIsAsyncLdflda.setXmlNamespaceFrameSecurityDescriptor ?? (getIsAsyncLdflda.setXmlNamespaceFrameSecurityDescriptor = new Func<MethodDeclarationSyntax, bool>(getIsAsyncLdflda.NetworkShortcutsGetDateTimeArray.getMethodgetInnerException)));
            hasMatch = matches;
            // A match gives 133 and no match gives 132. hasMatch keeps the result for later steps.
            state = (hasMatch ? 1 : 0) * 1 + 132;
            return default;
        }

        private static bool IBuiltInPermissionCreateFallbackBuffer(ref int state, ref int action, ref int target, System.Exception error, ref object? e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string result, string v)
        {
            // Clears the reference result to null before moving to 118. The bool return value is
            // only default.
            result = null;
            state = 118;
            return default;
        }

        private static void SoapParameterAttributePredicate(ref int state, ref int action, ref int target, System.Exception error, ref object? e, ref object[] f, ref object[] g, ref int i, ref int j, ref object? k, ref Type? l, ref object? m, ref MethodInfo? n, ref object[] o, ref MethodInfo? p, ref object? q, ref Type? r, ref object? s, ref MethodInfo? t, ref object[] u, ref object[] v, ref List<ReadBlockTryUpdate> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Sets action and target but leaves state as it was. The step after this one is chosen
            // through those two values.
            action = 4;
            target = 236;
        }

        private static List<string> IsFromThisAppDomaingetWindow(ref int state, ref int action, ref int target, Exception error, ref List<string> e, ref object scratch, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string value, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // A value equal to the string built from a zero-length char array gives 1*4+93 = 97.
            // Any other value gives 93. A null value is not equal to it, so null also takes 93.
            state = (value == new string(new char[0]) ? 1 : 0) * 4 + 93;
            // Stores the zero-length array in scratch. This step does not read it again.
            scratch = new char[0];
            return default;
        }

        private static void EmptyReadOnlyDictionaryInternalModuleVersionId(ref int state, ref int action, ref int target, Exception error, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator enumerator, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // When MoveNext returns true the result is 464-6 = 458, and Current is then valid for
            // that step. When it returns false the enumeration has ended and the result is 464.
            // Each call advances the enumerator, so this step must run exactly once per item.
            state = (enumerator.MoveNext() ? 1 : 0) * -6 + 464;
        }

        private static string? GetComInterfaceForObjectInContextToByte(ref int state, ref int action, ref int target, Exception error, ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted e, ref object h, ref string f, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Moves to 266 without touching any shared local, and returns null.
            state = 266;
            return default;
        }

        private static string ActivityTrackergetServicePack(ref int state, ref int action, ref int target, Exception error, ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted e, ref object h, ref string f, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] items, ref int index, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // The increment comes before the bounds test. The test therefore checks the next
            // position, not the one just handled.
            index++;
            // With items.Length 3: index 1 becomes 2, which is below 3, giving 258-6 = 252. Index
            // 2 becomes 3, which ends the loop with 258. items must be non-null.
            state = (index < items.Length ? 1 : 0) * -6 + 258;
            return default;
        }

        private static void FreeCoTaskMemHostExecutionContextSwitcher(ref int state, ref int action, ref int target, Exception error, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Sets only action. state and target keep their current values.
            action = 3;
        }

        private static List<string> SerialNumberSetError(ref int state, ref int action, ref int target, Exception error, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> pairs, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Gets the pairs that the helper produces from document as an enumerator. MoveNext
            // must be called before Current is read, because the enumerator starts before the
            // first pair.
            pairs = GREGORIANStubHelpers.GetConsoleFallbackUICultureUnbox.getAccountDomainSidApplicationIsolationByRoamingUser(document).GetEnumerator();
            state = 104;
            return default;
        }

        private static void RemoveAccessRuleIntersect(ref int state, ref int action, ref int target, Exception error, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Resets action to 0. state and target are left unchanged.
            action = 0;
        }

        private static void CommonOemLinksGetFileName(ref int state, ref int action, ref int target)
        {
            // The same reset to 0 as RemoveAccessRuleIntersect, with only the three control values
            // as parameters.
            action = 0;
        }

        private static List<string> ArgsgetWindow(ref int state, ref int action, ref int target, System.Exception error, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // Leaves state unchanged and selects action 5 with target 103. The list return value
            // is only default.
            action = 5;
            target = 103;
            return default;
        }

        private static bool BindableIterableToEnumerableAdapterAssemblyInformationalVersionAttribute(ref int state, ref int action, ref int target, Exception error, ref Object? e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo? o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The static step cannot use base directly, so it goes through ReadThroughBase. The
            // bool from the base reader is passed back as the step's result.
            bool result = component.ReadThroughBase(reader);
            action = 0;
            return result;
        }

        /// <summary>
        /// Exposes the base class Read to static code, because base access is only allowed inside
        /// an instance member.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static void LdargSAggregateDictionary(ref int state, ref int action, ref int target, System.Exception error, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object? k, ref Type l, ref object? m, ref MethodInfo n, ref object[] o, ref MethodInfo? p, ref object? q, ref Type? r, ref object? s, ref MethodInfo? t, ref object[] u, ref object[] v, ref List<ReadBlockTryUpdate> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            // A null UnicodeEncodedgetIsAppEarlierThanSilverlight gives 220. Any assigned value
            // gives 221.
            state = (component.UnicodeEncodedgetIsAppEarlierThanSilverlight == null ? 0 : 1) * 1 + 220;
        }

        private static void GFPinvokeOLE(ref int state, ref int action, ref int target, System.Exception error, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object? k, ref Type? l, ref object? m, ref MethodInfo? n, ref object[] o, ref MethodInfo? p, ref object? q, ref Type? r, ref object? s, ref MethodInfo? t, ref object[] u, ref object[] v, ref List<ReadBlockTryUpdate> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Moves to 216 unconditionally.
            state = 216;
        }

        private static void AndHandled(ref int state, ref int action, ref int target, Exception error, ref string e, ref Exception? f, ref object g, ref bool i, ref List<ReadBlockTryUpdate> j, ref List<ReadBlockTryUpdate> k, ref string l, ref List<ReadBlockTryUpdate>.Enumerator m, ref ReadBlockTryUpdate n, ref ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Moves to 360 unconditionally and leaves every other shared local untouched.
            state = 360;
        }

        private static void YeartoCustomAttributeTypedArgument(ref int state, ref int action, ref int target, ref List<ReadBlockTryUpdate> d, ref List<ReadBlockTryUpdate> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref Object? k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Copies IMPNOFLOWCrossAppDomainSerializer into the component's Description before
            // moving to 197. A null value there is copied as is.
            component.Description = component.IMPNOFLOWCrossAppDomainSerializer;
            state = 197;
        }

        private static string? getInputEncodingTokenSessionId(ref int state, ref int action, ref int target, Exception error, ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted e, ref object h, ref string f, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] items, ref int index, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Works like ActivityTrackergetServicePack with a different base: index is advanced
            // first, then checked against items.Length.
            index++;
            // If the advanced index is still in range the result is 276-6 = 270. Reaching
            // items.Length gives 276.
            state = (index < items.Length ? 1 : 0) * -6 + 276;
            return default;
        }

        private static string? getCanWriteMethodName(ref int state, ref int action, ref int target, Exception error, ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted e, ref object h, ref string f, ref HashSet<string> names, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator enumerator, ref string current, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Reads Current before calling MoveNext. A previous step must already have advanced
            // the enumerator with a true result.
            current = enumerator.Current;
            // HashSet.Add ignores a name already present, so repeated entries appear once in
            // names.
            names.Add(current);
            // Another item gives 262-2 = 260 to repeat. The end of the list gives 262.
            state = (enumerator.MoveNext() ? 1 : 0) * -2 + 262;
            return default;
        }

        private static void ArgNonZeroLowerBoundPermissionSetName(ref int state, ref int action, ref int target, Exception error, ref string e, ref Exception? f, ref object scratch, ref bool i, ref List<ReadBlockTryUpdate> j, ref List<ReadBlockTryUpdate> entries, ref string l, ref List<ReadBlockTryUpdate>.Enumerator m, ref ReadBlockTryUpdate n, ref ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string text, ref int index, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // The separator is one character and the terminator two, both produced from XOR
            // expressions. They are placed between a Type and its Name and after each Name.
            char[] separator = { (char)(98 ^ 66) };
            char[] terminator = { (char)(45 ^ 22), (char)(9 ^ 3) };
            // Stores the terminator array in scratch. This step does not read it again.
            scratch = terminator;
            // Appends Type, separator, Name and terminator for entries[index] to text. index must
            // be below entries.Count or the indexer throws. This step does not advance index.
            text = string.Concat(text, entries[index].Type, new string(separator), entries[index].Name, new string(terminator));
            state = 329;
        }

        private static void IdentifierAuthorityAsymmetricKeyExchangeDeformatter(ref int state, ref int action, ref int target, ref List<ReadBlockTryUpdate> d, ref List<ReadBlockTryUpdate> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref Object? k, ref IGH_Param l, ref int m, ref int index, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Chooses by the descriptor at index: an output descriptor gives 186 and an input
            // descriptor gives 1*6+186 = 192. index must be in range of the list.
            state = (component.getStackTraceIsClrTypeNamespace[index].IsOutput ? 0 : 1) * 6 + 186;
        }

        private static void ExpirationTimeFLicensed(ref int state, ref int action, ref int target, ref List<ReadBlockTryUpdate> d, ref List<ReadBlockTryUpdate> e, ref int count, ref int index, ref Type paramType, ref IGH_Param j, ref Object? scratch, ref IGH_Param param, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // paramType must implement IGH_Param and have a public parameterless constructor.
            // Otherwise Activator or the cast throws and no parameter is registered.
            param = (IGH_Param)Activator.CreateInstance(paramType);
            // Name and NickName both take the descriptor's Name. The short label shown on the
            // component therefore matches the full name.
            param.Name = component.getStackTraceIsClrTypeNamespace[index].Name;
            param.NickName = component.getStackTraceIsClrTypeNamespace[index].Name;
            string? description = component.getStackTraceIsClrTypeNamespace[index].Description;
            // A null descriptor Description is replaced with an empty string, so the parameter
            // never gets a null description.
            if (description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            ((IGH_InstanceDescription)param).Description = description;
            // Access and Optional come straight from the same descriptor, so the new parameter
            // takes the descriptor's item, list or tree access.
            param.Access = component.getStackTraceIsClrTypeNamespace[index].Access;
            param.Optional = component.getStackTraceIsClrTypeNamespace[index].IsOptional;
            // Adds the parameter as a new input on the component. This step never removes existing
            // inputs.
            component.Params.RegisterInputParam(param);
            // count goes up once per registered input, alongside index.
            count++;
            index++;
            // With three descriptors: index 0 becomes 1, which is below 3, giving 184-9 = 175 to
            // continue. Index 2 becomes 3, which ends the loop with 184.
            state = (index < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -9 + 184;
        }
    }
}

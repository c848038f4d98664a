/*
 * Static step routines of CodeIDECSharpComponent, each doing one small stage of handling a C#
 * script in a Grasshopper component: gathering using directives, reading parameter types from
 * syntax, copying parameter metadata onto inputs, preparing invocation arguments and reporting
 * errors. Every step takes the same three ref integers (state, exitCode, resumeState) and a long
 * list of ref locals that steps of one routine share. Each step either writes the number of the
 * next state or sets exitCode, sometimes together with resumeState. A two-way branch is written as
 * (condition ? 1 : 0) * stride + base, so the stride and base fix both target states.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the routine by setting exitCode to 0 and leaves state and resumeState as they were;
        /// it returns nothing, so it fits only routines with no result.
        /// </summary>
        private static void FinishStep(ref int state, ref int exitCode, ref int resumeState) {
            exitCode = 0;
        }
        /// <summary>
        /// Same finishing step as FinishStep for the init routine: exitCode becomes 0, and the
        /// object and component arguments are not read.
        /// </summary>
        private static void FinishInitStep(ref int state, ref int exitCode, ref int resumeState, ref object d, CodeIDECSharpComponent e) {
            exitCode = 0;
        }
        /// <summary>
        /// Releases the enumerator over the using list before leaving with exitCode 4 and a null
        /// string. Disposing first means a List&lt;string&gt;.Enumerator left mid-walk is closed on
        /// this exit path too.
        /// </summary>
        private static string DisposeUsingEnumerator(ref int state, ref int exitCode, ref int resumeState, Exception d, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator usingEnumerator, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) {
            // List<string>.Enumerator is a struct held by ref, so this disposes the caller's copy,
            // not a local one.
            usingEnumerator.Dispose();
            // Exit code 4 leaves resumeState untouched, so the driver goes on from whatever
            // resumeState already holds.
            exitCode = 4;
            return default;
        }
        /// <summary>
        /// Finishing step of the parameter-parsing routine: exitCode 0 and the accumulated
        /// parameters list is returned as it stands, with no copy.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ReturnParsedParameters(ref int state, ref int exitCode, ref int resumeState, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> parameters, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae) {
            exitCode = 0;
            // The same list instance that earlier steps filled is handed back, so later changes to
            // it by the caller are seen through this reference.
            return parameters;
        }
        /// <summary>
        /// Loop test of the using-directive walk: a further element sends control to 285 (1 * -2 +
        /// 287), the end of the list sends it to 287.
        /// </summary>
        private static string MoveNextUsing(ref int state, ref int exitCode, ref int resumeState, Exception d, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator usingEnumerator, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) {
            // MoveNext on the by-ref struct enumerator advances the shared copy, so the step run
            // next sees the new Current.
            state = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 287;
            return default;
        }
        /// <summary>
        /// Finishing step of the compile-and-run routine; it only sets exitCode to 0, and none of
        /// the many shared locals are changed.
        /// </summary>
        private static void FinishCompileStep(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf) {
            exitCode = 0;
        }
        /// <summary>
        /// Branches on the component's DynamicScopeINVOCATIONFLAGS: true goes to state 47, false to
        /// 46.
        /// </summary>
        private static void BranchOnFlag(ref int state, ref int exitCode, ref int resumeState, ref object d, CodeIDECSharpComponent component) {
            state = (component.DynamicScopeINVOCATIONFLAGS ? 1 : 0) * 1 + 46;
        }
        /// <summary>
        /// Sets up the argument buffers for calling the script and resets both walk indices before
        /// the fill loop at state 214.
        /// </summary>
        private static void PrepareInvocationArguments(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref object[] argumentValues, ref object[] convertedValues, ref int inputIndex, ref int convertedIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad) {
            // Keeps only the entries of getIsGenericMethodBackgroundYellow that pass the cached
            // predicate. The ??= creates the Func once and stores it in a static field, so later
            // runs reuse the same delegate.
            var filtered = component.getIsGenericMethodBackgroundYellow.Where(CodeIDECSharpComponent.HeadersSwitchWrappers.IGetProxyTargetSuppressMergeCheckAttribute ??= new Func<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection, bool>(CodeIDECSharpComponent.HeadersSwitchWrappers.ComputeICLRSurrogateEntry.getClaimsPrincipalSelectorCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS)).ToList();
            // The raw-value array is sized by a second, separately cached predicate, so its length
            // can differ from that of convertedValues; an empty source list gives zero-length
            // arrays.
            argumentValues = new object[component.getIsGenericMethodBackgroundYellow.Where(CodeIDECSharpComponent.HeadersSwitchWrappers.SetValueUnicodeClass ??= new Func<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection, bool>(CodeIDECSharpComponent.HeadersSwitchWrappers.ComputeICLRSurrogateEntry.BinaryCompatibilityMapDeleteSubdirectoriesAndFiles)).Count()];
            // One converted slot per filtered entry; ConvertArgument writes into this array at
            // convertedIndex.
            convertedValues = new object[filtered.Count];
            // Both indices must start at 0 here, because the loop steps index argumentValues and
            // convertedValues with them and would otherwise begin past the start or out of range.
            inputIndex = 0;
            convertedIndex = 0;
            state = 214;
        }
        /// <summary>
        /// Reads the element type of a generic parameter type and marks the input as tree access,
        /// then continues at state 160.
        /// </summary>
        private static List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> ReadListTypeArgument(ref int state, ref int exitCode, ref int resumeState, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol itemType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae) {
            // ImmutableArray indexing throws when the array is empty, so namedType must be a
            // generic type with at least one type argument before this step runs.
            typeArguments = namedType.TypeArguments;
            // Only the first type argument is used; for a type with two arguments, the second is
            // ignored.
            itemType = typeArguments[0];
            // Access is set to GH_ParamAccess.tree, not list, whatever the generic type is.
            access = GH_ParamAccess.tree;
            state = 160;
            return default;
        }
        /// <summary>
        /// Copies name, description, access and optional flag from one entry of
        /// getIsGenericMethodBackgroundYellow onto one Grasshopper input, then goes to state 181.
        /// inputIndex and parameterIndex are separate counters, so the input slot and the source
        /// entry need not share a position.
        /// </summary>
        private static void UpdateInputParameter(ref int state, ref int exitCode, ref int resumeState, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> d, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> e, ref int inputIndex, ref int parameterIndex, ref Type i, ref IGH_Param j, ref object emptyChars, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component) {
            // Name and NickName both take the entry's Name, so the component shows the same label
            // in either display mode.
            component.Params.Input[inputIndex].Name = component.getIsGenericMethodBackgroundYellow[parameterIndex].Name;
            component.Params.Input[inputIndex].NickName = component.getIsGenericMethodBackgroundYellow[parameterIndex].Name;
            string description = component.getIsGenericMethodBackgroundYellow[parameterIndex].Description;
            // A null Description is swapped for an empty string built from a zero-length char
            // array, so the input never gets a null description; the array is also stored in
            // emptyChars.
            if ((object) description == null) {
                var empty = new char[0];
                emptyChars = empty;
                description = new string(empty);
            }
            component.Params.Input[inputIndex].Description = description;
            // Access and Optional come straight from the entry, so an entry parsed as tree above
            // becomes a tree input here.
            component.Params.Input[inputIndex].Access = component.getIsGenericMethodBackgroundYellow[parameterIndex].Access;
            component.Params.Input[inputIndex].Optional = component.getIsGenericMethodBackgroundYellow[parameterIndex].IsOptional;
            // OnParametersChanged runs once, after all five properties are set, so Grasshopper is
            // told about the finished change rather than a half-updated input.
            component.Params.OnParametersChanged();
            state = 181;
        }
        /// <summary>
        /// Loop test of a walk over a sequence of strings: another item sends control to 379 (1 *
        /// -7 + 386), exhaustion to 386.
        /// </summary>
        private static void MoveNextStringEnumerator(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> textEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf) {
            state = (textEnumerator.MoveNext() ? 1 : 0) * -7 + 386;
        }
        /// <summary>
        /// Records the file path of the assembly that defines GH_Component, taken from its
        /// Location, then continues at state 65.
        /// </summary>
        private static void StoreGrasshopperAssemblyPath(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string assemblyPath, ref string o, ref string p, CodeIDECSharpComponent q) {
            // Assembly.Location is the on-disk path of the loaded assembly; an assembly loaded
            // from bytes would give an empty string here.
            assemblyPath = typeof(GH_Component).Assembly.Location;
            state = 65;
        }
        /// <summary>
        /// Body of the using-directive loop: adds the current element to the usings set and tests
        /// for the next element in the same step.
        /// </summary>
        private static string AddCurrentUsing(ref int state, ref int exitCode, ref int resumeState, Exception d, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref HashSet<string> usings, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator usingEnumerator, ref string currentUsing, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) {
            // Current is read before MoveNext below, since advancing first would skip this
            // element.
            currentUsing = usingEnumerator.Current;
            // usings is a HashSet, so a directive seen twice is stored once; Add returns false for
            // the duplicate and the result is ignored.
            usings.Add(currentUsing);
            // Uses the same branch as MoveNextUsing: 285 while elements remain, 287 when the list
            // is done.
            state = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 287;
            return default;
        }
        /// <summary>
        /// Jumps unconditionally to state 320, the next stage of the compile routine; no shared
        /// locals are touched.
        /// </summary>
        private static void JumpToCompileEnd(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf) {
            state = 320;
        }
        /// <summary>
        /// Compares the incoming source with the source cached on the component, using string
        /// equality (ordinal, not by reference).
        /// </summary>
        private static void CompareCachedSource(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string source, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent component) {
            // Same text goes to state 50 and different text to 51, so unchanged source can take a
            // separate path from changed source.
            state = (component.CreateDigestDynamicPartitionerForIndexRangeAbstract == source ? 0 : 1) * 1 + 50;
        }
        /// <summary>
        /// Catch step of the solve routine: keeps the exception, shows its message as an error on
        /// the component and leaves with exitCode 6, to resume at state 236.
        /// </summary>
        private static void ReportSolveError(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess ad) {
            error = exception;
            // Only the exception's Message is shown; inner exceptions and stack traces do not
            // reach the runtime message.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            exitCode = 6;
            // resumeState carries where to continue, so the rest of the solve routine runs after
            // the error is reported and does not stop here.
            resumeState = 236;
        }
        /// <summary>
        /// Sorts reflected methods by owner: a method not declared on CodeIDEScriptBase goes to
        /// state 260, one declared on it goes to 261.
        /// </summary>
        private static bool CheckMethodDeclaringType(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo method, Type e, string f) {
            // DeclaringType is compared by identity, so a method inherited from CodeIDEScriptBase
            // counts as declared there, while an override in a derived type does not.
            state = (method.DeclaringType != typeof(CodeIDEScriptBase) ? 0 : 1) * 1 + 260;
            return default;
        }
        /// <summary>
        /// Converts one raw value with a helper and stores the result at convertedIndex, then goes
        /// to state 212. convertedIndex must be below convertedValues.Length or the store throws.
        /// </summary>
        private static void ConvertArgument(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] convertedValues, ref int i, ref int convertedIndex, ref object value, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad) {
            convertedValues[convertedIndex] = Microsoft.CodeAnalysis.PropertiesToSetPrivate.LdarggetReturnXmlElementName.setShortTimePatterngetMethodName.StackGuardgetIsFamily(value);
            state = 212;
        }
        /// <summary>
        /// Appends the current item to the items list, then continues at state 281; unlike the
        /// using set, a List keeps duplicates.
        /// </summary>
        private static string AddPendingItem(ref int state, ref int exitCode, ref int resumeState, Exception d, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> items, ref List<string> m, ref string[] n, ref int o, ref string item, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) {
            items.Add(item);
            state = 281;
            return default;
        }
        /// <summary>
        /// Branches on whether a script class symbol was found: non-null goes to state 123 and null
        /// to 125 (0 * 2 + 123 versus 1 * 2 + 123).
        /// </summary>
        private static bool CheckScriptClassSymbol(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol scriptClass, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v) {
            state = (scriptClass != null ? 0 : 1) * 2 + 123;
            return default;
        }
        /// <summary>
        /// Finishing step of a bool routine: the shared flag becomes the return value and exitCode
        /// is set to 0.
        /// </summary>
        private static bool ReturnFlag(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref string f, ref string g, ref bool flag, ref string j, ref object k, CodeIDECSharpComponent l, string m) {
            var result = flag;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Checks whether the current dictionary entry's value is already in the values list:
        /// present goes to state 98, absent to 81 (1 * 17 + 81 versus 81).
        /// </summary>
        private static List<string> CheckContainsValue(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<string> values, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> entry, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s) {
            // List.Contains is a linear, case-sensitive search, so the cost grows with the list
            // and values differing only in case count as distinct.
            state = (values.Contains(entry.Value) ? 1 : 0) * 17 + 81;
            return default;
        }
        /// <summary>
        /// Leaves the protected part of the compile routine with exitCode 3, to continue at state
        /// 390.
        /// </summary>
        private static void LeaveCompileTry(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> j, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection> k, ref string l, ref List<Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection>.Enumerator m, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection n, ref Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf) {
            exitCode = 3;
            resumeState = 390;
        }
        /// <summary>
        /// Tests whether the text local is empty by comparing it with a string built from a
        /// zero-length char array: empty goes to state 29, anything else to 28.
        /// </summary>
        private static void CheckEmptyText(ref int state, ref int exitCode, ref int resumeState, ref object emptyChars, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string text, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai) {
            var current = text;
            var empty = new char[0];
            emptyChars = empty;
            // A null text is not equal to the empty string, so null takes the non-empty branch to
            // state 28.
            state = (current == new string(empty) ? 1 : 0) * 1 + 28;
        }
        /// <summary>
        /// Loop test of the item walk: another item sends control to 276 (1 * -16 + 292), the end
        /// of the list to 292.
        /// </summary>
        private static string MoveNextItem(ref int state, ref int exitCode, ref int resumeState, Exception d, ref CodeIDECSharpComponent.DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator itemEnumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z) {
            state = (itemEnumerator.MoveNext() ? 1 : 0) * -16 + 292;
            return default;
        }
    }
}

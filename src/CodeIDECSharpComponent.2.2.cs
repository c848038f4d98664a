/*
 * Splits the component's work into small static step methods that all take the same working
 * variables by reference. Each step does one action, such as reading Roslyn symbols, filtering
 * diagnostics, writing Grasshopper outputs or walking an enumerator, then records what follows.
 * Most steps write the next step number into num2, often as (condition ? 1 : 0) * k + base, so
 * false gives base and true gives base + k. Other steps write num1 instead and leave num2 as it
 * was. Because the variables are passed by ref, a value one step writes (item2, list2, an
 * enumerator) is what a later step reads, and extent gives access to the component's instance
 * fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using MessageBox = System.Windows.Forms.MessageBox;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Handles a parameter whose type is a generic named type by taking its single element type
        /// and marking the parameter as list access. The result travels back through item,
        /// gH_ParamAccess and num2; the return value is always default (null) and carries nothing.
        /// </summary>
        private static List<ParamInfo> lpVarValueBuiltInPermissionIndex(ref int num2, ref int num1, ref int num, ref List<ParamInfo> list2, ref string expression2, ref string[] expression3, ref object @if, ref System.Threading.CancellationToken token2, ref SyntaxTree tree2, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method2, ref Dictionary<string, string> dictionary, ref string expression5, ref XDocument xdocument2, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator5, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string a, ref ITypeSymbol item, ref GH_ParamAccess gH_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool binding, ref string a2, ref bool flag, ref bool type2, CodeIDECSharpComponent extent)
        {
            // TypeArguments is an ImmutableArray, so reading it again later gives the same
            // sequence; it is stored in the ref slot so later steps can see it too.
            typeArguments = namedTypeSymbol.TypeArguments;
            // Only index 0 is read, so for a type such as List<double> the element type double
            // becomes item. A named type with no type arguments would make this indexer throw, so
            // this step assumes a generic symbol.
            item = typeArguments[0];
            // List access means Grasshopper hands the whole input collection to the parameter
            // rather than one item per call.
            gH_ParamAccess = GH_ParamAccess.list;
            // 175 is also the state GetDefaultReadergetTitle sets after choosing item access, so
            // the list and item branches join at the same next step.
            num2 = 175;
            return default;
        }

        /// <summary>
        /// Compares a string field of the component with a string built from a zero-length char
        /// array and sets num2 from the result. The return value is always default (null).
        /// </summary>
        private static string IEnumSTOREDEPLOYMENTMETADATAPROPERTYgetBigEndianUnicode(ref int num2, ref int num1, ref int num, ref object @if, ref string expression5, CodeIDECSharpComponent extent)
        {
            char[] chars = new char[0];
            // The char array is also stored in @if, so the shared object slot holds it after this
            // step.
            @if = chars;
            // Equal strings give 1 * 1 + 9 = 10 and unequal strings give 0 * 1 + 9 = 9. A null
            // field is not equal to the constructed string, so null also leads to 9.
            num2 = ((extent.COMServerEntryFieldIdGetShortestDayName == new string(chars)) ? 1 : 0) * 1 + 9;
            return default;
        }

        /// <summary>
        /// Only num1 changes. num2 keeps whatever value it had when this step was called.
        /// </summary>
        private static void CustomAceRegistryInternalCheck(ref int num2, ref int num1, ref int num)
        {
            num1 = 0;
        }

        /// <summary>
        /// Narrows a set of diagnostics to those matching a shared predicate, then branches on
        /// whether any remain. The filtered list is returned through the diagnostics ref, not
        /// through the return value, which is always default (null).
        /// </summary>
        private static string DeclaredConstructorsEventHandle(ref int num2, ref int num1, ref int num, ref List<Diagnostic> diagnostics, ref object @if, ref string expression5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, System.Collections.Generic.IEnumerable<Diagnostic> diagnosticWarnings)
        {
            // The predicate comes from a static field and is created only when that field is null.
            // The `??` with assignment caches it there, so later calls reuse the same delegate.
            // ToList forces the Where filter to run once, here, rather than each time the list is
            // read.
            diagnostics = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(diagnosticWarnings, getChannelDataHostEvidence.ISerializationRootObjectGetProgIdForType ?? (getChannelDataHostEvidence.ISerializationRootObjectGetProgIdForType = getChannelDataHostEvidence.AddClaimsGetMachineStoreForApplication.JapaneseEraSetReturnType)));
            // A non-empty list gives 1 * 1 + 254 = 255 and an empty list gives 254, so the two
            // outcomes continue at different steps.
            num2 = ((diagnostics.Count != 0) ? 1 : 0) * 1 + 254;
            return default;
        }

        /// <summary>
        /// One pass of a loop over list2 that keeps two indices in step: item2 counts through list2
        /// and item moves with it.
        /// </summary>
        private static void IsGenericMatchSetLocalSignature(ref int num2, ref int num1, ref int num, Exception exception, ref object value, ref object[] args, ref object[] ps, ref int num4, ref int num3, ref object obj, ref Type type3, ref object o, ref System.Reflection.MethodInfo member, ref object[] index2, ref System.Reflection.MethodInfo method2, ref object obj2, ref Type runtimeType, ref object obj3, ref System.Reflection.MethodInfo overload, ref object[] invalidParameters, ref object[] args2, ref List<ParamInfo> list2, ref int item2, ref int item, ref GH_ParamAccess name, ref System.Reflection.TargetInvocationException final, ref Exception source, CodeIDECSharpComponent extent, IGH_DataAccess dataAccess)
        {
            // Both counters go up by one on every pass, so any difference between them set before
            // the loop stays the same throughout.
            item2++;
            item++;
            // While item2 is still a valid index, num2 becomes 1 * -8 + 216 = 208, which is where
            // the loop continues. Once item2 reaches list2.Count it becomes 216 and the loop ends.
            // An empty list2 therefore exits on the first pass.
            num2 = ((item2 < list2.Count) ? 1 : 0) * -8 + 216;
        }

        /// <summary>
        /// Gives the component's Grasshopper exposure level. tertiary places it in the third group
        /// of its toolbar panel.
        /// </summary>
        private static GH_Exposure IContributeServerContextSinkAddPermission(ref int num2, ref int num1, ref int num)
        {
            GH_Exposure result = GH_Exposure.tertiary;
            // num1 is set to 0 alongside the result. num2 is not touched.
            num1 = 0;
            return result;
        }

        /// <summary>
        /// Ignores all of its many ref arguments and only writes 0 into num1. num2 is left
        /// unchanged.
        /// </summary>
        private static void CodePageDataFileHeaderLockApplicationPath(ref int num2, ref int num1, ref int num, Exception exception, ref object value, ref object[] args, ref object[] ps, ref int num4, ref int num3, ref object obj, ref Type type3, ref object o, ref System.Reflection.MethodInfo member, ref object[] index2, ref System.Reflection.MethodInfo method2, ref object obj2, ref Type runtimeType, ref object obj3, ref System.Reflection.MethodInfo overload, ref object[] invalidParameters, ref object[] args2, ref List<ParamInfo> list2, ref int item2, ref int item, ref GH_ParamAccess name, ref System.Reflection.TargetInvocationException final, ref Exception source, CodeIDECSharpComponent extent, IGH_DataAccess dataAccess)
        {
            num1 = 0;
        }

        /// <summary>
        /// Loop test for walking list2 with index item2. While item2 &lt; list2.Count the step goes
        /// to 1 * -16 + 334 = 318. When the index reaches the count, or list2 is empty, it goes to
        /// 334.
        /// </summary>
        private static void LibrarygetGroup(ref int num2, ref int num1, ref int num, Exception exception, ref string expression5, ref Exception ex, ref object @if, ref bool settings2, ref List<ParamInfo> list2, ref List<ParamInfo> list3, ref string expression6, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo paramInfo2, ref ParamInfo paramInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref string expression7, ref int item2, ref string a4, ref string expression8, ref string resourceCacheQuestion, ref string a, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string expression, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string expression9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string expression10, ref int num6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string expression11, ref int num7, ref List<string> list4, ref List<string> list5, ref string[] array, ref int num8, ref string expression12, ref string permissionRequestResource, ref string expression13, ref string expression14, ref (int xcodeProgress, int xcodePhase) valueTuple, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string expression15, ref string a2, ref XDocument xdocument2, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string a5, ref string a3, ref System.Collections.Generic.IEnumerator<(string, string)> enumerator3, ref (string Key, string Value) valueTuple2, ref string expression16, ref Exception exception2, ref ScriptOptions locale, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics2, ref string context, ref System.Threading.CancellationToken point, ref ScriptState<object> origin, ref System.Reflection.MethodInfo method2, ref Exception exception3, CodeIDECSharpComponent extent)
        {
            num2 = ((item2 < list2.Count) ? 1 : 0) * -16 + 334;
        }

        /// <summary>
        /// Checks whether a class symbol derives directly from referencedType. Only the immediate
        /// BaseType is compared, not the full inheritance chain, so a class deriving from a
        /// subclass of referencedType counts as not matching here.
        /// </summary>
        private static bool ActualValueIsTypeDef(ref int num2, ref int num1, ref int num, Exception exception, ref object v, ref System.Threading.CancellationToken t, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol referencedType, ref bool flag, ref bool flag2, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax c, ref INamedTypeSymbol namedTypeSymbol3, ref INamedTypeSymbol namedTypeSymbol2, ref bool flag3, ref Exception ex, ref string expression5, string namespaceName)
        {
            // SymbolEqualityComparer.Default is used because Roslyn symbols should be compared by
            // symbol identity rather than by reference. A mismatch gives 1 * 1 + 139 = 140 and a
            // match gives 139. The bool return is always default (false); only num2 carries the
            // outcome.
            num2 = ((!SymbolEqualityComparer.Default.Equals(((ITypeSymbol)namedTypeSymbol2).BaseType, (ISymbol)referencedType)) ? 1 : 0) * 1 + 139;
            return default;
        }

        /// <summary>
        /// The non-generic counterpart of lpVarValueBuiltInPermissionIndex: for a plain parameter
        /// type, item access is chosen and the step moves on.
        /// </summary>
        private static List<ParamInfo> GetDefaultReadergetTitle(ref int num2, ref int num1, ref int num, ref List<ParamInfo> list2, ref string expression6, ref string[] expression7, ref object @if, ref System.Threading.CancellationToken value, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties options, ref SemanticModel model, ref MethodDeclarationSyntax method2, ref Dictionary<string, string> dictionary2, ref string expression10, ref XDocument xdocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator2, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string a, ref ITypeSymbol item, ref GH_ParamAccess gH_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool binding, ref string a2, ref bool flag, ref bool type2, CodeIDECSharpComponent extent)
        {
            // Item access means Grasshopper supplies one value per solve iteration. The local is
            // then copied into the shared ref slot.
            GH_ParamAccess gH_ParamAccess2 = GH_ParamAccess.item;
            gH_ParamAccess = gH_ParamAccess2;
            // Sets the same next state, 175, as the list branch, so both access kinds continue
            // along one path.
            num2 = 175;
            return default;
        }

        /// <summary>
        /// Branches on whether the parameter at index num4 of the component's parameter collection
        /// is an output. An output gives 1 * 9 + 190 = 199 and an input gives 190. num4 must be a
        /// valid index into that collection, or the indexer will throw.
        /// </summary>
        private static void SizeConstNotOnFaulted(ref int num2, ref int num1, ref int num, Exception exception, ref object value, ref object[] args, ref object[] ps, ref int num4, ref int num3, ref object obj, ref Type type3, ref object o, ref System.Reflection.MethodInfo member, ref object[] index2, ref System.Reflection.MethodInfo method2, ref object obj2, ref Type runtimeType, ref object obj3, ref System.Reflection.MethodInfo overload, ref object[] invalidParameters, ref object[] args2, ref List<ParamInfo> list2, ref int item2, ref int item, ref GH_ParamAccess name, ref System.Reflection.TargetInvocationException final, ref Exception source, CodeIDECSharpComponent extent, IGH_DataAccess dataAccess)
        {
            num2 = ((extent.EventBuilderDoNotExpandEnvironmentNames[num4].IsOutput ? 1 : 0) * 9 + 190);
        }

        /// <summary>
        /// Writes one output slot of the component as a list. item is both the Grasshopper output
        /// index and the index into args.
        /// </summary>
        private static void getOutputBlockSizePermissionRequest(ref int num2, ref int num1, ref int num, Exception exception, ref object value, ref object[] args, ref object[] args2, ref int num4, ref int num3, ref object obj, ref Type type3, ref object o, ref System.Reflection.MethodInfo member, ref object[] index2, ref System.Reflection.MethodInfo method, ref object obj2, ref Type runtimeType, ref object obj3, ref System.Reflection.MethodInfo overload, ref object[] invalidParameters, ref object[] array, ref List<ParamInfo> list, ref int item2, ref int item, ref GH_ParamAccess name, ref System.Reflection.TargetInvocationException final, ref Exception source, CodeIDECSharpComponent extent, IGH_DataAccess dataAccess)
        {
            // args[item] is cast to the non-generic IEnumerable before being passed to
            // SetDataList. A value that is not enumerable makes this cast throw
            // InvalidCastException. A null entry passes the cast, and what happens next is up to
            // Grasshopper.
            dataAccess.SetDataList(item, (System.Collections.IEnumerable)args[item]);
            // After the output is written, execution always continues at 214.
            num2 = 214;
        }

        /// <summary>
        /// Starts building a string list. The new empty list is handed back through expression, and
        /// the step continues at 89.
        /// </summary>
        private static List<string> ProxySidSerializedStreamHeaderEnd(ref int num2, ref int num1, ref int num, Exception exception, ref List<string> expression, ref object value, ref System.Threading.CancellationToken cacheBitmapOptions, ref XDocument xdocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator, ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string a, ref string a2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref System.Collections.Generic.IEnumerator<(string, string)> enumerator2, ref (string Key, string Value) valueTuple, ref string expression2, ref Exception exception2, string Suffix, CodeIDECSharpComponent extent)
        {
            List<string> list = new List<string>();
            expression = list;
            // The return value is default (null); callers must read the list from expression, not
            // from the return value.
            num2 = 89;
            return default;
        }

        /// <summary>
        /// Cleanup step for a string enumerator: releases it once iteration is finished and writes
        /// 2 into num1.
        /// </summary>
        private static bool PrinterShortcutsgetObjectUri(ref int num2, ref int num1, ref int num, Exception exception, ref string expression6, ref object value, ref System.Collections.Generic.HashSet<string> hashSet2, ref DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum wordMapAllHttpMethods, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string a, ref string a3, ref bool flag, CodeIDECSharpComponent extent)
        {
            // Dispose must run exactly once, after the last MoveNext. A step that went on to use
            // enumerator after this point would be working with a disposed object.
            enumerator.Dispose();
            num1 = 2;
            return default;
        }

        /// <summary>
        /// Takes the current (string, string) pair from enumerator3 and looks up a value for it.
        /// The caller's enumerator must already have had a successful MoveNext, or Current is not
        /// meaningful.
        /// </summary>
        private static void ToStringHelperFuncAppDomainUnloadedException(ref int num2, ref int num1, ref int num, Exception exception, ref string expression5, ref Exception ex, ref object @if, ref bool settings, ref List<ParamInfo> list, ref List<ParamInfo> list2, ref string expression6, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo paramInfo, ref ParamInfo paramInfo2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref string expression7, ref int num4, ref string a2, ref string expression8, ref string a, ref string a3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref string expression, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref string expression9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string expression10, ref int num6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string expression11, ref int num7, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string expression12, ref string permissionRequestResource, ref string expression13, ref string expression14, ref (int xcodeProgress, int xcodePhase) valueTuple, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler12, ref string expression15, ref string a4, ref XDocument xdocument2, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string expression16, ref string a5, ref System.Collections.Generic.IEnumerator<(string, string)> enumerator3, ref (string Key, string Value) valueTuple2, ref string expression17, ref Exception exception2, ref ScriptOptions locale, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics2, ref string context, ref System.Threading.CancellationToken point, ref ScriptState<object> origin, ref System.Reflection.MethodInfo method2, ref Exception exception3, CodeIDECSharpComponent extent)
        {
            (string, string) current = enumerator3.Current;
            // The pair is kept in valueTuple2 so later steps can still read both strings.
            valueTuple2 = current;
            // Item1 and Item2 are passed as two separate string arguments, in that order, to a
            // static helper whose string result is used below.
            string implTypeFlagsgetCurrent = BrtrueConcurrentBagTryTakeSteals.ApplicationIsolationByMachineIsEquivalentTo.GetImplTypeFlagsgetCurrent(valueTuple2.Item1, valueTuple2.Item2);
            expression17 = implTypeFlagsgetCurrent;
            // A null result gives 1 * 2 + 379 = 381 and a non-null result gives 379, so pairs with
            // no value and pairs with a value continue along different paths.
            num2 = ((expression17 == null) ? 1 : 0) * 2 + 379;
        }

        /// <summary>
        /// Copies the current string a into list7 and continues at 285. The return value is always
        /// default (null).
        /// </summary>
        private static string SetStateMachineIsGuest(ref int num2, ref int num1, ref int num, Exception exception, ref getPositiveInfinitySymbolSynchronousAsyncResult getPositiveInfinitySymbolSynchronousAsyncResult, ref object value, ref string expression6, ref System.Collections.Generic.HashSet<string> hashSet2, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string>.Enumerator enumerator3, ref System.Collections.Generic.List<string> list5, ref System.Collections.Generic.List<string> list6, ref string[] resourceResult, ref int num6, ref string expression7, ref string a4, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string a3, ref System.Collections.Generic.List<string> list7, ref System.Collections.Generic.List<string> list3, ref string a, ref string a5, ref string a2, ref System.Collections.Generic.List<string> list2, string item3)
        {
            // List.Add keeps insertion order and allows duplicates, so the same string added twice
            // appears twice in list7.
            list7.Add(a);
            num2 = 285;
            return default;
        }

        /// <summary>
        /// Loop test over list3 using num6 as the index. While num6 &lt; list3.Count the step goes
        /// to 1 * -2 + 345 = 343. At the end, or for an empty list3, it goes to 345.
        /// </summary>
        private static void getGUIDgetCompletedTask(ref int num2, ref int num1, ref int num, Exception exception, ref string expression5, ref Exception ex, ref object @if, ref bool settings2, ref List<ParamInfo> list2, ref List<ParamInfo> list3, ref string expression6, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo paramInfo2, ref ParamInfo paramInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref string expression7, ref int item2, ref string a4, ref string expression8, ref string resourceCacheQuestion, ref string a, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string expression, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string expression9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string expression10, ref int num6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string expression11, ref int num7, ref List<string> list4, ref List<string> list5, ref string[] array, ref int num8, ref string expression12, ref string permissionRequestResource, ref string expression13, ref string expression14, ref (int xcodeProgress, int xcodePhase) valueTuple, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string expression15, ref string a2, ref XDocument xdocument2, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string a5, ref string a3, ref System.Collections.Generic.IEnumerator<(string, string)> enumerator3, ref (string Key, string Value) valueTuple2, ref string expression16, ref Exception exception2, ref ScriptOptions locale, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics2, ref string context, ref System.Threading.CancellationToken point, ref ScriptState<object> origin, ref System.Reflection.MethodInfo method2, ref Exception exception3, CodeIDECSharpComponent extent)
        {
            num2 = ((num6 < list3.Count) ? 1 : 0) * -2 + 345;
        }

        /// <summary>
        /// Writes 0 into num1 and leaves num2 and the remaining ref variables unchanged.
        /// </summary>
        private static void NMTokenTwoPaths(ref int num2, ref int num1, ref int num, Exception exception, ref string expression5, ref object value, ref string a, ref string registryValueKind, ref System.Threading.CancellationToken t, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator, ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string a2, ref string currentChars, ref string expression6, ref string a3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDECSharpComponent extent)
        {
            num1 = 0;
        }

        /// <summary>
        /// Ends a walk over a List&lt;string&gt; by disposing enumerator2 and writing 4 into num1.
        /// The return value is always default (null).
        /// </summary>
        private static string getSyncRootRestore(ref int num2, ref int num1, ref int num, Exception exception, ref getPositiveInfinitySymbolSynchronousAsyncResult getPositiveInfinitySymbolSynchronousAsyncResult, ref object value, ref string expression6, ref System.Collections.Generic.HashSet<string> hashSet2, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string>.Enumerator enumerator3, ref System.Collections.Generic.List<string> list5, ref System.Collections.Generic.List<string> list6, ref string[] resourceResult, ref int num6, ref string expression7, ref string a4, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string a3, ref System.Collections.Generic.List<string> list7, ref System.Collections.Generic.List<string> list3, ref string a, ref string a5, ref string a2, ref System.Collections.Generic.List<string> list2, string item3)
        {
            // List<T>.Enumerator is a struct, and enumerator2 is passed by ref, so Dispose acts on
            // the caller's own enumerator rather than on a copy.
            enumerator2.Dispose();
            num1 = 4;
            return default;
        }

        /// <summary>
        /// Checks whether the path held in a5 exists as a file. File.Exists returns false rather
        /// than throwing for null, empty or malformed paths and for paths it cannot access, so all
        /// those cases go the same way as a missing file. An existing file gives 1 * 1 + 42 = 43;
        /// anything else gives 42.
        /// </summary>
        private static void CacheCoherencyGuidMRMDictionary(ref int num2, ref int num1, ref int num, ref object @if, ref string expression5, ref string substitution, ref string expression6, ref string a, ref string expression7, ref string a4, ref string xamlString, ref string a2, ref string stream, ref string a3, ref string expression8, ref string a5, ref string expression9, ref string a6, ref string expression10, ref string a7, ref string expression11, ref string expression12, ref string expression13, ref string value, ref string a8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string a9, ref System.Guid guid, ref string expression14, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref string a10, ref string expression15, ref string expression16, string saveAll, string typeFlags, CodeIDECSharpComponent extent)
        {
            num2 = ((File.Exists(a5) ? 1 : 0) * 1 + 42);
        }

        /// <summary>
        /// Branch on flag alone: true gives 1 * 2 + 143 = 145 and false gives 143. The bool return
        /// is always default (false).
        /// </summary>
        private static bool SelectDataCollectionStart(ref int num2, ref int num1, ref int num, Exception exception, ref object v, ref System.Threading.CancellationToken t, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol referencedType, ref bool flag, ref bool flag2, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax c, ref INamedTypeSymbol namedTypeSymbol3, ref INamedTypeSymbol namedTypeSymbol2, ref bool flag3, ref Exception ex, ref string expression5, string namespaceName)
        {
            num2 = ((flag ? 1 : 0) * 2 + 143);
            return default;
        }

        /// <summary>
        /// Adds expression16 to a string collection held on the component, then always continues at
        /// 382. Because the collection lives on extent rather than in a local, entries added here
        /// stay on the component after this step returns.
        /// </summary>
        private static void CLRIReferenceImplSuppressFinalize(ref int num2, ref int num1, ref int num, Exception exception, ref string expression5, ref Exception ex, ref object @if, ref bool settings2, ref List<ParamInfo> list2, ref List<ParamInfo> list3, ref string expression6, ref List<ParamInfo>.Enumerator enumerator, ref ParamInfo paramInfo2, ref ParamInfo paramInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref string expression7, ref int item2, ref string a4, ref string expression8, ref string resourceCacheQuestion, ref string a, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string expression, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string expression9, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string expression10, ref int num6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string expression11, ref int num7, ref List<string> list4, ref List<string> list5, ref string[] array, ref int num8, ref string expression12, ref string permissionRequestResource, ref string expression13, ref string expression14, ref (int xcodeProgress, int xcodePhase) valueTuple, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string expression15, ref string a2, ref XDocument xdocument2, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string a5, ref string a3, ref System.Collections.Generic.IEnumerator<(string, string)> enumerator3, ref (string Key, string Value) valueTuple2, ref string expression16, ref Exception exception2, ref ScriptOptions locale, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics2, ref string context, ref System.Threading.CancellationToken point, ref ScriptState<object> origin, ref System.Reflection.MethodInfo method2, ref Exception exception3, CodeIDECSharpComponent extent)
        {
            extent.GetFileSystemInfosDeploymentId.Add(expression16);
            num2 = 382;
        }

        /// <summary>
        /// Always reports false and sets num1 to 0. method, returnType and obj are accepted but
        /// never read, so every call gives the same answer.
        /// </summary>
        private static bool DriveNotFoundExceptionPlay(ref int num2, ref int num1, ref int num, ref System.Reflection.MethodInfo method, Type returnType, string obj)
        {
            bool result = false;
            num1 = 0;
            return result;
        }

        /// <summary>
        /// Branch on flag2: true gives 1 * 1 + 153 = 154 and false gives 153. The bool return is
        /// always default (false); the outcome is carried only in num2.
        /// </summary>
        private static bool DisconnectComRegisterFunctionAttribute(ref int num2, ref int num1, ref int num, Exception exception, ref object v, ref System.Threading.CancellationToken t, ref SyntaxTree tree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol referencedType, ref bool flag, ref bool flag2, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax c, ref INamedTypeSymbol namedTypeSymbol3, ref INamedTypeSymbol namedTypeSymbol2, ref bool flag3, ref Exception ex, ref string expression5, string namespaceName)
        {
            num2 = ((flag2 ? 1 : 0) * 1 + 153);
            return default;
        }
    }
}

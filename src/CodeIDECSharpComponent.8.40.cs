/*
 * Static step methods for the C# script component, each running one small piece of a larger
 * routine and then handing control back to the caller that invoked it. They share no state of
 * their own: every local the routine needs is passed in by reference, so a loop variable,
 * enumerator or flag written by one step is what the next step reads. Each step records where
 * control goes next by writing a step number into first, and sometimes a second code into last or
 * num. Branches turn a condition into 0 or 1 and scale it into one of two step numbers. Steps that
 * create an enumerator must run before the steps that call MoveNext or Current on it.
 */
#region Usings
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino;
using Rhino.NodeInCode;
using Rhino.Runtime;
#endregion

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the first generic type argument of eventType as the parameter's element type and
        /// sets list access for it, then moves to step 160. eventType must have at least one type
        /// argument, because indexing typeArgs[0] on an empty array throws. The returned list is
        /// always the default value, so the caller must read its results from the ref parameters
        /// (type, paramAccess, typeArgs) and not from the return value.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> GetOrCreateEventRegistrationTokenTableInvokeMethod(ref int first, ref int last, ref int num, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref string combinedFilters, ref string[] rxParts, ref object @object, ref CancellationToken cts, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties aliasRefProps, ref SemanticModel model, ref MethodDeclarationSyntax methodNode, ref Dictionary<string, string> typeReplacements, ref string attr, ref XDocument xdoc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax ps, ref SyntaxToken param, ref string paramName, ref ITypeSymbol type, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol eventType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool flag1, ref string text, ref bool flag2, ref bool wasInSection, CodeIDECSharpComponent component)
        {
            // The array is stored in typeArgs as well as being read here, so later steps can see
            // every argument and not only the first.
            ImmutableArray<ITypeSymbol> typeArguments = eventType.TypeArguments;
            typeArgs = typeArguments;
            ITypeSymbol typeArgument = typeArgs[0];
            type = typeArgument;
            // Sets list access to go with the element type taken from the generic argument. Any
            // access value set earlier for this parameter is overwritten.
            paramAccess = GH_ParamAccess.list;
            first = 160;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
            return result;
        }

        /// <summary>
        /// Closes the error-list loop by disposing its enumerator and sets last to 2; first and num
        /// are left as they were. The string it returns is always the default, so the caller must
        /// not treat it as an outcome.
        /// </summary>
        private static string HMACMDUnlock(ref int first, ref int last, ref int num, Exception exception, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid state, ref object @object, ref string text, ref HashSet<string> seen, ref List<string> allScriptErrors, ref List<string>.Enumerator errorEnumerator, ref List<string> lines, ref List<string> errors, ref string[] allErrorFiles, ref int fileIndex, ref string key, ref string line, ref List<string>.Enumerator lineEnumerator, ref string text2, ref List<string> list1, ref List<string> list2, ref string text3, ref string text4, ref string text5, ref List<string> list3, string input)
        {
            // errorEnumerator is passed by reference, so the caller's own enumerator is the one
            // disposed here and not a copy.
            errorEnumerator.Dispose();
            last = 2;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Gets the Type for the entry at index in AsyncTaskCachesetOffsetHigh and then chooses the
        /// next step from whether inputIndex is still within the component's input parameters.
        /// index must be a valid position in that list, or the indexer throws before any state
        /// changes.
        /// </summary>
        private static void GetEnumUnderlyingTypeOtherNeutrals(ref int first, ref int last, ref int num, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref int inputIndex, ref int index, ref Type paramType, ref IGH_Param module, ref object @object, ref IGH_Param inputParam, ref int count, ref int position, ref Type paramType2, ref IGH_Param param1, ref IGH_Param param2, CodeIDECSharpComponent component)
        {
            // The entry's Type member goes through the helper, and whatever comes back is stored
            // in paramType for later steps.
            Type type = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.CMSCOMSERVERFLAGISCLRCLASSClassInterfaceAttribute.CurrentAssemblygetBuild(component.AsyncTaskCachesetOffsetHigh[index].Type);
            paramType = type;
            // When inputIndex < Params.Input.Count the condition is 1, so (1 - 1) * -1 * 3 + 177 =
            // 177. Otherwise it is 0, so (0 - 1) * -1 * 3 + 177 = 180. For example, with 2 inputs
            // an inputIndex of 1 goes to 177 and an inputIndex of 2 goes to 180.
            first = (((inputIndex < component.Params.Input.Count) ? 1 : 0) + -1) * -1 * 3 + 177;
        }

        /// <summary>
        /// Starts the walk over normalizedFilters by handing a fresh enumerator to the caller, then
        /// moves to step 294.
        /// </summary>
        private static void getResolvedAssemblyFileswReserved(ref int first, ref int last, ref int num, Exception exception, ref string code, ref Exception error, ref object @object, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref string filterText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator filterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType filter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentFilter, ref string pattern, ref int index, ref string editData, ref string getEditData, ref string typeName, ref string text1, ref string text2, ref string text3, ref int dataAccess, ref GH_ParamAccess access, ref string text4, ref int paramCount, ref string text5, ref int counter, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int position, ref string text6, ref string text7, ref string text8, ref string logMessage, ref ValueTuple<int, int> range, ref string text9, ref string text10, ref XDocument xdoc, ref IEnumerator<string> lineEnumerator, ref string line, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text11, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cts, ref ImmutableArray<Diagnostic> diagnostics, ref string text12, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception exception3, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct. The live enumeration state is therefore the copy
            // held in the ref variable filterEnumerator, and later steps must advance that
            // variable, not this local. The enumerator also becomes invalid if normalizedFilters
            // changes while it is in use.
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator enumerator = normalizedFilters.GetEnumerator();
            filterEnumerator = enumerator;
            first = 294;
        }

        /// <summary>
        /// Branches on SHAsetCurrentPrincipal: it goes to step 4 when the field differs from the
        /// string built from the zero-length char array, and to step 5 when the two are equal. A
        /// null field counts as different, so it also goes to step 4. The return value is always
        /// the default string.
        /// </summary>
        private static string TypeLibVersionAttributeUnk(ref int first, ref int last, ref int num, ref object @object, CodeIDECSharpComponent component)
        {
            char[] chars = new char[0];
            // The char array is also stored in the shared object slot, which replaces whatever
            // that slot held before.
            @object = chars;
            if (component.SHAsetCurrentPrincipal != new string(chars))
            {
                first = 4;
            }
            else
            {
                first = 5;
            }
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Adds the current key to the results and moves to step 109. Duplicate keys are not
        /// filtered out here, so the same key can be added more than once if the walk produces it
        /// again. The returned list is always the default; the data the caller needs is in the
        /// results ref parameter.
        /// </summary>
        private static List<string> HashElementEntryFieldIdTransact(ref int first, ref int last, ref int num, Exception exception, ref List<string> results, ref object @object, ref CancellationToken cts, ref XDocument xdoc, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> kv, ref string code, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> tuple, ref string key, ref Exception error, string input, CodeIDECSharpComponent component)
        {
            results.Add(key);
            first = 109;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Reads the current pair from pairEnumerator, derives a key from its two strings and
        /// branches on whether a key came back. pairEnumerator must already have been advanced with
        /// MoveNext, or Current has no defined pair to give.
        /// </summary>
        private static List<string> setCursorTopgetContainerID(ref int first, ref int last, ref int num, Exception exception, ref List<string> results, ref object @object, ref CancellationToken cts, ref XDocument xdoc, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> kv, ref string code, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> tuple, ref string key, ref Exception error, string input, CodeIDECSharpComponent component)
        {
            ValueTuple<string, string> current = pairEnumerator.Current;
            tuple = current;
            // Both items of the tuple go to the helper in order (Item1, then Item2), and the
            // result becomes the shared key.
            string value = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.getHandleProgId.IsInfinityGetLocalVarSigHelper(tuple.Item1, tuple.Item2);
            key = value;
            // A non-null key gives 0 * 2 + 106 = 106, and a null key gives 1 * 2 + 106 = 108. Only
            // the non-null route reaches a step that can use the key.
            first = ((key != null) ? 0 : 1) * 2 + 106;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Loop step over filters: it advances index and goes back while more filters remain.
        /// </summary>
        private static void UnlockAsin(ref int first, ref int last, ref int num, Exception exception, ref string code, ref Exception error, ref object @object, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref string filterText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator filterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType filter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentFilter, ref string pattern, ref int index, ref string editData, ref string getEditData, ref string typeName, ref string text1, ref string text2, ref string text3, ref int dataAccess, ref GH_ParamAccess access, ref string text4, ref int paramCount, ref string text5, ref int counter, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int position, ref string text6, ref string text7, ref string text8, ref string logMessage, ref ValueTuple<int, int> range, ref string text9, ref string text10, ref XDocument xdoc, ref IEnumerator<string> lineEnumerator, ref string line, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text11, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cts, ref ImmutableArray<Diagnostic> diagnostics, ref string text12, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception exception3, CodeIDECSharpComponent component)
        {
            // index is incremented before the test, so a list of 3 filters is visited at index 0,
            // 1 and 2, and the step then exits when index reaches 3.
            int num2 = index + 1;
            index = num2;
            // While index < filters.Count the result is 1 * -16 + 318 = 302, which returns to the
            // loop body. Once index reaches the count it is 0 * -16 + 318 = 318, which leaves the
            // loop. An empty filters list exits at the first test.
            first = ((index < filters.Count) ? 1 : 0) * -16 + 318;
        }

        /// <summary>
        /// Resets the text accumulator and its counter before a counting pass, then moves to step
        /// 334. Running this step again discards anything built up so far.
        /// </summary>
        private static void DictionaryEnumeratorPinnableBufferCache(ref int first, ref int last, ref int num, Exception exception, ref string code, ref Exception error, ref object @object, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref string filterText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator filterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType filter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentFilter, ref string pattern, ref int index, ref string editData, ref string getEditData, ref string typeName, ref string text1, ref string text2, ref string text3, ref int dataAccess, ref GH_ParamAccess access, ref string text4, ref int paramCount, ref string text5, ref int counter, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int position, ref string text6, ref string text7, ref string text8, ref string logMessage, ref ValueTuple<int, int> range, ref string text9, ref string text10, ref XDocument xdoc, ref IEnumerator<string> lineEnumerator, ref string line, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text11, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cts, ref ImmutableArray<Diagnostic> diagnostics, ref string text12, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception exception3, CodeIDECSharpComponent component)
        {
            // The new zero-length array is also kept in the shared object slot, which overwrites
            // its earlier value.
            char[] chars = new char[0];
            @object = chars;
            text5 = new string(chars);
            counter = 0;
            first = 334;
        }

        /// <summary>
        /// Clears the component's pending description and starts the walk over the parameters of
        /// the method being analysed, then moves to step 164. methodNode must not be null and must
        /// have a parameter list. The list return is always the default.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> setRefusedSetDownArrow(ref int first, ref int last, ref int num, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref string combinedFilters, ref string[] rxParts, ref object @object, ref CancellationToken cts, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties aliasRefProps, ref SemanticModel model, ref MethodDeclarationSyntax methodNode, ref Dictionary<string, string> typeReplacements, ref string attr, ref XDocument xdoc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax ps, ref SyntaxToken param, ref string paramName, ref ITypeSymbol type, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol eventType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool flag1, ref string text, ref bool flag2, ref bool wasInSection, CodeIDECSharpComponent component)
        {
            char[] chars = new char[0];
            @object = chars;
            // The field is reset before the parameters are walked, so nothing left from an earlier
            // pass carries into the text rebuilt for this method. A later step copies this field
            // into the component Description.
            component.WindowsOnlyCulturesStoreOperationUnpinDeployment = new string(chars);
            // The cast to BaseMethodDeclarationSyntax reads ParameterList through the common base
            // type of method-like declarations. The parameter list is also kept in parameters so
            // later steps can see its full length.
            SeparatedSyntaxList<ParameterSyntax> parameters2 = ((BaseMethodDeclarationSyntax)methodNode).ParameterList.Parameters;
            parameters = parameters2;
            // SeparatedSyntaxList<T>.Enumerator is a struct, so the stepping state is the copy
            // stored in parameterEnumerator, which is the one later steps call MoveNext on.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameters.GetEnumerator();
            parameterEnumerator = enumerator;
            first = 164;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
            return result;
        }

        /// <summary>
        /// Reads one input value for paramIndex from the data access object and branches on whether
        /// it is already a Grasshopper goo value.
        /// </summary>
        private static void VolumeDowngetChannelData(ref int first, ref int last, ref int num, Exception exception, ref object @object, ref object[] args, ref object[] args2, ref int i, ref int paramIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args3, ref MethodInfo method2, ref object target2, ref Type valueType2, ref object target3, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref int count, ref int count2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DA)
        {
            // value is cleared first so that if GetData fails, the previous parameter's value is
            // not carried into this one. The bool result of GetData is ignored, so the branch test
            // below sees null in that case.
            value = null;
            DA.GetData<object>(paramIndex, ref value);
            // A value that implements IGH_Goo goes to 0 * 1 + 206 = 206. Anything else, including
            // null, goes to 207.
            first = ((value is IGH_Goo) ? 0 : 1) * 1 + 206;
        }

        /// <summary>
        /// Runs the base deserialization and returns its result directly. It sets last to 0 and
        /// leaves first and num unchanged. Unlike the other reader step, this one passes the read
        /// result back as the return value.
        /// </summary>
        private static bool IncludeInstalledDirectory(ref int first, ref int last, ref int num, Exception exception, ref object @object, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cts, ref ImmutableArray<Diagnostic> diagnostics, ref string code, ref bool readResult, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool result = component.ReadThroughBase(reader);
            last = 0;
            return result;
        }

        /// <summary>
        /// Exposes base.Read to the static step methods. A static method cannot use the base
        /// keyword, so the steps call the base implementation through this instance wrapper.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Records the two exit codes last = 4 and num = 373 and changes nothing else. The caller
        /// decides what these values mean.
        /// </summary>
        private static void EntryPointCommandLineParametersIsTypeRef(ref int first, ref int last, ref int num, Exception exception, ref string code, ref Exception error, ref object @object, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref string filterText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator filterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType filter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentFilter, ref string pattern, ref int index, ref string editData, ref string getEditData, ref string typeName, ref string text1, ref string text2, ref string text3, ref int dataAccess, ref GH_ParamAccess access, ref string text4, ref int paramCount, ref string text5, ref int counter, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int position, ref string text6, ref string text7, ref string text8, ref string logMessage, ref ValueTuple<int, int> range, ref string text9, ref string text10, ref XDocument xdoc, ref IEnumerator<string> lineEnumerator, ref string line, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text11, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cts, ref ImmutableArray<Diagnostic> diagnostics, ref string text12, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception exception3, CodeIDECSharpComponent component)
        {
            last = 4;
            num = 373;
        }

        /// <summary>
        /// Builds the sequence of string pairs from the loaded XML document and stores its
        /// enumerator for the pair loop, then moves to step 104. xdoc must be loaded before this
        /// step runs. The returned list is always the default.
        /// </summary>
        private static List<string> GenericIdentityFRequestEdit(ref int first, ref int last, ref int num, Exception exception, ref List<string> results, ref object @object, ref CancellationToken cts, ref XDocument xdoc, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> kv, ref string code, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> tuple, ref string key, ref Exception error, string input, CodeIDECSharpComponent component)
        {
            IEnumerator<ValueTuple<string, string>> enumerator = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.getHandleProgId.ToShortTimeStringStringSection(xdoc).GetEnumerator();
            pairEnumerator = enumerator;
            first = 104;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Copies the description text built during the parameter walk into the component's
        /// Description, then moves to step 197. It reads
        /// WindowsOnlyCulturesStoreOperationUnpinDeployment, the field that was cleared when the
        /// walk began.
        /// </summary>
        private static void setAllowUnassignedGetRefTypeInfo(ref int first, ref int last, ref int num, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref int inputIndex, ref int index, ref Type paramType, ref IGH_Param module, ref object @object, ref IGH_Param inputParam, ref int count, ref int position, ref Type paramType2, ref IGH_Param param1, ref IGH_Param param2, CodeIDECSharpComponent component)
        {
            ((GH_InstanceDescription)component).Description = component.WindowsOnlyCulturesStoreOperationUnpinDeployment;
            first = 197;
        }

        /// <summary>
        /// Loop step over AsyncTaskCachesetOffsetHigh: it increments index and then tests it
        /// against the entry count.
        /// </summary>
        private static void VTRContextCallback(ref int first, ref int last, ref int num, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref int inputIndex, ref int index, ref Type paramType, ref IGH_Param module, ref object @object, ref IGH_Param inputParam, ref int count, ref int position, ref Type paramType2, ref IGH_Param param1, ref IGH_Param param2, CodeIDECSharpComponent component)
        {
            int num2 = index + 1;
            index = num2;
            // While index < Count the result is 1 * -9 + 184 = 175, which continues the loop. When
            // index reaches Count it is 0 * -9 + 184 = 184. For example, with 4 entries index 3
            // goes to 175 and index 4 goes to 184.
            first = ((index < component.AsyncTaskCachesetOffsetHigh.Count) ? 1 : 0) * -9 + 184;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file.
        /// </summary>
        private static void EndInvokeCalledPushi(ref int first, ref int last, ref int num, Exception exception, ref string code, ref Exception error, ref object @object, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref string filterText, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator filterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType filter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentFilter, ref string pattern, ref int index, ref string editData, ref string getEditData, ref string typeName, ref string text1, ref string text2, ref string text3, ref int dataAccess, ref GH_ParamAccess access, ref string text4, ref int paramCount, ref string text5, ref int counter, ref List<string> lines, ref List<string> lines2, ref string[] parts, ref int position, ref string text6, ref string text7, ref string text8, ref string logMessage, ref ValueTuple<int, int> range, ref string text9, ref string text10, ref XDocument xdoc, ref IEnumerator<string> lineEnumerator, ref string line, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text11, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cts, ref ImmutableArray<Diagnostic> diagnostics, ref string text12, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception exception3, CodeIDECSharpComponent component)
        {
            // File.Exists returns false instead of throwing for a null, empty or malformed path,
            // so such a path takes the missing-file route.
            first = File.Exists(filePath) ? 0 : 1;
            // An existing file gives 0 * 2 + 352 = 352, and a missing file gives 1 * 2 + 352 =
            // 354.
            first = first * 2 + 352;
        }

        /// <summary>
        /// Sends the indexed entry down the output or input route. An output entry goes to 1 * 6 +
        /// 176 = 182 and an input entry to 0 * 6 + 176 = 176. index must be within
        /// AsyncTaskCachesetOffsetHigh, or the indexer throws.
        /// </summary>
        private static void ConcurrentBagTryPeekStealsCryptoKeyRights(ref int first, ref int last, ref int num, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref int inputIndex, ref int index, ref Type paramType, ref IGH_Param module, ref object @object, ref IGH_Param inputParam, ref int count, ref int position, ref Type paramType2, ref IGH_Param param1, ref IGH_Param param2, CodeIDECSharpComponent component)
        {
            first = ((component.AsyncTaskCachesetOffsetHigh[index].IsOutput) ? 1 : 0) * 6 + 176;
        }

        /// <summary>
        /// Hands the stored code to the component, clears three cached fields and then runs the
        /// base read. It records last = 5 and num = 398. The three fields are cleared before
        /// base.Read, so the base read starts with none of them set.
        /// </summary>
        private static bool FieldTypeEnforceLegacyJapaneseDateParsing(ref int first, ref int last, ref int num, Exception exception, ref object @object, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cts, ref ImmutableArray<Diagnostic> diagnostics, ref string code, ref bool readResult, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            component.INVOCATIONFLAGSRISKYMETHODgetProperty(code);
            component.ParamNamesHashMembershipCondition = null;
            component.ScriptCode = null;
            component.LoaderExceptionsSingle = null;
            bool result = component.ReadThroughBase(reader);
            // The base result is kept in readResult because the return value is reset on the next
            // lines. The caller therefore has to read readResult; the method itself always returns
            // false.
            readResult = result;
            last = 5;
            num = 398;
            result = default(bool);
            return result;
        }

        /// <summary>
        /// Chooses the path for the entry at i by its access mode: item access goes to 0 * 3 + 205
        /// = 205, and list or tree access goes to 1 * 3 + 205 = 208. i must index a valid entry in
        /// AsyncTaskCachesetOffsetHigh.
        /// </summary>
        private static void TotalMinutesIsSame(ref int first, ref int last, ref int num, Exception exception, ref object @object, ref object[] args, ref object[] args2, ref int i, ref int paramIndex, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] args3, ref MethodInfo method2, ref object target2, ref Type valueType2, ref object target3, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> filters, ref int count, ref int count2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DA)
        {
            first = ((component.AsyncTaskCachesetOffsetHigh[i].Access == GH_ParamAccess.item) ? 0 : 1) * 3 + 205;
        }

        /// <summary>
        /// Gets the component's script folder path and branches on whether that folder exists. The
        /// path is kept in text for the next step, and the return value is always false.
        /// </summary>
        private static bool CreateQualifiedNamedestination(ref int first, ref int last, ref int num, Exception exception, ref string text, ref string text2, ref string destinationPath, ref bool flag, ref string path, ref object dataTree, CodeIDECSharpComponent component, string indent)
        {
            text = component.GetScriptFolderPath();
            // An existing folder gives 1 * 1 + 14 = 15, and a missing folder gives 14.
            // Directory.Exists returns false instead of throwing for a null or invalid path, so
            // such a path goes to 14.
            first = ((Directory.Exists(text)) ? 1 : 0) * 1 + 14;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Advances the parameter enumerator that was set up by the earlier start-of-walk step.
        /// While a parameter remains it goes to 1 * -13 + 165 = 152; when the list is used up it
        /// goes to 165. A method with no parameters therefore goes straight to 165. The returned
        /// list is always the default.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> RegisterMonday(ref int first, ref int last, ref int num, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> normalizedFilters, ref string combinedFilters, ref string[] rxParts, ref object @object, ref CancellationToken cts, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties aliasRefProps, ref SemanticModel model, ref MethodDeclarationSyntax methodNode, ref Dictionary<string, string> typeReplacements, ref string attr, ref XDocument xdoc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax ps, ref SyntaxToken param, ref string paramName, ref ITypeSymbol type, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol eventType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool flag1, ref string text, ref bool flag2, ref bool wasInSection, CodeIDECSharpComponent component)
        {
            first = ((parameterEnumerator.MoveNext()) ? 1 : 0) * -13 + 165;
            List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> result = default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
            return result;
        }
    }
}

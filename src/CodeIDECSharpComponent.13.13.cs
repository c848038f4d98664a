/*
 * Works as a set of steps in a state machine for a Grasshopper C# script component. Each static
 * method does one small step on variables passed by ref, then writes the number of the next step
 * into state, usually as a boolean 0 or 1 times an offset plus a base. The steps cover rebuilding
 * output parameters from the component's descriptor list, splitting text into parts, reading files
 * line by line, walking a type's base chain, and running a Roslyn script whose return value is
 * stored on the component. All working variables belong to the caller and are shared by ref, so
 * each step sees what earlier steps left; steps of one loop share one long parameter signature.
 * Two steps set exitKind and target instead of state, and the return values are constant null or
 * false except in the one step that returns a component string.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using DescriptorInformation = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;
using NameEnumeratorState = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Branch step that only reads the component's UnregisterJapaneseLunisolarCalendar string;
        /// every other ref parameter is left untouched.
        /// </summary>
        static void ListToBindableVectorAdapterscode(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref object obj,
        ref object[] args,
        ref object[] array,
        ref int index,
        ref int num,
        ref object obj2,
        ref Type type,
        ref object obj3,
        ref MethodInfo method,
        ref object[] methodParameters,
        ref MethodInfo methodInfo,
        ref object obj4,
        ref Type type2,
        ref object obj5,
        ref MethodInfo method2,
        ref object[] parameters2,
        ref object[] array2,
        ref List<DescriptorInformation> descriptors,
        ref int iteration,
        ref int count,
        ref GH_ParamAccess access,
        ref TargetInvocationException ex2,
        ref Exception ex3,
        CodeIDECSharpComponent component,
        IGH_DataAccess DA)
        {
            // A null or empty string gives 1*1+200 = 201, and any other string gives 200; this
            // next step number is the whole result.
            int next = (string.IsNullOrEmpty(component.UnregisterJapaneseLunisolarCalendar) ? 1 : 0) * 1 + 200;
            state = next;
        }

        /// <summary>
        /// Reads the component's GetInvalidPathCharsgetApplicationUrl value and returns it
        /// directly, so this step's return value carries data rather than a constant.
        /// </summary>
        static string EndOfStreamSourceFilePath(
        ref int state,
        ref int exitKind,
        ref int target,
        ref object obj,
        ref string str,
        CodeIDECSharpComponent component)
        {
            string text = component.GetInvalidPathCharsgetApplicationUrl;
            // exitKind 0 is set just before the value is returned; state keeps whatever the caller
            // had in it.
            exitKind = 0;
            return text;
        }

        /// <summary>
        /// Decides whether the existing output parameter at outputIndex can be kept, by comparing
        /// its runtime type with paramType.
        /// </summary>
        static void UnpinDeploymentPanic(
        ref int state,
        ref int exitKind,
        ref int target,
        ref List<DescriptorInformation> descriptors,
        ref List<DescriptorInformation> descriptors2,
        ref int count,
        ref int position,
        ref Type type,
        ref IGH_Param param,
        ref object value,
        ref IGH_Param param2,
        ref int outputIndex,
        ref int descriptorIndex,
        ref Type paramType,
        ref IGH_Param param3,
        ref IGH_Param newParam,
        CodeIDECSharpComponent component)
        {
            int sameType;
            // Uses exact type equality, so a subclass of paramType counts as different; the
            // indexer throws if outputIndex is past the end of Params.Output.
            if (((object)component.Params.Output[outputIndex]).GetType() != paramType) sameType = 0; else {
                sameType = 1;
            }
            var flag = sameType;
            // Matching types give 1*1+188 = 189, and a mismatch gives 188.
            state = flag * 1 + 188;
        }

        /// <summary>
        /// Constant step: it never assigns getter and returns false with exitKind 0, whatever type
        /// and text hold.
        /// </summary>
        static bool MyReaderWriterLockIClientChannelSink(
        ref int state,
        ref int exitKind,
        ref int target,
        ref MethodInfo getter,
        Type type,
        string text)
        {
            exitKind = 0;
            return false;
        }

        /// <summary>
        /// Loop body over parts: it copies the current part into list2 and moves partIndex forward.
        /// </summary>
        static void UnicodeTokensParameterModifier(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref string text,
        ref Exception ex2,
        ref object obj,
        ref bool isPresent,
        ref List<DescriptorInformation> descriptors,
        ref List<DescriptorInformation> descriptors2,
        ref string text2,
        ref List<DescriptorInformation>.Enumerator descriptorEnumerator,
        ref DescriptorInformation descriptor,
        ref DescriptorInformation descriptor2,
        ref DefaultInterpolatedStringHandler handler,
        ref string text3,
        ref int length,
        ref string text4,
        ref string text5,
        ref string text6,
        ref string text7,
        ref DefaultInterpolatedStringHandler handler2,
        ref DefaultInterpolatedStringHandler handler3,
        ref DefaultInterpolatedStringHandler handler4,
        ref string text8,
        ref DefaultInterpolatedStringHandler handler5,
        ref DefaultInterpolatedStringHandler handler6,
        ref DefaultInterpolatedStringHandler handler7,
        ref string text9,
        ref int num,
        ref GH_ParamAccess access,
        ref DefaultInterpolatedStringHandler handler8,
        ref DefaultInterpolatedStringHandler handler9,
        ref string text10,
        ref int num2,
        ref DefaultInterpolatedStringHandler handler10,
        ref string text11,
        ref int index,
        ref List<string> list,
        ref List<string> list2,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref string text12,
        ref string text13,
        ref string text14,
        ref ValueTuple<int, int> tuple,
        ref DefaultInterpolatedStringHandler handler11,
        ref string text15,
        ref string text16,
        ref XDocument xDocument,
        ref IEnumerator<string> enumerator,
        ref string key,
        ref string value,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string identifier,
        ref Exception ex3,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string text17,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo methodInfo,
        ref Exception ex4,
        CodeIDECSharpComponent component)
        {
            // part must already hold the element chosen by an earlier step; this step only appends
            // it, so an earlier null part is appended as null.
            list2.Add(part);
            int nextPart = partIndex + 1;
            partIndex = nextPart;
            // With parts of length 3 and partIndex now 2, the test holds and state is 1*-7+375 =
            // 368, which takes the next part; at partIndex 3 it becomes 375 and the loop ends.
            state = (partIndex < parts.Length ? 1 : 0) * -7 + 375;
        }

        /// <summary>
        /// Creates and registers a new output parameter from the descriptor at descriptorIndex,
        /// then advances both indexes.
        /// </summary>
        static void TaskExceptionHolderEmptyHandle(
        ref int state,
        ref int exitKind,
        ref int target,
        ref List<DescriptorInformation> descriptors,
        ref List<DescriptorInformation> descriptors2,
        ref int count,
        ref int position,
        ref Type type,
        ref IGH_Param param,
        ref object value,
        ref IGH_Param param2,
        ref int outputIndex,
        ref int descriptorIndex,
        ref Type paramType,
        ref IGH_Param param3,
        ref IGH_Param newParam,
        CodeIDECSharpComponent component)
        {
            // paramType needs a public parameterless constructor and must implement IGH_Param, or
            // CreateInstance or the cast throws.
            newParam = (IGH_Param)Activator.CreateInstance(paramType);
            // Name and NickName both take the descriptor's Name, so the shown nickname is the full
            // name.
            newParam.Name = component.ConnectorPunctuationReflectionOnlyLoad[descriptorIndex].Name;
            newParam.NickName = component.ConnectorPunctuationReflectionOnlyLoad[descriptorIndex].Name;
            string description;
            // A null description becomes an empty string built from an empty char array, and that
            // array is also left in value.
            if (component.ConnectorPunctuationReflectionOnlyLoad[descriptorIndex].Description == null)
            {
                char[] empty = new char[0];
                value = empty;
                description = new string(empty);
            }
            else description = component.ConnectorPunctuationReflectionOnlyLoad[descriptorIndex].Description;
            newParam.Description = description;
            newParam.Access = component.ConnectorPunctuationReflectionOnlyLoad[descriptorIndex].Access;
            // Registration adds the parameter to the end of the output list, which is why
            // outputIndex moves forward together with descriptorIndex.
            component.Params.RegisterOutputParam(newParam);
            var nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            var nextDescriptor = descriptorIndex + 1;
            descriptorIndex = nextDescriptor;
            // With 4 descriptors and descriptorIndex now 2, state becomes 1*-9+194 = 185, which
            // creates the next one; once descriptorIndex reaches 4 it becomes 194.
            state = (descriptorIndex < component.ConnectorPunctuationReflectionOnlyLoad.Count ? 1 : 0) * -9 + 194;
        }

        /// <summary>
        /// Loop tail that records one more processed descriptor.
        /// </summary>
        static void StaticMethodOnlyTypeNameBuilder(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref object obj,
        ref object[] args,
        ref object[] array,
        ref int index,
        ref int num,
        ref object obj2,
        ref Type type,
        ref object obj3,
        ref MethodInfo method,
        ref object[] methodParameters,
        ref MethodInfo methodInfo,
        ref object obj4,
        ref Type type2,
        ref object obj5,
        ref MethodInfo method2,
        ref object[] parameters2,
        ref object[] array2,
        ref List<DescriptorInformation> descriptors,
        ref int iteration,
        ref int count,
        ref GH_ParamAccess access,
        ref TargetInvocationException ex2,
        ref Exception ex3,
        CodeIDECSharpComponent component,
        IGH_DataAccess DA)
        {
            // iteration and count each rise by one, so count grows by the number of passes on top
            // of its starting value.
            int nextIteration = iteration + 1;
            iteration = nextIteration;
            var nextCount = count + 1;
            count = nextCount;
            // An iteration below descriptors.Count gives 1*-8+230 = 222 for another pass,
            // otherwise 230. With an empty list, iteration is 1 after the first increment, so the
            // step still exits to 230.
            state = (iteration < descriptors.Count ? 1 : 0) * -8 + 230;
        }

        /// <summary>
        /// Loop head over the component's descriptor list, indexed by index.
        /// </summary>
        static void StackAsReadOnly(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref string text,
        ref Exception ex2,
        ref object obj,
        ref bool isPresent,
        ref List<DescriptorInformation> descriptors,
        ref List<DescriptorInformation> descriptors2,
        ref string text2,
        ref List<DescriptorInformation>.Enumerator descriptorEnumerator,
        ref DescriptorInformation descriptor,
        ref DescriptorInformation descriptor2,
        ref DefaultInterpolatedStringHandler handler,
        ref string text3,
        ref int length,
        ref string text4,
        ref string text5,
        ref string text6,
        ref string text7,
        ref DefaultInterpolatedStringHandler handler2,
        ref DefaultInterpolatedStringHandler handler3,
        ref DefaultInterpolatedStringHandler handler4,
        ref string text8,
        ref DefaultInterpolatedStringHandler handler5,
        ref DefaultInterpolatedStringHandler handler6,
        ref DefaultInterpolatedStringHandler handler7,
        ref string text9,
        ref int num,
        ref GH_ParamAccess access,
        ref DefaultInterpolatedStringHandler handler8,
        ref DefaultInterpolatedStringHandler handler9,
        ref string text10,
        ref int num2,
        ref DefaultInterpolatedStringHandler handler10,
        ref string text11,
        ref int index,
        ref List<string> list,
        ref List<string> list2,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref string text12,
        ref string text13,
        ref string text14,
        ref ValueTuple<int, int> tuple,
        ref DefaultInterpolatedStringHandler handler11,
        ref string text15,
        ref string text16,
        ref XDocument xDocument,
        ref IEnumerator<string> enumerator,
        ref string key,
        ref string value,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string identifier,
        ref Exception ex3,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string text17,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo methodInfo,
        ref Exception ex4,
        CodeIDECSharpComponent component)
        {
            // index 0 against a list of 2 gives 1*-5+365 = 360, which enters the body; index 2
            // gives 365. An empty list exits at once.
            state = (index < component.ConnectorPunctuationReflectionOnlyLoad.Count ? 1 : 0) * -5 + 365;
        }

        /// <summary>
        /// Sorts descriptors by direction before they are handled as inputs or outputs.
        /// </summary>
        static void AssemblyRequestpermissionSetIDGenericParameterPosition(
        ref int state,
        ref int exitKind,
        ref int target,
        ref List<DescriptorInformation> descriptors,
        ref List<DescriptorInformation> descriptors2,
        ref int count,
        ref int position,
        ref Type type,
        ref IGH_Param param,
        ref object value,
        ref IGH_Param param2,
        ref int outputIndex,
        ref int descriptorIndex,
        ref Type paramType,
        ref IGH_Param param3,
        ref IGH_Param newParam,
        CodeIDECSharpComponent component)
        {
            // IsOutput true gives 1*6+176 = 182, and false gives 176; position must be a valid
            // index into the descriptor list or the indexer throws.
            state = (component.ConnectorPunctuationReflectionOnlyLoad[position].IsOutput ? 1 : 0) * 6 + 176;
        }

        /// <summary>
        /// Tests whether identifier is in the component's getIsNeutralCultureFilter collection.
        /// </summary>
        static void SpecialNameAttributeStringIds(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref string text,
        ref Exception ex2,
        ref object obj,
        ref bool isPresent,
        ref List<DescriptorInformation> descriptors,
        ref List<DescriptorInformation> descriptors2,
        ref string text2,
        ref List<DescriptorInformation>.Enumerator descriptorEnumerator,
        ref DescriptorInformation descriptor,
        ref DescriptorInformation descriptor2,
        ref DefaultInterpolatedStringHandler handler,
        ref string text3,
        ref int length,
        ref string text4,
        ref string text5,
        ref string text6,
        ref string text7,
        ref DefaultInterpolatedStringHandler handler2,
        ref DefaultInterpolatedStringHandler handler3,
        ref DefaultInterpolatedStringHandler handler4,
        ref string text8,
        ref DefaultInterpolatedStringHandler handler5,
        ref DefaultInterpolatedStringHandler handler6,
        ref DefaultInterpolatedStringHandler handler7,
        ref string text9,
        ref int num,
        ref GH_ParamAccess access,
        ref DefaultInterpolatedStringHandler handler8,
        ref DefaultInterpolatedStringHandler handler9,
        ref string text10,
        ref int num2,
        ref DefaultInterpolatedStringHandler handler10,
        ref string text11,
        ref int index,
        ref List<string> list,
        ref List<string> list2,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref string text12,
        ref string text13,
        ref string text14,
        ref ValueTuple<int, int> tuple,
        ref DefaultInterpolatedStringHandler handler11,
        ref string text15,
        ref string text16,
        ref XDocument xDocument,
        ref IEnumerator<string> enumerator,
        ref string key,
        ref string value,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string identifier,
        ref Exception ex3,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string text17,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo methodInfo,
        ref Exception ex4,
        CodeIDECSharpComponent component)
        {
            // A found identifier gives 1*2+394 = 396, and an absent one gives 394; matching
            // follows that collection's own Contains rules.
            state = (component.getIsNeutralCultureFilter.Contains(identifier) ? 1 : 0) * 2 + 394;
        }

        /// <summary>
        /// Moves pairEnumerator forward by one pair; the return is always null, and the outcome
        /// travels only through state.
        /// </summary>
        static List<string> GetCurrentIndexCMSHASHTRANSFORM(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref List<string> items,
        ref object obj,
        ref CancellationToken cancellationToken,
        ref XDocument xDocument,
        ref IEnumerator<KeyValuePair<string, string>> enumerator,
        ref KeyValuePair<string, string> keyValuePair,
        ref string key,
        ref string value,
        ref DefaultInterpolatedStringHandler handler,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string text,
        ref Exception ex2,
        string input,
        CodeIDECSharpComponent component)
        {
            // A further pair gives 1*-5+110 = 105, and an exhausted enumerator gives 110. MoveNext
            // advances the enumerator, so running this step twice in a row skips a pair.
            int next = (pairEnumerator.MoveNext() ? 1 : 0) * -5 + 110;
            state = next;
            return null;
        }

        /// <summary>
        /// File check on the path held in text11; the other strings keep the values earlier steps
        /// gave them.
        /// </summary>
        static void OtherIsValueFaulted(
        ref int state,
        ref int exitKind,
        ref int target,
        ref object obj,
        ref string text1,
        ref string text2,
        ref string text3,
        ref string text4,
        ref string text5,
        ref string text6,
        ref string text7,
        ref string text8,
        ref string text9,
        ref string text10,
        ref string text11,
        ref string text12,
        ref string text13,
        ref string text14,
        ref string text15,
        ref string text16,
        ref string text17,
        ref string text18,
        ref string text19,
        ref string text20,
        ref DefaultInterpolatedStringHandler handler,
        ref string text21,
        ref Guid id,
        ref string text22,
        ref DefaultInterpolatedStringHandler handler2,
        ref string text23,
        ref string text24,
        ref string text25,
        ref string text26,
        string input,
        string input2,
        CodeIDECSharpComponent component)
        {
            // An existing file gives 35 and a missing one gives 34; File.Exists returns false
            // rather than throwing for null, empty or malformed paths and for paths the caller
            // cannot access.
            state = (File.Exists(text11) ? 1 : 0) * 1 + 34;
        }

        /// <summary>
        /// Leaves state alone and instead reports exitKind 5 with target 390 through the ref
        /// parameters.
        /// </summary>
        static void LoadContextHebrewNumberParsingContext(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref string text,
        ref Exception ex2,
        ref object obj,
        ref bool isPresent,
        ref List<DescriptorInformation> descriptors,
        ref List<DescriptorInformation> descriptors2,
        ref string text2,
        ref List<DescriptorInformation>.Enumerator descriptorEnumerator,
        ref DescriptorInformation descriptor,
        ref DescriptorInformation descriptor2,
        ref DefaultInterpolatedStringHandler handler,
        ref string text3,
        ref int length,
        ref string text4,
        ref string text5,
        ref string text6,
        ref string text7,
        ref DefaultInterpolatedStringHandler handler2,
        ref DefaultInterpolatedStringHandler handler3,
        ref DefaultInterpolatedStringHandler handler4,
        ref string text8,
        ref DefaultInterpolatedStringHandler handler5,
        ref DefaultInterpolatedStringHandler handler6,
        ref DefaultInterpolatedStringHandler handler7,
        ref string text9,
        ref int num,
        ref GH_ParamAccess access,
        ref DefaultInterpolatedStringHandler handler8,
        ref DefaultInterpolatedStringHandler handler9,
        ref string text10,
        ref int num2,
        ref DefaultInterpolatedStringHandler handler10,
        ref string text11,
        ref int index,
        ref List<string> list,
        ref List<string> list2,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref string text12,
        ref string text13,
        ref string text14,
        ref ValueTuple<int, int> tuple,
        ref DefaultInterpolatedStringHandler handler11,
        ref string text15,
        ref string text16,
        ref XDocument xDocument,
        ref IEnumerator<string> enumerator,
        ref string key,
        ref string value,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string identifier,
        ref Exception ex3,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string text17,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo methodInfo,
        ref Exception ex4,
        CodeIDECSharpComponent component)
        {
            // Both values are written together, and no other ref argument changes in this step.
            exitKind = 5;
            target = 390;
        }

        /// <summary>
        /// Runs the prepared script and keeps its return value on the component.
        /// </summary>
        static void RunModuleConstructorFieldAccessMask(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref string text,
        ref Exception ex2,
        ref object obj,
        ref bool isPresent,
        ref List<DescriptorInformation> descriptors,
        ref List<DescriptorInformation> descriptors2,
        ref string text2,
        ref List<DescriptorInformation>.Enumerator descriptorEnumerator,
        ref DescriptorInformation descriptor,
        ref DescriptorInformation descriptor2,
        ref DefaultInterpolatedStringHandler handler,
        ref string text3,
        ref int length,
        ref string text4,
        ref string text5,
        ref string text6,
        ref string text7,
        ref DefaultInterpolatedStringHandler handler2,
        ref DefaultInterpolatedStringHandler handler3,
        ref DefaultInterpolatedStringHandler handler4,
        ref string text8,
        ref DefaultInterpolatedStringHandler handler5,
        ref DefaultInterpolatedStringHandler handler6,
        ref DefaultInterpolatedStringHandler handler7,
        ref string text9,
        ref int num,
        ref GH_ParamAccess access,
        ref DefaultInterpolatedStringHandler handler8,
        ref DefaultInterpolatedStringHandler handler9,
        ref string text10,
        ref int num2,
        ref DefaultInterpolatedStringHandler handler10,
        ref string text11,
        ref int index,
        ref List<string> list,
        ref List<string> list2,
        ref string[] parts,
        ref int partIndex,
        ref string part,
        ref string text12,
        ref string text13,
        ref string text14,
        ref ValueTuple<int, int> tuple,
        ref DefaultInterpolatedStringHandler handler11,
        ref string text15,
        ref string text16,
        ref XDocument xDocument,
        ref IEnumerator<string> enumerator,
        ref string key,
        ref string value,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string identifier,
        ref Exception ex3,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string text17,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo methodInfo,
        ref Exception ex4,
        CodeIDECSharpComponent component)
        {
            cancellationToken = default(CancellationToken);
            // Runs with no globals, no catch predicate and a default token, so the run cannot be
            // cancelled from this step.
            Task<ScriptState<object>> task = script.RunAsync(null, null, cancellationToken);
            // Result blocks the calling thread until the script finishes; a failure inside the
            // script surfaces here as an AggregateException.
            scriptState = task.Result;
            // The value is stored before the null test, so a null return still overwrites any
            // earlier value on the component.
            component.GetParamCustDatasetAlgorithm = scriptState.ReturnValue;
            // A null return value gives 1*2+406 = 408, and a non-null one gives 406.
            state = (component.GetParamCustDatasetAlgorithm == null ? 1 : 0) * 2 + 406;
        }

        /// <summary>
        /// One step of walking up a type's base chain from namedTypeSymbol3; the returned false is
        /// constant.
        /// </summary>
        static bool SetLengthToFirstNullThreadPoolWorkQueueThreadLocals(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref object obj,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode syntaxNode,
        ref MetadataReferenceProperties metadataReferenceProperties,
        ref SemanticModel semanticModel,
        ref INamedTypeSymbol namedTypeSymbol,
        ref bool isPresent,
        ref bool flag,
        ref List<ClassDeclarationSyntax>.Enumerator enumerator,
        ref ClassDeclarationSyntax classDeclarationSyntax,
        ref INamedTypeSymbol namedTypeSymbol2,
        ref INamedTypeSymbol namedTypeSymbol3,
        ref bool required,
        ref Exception ex2,
        ref string text,
        string input)
        {
            // Replaces the symbol with its BaseType, so each pass moves one level up the
            // hierarchy.
            INamedTypeSymbol namedTypeSymbol4 = namedTypeSymbol3.BaseType;
            namedTypeSymbol3 = namedTypeSymbol4;
            // A type that still has a base gives 1*-5+127 = 122 to test that base; reaching a
            // symbol whose BaseType is null, such as System.Object or an interface, gives 127 and
            // ends the walk.
            state = (namedTypeSymbol3 != null ? 1 : 0) * -5 + 127;
            return false;
        }

        /// <summary>
        /// Duplicate check of text against items, run before text is added.
        /// </summary>
        static List<string> GetVarDescKoreanEra(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref List<string> items,
        ref object obj,
        ref CancellationToken cancellationToken,
        ref XDocument xDocument,
        ref IEnumerator<KeyValuePair<string, string>> enumerator,
        ref KeyValuePair<string, string> keyValuePair,
        ref string key,
        ref string value,
        ref DefaultInterpolatedStringHandler handler,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string text,
        ref Exception ex2,
        string input,
        CodeIDECSharpComponent component)
        {
            // Text already present gives 1*2+107 = 109, and new text gives 107; List.Contains
            // scans the whole list with default string equality, which is ordinal and
            // case-sensitive.
            var next = (items.Contains(text) ? 1 : 0) * 2 + 107;
            state = next;
            return null;
        }

        /// <summary>
        /// Opens the file named by the enumerator's current element and prepares a loop over its
        /// lines.
        /// </summary>
        static string DateTimeResultRemUn(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner scanner,
        ref object obj,
        ref string text,
        ref HashSet<string> hashSet,
        ref List<string> list,
        ref List<string>.Enumerator enumerator,
        ref List<string> list2,
        ref List<string> list3,
        ref string[] array,
        ref int num,
        ref string text2,
        ref string text3,
        ref List<string>.Enumerator enumerator2,
        ref string text4,
        ref List<string> list4,
        ref List<string> list5,
        ref string text5,
        ref string text6,
        ref string text7,
        ref List<string> list6,
        string input)
        {
            // Reads the whole file into memory at once; a missing file or an unreadable path
            // throws here.
            string[] lines = File.ReadAllLines(enumerator.Current);
            List<string> firstList = new List<string>();
            // Two new lists replace whatever list2 and list3 held, so each file starts with empty
            // collections.
            list2 = firstList;
            List<string> secondList = new List<string>();
            list3 = secondList;
            array = lines;
            // num is reset to 0 as the index into the new lines array, and state 282 is set with
            // no condition.
            num = 0;
            state = 282;
            return null;
        }

        /// <summary>
        /// Sets the default access for a parameter that is being described.
        /// </summary>
        static List<DescriptorInformation> getEnforceLegacyJapaneseDateParsinggetItem(
        ref int state,
        ref int exitKind,
        ref int target,
        ref List<DescriptorInformation> descriptors,
        ref string text,
        ref string[] array,
        ref object obj,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode syntaxNode,
        ref MetadataReferenceProperties metadataReferenceProperties,
        ref SemanticModel semanticModel,
        ref MethodDeclarationSyntax methodDeclarationSyntax,
        ref Dictionary<string, string> dictionary,
        ref string text2,
        ref XDocument xDocument,
        ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
        ref ParameterSyntax parameterSyntax,
        ref SyntaxToken identifier,
        ref string key,
        ref ITypeSymbol itemTypeSymbol,
        ref GH_ParamAccess access,
        ref INamedTypeSymbol namedTypeSymbol,
        ref ImmutableArray<ITypeSymbol> typeArguments,
        ref bool flag,
        ref string text3,
        ref bool isReadOnly,
        ref bool isWriteOnly,
        CodeIDECSharpComponent component)
        {
            // Item access is the fallback; state 160 follows with no condition, and the null
            // return carries nothing.
            var param = GH_ParamAccess.item;
            access = param;
            state = 160;
            return null;
        }

        /// <summary>
        /// Reports exitKind 6 and target 445 and returns false, leaving state and every other ref
        /// argument untouched.
        /// </summary>
        static bool MethodReturnMessageWrapperNormalize(
        ref int state,
        ref int exitKind,
        ref int target,
        Exception ex,
        ref string text,
        ref object convertor,
        ref HashSet<string> hashSet,
        ref NameEnumeratorState enumeratorState,
        ref IEnumerator<string> enumerator,
        ref string item,
        ref string text2,
        ref bool current,
        CodeIDECSharpComponent component)
        {
            exitKind = 6;
            target = 445;
            return false;
        }
    }
}

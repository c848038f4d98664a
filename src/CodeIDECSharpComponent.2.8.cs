/*
 * Splits the work of a Grasshopper C# scripting component into small static steps, grouped by
 * prefix such as RunScript, CollectInputs, LoadReferences, CollectUsings, CreateFiles and
 * SaveSettings. The steps in one group take the same long list of locals by ref, plus the
 * component, so a value one step writes is what the next step reads. Most steps either test one
 * condition and write a new number into state, advance or dispose an enumerator, or set the
 * handler and target integers. Conditional steps map a test to 0 or 1 and then scale and offset
 * it, so one test yields two step numbers. Steps with a return type return the default value or
 * the list they were given, and their useful output is what they leave in the ref arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        /// Sets the handler and target pair for the script-running sequence and changes nothing
        /// else: handler ends at 6 and target at 389 whatever the other arguments hold. Its long
        /// ref list is the same one every RunScript step takes, so each working slot passes through
        /// untouched to the next step.
        /// </summary>
        private static void RunScriptEnterHandler(ref int state, ref int handler, ref int target, Exception caught, ref string message, ref Exception failure, ref object lockObject, ref bool sourceChanged, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> previousParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count4, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text18, ref Exception failure2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception failure3, CodeIDECSharpComponent component)
        {
            handler = 6;
            target = 389;
        }

        /// <summary>
        /// Branches on whether the file named by the current entry's Value exists on disk. The
        /// entry enumerator must already have been advanced with MoveNext, or Current holds no
        /// defined entry. The list returned is always null, and only state carries the outcome.
        /// </summary>
        private static List<string> LoadReferencesCheckFile(ref int state, ref int handler, ref int target, Exception caught, ref List<string> paths, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text1, ref string text2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text3, ref Exception failure, string sourcePath, CodeIDECSharpComponent component)
        {
            // Current yields the key/value pair by value, and storing it in entry through its ref
            // keeps it available to the later LoadReferences steps, such as the duplicate check.
            entry = entryEnumerator.Current;
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // and also when the caller lacks permission, so all of those take the missing-file
            // branch.
            if (File.Exists(entry.Value))
            {
                state = 0;
            }
            else
            {
                state = 1;
            }

            // An existing file gives 0 * 2 + 92 = 92 and a missing one gives 1 * 2 + 92 = 94, so
            // the two outcomes sit two step numbers apart.
            int next = state * 2 + 92;
            state = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Picks the next drawing step from the component's ServerProcessingRealProxy flag alone.
        /// The script slot and the preview arguments are not read here, and the bool returned is
        /// always false.
        /// </summary>
        private static bool DrawPreviewCheckScript(ref int state, ref int handler, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // True maps to 1 * 1 + 233 = 234 and false maps to 0 * 1 + 233 = 233.
            int next = (component.ServerProcessingRealProxy ? 1 : 0) * 1 + 233;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Opening step of input collection. It only resets handler to 0 and leaves the value
        /// arrays, both indices and the reflection slots as the caller passed them.
        /// </summary>
        private static void CollectInputsEnter(ref int state, ref int handler, ref int target, Exception caught, ref object lockObject, ref object[] values, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object value, ref Type itemType, ref object list, ref System.Reflection.MethodInfo getListMethod, ref object[] listArguments, ref System.Reflection.MethodInfo getItemMethod, ref object item, ref Type treeItemType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] outputValues, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameterList, ref int listIndex, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            handler = 0;
        }

        /// <summary>
        /// Branches on whether filePath, as already held in the shared locals, names an existing
        /// file. The directory and fileName arguments are not used in this step, so filePath has to
        /// be filled in before it runs.
        /// </summary>
        private static void CreateFilesCheckExisting(ref int state, ref int handler, ref int target, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string filePath, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string name, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text22, ref Guid id, ref string text23, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref string text24, ref string text25, ref string text26, string directory, string fileName, CodeIDECSharpComponent component)
        {
            // A null or empty filePath makes File.Exists return false, so it takes the same branch
            // as a missing file.
            if (File.Exists(filePath))
            {
                // Unlike the formula-based steps, both targets are written directly: 37 for an
                // existing file and 31 for a missing one.
                state = 37;
            }
            else
            {
                state = 31;
            }
        }

        /// <summary>
        /// Opening step of parameter parsing. It hands back the parameters list reference it was
        /// given, null included, and resets handler to 0. None of the syntax tree, semantic model,
        /// XML or enumerator slots are touched.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> ParseParametersEnter(ref int state, ref int handler, ref int target, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref string source, ref string[] lines, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> result = parameters;
            handler = 0;
            return result;
        }

        /// <summary>
        /// Classifies the parameter at the shared index by its Access value, separating item access
        /// from any other kind. index must lie between 0 and parameters.Count - 1, or the List
        /// indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void RunScriptCheckItemAccess(ref int state, ref int handler, ref int target, Exception caught, ref string message, ref Exception failure, ref object lockObject, ref bool sourceChanged, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> previousParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count4, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text18, ref Exception failure2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception failure3, CodeIDECSharpComponent component)
        {
            if (parameters[index].Access == GH_ParamAccess.item)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }

            // Item access yields 0 * 1 + 322 = 322, while list, tree or any other access yields 1
            // * 1 + 322 = 323.
            int next = state * 1 + 322;
            state = next;
        }

        /// <summary>
        /// Tests whether the path held in the component's ComEventsMethodNext property exists as a
        /// file. The reader and the compile-related slots are not read, and the returned bool is
        /// always false, so the outcome is only in state.
        /// </summary>
        private static bool ReadCheckSourceFile(ref int state, ref int handler, ref int target, Exception caught, ref object lockObject, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string source, ref bool result, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // File.Exists gives false for a null or empty path, so an unset property takes the
            // same branch as a missing file.
            if (File.Exists(component.ComEventsMethodNext))
            {
                state = 0;
            }
            else
            {
                state = 1;
            }
            // An existing file gives 0 * 1 + 404 = 404 and a missing one gives 405.
            int next = state * 1 + 404;
            state = next;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Reads the Access of the component's ANSICodePageNumDatesep entry at parameterIndex and
        /// turns the list test into a step number by arithmetic instead of a branch.
        /// </summary>
        private static void CollectInputsCheckListAccess(ref int state, ref int handler, ref int target, Exception caught, ref object lockObject, ref object[] values, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object value, ref Type itemType, ref object list, ref System.Reflection.MethodInfo getListMethod, ref object[] listArguments, ref System.Reflection.MethodInfo getItemMethod, ref object item, ref Type treeItemType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] outputValues, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameterList, ref int listIndex, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // For list access, (1 + -1) * -1 = 0 gives state 195. For item, tree or any other
            // access, (0 + -1) * -1 = 1 gives 196. parameterIndex must be a valid index into
            // ANSICodePageNumDatesep, or the indexing fails.
            int next = ((component.ANSICodePageNumDatesep[parameterIndex].Access == (GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 1 + 195;
            state = next;
        }

        /// <summary>
        /// Closing step of settings saving. It touches only the dispatch pair, setting handler to 4
        /// and target to 87. The path, the text slots and the entry enumerator pass through
        /// unchanged.
        /// </summary>
        private static void SaveSettingsLeave(ref int state, ref int handler, ref int target, Exception caught, ref string path, ref object lockObject, ref string text1, ref string text2, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text3, ref string text4, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            handler = 4;
            target = 87;
        }

        /// <summary>
        /// Opening step of the method lookup. It returns false and resets handler to 0 without
        /// inspecting type or methodName, so the method slot keeps whatever the caller stored
        /// there.
        /// </summary>
        private static bool FindMethodEnter(ref int state, ref int handler, ref int target, ref System.Reflection.MethodInfo method, Type type, string methodName)
        {
            bool result = false;
            handler = 0;
            return result;
        }

        /// <summary>
        /// Releases the class-declaration enumerator and moves handler to 2.
        /// List&lt;T&gt;.Enumerator is a struct passed here by ref, so Dispose acts on the caller's
        /// own enumerator rather than on a copy. The bool returned is always false.
        /// </summary>
        private static bool FindScriptClassDisposeEnumerator(ref int state, ref int handler, ref int target, Exception caught, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool result, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool matches, ref Exception failure, ref string message, string source)
        {
            classEnumerator.Dispose();
            handler = 2;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Reads one tree-shaped input through reflection, stores it, and advances to the next
        /// parameter. The element type comes from the helper call on the parameter's Type. A
        /// GH_Structure of that type is then created, and the IGH_DataAccess method chosen by the
        /// predicate is closed over the same type and invoked with the input index and the new
        /// structure.
        /// </summary>
        private static void CollectInputsReadTree(ref int state, ref int handler, ref int target, Exception caught, ref object lockObject, ref object[] values, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object value, ref Type itemType, ref object list, ref System.Reflection.MethodInfo getListMethod, ref object[] listArguments, ref System.Reflection.MethodInfo getItemMethod, ref object item, ref Type treeItemType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] outputValues, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameterList, ref int listIndex, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // parameterIndex selects the ANSICodePageNumDatesep entry, while inputIndex is the
            // position passed to the data access. They are distinct counters, and both are raised
            // by one below.
            Type resolvedType = GhostWriter.src.setFaultCodeSegmentState.InsertLineBreaksopDivision.DoesDefinitionMatchReferenceSystemConfigurationFile(component.ANSICodePageNumDatesep[parameterIndex].Type);
            treeItemType = resolvedType;
            // Activator.CreateInstance needs a public parameterless constructor on the closed
            // GH_Structure type. If the helper returns null, MakeGenericType throws
            // ArgumentNullException before any instance is made.
            object created = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[] { treeItemType }));
            tree = created;
            // FirstOrDefault returns the first public IGH_DataAccess method the predicate accepts,
            // in the order GetMethods reports them. If none matches, MakeGenericMethod runs on
            // null and throws NullReferenceException. A match that is not a generic method
            // definition makes MakeGenericMethod throw InvalidOperationException.
            System.Reflection.MethodInfo method = typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods()
        .FirstOrDefault(new Func<System.Reflection.MethodInfo, bool>(RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.NestedAssemblyTokenRestrictedSids))
        .MakeGenericMethod(treeItemType);
            getTreeMethod = method;
            // The structure is placed in slot 1 of the argument array so the invoked method can
            // fill it or replace it in that slot.
            object[] arguments = new object[] { inputIndex, tree };
            treeArguments = arguments;
            // The call's result is cast to bool and discarded, and a non-bool return would make
            // the cast throw InvalidCastException. An exception raised inside the called method
            // surfaces here as TargetInvocationException.
            _ = (bool)getTreeMethod.Invoke(dataAccess, treeArguments);
            // The value is taken from treeArguments[1] rather than from tree because reflection
            // copies out and ref parameters back into the argument array, so this slot holds
            // whatever the call left there.
            inputValues[inputIndex] = treeArguments[1];
            // Both counters step by one for each tree input, so after reading the input at
            // position 2 they both point at 3.
            int nextInput = inputIndex + 1;
            inputIndex = nextInput;
            int nextParameter = parameterIndex + 1;
            parameterIndex = nextParameter;
            // While parameters remain, the state becomes 1 * -12 + 201 = 189. Once parameterIndex
            // reaches the count it becomes 201. With 3 entries, for example, parameterIndex 2
            // gives 189 and parameterIndex 3 gives 201.
            int next = (parameterIndex < component.ANSICodePageNumDatesep.Count ? 1 : 0) * -12 + 201;
            state = next;
        }

        /// <summary>
        /// Advances the line enumerator of the using-collection pass and records whether a line was
        /// obtained. The enumerator is a List&lt;string&gt;.Enumerator struct passed by ref, so the
        /// advance persists in the caller. If the list was modified after the enumerator was
        /// created, MoveNext throws InvalidOperationException.
        /// </summary>
        private static string CollectUsingsNextLine(ref int state, ref int handler, ref int target, Exception caught, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody settings, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> list1, ref List<string> list2, ref string text1, ref string text2, ref string text3, ref List<string> list3, string source)
        {
            // A fetched line gives 1 * -2 + 291 = 289 and an exhausted enumerator gives 291. The
            // string returned is always null.
            int next = (lineEnumerator.MoveNext() ? 1 : 0) * -2 + 291;
            state = next;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Opening step of using collection. It sets handler to 3 and target to 275 and returns
        /// null, leaving source, settings and the line lists unread.
        /// </summary>
        private static string CollectUsingsEnter(ref int state, ref int handler, ref int target, Exception caught, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody settings, ref object lockObject, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> list1, ref List<string> list2, ref string text1, ref string text2, ref string text3, ref List<string> list3, string source)
        {
            handler = 3;
            target = 275;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Branches on whether paths already holds the current entry's Value.
        /// List&lt;string&gt;.Contains uses default string equality, which is ordinal and
        /// case-sensitive, so paths differing only in letter case count as different. paths must
        /// not be null here.
        /// </summary>
        private static List<string> LoadReferencesCheckKnown(ref int state, ref int handler, ref int target, Exception caught, ref List<string> paths, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text1, ref string text2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text3, ref Exception failure, string sourcePath, CodeIDECSharpComponent component)
        {
            // Contains scans the list linearly, so each check costs time in proportion to
            // paths.Count. A path already present leads to state 113 and a new one leads to 93,
            // and the returned list is null either way.
            if (paths.Contains(entry.Value))
            {
                state = 113;
            }
            else
            {
                state = 93;
            }
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Disposes the entry enumerator and sets handler to 3. IEnumerator&lt;T&gt; is an
        /// interface, so Dispose runs on the enumerator object shared with the other LoadReferences
        /// steps. A null enumerator here would throw NullReferenceException.
        /// </summary>
        private static List<string> LoadReferencesDisposeEnumerator(ref int state, ref int handler, ref int target, Exception caught, ref List<string> paths, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text1, ref string text2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text3, ref Exception failure, string sourcePath, CodeIDECSharpComponent component)
        {
            entryEnumerator.Dispose();
            handler = 3;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Leaving step of the script run. It only sets handler to 3, so state, target and every
        /// working slot stay as the previous step left them.
        /// </summary>
        private static void RunScriptLeave(ref int state, ref int handler, ref int target, Exception caught, ref string message, ref Exception failure, ref object lockObject, ref bool sourceChanged, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> previousParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count4, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text18, ref Exception failure2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception failure3, CodeIDECSharpComponent component)
        {
            handler = 3;
        }

        /// <summary>
        /// Opening step of settings saving. It resets handler to 0 and leaves path, the text slots
        /// and the entry enumerator unread.
        /// </summary>
        private static void SaveSettingsEnter(ref int state, ref int handler, ref int target, Exception caught, ref string path, ref object lockObject, ref string text1, ref string text2, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text3, ref string text4, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            handler = 0;
        }

        /// <summary>
        /// Reads the Access of the parameterList entry at listIndex, keeps it in the shared access
        /// slot for later steps, and branches on item access. Unlike the other collecting steps, it
        /// uses parameterList and listIndex rather than the component's list and parameterIndex.
        /// </summary>
        private static void CollectInputsCheckItemAccess(ref int state, ref int handler, ref int target, Exception caught, ref object lockObject, ref object[] values, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object value, ref Type itemType, ref object list, ref System.Reflection.MethodInfo getListMethod, ref object[] listArguments, ref System.Reflection.MethodInfo getItemMethod, ref object item, ref Type treeItemType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] outputValues, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameterList, ref int listIndex, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // parameterList must be set and listIndex must be in range, or the List indexer throws
            // ArgumentOutOfRangeException.
            GH_ParamAccess currentAccess = parameterList[listIndex].Access;
            access = currentAccess;
            if (access == (GH_ParamAccess.item))
            {
                state = 0;
            }
            else
            {
                state = 1;
            }

            // Item access yields 0 * 1 + 209 = 209 and any other access yields 210.
            int next = state * 1 + 209;
            state = next;
        }

        /// <summary>
        /// Same shape as FindMethodEnter but for the generic lookup. It always returns false,
        /// resets handler to 0, and does not read type or methodName.
        /// </summary>
        private static bool FindGenericMethodEnter(ref int state, ref int handler, ref int target, ref System.Reflection.MethodInfo method, Type type, string methodName)
        {
            bool result = false;
            handler = 0;
            return result;
        }

        /// <summary>
        /// Tests whether name is empty. It first replaces lockObject with a new zero-length char
        /// array, so whatever object that slot held before is no longer reachable through it.
        /// </summary>
        private static void CreateFilesCheckEmptyName(ref int state, ref int handler, ref int target, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string filePath, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string name, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text22, ref Guid id, ref string text23, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref string text24, ref string text25, ref string text26, string directory, string fileName, CodeIDECSharpComponent component)
        {
            object emptyChars = new char[0];
            lockObject = emptyChars;
            // String == compares contents, so the freshly built empty string matches only an empty
            // name. An empty name leads to 35, while a null or non-empty name leads to 33.
            if (name == new string(new char[0]))
            {
                state = 35;
            }
            else
            {
                state = 33;
            }
        }

        /// <summary>
        /// Compares the component's InterfaceMappingProcessingExclusiveTask and
        /// StartEventAsyncVoidMethodBuilder strings and stores in sourceChanged whether they
        /// differ, so later RunScript steps can read it.
        /// </summary>
        private static void RunScriptCheckSourceChanged(ref int state, ref int handler, ref int target, Exception caught, ref string message, ref Exception failure, ref object lockObject, ref bool sourceChanged, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> previousParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count4, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text18, ref Exception failure2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text19, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception failure3, CodeIDECSharpComponent component)
        {
            bool alwaysContinue = true;
            // The ordinal comparison is case- and culture-sensitive, character by character. Two
            // null strings count as equal, and null against any non-null string counts as a
            // change.
            sourceChanged = !string.Equals(component.InterfaceMappingProcessingExclusiveTask, component.StartEventAsyncVoidMethodBuilder, StringComparison.Ordinal);
            // Because alwaysContinue is true, the condition holds whatever sourceChanged is, so
            // state is set to 0 and the formula gives 0 * 94 + 302 = 302. The other branch would
            // give 1 * 94 + 302 = 396.
            if (alwaysContinue | sourceChanged)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }
            int next = state * 94 + 302;
            state = next;
        }

        /// <summary>
        /// Branches on whether the ANSICodePageNumDatesep entry at parameterIndex is flagged
        /// IsOutput.
        /// </summary>
        private static void CollectInputsCheckOutput(ref int state, ref int handler, ref int target, Exception caught, ref object lockObject, ref object[] values, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object value, ref Type itemType, ref object list, ref System.Reflection.MethodInfo getListMethod, ref object[] listArguments, ref System.Reflection.MethodInfo getItemMethod, ref object item, ref Type treeItemType, ref object tree, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] outputValues, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameterList, ref int listIndex, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // An output entry gives 1 * 9 + 190 = 199 and an input entry gives 190. parameterIndex
            // must be below the list's count, or the indexing fails.
            int next = (component.ANSICodePageNumDatesep[parameterIndex].IsOutput ? 1 : 0) * 9 + 190;
            state = next;
        }
    }
}

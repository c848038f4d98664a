/*
 * Individual steps of a state machine that drives the C# script component. Each private static
 * method gets the machine's working variables by reference, does one small step, and then either
 * writes the number of the next step into state or sets exitCode (some of them also set
 * resumeState). The steps filter the component's parameter list into separate lists and allocate
 * arrays sized from them. They also test loop indexes and enumerators against their collections,
 * read one Grasshopper input, look up the declared Roslyn symbol of a class, and use reflection to
 * find a method that takes IGH_PreviewArgs. Values pass between steps only through the ref
 * variables, so a step that starts a loop has to run before the steps that test or advance it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using GhostWriter;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Prepares for a pass over the component's parameters. It splits
        /// WriteAllTextTupleElementNamesAttribute into two filtered lists and allocates one object
        /// array for each list. It resets both counters and then moves to step 190. The filtered
        /// lists are locals, so later steps see only the array lengths and not the lists
        /// themselves.
        /// </summary>
        private static void StringToHGlobalAutoAllClipboard(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref object compiledScript, ref object[] methodInfo, ref object[] array7, ref int i, ref int inputIndex, ref object globals, ref Type globalsType, ref object compiled, ref MethodInfo method, ref object[] userMessages, ref MethodInfo methodInfo2, ref object scriptState, ref Type type, ref object value2, ref MethodInfo methodInfo3, ref object[] arguments, ref object[] results, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent studioCSharpComponent, IGH_DataAccess dataAccess)
        {
            // Where with ToList produces a new list in the original order, so the arrays below are
            // sized from a snapshot taken at this moment.
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> collection = ((IEnumerable<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>)studioCSharpComponent.WriteAllTextTupleElementNamesAttribute).Where(InvalidTimeZoneExceptionNoCodeDownload.MinValueSecureStringToGlobalAllocAnsi.RemotingProfilerEventGetUInt).ToList();
            // This is a second, independent filter over the same source list; an item can appear
            // in both results, in one, or in neither, depending on the two predicates.
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list2 = ((IEnumerable<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>)studioCSharpComponent.WriteAllTextTupleElementNamesAttribute).Where(InvalidTimeZoneExceptionNoCodeDownload.MinValueSecureStringToGlobalAllocAnsi.EncoderExceptionFallbackBufferSafeTopLevelWindows).ToList();
            // The array is sized to the second filtered list, so for example three matches give
            // slots 0 to 2; an empty match gives a zero-length array.
            methodInfo = new object[list2.Count];
            // This array is sized to the first filtered list rather than the second, so the two
            // arrays can differ in length.
            array7 = new object[collection.Count];
            // Both counters start at zero so the loops that follow begin at the first slot of
            // their arrays.
            i = 0;
            inputIndex = 0;
            // Step 190 continues with the counters and arrays set here.
            state = 190;
        }

        /// <summary>
        /// Starts a pass over the component's parameters. It stores two FindAll subsets in list and
        /// list2, sets text to an empty string and opens an enumerator over list. Then it hands
        /// control to step 294.
        /// </summary>
        private static void IsNewCapturesetFlags(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref string content, ref Exception ex2, ref object value, ref bool producesCode, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list2, ref string text, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentItem, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherItem, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num14, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num15, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num17, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num18, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<(string, string)> enumerator3, ref (string, string) tuple, ref string text19, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent studioCSharpComponent)
        {
            // FindAll returns a new List, so later changes to these subsets do not change
            // WriteAllTextTupleElementNamesAttribute, and the reverse holds too.
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> varLineWriteA = studioCSharpComponent.WriteAllTextTupleElementNamesAttribute.FindAll(InvalidTimeZoneExceptionNoCodeDownload.MinValueSecureStringToGlobalAllocAnsi.NotHandledEndOfStreamException);
            list = varLineWriteA;
            // The second subset is kept in list2. The loop test in GetNextArgObjectWithMapAssemId
            // compares its index against the Count of this list.
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> windowIdList = studioCSharpComponent.WriteAllTextTupleElementNamesAttribute.FindAll(InvalidTimeZoneExceptionNoCodeDownload.MinValueSecureStringToGlobalAllocAnsi.ResourceManagerNeutralResourcesNotFoundgetActivator);
            list2 = windowIdList;
            // The zero-length char array is also kept in value, so that variable ends up holding
            // the array and not the string.
            char[] array2 = new char[0];
            value = array2;
            // new string over a zero-length array gives a string of length zero, which is the
            // starting value for text before anything is appended.
            string emptyText = new string(array2);
            text = emptyText;
            // List<T>.Enumerator is a struct. Keeping it in the ref parameter means that later
            // MoveNext calls advance this one instance; copying it into a local would make the
            // loop lose its position.
            List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator listEnumerator = list.GetEnumerator();
            enumerator = listEnumerator;
            // Step 294 begins with the enumerator placed before the first item, so MoveNext has to
            // be called before Current is read.
            state = 294;
        }

        /// <summary>
        /// Loop test over list2 that uses outputIndex as the cursor.
        /// </summary>
        private static void GetNextArgObjectWithMapAssemId(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref string content, ref Exception ex2, ref object value, ref bool producesCode, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list2, ref string text, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentItem, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherItem, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num14, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num15, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int outputIndex, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num17, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num18, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<(string, string)> enumerator3, ref (string, string) tuple, ref string text19, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent studioCSharpComponent)
        {
            // With three items in list2, indexes 0, 1 and 2 go to step 333 (loop body) and index 3
            // goes to step 335 (after the loop); an empty list2 goes straight to 335.
            state = ((outputIndex < list2.Count) ? 333 : 335);
        }

        /// <summary>
        /// Looks up, by reflection, a public instance method on type whose name is text and which
        /// takes exactly one IGH_PreviewArgs argument.
        /// </summary>
        private static bool WindowClassEntryFieldIdObjectEqualityComparer(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo methodInfo, Type type, string text)
        {
            // The exact parameter list means that overloads with any other signature, and static
            // or non-public methods, are not matched and give null.
            MethodInfo method = type.GetMethod(text, BindingFlags.Instance | BindingFlags.Public, null, new Type[1] { typeof(IGH_PreviewArgs) }, null);
            methodInfo = method;
            // The result of the lookup is stored in methodInfo so that the chosen next step can
            // use it.
            int isMissing = ((methodInfo == null) ? 1 : 0);
            // Not found gives 1*2+229 = 231, and found gives 0*2+229 = 229.
            state = isMissing * 2 + 229;
            // The bool result carries no meaning here; callers find out the outcome through state
            // and methodInfo.
            return default(bool);
        }

        /// <summary>
        /// One turn of a foreach over a string list, which advances enumerator and picks the next
        /// step.
        /// </summary>
        private static string InvalidPathCharsInternalAssemblyBuilder(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref NotFiniteNumberExceptionsetLastAccessTimeUtc notFiniteNumberExceptionsetLastAccessTimeUtc, ref object scriptPath, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int index, ref string text2, ref string fileName, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string monoLibraryDirectory)
        {
            // MoveNext returning true gives 1*-16+268 = 252 (handle the current item); false gives
            // 268 (the list is finished).
            int nextState = (enumerator.MoveNext() ? 1 : 0) * -16 + 268;
            state = nextState;
            return default(string);
        }

        /// <summary>
        /// Ends the step with a false result and exitCode set to 0. It leaves state, resumeState
        /// and codeScript unchanged.
        /// </summary>
        private static bool GetDomainIDUseStdAsciiRules(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEScriptBase codeScript, CodeIDECSharpComponent studioCSharpComponent, IGH_PreviewArgs studioPreviewArgs)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Resets text accumulation for the input pass and sets inputIndex back to zero before
        /// control moves to step 331.
        /// </summary>
        private static void LunisolarCalendarUserDirectories(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref string content, ref Exception ex2, ref object value, ref bool producesCode, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list2, ref string text, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentItem, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherItem, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num14, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string inputText, ref int inputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num17, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num18, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<(string, string)> enumerator3, ref (string, string) tuple, ref string text19, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent studioCSharpComponent)
        {
            // As in the other setup steps, value ends up holding the zero-length char array, and
            // inputText holds the string of length zero built from it.
            char[] array2 = new char[0];
            value = array2;
            string emptyText = new string(array2);
            inputText = emptyText;
            // Setting the index to zero means that step 331 starts counting from the first input.
            int startIndex = 0;
            inputIndex = startIndex;
            state = 331;
        }

        /// <summary>
        /// Checks whether localName is empty and branches on the result.
        /// </summary>
        private static List<string> HaveDateStringBuffer(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref List<string> namespaces, ref object text, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> keyValuePair, ref string localName, ref string code, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<(string, string)> enumerator, ref (string, string) keyValue, ref string mapping, ref Exception ex2, string namespaceUri, CodeIDECSharpComponent studioCSharpComponent)
        {
            // localName is copied before the comparison, so the check uses the value it had when
            // this step began.
            string name = localName;
            char[] array = new char[0];
            text = array;
            // string == compares by value, so only a string of length zero counts as empty; a null
            // localName is not equal to it and takes the non-empty branch.
            int isEmpty = ((name == new string(array)) ? 1 : 0);
            // Empty gives 1*4+98 = 102, and any other name, null included, gives 98.
            state = isEmpty * 4 + 98;
            // The List<string> result is always null here; the step works only through state and
            // the ref variables.
            return default(List<string>);
        }

        /// <summary>
        /// For the class declaration at the enumerator's current position, gets its declared symbol
        /// from the semantic model and branches on whether one was found.
        /// </summary>
        private static bool InterfaceEmail(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref object result, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol baseSymbol, ref bool flag2, ref Exception ex2, ref string text, string csharpClassName)
        {
            // Current is only valid after MoveNext has returned true, so a step that tests the
            // enumerator must run before this one.
            ClassDeclarationSyntax current = enumerator.Current;
            classDeclaration = current;
            // A default token means that the symbol lookup below cannot be cancelled.
            cancellationToken = default(CancellationToken);
            // GetDeclaredSymbol resolves the syntax node to its INamedTypeSymbol in the semantic
            // model; the result is stored in declaredSymbol for the steps that follow.
            INamedTypeSymbol symbol = semanticModel.GetDeclaredSymbol(classDeclaration, cancellationToken);
            declaredSymbol = symbol;
            // No symbol gives 1*11+126 = 137, and a resolved symbol gives 126.
            int value = ((declaredSymbol == null) ? 1 : 0) * 11 + 126;
            state = value;
            return default(bool);
        }

        /// <summary>
        /// Restores the component's dependencies, raises a flag on the component and ends with
        /// exitCode 0. None of the many ref string parameters is used.
        /// </summary>
        private static void ClaimsIdentityIntPtrType(ref int state, ref int exitCode, ref int resumeState, ref object value, ref string content, ref string prefix, ref string suffix, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text17, ref Guid guid, ref string text18, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref string text19, ref string text20, ref string guidValue, string text21, string text22, CodeIDECSharpComponent studioCSharpComponent)
        {
            // If RestoreDependencies throws, the line after it does not run, so the flag is set
            // only after the restore has finished.
            studioCSharpComponent.RestoreDependencies();
            // This flag stays true on the component once it is set, and this step does not clear
            // it.
            studioCSharpComponent.ErrorLevelgetSerializationFormatter = true;
            exitCode = 0;
        }

        /// <summary>
        /// Passes control on to step 330 without touching any other variable.
        /// </summary>
        private static void GetComponentManifestDSASignatureDeformatter(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref string content, ref Exception ex2, ref object value, ref bool producesCode, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list2, ref string text, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentItem, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherItem, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num14, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text8, ref int num15, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string text9, ref int num16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string text10, ref int num17, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num18, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string text15, ref string text16, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text17, ref string text18, ref IEnumerator<(string, string)> enumerator3, ref (string, string) tuple, ref string text19, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string text20, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent studioCSharpComponent)
        {
            state = 330;
        }

        /// <summary>
        /// Sets exitCode 4 and stores 283 in resumeState. It does not write state; whatever handles
        /// exitCode 4 is left to pick up resumeState.
        /// </summary>
        private static string ToFileTimeUtcDictionaryEnumeratorByKeys(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref NotFiniteNumberExceptionsetLastAccessTimeUtc notFiniteNumberExceptionsetLastAccessTimeUtc, ref object scriptPath, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int index, ref string text2, ref string fileName, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string monoLibraryDirectory)
        {
            // The exit code is written first and the resume point second. Both are plain
            // assignments, so their order does not change the result.
            exitCode = 4;
            resumeState = 283;
            return default(string);
        }

        /// <summary>
        /// Loop test over list that uses paramIndex as the cursor.
        /// </summary>
        private static void autoFlushMemberAccessMask(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref object value, ref object[] methodInfo, ref object[] array7, ref int i, ref int inputIndex, ref object globals, ref Type globalsType, ref object compiled, ref MethodInfo method, ref object[] userMessages, ref MethodInfo methodInfo2, ref object scriptState, ref Type type, ref object value2, ref MethodInfo methodInfo3, ref object[] arguments, ref object[] results, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent studioCSharpComponent, IGH_DataAccess dataAccess)
        {
            // An index within range gives 1*-8+206 = 198 (loop body), and paramIndex equal to or
            // past Count gives 206.
            state = ((paramIndex < list.Count) ? 1 : 0) * -8 + 206;
        }

        /// <summary>
        /// Checks that a Type was supplied before any reflection on it.
        /// </summary>
        private static bool SetLastAccessTimeUtcTicks(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo methodInfo, Type type, string text)
        {
            // A non-null type gives 1*1+233 = 234 and null gives 233, so the GetMethod lookup in
            // the other step is reached only with a real type.
            int hasType = ((type != null) ? 1 : 0);
            state = hasType * 1 + 233;
            return default(bool);
        }

        /// <summary>
        /// Ends with a false result and exitCode 0, and leaves boundingBox, codeScript and state
        /// unchanged.
        /// </summary>
        private static bool EnterpriseServicesHelpergetUIContext(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEScriptBase codeScript, ref BoundingBox boundingBox, CodeIDECSharpComponent studioCSharpComponent)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Loop test over array that uses index as the cursor.
        /// </summary>
        private static string getPrioritygetInnerException(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref NotFiniteNumberExceptionsetLastAccessTimeUtc notFiniteNumberExceptionsetLastAccessTimeUtc, ref object scriptPath, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int index, ref string text2, ref string fileName, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string monoLibraryDirectory)
        {
            // For a two-element array, index 0 or 1 gives 1*-6+259 = 253 (loop body), and index 2
            // gives 259 (after the loop). A null array throws at the Length access.
            int nextState = ((index < array.Length) ? 1 : 0) * -6 + 259;
            state = nextState;
            return default(string);
        }

        /// <summary>
        /// Sets exitCode 4 and resume point 265. state is left unchanged, just as in
        /// ToFileTimeUtcDictionaryEnumeratorByKeys.
        /// </summary>
        private static string EmailCriticalHandleZeroOrMinusOneIsInvalid(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref NotFiniteNumberExceptionsetLastAccessTimeUtc notFiniteNumberExceptionsetLastAccessTimeUtc, ref object scriptPath, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int index, ref string text2, ref string fileName, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string monoLibraryDirectory)
        {
            exitCode = 4;
            resumeState = 265;
            return default(string);
        }

        /// <summary>
        /// Reads the input at inputIndex from dataAccess and branches on whether the value is a
        /// Grasshopper goo wrapper.
        /// </summary>
        private static void TimerQueuesetDiscretionaryAcl(ref int state, ref int exitCode, ref int resumeState, Exception ex, ref object value, ref object[] methodInfo, ref object[] array7, ref int i, ref int inputIndex, ref object globals, ref Type globalsType, ref object compiled, ref MethodInfo method, ref object[] userMessages, ref MethodInfo methodInfo2, ref object scriptState, ref Type type, ref object value2, ref MethodInfo methodInfo3, ref object[] arguments, ref object[] results, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> list, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent studioCSharpComponent, IGH_DataAccess dataAccess)
        {
            // Clearing globals first means that, if GetData does not assign it, the value from an
            // earlier input is not tested again.
            globals = null;
            // The bool that GetData returns is ignored; success or failure shows only through what
            // globals holds afterwards.
            dataAccess.GetData<object>(inputIndex, ref globals);
            // A null value is not IGH_Goo, so an empty input takes the same branch as an unwrapped
            // object.
            int isNotGoo = ((globals is IGH_Goo) ? 0 : 1);
            // A goo value gives 0*1+182 = 182, and anything else, null included, gives 183.
            state = isNotGoo * 1 + 182;
        }
    }
}

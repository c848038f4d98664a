/*
 * Holds single steps of a state machine that drives a Grasshopper C# script component. Each static
 * method takes the machine's working variables by reference, does one small piece of work, such as
 * advancing an enumerator, testing a value or resetting a field, and then writes state, nextState
 * or returnState so the caller knows where to go next. Steps with the same signature share one set
 * of variables, and the groups cover Roslyn syntax analysis, extracting parameters from a method
 * declaration, walking an XML document, key/value entries tied to file paths, and script
 * compilation and output handling. Enumerators, indices and flags persist only because the caller
 * passes the same variables to every step of a group, so they must not be copied between steps.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using ScopeParameter = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets found to true and then branches on it, so this step always routes the machine to
        /// step 131. The false return value carries no result; the outcome is the state written
        /// here and the found flag left behind for later steps.
        /// </summary>
        static bool CurrentPrincipalDispatchWrapper(ref int state, ref int nextState, ref int returnState, Exception exception, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool result, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol symbol, ref bool isDerived, ref Exception error, ref string text, string code)
        {
            found = true;
            // Step 131 is the found branch and step 132 the not-found branch. found is assigned
            // just above, so only 131 is chosen from here.
            state = found ? 131 : 132;
            return false;
        }

        /// <summary>
        /// Loop test for a string enumerator in the name-collecting group. MoveNext returning true
        /// selects 437, the body that reads the next name. False means the sequence is exhausted
        /// and selects 441, the exit.
        /// </summary>
        static bool getInArgCountAvailableFreeSpace(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text, ref object boxed, ref HashSet<string> names, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem entry, ref IEnumerator<string> nameEnumerator, ref string name, ref string otherText, ref bool flag, CodeIDECSharpComponent component)
        {
            // name and otherText are only meaningful after this step has chosen 437. Reading
            // nameEnumerator.Current after MoveNext returns false gives no valid element.
            state = nameEnumerator.MoveNext() ? 437 : 441;
            return false;
        }

        /// <summary>
        /// Starts the walk over a method declaration's parameters. It clears the component's text
        /// field to an empty string, takes the declaration's parameter list, creates its
        /// enumerator, and continues at step 164. The enumerator is positioned before the first
        /// parameter, so step 164 must call MoveNext before reading Current. The null return is a
        /// placeholder, and the collected parameters are built up in scopeParameters by reference.
        /// </summary>
        static List<ScopeParameter> GetSexagenaryYearDESCKINDTYPECOMP(ref int state, ref int nextState, ref int returnState, ref List<ScopeParameter> scopeParameters, ref string text, ref string[] lines, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> types, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string description, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // A zero-length char array produces the empty string. boxed keeps a reference to that
            // same array, as in the other reset steps.
            char[] empty = new char[0];
            boxed = empty;
            component.DiscretionaryAclToArray = new string(empty);
            // method must already be assigned by an earlier step. If it were null, reading
            // ParameterList would throw NullReferenceException at this point.
            parameters = method.ParameterList.Parameters;
            // SeparatedSyntaxList<T>.Enumerator is a struct, so its position lives in the ref
            // variable. Copying it into a local and advancing the copy would leave the shared
            // enumerator unmoved, and the next step would restart from the beginning.
            parameterEnumerator = parameters.GetEnumerator();
            state = 164;
            return null;
        }

        /// <summary>
        /// Part of the XML walk. It checks whether the non-generic node enumerator also implements
        /// IDisposable, the same test a foreach makes in its cleanup. Step 491 disposes it, and
        /// step 492 skips disposal when it does not implement IDisposable.
        /// </summary>
        static void IsPrefixSelfAffectingThreading(ref int state, ref int nextState, ref int returnState, Exception exception, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string path, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string text5, ref Exception error, CodeIDECSharpComponent component)
        {
            // The as-cast yields null instead of throwing when the enumerator is not disposable,
            // which lets the next line choose between the two steps.
            disposable = nodeEnumerator as IDisposable;
            state = disposable != null ? 491 : 492;
        }

        /// <summary>
        /// Checks the current entry's path on disk. An existing file leads to step 70 and a missing
        /// one to step 56.
        /// </summary>
        static void CryptoKeySecurityIsMarshalByRef(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text, ref object boxed, ref string text2, ref string text3, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string key, ref string value, ref string text4, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null, empty, malformed or inaccessible path rather
            // than throwing, so all of those take step 56 as if the file were missing.
            state = File.Exists(path) ? 70 : 56;
        }

        /// <summary>
        /// Advances the line index in the script-generation group. Step 368 handles
        /// lines[lineIndex], and step 375 leaves the loop once every line has been visited.
        /// </summary>
        static void TraceFormatPEFileEvidenceFactory(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text1, ref Exception error1, ref object boxed, ref bool flag, ref List<ScopeParameter> parameters, ref List<ScopeParameter> outputs, ref string text2, ref List<ScopeParameter>.Enumerator parameterEnumerator, ref ScopeParameter parameter, ref ScopeParameter currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text8, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text9, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text10, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string defaultText, ref int outputIndex, ref List<string> names1, ref List<string> names2, ref string[] lines, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // The increment comes before the bound check, so the body is never entered with
            // lineIndex equal to lines.Length. For example, with 3 lines and lineIndex at 2, the
            // index becomes 3, the test 3 < 3 fails, and the machine goes to 375.
            lineIndex++;
            state = lineIndex < lines.Length ? 368 : 375;
        }

        /// <summary>
        /// Only records handoff code 1 in nextState and leaves state untouched. The caller that
        /// reads nextState decides what follows.
        /// </summary>
        static void NativeVersionInfoAddAccess(ref int state, ref int nextState, ref int returnState, Exception exception, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string path, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string text5, ref Exception error, CodeIDECSharpComponent component)
        {
            nextState = 1;
        }

        /// <summary>
        /// Sets nextState to 5 and returnState to 103 without choosing a new state. The null return
        /// is not the result list; any results are held in the results variable passed by
        /// reference.
        /// </summary>
        static List<string> DisallowBindingRedirectsSHAManaged(ref int state, ref int nextState, ref int returnState, Exception exception, ref List<string> results, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // nextState and returnState are written together, so the caller can use the pending
            // code now and resume at 103 afterwards.
            nextState = 5;
            returnState = 103;
            return null;
        }

        /// <summary>
        /// Unconditional jump to step 91 with nothing else changed. The null return is only a
        /// placeholder.
        /// </summary>
        static List<string> RetGetExecutingAssembly(ref int state, ref int nextState, ref int returnState, Exception exception, ref List<string> results, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            state = 91;
            return null;
        }

        /// <summary>
        /// One pass of copying names from a list into a HashSet. It reads the current name, adds it
        /// to the set, then advances. Because HashSet.Add ignores a value that is already present,
        /// the input "a", "b", "a" leaves the set as {a, b} and the duplicate causes no error.
        /// </summary>
        static string MulticastDelegateFImmediateBind(ref int state, ref int nextState, ref int returnState, Exception exception, ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner scanner, ref object boxed, ref string text, ref HashSet<string> names, ref List<string> list1, ref List<string>.Enumerator nameEnumerator, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int count, ref string text1, ref string text2, ref List<string>.Enumerator otherEnumerator, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string name, ref List<string> list6, string source)
        {
            // This step reads Current before calling MoveNext, so it must only be entered after an
            // earlier MoveNext on nameEnumerator returned true. Otherwise Current is not a valid
            // element.
            name = nameEnumerator.Current;
            names.Add(name);
            // Advancing after the add gives the loop a do-while shape. Step 303 repeats this step
            // for the next name, and step 305 exits once the list is used up.
            state = nameEnumerator.MoveNext() ? 303 : 305;
            return null;
        }

        /// <summary>
        /// Loop test for the List&lt;ScopeParameter&gt; enumerator. Step 325 handles the parameter
        /// now at Current, and step 327 leaves the loop. List&lt;T&gt;.Enumerator is a struct, so
        /// its position survives between steps only through this ref variable. It throws
        /// InvalidOperationException if the list was changed since enumeration began.
        /// </summary>
        static void FrameworkDisplayNameHebrewToken(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text1, ref Exception error1, ref object boxed, ref bool flag, ref List<ScopeParameter> parameters, ref List<ScopeParameter> outputs, ref string text2, ref List<ScopeParameter>.Enumerator parameterEnumerator, ref ScopeParameter parameter, ref ScopeParameter currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text8, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text9, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text10, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string defaultText, ref int outputIndex, ref List<string> names1, ref List<string> names2, ref string[] lines, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            state = parameterEnumerator.MoveNext() ? 325 : 327;
        }

        /// <summary>
        /// Branches on whether the component field is still unset. A null value leads to step 167
        /// and any other value to step 168. The step sits in the group that rebuilds the
        /// component's IGH_Param inputs and outputs.
        /// </summary>
        static void FHiddenStrict(ref int state, ref int nextState, ref int returnState, ref List<ScopeParameter> inputs, ref List<ScopeParameter> outputs, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param input, ref object boxed, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param output, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            state = component.ConnectorPunctuationReflectionOnlyLoad == null ? 167 : 168;
        }

        /// <summary>
        /// Loop test for the key/value entry enumerator. Step 53 handles the next entry, and step
        /// 71 exits when no entries remain. entry, key and value are meaningful only after this
        /// step has chosen 53.
        /// </summary>
        static void wsQueuesPopulateObjectMembers(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text, ref object boxed, ref string text2, ref string text3, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string key, ref string value, ref string text4, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = entryEnumerator.MoveNext() ? 53 : 71;
        }

        /// <summary>
        /// Chooses code generation by the access kind of parameters[index]. Item access goes to
        /// 336, while list and tree access both go to 337. index must lie from 0 to Count - 1,
        /// because the List indexer throws ArgumentOutOfRangeException otherwise.
        /// </summary>
        static void ICollectionCompilerGlobalScopeAttribute(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text1, ref Exception error1, ref object boxed, ref bool flag, ref List<ScopeParameter> parameters, ref List<ScopeParameter> outputs, ref string text2, ref List<ScopeParameter>.Enumerator parameterEnumerator, ref ScopeParameter parameter, ref ScopeParameter currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text8, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text9, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text10, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string defaultText, ref int outputIndex, ref List<string> names1, ref List<string> names2, ref string[] lines, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            state = parameters[index].Access == GH_ParamAccess.item ? 336 : 337;
        }

        /// <summary>
        /// Prepares the output loop. It empties defaultText and resets outputIndex to 0, then
        /// continues at step 364, so each pass through this group starts from the first output.
        /// </summary>
        static void AddArgumentGenericAce(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text1, ref Exception error1, ref object boxed, ref bool flag, ref List<ScopeParameter> parameters, ref List<ScopeParameter> outputs, ref string text2, ref List<ScopeParameter>.Enumerator parameterEnumerator, ref ScopeParameter parameter, ref ScopeParameter currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text8, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text9, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text10, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string defaultText, ref int outputIndex, ref List<string> names1, ref List<string> names2, ref string[] lines, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            boxed = empty;
            // defaultText ends up as an empty string, not null, so later steps can append to it or
            // compare it without a null check.
            defaultText = new string(empty);
            outputIndex = 0;
            state = 364;
        }

        /// <summary>
        /// Reads the access kind of the current output for writing results through dataAccess. Step
        /// 223 handles item access, and step 224 handles list and tree outputs.
        /// </summary>
        static void ImpersonateCancellationPending(ref int state, ref int nextState, ref int returnState, Exception exception, ref object value, ref object[] pass, ref object[] invokeArgs, ref int index1, ref int index2, ref object list, ref Type listType, ref object selected, ref MethodInfo toListMethod, ref object[] selectArgs, ref MethodInfo selectMethod, ref object projected, ref Type projectedType, ref object result, ref MethodInfo castMethod, ref object[] castArgs, ref object[] setArgs, ref List<ScopeParameter> outputs, ref int outputIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // outputIndex must be a valid index into outputs here, or the List indexer throws
            // before any branch is taken.
            access = outputs[outputIndex].Access;
            state = access == GH_ParamAccess.item ? 223 : 224;
        }

        /// <summary>
        /// Tests whether the base type symbol was resolved. A non-null symbol leads to step 123,
        /// where derived classes can be checked against it. Null leads to step 125, so the class
        /// comparison is never made against a missing symbol.
        /// </summary>
        static bool processorCountLPStr(ref int state, ref int nextState, ref int returnState, Exception exception, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool result, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol symbol, ref bool isDerived, ref Exception error, ref string text, string code)
        {
            state = baseType != null ? 123 : 125;
            return false;
        }

        /// <summary>
        /// Decides whether a method found by reflection is declared outside CodeIDEScriptBase. For
        /// example, a script class that overrides a base method reports itself as DeclaringType and
        /// goes to 254, while a method only inherited from CodeIDEScriptBase goes to 255.
        /// </summary>
        static bool getIsErrorIssuer(ref int state, ref int nextState, ref int returnState, ref MethodInfo method, Type type, string name)
        {
            // method must be non-null here, because reading DeclaringType on null throws
            // NullReferenceException.
            state = method.DeclaringType != typeof(CodeIDEScriptBase) ? 254 : 255;
            return false;
        }

        /// <summary>
        /// Clears the codeUpdate flag and hands control back with nextState 1 and returnState 22.
        /// The false return value matches the cleared flag.
        /// </summary>
        static bool EnsuresOnThrowendAction(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text1, ref string text2, ref string text3, ref bool codeUpdate, ref string text4, ref object boxed, CodeIDECSharpComponent component, string source)
        {
            // codeUpdate is reset before the handoff, so a later check on it in this group sees no
            // pending update unless another step sets it again.
            codeUpdate = false;
            nextState = 1;
            returnState = 22;
            return false;
        }

        /// <summary>
        /// Records handoff code 3 in nextState and 493 as the state to resume at. It follows the
        /// disposal choice between 491 and 492 in the XML walk.
        /// </summary>
        static void GenericTypeParametersPermissionSetTriple(ref int state, ref int nextState, ref int returnState, Exception exception, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string path, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string text5, ref Exception error, CodeIDECSharpComponent component)
        {
            nextState = 3;
            returnState = 493;
        }

        /// <summary>
        /// Disposes the List&lt;ScopeParameter&gt; enumerator once the parameter loop is finished,
        /// matching a foreach's cleanup, and records handoff code 4 in nextState.
        /// </summary>
        static void CanTimeoutExactSpelling(ref int state, ref int nextState, ref int returnState, Exception exception, ref string text1, ref Exception error1, ref object boxed, ref bool flag, ref List<ScopeParameter> parameters, ref List<ScopeParameter> outputs, ref string text2, ref List<ScopeParameter>.Enumerator parameterEnumerator, ref ScopeParameter parameter, ref ScopeParameter currentParameter, ref DefaultInterpolatedStringHandler builder1, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text8, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text9, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text10, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string defaultText, ref int outputIndex, ref List<string> names1, ref List<string> names2, ref string[] lines, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text15, ref string text16, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text17, ref string text18, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text19, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text20, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // After Dispose the enumerator must not be advanced again. Any new pass over the
            // parameters needs a fresh GetEnumerator call.
            parameterEnumerator.Dispose();
            nextState = 4;
        }
    }
}

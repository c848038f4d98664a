/*
 * Each method here is one small step of the C# script component's work, split out as a static
 * helper. Every helper takes the shared working variables by ref together with the component, does
 * one piece of work, and then writes either the next step number into state or a finishing code
 * into exitCode. Values set in one step, such as enumerators, indices, arrays and file paths, are
 * read by later steps, so the steps depend on the order in which state sends control through them.
 * The work shown here covers several jobs: checking the script folder and script files, matching
 * the component's output parameters to the parsed parameter list, preparing arrays of input and
 * output values, walking settings pairs and syntax classes, and finishing the loops that do these.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Threading;
using System.IO;

using Grasshopper.Kernel;

using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis;

using System.Reflection;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        #region Private Methods
        /// <summary>
        /// Finishing step for the parameter walk. It releases the parameter enumerator and ends
        /// with exitCode 2. Every other argument is left as it was.
        /// </summary>
        private static void LayoutIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref string text,
                ref System.Exception error,
                ref object temp,
                ref bool flag,
                ref List<BothParameters> inputParameters,
                ref List<BothParameters> outputParameters,
                ref string parameterName,
                ref List<BothParameters>.Enumerator parameterEnumerator,
                ref BothParameters currentParameter,
                ref BothParameters parameter,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder,
                ref string inputName,
                ref int inputIndex,
                ref string typeName,
                ref string nickName,
                ref string description,
                ref string accessName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler descriptionBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder,
                ref string outputName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNickNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputDescriptionBuilder,
                ref string outputNickName,
                ref int outputIndex,
                ref GH_ParamAccess access,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder,
                ref string outputTypeName,
                ref int outputCount,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder,
                ref string signature,
                ref int lineIndex,
                ref List<string> lines,
                ref List<string> usings,
                ref string[] codeLines,
                ref int lineCount,
                ref string header,
                ref string body,
                ref string footer,
                ref string scriptCode,
                ref System.ValueTuple<int, int> range,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder,
                ref string replacement,
                ref string template,
                ref XDocument settingsDocument,
                ref IEnumerator<string> pathEnumerator,
                ref string pathTemplate,
                ref string filePath,
                ref IEnumerator<(string, string)> pairEnumerator,
                ref (string, string) currentPair,
                ref string pairValue,
                ref Exception scriptException,
                ref ScriptOptions scriptOptions,
                ref Script<object> script,
                ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics,
                ref string errorMessage,
                ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState,
                ref System.Reflection.MethodInfo method,
                ref Exception runException,
                CodeIDECSharpComponent component)
        {
            // parameterEnumerator is passed by ref, so this disposes the caller's own enumerator
            // and not a copy of it.
            parameterEnumerator.Dispose();
            // The exit codes used in this file are 0, 2 and 3. Code 2 is written only here and in
            // BindToTypeClause, both straight after an enumerator is disposed.
            exitCode = 2;
        }

        /// <summary>
        /// Branch step that checks whether the component's script folder exists. The answer is
        /// carried in state, not in the return value.
        /// </summary>
        private static bool RegisterDynamicPropertyGetSequencePoints(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref string text,
                ref object temp,
                ref HashSet<string> knownNames,
                ref src.DSACspObjectIOException.BgeUnSystemDefinedImpl entry,
                ref IEnumerator<string> nameEnumerator,
                ref string currentName,
                ref string path,
                ref bool flag,
                CodeIDECSharpComponent component)
        {
            // The existence check becomes 1 or 0 and is added to 434. An existing folder gives 1 *
            // 1 + 434 = 435, and a missing folder gives 434.
            state = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 434;
            // The bool return is always false here, so callers must read state to learn which
            // branch was taken.
            return false;
        }

        /// <summary>
        /// Branch step for one entry of the component's parameter list. It tests whether the entry
        /// at inputIndex uses tree access and chooses between two following steps.
        /// </summary>
        static private void appendNewLineBestFitUseAsm(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref object temp,
                ref object[] inputValues,
                ref object[] outputValues,
                ref int inputIndex,
                ref int outputIndex,
                ref object value,
                ref System.Type valueType,
                ref object converted,
                ref System.Reflection.MethodInfo convertMethod,
                ref object[] arguments,
                ref System.Reflection.MethodInfo genericMethod,
                ref object result,
                ref System.Type resultType,
                ref object resultValue,
                ref System.Reflection.MethodInfo castMethod,
                ref object[] castArguments,
                ref object[] invokeArguments,
                ref List<BothParameters> parameters,
                ref int parameterIndex,
                ref int valueIndex,
                ref GH_ParamAccess access,
                ref TargetInvocationException invocationException,
                ref Exception error,
                CodeIDECSharpComponent component,
                IGH_DataAccess dataAccess)
        {
            // Note that inputIndex indexes XmlTypeNameFileSystemEnumerableFactory directly here,
            // so it must be below that list's count or the indexer throws.
            var expression = component.XmlTypeNameFileSystemEnumerableFactory[inputIndex].Access == GH_ParamAccess.tree;
            // This formula flips the test. Tree access gives ((1 - 1) * -1) + 211 = 211. Any other
            // access gives ((0 - 1) * -1) + 211 = 212.
            state = (((expression ? 1 : 0) + -1) * -1 * 1) + 211;
        }

        /// <summary>
        /// Finishing step that returns the parameters list as it came in and sets exitCode to 0. It
        /// reads none of the syntax, semantic or type arguments and changes none of them.
        /// </summary>
        private static List<BothParameters> getInheritanceFlagsBraceFormat(ref int state, ref int exitCode, ref int step, ref List<BothParameters> parameters, ref string text, ref string[] lines, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string code, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken token, ref string typeName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isGeneric, ref string name, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // The result is the same list instance as the ref argument, not a copy, so later edits
            // to either one show up in both.
            List<BothParameters> result;
            var current = parameters;
            result = current;
            // An exitCode of 0 marks a normal finish, which matches the other finishing steps in
            // this file that use 0.
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Builds a concrete file path from pathTemplate and branches on whether that file exists
        /// on disk.
        /// </summary>
        static private void BinaryTrackInfoFileEntry(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref string text,
                ref System.Exception error,
                ref object temp,
                ref bool flag,
                ref List<BothParameters> inputParameters,
                ref List<BothParameters> outputParameters,
                ref string parameterName,
                ref List<BothParameters>.Enumerator parameterEnumerator,
                ref BothParameters currentParameter,
                ref BothParameters parameter,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder,
                ref string inputName,
                ref int inputIndex,
                ref string typeName,
                ref string nickName,
                ref string description,
                ref string accessName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler descriptionBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder,
                ref string outputName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNickNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputDescriptionBuilder,
                ref string outputNickName,
                ref int outputIndex,
                ref GH_ParamAccess access,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder,
                ref string outputTypeName,
                ref int outputCount,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder,
                ref string signature,
                ref int lineIndex,
                ref List<string> lines,
                ref List<string> usings,
                ref string[] codeLines,
                ref int lineCount,
                ref string header,
                ref string body,
                ref string footer,
                ref string scriptCode,
                ref System.ValueTuple<int, int> range,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder,
                ref string replacement,
                ref string template,
                ref XDocument settingsDocument,
                ref IEnumerator<string> pathEnumerator,
                ref string pathTemplate,
                ref string filePath,
                ref IEnumerator<(string, string)> pairEnumerator,
                ref (string, string) currentPair,
                ref string pairValue,
                ref Exception scriptException,
                ref ScriptOptions scriptOptions,
                ref Script<object> script,
                ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics,
                ref string errorMessage,
                ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState,
                ref System.Reflection.MethodInfo method,
                ref Exception runException,
                CodeIDECSharpComponent component)
        {
            // The template is read once into a local so that the Replace call below works on a
            // fixed value.
            var source = pathTemplate;
            // This two-character array is filled in the next two lines through temp, which refers
            // to the same array. It forms the token that the template holds where the replacement
            // belongs.
            var separator = new char[2];
            // temp and separator share one array instance, so the writes through temp below fill
            // separator as well.
            temp = separator;
            ((char[])temp)[0] = unchecked((char)(97u ^ 79U));
            ((char[])temp)[1] = unchecked((char)(60u ^ 18U));
            // Every occurrence of the two-character token is replaced, not just the first. A null
            // pathTemplate would throw here. A null replacement makes String.Replace remove the
            // token instead.
            filePath = source.Replace(new string(separator), replacement);
            // An existing file gives 0 * 2 + 382 = 382, and a missing one gives 1 * 2 + 382 = 384.
            // File.Exists returns false rather than throwing for null or malformed paths, so those
            // cases take the 384 branch.
            state = (File.Exists(filePath) ? 0 : 1) * 2 + 382;
        }

        /// <summary>
        /// Start step that clears the bounds and takes the component's current script object. It
        /// then branches on whether that object is a CodeIDEScriptBase.
        /// </summary>
        private static Boolean CurrentCountOnlyOnCanceled(ref Int32 state,
            ref Int32 exitCode,
            ref Int32 step,
            ref CodeIDEScriptBase script,
            ref Rhino.Geometry.BoundingBox bounds,
            CodeIDECSharpComponent component)
        {
            // Bounds are reset to the empty box first, so a path that ends without growing them
            // reports nothing rather than stale values from a previous run.
            bounds = Rhino.Geometry.BoundingBox.Empty;
            // The as cast yields null both when the member is null and when it holds some other
            // type, so the two cases take the same branch below.
            script = component.NestedPrivateMemberReference as CodeIDEScriptBase;
            // A usable script gives 0 * 1 + 238 = 238, and a null gives 239.
            state = (script != null ? 0 : 1) * 1 + 238;
            // The Boolean return is always false. The result of this step travels through script,
            // bounds and state.
            return default;
        }

        /// <summary>
        /// Sets up the arrays that hold one run's input and output values, and resets both cursors
        /// to zero.
        /// </summary>
        static private void TransformFinalBlockCurrencyNativeName(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref object temp,
                ref object[] inputValues,
                ref object[] outputValues,
                ref int inputIndex,
                ref int outputIndex,
                ref object value,
                ref System.Type valueType,
                ref object converted,
                ref System.Reflection.MethodInfo convertMethod,
                ref object[] arguments,
                ref System.Reflection.MethodInfo genericMethod,
                ref object result,
                ref System.Type resultType,
                ref object resultValue,
                ref System.Reflection.MethodInfo castMethod,
                ref object[] castArguments,
                ref object[] invokeArguments,
                ref List<BothParameters> parameters,
                ref int parameterIndex,
                ref int valueIndex,
                ref GH_ParamAccess access,
                ref TargetInvocationException invocationException,
                ref Exception error,
                CodeIDECSharpComponent component,
                IGH_DataAccess dataAccess)
        {
            // The first filter is materialised with ToList because its matching entries are kept
            // in selected. Only their number is used below, to size outputValues.
            var selected = component.XmlTypeNameFileSystemEnumerableFactory.Where(CLRIPropertyValueImplISOEncoder.DequeuegetOwner.CurrencyDecimalSeparatorgetCursorVisible).ToList();
            // For the second filter only the count of matches is used, which sets the length of
            // inputValues. Both arrays start with every slot null.
            inputValues = new object[component.XmlTypeNameFileSystemEnumerableFactory.Where(CLRIPropertyValueImplISOEncoder.DequeuegetOwner.CleargetLevel).ToList().Count];
            outputValues = new object[selected.Count];
            // Both cursors start at zero, so the later steps fill the arrays from their first
            // slot.
            inputIndex = 0;
            outputIndex = 0;
            // The next step is fixed at 214. This step has no branch.
            state = 214;
        }

        /// <summary>
        /// Entry step for the search over class declarations. It sets found and picks the next step
        /// from it.
        /// </summary>
        static private bool GetCelestialStemPoprefpopipopr(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref object temp,
                ref CancellationToken cancellationToken,
                ref SyntaxTree syntaxTree,
                ref SyntaxNode root,
                ref MetadataReferenceProperties referenceProperties,
                ref SemanticModel semanticModel,
                ref INamedTypeSymbol baseType,
                ref bool found,
                ref bool flag,
                ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
                ref ClassDeclarationSyntax classDeclaration,
                ref INamedTypeSymbol classSymbol,
                ref INamedTypeSymbol baseSymbol,
                ref bool matches,
                ref Exception error,
                ref string message,
                string code)
        {
            // found is set to true before it is tested, so the branch below always yields the same
            // step.
            var initial = true;
            found = initial;
            // With found true, state is 0 * 1 + 131 = 131. A false value would give 132.
            state = (found ? 0 : 1) * 1 + 131;
            // The return value is always false. The step's outcome is carried by found and state.
            return false;
        }

        /// <summary>
        /// Copies the metadata of one entry in XmlTypeNameFileSystemEnumerableFactory onto one
        /// existing output parameter of the component. It then reports the change to Grasshopper.
        /// </summary>
        static private void getIsInitializedUnderlyingSystemType(ref int state,
                ref int exitCode,
                ref int step,
                ref List<BothParameters> inputParameters,
                ref List<BothParameters> outputParameters,
                ref int index,
                ref int count,
                ref Type parameterType,
                ref IGH_Param inputParam,
                ref object temp,
                ref IGH_Param newParam,
                ref int outputIndex,
                ref int parameterIndex,
                ref Type outputType,
                ref IGH_Param outputParam,
                ref IGH_Param existingParam,
                CodeIDECSharpComponent component)
        {
            // outputIndex picks the output parameter and parameterIndex picks the source entry.
            // The two are separate cursors and both must be in range for their own lists.
            component.Params.Output[outputIndex].Name = component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Name;
            // The nickname is given the entry's Name, so the visible nickname and the full name of
            // this output are the same.
            component.Params.Output[outputIndex].NickName = component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Name;
            // A null Description is stored as an empty string, so the output never carries a null
            // description.
            component.Params.Output[outputIndex].Description = component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Description ?? string.Empty;
            // The access mode (item, list or tree) is copied last. Grasshopper uses it to decide
            // how data reaches this output.
            component.Params.Output[outputIndex].Access = component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Access;
            // This tells Grasshopper that the parameter set has changed, so anything that depends
            // on these parameters can refresh after the edits above.
            component.Params.OnParametersChanged();
            // The next step is fixed at 191.
            state = 191;
        }

        /// <summary>
        /// Finishing step for the class search. It releases the class enumerator and ends with
        /// exitCode 3.
        /// </summary>
        static private bool getIsMethodSpecGetReference(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref object temp,
                ref CancellationToken cancellationToken,
                ref SyntaxTree syntaxTree,
                ref SyntaxNode root,
                ref MetadataReferenceProperties referenceProperties,
                ref SemanticModel semanticModel,
                ref INamedTypeSymbol baseType,
                ref bool found,
                ref bool flag,
                ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
                ref ClassDeclarationSyntax classDeclaration,
                ref INamedTypeSymbol classSymbol,
                ref INamedTypeSymbol baseSymbol,
                ref bool matches,
                ref Exception error,
                ref string message,
                string code)
        {
            // The enumerator is a struct held by ref, so this disposes the caller's own copy.
            classEnumerator.Dispose();
            // Exit code 3 is written only here in this file, which sets this ending apart from the
            // 0 and 2 endings of the other steps.
            exitCode = 3;
            // The return value is always false. The outcome travels in exitCode.
            return false;
        }

        /// <summary>
        /// Finishing step for the XML handling. It only sets exitCode to 0 and leaves every
        /// document, node and attribute argument as it was.
        /// </summary>
        static private void GetMethodBaseFromMethodMessageManagedThreadId(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref object temp,
                ref string path,
                ref string content,
                ref string language,
                ref string text,
                ref System.Xml.XmlDocument xmlDocument,
                ref System.Xml.XmlNode rootNode,
                ref string entityName,
                ref bool isFirst,
                ref System.Collections.IEnumerator nodeEnumerator,
                ref System.Xml.XmlNode currentNode,
                ref System.Xml.XmlAttribute attribute,
                ref System.Xml.XmlNode childNode,
                ref IDisposable disposable,
                ref System.Xml.XmlElement element,
                ref System.Xml.XmlAttribute newAttribute,
                ref System.Xml.XmlElement parentElement,
                ref System.Xml.XmlElement childElement,
                ref string value,
                ref Exception error,
                CodeIDECSharpComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// One pass of trimming surplus outputs. It removes the component's last output parameter,
        /// then loops while more outputs remain than parsed output parameters.
        /// </summary>
        static private void CharEnumeratorStelem(ref int state,
                ref int exitCode,
                ref int step,
                ref List<BothParameters> inputParameters,
                ref List<BothParameters> outputParameters,
                ref int index,
                ref int count,
                ref Type parameterType,
                ref IGH_Param inputParam,
                ref object temp,
                ref IGH_Param newParam,
                ref int outputIndex,
                ref int parameterIndex,
                ref Type outputType,
                ref IGH_Param outputParam,
                ref IGH_Param existingParam,
                CodeIDECSharpComponent component)
        {
            // Removing from the end keeps the positions of the earlier outputs the same, so their
            // connections are not shifted. An empty output list would make Count - 1 equal -1 and
            // the indexer would throw.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // Example with 5 outputs and 3 parsed parameters: after this removal 4 > 3 gives 1 *
            // -2 + 174 = 172, which repeats the step. The next removal leaves 3, which is not
            // greater than 3, so state becomes 174.
            state = ((component.Params.Output.Count > outputParameters.Count ? 1 : 0) * -2) + 174;
        }

        /// <summary>
        /// Opens the enumeration of key/value pairs that a helper reads from settingsDocument, and
        /// stores the enumerator for the steps that follow.
        /// </summary>
        static private void SiteServerAuthorityGetMethod(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref string text,
                ref System.Exception error,
                ref object temp,
                ref bool flag,
                ref List<BothParameters> inputParameters,
                ref List<BothParameters> outputParameters,
                ref string parameterName,
                ref List<BothParameters>.Enumerator parameterEnumerator,
                ref BothParameters currentParameter,
                ref BothParameters parameter,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder,
                ref string inputName,
                ref int inputIndex,
                ref string typeName,
                ref string nickName,
                ref string description,
                ref string accessName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler descriptionBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder,
                ref string outputName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNickNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputDescriptionBuilder,
                ref string outputNickName,
                ref int outputIndex,
                ref GH_ParamAccess access,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder,
                ref string outputTypeName,
                ref int outputCount,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder,
                ref string signature,
                ref int lineIndex,
                ref List<string> lines,
                ref List<string> usings,
                ref string[] codeLines,
                ref int lineCount,
                ref string header,
                ref string body,
                ref string footer,
                ref string scriptCode,
                ref System.ValueTuple<int, int> range,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder,
                ref string replacement,
                ref string template,
                ref XDocument settingsDocument,
                ref IEnumerator<string> pathEnumerator,
                ref string pathTemplate,
                ref string filePath,
                ref IEnumerator<(string, string)> pairEnumerator,
                ref (string, string) currentPair,
                ref string pairValue,
                ref Exception scriptException,
                ref ScriptOptions scriptOptions,
                ref Script<object> script,
                ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics,
                ref string errorMessage,
                ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState,
                ref System.Reflection.MethodInfo method,
                ref Exception runException,
                CodeIDECSharpComponent component)
        {
            // The enumerator is kept in the ref slot so later steps can advance it across calls.
            // settingsDocument has to be loaded before this step runs.
            pairEnumerator = setSaveAccessControlActions.elemdescFuncgetRevision.ChineseLunisolarCalendarHexInt(settingsDocument).GetEnumerator();
            // The next step is fixed at 391.
            state = 391;
        }

        /// <summary>
        /// Advance step for the parameter loop. It moves both cursors forward and decides whether
        /// any parameters remain.
        /// </summary>
        static private void getMembergetIsFieldDef(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref object temp,
                ref object[] inputValues,
                ref object[] outputValues,
                ref int inputIndex,
                ref int outputIndex,
                ref object value,
                ref System.Type valueType,
                ref object converted,
                ref System.Reflection.MethodInfo convertMethod,
                ref object[] arguments,
                ref System.Reflection.MethodInfo genericMethod,
                ref object result,
                ref System.Type resultType,
                ref object resultValue,
                ref System.Reflection.MethodInfo castMethod,
                ref object[] castArguments,
                ref object[] invokeArguments,
                ref List<BothParameters> parameters,
                ref int parameterIndex,
                ref int valueIndex,
                ref GH_ParamAccess access,
                ref TargetInvocationException invocationException,
                ref Exception error,
                CodeIDECSharpComponent component,
                IGH_DataAccess dataAccess)
        {
            // parameterIndex and valueIndex move in lockstep, so whatever offset they had at the
            // start stays the same for the whole loop.
            ++parameterIndex;
            ++valueIndex;
            // With 3 parameters, parameterIndex values 1 and 2 give 1 * -8 + 230 = 222, which goes
            // round the loop again. The value 3 gives 230, which leaves the loop.
            state = (parameterIndex < parameters.Count ? 1 : 0) * -8 + 230;
        }

        /// <summary>
        /// Finishing step for the diagnostics formatting. It sets exitCode to 0 and returns null,
        /// the default for string, without reading diagnostics or errors.
        /// </summary>
        static private string FileIOAccessgetIsJITOptimizerDisabled(ref int state,
                ref int exitCode,
                ref int step,
                ref List<Diagnostic> errors,
                ref object temp,
                ref string message,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder,
                IEnumerable<Diagnostic> diagnostics)
        {
            // The returned message is null here, so a caller that shows it must handle a missing
            // text.
            exitCode = 0;
            return default;
        }

        /// <summary>
        /// Branch step inside the walk over input parameters. It tests whether the current input
        /// uses item access.
        /// </summary>
        static private void PMDesignatorEastAsianLunisolarCalendar(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref string text,
                ref System.Exception error,
                ref object temp,
                ref bool flag,
                ref List<BothParameters> inputParameters,
                ref List<BothParameters> outputParameters,
                ref string parameterName,
                ref List<BothParameters>.Enumerator parameterEnumerator,
                ref BothParameters currentParameter,
                ref BothParameters parameter,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder,
                ref string inputName,
                ref int inputIndex,
                ref string typeName,
                ref string nickName,
                ref string description,
                ref string accessName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler descriptionBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder,
                ref string outputName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNickNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputDescriptionBuilder,
                ref string outputNickName,
                ref int outputIndex,
                ref GH_ParamAccess access,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder,
                ref string outputTypeName,
                ref int outputCount,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder,
                ref string signature,
                ref int lineIndex,
                ref List<string> lines,
                ref List<string> usings,
                ref string[] codeLines,
                ref int lineCount,
                ref string header,
                ref string body,
                ref string footer,
                ref string scriptCode,
                ref System.ValueTuple<int, int> range,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder,
                ref string replacement,
                ref string template,
                ref XDocument settingsDocument,
                ref IEnumerator<string> pathEnumerator,
                ref string pathTemplate,
                ref string filePath,
                ref IEnumerator<(string, string)> pairEnumerator,
                ref (string, string) currentPair,
                ref string pairValue,
                ref Exception scriptException,
                ref ScriptOptions scriptOptions,
                ref Script<object> script,
                ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics,
                ref string errorMessage,
                ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState,
                ref System.Reflection.MethodInfo method,
                ref Exception runException,
                CodeIDECSharpComponent component)
        {
            // inputIndex must be within range of inputParameters here. Otherwise the List indexer
            // throws ArgumentOutOfRangeException.
            var isItemAccess = inputParameters[inputIndex].Access == GH_ParamAccess.item;
            // Item access gives 0 * 1 + 336 = 336. List or tree access gives 337.
            state = ((isItemAccess ? 0 : 1) * 1) + 336;
        }

        /// <summary>
        /// Finishing step for the walk over script paths. It releases the path enumerator and ends
        /// with exitCode 2.
        /// </summary>
        static private void BindToTypeClause(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref string text,
                ref System.Exception error,
                ref object temp,
                ref bool flag,
                ref List<BothParameters> inputParameters,
                ref List<BothParameters> outputParameters,
                ref string parameterName,
                ref List<BothParameters>.Enumerator parameterEnumerator,
                ref BothParameters currentParameter,
                ref BothParameters parameter,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler nameBuilder,
                ref string inputName,
                ref int inputIndex,
                ref string typeName,
                ref string nickName,
                ref string description,
                ref string accessName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler descriptionBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessBuilder,
                ref string outputName,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputNickNameBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputDescriptionBuilder,
                ref string outputNickName,
                ref int outputIndex,
                ref GH_ParamAccess access,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputTypeBuilder,
                ref string outputTypeName,
                ref int outputCount,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder,
                ref string signature,
                ref int lineIndex,
                ref List<string> lines,
                ref List<string> usings,
                ref string[] codeLines,
                ref int lineCount,
                ref string header,
                ref string body,
                ref string footer,
                ref string scriptCode,
                ref System.ValueTuple<int, int> range,
                ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler codeBuilder,
                ref string replacement,
                ref string template,
                ref XDocument settingsDocument,
                ref IEnumerator<string> pathEnumerator,
                ref string pathTemplate,
                ref string filePath,
                ref IEnumerator<(string, string)> pairEnumerator,
                ref (string, string) currentPair,
                ref string pairValue,
                ref Exception scriptException,
                ref ScriptOptions scriptOptions,
                ref Script<object> script,
                ref Compilation compilation,
                ref IEnumerable<Diagnostic> diagnostics,
                ref string errorMessage,
                ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState,
                ref System.Reflection.MethodInfo method,
                ref Exception runException,
                CodeIDECSharpComponent component)
        {
            // pathEnumerator is an interface reference, so Dispose runs whatever cleanup its
            // enumerator has. A null enumerator would throw here.
            pathEnumerator.Dispose();
            // This uses the same exit code 2 as the finishing step for the parameter walk.
            exitCode = 2;
        }

        /// <summary>
        /// Method lookup step that finishes at once. It returns false, sets exitCode to 0 and
        /// leaves method untouched, so callers see no match.
        /// </summary>
        static private bool setAllFilesidldescType(ref int state,
                ref int exitCode,
                ref int step,
                ref System.Reflection.MethodInfo method,
                Type type,
                string name)
        {
            // The result is fixed at false whatever type and name are passed, including null.
            var result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Advance step for the loop over class declarations. It moves the enumerator forward and
        /// picks the next step.
        /// </summary>
        static private bool setLeaseManagerPollTimeRegistryTimeZoneInformation(ref int state,
                ref int exitCode,
                ref int step,
                System.Exception exception,
                ref object temp,
                ref CancellationToken cancellationToken,
                ref SyntaxTree syntaxTree,
                ref SyntaxNode root,
                ref MetadataReferenceProperties referenceProperties,
                ref SemanticModel semanticModel,
                ref INamedTypeSymbol baseType,
                ref bool found,
                ref bool flag,
                ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
                ref ClassDeclarationSyntax classDeclaration,
                ref INamedTypeSymbol classSymbol,
                ref INamedTypeSymbol baseSymbol,
                ref bool matches,
                ref Exception error,
                ref string message,
                string code)
        {
            // The struct enumerator is advanced through its ref slot, so the move persists in the
            // caller's copy. A by-value copy would start over on every call. A remaining element
            // gives 1 * -13 + 133 = 120, and the end of the list gives 133. MoveNext throws if the
            // list was changed during the walk.
            state = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 133;
            // The return value is always false. Only state carries the result of MoveNext.
            return default;
        }
        #endregion
    }
}

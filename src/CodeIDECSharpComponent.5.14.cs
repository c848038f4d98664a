/*
 * Static helpers of the Grasshopper C# script component, each doing one small step of a larger
 * routine: checking a file, a syntax node, a parameter's access kind or a component field,
 * advancing a loop counter, or reporting an error. The routine's locals are passed in by
 * reference, so every change a helper makes is seen by its caller and by the next helper. Most
 * helpers end by writing the number of the next step into nS, picked by a 0/1 test times a
 * multiplier plus a base; a few set num and cursor instead. Every helper that returns something
 * returns its type's default, except the one that fetches compilation diagnostics by reflection.
 * The caller must read nS, num or cursor after each call to pick the next helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using GhostWriter;
using GhostWriter.src;
using NumberNegativePatternObjectCloneHelper = GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Error exit: records the message on the component, clears two component fields, reports
        /// the message as a Grasshopper error and sets result to 0; op and sum are not changed.
        /// </summary>
        private static void EnumCategoriesFlagsISTOREENUMFILESFLAGS(
            ref int op,
            ref int result,
            ref int sum,
            CodeIDECSharpComponent val,
            string message)
        {
            // Kept on the component before anything else runs, so the message is still there after
            // this call; the writer check further down tests this same field for emptiness when
            // choosing 417 or 418.
            val.ActivationArgumentsgetThreeLetterWindowsRegionName = message;
            // Both references are cleared before the error is reported, so later code sees no
            // leftover value from a failed run.
            val.HostDetermineApplicationTrustCMSSCHEMAVERSIONV = null;
            val.setPrimaryIdentitySelectorFloat = null;
            // The instance call comes after the fields are cleared and before the error is raised,
            // so it already sees the cleared state.
            val.NULLPUBLICKEYTOKENBestFitMask();
            // An Error level runtime message is shown on the component in the Grasshopper canvas
            // and keeps it in its error state until the messages are cleared.
            val.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            // Written last, so the caller gets 0 only after the message has been stored and
            // reported.
            result = 0;
        }
        /// <summary>
        /// Sets testOnInputChanged2 and moves num and cursor on to the next step; nS and every
        /// other ref argument are left alone.
        /// </summary>
        private static bool getTextSEPDaySuff(ref int nS, ref int num, ref int cursor, Exception extraException, ref object snippetObj, ref CancellationToken cancToken, ref SyntaxTree _syntaxTree, ref SyntaxNode inExtractMethodBodyToken, ref MetadataReferenceProperties _modifierToken, ref SemanticModel semanticModel, ref INamedTypeSymbol classSymbol, ref bool overriddenAny, ref bool testOnInputChanged, ref List<ClassDeclarationSyntax>.Enumerator extraException1, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol ihandlerTypeSymbol, ref INamedTypeSymbol namedTypeSymbol, ref bool testOnInputChanged2, ref Exception extraException2, ref string className, string output)
        {
            // The flag is true here on every call; the method's return value is a different local
            // that is never set.
            var flag = true;
            testOnInputChanged2 = flag;
            // num 5 with cursor 156 is the pair the caller reads to pick the next step; nS is not
            // written here.
            num = 5;
            cursor = 156;
            var flag2 = default(bool);
            // flag2 is never assigned, so this always returns false; the real outcome is in
            // testOnInputChanged2, num and cursor.
            return flag2;
        }
        /// <summary>
        /// One pass of a loop over paths: adds the current entry path_10 to localFunctions, moves
        /// pathsCount on, and chooses whether the loop goes on.
        /// </summary>
        private static void SynchronizationContextAwaitTaskContinuationAudit(
            ref int nS,
            ref int step,
            ref int cursor,
            Exception e1,
            ref string snippetPath,
            ref Exception extraException,
            ref object output,
            ref bool isFirstRun,
            ref List<NumberNegativePatternObjectCloneHelper> addedIOs,
            ref List<NumberNegativePatternObjectCloneHelper> removedIOs,
            ref string codeSnippet,
            ref List<NumberNegativePatternObjectCloneHelper>.Enumerator getEnumerator,
            ref NumberNegativePatternObjectCloneHelper curInput,
            ref NumberNegativePatternObjectCloneHelper latestOut,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref string reset,
            ref int num,
            ref string @do,
            ref string text,
            ref string result,
            ref string outVar,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
            ref string snippetType,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
            ref string location,
            ref int tmp,
            ref GH_ParamAccess gH_ParamAccess,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
            ref string text2,
            ref int num2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
            ref string text3,
            ref int position,
            ref List<string> snippetAdditionalImports,
            ref List<string> localFunctions,
            ref string[] paths,
            ref int pathsCount,
            ref string path_10,
            ref string text4,
            ref string text5,
            ref string extension,
            ref ValueTuple<int, int> valueTuple,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
            ref string path,
            ref string targetFileName,
            ref XDocument xDocument,
            ref IEnumerator<string> enumerator,
            ref string importNamespace,
            ref string item,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> item2,
            ref string paramName,
            ref Exception result2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> compilationErrors,
            ref string item3,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> state,
            ref MethodInfo method,
            ref Exception thrown,
            CodeIDECSharpComponent codeIDE)
        {
            // path_10 is added as is, with no duplicate or null check, so two equal paths give two
            // entries in localFunctions.
            localFunctions.Add(path_10);
            // The counter goes up only after the add, so at the test below pathsCount already
            // counts the item just handled.
            var next = pathsCount + 1;
            pathsCount = next;
            // While entries remain the 0/1 test times -7 lowers the base: with paths.Length 3, a
            // pathsCount of 2 gives 1*-7+361 = 354 and the loop goes on; a pathsCount of 3 gives
            // 0*-7+361 = 361 and the loop ends. A null paths throws here.
            var num3 = ((pathsCount < paths.Length) ? 1 : 0) * -7 + 361;
            nS = num3;
        }
        /// <summary>
        /// Moves to the next stage by setting step and cursor; nS and every other ref argument stay
        /// as they were.
        /// </summary>
        private static void SourcePathGetAttributes(
            ref int nS,
            ref int step,
            ref int cursor,
            Exception e1,
            ref string snippetPath,
            ref Exception extraException,
            ref object output,
            ref bool isFirstRun,
            ref List<NumberNegativePatternObjectCloneHelper> addedIOs,
            ref List<NumberNegativePatternObjectCloneHelper> removedIOs,
            ref string codeSnippet,
            ref List<NumberNegativePatternObjectCloneHelper>.Enumerator getEnumerator,
            ref NumberNegativePatternObjectCloneHelper curInput,
            ref NumberNegativePatternObjectCloneHelper latestOut,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref string reset,
            ref int num,
            ref string @do,
            ref string text,
            ref string result,
            ref string outVar,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
            ref string snippetType,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
            ref string location,
            ref int tmp,
            ref GH_ParamAccess gH_ParamAccess,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
            ref string text2,
            ref int num2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
            ref string text3,
            ref int position,
            ref List<string> snippetAdditionalImports,
            ref List<string> localFunctions,
            ref string[] paths,
            ref int pathsCount,
            ref string path_10,
            ref string text4,
            ref string text5,
            ref string extension,
            ref ValueTuple<int, int> valueTuple,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
            ref string path,
            ref string targetFileName,
            ref XDocument xDocument,
            ref IEnumerator<string> enumerator,
            ref string importNamespace,
            ref string item,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> item2,
            ref string paramName,
            ref Exception result2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> compilationErrors,
            ref string item3,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> state,
            ref MethodInfo method,
            ref Exception thrown,
            CodeIDECSharpComponent codeIDE)
        {
            // step and cursor go together; the caller reads 4 and 389 as one pair.
            step = 4;
            cursor = 389;
        }
        /// <summary>
        /// Tests whether the class declaration in classNode declares a method named OnComputeData,
        /// stores the answer in testOnInputChanged and picks the next step from it.
        /// </summary>
        private static bool getWrappedExceptionDialupSid(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref object snippetObj,
            ref CancellationToken cancToken,
            ref SyntaxTree _syntaxTree,
            ref SyntaxNode inExtractMethodBodyToken,
            ref MetadataReferenceProperties _modifierToken,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol classSymbol,
            ref bool overriddenAny,
            ref bool testOnInputChanged,
            ref List<ClassDeclarationSyntax>.Enumerator extraException1,
            ref ClassDeclarationSyntax classNode,
            ref INamedTypeSymbol ihandlerTypeSymbol,
            ref INamedTypeSymbol namedTypeSymbol,
            ref bool testOnInputChanged2,
            ref Exception extraException2,
            ref string className,
            string output)
        {
            // Only direct members of classNode are scanned, and the name is compared with ordinal,
            // case-sensitive equality, so onComputeData or a method in a nested type does not
            // count; parameters and return type are not checked, so any overload matches. A null
            // classNode throws here.
            testOnInputChanged = classNode.Members.OfType<MethodDeclarationSyntax>().Any(methodDeclaration => methodDeclaration.Identifier.Text == "OnComputeData");
            var num2 = default(int);
            // A match leads to 148 and no match to 147.
            if (testOnInputChanged)
            {
                num2 = 148;
            }
            else
            {
                num2 = 147;
            }
            // nS is written only after testOnInputChanged has been set, so the next step can rely
            // on that flag.
            nS = num2;
            var flag = default(bool);
            // flag is never assigned, so this always returns false; the answer is in
            // testOnInputChanged and nS.
            return flag;
        }
        /// <summary>
        /// Reads the current key/value pair of enumerator into current and chooses the next step
        /// from whether the file named by its value exists.
        /// </summary>
        private static List<string> NTAccountConstructorInfo(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref List<string> target,
            ref object snippetObj,
            ref CancellationToken cancToken,
            ref XDocument fileContents,
            ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> current,
            ref string text,
            ref string text2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> current2,
            ref string text3,
            ref Exception extraException2,
            string output,
            CodeIDECSharpComponent self)
        {
            // Reads Current without calling MoveNext, so the caller must already have moved
            // enumerator onto an item.
            var value = enumerator.Current;
            current = value;
            // File.Exists returns false for a missing file and also for a null, empty or
            // unreadable path, all of which lead to 0+... no, to 1*2+92 = 94; an existing file
            // gives 0*2+92 = 92.
            var num2 = ((!File.Exists(current.Value)) ? 1 : 0) * 2 + 92;
            nS = num2;
            // Always returns null; the outcome is carried by current and nS.
            var result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Sets nS to 277 and returns null; it reads none of its other arguments and changes none
        /// of them.
        /// </summary>
        private static string getIsAliveSystemEnvironment(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref CodeIDECSharpComponent.SEPUnksetCodeBase method,
            ref object snippetObj,
            ref string snippetPath,
            ref HashSet<string> cleanOutputPathSet,
            ref List<string> fileConverterStrings,
            ref List<string>.Enumerator getEnumerator,
            ref List<string> classMethods,
            ref List<string> pathList,
            ref string[] pathArray,
            ref int pathIndex,
            ref string path,
            ref string text,
            ref List<string>.Enumerator getEnumerator2,
            ref string content,
            ref List<string> multiLineBuilderMethods,
            ref List<string> matches,
            ref string match_12,
            ref string target,
            ref string codeFilePath,
            ref List<string> split,
            string output)
        {
            nS = 277;
            var result = default(string);
            return result;
        }
        /// <summary>
        /// Picks the next step from whether codeIdGuid is empty; it also leaves the empty char
        /// array it builds in snippetObj.
        /// </summary>
        private static void FinalQuotePunctuationUIntPtrArrayTypeInfo(
            ref int nS,
            ref int num,
            ref int cursor,
            ref object snippetObj,
            ref string test,
            ref string test_25,
            ref string methodName,
            ref string indented,
            ref string npn,
            ref string name,
            ref string payloadClassName,
            ref string globalIdPattern,
            ref string version,
            ref string sndP,
            ref string property,
            ref string _syntaxTree,
            ref string dummyTest,
            ref string path_10,
            ref string text3,
            ref string codeIdGuid,
            ref string literalSource,
            ref string correctPath,
            ref string replacement,
            ref string codeIdByTypeMethod,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref string ps2Code,
            ref Guid matchedCode,
            ref string ps2PAse,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
            ref string cleanNameMethod,
            ref string resultReplacement,
            ref string expectedIntermediatePath,
            string resultPath,
            string path,
            CodeIDECSharpComponent self)
        {
            var value = codeIdGuid;
            // Array.Empty gives a zero-length char array, so the string built from it below has
            // length 0.
            var val = Array.Empty<char>();
            snippetObj = val;
            // Only an empty codeIdGuid counts as a match and gives 1*2+33 = 35; any other text
            // gives 33, and so does a null codeIdGuid, because string equality with null is false
            // and does not throw.
            var num2 = ((value == new string(val)) ? 1 : 0) * 2 + 33;
            nS = num2;
        }
        /// <summary>
        /// Picks the next step from whether enumerator has been set; none of the other arguments
        /// are read or changed.
        /// </summary>
        private static void IMapViewToIReadOnlyDictionaryAdapterActivate(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref string snippetPath,
            ref object snippetObj,
            ref string codeSnippet,
            ref string outputPath,
            ref CancellationToken cancToken,
            ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> current,
            ref string text,
            ref string name,
            ref string path,
            ref string text2,
            ref string variable,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            CodeIDECSharpComponent self)
        {
            // A null enumerator gives 1*1+85 = 86, any enumerator, even one with no items left,
            // gives 85.
            var num2 = ((enumerator == null) ? 1 : 0) * 1 + 85;
            nS = num2;
        }
        /// <summary>
        /// Checks whether text3 is already in values and picks the next step from that; values
        /// itself is not changed.
        /// </summary>
        private static List<string> SkipgetServicePack(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref List<string> values,
            ref object snippetObj,
            ref CancellationToken cancToken,
            ref XDocument fileContents,
            ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> current,
            ref string text,
            ref string text2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> current2,
            ref string text3,
            ref Exception extraException2,
            string output,
            CodeIDECSharpComponent self)
        {
            // List.Contains compares with string equality, so the test is case-sensitive; a match
            // gives 1*2+122 = 124, no match gives 122. A null values throws, while a null text3
            // matches only a null entry.
            var num2 = ((values.Contains(text3)) ? 1 : 0) * 2 + 122;
            nS = num2;
            // Always returns null; the result is carried by nS.
            var result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Part of writing the component out: picks the next step from whether the stored error
        /// message field is empty; writer is not used in this step.
        /// </summary>
        private static bool ResourceManagerFoundResourceSetInCacheIsHeld(
            ref int nS,
            ref int num,
            ref int cursor,
            ref object snippetObj,
            CodeIDECSharpComponent self,
            GH_IWriter writer)
        {
            // The 0/1 test is the other way round from the helpers above: an empty or null message
            // gives 0*1+417 = 417, any text gives 418, so only a stored message leads to the 418
            // step.
            var num2 = (string.IsNullOrEmpty(self.ActivationArgumentsgetThreeLetterWindowsRegionName) ? 0 : 1) * 1 + 417;
            nS = num2;
            // flag is never assigned, so the method always returns false.
            var flag = default(bool);
            return flag;
        }
        /// <summary>
        /// Picks the next step from whether the component's LeaseExecuteFile field holds any text.
        /// </summary>
        private static void DenyOnlySidCreateFromUrl(
            ref int nS,
            ref int num,
            ref int cursor,
            ref object snippetObj,
            ref string test,
            ref string test_25,
            ref string methodName,
            ref string indented,
            ref string npn,
            ref string name,
            ref string payloadClassName,
            ref string globalIdPattern,
            ref string version,
            ref string sndP,
            ref string property,
            ref string _syntaxTree,
            ref string dummyTest,
            ref string path_10,
            ref string text3,
            ref string codeIdGuid,
            ref string literalSource,
            ref string correctPath,
            ref string replacement,
            ref string codeIdByTypeMethod,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref string ps2Code,
            ref Guid matchedCode,
            ref string ps2PAse,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
            ref string cleanNameMethod,
            ref string resultReplacement,
            ref string expectedIntermediatePath,
            string resultPath,
            string path,
            CodeIDECSharpComponent self)
        {
            // IsNullOrEmpty treats null and the empty string alike: both give 1*2+26 = 28, while
            // any text, even only whitespace, gives 26.
            var num2 = ((String.IsNullOrEmpty(self.LeaseExecuteFile)) ? 1 : 0) * 2 + 26;
            nS = num2;
        }
        /// <summary>
        /// Starts a loop over the parameters of the method declaration held in inExtractMethodBody:
        /// clears one text field on the component, stores the parameter list and a fresh enumerator
        /// over it, and sends control to step 179.
        /// </summary>
        private static List<NumberNegativePatternObjectCloneHelper> UseHebrewParsingUTFEncoder(
            ref int nS,
            ref int num,
            ref int cursor,
            ref List<NumberNegativePatternObjectCloneHelper> removedIOs,
            ref string snippetPath,
            ref string[] paths,
            ref object snippetObj,
            ref CancellationToken cancToken,
            ref SyntaxTree _syntaxTree,
            ref SyntaxNode inExtractMethodBodyToken,
            ref MetadataReferenceProperties _modifierToken,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax inExtractMethodBody,
            ref Dictionary<string, string> matchedCodeMap,
            ref string output,
            ref XDocument fileContents,
            ref SeparatedSyntaxList<ParameterSyntax> inExtractMethodParametersInSnippet,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
            ref ParameterSyntax current,
            ref SyntaxToken syntaxToken,
            ref string value,
            ref ITypeSymbol paramType,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol variableTypeSymbol,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool invokeRunScript,
            ref string rnPattern,
            ref bool flag,
            ref bool flag2,
            CodeIDECSharpComponent self)
        {
            // The field is set through a second reference to the same component, so the change is
            // seen through self as well.
            var selfCopy = self;
            var val = Array.Empty<char>();
            snippetObj = val;
            // The field becomes the empty string rather than null before the parameters are read,
            // so code that runs after this step never sees the value from an earlier run.
            selfCopy.OtherLettergetAttributeString = new string(val);
            // Only the declared parameters are taken, in source order; a method with no parameters
            // gives an empty list, and the loop then ends on its first MoveNext. A null
            // inExtractMethodBody throws here.
            var mthdBodyTokens = inExtractMethodBody.ParameterList.Parameters;
            inExtractMethodParametersInSnippet = mthdBodyTokens;
            // The enumerator starts before the first item, so the caller has to call MoveNext on
            // the stored enumerator before reading Current.
            var mthdBodyEnum = inExtractMethodParametersInSnippet.GetEnumerator();
            enumerator = mthdBodyEnum;
            nS = 179;
            // Always returns null; the parameter list and enumerator come back through the ref
            // arguments.
            var result = default(List<NumberNegativePatternObjectCloneHelper>);
            return result;
        }
        /// <summary>
        /// Picks the next step from whether the component holds any script code.
        /// </summary>
        private static void GetObjectDataObjectBegin(
            ref int nS,
            ref int stage,
            ref int cursor,
            Exception extraException,
            ref string snippetPath,
            ref Exception extraException2,
            ref object snippetObj,
            ref bool isFirstRun,
            ref List<NumberNegativePatternObjectCloneHelper> addedIOs,
            ref List<NumberNegativePatternObjectCloneHelper> removedIOs,
            ref string codeSnippet,
            ref List<NumberNegativePatternObjectCloneHelper>.Enumerator getEnumerator,
            ref NumberNegativePatternObjectCloneHelper curInput,
            ref NumberNegativePatternObjectCloneHelper latestOut,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref string reset,
            ref int num,
            ref string dowhile,
            ref string text,
            ref string result,
            ref string outVar,
            ref DefaultInterpolatedStringHandler strBuilder,
            ref DefaultInterpolatedStringHandler sb,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
            ref string snippetType,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
            ref string location_10,
            ref int tmp,
            ref GH_ParamAccess gH_ParamAccess,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
            ref string location,
            ref int position,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
            ref string num3,
            ref int num4,
            ref List<string> snippetAdditionalImports,
            ref List<string> localFunctions,
            ref string[] paths,
            ref int pathsCount,
            ref string path,
            ref string position_16,
            ref string text2,
            ref string extension,
            ref ValueTuple<int, int> valueTuple,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
            ref string path_10,
            ref string targetFileName,
            ref XDocument xDocument,
            ref IEnumerator<string> enumerator,
            ref string importNamespace,
            ref string item,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> item2,
            ref string paramName,
            ref Exception result2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> compilationErrors,
            ref string item3,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> state,
            ref MethodInfo method,
            ref Exception thrown,
            CodeIDECSharpComponent codeIDE)
        {
            // The is null pattern ignores any overloaded equality operator; a null ScriptCode
            // gives 1*1+300 = 301, anything else gives 300.
            var next = ((codeIDE.ScriptCode is null) ? 1 : 0) * 1 + 300;
            nS = next;
        }
        /// <summary>
        /// Resets text3 and position before a scan and sends control to step 350.
        /// </summary>
        private static void UNKNOWNUnicode(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref string snippetPath,
            ref Exception extraException2,
            ref object snippetObj,
            ref bool isFirstRun,
            ref List<NumberNegativePatternObjectCloneHelper> addedIOs,
            ref List<NumberNegativePatternObjectCloneHelper> removedIOs,
            ref string codeSnippet,
            ref List<NumberNegativePatternObjectCloneHelper>.Enumerator getEnumerator,
            ref NumberNegativePatternObjectCloneHelper curInput,
            ref NumberNegativePatternObjectCloneHelper latestOut,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref string reset,
            ref int num2,
            ref string @do,
            ref string text,
            ref string result,
            ref string outVar,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
            ref string snippetType,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
            ref string location,
            ref int tmp,
            ref GH_ParamAccess gH_ParamAccess,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
            ref string text2,
            ref int num3,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
            ref string text3,
            ref int position,
            ref List<string> snippetAdditionalImports,
            ref List<string> localFunctions,
            ref string[] paths,
            ref int pathsCount,
            ref string path_10,
            ref string text4,
            ref string text5,
            ref string extension,
            ref ValueTuple<int, int> valueTuple,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
            ref string path,
            ref string targetFileName,
            ref XDocument xDocument,
            ref IEnumerator<string> enumerator,
            ref string importNamespace,
            ref string item,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> item2,
            ref string paramName,
            ref Exception result2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> compilationErrors,
            ref string item3,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> state,
            ref MethodInfo method,
            ref Exception thrown,
            CodeIDECSharpComponent codeIDE)
        {
            // The zero-length array also ends up in snippetObj, so after this step snippetObj
            // holds a char array, not a string.
            var empty = Array.Empty<char>();
            snippetObj = empty;
            // text3 is set to a zero-length string rather than null, so later steps can append to
            // it or test its length without a null check.
            text3 = new string(empty);
            // position is set back to 0 at the same time as text3, so the scan that follows starts
            // from the beginning of an empty buffer.
            position = 0;
            nS = 350;
        }
        /// <summary>
        /// Picks the next step from the access kind of the input parameter at position index in the
        /// component's parameter list.
        /// </summary>
        private static void IsPrimesetBootstrapContext(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref object snippetObj,
            ref object[] inputValues,
            ref object[] invokeArgs,
            ref int index,
            ref int count,
            ref object instance,
            ref Type scriptType,
            ref object scriptInstance,
            ref MethodInfo setMethod,
            ref object[] setArgs,
            ref MethodInfo runMethod,
            ref object runResult,
            ref Type resultType,
            ref object resultValue,
            ref MethodInfo getMethod,
            ref object[] getArgs,
            ref object[] outputValues,
            ref List<NumberNegativePatternObjectCloneHelper> inputs,
            ref int outIndex,
            ref int outCount,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationException,
            ref Exception extraException2,
            CodeIDECSharpComponent self,
            IGH_DataAccess dataAccess)
        {
            // Item access gives 0*3+191 = 191; list or tree access gives 1*3+191 = 194. index must
            // be a valid position in the list, or this throws.
            var num2 = ((self.NonCanonicalDataGetSystemTimeZones[index].Access == GH_ParamAccess.item) ? 0 : 1) * 3 + 191;
            nS = num2;
        }
        /// <summary>
        /// Sets num to 0 and reads or changes nothing else; nS is left as it was.
        /// </summary>
        private static void IsGuestgetRemovable(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref string snippetPath,
            ref object snippetObj,
            ref string codeSnippet,
            ref string outputPath,
            ref CancellationToken cancToken,
            ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> current,
            ref string text,
            ref string name,
            ref string path,
            ref string text2,
            ref string variable,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            CodeIDECSharpComponent self)
        {
            num = 0;
        }
        /// <summary>
        /// Sends control to step 371 without reading or changing any other argument.
        /// </summary>
        private static void AccountDomainGuestsSidSyncArrayList(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref string snippetPath,
            ref Exception extraException2,
            ref object snippetObj,
            ref bool isFirstRun,
            ref List<NumberNegativePatternObjectCloneHelper> addedIOs,
            ref List<NumberNegativePatternObjectCloneHelper> removedIOs,
            ref string codeSnippet,
            ref List<NumberNegativePatternObjectCloneHelper>.Enumerator getEnumerator,
            ref NumberNegativePatternObjectCloneHelper curInput,
            ref NumberNegativePatternObjectCloneHelper latestOut,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref string reset,
            ref int num2,
            ref string @do,
            ref string text,
            ref string result,
            ref string outVar,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
            ref string snippetType,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
            ref string location,
            ref int tmp,
            ref GH_ParamAccess gH_ParamAccess,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
            ref string text2,
            ref int num3,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
            ref string text3,
            ref int position,
            ref List<string> snippetAdditionalImports,
            ref List<string> localFunctions,
            ref string[] paths,
            ref int pathsCount,
            ref string path_10,
            ref string text4,
            ref string text5,
            ref string extension,
            ref ValueTuple<int, int> valueTuple,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11,
            ref string path,
            ref string targetFileName,
            ref XDocument xDocument,
            ref IEnumerator<string> enumerator,
            ref string importNamespace,
            ref string item,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> item2,
            ref string paramName,
            ref Exception result2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> compilationErrors,
            ref string item3,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> state,
            ref MethodInfo method,
            ref Exception thrown,
            CodeIDECSharpComponent codeIDE)
        {
            nS = 371;
        }
        /// <summary>
        /// Gets the diagnostics of a compilation by calling a method through reflection, and sets
        /// num to 0.
        /// </summary>
        private static IEnumerable<Diagnostic> CausalitySourceExtensibleClassFactory(
            ref int nS, 
            ref int num, 
            ref int cursor, 
            ref Type _type, 
            ref object instance, 
            ref MethodInfo lastStepAssertsMethod, 
            ref MethodInfo getDiagnosticsMethod, 
            Compilation compilation)
        {
            // getDiagnosticsMethod is called on compilation with a single CancellationToken.None
            // argument, so the method must take exactly one token parameter. An exception inside
            // the call comes back wrapped in a TargetInvocationException, and a result that is not
            // an IEnumerable of Diagnostic makes the cast throw an InvalidCastException.
            var diagnostics = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, new object[]
            {
                CancellationToken.None
            });
            // num is set only after the call returns, so when the call throws num keeps its old
            // value.
            num = 0;
            return diagnostics;
        }
        /// <summary>
        /// Moves to the next stage by setting num and cursor, and returns null; nS and every other
        /// ref argument stay as they were.
        /// </summary>
        private static List<string> BeginReadGetSrcItfType(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref List<string> addMatchedCodeSnippets,
            ref object snippetObj,
            ref CancellationToken cancToken,
            ref XDocument fileContents,
            ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> current,
            ref string text,
            ref string text2,
            ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
            ref IEnumerator<ValueTuple<string, string>> enumerator2,
            ref ValueTuple<string, string> current2,
            ref string text3,
            ref Exception extraException2,
            string output,
            CodeIDECSharpComponent self)
        {
            // num and cursor go together; the caller reads 4 and 129 as one pair.
            num = 4;
            cursor = 129;
            var result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Moves to the next stage by setting num to 4 and cursor to 486; none of the XML or path
        /// arguments are read or changed.
        /// </summary>
        private static void NVTraceIResourceTypeIdIntSize(
            ref int nS,
            ref int num,
            ref int cursor,
            Exception extraException,
            ref object snippetObj,
            ref string outputPath,
            ref string path,
            ref string filename,
            ref string _tempPath,
            ref XmlDocument fileContents,
            ref XmlNode root_5,
            ref string name2,
            ref bool located4,
            ref IEnumerator enumerator,
            ref XmlNode node,
            ref XmlAttribute attr,
            ref XmlNode result,
            ref IDisposable safetyNet,
            ref XmlElement deeperPath,
            ref XmlAttribute newAttr,
            ref XmlElement parameter,
            ref XmlElement newParameter,
            ref string newLocation,
            ref Exception extraException2,
            CodeIDECSharpComponent self)
        {
            // The same num value as in the helper above, but cursor 486 instead of 129, so cursor
            // is what tells these two next stages apart.
            num = 4;
            cursor = 486;
        }
    }
}

/*
 * Static step methods that each run one small piece of a Grasshopper C# script component's work,
 * such as walking source lines, checking metadata, enumerating parameter declarations, syncing
 * output parameters, or building the script file path. All of them share one pattern: the caller
 * passes its working variables by ref, the step reads or updates them, and then writes the number
 * of the step to run next into state, or sets returnState and jumpState. Choices between two steps
 * are made by arithmetic: a condition becomes 0 or 1, is multiplied by an offset and is added to a
 * base step number. Methods with a return type mostly return a default value, so the step number
 * they write is their real outcome.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

using GH_IO.Serialization;
using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Runs one pass of the line-copying loop: keeps the current line, moves to the next index,
        /// and chooses whether the loop runs again.
        /// </summary>
        private static void StepAppendLine(ref int state, ref int returnState, ref int jumpState, Exception error, ref string text, ref Exception caughtError, ref object scratch, ref bool flag, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputDefinitions, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputDefinitions, ref string source, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator definitionEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate definition, ref AppIdToBaseTransform.ReadBlockTryUpdate previousDefinition, ref DefaultInterpolatedStringHandler messageBuilder1, ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string hint, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string parameterText, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string summary, ref int count, ref List<string> existingNames, ref List<string> processedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingLine, ref string key, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string filePath, ref string fileText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string item, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string errorText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The line goes into processedLines unchanged, so the output keeps the same order and
            // count as the input lines visited.
            processedLines.Add(currentLine);
            // lineIndex is advanced through the ref before the bound check below, so the check
            // tests the index the next pass will use.
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // While lines remain, this gives 1 * -7 + 350 = 343, which re-enters the loop; once
            // lineIndex reaches lines.Length it gives 0 + 350 = 350, which leaves it. For example,
            // with three lines, moving from 1 to 2 selects 343 and moving from 2 to 3 selects 350.
            int nextState = ((lineIndex < lines.Length) ? 1 : 0) * -7 + 350;
            state = nextState;
        }

        /// <summary>
        /// Tests whether the component's MetadataSectionDescriptionDataInteractiveSid text is empty
        /// before saving, and passes the answer on only through state.
        /// </summary>
        private static string CheckMetadataForSave(ref int state, ref int returnState, ref int jumpState, ref object scratch, ref string fileName, CodeIDECSharpComponent component)
        {
            string metadata = component.MetadataSectionDescriptionDataInteractiveSid;
            // A zero-length char array gives the empty string; the array is also left in scratch,
            // a slot the steps share.
            char[] empty = new char[0];
            scratch = empty;
            bool isEmpty;
            // String equality compares by value, so only an empty string counts here; a null value
            // is not equal to "" and is treated as not empty.
            if (metadata == new string(empty)) isEmpty = true; else
            {
                isEmpty = false;
            }
            // An empty value selects step 11 (1 * 1 + 10) and any other value, null included,
            // selects step 10.
            int nextState = (isEmpty ? 1 : 0) * 1 + 10;
            state = nextState;
            // The returned string is always null; callers should read state rather than this
            // value.
            string result = default;
            return result;
        }

        /// <summary>
        /// Copies one entry of getStackTraceIsClrTypeNamespace onto the existing output parameter
        /// at outputIndex, then tells the component its parameters changed. Both outputIndex and
        /// definitionIndex must be valid for their collections.
        /// </summary>
        private static void UpdateOutputParameter(ref int state, ref int returnState, ref int jumpState, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputDefinitions, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputDefinitions, ref int inputIndex, ref int outputCount, ref Type type, ref IGH_Param param, ref object scratch, ref IGH_Param existingParam, ref int outputIndex, ref int definitionIndex, ref Type otherType, ref IGH_Param newParam, ref IGH_Param oldParam, CodeIDECSharpComponent component)
        {
            // The same Name value is written to both Name and NickName, so the output's short
            // label always matches its full name.
            component.Params.Output[outputIndex].Name = component.getStackTraceIsClrTypeNamespace[definitionIndex].Name;
            component.Params.Output[outputIndex].NickName = component.getStackTraceIsClrTypeNamespace[definitionIndex].Name;
            IGH_Param output = component.Params.Output[outputIndex];
            string description;
            // A null description is stored as an empty string, so the parameter's Description is
            // never set to null from here.
            if (component.getStackTraceIsClrTypeNamespace[definitionIndex].Description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            else description = component.getStackTraceIsClrTypeNamespace[definitionIndex].Description;
            output.Description = description;
            // Access (item, list or tree) is copied as well, so the output handles data in the
            // same shape as the definition describes.
            component.Params.Output[outputIndex].Access = component.getStackTraceIsClrTypeNamespace[definitionIndex].Access;
            // OnParametersChanged is raised only after every field is set, so listeners see the
            // finished parameter and not a half-updated one.
            component.Params.OnParametersChanged();
            // Step 191 always follows, whatever the description was.
            state = 191;
        }

        /// <summary>
        /// Of all the text slots passed in, only text16 is read; this step branches on whether it
        /// is empty.
        /// </summary>
        private static void CheckEmptyText(ref int state, ref int returnState, ref int jumpState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref DefaultInterpolatedStringHandler messageBuilder1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler messageBuilder2, ref string text23, ref string text24, ref string text25, ref string text26, string argument1, string argument2, CodeIDECSharpComponent component)
        {
            string current = text16;
            char[] empty = new char[0];
            scratch = empty;
            // An empty text16 selects step 29 and anything else selects step 28; a null text16 is
            // not equal to "" and also leads to 28.
            int nextState = (current == new string(empty) ? 1 : 0) * 1 + 28;
            state = nextState;
        }

        /// <summary>
        /// Guards the name loop against a missing enumerator before it is used or disposed.
        /// </summary>
        private static bool CheckNameEnumerator(ref int state, ref int returnState, ref int jumpState, Exception error, ref string name, ref object scratch, ref HashSet<string> seenNames, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject matcher, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string text, ref bool flag, CodeIDECSharpComponent component)
        {
            // A null enumerator gives isMissing = 1 and step 419; an existing one gives 0 and step
            // 418.
            int isMissing = (nameEnumerator != null) ? 0 : 1;
            int nextState = isMissing * 1 + 418;
            state = nextState;
            // The bool result is always false; only state carries the decision.
            bool result = default;
            return result;
        }

        /// <summary>
        /// Guards the pair loop the same way: it checks whether pairEnumerator exists before it is
        /// used or disposed.
        /// </summary>
        private static List<string> CheckPairEnumerator(ref int state, ref int returnState, ref int jumpState, Exception error, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string line, ref Exception caughtError, string text, CodeIDECSharpComponent component)
        {
            // A null pairEnumerator selects step 113 (1 * 1 + 112); a live one selects 112.
            int isMissing = (pairEnumerator != null) ? 0 : 1;
            int nextState = isMissing * 1 + 112;
            state = nextState;

            // Returns null; the list being built is kept in the ref parameter result, not in this
            // return value.
            List<string> lines = default(List<string>);
            return lines;
        }

        /// <summary>
        /// A plain jump: whatever the variables hold, processing goes on at step 295.
        /// </summary>
        private static void ContinueProcessing(ref int state, ref int returnState, ref int jumpState, Exception error, ref string text, ref Exception caughtError, ref object scratch, ref bool flag, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputDefinitions, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputDefinitions, ref string source, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator definitionEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate definition, ref AppIdToBaseTransform.ReadBlockTryUpdate previousDefinition, ref DefaultInterpolatedStringHandler messageBuilder1, ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string hint, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string parameterText, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string summary, ref int count, ref List<string> existingNames, ref List<string> processedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingLine, ref string key, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string filePath, ref string fileText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string item, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string errorText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 295;
        }

        /// <summary>
        /// Sets up a resume pair and leaves state as it is: returnState 3 and jumpState 304 are
        /// read later by whichever step finishes the current section.
        /// </summary>
        private static void SetResumeStates(ref int state, ref int returnState, ref int jumpState, Exception error, ref string text, ref Exception caughtError, ref object scratch, ref bool flag, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputDefinitions, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputDefinitions, ref string source, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator definitionEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate definition, ref AppIdToBaseTransform.ReadBlockTryUpdate previousDefinition, ref DefaultInterpolatedStringHandler messageBuilder1, ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string hint, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string parameterText, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string summary, ref int count, ref List<string> existingNames, ref List<string> processedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingLine, ref string key, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string filePath, ref string fileText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string item, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string errorText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            returnState = 3;
            jumpState = 304;
        }

        /// <summary>
        /// Reads the name the enumerator is on and checks it against name using the matcher; the
        /// enumerator must already have been advanced to a valid item.
        /// </summary>
        private static bool CheckCurrentName(ref int state, ref int returnState, ref int jumpState, Exception error, ref string name, ref object scratch, ref HashSet<string> seenNames, ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject matcher, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string text, ref bool flag, CodeIDECSharpComponent component)
        {
            // Current is cached in currentName so later steps compare against the same value even
            // after the enumerator moves on.
            string current = nameEnumerator.Current;
            currentName = current;
            int matches = matcher.AssemblyLoadEventArgsCombine(name, currentName) ? 1 : 0;
            // A match gives 1 * 2 + 413 = 415; no match gives 413, which lets the loop look at the
            // next name.
            int nextState = matches * 2 + 413;
            state = nextState;

            bool result = default;
            return result;
        }

        /// <summary>
        /// Load-side version of the save-time metadata check, with its own pair of step numbers.
        /// </summary>
        private static string CheckMetadataForLoad(ref int state, ref int returnState, ref int jumpState, ref object scratch, ref string fileName, CodeIDECSharpComponent component)
        {
            string metadata = component.MetadataSectionDescriptionDataInteractiveSid;
            char[] empty = new char[0];
            scratch = empty;
            bool isEmpty;
            // As in the save check, null is not equal to "" and so counts as not empty.
            if (metadata == new string(empty)) isEmpty = true; else
            {
                isEmpty = false;
            }
            // An empty value selects step 8 and any other value selects step 7.
            int nextState = (isEmpty ? 1 : 0) * 1 + 7;
            state = nextState;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks whether the class under inspection derives directly from the expected base
        /// component type.
        /// </summary>
        private static bool CheckBaseType(ref int state, ref int returnState, ref int jumpState, Exception error, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseComponentType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol candidateType, ref INamedTypeSymbol classSymbol, ref bool matched, ref Exception caughtError, ref string message, string code)
        {
            // SymbolEqualityComparer.Default compares symbols by identity and ignores nullable
            // annotations. Only the immediate BaseType is compared, so a class that inherits from
            // the expected type through an intermediate class does not match here.
            int isOther = SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, baseComponentType) ? 0 : 1;
            // A direct match selects step 124; any other base type selects 125.
            int nextState = isOther * 1 + 124;
            state = nextState;

            bool result = default;
            return result;
        }

        /// <summary>
        /// Appends the line built for the current pair to the result list and returns to step 109,
        /// the top of the pair loop.
        /// </summary>
        private static List<string> AddLine(ref int state, ref int returnState, ref int jumpState, Exception error, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string line, ref Exception caughtError, string text, CodeIDECSharpComponent component)
        {
            result.Add(line);
            state = 109;
            List<string> lines = default(List<string>);
            return lines;
        }

        /// <summary>
        /// Releases the pair enumerator and sets returnState to 1; state is left as it is, so the
        /// caller's pending resume target decides where control goes next.
        /// </summary>
        private static List<string> DisposePairEnumerator(ref int state, ref int returnState, ref int jumpState, Exception error, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string line, ref Exception caughtError, string text, CodeIDECSharpComponent component)
        {
            // The enumerator must not be null here; the null check that selects step 113 exists so
            // this call can be skipped when there is nothing to dispose.
            pairEnumerator.Dispose();
            returnState = 1;
            List<string> lines = default(List<string>);
            return lines;
        }

        /// <summary>
        /// Picks the next step from the access kind of the input definition at index; index must be
        /// within inputDefinitions.
        /// </summary>
        private static void CheckInputAccess(ref int state, ref int returnState, ref int jumpState, Exception error, ref string text, ref Exception caughtError, ref object scratch, ref bool flag, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputDefinitions, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputDefinitions, ref string source, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator definitionEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate definition, ref AppIdToBaseTransform.ReadBlockTryUpdate previousDefinition, ref DefaultInterpolatedStringHandler messageBuilder1, ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string hint, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string parameterText, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string summary, ref int count, ref List<string> existingNames, ref List<string> processedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingLine, ref string key, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string filePath, ref string fileText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string item, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string errorText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Only list access goes to step 313; item access, tree access and any other value all
            // go to step 316.
            int nextState = inputDefinitions[index].Access == GH_ParamAccess.list ? 313 : 316;
            state = nextState;
        }

        /// <summary>
        /// Sets the resume pair for the pair-reading section: returnState 5 and jumpState 114. It
        /// does not change state.
        /// </summary>
        private static List<string> SetLoopStates(ref int state, ref int returnState, ref int jumpState, Exception error, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string line, ref Exception caughtError, string text, CodeIDECSharpComponent component)
        {
            returnState = 5;
            jumpState = 114;
            List<string> lines = default(List<string>);
            return lines;
        }

        /// <summary>
        /// Clears the working name and index before a new pass over definitions, so nothing left
        /// from an earlier entry carries over.
        /// </summary>
        private static void ResetNameAndIndex(ref int state, ref int returnState, ref int jumpState, Exception error, ref string text, ref Exception caughtError, ref object scratch, ref bool flag, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputDefinitions, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputDefinitions, ref string source, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator definitionEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate definition, ref AppIdToBaseTransform.ReadBlockTryUpdate previousDefinition, ref DefaultInterpolatedStringHandler messageBuilder1, ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string hint, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string parameterText, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string outputText, ref int outputIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string summary, ref int count, ref List<string> existingNames, ref List<string> processedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingLine, ref string key, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string filePath, ref string fileText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string item, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string errorText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            scratch = empty;
            // name becomes the empty string rather than null, so later steps that compare or
            // concatenate it get no null.
            name = new string(empty);
            index = 0;
            // Step 322 always follows, starting the pass with these cleared values.
            state = 322;
        }

        /// <summary>
        /// Starts the walk over the parameters declared on methodDeclaration, which must not be
        /// null.
        /// </summary>
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> BeginParameterEnumeration(ref int state, ref int returnState, ref int jumpState, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> definitions, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string documentationText, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            parameters = methodDeclaration.ParameterList.Parameters;
            // The enumerator is a struct held in a ref variable, so each later step advances this
            // same instance and its position is kept between steps.
            parameterEnumerator = parameters.GetEnumerator();
            // Step 164 is where the enumeration continues; the returned list is always null.
            state = 164;
            List<AppIdToBaseTransform.ReadBlockTryUpdate> result = default;
            return result;
        }

        /// <summary>
        /// Returns the component's icon bitmap from the project resources and marks the call as
        /// finished by setting returnState to 0.
        /// </summary>
        private static System.Drawing.Bitmap GetIcon(ref int state, ref int returnState, ref int jumpState)
        {
            System.Drawing.Bitmap icon = Properties.Resources.CsCartoon2;
            returnState = 0;
            return icon;
        }

        /// <summary>
        /// Builds the full path of the component's script file from its identifier, and also writes
        /// the bare file name back through fileName for the caller to use.
        /// </summary>
        private static string GetScriptFilePath(ref int state, ref int returnState, ref int jumpState, ref object scratch, ref string fileName, CodeIDECSharpComponent component)
        {
            string identifier = component.GetComponentIdentifier;
            // The three-character suffix is built from fixed character codes, one character at a
            // time, and is also left in scratch.
            char[] extension = new char[3];
            scratch = extension;
            extension[0] = (char)(44 ^ 2);
            extension[1] = (char)(164 ^ 199);
            extension[2] = (char)(190 ^ 205);
            // string.Concat treats a null identifier as empty, so the file name is then only the
            // suffix.
            fileName = string.Concat(identifier, new string(extension));
            // Path.Combine places the name inside the folder from GetScriptFolderPath; a null
            // folder path makes Path.Combine throw ArgumentNullException.
            string path = Path.Combine(component.GetScriptFolderPath(), fileName);
            returnState = 0;
            return path;
        }

        /// <summary>
        /// Checks whether the component holds files other than scripts while writing, and chooses
        /// the next step from that.
        /// </summary>
        private static bool CheckNonScriptFiles(ref int state, ref int returnState, ref int jumpState, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            bool hasNonScriptFiles = component.ContainsNonScriptFiles() ? true : false;
            int offset = hasNonScriptFiles ? 2 : 0;
            // Non-script files give an offset of 2 and step 407; otherwise step 405 follows. The
            // bool result is always false.
            int nextState = offset + 405;
            state = nextState;
            bool result = default;
            return result;
        }
    }
}

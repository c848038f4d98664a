/*
 * Static step functions for a state-driven routine inside a Grasshopper component that works with
 * C# script code. Across them, the code compiles and runs that script, scans its syntax for
 * classes and parameters, rewrites its lines, and resolves references and XML settings. Each step
 * does one small action on locals passed by ref, then either writes the next state number into
 * state or sets leaveKind and leaveTarget. Steps in the same routine take identical ref parameter
 * lists, so they all read and update one shared set of locals. Most steps also receive the owning
 * component; a few receive only the source text.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Emit;
using System.Reflection;
using System.Resources;
using System.Collections;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using NuGet.Packaging;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography.X509Certificates;
using NuGet.Common;
using System.Threading;
using GH_IO;
using GH_IO.Serialization;
using System.Windows.Forms;
using GH_IO.Types;
using System.Text.Json;



namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the tuple the pair enumerator currently points at and branches on whether
        /// resolution produced a value.
        /// </summary>
        static void ResolveCurrentPair(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string code, ref Exception error, ref object buffer, ref bool codeChanged, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string sourceText, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo previousInfo, ref string paramName, ref int paramIndex, ref string paramNickname, ref string paramDescription, ref string paramTypeName, ref string paramHint, ref string paramDefault, ref string paramAccessText, ref int accessIndex, ref GH_ParamAccess access, ref string lineText, ref int lineIndex, ref string bufferText, ref int bufferLength, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) span, ref string referencePath, ref string assemblyName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Current is only meaningful after a MoveNext that returned true, so the enumerator
            // must already have been advanced before this step runs.
            pair = pairEnumerator.Current;
            // Both halves of the tuple go to the static resolver in order, with Item1 first and
            // Item2 second; its result is kept in the shared resolved local for later steps.
            resolved = getFormatJapaneseFirstYearAsANumbergetPrincipal.getActivationDataDigestMethod.VisibilityMaskAsymmetricKeyExchangeFormatter(pair.Item1, pair.Item2);
            // (cond ? 0 : 1) * 2 + base picks one of two states two apart: a non-null result gives
            // 0*2+368 = 368, and null gives 1*2+368 = 370.
            state = (resolved != null ? 0 : 1) * 2 + 368;
        }

        /// <summary>
        /// Ends a lookup with a negative result by clearing the leave kind rather than choosing a
        /// next state.
        /// </summary>
        static bool ExitWithFalse(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string result, ref object syncRoot, ref HashSet<string> seen, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey key, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string foundName, ref bool found, CodeIDECSharpComponent component)
        {
            // The false result is the only information this step returns; found and foundName are
            // not touched here.
            bool notFound = false;
            // Setting leaveKind to 0 distinguishes this exit from the nonzero leave kinds that
            // other steps record.
            leaveKind = 0;
            return notFound;
        }

        /// <summary>
        /// Advances the syntax enumerator over method parameters and branches on whether another
        /// parameter exists.
        /// </summary>
        static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> AdvanceParameterEnumerator(ref int state, ref int leaveKind, ref int leaveTarget, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> infos, ref string source, ref string[] references, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> docs, ref string docXml, ref XDocument docDocument, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // The enumerator is a struct, so it is taken by ref; MoveNext then advances the
            // caller's variable rather than a copy. With another parameter the state is 1*-13+165
            // = 152, and at the end of the list it is 0*-13+165 = 165.
            state = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 165;
            // The return value is default (null); the outcome is carried in state.
            return default;
        }

        /// <summary>
        /// Records that the looked-up item does not exist and leaves the surrounding block.
        /// </summary>
        static bool SetNotFoundAndLeave(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string path, ref string directory, ref string fileName, ref bool exists, ref string content, ref object syncRoot, CodeIDECSharpComponent component, string name)
        {
            // exists is cleared before leaving, so any code reading it after the exit sees false
            // even if an earlier step had set it.
            exists = false;
            // Leave kind 6 with target 22 is the exit recorded here; content and path are left as
            // they were.
            leaveKind = 6;
            leaveTarget = 22;
            // Returns default (false); the outcome is carried by exists and the leave fields.
            return default;
        }

        /// <summary>
        /// Appends the current entry to a collection held on the component, so the entry outlives
        /// this routine's locals.
        /// </summary>
        static void AddUsingEntry(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string code, ref Exception error, ref object buffer, ref bool codeChanged, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string sourceText, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo previousInfo, ref string paramName, ref int paramIndex, ref string paramNickname, ref string paramDescription, ref string paramTypeName, ref string paramHint, ref string paramDefault, ref string paramAccessText, ref int accessIndex, ref GH_ParamAccess access, ref string lineText, ref int lineIndex, ref string bufferText, ref int bufferLength, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) span, ref string referencePath, ref string assemblyName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // No duplicate or null check happens here, so repeated entries are added each time
            // this step runs.
            component.DictionaryEnumeratorByKeysUnmanagedCode.Add(entry);
            // Continues unconditionally at state 360.
            state = 360;
        }

        /// <summary>
        /// Leaves the block around compilation and running by recording leave kind 5 with target
        /// 376; state itself is not changed.
        /// </summary>
        static void LeaveCompileBlock(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string code, ref Exception error, ref object buffer, ref bool codeChanged, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string sourceText, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo previousInfo, ref string paramName, ref int paramIndex, ref string paramNickname, ref string paramDescription, ref string paramTypeName, ref string paramHint, ref string paramDefault, ref string paramAccessText, ref int accessIndex, ref GH_ParamAccess access, ref string lineText, ref int lineIndex, ref string bufferText, ref int bufferLength, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) span, ref string referencePath, ref string assemblyName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            leaveKind = 5;
            leaveTarget = 376;
        }

        /// <summary>
        /// Leaves the XML handling block by recording leave kind 1 with target 468, without
        /// touching state or the XML locals.
        /// </summary>
        static void LeaveXmlBlock(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref object syncRoot, ref string path, ref string directory, ref string fileName, ref string xmlText, ref XmlDocument xmlDocument, ref XmlNode root, ref string attributeValue, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute nameAttribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute valueAttribute, ref XmlElement parentElement, ref XmlElement newElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            leaveKind = 1;
            leaveTarget = 468;
        }

        /// <summary>
        /// Compares the runtime type of the output parameter at outputIndex with the type wanted
        /// for it.
        /// </summary>
        static void CheckOutputParamType(ref int state, ref int leaveKind, ref int leaveTarget, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object syncRoot, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // outputIndex must be within component.Params.Output, or the indexer throws. Types
            // that differ give state 0+188 = 188, and an exact match gives 189; the comparison is
            // an exact type check, so a subclass counts as different.
            state = (component.Params.Output[outputIndex].GetType() != outputType ? 0 : 1) + 188;
        }

        /// <summary>
        /// Starts a fresh, empty text buffer so that buffer, bufferText and bufferLength agree
        /// before further text is gathered.
        /// </summary>
        static void ResetBuffer(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string code, ref Exception error, ref object buffer, ref bool codeChanged, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string sourceText, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo previousInfo, ref string paramName, ref int paramIndex, ref string paramNickname, ref string paramDescription, ref string paramTypeName, ref string paramHint, ref string paramDefault, ref string paramAccessText, ref int accessIndex, ref GH_ParamAccess access, ref string lineText, ref int lineIndex, ref string bufferText, ref int bufferLength, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) span, ref string referencePath, ref string assemblyName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A zero-length array is allocated rather than left null, so later steps can read
            // buffer without a null check.
            char[] chars = new char[0];
            // The same array object is stored in buffer, boxed as object; later steps that use it
            // as char[] have to cast it back.
            buffer = chars;
            // Building the string from the array keeps bufferText consistent with buffer: both are
            // empty here.
            bufferText = new string(chars);
            // The length is reset by hand to match the empty array; it is not derived from the
            // array.
            bufferLength = 0;
            // Continues unconditionally at state 339.
            state = 339;
        }

        /// <summary>
        /// Adds the current line to the kept lines while lines are being split into groups.
        /// </summary>
        static string AddKeptLine(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState mode, ref object syncRoot, ref string result, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> keptLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> headerLines, ref List<string> bodyLines, ref string bodyLine, ref string header, ref string footer, ref List<string> outputLines, string source)
        {
            // The line is added as it is, not the trimmed copy, so its original indentation is
            // preserved.
            keptLines.Add(line);
            // Continues unconditionally at state 256.
            state = 256;
            // Returns default (null); the outcome is carried in keptLines and state.
            return default;
        }

        /// <summary>
        /// Jumps unconditionally to state 371 and changes no other local.
        /// </summary>
        static void JumpToResolve(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string code, ref Exception error, ref object buffer, ref bool codeChanged, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string sourceText, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo previousInfo, ref string paramName, ref int paramIndex, ref string paramNickname, ref string paramDescription, ref string paramTypeName, ref string paramHint, ref string paramDefault, ref string paramAccessText, ref int accessIndex, ref GH_ParamAccess access, ref string lineText, ref int lineIndex, ref string bufferText, ref int bufferLength, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) span, ref string referencePath, ref string assemblyName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 371;
        }

        /// <summary>
        /// Branches on whether the component field LimitSizeHeaderName is set: null gives 0+167 =
        /// 167, and any other value gives 168.
        /// </summary>
        static void CheckParamFactory(ref int state, ref int leaveKind, ref int leaveTarget, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object syncRoot, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            state = (component.LimitSizeHeaderName == null ? 0 : 1) + 167;
        }

        /// <summary>
        /// Branches on the found flag from the XML search: found gives 1+469 = 470, and not found
        /// gives 469.
        /// </summary>
        static void CheckXmlFound(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref object syncRoot, ref string path, ref string directory, ref string fileName, ref string xmlText, ref XmlDocument xmlDocument, ref XmlNode root, ref string attributeValue, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute nameAttribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute valueAttribute, ref XmlElement parentElement, ref XmlElement newElement, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            state = (found ? 1 : 0) + 469;
        }

        /// <summary>
        /// Appends one body line and moves the line index on, looping while lines remain.
        /// </summary>
        static string AddBodyLineAndAdvance(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState mode, ref object syncRoot, ref string result, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> keptLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> headerLines, ref List<string> bodyLines, ref string bodyLine, ref string header, ref string footer, ref List<string> outputLines, string source)
        {
            // bodyLine is added before the index moves, so the line belonging to the current
            // position is stored first.
            bodyLines.Add(bodyLine);
            // The index is incremented here, in this step, so the loop test below sees the next
            // position.
            lineIndex = lineIndex + 1;
            // With three lines, moving from index 1 to 2 gives 1*-6+276 = 270 and the loop goes
            // on; moving from 2 to 3 fails the test and gives 276, which ends the loop. lines must
            // not be null.
            state = (lineIndex < lines.Length ? 1 : 0) * -6 + 276;
            return default;
        }

        /// <summary>
        /// Decides whether the script must be processed again, from two sources of change.
        /// </summary>
        static void CheckCodeChanged(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string code, ref Exception error, ref object buffer, ref bool codeChanged, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string sourceText, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo previousInfo, ref string paramName, ref int paramIndex, ref string paramNickname, ref string paramDescription, ref string paramTypeName, ref string paramHint, ref string paramDefault, ref string paramAccessText, ref int accessIndex, ref GH_ParamAccess access, ref string lineText, ref int lineIndex, ref string bufferText, ref int bufferLength, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) span, ref string referencePath, ref string assemblyName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The instance Equals needs component.ScriptCode to be non-null, or it throws. A
            // difference from the incoming code counts as a change.
            bool codeDiffers = !component.ScriptCode.Equals(code);
            // A static ordinal comparison of two component strings: two nulls compare equal, and
            // one null against a value compares unequal. The result is written to the shared
            // codeChanged flag for later steps.
            codeChanged = !string.Equals(component.CreatePermanentBr, component.ApplicationDataIsResource, StringComparison.Ordinal);
            // The non-short-circuit | evaluates both flags. Either change gives 0*94+291 = 291,
            // and no change gives 1*94+291 = 385.
            state = (codeDiffers | codeChanged ? 0 : 1) * 94 + 291;
        }

        /// <summary>
        /// Branches after a class scan on whether a matching class was found: found gives 137, and
        /// not found gives 136. The return value is default (false).
        /// </summary>
        static bool CheckClassFound(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool matches, ref Exception error, ref string className, string source)
        {
            state = (found ? 1 : 0) + 136;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's stored text SyncSortedListgetHour is present.
        /// </summary>
        static bool CheckStoredCode(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref object syncRoot, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool success, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // IsNullOrEmpty treats null and "" alike. Either one gives 1*2+392 = 394, and any
            // other text gives 392.
            state = (string.IsNullOrEmpty(component.SyncSortedListgetHour) ? 1 : 0) * 2 + 392;
            // Returns default (false); the outcome is carried in state.
            return default;
        }

        /// <summary>
        /// Checks that the pair enumerator exists before it is advanced or read: non-null gives
        /// 374, and null gives 375.
        /// </summary>
        static void CheckPairEnumerator(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string code, ref Exception error, ref object buffer, ref bool codeChanged, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string sourceText, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo previousInfo, ref string paramName, ref int paramIndex, ref string paramNickname, ref string paramDescription, ref string paramTypeName, ref string paramHint, ref string paramDefault, ref string paramAccessText, ref int accessIndex, ref GH_ParamAccess access, ref string lineText, ref int lineIndex, ref string bufferText, ref int bufferLength, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) span, ref string referencePath, ref string assemblyName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = (pairEnumerator != null ? 0 : 1) + 374;
        }

        /// <summary>
        /// Appends a resolved reference to the results list and continues at state 109.
        /// </summary>
        static List<string> AddResolvedReference(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref List<string> results, ref object syncRoot, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // resolved is added without a null check; a null resolution is expected to be filtered
            // out by an earlier branch.
            results.Add(resolved);
            state = 109;
            // Returns default (null); callers get the references through results.
            return default;
        }

        /// <summary>
        /// Advances the struct enumerator over class declarations, taken by ref so the caller's
        /// position moves.
        /// </summary>
        static bool AdvanceClassEnumerator(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool matches, ref Exception error, ref string className, string source)
        {
            // Another class gives 1*-13+133 = 120, and the end of the list gives 133.
            state = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 133;
            return default;
        }

        /// <summary>
        /// Follows the same branch as the code-change check, but with the change treated as already
        /// certain.
        /// </summary>
        static void CheckForcedRecompile(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref string code, ref Exception error, ref object buffer, ref bool codeChanged, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos, ref string sourceText, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo previousInfo, ref string paramName, ref int paramIndex, ref string paramNickname, ref string paramDescription, ref string paramTypeName, ref string paramHint, ref string paramDefault, ref string paramAccessText, ref int accessIndex, ref GH_ParamAccess access, ref string lineText, ref int lineIndex, ref string bufferText, ref int bufferLength, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string line, ref string trimmedLine, ref string usingName, ref string referenceName, ref (int, int) span, ref string referencePath, ref string assemblyName, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Because forced is true, the test below is true whatever codeChanged holds.
            bool forced = true;
            // codeChanged is still recomputed and written, so later steps that read it see the
            // real comparison of the two component strings.
            codeChanged = !string.Equals(component.CreatePermanentBr, component.ApplicationDataIsResource, StringComparison.Ordinal);
            // With forced true this always evaluates to 0*94+291 = 291; state 385 is never chosen
            // here.
            state = (forced | codeChanged ? 0 : 1) * 94 + 291;
        }

        /// <summary>
        /// Reports a failure on the component's canvas message list and then leaves the data-access
        /// block.
        /// </summary>
        static void ReportErrorAndLeave(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref object syncRoot, ref object[] inputValues, ref object[] arguments, ref int index, ref int count, ref object value, ref Type valueType, ref object instance, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo genericMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref object[] outputValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> infos, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The message text comes from a component field, so its content is set elsewhere; the
            // level is Error, which Grasshopper shows as a failed component.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.AppDomainInitializerArgumentsGetHostEnumerator);
            // Leave kind 4 with target 236 follows the message, so the error is recorded before
            // control leaves.
            leaveKind = 4;
            leaveTarget = 236;
        }

        /// <summary>
        /// Leaves the reference-file block by recording leave kind 4 with target 448; it shares the
        /// leave kind with the error exit but has its own target.
        /// </summary>
        static void LeaveReferenceBlock(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref object syncRoot, ref string path, ref string directory, ref string fileName, ref string text, ref string line, ref string[] lines, ref string key, ref string value, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            leaveKind = 4;
            leaveTarget = 448;
        }

        /// <summary>
        /// Checks whether the component holds the member read from
        /// getCompletionAssemblyReferenceDependentAssemblyHashElements before it is used.
        /// </summary>
        static void CheckSolveMethod(ref int state, ref int leaveKind, ref int leaveTarget, Exception caught, ref object syncRoot, ref object[] inputValues, ref object[] arguments, ref int index, ref int count, ref object value, ref Type valueType, ref object instance, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo genericMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref object[] outputValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> infos, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // null gives 0+220 = 220, and a value gives 221.
            state = (component.getCompletionAssemblyReferenceDependentAssemblyHashElements == null ? 0 : 1) + 220;
        }
    }
}

/*
 * Holds single steps of a larger routine that runs as a numbered state machine inside the partial
 * class. Each static method receives that routine's locals by reference, does one small piece of
 * work on them, and writes the number of the next step into pc. Branches are encoded as pc
 * arithmetic: a base number plus or minus an offset, chosen by a test such as Directory.Exists,
 * HashSet.Contains, MoveNext or a count comparison. The steps read the script folder path, filter
 * files by extension, walk a Run method's parameters and settings entries, collect reference
 * strings, clean and check a file path, fetch diagnostics through reflection, and write output
 * values through IGH_DataAccess. State shared between steps lives in the ref arguments and in
 * _self, so a step's writes are seen by whichever step pc names next.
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
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo.Actions;

using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;

using GH_IO.Serialization;
using GhostWriter.src;
using GhostWriter.CodeWriter;
using GhostWriter;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CSharp;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets hasShared to true and moves to step 142. The returned false is just the default
        /// value; the step acts only through its two ref writes. e, runIDE and the other ref
        /// arguments are accepted but not read.
        /// </summary>
        private static bool LoadedAssemblytypekind(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref object stateObject, ref CancellationToken cancellationToken, ref SyntaxTree parsedTree, ref SyntaxNode rootSyntax, ref MetadataReferenceProperties refProps, ref SemanticModel semanticModel, ref INamedTypeSymbol classSymbol, ref bool hasShared, ref bool shouldSkip, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol2, ref INamedTypeSymbol baseClass, ref bool msgSent, ref Exception exception, ref string exceptionText, string runIDE)
        {
            hasShared = true;
            pc = 142;
            return default(bool);
        }

        /// <summary>
        /// Fetches the component's script folder path into scriptFolder and branches on whether
        /// that folder exists. scriptFolder2, scriptFolder3, existing and fileText are left
        /// unchanged here.
        /// </summary>
        private static bool CommonApplicationDataIEnumVARIANT(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string scriptFolder, ref string scriptFolder2, ref string scriptFolder3, ref bool existing, ref string fileText, ref object stateObject, CodeIDECSharpComponent _self, string runIDE)
        {
            var scriptFolderPath = _self.GetScriptFolderPath();
            scriptFolder = scriptFolderPath;
            // An existing folder leads to step 14 and a missing one to step 13. Directory.Exists
            // also returns false for a null, empty or invalid path, so those cases take step 13 as
            // well.
            pc = 13 + (Directory.Exists(scriptFolder) ? 1 : 0);
            return default(bool);
        }

        /// <summary>
        /// Unconditional jump to step 15. None of the ref arguments are changed, and the returned
        /// false is only the default value.
        /// </summary>
        private static bool MscorlibDictionaryKeyCollectionDebugViewAuthorizationRule(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string scriptFolder, ref string scriptFolder2, ref string scriptFolder3, ref bool existing, ref string fileText, ref object stateObject, CodeIDECSharpComponent _self, string runIDE)
        {
            pc = 15;
            return default(bool);
        }

        /// <summary>
        /// Takes the current file's extension and tests it against the whitelist to decide whether
        /// the file is kept.
        /// </summary>
        private static bool AddKeywordgetDemandedResources(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string scriptPath, ref object stateObject, ref HashSet<string> extensionsWhitelist, ref setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL fileExt, ref IEnumerator<string> fileIterator, ref string file, ref string fileExtension, ref bool hasDependencyCache, CodeIDECSharpComponent _self)
        {
            // Path.GetExtension keeps the leading dot ("script.cs" gives ".cs") and returns an
            // empty string when there is no extension. The whitelist entries must therefore carry
            // the dot to match.
            var extension = Path.GetExtension(file);
            fileExtension = extension;
            // A whitelisted extension leads to step 426 and any other to step 425. Matching
            // follows whatever comparer the HashSet was built with, so case sensitivity is decided
            // where the set is created.
            pc = 425 + (extensionsWhitelist.Contains(fileExtension) ? 1 : 0);
            return default(bool);
        }

        /// <summary>
        /// Branches on whether fileIterator was ever assigned. A null iterator leads to step 430
        /// and an existing one to step 429, so the following step can skip work on an iterator that
        /// does not exist.
        /// </summary>
        private static bool CrossProcessThreadPoolEnqueueWorkObject(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string scriptPath, ref object stateObject, ref HashSet<string> extensionsWhitelist, ref setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL fileExt, ref IEnumerator<string> fileIterator, ref string file, ref string fileExtension, ref bool hasDependencyCache, CodeIDECSharpComponent _self)
        {
            pc = 429 + (fileIterator == null ? 1 : 0);
            return default(bool);
        }

        /// <summary>
        /// Writes one output value to the Grasshopper output slot with the same index and then
        /// continues at step 214.
        /// </summary>
        private static void ParallelForReplicatingTaskBuiltinSystemOperatorsSid(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref object stateObject, ref object[] outputValues, ref object[] args2, ref int flagValue, ref int argCount, ref object methodReturned, ref Type invokerType, ref object invokerTarget, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref MethodInfo getInnerException, ref object invokerTarget2, ref Type invokerType2, ref object innerExceptionObject, ref MethodInfo getMessageMethod, ref object[] messageArgs, ref object[] extraArgs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess paramAccess, ref System.Reflection.TargetInvocationException targetInvocationException, ref Exception targetInvocationInner, CodeIDECSharpComponent _self, IGH_DataAccess DA)
        {
            // dataIndex serves as both the output parameter index and the index into outputValues.
            // outputValues therefore needs at least dataIndex + 1 entries, otherwise the array
            // access throws IndexOutOfRangeException.
            DA.SetData(dataIndex, outputValues[dataIndex]);
            pc = 214;
        }

        /// <summary>
        /// Prepares a parameter walk: it stores a string built from an empty char array in
        /// emptyText, resets paramIndex to zero, and continues at step 333.
        /// </summary>
        private static void ChangeAclContractArgumentValidatorAttribute(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string sourceText, ref Exception caughtError, ref object stateObject, ref bool isValid, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string paramName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator paramEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool currentParam, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool previousParam, ref DefaultInterpolatedStringHandler messageHandler, ref string emptyText, ref int paramIndex, ref string typeName, ref string accessName, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler typeHandler, ref DefaultInterpolatedStringHandler accessHandler, ref string hintText, ref DefaultInterpolatedStringHandler infoHandler, ref DefaultInterpolatedStringHandler warningHandler, ref DefaultInterpolatedStringHandler errorHandler, ref string accessText, ref int outputIndex, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler countHandler, ref DefaultInterpolatedStringHandler indexHandler, ref string outputName, ref int lineNumber, ref DefaultInterpolatedStringHandler outputHandler, ref string columnText, ref int errorCount, ref List<string> usingLines, ref List<string> referenceLines, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string directiveText, ref string referencePath, ref (int, int) lineSpan, ref DefaultInterpolatedStringHandler lineHandler, ref string scriptCode, ref string scriptFolder, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string resolvedReference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent _self)
        {
            object emptyChars = Array.Empty<char>();
            // The char array is also kept in stateObject, which serves as a scratch slot shared
            // across steps.
            stateObject = emptyChars;
            emptyText = new string((char[])emptyChars);
            paramIndex = 0;
            pc = 333;
        }

        /// <summary>
        /// Ends this path by returning the current value of flag1 and clearing _refreshToken to 0.
        /// The reader argument is not used.
        /// </summary>
        private static bool setEnvoySinksgetLeaseTime(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref object stateObject, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref bool flag1, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, CodeIDECSharpComponent _self, GH_IReader reader)
        {
            var result = flag1;
            _refreshToken = 0;
            return result;
        }

        /// <summary>
        /// Starts the walk over the Run method's parameters and continues at step 179.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CompletedTaskArgRegKeyDelHive(ref int pc, ref int _refreshToken, ref int __stack_pointer, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> paramInfos, ref string sourceCode, ref string[] usingNamespaces, ref object stateObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode rootNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> paramDescriptions, ref string docComment, ref XDocument docXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string paramName, ref ITypeSymbol paramType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeHint, ref bool isList, ref bool isTree, CodeIDECSharpComponent _self)
        {
            // The cast to BaseMethodDeclarationSyntax is an upcast and exposes ParameterList. A
            // null runMethod would throw NullReferenceException at this point.
            var parameters = ((BaseMethodDeclarationSyntax)runMethod).ParameterList.Parameters;
            parameterList = parameters;
            // SeparatedSyntaxList's enumerator is a struct. Storing it in the ref argument lets
            // later steps advance the caller's copy, so progress survives between steps.
            var enumeratorHandle = parameterList.GetEnumerator();
            parameterEnumerator = enumeratorHandle;
            pc = 179;
            return default(List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Branches on whether the current parameter declares a default value. A parameter with no
        /// "= value" clause leads to step 177 and one with a default leads to step 178. For
        /// example, "int count = 3" takes step 178 and "int count" takes step 177.
        /// </summary>
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> HistoryReferenceTypeConstraint(ref int pc, ref int _refreshToken, ref int __stack_pointer, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> paramInfos, ref string sourceCode, ref string[] usingNamespaces, ref object stateObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode rootNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> paramDescriptions, ref string docComment, ref XDocument docXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string paramName, ref ITypeSymbol paramType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeHint, ref bool isList, ref bool isTree, CodeIDECSharpComponent _self)
        {
            pc = 177 + (parameter.Default is null ? 0 : 1);
            return default(List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Returns false and clears _refreshToken to 0, ending this path without reading any of the
        /// other ref arguments.
        /// </summary>
        private static bool TaskExecutegetContextID(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string scriptPath, ref object stateObject, ref HashSet<string> extensionsWhitelist, ref setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL fileExt, ref IEnumerator<string> fileIterator, ref string file, ref string fileExtension, ref bool hasDependencies, CodeIDECSharpComponent _self)
        {
            var result4 = false;
            _refreshToken = 0;
            return result4;
        }

        /// <summary>
        /// Records the resolved reference on the component and continues at step 371. Whether a
        /// duplicate or null entry is kept depends on the collection type behind that member.
        /// </summary>
        private static void SetSourcePerMilleSymbol(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string sourceText, ref Exception caughtError, ref object stateObject, ref bool isValid, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string paramName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator paramEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool currentParam, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool previousParam, ref DefaultInterpolatedStringHandler messageHandler, ref string emptyText, ref int paramIndex, ref string typeName, ref string accessName, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler typeHandler, ref DefaultInterpolatedStringHandler accessHandler, ref string hintText, ref DefaultInterpolatedStringHandler infoHandler, ref DefaultInterpolatedStringHandler warningHandler, ref DefaultInterpolatedStringHandler errorHandler, ref string accessText, ref int outputIndex, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler countHandler, ref DefaultInterpolatedStringHandler indexHandler, ref string outputName, ref int lineNumber, ref DefaultInterpolatedStringHandler outputHandler, ref string columnText, ref int errorCount, ref List<string> usingLines, ref List<string> referenceLines, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string directiveText, ref string referencePath, ref (int, int) lineSpan, ref DefaultInterpolatedStringHandler lineHandler, ref string scriptCode, ref string scriptFolder, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string resolvedReference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent _self)
        {
            _self.getAreAuditRulesCanonicalBaseConfigHandler.Add(resolvedReference);
            pc = 371;
        }

        /// <summary>
        /// Decides whether another output remains to be handled. While outputIndex &lt;
        /// outputs.Count, pc becomes 342 - 7 = 335; otherwise it becomes 342. With two outputs, an
        /// index of 0 or 1 gives 335 and an index of 2 gives 342.
        /// </summary>
        private static void MagicNumberBStr(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string sourceText, ref Exception caughtError, ref object stateObject, ref bool isValid, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string paramName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator paramEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool currentParam, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool previousParam, ref DefaultInterpolatedStringHandler messageHandler, ref string emptyText, ref int paramIndex, ref string typeName, ref string accessName, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler typeHandler, ref DefaultInterpolatedStringHandler accessHandler, ref string hintText, ref DefaultInterpolatedStringHandler infoHandler, ref DefaultInterpolatedStringHandler warningHandler, ref DefaultInterpolatedStringHandler errorHandler, ref string accessText, ref int outputIndex, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler countHandler, ref DefaultInterpolatedStringHandler indexHandler, ref string outputName, ref int lineNumber, ref DefaultInterpolatedStringHandler outputHandler, ref string columnText, ref int errorCount, ref List<string> usingLines, ref List<string> referenceLines, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string directiveText, ref string referencePath, ref (int, int) lineSpan, ref DefaultInterpolatedStringHandler lineHandler, ref string scriptCode, ref string scriptFolder, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string resolvedReference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent _self)
        {
            int branch = outputIndex < outputs.Count ? 1 : 0;
            pc = branch * -7 + 342;
        }

        /// <summary>
        /// Appends the value of the current settings entry to references and returns to step 113.
        /// List&lt;string&gt; accepts duplicates and null, so repeated values are added again.
        /// </summary>
        private static List<string> COMServerHostFileEnsuresOnThrow(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref List<string> references, ref object stateObject, ref CancellationToken cancellationToken, ref XDocument settingsDocument, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> currentEntry, ref string entryKey, ref string entryValue, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packageText, ref Exception loadError, string runIDE, CodeIDECSharpComponent _self)
        {
            references.Add(currentEntry.Value);
            pc = 113;
            return default(List<string>);
        }

        /// <summary>
        /// Compares entryKey with a string built from an empty char array. An empty key gives 108 +
        /// 4 = 112; any other key, including null, gives 108.
        /// </summary>
        private static List<string> LongTimePatterngetKeyName(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref List<string> references, ref object stateObject, ref CancellationToken cancellationToken, ref XDocument settingsDocument, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> currentEntry, ref string entryKey, ref string entryValue, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packageText, ref Exception loadError, string runIDE, CodeIDECSharpComponent _self)
        {
            object emptyChars = Array.Empty<char>();
            stateObject = emptyChars;
            pc = 108 + (entryKey == new string((char[])emptyChars) ? 1 : 0) * 4;
            return default(List<string>);
        }

        private static List<string> SecurityCriticalAttributeIsTypeSpec(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref List<string> references, ref object stateObject, ref CancellationToken cancellationToken, ref XDocument settingsDocument, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> currentEntry, ref string entryKey, ref string entryValue, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packageText, ref Exception loadError, string runIDE, CodeIDECSharpComponent _self)
        {
            // Advances the package enumerator. A further package gives 125 - 5 = 120 and an
            // exhausted enumerator gives 125. Because MoveNext has already run here, the next step
            // must read the enumerator's current element and must not call MoveNext again.
            pc = 125 + (packageEnumerator.MoveNext() ? 1 : 0) * -5;
            return default(List<string>);
        }

        private static List<string> keyUserMessage(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref List<string> references, ref object stateObject, ref CancellationToken cancellationToken, ref XDocument settingsDocument, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> currentEntry, ref string entryKey, ref string entryValue, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packageText, ref Exception loadError, string runIDE, CodeIDECSharpComponent _self)
        {
            // Advances the settings entry enumerator. A further entry gives 114 - 23 = 91 and an
            // exhausted enumerator gives 114, where the walk ends. As at step 155, MoveNext has
            // already moved the enumerator when this step finishes.
            pc = 114 + (entryEnumerator.MoveNext() ? 1 : 0) * -23;
            return default(List<string>);
        }

        /// <summary>
        /// Cleans a user-supplied path and checks whether the file exists. A null rawPath throws at
        /// Trim.
        /// </summary>
        private static void NextChannelSinkALIAS(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref object stateObject, ref string rawPath, ref string path, ref string fullPath, ref string fileName, ref Exception error, CodeIDECSharpComponent _self)
        {
            var stripped = rawPath.Trim();
            path = stripped;
            var trimmedPath = path;
            // Builds a one-character string whose character comes from a computed code. Every
            // occurrence of that character is then removed from the path.
            object quoteChars = new char[1];
            stateObject = quoteChars;
            ((char[])stateObject)[0] = (char)(219 ^ 249);
            var quote = new string((char[])quoteChars);
            object emptyChars = Array.Empty<char>();
            stateObject = emptyChars;
            // Trimming happens before the removal. Whitespace that sits between a removed
            // character and the rest of the path is therefore kept.
            stripped = trimmedPath.Replace(quote, new string((char[])emptyChars));
            path = stripped;
            // An existing file leads to step 438 and anything else to step 437. File.Exists
            // returns false for directories, empty paths and paths it cannot check.
            pc = 437 + (File.Exists(path) ? 1 : 0);
            return;
        }
        /// <summary>
        /// Calls the supplied diagnostics method on compilation through reflection, with no
        /// arguments, and returns the result. A null result passes through as null. A result of
        /// another type throws InvalidCastException. An exception thrown inside the method arrives
        /// wrapped in TargetInvocationException. compilationType, target and secondaryMethod are
        /// not used here.
        /// </summary>
        private static IEnumerable<Diagnostic> BestFitDisabledProgIdRedirectionSection(ref int pc, ref int _refreshToken, ref int __stack_pointer, ref Type compilationType, ref object target, ref MethodInfo getDiagnosticsMethod, ref MethodInfo secondaryMethod, Compilation compilation)
        {
            var diagnostics = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, null);
            _refreshToken = 0;
            return diagnostics;
        }

        /// <summary>
        /// Advances to the next output and decides whether to loop.
        /// </summary>
        private static void SetMethodSourceRangeIsAlwaysNormalized(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref object stateObject, ref object[] outputValues, ref object[] args2, ref int flagValue, ref int argCount, ref object methodReturned, ref Type invokerType, ref object invokerTarget, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref MethodInfo getInnerException, ref object invokerTarget2, ref Type invokerType2, ref object innerExceptionObject, ref MethodInfo getMessageMethod, ref object[] messageArgs, ref object[] extraArgs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess paramAccess, ref System.Reflection.TargetInvocationException targetInvocationException, ref Exception targetInvocationInner, CodeIDECSharpComponent _self, IGH_DataAccess DA)
        {
            var nextCounter = outputIndex + 1;
            outputIndex = nextCounter;
            // dataIndex moves together with outputIndex. The write at step 83 reads outputValues
            // with dataIndex, so if the two counters drifted apart, values would land on the wrong
            // outputs.
            var countersSynced = dataIndex + 1;
            dataIndex = countersSynced;
            // While outputs remain, pc becomes 216 - 8 = 208 to handle the next one; otherwise it
            // becomes 216. With three outputs, moving from index 1 to 2 gives 208 and moving to 3
            // gives 216.
            pc = 216 + (outputIndex < outputParams.Count ? 1 : 0) * -8;
        }

        /// <summary>
        /// Reports whether method overrides a member first declared on CodeIDEScriptBase.
        /// GetBaseDefinition walks back to the original virtual declaration. A method that is not
        /// an override, or that hides a base member with new, returns itself and so gives false.
        /// scriptType and methodName are not read.
        /// </summary>
        private static bool ElementCountTimeZoneInfoComparer(ref int pc, ref int _refreshToken, ref int __stack_pointer, ref MethodInfo method, Type scriptType, string methodName)
        {
            var isScriptBaseMethod = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            _refreshToken = 0;
            return isScriptBaseMethod;
        }

        /// <summary>
        /// Starts enumerating the outputs list in paramEnumerator and continues at step 310. The
        /// List&lt;T&gt;.Enumerator is a struct held through the ref argument. If outputs is
        /// changed while the walk is running, the next MoveNext throws InvalidOperationException.
        /// </summary>
        private static void setObjectAceTypeInheritanceFlags(ref int pc, ref int _refreshToken, ref int __stack_pointer, Exception e, ref string sourceText, ref Exception caughtError, ref object stateObject, ref bool isValid, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputs, ref string paramName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator paramEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool currentParam, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool previousParam, ref DefaultInterpolatedStringHandler messageHandler, ref string emptyText, ref int paramIndex, ref string typeName, ref string accessName, ref string nickName, ref string description, ref DefaultInterpolatedStringHandler nameHandler, ref DefaultInterpolatedStringHandler typeHandler, ref DefaultInterpolatedStringHandler accessHandler, ref string hintText, ref DefaultInterpolatedStringHandler infoHandler, ref DefaultInterpolatedStringHandler warningHandler, ref DefaultInterpolatedStringHandler errorHandler, ref string accessText, ref int outputIndex, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler countHandler, ref DefaultInterpolatedStringHandler indexHandler, ref string outputName, ref int lineNumber, ref DefaultInterpolatedStringHandler outputHandler, ref string columnText, ref int errorCount, ref List<string> usingLines, ref List<string> referenceLines, ref string[] sourceLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string directiveText, ref string referencePath, ref (int, int) lineSpan, ref DefaultInterpolatedStringHandler lineHandler, ref string scriptCode, ref string scriptFolder, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string resolvedReference, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent _self)
        {
            var outputEnumerator = outputs.GetEnumerator();
            paramEnumerator = outputEnumerator;
            pc = 310;
        }
    }
}

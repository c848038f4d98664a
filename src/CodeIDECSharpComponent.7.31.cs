/*
 * Runs part of the component's work as small static step functions, each one stage of a larger
 * resumable state machine. The state machine's locals are passed in by ref, so a value written in
 * one step is still there for the next. Steps fall into families that share an identical ref list:
 * writing outputs through IGH_DataAccess, building and compiling script source, analyzing syntax
 * with Roslyn, locating script folders and files, and matching component parameters. A step either
 * stores the next stage number in state, worked out arithmetically from a condition, or sets mode
 * (sometimes with resumeState) and returns. The stage numbers only mean something to the code that
 * reads state, so they must stay in step with it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Output-writing step that branches on the access kind already held in access: a list
        /// output goes to one stage and any other kind to the next one up.
        /// </summary>
        private static void GetMonthsInYearEncoderFallback(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref object value, ref object[] args, ref object[] getArgs, ref int index, ref int count, ref object target, ref System.Type targetType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo getMethod, ref object result, ref System.Type resultType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref object[] setArgs, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int outputIndex, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The flag is inverted by (flag - 1) * -1. List access gives (1 - 1) * -1 + 225 = 225.
            // Item or tree access gives (0 - 1) * -1 + 225 = 226.
            int num7 = ((access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 225;
            state = num7;
        }

        /// <summary>
        /// Loop test of the source-building family: checks whether index still points inside
        /// parameters.
        /// </summary>
        private static void setFrameworkDisplayNameLIBFLAGFRESTRICTED(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object value, ref bool success, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string code, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS current, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref int index, ref string typeName, ref string name, ref string description, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler argumentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string accessText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler resultBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler returnBuilder, ref string header, ref int lineCount, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineBuilder, ref string footer, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string before, ref string after, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string sectionName, ref string filePath, ref XDocument document, ref System.Collections.Generic.IEnumerator<string> valueEnumerator, ref string entry, ref string entryText, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string source, ref System.Exception compileError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // If index < parameters.Count, the result is 1 * -16 + 348 = 332, the stage for a
            // remaining item. Otherwise it is 0 * -16 + 348 = 348. An empty parameters list
            // reaches 348 on the first test.
            int num45 = (index < parameters.Count ? 1 : 0) * -16 + 348;
            state = num45;
        }

        /// <summary>
        /// Syntax-analysis step that sets className to null and moves to stage 118, so className
        /// starts out null before later stages run. The bool it returns is always false, so callers
        /// must read state and the ref locals rather than the return value.
        /// </summary>
        private static bool IArraySortHelperHome(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isDerived, ref System.Exception error, ref string className, string source)
        {
            className = null;
            state = 118;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Looks up, by reflection, the getter of a public instance property called propertyName on
        /// type. It stores the getter in getter and picks the next stage from whether one was
        /// found. The returned bool is always false.
        /// </summary>
        private static bool StartEntitygetIsMailNewsSave(ref int state, ref int mode, ref int resumeState, ref MethodInfo getter, Type type, string propertyName)
        {
            // GetProperty returns null when no public instance property has that name, and the ?.
            // operator turns that into a null getter instead of a NullReferenceException. A
            // write-only property also yields null from GetGetMethod. GetProperty throws
            // AmbiguousMatchException when several properties share the name, for example when one
            // hides another with new.
            MethodInfo propertyGetter = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance)?.GetGetMethod();
            getter = propertyGetter;
            int num13;
            if (getter != null) num13 = 0;
            else
            {
                num13 = 1;
            }

            // A found getter gives 0 * 2 + 259 = 259. A missing one gives 1 * 2 + 259 = 261.
            int num12 = num13 * 2 + 259;
            state = num12;
            bool num = default;
            return num;
        }

        /// <summary>
        /// Diagnostics-to-message step that sets mode 0 and returns null, so no message text comes
        /// out of this step whatever diagnostics contains.
        /// </summary>
        private static string AdjustToUniversalGetSessionIdForMethodMessage(ref int state, ref int mode, ref int resumeState, ref List<Diagnostic> errors, ref object value, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, IEnumerable<Diagnostic> diagnostics)
        {
            mode = 0;
            return null;
        }

        /// <summary>
        /// Step of the XML settings family that does no work of its own and only moves on to stage
        /// 488.
        /// </summary>
        private static void getApplicationTrustgetTotalMilliseconds(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref object value, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument xmlDocument, ref XmlNode root, ref string nodeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement childElement, ref string text, ref System.Exception error, CodeIDECSharpComponent component)
        {
            state = 488;
        }

        /// <summary>
        /// Folder-lookup step that ends with mode 0 and a false result, without looking at the file
        /// system.
        /// </summary>
        private static bool ReplaceAllProcessId(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref string scriptFolder, ref string projectDir, ref string workingDirectory, ref bool exists, ref string name, ref object value, CodeIDECSharpComponent component, string fileName)
        {
            bool result = false;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Reference-gathering step: stores in assemblyPath the on-disk location of the assembly
        /// that defines GH_IO.GH_ISerializable, then continues at stage 91. The returned list is
        /// always null at this step.
        /// </summary>
        private static List<string> ByteTokenEncodinggetIsVerified(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref List<string> references, ref object value, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string assemblyPath, ref string path, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string text, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            state = 91;
            List<string> result = default;

            return result;
        }

        /// <summary>
        /// Preview step that ends with mode 0 and false, leaving script and args untouched.
        /// </summary>
        private static bool OpenReadSelfAffectingThreading(ref int state, ref int mode, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            bool result = false;
            mode = 0;
            return result;
        }

        /// <summary>
        /// Parameter-matching step that only moves on to stage 173.
        /// </summary>
        private static void ClosePunctuationManifestEtw(ref int state, ref int mode, ref int resumeState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int paramIndex, ref Type type, ref Grasshopper.Kernel.IGH_Param param, ref object hint, ref Grasshopper.Kernel.IGH_Param existing, ref int outputStart, ref int outputIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int num44 = 173;
            state = num44;
        }

        /// <summary>
        /// Template step that branches on whether scriptFile is already on disk.
        /// </summary>
        private static void PageDowngetHasDefaultValue(ref int state, ref int mode, ref int resumeState, ref object value, ref string folder, ref string name, ref string nickName, ref string category, ref string subCategory, ref string description, ref string className, ref string namespaceName, ref string projectDir, ref string projectFile, ref string scriptFile, ref string settingsFile, ref string template, ref string code, ref string usings, ref string body, ref string header, ref string footer, ref string fullCode, ref string outputPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string idText, ref System.Guid id, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentBuilder, ref string line, ref string trimmed, ref string key, ref string entry, string templateName, string targetName, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 1 + 34 = 35. A missing file gives 34, and so does a null
            // or empty path, because File.Exists returns false for those rather than throwing.
            int next = (File.Exists(scriptFile) ? 1 : 0) * 1 + 34;
            state = next;
        }

        /// <summary>
        /// Sets both cursors of the parameter-matching walk, inputIndex and paramIndex, to zero
        /// before stage 183 begins. These ref locals keep whatever an earlier stage left in them,
        /// so they must be reset here for the walk to start at the first parameter.
        /// </summary>
        private static void EnumAssembliesDMNd(ref int state, ref int mode, ref int resumeState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int paramIndex, ref Type type, ref Grasshopper.Kernel.IGH_Param param, ref object hint, ref Grasshopper.Kernel.IGH_Param existing, ref int outputStart, ref int outputIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int firstInput = 0;
            inputIndex = firstInput;
            int firstParam = 0;
            paramIndex = firstParam;
            state = 183;
        }

        /// <summary>
        /// Checks targetFile on disk. The flag is inverted, so a missing file raises the stage
        /// number and an existing one does not.
        /// </summary>
        private static void PopipopEnvironment(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref string path, ref object value, ref string folder, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string targetFile, ref string content, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            int missing;
            if (File.Exists(targetFile)) missing = 0;
            else
            {
                missing = 1;
            }

            // A missing file gives 1 * 1 + 68 = 69, and an existing file gives 68. File.Exists
            // also returns false for a null, empty or inaccessible path, so those take the 69
            // branch too.
            int next = missing * 1 + 68;
            state = next;
        }

        /// <summary>
        /// Same test as for scriptFile, applied to settingsFile.
        /// </summary>
        private static void SetCreationTimeUtcImporterCallback(ref int state, ref int mode, ref int resumeState, ref object value, ref string folder, ref string name, ref string nickName, ref string category, ref string subCategory, ref string description, ref string className, ref string namespaceName, ref string projectDir, ref string projectFile, ref string scriptFile, ref string settingsFile, ref string template, ref string code, ref string usings, ref string body, ref string header, ref string footer, ref string fullCode, ref string outputPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string idText, ref System.Guid id, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentBuilder, ref string line, ref string trimmed, ref string key, ref string entry, string templateName, string targetName, CodeIDECSharpComponent component)
        {
            // An existing settings file gives 37, and a missing one or an empty path gives 36.
            int next = (File.Exists(settingsFile) ? 1 : 0) * 1 + 36;
            state = next;
        }

        /// <summary>
        /// Advance step of the output-matching walk: it increments outputIndex first and only then
        /// tests it against the count of component.ApplicationTrustISOEncoder.
        /// </summary>
        private static void DefineLabelShrUn(ref int state, ref int mode, ref int resumeState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int paramIndex, ref Type type, ref Grasshopper.Kernel.IGH_Param param, ref object hint, ref Grasshopper.Kernel.IGH_Param existing, ref int outputStart, ref int outputIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // While the index is still in range, the result is 1 * -9 + 194 = 185. Past the end it
            // is 194. For example, with two entries and outputIndex going from 1 to 2, the test
            // fails and the state becomes 194.
            int next = (outputIndex < component.ApplicationTrustISOEncoder.Count ? 1 : 0) * -9 + 194;
            state = next;
        }

        /// <summary>
        /// Output step that checks the component's grfFlagsAuditSuccess string.
        /// </summary>
        private static void ParamTypesDoNotDispose(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref object value, ref object[] args, ref object[] getArgs, ref int index, ref int count, ref object target, ref System.Type targetType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo getMethod, ref object result, ref System.Type resultType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref object[] setArgs, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int outputIndex, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // A null or empty string gives 1 + 200 = 201, and any other text gives 200.
            int next = (string.IsNullOrEmpty(component.grfFlagsAuditSuccess) ? 1 : 0) * 1 + 200;
            state = next;
        }

        /// <summary>
        /// Branches on hasDerived, which earlier stages set. True gives 139 and false gives 138.
        /// The returned bool is always false.
        /// </summary>
        private static bool getUtcDateTimeModuleResolveEventHandler(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool hasDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isDerived, ref System.Exception error, ref string className, string source)
        {
            int next = (hasDerived ? 1 : 0) * 1 + 138;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Template step that checks whether body is empty.
        /// </summary>
        private static void setPositiveSignDefineSafeArray(ref int state, ref int mode, ref int resumeState, ref object value, ref string folder, ref string name, ref string nickName, ref string category, ref string subCategory, ref string description, ref string className, ref string namespaceName, ref string projectDir, ref string projectFile, ref string scriptFile, ref string settingsFile, ref string template, ref string code, ref string usings, ref string body, ref string header, ref string footer, ref string fullCode, ref string outputPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string idText, ref System.Guid id, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentBuilder, ref string line, ref string trimmed, ref string key, ref string entry, string templateName, string targetName, CodeIDECSharpComponent component)
        {
            string text = body;
            char[] empty = new char[0];
            // value now holds the boxed zero-length char array, which replaces whatever earlier
            // stages stored there.
            object boxed = empty;
            value = boxed;
            // new string(empty) builds an empty string. String == compares content, so an empty
            // body gives 1 + 28 = 29. Any other body, including null, gives 28, because null is
            // not equal to the empty string.
            int next = (text == new string(empty) ? 1 : 0) * 1 + 28;
            state = next;
        }

        /// <summary>
        /// Cleanup step of the source-building family: it disposes pairEnumerator before leaving
        /// with mode 3, which releases the enumerator even if it was not read to the end.
        /// pairEnumerator must be non-null here, or the call throws.
        /// </summary>
        private static void removeDesignerNamespaceResolveNamedPermissionSets(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object value, ref bool success, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string code, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS current, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref int index, ref string typeName, ref string name, ref string description, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler argumentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string accessText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler resultBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler returnBuilder, ref string header, ref int lineCount, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineBuilder, ref string footer, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string before, ref string after, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string sectionName, ref string filePath, ref XDocument document, ref System.Collections.Generic.IEnumerator<string> valueEnumerator, ref string entry, ref string entryText, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string source, ref System.Exception compileError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            pairEnumerator.Dispose();
            mode = 3;
        }

        /// <summary>
        /// Output-writing step that copies the access kind of the current output into access, where
        /// later steps test it for list or item.
        /// </summary>
        private static void ByteCapacityParallelLoopStateFlags(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref object value, ref object[] args, ref object[] getArgs, ref int index, ref int count, ref object target, ref System.Type targetType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo getMethod, ref object result, ref System.Type resultType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArgs, ref object[] setArgs, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int outputIndex, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // outputIndex must be between 0 and outputs.Count - 1, or List indexing throws
            // ArgumentOutOfRangeException.
            Grasshopper.Kernel.GH_ParamAccess outputAccess = outputs[outputIndex].Access;
            access = outputAccess;
            int num4;
            if (access == Grasshopper.Kernel.GH_ParamAccess.item) num4 = 0;
            else
            {
                num4 = 1;
            }

            // Item access gives 0 + 223 = 223. List or tree access gives 224.
            int num3 = num4 * 1 + 223;
            state = num3;
        }

        /// <summary>
        /// Syntax step on a parameter's type: namedType must already have been set by an earlier
        /// step and be non-null. The returned list is always null here.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> replicasAreQuittinggetCurrentSize(ref int state, ref int mode, ref int resumeState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string source, ref string[] lines, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isRef, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // A generic named type, such as List<int>, gives 1 + 154 = 155. A non-generic one
            // gives 154.
            int num29 = (namedType.IsGenericType ? 1 : 0) * 1 + 154;
            state = num29;
            List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> result = default;
            return result;
        }

        /// <summary>
        /// Ends the folder lookup with mode 0 and returns the exists flag that an earlier step
        /// computed.
        /// </summary>
        private static bool CreateDeformatterShutdown(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref string scriptFolder, ref string projectDir, ref string workingDirectory, ref bool exists, ref string name, ref object value, CodeIDECSharpComponent component, string fileName)
        {
            bool num55 = exists;
            mode = 0;
            return num55;
        }

        /// <summary>
        /// Reference-gathering step that sets mode 5 and records 114 in resumeState before
        /// returning a null list. It does no file or XML work itself.
        /// </summary>
        private static List<string> KeyChargetUtcDateTime(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref List<string> references, ref object value, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string assemblyPath, ref string path, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string text, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            mode = 5;
            resumeState = 114;
            List<string> result = default;

            return result;
        }

        /// <summary>
        /// Returns, with mode 0, the full path of the directory that contains the path held in
        /// component.GetDateTimeArrayGetInterfaceMap.
        /// </summary>
        private static string DefineUnmanagedMarshalAssemblyBuilderData(ref int state, ref int mode, ref int resumeState, ref object value, CodeIDECSharpComponent component)
        {
            // Directory.GetParent returns null for a root path, and reading FullName then throws,
            // so the path must lie below a root. For example, "C:\work\def.gh" gives "C:\work".
            string parentFolder = Directory.GetParent(component.GetDateTimeArrayGetInterfaceMap).FullName;
            mode = 0;
            return parentFolder;
        }

        /// <summary>
        /// First step of the folder lookup: gets the script folder from the component, keeps it in
        /// scriptFolder and checks whether it exists.
        /// </summary>
        private static bool CurrentContextgetNamedPermissionSets(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref string scriptFolder, ref string projectDir, ref string workingDirectory, ref bool exists, ref string name, ref object value, CodeIDECSharpComponent component, string fileName)
        {
            string folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            // An existing folder gives 1 + 14 = 15, and a missing one gives 14. The returned bool
            // is always false; the outcome lives in state and scriptFolder.
            int next = (Directory.Exists(scriptFolder) ? 1 : 0) * 1 + 14;
            state = next;
            bool result = default;

            return result;
        }

        /// <summary>
        /// Parameter-matching step: resolves a runtime Type for the entry at paramIndex, then
        /// decides the next stage from inputIndex.
        /// </summary>
        private static void SecurityStateIEnumConnections(ref int state, ref int mode, ref int resumeState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref int inputIndex, ref int paramIndex, ref Type type, ref Grasshopper.Kernel.IGH_Param param, ref object hint, ref Grasshopper.Kernel.IGH_Param existing, ref int outputStart, ref int outputIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // paramIndex must be a valid index into component.ApplicationTrustISOEncoder. It is
            // paramIndex that indexes the list, while inputIndex is what gets bounds-checked
            // afterwards.
            Type resolvedType = GhostWriter.src.GetDisplayNameRequires.setPermissionTypesetUri.CMSCOMSERVERFLAGISCLRCLASSgetCurrencyGroupSizes(component.ApplicationTrustISOEncoder[paramIndex].Type);
            type = resolvedType;
            // The flag is inverted and scaled by 3. While inputIndex < Params.Input.Count, the
            // result is 0 + 177 = 177. Once inputIndex reaches the count, it is 3 + 177 = 180. For
            // example, with two inputs and inputIndex 2, the stage becomes 180.
            int next = ((inputIndex < component.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 177;
            state = next;
        }

        /// <summary>
        /// Settings-file step that sets mode 4 and records 473 in resumeState, without touching any
        /// file.
        /// </summary>
        private static void NewPermissionElementMonday(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref object value, ref string path, ref string folder, ref string fileName, ref string content, ref string name, ref string[] lines, ref string line, ref string key, ref string text, ref System.Exception error, CodeIDECSharpComponent component)
        {
            mode = 4;
            resumeState = 473;
        }

        /// <summary>
        /// Loads the XML file at filePath and sets up a walk over the values of the section named
        /// by sectionName.
        /// </summary>
        private static void DaylightDeltaInternalEncoderBestFitFallbackBuffer(ref int state, ref int mode, ref int resumeState, System.Exception caught, ref string message, ref System.Exception error, ref object value, ref bool success, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs, ref string code, ref System.Collections.Generic.List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS current, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref int index, ref string typeName, ref string name, ref string description, ref string accessName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler argumentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref string declaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string accessText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler resultBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler returnBuilder, ref string header, ref int lineCount, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineBuilder, ref string footer, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] rows, ref int rowIndex, ref string row, ref string trimmed, ref string before, ref string after, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string sectionName, ref string filePath, ref XDocument document, ref System.Collections.Generic.IEnumerator<string> valueEnumerator, ref string entry, ref string entryText, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string source, ref System.Exception compileError, ref ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // The whole file is read into memory before parsing. A missing file throws
            // FileNotFoundException, and malformed XML makes XDocument.Parse throw XmlException.
            // Neither is caught inside this step.
            XDocument parsed = XDocument.Parse(File.ReadAllText(filePath));
            document = parsed;
            // The document goes to this helper before the section lookup below, so the lookup sees
            // any change the helper makes to the document.
            GhostWriter.src.getIsCompliantLUNARETOCHN.FieldTokenParamsArray.IsInvalidNumbergetHasDefaultValue(document);
            // Only the Values of the lookup result are enumerated, not its keys. The enumerator is
            // kept in valueEnumerator for the stage at 378 to read.
            System.Collections.Generic.IEnumerator<string> values = GhostWriter.src.getIsCompliantLUNARETOCHN.FieldTokenParamsArray.EventCommandEventArgsDestination(document, sectionName, true).Values.GetEnumerator();
            valueEnumerator = values;
            state = 378;
        }

        /// <summary>
        /// Syntax step that starts the walk over the parameters declared on method and then moves
        /// to stage 164. The returned list is always null here.
        /// </summary>
        private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> TimerQueueTimerMyMusic(ref int state, ref int mode, ref int resumeState, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string source, ref string[] lines, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isRef, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // method must be non-null. Parameters lists the declared parameters in source order
            // and is empty for a method with no parameters, in which case the walk has nothing to
            // visit.
            SeparatedSyntaxList<ParameterSyntax> methodParameters = method.ParameterList.Parameters;
            parameterList = methodParameters;
            // The enumerator is a struct, so it is stored through the ref local to keep its
            // position across steps. A copy would track its own position separately.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 164;
            List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> result = default;
            return result;
        }
    }
}

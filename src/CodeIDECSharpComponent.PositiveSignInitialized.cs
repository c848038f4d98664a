/*
 * Implements single steps of longer routines of the C# script component: checking a parsed
 * method's parameters, walking a class's base types, collecting names and assemblies, reading
 * files line by line, moving Grasshopper trees in and out through reflection, and drawing
 * previews. Each step receives its routine's working variables by ref, so a value written in one
 * step is what the next step reads. A step names its successor by writing a number to nextState,
 * usually a boolean turned into 0 or 1, then scaled and offset. Steps that end a routine set
 * exitState instead, and some of them return the routine's result.
 */
using System;
using System.Xml.Linq;
using System.Reflection;
using System.Collections;
using System.Threading;
using System.Text.Json;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using GhostWriter.Core.ProcessGuardReadLine;
using GhostWriter.src;
using GhostWriter.src.PIPEPARAMETEROPTIMIZATION;
using FileModeCheckInput;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One step of the parameter scan that only writes nextState; it always returns null and
        /// leaves paramInfos and the other parameter variables as they were, so its return value is
        /// not a parameter list.
        /// </summary>
        private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> CheckParameterDefault(ref int nextState, ref int exitState, ref int auxState, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> paramInfos, ref string source, ref string[] sourceLines, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax runMethod, ref System.Collections.Generic.Dictionary<string, string> docs, ref string docKey, ref System.Xml.Linq.XDocument docXml, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isGeneric, ref string typeName, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component)
        {
            // Default is the `= value` clause of the parameter syntax, as in `double x = 1.0`:
            // with it the result is 1*1+177 = 178, without it 0+177 = 177.
            nextState = ((parameter.Default != null) ? 1 : 0) * 1 + 177;
            return default(System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Routes on whether the component's
        /// PortableExecutableKindsReflectionRestrictedMemberAccess string has no characters, and
        /// replaces boxedState with a new zero-length char array, dropping whatever an earlier step
        /// stored there.
        /// </summary>
        private static string CheckEmptyName(ref int nextState, ref int exitState, ref int auxState, ref object boxedState, ref string result, CodeIDECSharpComponent component)
        {
            boxedState = new char[] {};
            // String == compares by value, so a zero-length value gives 1*1+6 = 7, while any other
            // text, and also null, gives 6.
            nextState = ((component.PortableExecutableKindsReflectionRestrictedMemberAccess == new System.String(new char[] {})) ? 1 : 0) * 1 + 6;
            return default(string);
        }

        /// <summary>
        /// Last step of the name collection: exitState becomes 0 and the same results list the
        /// earlier steps filled is handed back by reference, not copied, so later changes by the
        /// caller show in that list.
        /// </summary>
        private static System.Collections.Generic.List<string> ReturnCollectedNames(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref System.Collections.Generic.List<string> results, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string entry, ref System.Exception caughtException, string input, CodeIDECSharpComponent component)
        {
            exitState = 0;
            System.Collections.Generic.List<string> returnedList = results;
            return returnedList;
        }

        /// <summary>
        /// Moves the (string, string) tuple enumerator one item forward and routes on whether there
        /// was another item.
        /// </summary>
        private static System.Collections.Generic.List<string> AdvanceAssemblyEnumerator(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref System.Collections.Generic.List<string> results, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string entry, ref System.Exception caughtException, string input, CodeIDECSharpComponent component)
        {
            // MoveNext true gives 1*-5+125 = 120; at the end of the sequence it is false and gives
            // 125.
            nextState = (tupleEnumerator.MoveNext() ? 1 : 0) * -5 + 125;
            return default(System.Collections.Generic.List<string>);
        }

        /// <summary>
        /// Ends the line scan with exitState 4 and returns false; nextState, seen and the ref
        /// result flag are left untouched, so the value in result is not what this step returns.
        /// </summary>
        private static bool ExitLineScan(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref string text, ref object boxedState, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse info, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref bool result, CodeIDECSharpComponent component)
        {
            exitState = 4;
            return default(bool);
        }

        /// <summary>
        /// Sets up the inheritance walk for the class symbol chosen earlier and always continues at
        /// step 141.
        /// </summary>
        private static bool StartBaseTypeWalk(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClasses, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref System.Exception caughtException, ref string errorMessage, string source)
        {
            // The first value of currentType is the class itself rather than its BaseType;
            // StepToBaseType later replaces it with each base type in turn.
            Microsoft.CodeAnalysis.INamedTypeSymbol returnedNamedTypeSymbol = classSymbol;
            currentType = returnedNamedTypeSymbol;
            nextState = 141;
            return default(bool);
        }

        /// <summary>
        /// Takes the current (string, string) pair from assemblyEnumerator, passes both halves to
        /// FaultCodeMachineName.GetHashFromFileWRead.SecurityContextFrameIsEqual and keeps the
        /// answer in resolvedPath. Current is read without a check, so the caller must have
        /// advanced the enumerator with a successful MoveNext first.
        /// </summary>
        private static void ResolveNextAssembly(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref string source, ref System.Exception caughtException, ref object boxedState, ref bool success, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> paramInfos, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> outputInfos, ref string className, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator infoEnumerator, ref FaultCodeMachineName.viewgetDetail info, ref FaultCodeMachineName.viewgetDetail outputInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref string typeName, ref int paramIndex, ref string paramName, ref string fieldName, ref string declaration, ref string accessor, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fieldHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterHandler, ref string listDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref string itemDeclaration, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler indexHandler, ref string outputDeclaration, ref int lineOffset, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string usingLine, ref string namespaceLine, ref string codeLine, ref string wrappedCode, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler, ref string errorText, ref string docPath, ref System.Xml.Linq.XDocument docXml, ref System.Collections.Generic.IEnumerator<string> docEnumerator, ref string docLine, ref string docEntry, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> assemblyEnumerator, ref System.ValueTuple<string, string> assemblyPair, ref string resolvedPath, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
            System.ValueTuple<string, string> current = assemblyEnumerator.Current;
            assemblyPair = current;
            string resolved = FaultCodeMachineName.GetHashFromFileWRead.SecurityContextFrameIsEqual(assemblyPair.Item1, assemblyPair.Item2);
            resolvedPath = resolved;
            // A null answer gives 1*2+379 = 381 and any non-null answer gives 379, so the two
            // outcomes go to different steps.
            nextState = ((resolvedPath == null) ? 1 : 0) * 2 + 379;
        }

        /// <summary>
        /// Copies the component's LevelFinalT text into its Grasshopper Description through the
        /// GH_InstanceDescription base, then continues at step 183; like the other scan steps it
        /// returns null.
        /// </summary>
        private static System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> ApplyDescription(ref int nextState, ref int exitState, ref int auxState, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> paramInfos, ref string source, ref string[] sourceLines, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax runMethod, ref System.Collections.Generic.Dictionary<string, string> docs, ref string docKey, ref System.Xml.Linq.XDocument docXml, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isGeneric, ref string typeName, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component)
        {
            ((GH_InstanceDescription) component).Description = component.LevelFinalT;
            // The jump to 183 depends on no value, so every pass through this step overwrites the
            // description.
            nextState = 183;
            return default(System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Climbs one level up the inheritance chain by replacing currentType with its BaseType.
        /// </summary>
        private static bool StepToBaseType(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClasses, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref System.Exception caughtException, ref string errorMessage, string source)
        {
            Microsoft.CodeAnalysis.INamedTypeSymbol returnedNamedTypeSymbol = currentType.BaseType;
            currentType = returnedNamedTypeSymbol;
            // Roslyn reports a null BaseType for System.Object and for interfaces; a non-null base
            // gives 1*-5+142 = 137 and null gives 142, so step 137 only ever sees a non-null
            // currentType.
            nextState = ((currentType != null) ? 1 : 0) * -5 + 142;
            return default(bool);
        }

        /// <summary>
        /// Writes one output tree to Grasshopper and moves to the next output. outputParamIndex
        /// selects both the slot in outputValues and the Grasshopper output number, while
        /// outputIndex, the position in outputInfos, is advanced on its own, so the two counters
        /// must stay in step.
        /// </summary>
        private static void SetNextOutputTree(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref object boxedState, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputParamIndex, ref object itemValue, ref System.Type itemType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArguments, ref System.Reflection.MethodInfo itemMethod, ref object itemBox, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArguments, ref object[] itemArguments, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> outputInfos, ref int outputIndex, ref int outputParamIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The slot is cast to IGH_DataTree, so a slot holding any other kind of object throws
            // InvalidCastException; a null slot passes the cast.
            dataAccess.SetDataTree(outputParamIndex, (Grasshopper.Kernel.Data.IGH_DataTree) outputValues[outputParamIndex]);
            // outputIndex is incremented before the compare: with two outputs, the first call
            // tests 1 < 2 and sets 1*-8+216 = 208, the second tests 2 < 2 and sets 216.
            nextState = ((++outputIndex < outputInfos.Count) ? 1 : 0) * -8 + 216;
            // outputParamIndex grows only after nextState is chosen, so when the following step
            // runs it already names the next slot.
            ++outputParamIndex;
        }

        /// <summary>
        /// Reads one tree-access input through reflection: the item type comes from the metadata
        /// entry at inputIndex, a GH_Structure of that type is created, and the generic
        /// IGH_DataAccess method chosen by a cached predicate is closed over that type and invoked
        /// with the input number and the structure.
        /// </summary>
        private static void ReadNextInputTree(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref object boxedState, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputParamIndex, ref object itemValue, ref System.Type itemType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArguments, ref System.Reflection.MethodInfo itemMethod, ref object itemBox, ref System.Type treeType, ref object treeValue, ref System.Reflection.MethodInfo treeMethod, ref object[] treeArguments, ref object[] itemArguments, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> outputInfos, ref int outputIndex, ref int outputParamIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // GBDecodersetPMDesignator turns the entry's Type into the System.Type used for the
            // tree's items; inputIndex must be below the entry count or the list indexer throws.
            treeType = getMajorRevisiongetAreAccessRulesProtected.getTypeHandleVerificationException.GBDecodersetPMDesignator(component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[inputIndex].Type);
            // GH_Structure<> is an open generic type, so MakeGenericType closes it over treeType
            // before Activator creates the instance.
            object structure = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new System.Type[]{treeType}));
            treeValue = structure;
            // The predicate delegate is built only while the static field is null and is reused
            // after that; FirstOrDefault takes the first IGH_DataAccess method it accepts, and
            // MakeGenericMethod closes that method over treeType.
            System.Reflection.MethodInfo method = System.Linq.Enumerable.FirstOrDefault<System.Reflection.MethodInfo>(typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods(), CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.CreatePermanentInvalidOperationException ?? (CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.CreatePermanentInvalidOperationException = new Func<System.Reflection.MethodInfo, bool>(CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength.CodeAccessSecurityEngineStringToInt))).MakeGenericMethod(new System.Type[]{treeType});
            treeMethod = method;
            // Reflection copies ref and out results back into the arguments array, so the filled
            // tree must be read from treeArguments[1], not from treeValue.
            treeArguments = new object[]{inputParamIndex, treeValue};
            bool found = (bool) treeMethod.Invoke(dataAccess, treeArguments);
            // inputValues is indexed by inputParamIndex, the Grasshopper input number, while
            // inputIndex walks the metadata list; each call advances both by one.
            inputValues[inputParamIndex] = treeArguments[1];
            ++inputParamIndex;
            // The increment comes before the compare: with three entries the calls test 1, 2 and 3
            // against 3 and set 1*-12+201 = 189, 189 and then 201.
            nextState = ((++inputIndex < component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count) ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// Routes on the hasClasses flag: true gives 1*1+151 = 152, false gives 151; nothing else
        /// is read or changed.
        /// </summary>
        private static bool CheckClassFound(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClasses, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref System.Exception caughtException, ref string errorMessage, string source)
        {
            nextState = ((hasClasses ? 1 : 0) * 1 + 151);
            return default(bool);
        }

        /// <summary>
        /// Moves the file enumerator forward: another file gives 1*-2+291 = 289, the end of the
        /// list gives 291. List&lt;string&gt;.Enumerator is a struct, so its position carries over
        /// between steps only because the caller's own variable is advanced through the ref
        /// parameter.
        /// </summary>
        private static string AdvanceFileEnumerator(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref CodeIDECSharpComponent.RemoteOnlyEventInfo closure, ref object boxedState, ref string result, ref System.Collections.Generic.HashSet<string> visited, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> keptLines, ref System.Collections.Generic.List<string> usingLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> allUsings, ref System.Collections.Generic.List<string> bodyLines, ref string header, ref string body, ref string combined, ref System.Collections.Generic.List<string> output, string rootPath)
        {
            nextState = ((fileEnumerator.MoveNext() ? 1 : 0) * -2 + 291);
            return default(string);
        }

        /// <summary>
        /// Enters the assembly loop by jumping straight to step 106 without reading or changing any
        /// collected data, returning null like the other intermediate steps.
        /// </summary>
        private static System.Collections.Generic.List<string> EnterAssemblyLoop(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref System.Collections.Generic.List<string> results, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string entry, ref System.Exception caughtException, string input, CodeIDECSharpComponent component)
        {
            nextState = 106;
            return default(System.Collections.Generic.List<string>);
        }

        /// <summary>
        /// Hands viewport wire drawing to the CodeIDEScriptBase instance with Grasshopper's preview
        /// arguments unchanged, then ends with exitState 0 and returns true; script is called
        /// without a null check, so it must be set.
        /// </summary>
        private static bool DrawScriptWires(ref int nextState, ref int exitState, ref int auxState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            script.DrawViewportWires(args);
            exitState = 0;
            return true;
        }

        /// <summary>
        /// Ends with exitState 0 and returns false without writing clippingBox, so the caller's box
        /// keeps whatever value it held and the false result is the only signal given.
        /// </summary>
        private static bool ReturnNoClippingBox(ref int nextState, ref int exitState, ref int auxState, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox clippingBox, CodeIDECSharpComponent component)
        {
            exitState = 0;
            return false;
        }

        /// <summary>
        /// Asks the component's LiteralGenericParameter to turn code into resolved text; the out
        /// argument writes straight into the caller's resolved variable. Success gives 1*1+439 =
        /// 440 and failure gives 439, and in both cases resolved holds whatever the method
        /// assigned.
        /// </summary>
        private static void TryResolveCode(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref object boxedState, ref string source, ref string code, ref string resolved, ref string message, ref System.Exception caughtException, CodeIDECSharpComponent component)
        {
            nextState = ((component.LiteralGenericParameter(code, out resolved) ? 1 : 0) * 1 + 439);
        }

        /// <summary>
        /// Tests the file at path: missing gives 1*1+80 = 81, present gives 80. File.Exists also
        /// returns false for a directory, a null or invalid path, or a file the process may not
        /// read, so all of those take the 81 branch.
        /// </summary>
        private static void CheckPathExists(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref string result, ref object boxedState, ref string source, ref string cleaned, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string path, ref string value, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler logBuilder, CodeIDECSharpComponent component)
        {
            nextState = (!System.IO.File.Exists(path) ? 1 : 0) * 1 + 80;
        }

        /// <summary>
        /// Skips duplicates: an entry already in results gives 1*2+122 = 124, a new one gives 122.
        /// List.Contains scans the list with ordinal, case-sensitive string equality, so "Foo" and
        /// "foo" are both kept.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckAlreadyCollected(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref System.Collections.Generic.List<string> results, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string entry, ref System.Exception caughtException, string input, CodeIDECSharpComponent component)
        {
            nextState = ((results.Contains(entry) ? 1 : 0) * 2 + 122);
            return default(System.Collections.Generic.List<string>);
        }

        /// <summary>
        /// Bounds test of the per-file line loop: while lineIndex is below fileLines.Length the
        /// result is 1*-6+287 = 281, and once it reaches the length it is 287. A file with no lines
        /// has length 0, so the very first test already gives 287.
        /// </summary>
        private static string CheckLineIndex(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref CodeIDECSharpComponent.RemoteOnlyEventInfo closure, ref object boxedState, ref string result, ref System.Collections.Generic.HashSet<string> visited, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> keptLines, ref System.Collections.Generic.List<string> usingLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> allUsings, ref System.Collections.Generic.List<string> bodyLines, ref string header, ref string body, ref string combined, ref System.Collections.Generic.List<string> output, string rootPath)
        {
            nextState = ((lineIndex < fileLines.Length ? 1 : 0) * -6 + 287);
            return default(string);
        }

        /// <summary>
        /// Routes on the Grasshopper access kind of the entry at paramIndex in paramInfos.
        /// </summary>
        private static void BranchOnOutputAccess(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref string source, ref System.Exception caughtException, ref object boxedState, ref bool success, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> paramInfos, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> outputInfos, ref string className, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator infoEnumerator, ref FaultCodeMachineName.viewgetDetail info, ref FaultCodeMachineName.viewgetDetail outputInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref string typeName, ref int paramIndex, ref string paramName, ref string fieldName, ref string declaration, ref string accessor, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fieldHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterHandler, ref string listDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref string itemDeclaration, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler indexHandler, ref string outputDeclaration, ref int lineOffset, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string usingLine, ref string namespaceLine, ref string codeLine, ref string wrappedCode, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler, ref string errorText, ref string docPath, ref System.Xml.Linq.XDocument docXml, ref System.Collections.Generic.IEnumerator<string> docEnumerator, ref string docLine, ref string docEntry, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> assemblyEnumerator, ref System.ValueTuple<string, string> assemblyPair, ref string resolvedPath, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
            // The inner expression flips the list test: list access gives (1-1)*-1 = 0 and so 324,
            // item or tree access gives (0-1)*-1 = 1 and so 3+324 = 327. paramIndex must lie
            // inside paramInfos or the indexer throws.
            nextState = ((((((paramInfos[paramIndex].Access) == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1) * 3 + 324));
        }

        /// <summary>
        /// Disposes the class enumerator through the ref parameter, acting on the caller's own
        /// struct value rather than a copy, then ends with exitState 3 and returns false.
        /// </summary>
        private static bool DisposeClassEnumerator(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClasses, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref System.Exception caughtException, ref string errorMessage, string source)
        {
            classEnumerator.Dispose();
            exitState = 3;
            return default(bool);
        }

        /// <summary>
        /// Loads the current file and prepares a fresh pass over its lines, then continues at step
        /// 268.
        /// </summary>
        private static string LoadFileLines(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref CodeIDECSharpComponent.RemoteOnlyEventInfo closure, ref object boxedState, ref string result, ref System.Collections.Generic.HashSet<string> visited, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> keptLines, ref System.Collections.Generic.List<string> usingLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> allUsings, ref System.Collections.Generic.List<string> bodyLines, ref string header, ref string body, ref string combined, ref System.Collections.Generic.List<string> output, string rootPath)
        {
            // ReadAllLines reads the whole file at once and throws if it cannot be opened; Current
            // is only valid after a MoveNext that returned true.
            string[] lines = System.IO.File.ReadAllLines(fileEnumerator.Current);
            // New lists for each file keep the kept lines and using lines of an earlier file from
            // mixing with this one; the previous lists are replaced, not cleared, so any reference
            // the caller saved to them stays intact.
            keptLines = new System.Collections.Generic.List<string>();
            usingLines = new System.Collections.Generic.List<string>();
            fileLines = lines;
            // lineIndex restarts at 0 so that CheckLineIndex begins with the first line of this
            // file.
            lineIndex = 0;
            nextState = 268;
            return default(string);
        }

        /// <summary>
        /// Ends the base-type search with exitState 0 and returns whatever the result flag holds at
        /// that moment.
        /// </summary>
        private static bool ReturnFound(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasClasses, ref bool found, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool result, ref System.Exception caughtException, ref string errorMessage, string source)
        {
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Tests whether a script file already sits at scriptPath: yes gives 1*1+38 = 39, no gives
        /// 38; a null or invalid scriptPath counts as missing.
        /// </summary>
        private static void CheckScriptFileExists(ref int nextState, ref int exitState, ref int auxState, ref object boxedState, ref string name, ref string nickname, ref string category, ref string subcategory, ref string description, ref string appData, ref string rootFolder, ref string scriptsFolder, ref string fileName, ref string scriptPath, ref string backupPath, ref string template, ref string header, ref string body, ref string footer, ref string usings, ref string className, ref string methodName, ref string signature, ref string content, ref string escaped, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathBuilder, ref string guidText, ref System.Guid id, ref string idText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler contentBuilder, ref string directory, ref string tempPath, ref string finalPath, string scriptName, string language, CodeIDECSharpComponent component)
        {
            nextState = ((System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 38);
        }

        /// <summary>
        /// Advances to the next entry of paramInfos. The increment comes first: with four
        /// parameters, the calls after the first three give 1*-16+334 = 318, and after the last one
        /// 4 &lt; 4 fails and gives 334.
        /// </summary>
        private static void AdvanceParamIndex(ref int nextState, ref int exitState, ref int auxState, System.Exception pendingException, ref string source, ref System.Exception caughtException, ref object boxedState, ref bool success, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> paramInfos, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> outputInfos, ref string className, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator infoEnumerator, ref FaultCodeMachineName.viewgetDetail info, ref FaultCodeMachineName.viewgetDetail outputInfo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref string typeName, ref int paramIndex, ref string paramName, ref string fieldName, ref string declaration, ref string accessor, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fieldHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler getterHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler setterHandler, ref string listDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref string itemDeclaration, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref string outputName, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler indexHandler, ref string outputDeclaration, ref int lineOffset, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string usingLine, ref string namespaceLine, ref string codeLine, ref string wrappedCode, ref System.ValueTuple<int, int> position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler, ref string errorText, ref string docPath, ref System.Xml.Linq.XDocument docXml, ref System.Collections.Generic.IEnumerator<string> docEnumerator, ref string docLine, ref string docEntry, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> assemblyEnumerator, ref System.ValueTuple<string, string> assemblyPair, ref string resolvedPath, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runException, CodeIDECSharpComponent component)
        {
            nextState = ((++paramIndex < paramInfos.Count) ? 1 : 0) * -16 + 334;
        }
    }
}

/*
 * Each static method here performs one step of a longer computation and hands control back with
 * the number of the next step written into the by-ref state. Some steps also set mode and target.
 * Every local the computation needs is passed by ref, so values written in one step, such as
 * enumerators, indexes and Roslyn symbols, are still there when a later step runs. Methods that
 * share a parameter list work on the same set of locals: Roslyn class and base-type lookup,
 * reading Grasshopper inputs by access kind, scanning lines and directories, building and
 * compiling generated source, and checking project files. Branches are arithmetic: a condition
 * becomes 0 or 1, which is scaled and added to a base step number.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Records a positive result by setting found to true and always moves on to step 134. It
        /// never reads the source text, the syntax tree or the symbols it receives. The bool it
        /// returns is the default false, so callers must take the outcome from found, not from the
        /// return value.
        /// </summary>
        private static bool ParamNamesUNICODEINTPTRSTRING(ref int state, ref int mode, ref int target, System.Exception exception, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseTypeSymbol, ref bool success, ref Exception error, ref string message, string code)
        {
            found = true;
            state = 134;
            return default;
        }
        /// <summary>
        /// This step performs the component's serialization. It is static, so it cannot reach
        /// base.Write itself and calls the instance helper WriteThroughBase instead. Setting mode
        /// to 0 after the write tells the caller to stop and use the returned value rather than go
        /// on to another step.
        /// </summary>
        private static bool ResourceSetCompareUrls(ref int state, ref int mode, ref int target, ref object temp, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            // Serialization is delegated to the base class's Write through the helper. Its result is returned
            // unchanged so the caller sees whether the write succeeded.
            var tmp = component.WriteThroughBase(writer);
            mode = 0;
            return tmp;
        }
        /// <summary>
        /// Exists only so that static step methods can reach the base class Write. The base keyword
        /// is valid only inside an instance member, so this wrapper is the one path from a static
        /// step to CodeIDEBaseComponent's serializer.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Advances both cursors after an input has been read, then loops or leaves. paramIndex
        /// walks component.FileSourceNameLocked and dataIndex walks the values array. They rise
        /// together, so they stay aligned for as long as this step is the only place that bumps
        /// them.
        /// </summary>
        private static void MTAIsEvent(ref int state, ref int mode, ref int target, Exception exception, ref object temp, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int dataIndex, ref object item, ref Type itemType, ref object instance, ref System.Reflection.MethodInfo getItemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArgs, ref object[] outputValues, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref int outputIndex, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            dataIndex += 1;
            paramIndex += 1;
            // The loop test becomes a jump. With three parameters, paramIndex going from 1 to 2
            // gives 2 < 3, so the state is -12 + 193 = 181 and the next parameter is read. Going
            // from 2 to 3 fails the test, so the state is 193 and the loop exits. If the list is
            // empty, the first pass exits at once.
            state = ((paramIndex < component.FileSourceNameLocked.Count) ? -12 : 0) + 193;
        }
        /// <summary>
        /// Returns false with mode 0, so the caller stops here and the answer is negative. None of
        /// the parsing locals it receives (line, key, value, path) or the text argument is read or
        /// changed.
        /// </summary>
        private static bool HMACMDOneWayAttribute(ref int state, ref int mode, ref int target, Exception exception, ref string line, ref string key, ref string value, ref bool found, ref string path, ref object temp, CodeIDECSharpComponent component, string text)
        {
            bool tmp = false;
            mode = 0;
            return tmp;
        }
        /// <summary>
        /// Ends the generation-and-compile sequence by setting mode to 0. None of its many by-ref
        /// locals are touched, so builders, sources and diagnostics keep the values earlier steps
        /// gave them.
        /// </summary>
        private static void WriteToUnderlyingStreamAsyncdsetAsDecimal(ref int state, ref int mode, ref int target, Exception exception, ref string code, ref Exception loadError, ref object temp, ref bool hasErrors, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> previousParameters, ref string className, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator parameterEnumerator, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli parameter, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string signature, ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string header, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string footer, ref int inputIndex, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string accessText, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string outputText, ref int parameterIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string reference, ref string usingText, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string source, ref string wrappedSource, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string currentLine, ref string path, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string scriptSource, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            mode = 0;
        }
        /// <summary>
        /// Body of the loop over class declarations: it takes the current class from the enumerator
        /// and asks the semantic model for its symbol.
        /// </summary>
        private static bool RuntimeEnvironmentAtFixed(ref int state, ref int mode, ref int target, Exception exception, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseTypeSymbol, ref bool success, ref Exception error, ref string message, string code)
        {
            // Current is valid only after a MoveNext that returned true.
            // setReadAssemblyIsolationByUser makes that call and routes here only on success.
            classDeclaration = classEnumerator.Current;
            cancellationToken = default(System.Threading.CancellationToken);
            // The cast to BaseTypeDeclarationSyntax selects the GetDeclaredSymbol overload that
            // yields an INamedTypeSymbol, which matches the type of classSymbol. The token is
            // reset to default just before the call, so the lookup cannot be cancelled.
            classSymbol = CSharpExtensions.GetDeclaredSymbol(semanticModel, (BaseTypeDeclarationSyntax)classDeclaration, cancellationToken);
            // A resolved symbol gives 0 * 11 + 128 = 128, which goes on to examine the class. A
            // null symbol gives 1 * 11 + 128 = 139, which skips it. Later steps can therefore rely
            // on classSymbol being non-null.
            state = ((classSymbol != null) ? 0 : 1) * 11 + 128;
            return default;
        }
        /// <summary>
        /// Tests whether the current line ends with a particular one-character marker and branches
        /// on the result.
        /// </summary>
        private static string IMonikergetIdentity(ref int state, ref int mode, ref int target, Exception exception, ref setProcessorArchitectureWdiDiagnostic context, ref object temp, ref string result, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> pending, ref System.Collections.Generic.List<string>.Enumerator pendingEnumerator, ref System.Collections.Generic.List<string> directories, ref System.Collections.Generic.List<string> files, ref string[] entries, ref int entryIndex, ref string entry, ref string fileName, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref string file, ref System.Collections.Generic.List<string> found, ref System.Collections.Generic.List<string> remaining, ref string directory, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string> combined, string root)
        {
            // The marker character is computed at run time by XORing two constants, and the array
            // is kept in the shared temp slot, overwriting whatever an earlier step left there.
            temp = new char[] { (char)(66 ^ 'y') };
            // EndsWith compares ordinally when given a string, so culture does not matter here. A
            // match gives state 275 and no match gives 276.
            state = ((line.EndsWith(new string((char[])temp))) ? 0 : 1) * 1 + 275;
            return default;
        }
        /// <summary>
        /// Builds the combined list from three parts: every entry of seen, then one blank entry,
        /// then everything in remaining.
        /// </summary>
        private static string SerializedStreamHeaderEndNegate(ref int state, ref int mode, ref int target, Exception exception, ref setProcessorArchitectureWdiDiagnostic context, ref object temp, ref string result, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> pending, ref System.Collections.Generic.List<string>.Enumerator pendingEnumerator, ref System.Collections.Generic.List<string> directories, ref System.Collections.Generic.List<string> files, ref string[] entries, ref int entryIndex, ref string entry, ref string fileName, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref string file, ref System.Collections.Generic.List<string> found, ref System.Collections.Generic.List<string> remaining, ref string directory, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string> combined, string root)
        {
            var tmp = new System.Collections.Generic.List<string>();
            // The seen entries come first in the set's enumeration order. HashSet does not define
            // that order, so it may differ from the order in which they were added.
            combined = tmp; tmp.AddRange(seen);
            // The blank entry sits between the two groups, so its position is seen.Count and the
            // remaining entries start right after it. temp is overwritten again in the process.
            tmp.Add(new string((char[])(temp = new char[0])));
            tmp.AddRange(remaining);
            // Both signs cancel. With pending non-empty, (1 - 1) * -1 = 0 gives step 286. With
            // pending empty, (0 - 1) * -1 = 1 gives step 287. Work left in pending therefore keeps
            // the scan going.
            state = ((pending.Count > 0 ? 1 : 0) - 1) * -1 * 1 + 286;
            return default;
        }
        /// <summary>
        /// Sets mode 3 and target 307 and leaves state alone, so the jump to step 307 is carried by
        /// target. Any other mode value would make the caller ignore target.
        /// </summary>
        private static void NotCurrentlyProcessingUnload(ref int state, ref int mode, ref int target, Exception exception, ref string code, ref Exception loadError, ref object temp, ref bool hasErrors, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> previousParameters, ref string className, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator parameterEnumerator, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli parameter, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string signature, ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string header, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string footer, ref int inputIndex, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string accessText, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string outputText, ref int parameterIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string reference, ref string usingText, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string source, ref string wrappedSource, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string currentLine, ref string path, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string scriptSource, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            mode = 3;
            target = 307;
        }
        /// <summary>
        /// Checks whether the current input parameter is declared with list access, while the item
        /// and tree cases are decided in other steps.
        /// </summary>
        private static void AutoFlushStringSort(ref int state, ref int mode, ref int target, Exception exception, ref object temp, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int dataIndex, ref object item, ref Type itemType, ref object instance, ref System.Reflection.MethodInfo getItemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArgs, ref object[] outputValues, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref int outputIndex, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // List access gives (1 - 1) * -1 = 0 plus 187, which is step 187. Any other access
            // gives (0 - 1) * -1 = 1, which is step 188 and leads on to the tree test. paramIndex
            // must be below FileSourceNameLocked.Count, or the indexer throws.
            state = ((component.FileSourceNameLocked[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) - 1) * -1 * 1 + 187;
        }
        /// <summary>
        /// Tree counterpart of the list test. A parameter declared with tree access goes to 189,
        /// which reads a data tree, and any other goes to 190.
        /// </summary>
        private static void FNonExtensibleDisallowPublisherPolicyValue(ref int state, ref int mode, ref int target, Exception exception, ref object temp, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int dataIndex, ref object item, ref Type itemType, ref object instance, ref System.Reflection.MethodInfo getItemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArgs, ref object[] outputValues, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref int outputIndex, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = ((component.FileSourceNameLocked[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) - 1) * -1 * 1 + 189;
        }
        /// <summary>
        /// Reads one tree-access input by reflection, because the element type is known only at run
        /// time from the parameter's declared Type.
        /// </summary>
        private static void getPayloadNamesAsyncStateMachineAttribute(ref int state, ref int mode, ref int target, Exception exception, ref object temp, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int dataIndex, ref object item, ref Type itemType, ref object instance, ref System.Reflection.MethodInfo getItemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArgs, ref object[] outputValues, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref int outputIndex, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            structureType = getCanReuseTransformgetImplementedInterfaces.TopTokenElevationType.ArgCountScope(component.FileSourceNameLocked[paramIndex].Type);
            // An empty GH_Structure of the resolved element type is created for the data access to
            // fill. If structureType is not a valid generic argument, MakeGenericType throws here.
            structure = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[] { structureType }));
            // The method is the first public IGH_DataAccess method that matches a predicate held
            // in a static field, which is created on first use and reused afterwards. It is then
            // closed over the same element type as the structure so that the argument types agree.
            getTreeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(BrowserForwardGetPublicKeyString.InvariantCultureCustomQueryInterfaceResult ?? (BrowserForwardGetPublicKeyString.InvariantCultureCustomQueryInterfaceResult = new Func<System.Reflection.MethodInfo, bool>(BrowserForwardGetPublicKeyString.ArabicGetFieldFromHandle.setProviderNameISection))).MakeGenericMethod(new Type[] { structureType });
            treeArgs = new object[] { dataIndex, structure };
            // The input index and the structure are passed as an argument array so that reflection
            // can write a by-ref or out result back into it.
            getTreeMethod.Invoke(dataAccess, treeArgs);
            // The value is read from treeArgs[1] instead of the local structure, because Invoke
            // copies a ref or out result back into the array and that slot then holds whatever the
            // called method assigned.
            values[dataIndex] = treeArgs[1];
            dataIndex += 1;
            paramIndex += 1;
            // Same loop test as the item path: 181 while more parameters remain, 193 once
            // paramIndex reaches the list count.
            state = ((paramIndex < component.FileSourceNameLocked.Count) ? -12 : 0) + 193;
        }
        /// <summary>
        /// Advances the class-declaration enumerator. A true MoveNext gives 1 * -13 + 140 = 127,
        /// which reads the next class. The end of the list gives 140. An empty list goes straight
        /// to 140 without visiting any class.
        /// </summary>
        private static bool setReadAssemblyIsolationByUser(ref int state, ref int mode, ref int target, Exception exception, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseTypeSymbol, ref bool success, ref Exception error, ref string message, string code)
        {
            state = ((classEnumerator.MoveNext() ? 1 : 0) * -13 + 140);
            return default;
        }
        /// <summary>
        /// Splits the current parameter between output and input code generation. parameterIndex
        /// must be a valid index into FileSourceNameLocked. Outputs go to 339 and inputs to 340.
        /// </summary>
        private static void GetLongLengthDefineGlobalMethod(ref int state, ref int mode, ref int target, Exception exception, ref string code, ref Exception loadError, ref object temp, ref bool hasErrors, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> previousParameters, ref string className, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator parameterEnumerator, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli parameter, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string signature, ref int index, ref string typeName, ref string paramName, ref string description, ref string nickName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string header, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string footer, ref int inputIndex, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string accessText, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string outputText, ref int parameterIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string reference, ref string usingText, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string source, ref string wrappedSource, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string currentLine, ref string path, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string scriptSource, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = ((component.FileSourceNameLocked[parameterIndex].IsOutput) ? 0 : 1) * 1 + 339;
        }
        /// <summary>
        /// Decides whether the parameter's named type is generic. namedTypeSymbol must already be
        /// set by an earlier step, since reading IsGenericType on a null reference throws. Generic
        /// types such as lists or trees go to 162, where typeArguments can be inspected, and other
        /// types go to 161.
        /// </summary>
        private static List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> BeepIDisposable(ref int state, ref int mode, ref int target, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> methodParameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            state = ((namedTypeSymbol.IsGenericType ? 1 : 0) * 1 + 161); return default;
        }
        /// <summary>
        /// Stops with mode 1 and returns the default false. The names set, the enumerator and
        /// result are left as they are, so the outcome is in mode, not in the return value.
        /// </summary>
        private static bool EntryPointFlagsReplace(ref int state, ref int mode, ref int target, Exception exception, ref string name, ref object temp, ref System.Collections.Generic.HashSet<string> names, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime info, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, ref bool result, CodeIDECSharpComponent component)
        {
            mode = 1; return default;
        }
        /// <summary>
        /// Branches on whether the project file at projectPath already exists. File.Exists returns
        /// false for a null or empty path and for inaccessible paths rather than throwing, so these
        /// cases all take the not-found branch. Existing gives 42 and missing gives 41.
        /// </summary>
        private static void ComEventsInfoExportAsBit(ref int state, ref int mode, ref int target, ref object temp, ref string folder, ref string projectFolder, ref string projectName, ref string projectFile, ref string sourceFile, ref string codeFile, ref string assemblyName, ref string outputFolder, ref string outputFile, ref string templateFile, ref string template, ref string projectPath, ref string projectText, ref string buildFolder, ref string dllPath, ref string pdbPath, ref string solutionFile, ref string xmlText, ref string targetFramework, ref string version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string guidText, ref Guid guid, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref string key, ref string command, ref string result, string name, string source, CodeIDECSharpComponent component)
        {
            state = ((System.IO.File.Exists(projectPath) ? 1 : 0) * 1 + 41);
        }
        /// <summary>
        /// Unconditional jump to step 0xc2, which is 194, one past the 193 that ends the
        /// input-reading loop.
        /// </summary>
        private static void WindowHeightWaitAny(ref int state, ref int mode, ref int target, Exception exception, ref object temp, ref object[] inputValues, ref object[] values, ref int paramIndex, ref int dataIndex, ref object item, ref Type itemType, ref object instance, ref System.Reflection.MethodInfo getItemMethod, ref object[] itemArgs, ref System.Reflection.MethodInfo getListMethod, ref object list, ref Type structureType, ref object structure, ref System.Reflection.MethodInfo getTreeMethod, ref object[] treeArgs, ref object[] outputValues, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref int outputIndex, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = 0xc2;
        }
        /// <summary>
        /// Tests whether a pair enumerator has been created yet. A non-null enumerator continues at
        /// 119 and a null one goes to 120. The list returned is the default null, so results are
        /// expected in the by-ref locals.
        /// </summary>
        private static System.Collections.Generic.List<string> DirectorySectiongetIsMailNewsDisplay(ref int state, ref int mode, ref int target, Exception exception, ref List<string> result, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            state = ((pairEnumerator != null) ? 0 : 1) * 1 + 119; return default;
        }
        /// <summary>
        /// Ends this sequence with mode 0 and changes none of the folder, file or extension locals.
        /// </summary>
        private static void ThumbprintremoveDesignerNamespaceResolve(ref int state, ref int mode, ref int target, Exception exception, ref object temp, ref string folder, ref string fileName, ref string assemblyPath, ref string oldFile, ref string newFile, ref string[] files, ref string appFolder, ref string extension, ref string value, ref Exception error, CodeIDECSharpComponent component)
        {
            mode = 0; return;
        }
        /// <summary>
        /// Prepares the walk over the method's parameters and then enters it at step 171.
        /// </summary>
        private static System.Collections.Generic.List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> NoBufferingEntryPointSection(ref int state, ref int mode, ref int target, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> result, ref string code, ref string[] lines, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> methodParameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // method must already hold the MethodDeclarationSyntax found earlier. Storing the
            // parameter list in a by-ref local first keeps the list the enumerator walks available
            // to later steps.
            methodParameters = method.ParameterList.Parameters; 
            // SeparatedSyntaxList's enumerator is a struct, so it lives in the by-ref local. Each
            // later MoveNext changes that shared copy, and the position carries from one step to
            // the next.
            parameterEnumerator = methodParameters.GetEnumerator();
            state = 171;
            return default;
        }
    }
}

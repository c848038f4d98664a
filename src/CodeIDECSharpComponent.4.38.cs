/*
 * Holds single steps of several resumable routines of the Grasshopper C# script component. Each
 * static method runs one short step, reads and writes the routine's locals through ref parameters,
 * and then either stores the number of the next step in state or sets exitState to leave. Methods
 * with identical parameter lists are steps of the same routine: Roslyn class inspection, merging
 * of file lines into using and body lists, script wrapping and compiling, project reference
 * collection, parameter rebuilding, and data passing at solve time. Branches turn a condition into
 * 0 or 1, then scale and offset it into a step number, so substituting both values gives the two
 * successors. Some steps dispose an enumerator before setting exitState, and one records
 * resumeState alongside its exit code.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Plugin;
using GhostWriter.Helpers;
using GhostWriter;
using GhostWriter.Properties;
using GhostWriter.Properties.iTrimToSize;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Step of the class-inspection routine. It takes the class declaration at the enumerator's
		/// current position, asks the semantic model for its declared type symbol, and branches on
		/// whether a symbol came back. The bool it returns is always default; the routine's answer
		/// travels in the ref result parameter.
		/// </summary>
		private static bool DefaultLevelEncryptionAlgorithm(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref global::System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref global::Microsoft.CodeAnalysis.SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool isMatch, ref bool hasClass, ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool result, ref Exception caughtException, ref string message, string code)
		{
			// The enumerator must already have been advanced by a successful MoveNext, otherwise
			// Current holds a default (null) declaration.
			classDeclaration = classEnumerator.Current;
			// A default token can never be cancelled, so the symbol lookup below always runs to
			// completion.
			cancellationToken = default(global::System.Threading.CancellationToken);
			// GetDeclaredSymbol yields the INamedTypeSymbol for a class declaration, or null when
			// the model cannot bind it.
			classSymbol = semanticModel.GetDeclaredSymbol(classDeclaration, cancellationToken);
			int x;
			// Symbol found gives x = 0, and a null symbol gives x = 1.
			if ((classSymbol) != null) x = 0; else {
				x = 1;
			}
			// With x = 0 the next step is 0 * 11 + 121 = 121; with x = 1 it is 11 + 121 = 132. A
			// class without a symbol is routed away from the symbol-based step.
			state = x * 11 + 121;
			return default(bool);
		}

		/// <summary>
		/// Step of the project-file routine that only sets exit code 3. It leaves state unchanged
		/// and none of the XML locals are read or written.
		/// </summary>
		private static void SoapYeargetLanguageVendor(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref string filePath, ref string directory, ref string projectName, ref string content, ref global::System.Xml.XmlDocument document, ref global::System.Xml.XmlNode projectNode, ref string nodeName, ref bool found, ref global::System.Collections.IEnumerator nodeEnumerator, ref global::System.Xml.XmlNode node, ref global::System.Xml.XmlAttribute attribute, ref global::System.Xml.XmlNode itemGroup, ref IDisposable disposable, ref global::System.Xml.XmlElement element, ref global::System.Xml.XmlAttribute includeAttribute, ref global::System.Xml.XmlElement newItemGroup, ref global::System.Xml.XmlElement reference, ref string errorMessage, ref Exception caughtException, CodeIDECSharpComponent component)
		{
			exitState = 3;
		}

		/// <summary>
		/// Step of the line-merging routine that starts work on one file. It reads every line of
		/// the file at the enumerator's current position, gives that file fresh using and body
		/// lists, resets the line cursor to the first line, and hands over to step 257.
		/// </summary>
		private static string AppDomainTimerSafeHandleRegisterTrackingHandler(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref getLengthInTextElementsGetOrAdd closure, ref object scratch, ref string directory, ref global::System.Collections.Generic.HashSet<string> seenFiles, ref global::System.Collections.Generic.List<string> files, ref global::System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref global::System.Collections.Generic.List<string>.Enumerator innerEnumerator, ref string fileName, ref global::System.Collections.Generic.List<string> usingTarget, ref global::System.Collections.Generic.List<string> bodyTarget, ref string currentLine, ref string text, ref string merged, ref global::System.Collections.Generic.List<string> result, string rootPath)
		{
			// File.ReadAllLines loads the whole file at once; a missing or unreadable path makes
			// it throw instead of returning an empty array.
			string[] af = File.ReadAllLines(fileEnumerator.Current);
			// New lists per file keep lines from one file out of the lists built for the previous
			// file.
			System.Collections.Generic.List<string> aa = new global::System.Collections.Generic.List<string>();
			usingLines = aa;
			global::System.Collections.Generic.List<string> ab = new global::System.Collections.Generic.List<string>();
			bodyLines = ab;
			// The lines array is kept in the shared locals so later steps can index it with
			// lineIndex.
			string[] ac = af;
			lines = ac;
			// Zero puts the cursor on the first line; for an empty file lines.Length is 0, which
			// the loop test in later steps sees on its first check.
			int ad = 0;
			lineIndex = ad;
			state = 257;
			return default(string);
		}

		/// <summary>
		/// Loop test of the script-wrapping routine over the inputs list, indexed by index.
		/// </summary>
		private static void CultureDatasetNaNSymbol(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception readException, ref object scratch, ref bool succeeded, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> inputs, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> outputs, ref string scriptCode, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped>.Enumerator inputEnumerator, ref LogSwitchObjectWithMapTyped input, ref LogSwitchObjectWithMapTyped output, ref string paramName, ref int index, ref string typeName, ref string nickname, ref string description, ref string prefix, ref string suffix, ref string declaration, ref int inputCount, ref GH_ParamAccess access, ref string returnType, ref int outputCount, ref string outputName, ref int outputIndex, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> lineRange, ref string wrapperCode, ref string fullCode, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref global::System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// With 3 inputs and index 0 the test is true, giving 1 * -16 + 323 = 307 for the next
			// input. When index reaches 3 it gives 0 * -16 + 323 = 323 and the loop ends. An empty
			// inputs list goes straight to 323.
			state = ((index) < (inputs.Count) ? 1 : 0) * -16 + 323;
		}

		/// <summary>
		/// Step of the line-merging routine that leaves with exit code 5 and records 264 in
		/// resumeState, so control can resume at step 264 after the enclosing guarded part
		/// completes.
		/// </summary>
		private static string CancellationPendingStoreOperationStageComponent(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref getLengthInTextElementsGetOrAdd closure, ref object scratch, ref string directory, ref global::System.Collections.Generic.HashSet<string> seenFiles, ref global::System.Collections.Generic.List<string> files, ref global::System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref global::System.Collections.Generic.List<string>.Enumerator innerEnumerator, ref string fileName, ref global::System.Collections.Generic.List<string> usingTarget, ref global::System.Collections.Generic.List<string> bodyTarget, ref string currentLine, ref string text, ref string merged, ref global::System.Collections.Generic.List<string> result, string rootPath)
		{
			exitState = 5;
			resumeState = 264;
			return default(string);
		}

		/// <summary>
		/// First step of the routine that builds the parameter list from the script file. It
		/// creates the result list, gets the script path from the component, and branches on
		/// whether that file exists. The return value is always default; the list travels in the
		/// ref parameters argument.
		/// </summary>
		private static global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> GetTimeGetSecurityDescriptorBinaryForm(ref int state, ref int exitState, ref int resumeState, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> parameters, ref string scriptPath, ref string[] lines, ref object scratch, ref global::System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref global::Microsoft.CodeAnalysis.SemanticModel semanticModel, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDeclaration, ref global::System.Collections.Generic.Dictionary<string, string> docComments, ref string docText, ref XDocument docDocument, ref global::Microsoft.CodeAnalysis.SeparatedSyntaxList<global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref global::Microsoft.CodeAnalysis.SeparatedSyntaxList<global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref global::Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref global::Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref global::System.Collections.Immutable.ImmutableArray<global::Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isGeneric, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
		{
			// The list is created before the existence check, so even when no file is found the
			// routine holds an empty, non-null list.
			System.Collections.Generic.List<global::GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> af = new global::System.Collections.Generic.List<global::GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>();
			parameters = af;
			// The path comes from the component at call time, so it follows whatever the component
			// currently points at.
			string ag = component.GetScriptFilePath();
			scriptPath = ag;
			// File.Exists returns false for null, empty or inaccessible paths as well as missing
			// ones. An existing file gives 1 * 1 + 147 = 148, and anything else gives 147.
			int ah = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 147;
			state = ah;
			return default(global::System.Collections.Generic.List<global::GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>);
		}

		/// <summary>
		/// Loop step over the reference enumerator of the script-wrapping routine.
		/// </summary>
		private static void LocalServiceSidsetHandle(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception readException, ref object scratch, ref bool succeeded, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> inputs, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> outputs, ref string scriptCode, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped>.Enumerator inputEnumerator, ref LogSwitchObjectWithMapTyped input, ref LogSwitchObjectWithMapTyped output, ref string paramName, ref int index, ref string typeName, ref string nickname, ref string description, ref string prefix, ref string suffix, ref string declaration, ref int inputCount, ref GH_ParamAccess access, ref string returnType, ref int outputCount, ref string outputName, ref int outputIndex, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> lineRange, ref string wrapperCode, ref string fullCode, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref global::System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// When MoveNext finds another reference the next step is 1 * -7 + 361 = 354, where the
			// current reference can be handled. Once the sequence is exhausted it is 361.
			state = (referenceEnumerator.MoveNext() ? 1 : 0) * -7 + 361;
		}

		/// <summary>
		/// Closing step of the package loop in the script-wrapping routine: it releases the package
		/// enumerator and leaves with exit code 4.
		/// </summary>
		private static void LeftAltPressedInternalDecoderBestFitFallback(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception readException, ref object scratch, ref bool succeeded, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> inputs, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> outputs, ref string scriptCode, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped>.Enumerator inputEnumerator, ref LogSwitchObjectWithMapTyped input, ref LogSwitchObjectWithMapTyped output, ref string paramName, ref int index, ref string typeName, ref string nickname, ref string description, ref string prefix, ref string suffix, ref string declaration, ref int inputCount, ref GH_ParamAccess access, ref string returnType, ref int outputCount, ref string outputName, ref int outputIndex, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> lineRange, ref string wrapperCode, ref string fullCode, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref global::System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// Disposing before setting exitState releases the enumerator's resources on this exit
			// path, because nothing later in this method touches it again.
			packageEnumerator.Dispose();
			exitState = 4;
		}

		/// <summary>
		/// Branch step of the parameter-rebuilding routine that tests a string property of the
		/// component.
		/// </summary>
		private static void CMSCOMSERVERFLAGISCLRCLASSNewPermissionElement(ref int state, ref int exitState, ref int resumeState, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> oldParams, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> newParams, ref int inputIndex, ref int inputCount, ref global::System.Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref global::System.Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
		{
			// string.IsNullOrEmpty treats null and "" alike. Either gives 1 * 1 + 195 = 196, and
			// any other text gives 195.
			int s = (string.IsNullOrEmpty(component.SortedListDebugViewgetConcurrentScheduler) ? 1 : 0) * 1 + 195;
			state = s;
		}

		/// <summary>
		/// Duplicate check in the reference-collection routine, run before a reference name is
		/// recorded.
		/// </summary>
		private static global::System.Collections.Generic.List<string> CheckIdDYM(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref global::System.Collections.Generic.List<string> references, ref object scratch, ref global::System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> entry, ref string referenceName, ref string referencePath, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
		{
			// List.Contains scans linearly with ordinal, case-sensitive string equality, so names
			// differing only in case count as distinct. A name already present gives 96 and a new
			// one gives 95.
			int t = (references.Contains(referenceName) ? 1 : 0) * 1 + 95;
			state = t;
			return default(global::System.Collections.Generic.List<string>);
		}

		/// <summary>
		/// Closing step of the name-scanning routine: it disposes the name enumerator and leaves
		/// with exit code 3. The bool it returns is default; the routine's answer sits in the ref
		/// result parameter.
		/// </summary>
		private static bool XmlToFieldTypeMapgetRevisionVersion(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string scriptPath, ref object scratch, ref global::System.Collections.Generic.HashSet<string> names, ref global::GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence closure, ref global::System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string current, ref bool result, CodeIDECSharpComponent component)
		{
			nameEnumerator.Dispose();
			exitState = 3;
			return default(bool);
		}

		/// <summary>
		/// Solve-time step that reads the access kind of the output at outputIndex and branches on
		/// it.
		/// </summary>
		private static void TristateConstantSplittableMap(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] outputs, ref int argumentCount, ref int inputIndex, ref object value, ref global::System.Type valueType, ref object goo, ref MethodInfo valueMethod, ref object[] noArguments, ref MethodInfo runMethod, ref object instance, ref global::System.Type instanceType, ref object returned, ref MethodInfo castMethod, ref object[] castArguments, ref object[] results, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Indexing the list throws ArgumentOutOfRangeException if outputIndex is not below
			// parameters.Count, so the enclosing loop must keep the index in range.
			GH_ParamAccess ae = parameters[outputIndex].Access;
			access = ae;
			int ag;
			// Only item access gives 0; list and tree access both give 1.
			if (access == GH_ParamAccess.item) ag = 0; else {
				ag = 1;
			}
			// Item access continues at 223 and any other access at 224, so list and tree outputs
			// share one successor.
			state = ag * 1 + 223;
		}

		/// <summary>
		/// Returns the full path of the directory that contains the path stored in
		/// component.CastclassRC, then leaves with exit code 0. This is one of the few steps whose
		/// return value carries a real result.
		/// </summary>
		private static string getReturnTypeCustomAttributesGetCustomAttribute(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
		{
			// GetParent resolves a relative path against the current working directory. For
			// folder/sub/file.cs it returns the absolute path of folder/sub.
			string f = System.IO.Directory.GetParent(component.CastclassRC).FullName;
			exitState = 0;
			return f;
		}

		/// <summary>
		/// Copies the component's script code to the Windows clipboard and leaves with exit code 0.
		/// </summary>
		private static void DoNotAddrOfCspParentWindowHandleReadAllBytes(ref int state, ref int exitState, ref int resumeState, CodeIDECSharpComponent component)
		{
			// Clipboard.SetText needs an STA thread and throws ArgumentNullException when the text
			// is null or empty, so ScriptCode must hold text when this step runs.
			System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
			exitState = 0;
		}

		/// <summary>
		/// Step of the reference-collection routine that records a package name, then continues at
		/// 109, the same step the skip branch reaches.
		/// </summary>
		private static global::System.Collections.Generic.List<string> CallbackAssemblyReferenceDependentAssemblySize(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref global::System.Collections.Generic.List<string> references, ref object scratch, ref global::System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> entry, ref string referenceName, ref string referencePath, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
		{
			// Adding here does not check for duplicates; de-duplication depends on the Contains
			// test in the earlier step.
			references.Add(packageName);
			state = 109;
			return default(global::System.Collections.Generic.List<string>);
		}

		/// <summary>
		/// Step of the script-wrapping routine that appends the current message to the component's
		/// CommonOemLinksReadBlock list and continues at 371. Messages build up in insertion order
		/// and are never cleared in this step.
		/// </summary>
		private static void AddHostEvidencegetCurrencyNativeName(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception readException, ref object scratch, ref bool succeeded, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> inputs, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> outputs, ref string scriptCode, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped>.Enumerator inputEnumerator, ref LogSwitchObjectWithMapTyped input, ref LogSwitchObjectWithMapTyped output, ref string paramName, ref int index, ref string typeName, ref string nickname, ref string description, ref string prefix, ref string suffix, ref string declaration, ref int inputCount, ref GH_ParamAccess access, ref string returnType, ref int outputCount, ref string outputName, ref int outputIndex, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> lineRange, ref string wrapperCode, ref string fullCode, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref global::System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			component.CommonOemLinksReadBlock.Add(message);
			state = 371;
		}

		/// <summary>
		/// Serialization-time branch on whether the component property
		/// TraceLoggingTypeInfoCanTimeout holds text. The writer is not used in this step.
		/// </summary>
		private static bool TodayCalendarId(ref int state, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component, global::GH_IO.Serialization.GH_IWriter writer)
		{
			int j;
			// The mapping here is the reverse of the solve-time step that tests the same property:
			// empty gives 0 in this step.
			if (string.IsNullOrEmpty(component.TraceLoggingTypeInfoCanTimeout)) j = 0; else {
				j = 1;
			}
			// An empty or null value gives 0 * 1 + 406 = 406, and a non-empty value gives 407.
			int g = j * 1 + 406;
			state = g;
			return default(bool);
		}

		/// <summary>
		/// Step that checks the code text through the component and branches on the outcome.
		/// </summary>
		private static void ChineseLunisolarCalendarIActContext(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref string scriptPath, ref string code, ref string error, ref string message, ref Exception caughtException, CodeIDECSharpComponent component)
		{
			// getSecondRegistryAuditRule fills error through its out parameter whichever way it
			// returns. A true result gives 1 * 1 + 428 = 429, and false gives 428, where error can
			// be reported.
			int m = (component.getSecondRegistryAuditRule(code, out error) ? 1 : 0) * 1 + 428;
			state = m;
		}

		/// <summary>
		/// Step of the script-wrapping routine that only sets exit code 0 and leaves every local
		/// untouched.
		/// </summary>
		private static void VtableLayoutMaskUseUserProtectedKey(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception readException, ref object scratch, ref bool succeeded, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> inputs, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> outputs, ref string scriptCode, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped>.Enumerator inputEnumerator, ref LogSwitchObjectWithMapTyped input, ref LogSwitchObjectWithMapTyped output, ref string paramName, ref int index, ref string typeName, ref string nickname, ref string description, ref string prefix, ref string suffix, ref string declaration, ref int inputCount, ref GH_ParamAccess access, ref string returnType, ref int outputCount, ref string outputName, ref int outputIndex, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> lineRange, ref string wrapperCode, ref string fullCode, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref global::System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			exitState = 0;
		}

		/// <summary>
		/// Skip branch of the reference-collection routine: it jumps to 109 without adding
		/// anything, rejoining the path that does add a package name.
		/// </summary>
		private static global::System.Collections.Generic.List<string> IsolatedStorageSecurityStategetAceQualifier(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref global::System.Collections.Generic.List<string> references, ref object scratch, ref global::System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> entry, ref string referenceName, ref string referencePath, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
		{
			state = 109;
			return default(global::System.Collections.Generic.List<string>);
		}

		/// <summary>
		/// Loop step over the class declarations in the class-inspection routine.
		/// </summary>
		private static bool ScheduledConcurrentDisableSearchDS(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref global::System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref global::Microsoft.CodeAnalysis.SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool isMatch, ref bool hasClass, ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentSymbol, ref bool result, ref Exception caughtException, ref string message, string code)
		{
			// When another class is found the next step is 1 * -13 + 133 = 120, where its symbol
			// is looked up. When the list is exhausted it is 133. An empty list goes straight to
			// 133.
			state = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 133;
			return default(bool);
		}

		/// <summary>
		/// Solve-time step that reads one input as a plain object and branches on whether
		/// Grasshopper delivered a goo wrapper.
		/// </summary>
		private static void RevertAllMakeDataType(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] outputs, ref int argumentCount, ref int inputIndex, ref object value, ref global::System.Type valueType, ref object goo, ref MethodInfo valueMethod, ref object[] noArguments, ref MethodInfo runMethod, ref object instance, ref global::System.Type instanceType, ref object returned, ref MethodInfo castMethod, ref object[] castArguments, ref object[] results, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// value is reset to null first, so an input that yields no data leaves null rather
			// than the previous input's value.
			object ae = null;
			value = ae;
			// GetData<object> fills value by reference. The branch that follows is decided by the
			// resulting value alone, not by GetData's bool result.
			dataAccess.GetData<object>(inputIndex, ref value);
			int ag;
			// A null value fails the type test and takes the non-goo branch.
			if (value is global::Grasshopper.Kernel.Types.IGH_Goo) ag = 0; else {
				ag = 1;
			}
			// An IGH_Goo value continues at 206; anything else, including null, continues at 207.
			state = ag * 1 + 206;
		}

		/// <summary>
		/// Step of the script-wrapping routine that branches on whether the input at index uses
		/// list access.
		/// </summary>
		private static void DXDSgetExitCode(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception readException, ref object scratch, ref bool succeeded, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> inputs, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> outputs, ref string scriptCode, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped>.Enumerator inputEnumerator, ref LogSwitchObjectWithMapTyped input, ref LogSwitchObjectWithMapTyped output, ref string paramName, ref int index, ref string typeName, ref string nickname, ref string description, ref string prefix, ref string suffix, ref string declaration, ref int inputCount, ref GH_ParamAccess access, ref string returnType, ref int outputCount, ref string outputName, ref int outputIndex, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> lineRange, ref string wrapperCode, ref string fullCode, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref global::System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// For list access the term is (1 - 1) * -1 * 3 = 0, giving 313. For item or tree
			// access it is (0 - 1) * -1 * 3 = 3, giving 316. index must be below inputs.Count
			// here.
			state = ((inputs[index].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 313;
		}

		/// <summary>
		/// Solve-time branch on the same component property that the serialization step tests, with
		/// the opposite 0/1 mapping.
		/// </summary>
		private static void HashElementXmlEnvironmentStringExpressionSet(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] outputs, ref int argumentCount, ref int inputIndex, ref object value, ref global::System.Type valueType, ref object goo, ref MethodInfo valueMethod, ref object[] noArguments, ref MethodInfo runMethod, ref object instance, ref global::System.Type instanceType, ref object returned, ref MethodInfo castMethod, ref object[] castArguments, ref object[] results, ref global::System.Collections.Generic.List<LogSwitchObjectWithMapTyped> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Null or empty gives 1 * 1 + 200 = 201, and any text gives 200.
			int ae = (string.IsNullOrEmpty(component.TraceLoggingTypeInfoCanTimeout) ? 1 : 0) * 1 + 200;
			state = ae;
		}

		/// <summary>
		/// Body-line step of the line-merging routine: it stores the current line in the body
		/// target, advances the cursor and tests for more lines.
		/// </summary>
		private static string ReadIntPtrGregorianCalendar(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref getLengthInTextElementsGetOrAdd closure, ref object scratch, ref string directory, ref global::System.Collections.Generic.HashSet<string> seenFiles, ref global::System.Collections.Generic.List<string> files, ref global::System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref global::System.Collections.Generic.List<string>.Enumerator innerEnumerator, ref string fileName, ref global::System.Collections.Generic.List<string> usingTarget, ref global::System.Collections.Generic.List<string> bodyTarget, ref string currentLine, ref string text, ref string merged, ref global::System.Collections.Generic.List<string> result, string rootPath)
		{
			// The line goes to bodyTarget, which may differ from the per-file bodyLines list; the
			// routine chooses which list it points at.
			bodyTarget.Add(currentLine);
			int aa = lineIndex + 1;
			lineIndex = aa;
			// With 2 lines and the cursor moving from 0 to 1 the test holds and gives 1 * -6 + 276
			// = 270 to continue. Moving from 1 to 2 fails it and gives 276, ending the scan of
			// this file.
			int ab = (lineIndex < lines.Length ? 1 : 0) * -6 + 276;
			state = ab;
			return default(string);
		}

		/// <summary>
		/// Using-line step of the line-merging routine. It stores the current line in the using
		/// target and goes to 274 without advancing lineIndex, unlike the body-line step, which
		/// advances the cursor itself.
		/// </summary>
		private static string EnumerateDirectoriesSimpleEventTypes(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref getLengthInTextElementsGetOrAdd closure, ref object scratch, ref string directory, ref global::System.Collections.Generic.HashSet<string> seenFiles, ref global::System.Collections.Generic.List<string> files, ref global::System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref global::System.Collections.Generic.List<string> usingLines, ref global::System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref global::System.Collections.Generic.List<string>.Enumerator innerEnumerator, ref string fileName, ref global::System.Collections.Generic.List<string> usingTarget, ref global::System.Collections.Generic.List<string> bodyTarget, ref string currentLine, ref string text, ref string merged, ref global::System.Collections.Generic.List<string> result, string rootPath)
		{
			usingTarget.Add(currentLine);
			state = 274;
			return default(string);
		}

		/// <summary>
		/// Step of the reference-collection routine that only sets exit code 3 and returns the
		/// default list; the collected names remain in the ref references parameter.
		/// </summary>
		private static global::System.Collections.Generic.List<string> HostAssemblyEvidenceShr(ref int state, ref int exitState, ref int resumeState, Exception pendingException, ref global::System.Collections.Generic.List<string> references, ref object scratch, ref global::System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> entry, ref string referenceName, ref string referencePath, ref global::System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
		{
			exitState = 3;
			return default(global::System.Collections.Generic.List<string>);
		}
	}
}

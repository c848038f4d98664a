/*
 * Runs a C# script component in Grasshopper as a numbered state machine, one small step per static
 * method. Each method receives every working variable of the larger routine by ref, plus the
 * component instance, does one piece of work and writes the number of the step to run next into
 * nextState; some also set resumeState or finallyState. The steps form groups with matching
 * signatures: one compares the stored script with the incoming code and compiles it through Roslyn
 * scripting; one moves compiled results into the outputs through IGH_DataAccess; one reads files
 * line by line; one locates the script folder and .csproj and walks XML nodes. The steps share
 * nothing except those ref variables and the component, so each one depends on earlier steps
 * having filled them in, such as creating an enumerator before the step that advances or disposes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using Grasshopper;
using Grasshopper.Documentation;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.UI;
using System.Windows.Forms;
using System.IO;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Threading;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Immutable;
using System.Dynamic;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One branch step of the script-compile group. It does nothing but choose the next step
        /// from the state of the pair enumerator.
        /// </summary>
        private static void getIsNetFxLegacyManagedDeflateStreamgetDigestAlgorithm(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string code, ref Exception caughtException, ref object context, ref bool codeChanged, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string paramName, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName previousParam, ref string typeText, ref int paramCount, ref string text1, ref string typeName, ref string text2, ref string text3, ref string resolvedName, ref string text4, ref int inputIndex, ref GH_ParamAccess access, ref string text5, ref int outputIndex, ref string text6, ref int number, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref System.ValueTuple<int, int> position, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text13, ref string text14, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorReport, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // A created pair enumerator leads to step 370 and a null one to 371. Calling Dispose
            // on it, as CMSFILEFLAGOPTIONALConditionalWeakTable does, would throw on null, so the
            // null case must take its own branch.
            int next = pairEnumerator != null ? 370 : 371;
            nextState = next;
        }
        /// <summary>
        /// Final step of its group. It hands back the result flag that earlier steps computed and
        /// leaves the other ref variables untouched.
        /// </summary>
        private static bool THAIGetTypes(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string text, ref object context, ref HashSet<string> names, ref SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing info, ref IEnumerator<string> nameEnumerator, ref string name1, ref string name2, ref bool result, CodeIDECSharpComponent component)
        {
            // The flag is copied before resumeState is reset, so the caller gets the value the
            // earlier steps produced.
            bool value = result;
            // Setting resumeState to 0 clears any pending resume point once the result is
            // returned.
            resumeState = 0;
            return value;
        }
        /// <summary>
        /// Resolves a type name gathered while the parameter list was built, then branches on
        /// whether the lookup found anything.
        /// </summary>
        private static void WillNotCorruptStateEnum(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string code, ref Exception caughtException, ref object context, ref bool codeChanged, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string paramName, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName previousParam, ref string typeText, ref int paramCount, ref string text1, ref string typeName, ref string text2, ref string text3, ref string resolvedName, ref string text4, ref int inputIndex, ref GH_ParamAccess access, ref string text5, ref int outputIndex, ref string text6, ref int number, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref System.ValueTuple<int, int> position, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text13, ref string text14, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorReport, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The null-conditional access makes a failed lookup give a null name instead of
            // throwing, and that null becomes the branch condition below.
            string name = PolicyExceptionTargetInvocationException.ErrorLevelBleUn.getBufferTypeIdentifierAttribute(typeName)?.Name;
            resolvedName = name;
            // A resolved name goes to step 314 and an unresolved one to 315. resolvedName keeps
            // the result for later steps either way.
            int next = resolvedName != null ? 314 : 315;
            nextState = next;
        }
        /// <summary>
        /// Starts the existence check in the folder and project path group by clearing the shared
        /// exists flag and recording where to resume and which finally step applies.
        /// </summary>
        private static bool GetLastWriteTimeUtcNotEscaped(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string text, ref string folderPath, ref string projectPath, ref bool exists, ref string filePath, ref object context, CodeIDECSharpComponent component, string argument)
        {
            // exists is cleared before any check runs, so a path that leaves this step early reads
            // as missing.
            bool found = false;
            exists = found;
            // resumeState 6 and finallyState 22 are written together. The caller depends on both
            // being in place before it moves on.
            resumeState = 6;
            finallyState = 22;
            // The bool returned here is always default(false). Later steps read the outcome
            // through exists, not through this return value.
            bool result = default;
            return result;
        }
        /// <summary>
        /// Loop step over the XML nodes of the project document. It uses the non-generic
        /// IEnumerator, so the nodes come back as object.
        /// </summary>
        private static void addReflectionOnlyNamespaceResolveIsLetter(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref object context, ref string text1, ref string existingPath, ref string scriptFolderPath, ref string csprojFilePath, ref XmlDocument projectDocument, ref XmlNode rootNode, ref string text2, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode node2, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text3, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Each call advances the enumerator once: step 454 while a node remains and 460 when
            // the sequence ends. nodeEnumerator must already be created, or MoveNext throws a
            // NullReferenceException.
            int next = nodeEnumerator.MoveNext() ? 454 : 460;
            nextState = next;
        }
        /// <summary>
        /// Decides whether the script must be rebuilt by comparing the stored code and two
        /// component strings with the values for this run.
        /// </summary>
        private static void SectionIDPrincipalPermissionAttribute(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string code, ref Exception caughtException, ref object context, ref bool codeChanged, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string paramName, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName previousParam, ref string typeText, ref int paramCount, ref string text1, ref string typeName, ref string text2, ref string text3, ref string resolvedName, ref string text4, ref int inputIndex, ref GH_ParamAccess access, ref string text5, ref int outputIndex, ref string text6, ref int number, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref System.ValueTuple<int, int> position, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text13, ref string text14, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorReport, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // ScriptCode.Equals is an instance call, so component.ScriptCode must not be null when
            // this step runs. The comparison is exact and case-sensitive.
            bool codeDiffers = !component.ScriptCode.Equals(code);
            // The static string.Equals with Ordinal compares character codes and treats two nulls
            // as equal, so it never throws here.
            bool signatureDiffers = !string.Equals(component.getIsAllocatedStartNew, component.MachineStaticIndexRangePartitioner, System.StringComparison.Ordinal);
            // codeChanged records only the difference between the two component strings, not the
            // code difference. Later steps that read codeChanged see only that part.
            codeChanged = signatureDiffers;
            // The non-short-circuit | only combines two values that are already computed. For
            // example, identical code but different strings gives false | true, which goes to step
            // 287; if neither differs, the path continues at 381.
            int next = (codeDiffers | codeChanged) ? 287 : 381;
            nextState = next;
        }
        /// <summary>
        /// Branch step of the file-scanning group. It checks whether the current file produced any
        /// matching lines.
        /// </summary>
        private static string GetAttributesWindowTop(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref getSubjectDeleteValue info, ref object context, ref string text1, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> keptLines, ref List<string> foundLines, ref string[] lines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator lineEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string text6, ref List<string> list3, string argument)
        {
            // foundLines must have been created, as SoapOptionsInvalidOperationEnumNotStarted does
            // for each file, before this count is read. Any entry leads to step 261 and none to
            // 262.
            int next = foundLines.Count > 0 ? 261 : 262;
            nextState = next;
            // This step returns null (the default string). The group's text result comes from a
            // different step.
            string result = default;
            return result;
        }
        /// <summary>
        /// Records resume and finally targets for the file-scanning group without touching the file
        /// data.
        /// </summary>
        private static string KeyFileIsSoapActionValidForMethodBase(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref getSubjectDeleteValue info, ref object context, ref string text1, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> keptLines, ref List<string> foundLines, ref string[] lines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator lineEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string text6, ref List<string> list3, string argument)
        {
            // resumeState 3 and finallyState 278 are set as a pair. The caller uses them when it
            // leaves a guarded region.
            resumeState = 3;
            finallyState = 278;
            string result = default;
            return result;
        }
        /// <summary>
        /// Cleanup step that releases the pair enumerator used while walking string pairs during
        /// the compile routine.
        /// </summary>
        private static void CMSFILEFLAGOPTIONALConditionalWeakTable(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string code, ref Exception caughtException, ref object context, ref bool codeChanged, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string paramName, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName previousParam, ref string typeText, ref int paramCount, ref string text1, ref string typeName, ref string text2, ref string text3, ref string resolvedName, ref string text4, ref int inputIndex, ref GH_ParamAccess access, ref string text5, ref int outputIndex, ref string text6, ref int number, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref System.ValueTuple<int, int> position, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text13, ref string text14, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorReport, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Dispose is called with no null check. This step must only be reached after the pair
            // enumerator exists; the branch in
            // getIsNetFxLegacyManagedDeflateStreamgetDigestAlgorithm separates the null case.
            pairEnumerator.Dispose();
            // Only resumeState changes; nextState keeps whatever value it already had.
            resumeState = 3;
        }
        /// <summary>
        /// Output step that picks how a parameter's data is written according to its Grasshopper
        /// access mode.
        /// </summary>
        private static void TargetTypeAssemblyMbcsXml(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref object instance, ref object[] results, ref object[] arguments, ref int count, ref int argumentIndex, ref object value, ref Type type1, ref object object1, ref MethodInfo method1, ref object[] array1, ref MethodInfo method2, ref object object2, ref Type type2, ref object object3, ref MethodInfo method3, ref object[] array2, ref object[] array3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Only GH_ParamAccess.tree leads to step 198. Both item and list access go to 199.
            int next = access == GH_ParamAccess.tree ? 198 : 199;
            nextState = next;
        }
        /// <summary>
        /// Checks whether a component field has been set before the output routine goes on.
        /// </summary>
        private static void ResourceTableMappingEntryFieldIdDirectoryObjectSecurity(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref object instance, ref object[] results, ref object[] arguments, ref int count, ref int argumentIndex, ref object value, ref Type type1, ref object object1, ref MethodInfo method1, ref object[] array1, ref MethodInfo method2, ref object object2, ref Type type2, ref object object3, ref MethodInfo method3, ref object[] array2, ref object[] array3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // A null SettingBlockSizeValue leads to step 191 and any set value to 192.
            int next = component.SettingBlockSizeValue == null ? 191 : 192;
            nextState = next;
        }
        /// <summary>
        /// Loop step that advances inputIndex and checks it against the parameter list this routine
        /// holds.
        /// </summary>
        private static void IdentificationNameNotFound(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string code, ref Exception caughtException, ref object context, ref bool codeChanged, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string paramName, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName previousParam, ref string typeText, ref int paramCount, ref string text1, ref string typeName, ref string text2, ref string text3, ref string resolvedName, ref string text4, ref int inputIndex, ref GH_ParamAccess access, ref string text5, ref int outputIndex, ref string text6, ref int number, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref System.ValueTuple<int, int> position, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text13, ref string text14, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorReport, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // inputIndex is incremented before the comparison, so the first check after a starting
            // value of 0 tests index 1.
            int index = inputIndex + 1;
            inputIndex = index;
            // The bound here is outputParams.Count. With three entries and inputIndex at 2, the
            // increment makes it 3, which is not below 3, so the step goes to 327 instead of
            // repeating at 320.
            int next = inputIndex < outputParams.Count ? 320 : 327;
            nextState = next;
        }
        /// <summary>
        /// Step in building the parameter list from a Roslyn method declaration, where each
        /// ParameterSyntax is examined in turn.
        /// </summary>
        private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> NestedPrivateToEventKeywords(ref int nextState, ref int resumeState, ref int finallyState, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> result, ref string text1, ref string[] lines, ref object context, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string text2, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string paramName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string text3, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            // ParameterSyntax.Default is the "= value" clause. A parameter without one goes to
            // step 162 and one with a default value goes to 163.
            int next = parameter.Default == null ? 162 : 163;
            nextState = next;
            // The list returned here is always null. The built parameter list reaches the caller
            // through the ref result variable.
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> value = default;
            return value;
        }
        /// <summary>
        /// Works out the script folder and .csproj path and checks whether the existing path
        /// already includes the script folder.
        /// </summary>
        private static void EVENTINFOCLASSIsSurrogatePair(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref object context, ref string text1, ref string existingPath, ref string scriptFolderPath, ref string csprojFilePath, ref XmlDocument projectDocument, ref XmlNode rootNode, ref string text2, ref bool flag, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode node2, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text3, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // The return value of GetScriptFilePath is discarded. Only the folder and project
            // paths are stored for later steps.
            component.GetScriptFilePath();
            // scriptFolderPath is stored by ref so the XML steps that follow can use it without
            // calling the component again.
            string folderPath = component.GetScriptFolderPath();
            scriptFolderPath = folderPath;
            // csprojFilePath is kept for the later steps that load and edit the project XML.
            string projectFilePath = component.GetCsprojFilePath();
            csprojFilePath = projectFilePath;
            // Contains is an ordinal, case-sensitive substring test, and it throws if either
            // string is null. A match leads to step 449 and no match to 450.
            int next = existingPath.Contains(scriptFolderPath) ? 449 : 450;
            nextState = next;
        }
        /// <summary>
        /// Prepares one call argument by converting a raw input value before the script method is
        /// invoked through reflection.
        /// </summary>
        private static void XmlStringToSecurityObjectsetTwoDigitYearMax(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref object instance, ref object[] results, ref object[] arguments, ref int count, ref int argumentIndex, ref object value, ref Type type1, ref object object1, ref MethodInfo method1, ref object[] array1, ref MethodInfo method2, ref object object2, ref Type type2, ref object object3, ref MethodInfo method3, ref object[] array2, ref object[] array3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // argumentIndex must be a valid index into arguments, or this throws
            // IndexOutOfRangeException. The converted value replaces the slot, and control always
            // moves on to step 183.
            arguments[argumentIndex] = PolicyExceptionTargetInvocationException.ErrorLevelBleUn.IExpandoAlreadyInProgress(value);
            nextState = 183;
        }
        /// <summary>
        /// Unconditional jump in the file-scanning group.
        /// </summary>
        private static string IUnionSemanticCodeGroupPermissionRequestEvidence(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref getSubjectDeleteValue info, ref object context, ref string text1, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> keptLines, ref List<string> foundLines, ref string[] lines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator lineEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string text6, ref List<string> list3, string argument)
        {
            // This step does no work except send control to step 257. It returns a null string
            // that the caller does not use as a result.
            nextState = 257;
            string result = default;
            return result;
        }
        /// <summary>
        /// Starts processing the current file of the scan by loading all its lines and resetting
        /// the per-file state.
        /// </summary>
        private static string SoapOptionsInvalidOperationEnumNotStarted(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref getSubjectDeleteValue info, ref object context, ref string text1, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> keptLines, ref List<string> foundLines, ref string[] lines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator lineEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string text6, ref List<string> list3, string argument)
        {
            // fileEnumerator must be positioned on a file. File.ReadAllLines reads the whole file
            // at once and throws if the path is missing or cannot be read.
            string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
            // keptLines and foundLines are new lists for each file, so counts from one file never
            // carry over to the next.
            keptLines = new List<string>();
            foundLines = new List<string>();
            lines = fileLines;
            // lineIndex is reset to 0 so the line loop that starts at step 253 begins with the
            // first line of the new file.
            lineIndex = 0;
            nextState = 253;
            string result = default;
            return result;
        }
        /// <summary>
        /// Output step that checks whether a component field is set before results are written.
        /// </summary>
        private static void getErrorReportUrlSetRange(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref object instance, ref object[] results, ref object[] arguments, ref int count, ref int argumentIndex, ref object value, ref Type type1, ref object object1, ref MethodInfo method1, ref object[] array1, ref MethodInfo method2, ref object object2, ref Type type2, ref object object3, ref MethodInfo method3, ref object[] array2, ref object[] array3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // A null CurrencyWrapperResourceTypeIdInt leads to step 170 and a set value to 173,
            // skipping steps 171 and 172.
            int next = component.CurrencyWrapperResourceTypeIdInt == null ? 170 : 173;
            nextState = next;
        }
        /// <summary>
        /// Step in the project file group that checks whether the target file is already on disk.
        /// </summary>
        private static void TraceOperationBeginCurrent(ref int nextState, ref int resumeState, ref int finallyState, ref object context, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string filePath, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref System.Guid projectGuid, ref string text21, ref string text22, ref string text23, ref string text24, ref string text25, string argument1, string argument2, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a missing, null, empty or inaccessible path instead of
            // throwing. An existing file leads to step 39 and anything else to 38.
            int next = File.Exists(filePath) ? 39 : 38;
            nextState = next;
        }
        /// <summary>
        /// Loop condition for walking the output parameters by index.
        /// </summary>
        private static void UTFByteArrayChannelServices(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string code, ref Exception caughtException, ref object context, ref bool codeChanged, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string paramName, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName previousParam, ref string typeText, ref int paramCount, ref string text1, ref string typeName, ref string text2, ref string text3, ref string resolvedName, ref string text4, ref int inputIndex, ref GH_ParamAccess access, ref string text5, ref int outputIndex, ref string text6, ref int number, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref System.ValueTuple<int, int> position, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text13, ref string text14, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorReport, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // While outputIndex is below outputParams.Count the loop continues at step 328. Once
            // the two are equal, for example 2 of 2, control goes to 330.
            int next = outputIndex < outputParams.Count ? 328 : 330;
            nextState = next;
        }
        /// <summary>
        /// Writes one computed result to its Grasshopper output for a parameter that is not
        /// tree-accessed.
        /// </summary>
        private static void LeaseSinkIsReadOnly(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref object instance, ref object[] results, ref object[] arguments, ref int count, ref int argumentIndex, ref object value, ref Type type1, ref object object1, ref MethodInfo method1, ref object[] array1, ref MethodInfo method2, ref object object2, ref Type type2, ref object object3, ref MethodInfo method3, ref object[] array2, ref object[] array3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The same outputIndex selects both the output slot and the entry in results, so
            // results must hold at least outputIndex + 1 items. The step then continues at 199,
            // the same step the non-tree branch reaches.
            dataAccess.SetData(outputIndex, results[outputIndex]);
            nextState = 199;
        }
        /// <summary>
        /// Compiles the script text without running it and turns the compiler diagnostics into a
        /// report that decides the next step.
        /// </summary>
        private static void getLastWriteTimeUtcgetDefault(ref int nextState, ref int resumeState, ref int finallyState, Exception pendingException, ref string code, ref Exception caughtException, ref object context, ref bool codeChanged, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> inputParams, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> outputParams, ref string paramName, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator paramEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParam, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName previousParam, ref string typeText, ref int paramCount, ref string text1, ref string typeName, ref string text2, ref string text3, ref string resolvedName, ref string text4, ref int inputIndex, ref GH_ParamAccess access, ref string text5, ref int outputIndex, ref string text6, ref int number, ref List<string> list1, ref List<string> list2, ref string[] lines, ref int lineIndex, ref string text7, ref string text8, ref string text9, ref string text10, ref System.ValueTuple<int, int> position, ref string text11, ref string text12, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text13, ref string text14, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text15, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorReport, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The options start from ScriptOptions.Default with the component's reference set, so
            // the script can only resolve types from the assemblies listed there.
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences(component.ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSExecutionContextSwitcher);
            options = scriptOptions;
            // CSharpScript.Create only builds the Script<object> from the component's
            // TraceOperationCreationPushpush text. It neither compiles nor runs it yet.
            Script<object> createdScript = CSharpScript.Create(component.TraceOperationCreationPushpush, options);
            script = createdScript;
            // GetCompilation produces the Roslyn compilation for the script, so diagnostics are
            // available before any code runs.
            Compilation scriptCompilation = script.GetCompilation();
            compilation = scriptCompilation;
            // The component's helper selects which diagnostics to keep, and OrderReport then
            // formats them into one string.
            IEnumerable<Diagnostic> errors = component.GetGuidArrayToValueTuple(compilation);
            diagnostics = errors;
            string report = component.OrderReport(diagnostics);
            errorReport = report;
            // A null or empty report leads to step 376. Any report text leads to 375 and keeps the
            // script from going on as if it compiled.
            int next = string.IsNullOrEmpty(errorReport) ? 376 : 375;
            nextState = next;
        }
    }

}

/*
 * Holds single steps of several CodeIDECSharpComponent routines: solving, file resolving,
 * reference and package lookup, reading, code analysis, invocation, project generation and path
 * checks. Each step is a static method that runs one step and then either chooses the next step or
 * finishes. All steps of one routine take the same list of ref locals, so values such as
 * lineIndex, entryIndex, found or readResult carry from step to step through those references
 * rather than through fields. A step usually computes state as flag * k + base, so a two-way
 * branch lands on two fixed state numbers; other steps set exit, sometimes with a resume state, to
 * end or hand off. The loop steps that advance lineIndex or entryIndex need their arrays set
 * first, and the read steps reach base.Read only through ReadThroughBase.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using File = System.IO.File;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the current solve step with exit code 5 and a resume target instead of writing
        /// state, the same pairing ReadStepResetAndRead uses. None of the long ref list is read or
        /// written here; it is only the signature shared by the solve steps.
        /// </summary>
        private static void SolveStepLeave(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref Exception innerError, ref object boxed, ref bool flag, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string paramName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramCount, ref string name, ref string nickName, ref string description, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref string line, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler paramBuilder, ref string treeText, ref int inputIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmed, ref string prefix, ref string suffix, ref (int, int) span, ref DefaultInterpolatedStringHandler lineBuilder, ref string source, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            // In the shown steps, exit 5 is always written together with a resume value, so
            // changing one without the other would leave the pair inconsistent.
            exit = 5;
            // Worked value: after this call exit is 5 and resume is 368, whatever state held
            // before.
            resume = 368;
        }
        /// <summary>
        /// Loop test for the directory-entry scan. It decides from entryIndex and entries whether
        /// another entry remains and writes the branch into state. Both are ref locals shared with
        /// ResolveStepNextEntry, so they must be set before this step runs, and a null entries
        /// array would throw on Length.
        /// </summary>
        private static string ResolveStepCheckIndex(ref int state, ref int exit, ref int resume, Exception error, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper closure, ref object boxed, ref string directory, ref HashSet<string> seen, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> found, ref List<string> extra, ref string[] entries, ref int entryIndex, ref string entry, ref string entryName, ref List<string>.Enumerator folderEnumerator, ref string folder, ref List<string> folderFiles, ref List<string> results, ref string fileName, ref string filePath, ref string extension, ref List<string> resolved, string root) {
            // Branch arithmetic: a true test gives 1 * -6 + 279 = 273, and a false one gives 0 *
            // -6 + 279 = 279. For example, with 3 entries and entryIndex 0 the next state is 273;
            // once entryIndex reaches 3 it is 279. An empty entries array goes straight to 279.
            int nextState = (entryIndex < entries.Length ? 1 : 0) * -6 + 279;
            state = nextState;
            // The returned string is always null here; the resolve steps share a string return
            // type, but this step only changes state.
            string result = default;
            return result;
        }
        /// <summary>
        /// Guards the solve routine against a component whose ScriptCode is unset, choosing between
        /// two neighbouring states.
        /// </summary>
        private static void SolveStepCheckScriptCode(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref Exception innerError, ref object boxed, ref bool flag, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string paramName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramCount, ref string name, ref string nickName, ref string description, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref string line, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler paramBuilder, ref string treeText, ref int inputIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmed, ref string prefix, ref string suffix, ref (int, int) span, ref DefaultInterpolatedStringHandler lineBuilder, ref string source, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            int missingCode;
            // The flag reads as "missing": it is 1 when ScriptCode is null and 0 otherwise.
            if (component.ScriptCode != null) missingCode = 0; else { missingCode = 1; }
            // Present code gives 0 * 1 + 292 = 292, and null code gives 1 * 1 + 292 = 293. Only
            // null counts as missing.
            int nextState = missingCode * 1 + 292;
            state = nextState;
        }
        /// <summary>
        /// Finds the file path of the assembly that defines CodeIDEScriptBase, keeps it in
        /// baseAssemblyPath for later reference steps, and branches on whether a path came back.
        /// </summary>
        private static void ReferenceStepLocateBaseAssembly(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref object boxed, ref string assemblyDirectory, ref string runtimeDirectory, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> aliasEnumerator, ref KeyValuePair<string, string> alias, ref string aliasName, ref string baseAssemblyPath, ref string referencePath, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component) {
            // Assembly.Location is read from the loaded assembly, so the value reflects where that
            // assembly was loaded from at run time.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            baseAssemblyPath = location;
            int missingLocation;
            // Only null is treated as missing; the flag is 1 in that case.
            if (baseAssemblyPath != null) missingLocation = 0; else { missingLocation = 1; }
            // A found path gives 0 * 3 + 72 = 72, and a null path gives 1 * 3 + 72 = 75, so the
            // two outcomes land three states apart.
            int nextState = missingLocation * 3 + 72;
            state = nextState;
        }
        /// <summary>
        /// Unconditional jump in the package routine: it always moves to state 418 regardless of
        /// the shared locals, and the false it returns carries no result.
        /// </summary>
        private static bool PackageStepJump(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref object boxed, ref HashSet<string> names, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink packageInfo, ref IEnumerator<string> nameEnumerator, ref string currentName, ref string resolvedName, ref bool added, CodeIDECSharpComponent component) {
            state = 418;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Advances the solve routine's line loop by incrementing lineIndex and then testing the
        /// new value against lines. Because the test runs on the already-incremented index, the
        /// call made after the last line takes the false branch.
        /// </summary>
        private static void SolveStepNextLine(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref Exception innerError, ref object boxed, ref bool flag, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string paramName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramCount, ref string name, ref string nickName, ref string description, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref string line, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler paramBuilder, ref string treeText, ref int inputIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmed, ref string prefix, ref string suffix, ref (int, int) span, ref DefaultInterpolatedStringHandler lineBuilder, ref string source, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            int nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // More lines left gives 1 * -7 + 353 = 346, and past the end gives 353. With lines of
            // length 2, lineIndex goes from 0 to 1 and 1 < 2 gives state 346; the next call makes
            // it 2, 2 < 2 fails, and the state is 353.
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 353;
            state = nextState;
        }
        /// <summary>
        /// Tests whether the current entry name ends with a single character built at run time in a
        /// one-element char array, and branches on the result.
        /// </summary>
        private static string ResolveStepCheckSuffix(ref int state, ref int exit, ref int resume, Exception error, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper closure, ref object boxed, ref string directory, ref HashSet<string> seen, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> found, ref List<string> extra, ref string[] entries, ref int entryIndex, ref string entry, ref string entryName, ref List<string>.Enumerator folderEnumerator, ref string folder, ref List<string> folderFiles, ref List<string> results, ref string fileName, ref string filePath, ref string extension, ref List<string> resolved, string root) {
            // entryName must be non-null here, since EndsWith is called on it directly.
            string currentName = entryName;
            char[] suffix = new char[1];
            object boxedSuffix = suffix;
            // The array is also kept in the shared boxed slot, so it outlives this step. The
            // character is written through that slot, and because boxed and suffix point to the
            // same array, the string built from suffix below sees it.
            boxed = boxedSuffix;
            ((char[])boxed)[0] = unchecked((char)(27u ^ 32u));
            int endsWithSuffix;
            // Note the polarity: endsWithSuffix is 0 when the name ends with the character and 1
            // when it does not.
            if (currentName.EndsWith(new string(suffix))) endsWithSuffix = 0; else { endsWithSuffix = 1; }
            // A matching name gives 0 * 1 + 257 = 257, and any other name gives 258.
            int nextState = endsWithSuffix * 1 + 257;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Plain read path that passes straight to the base class's Read through the helper and finishes with exit 0,
        /// returning its result.
        /// </summary>
        private static bool ReadStepBase(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string storedCode, ref bool readResult, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader) {
            // This static step cannot use base access itself, so it goes through the instance
            // helper. storedCode, readResult and the cached component fields are left untouched on
            // this path.
            bool result = component.ReadThroughBase(reader);
            // Unlike the exit 5 in ReadStepResetAndRead, this path sets no resume target.
            exit = 0;
            return result;
        }
        /// <summary>
        /// Instance wrapper over base.Read. C# allows base access only inside instance members, so
        /// the static read steps use this as their bridge; both read steps call it.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Branches the analysis routine on the shared found flag set by earlier steps; the code
        /// parameter and the Roslyn locals are not touched.
        /// </summary>
        private static bool AnalyzeStepCheckFlag(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception parseError, ref string message, string code) {
            // found true gives 1 * 1 + 143 = 144, and false gives 143.
            int nextState = (found ? 1 : 0) * 1 + 143;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Final step of the invoke routine: it sets exit 0 and leaves every shared local as it
        /// stands, including outputValues and caught.
        /// </summary>
        private static void InvokeStepReturn(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type scriptType, ref object value, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setMethod, ref object setter, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref object[] results, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
            exit = 0;
        }
        /// <summary>
        /// Loop test for the solve routine's input scan, comparing inputIndex with the count of the
        /// component's InitOnlyWriteAllText collection.
        /// </summary>
        private static void SolveStepCheckInputIndex(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref Exception innerError, ref object boxed, ref bool flag, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string paramName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramCount, ref string name, ref string nickName, ref string description, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref string line, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler paramBuilder, ref string treeText, ref int inputIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmed, ref string prefix, ref string suffix, ref (int, int) span, ref DefaultInterpolatedStringHandler lineBuilder, ref string source, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            // More inputs gives 1 * -5 + 343 = 338, and none left gives 343. With a count of 0 the
            // state goes straight to 343. The count is read on every pass, so a change to the
            // collection during the loop changes the bound.
            int nextState = (inputIndex < component.InitOnlyWriteAllText.Count ? 1 : 0) * -5 + 343;
            state = nextState;
        }
        /// <summary>
        /// Duplicate check for the reference list: it tests whether reference is already in
        /// references and branches, so a known entry and a new one reach different states.
        /// </summary>
        private static List<string> ReferenceStepCheckKnown(ref int state, ref int exit, ref int resume, Exception error, ref List<string> references, ref object boxed, ref CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> aliasEnumerator, ref KeyValuePair<string, string> alias, ref string aliasName, ref string aliasPath, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> packageEnumerator, ref (string Key, string Value) package, ref string reference, ref Exception loadError, string projectPath, CodeIDECSharpComponent component) {
            // List.Contains uses default string equality, which is ordinal and case-sensitive, so
            // two paths that differ only in case count as different. Known gives 1 * 2 + 114 =
            // 116, and new gives 114. A null references list would throw here.
            int nextState = (references.Contains(reference) ? 1 : 0) * 2 + 114;
            state = nextState;
            // The null return carries no list; only state matters in this step.
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Project-generation step that checks the disk for lockFile, a path set by an earlier
        /// step. A present file gives 1 * 1 + 39 = 40, and an absent one gives 39. File.Exists
        /// returns false rather than throwing for a null path, so an unset lockFile also takes 39.
        /// </summary>
        private static void ProjectStepCheckLockFile(ref int state, ref int exit, ref int resume, ref object boxed, ref string projectDirectory, ref string projectFile, ref string sourceFile, ref string objDirectory, ref string binDirectory, ref string assemblyName, ref string targetFramework, ref string existingFile, ref string propsFile, ref string globalUsingsFile, ref string lockFile, ref string outputFile, ref string referencesText, ref string packagesText, ref string usingsText, ref string codeText, ref string templateText, ref string header, ref string footer, ref string content, ref DefaultInterpolatedStringHandler contentBuilder, ref string guidText, ref Guid projectGuid, ref string solutionText, ref DefaultInterpolatedStringHandler solutionBuilder, ref string solutionFile, ref string launchFile, ref string settingsFile, string code, string name, CodeIDECSharpComponent component) {
            int nextState = (File.Exists(lockFile) ? 1 : 0) * 1 + 39;
            state = nextState;
        }
        /// <summary>
        /// Read path that first hands storedCode to ReadIntPtrSEPHourSuff and then clears cached
        /// script state before delegating to the base reader.
        /// </summary>
        private static bool ReadStepResetAndRead(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string storedCode, ref bool readResult, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader) {
            component.ReadIntPtrSEPHourSuff(storedCode);
            // The three fields and ScriptCode are nulled before the base read, so if that read
            // throws they stay cleared rather than holding the previous values.
            component.AccountPolicyAdminsSidIsWellKnownEqualityComparer = null;
            component.ScriptCode = null;
            component.FixedSizeListFormatNamespace = null;
            // The read outcome is kept in the shared readResult, not returned. This method returns
            // false and hands on through exit 5 and resume 406, so later steps find the real
            // outcome only in readResult.
            bool read = component.ReadThroughBase(reader);
            readResult = read;
            exit = 5;
            resume = 406;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Decides whether path sits directly inside folder, rather than deeper or elsewhere, by
        /// comparing the full folder with the full path's parent directory.
        /// </summary>
        private static bool PathStepCompareDirectory(ref int state, ref int exit, ref int resume, Exception error, ref string folder, ref string fullFolder, ref string fullPath, ref bool inside, ref string relative, ref object boxed, CodeIDECSharpComponent component, string path) {
            // Trailing separators of either kind are trimmed so that a folder with and without a
            // final separator compares equal; the trimmed full form is kept in fullFolder for
            // later steps.
            string trimmedFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            fullFolder = trimmedFolder;
            string resolvedPath = Path.GetFullPath(path);
            fullPath = resolvedPath;
            // The parent directory is trimmed the same way and compared ignoring case. For folder
            // C:\Scripts\ and path c:\scripts\a.cs the parent is c:\scripts, which matches, giving
            // state 17. For path C:\Scripts\sub\a.cs the parent is C:\Scripts\sub, giving 16. A
            // root path has a null parent, which never equals the folder, so it also gets 16.
            int nextState = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), fullFolder, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 16;
            state = nextState;
            // The false return is not the comparison result; the outcome is carried only by the
            // state chosen above.
            bool result = default;
            return result;
        }
        /// <summary>
        /// Checks whether existingFile is already on disk: present gives 1 * 1 + 24 = 25, and
        /// absent gives 24. The check reflects the disk at the moment of the call.
        /// </summary>
        private static void ProjectStepCheckExistingFile(ref int state, ref int exit, ref int resume, ref object boxed, ref string projectDirectory, ref string projectFile, ref string sourceFile, ref string objDirectory, ref string binDirectory, ref string assemblyName, ref string targetFramework, ref string existingFile, ref string propsFile, ref string globalUsingsFile, ref string lockFile, ref string outputFile, ref string referencesText, ref string packagesText, ref string usingsText, ref string codeText, ref string templateText, ref string header, ref string footer, ref string content, ref DefaultInterpolatedStringHandler contentBuilder, ref string guidText, ref Guid projectGuid, ref string solutionText, ref DefaultInterpolatedStringHandler solutionBuilder, ref string solutionFile, ref string launchFile, ref string settingsFile, string code, string name, CodeIDECSharpComponent component) {
            int nextState = (File.Exists(existingFile) ? 1 : 0) * 1 + 24;
            state = nextState;
        }
        /// <summary>
        /// Null guard on aliasEnumerator before the alias loop: null gives 1 * 1 + 79 = 80, and
        /// present gives 79. Only a null enumerator is caught; an empty one still gets 79.
        /// </summary>
        private static void ReferenceStepCheckEnumerator(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref object boxed, ref string assemblyDirectory, ref string runtimeDirectory, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> aliasEnumerator, ref KeyValuePair<string, string> alias, ref string aliasName, ref string baseAssemblyPath, ref string referencePath, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component) {
            int missingEnumerator;
            if (aliasEnumerator != null) missingEnumerator = 0; else { missingEnumerator = 1; }
            int nextState = missingEnumerator * 1 + 79;
            state = nextState;
        }
        /// <summary>
        /// Unconditional jump to state 139 in the analysis routine. The false it returns is not the
        /// analysis outcome, which lives in the shared result local.
        /// </summary>
        private static bool AnalyzeStepJump(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception parseError, ref string message, string code) {
            state = 139;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Records a compile error: it stores the message on the component, clears two cached
        /// fields, calls getInheritedObjectAceTypeLoop, posts the message to Grasshopper as an
        /// error, and ends with exit 0.
        /// </summary>
        private static void ReportCompileError(ref int state, ref int exit, ref int resume, CodeIDECSharpComponent component, string message) {
            component.ShortInlineVarSpecificCultures = message;
            // The two fields are cleared before getInheritedObjectAceTypeLoop runs, so that call
            // sees them as null; reordering would let it see values from before the error.
            component.FileDialogPermissionSafeLsaPolicyHandle = null;
            component.funckindgetDigestAlgorithm = null;
            component.getInheritedObjectAceTypeLoop();
            // The same text is both stored on the component and shown as the runtime message, so
            // the two stay in step. The Error level puts the component into Grasshopper's error
            // state.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            exit = 0;
        }
        /// <summary>
        /// Handler step for the invoke routine: it takes the exception passed in as error, keeps it
        /// in caught, reports its Message as a Grasshopper error, and hands on with exit 4 and
        /// resume 214.
        /// </summary>
        private static void InvokeStepReportException(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type scriptType, ref object value, ref MethodInfo runMethod, ref object[] arguments, ref MethodInfo setMethod, ref object setter, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArguments, ref object[] results, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
            Exception exception = error;
            caught = exception;
            // Only the Message text is shown, not the stack trace. A null error would throw here,
            // so this step relies on being reached with an exception.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, caught.Message);
            // Exit 4 differs from the exit 5 that other steps pair with a resume target; resume
            // 214 is set alongside it.
            exit = 4;
            resume = 214;
        }
        /// <summary>
        /// Ends the solve routine with exit 1, distinct from the exit 0 used by the other finishing
        /// steps shown, and changes nothing else.
        /// </summary>
        private static void SolveStepExit(ref int state, ref int exit, ref int resume, Exception error, ref string text, ref Exception innerError, ref object boxed, ref bool flag, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string paramName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramCount, ref string name, ref string nickName, ref string description, ref string hint, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler declarationBuilder, ref string line, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler paramBuilder, ref string treeText, ref int inputIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmed, ref string prefix, ref string suffix, ref (int, int) span, ref DefaultInterpolatedStringHandler lineBuilder, ref string source, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component) {
            exit = 1;
        }
        /// <summary>
        /// Advances the directory-entry loop by incrementing entryIndex and then testing the new
        /// value against entries.
        /// </summary>
        private static string ResolveStepNextEntry(ref int state, ref int exit, ref int resume, Exception error, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper closure, ref object boxed, ref string directory, ref HashSet<string> seen, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> found, ref List<string> extra, ref string[] entries, ref int entryIndex, ref string entry, ref string entryName, ref List<string>.Enumerator folderEnumerator, ref string folder, ref List<string> folderFiles, ref List<string> results, ref string fileName, ref string filePath, ref string extension, ref List<string> resolved, string root) {
            int nextIndex = entryIndex + 1;
            entryIndex = nextIndex;
            // More entries gives 1 * -6 + 261 = 255, and done gives 261. With 2 entries, the index
            // goes from 0 to 1 for state 255, then from 1 to 2 for state 261. This step and
            // ResolveStepCheckIndex test the same bound but land on different states: 255/261 here
            // and 273/279 there.
            int nextState = (entryIndex < entries.Length ? 1 : 0) * -6 + 261;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Second branch on found in the analysis routine, with a different target pair from
        /// AnalyzeStepCheckFlag.
        /// </summary>
        private static bool AnalyzeStepCheckFound(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception parseError, ref string message, string code) {
            // found gives 1 * 2 + 135 = 137, and not found gives 135.
            int nextState = (found ? 1 : 0) * 2 + 135;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Shared terminal step that takes only the state, exit and resume parameters: it sets exit
        /// 0 and leaves state and resume as they were.
        /// </summary>
        private static void StepReturn(ref int state, ref int exit, ref int resume) {
            exit = 0;
        }
    }
}

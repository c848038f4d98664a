/*
 * Holds small static step routines for the C# code component, each handling one branch point or
 * one cleanup action. The state these steps work on lives in the caller's local variables and is
 * passed in by reference. Each routine records its outcome in the integer v, v0 or v1 instead of
 * returning it, so the caller reads those numbers after the call to learn which branch was taken.
 * Many routines share one long parameter list, so a single set of locals (lists, enumerators,
 * script and compilation objects) flows through all of them and only the parameters a step assigns
 * are changed. Enumerators are passed by reference, so a position set up in one step survives into
 * later steps, and a later step disposes that same instance. Return values are constants (false or
 * null) and carry no data.
 */
using Eto.Forms;

using Grasshopper.GUI;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

#pragma warning disable CS8632, RCS1159, RCS1079, RCS1080, RCS1219

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the XDocument held in hResultExceptionMarshaler and turns it, through a helper,
        /// into a sequence of name and attribute-header pairs. It then starts enumerating that
        /// sequence, stores the enumerator in expressionText so the pairs can be walked step by
        /// step, and sets v to 377.
        /// </summary>
        private static void GetEnumValuesHResultExceptionMarshaler(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref Exception capacity, ref object rootPath, ref bool cCKernel, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> suggestions, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lookupComplete, ref string userPath, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator suggestion, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage expectedFingerprint, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage messages, ref DefaultInterpolatedStringHandler dWORDLSBSEnableExtensionPrivacy, ref string externalReferenceDirective, ref int index, ref string currentFrameworkName, ref string cachedRef, ref string exportCrtHeader, ref string referenceName, ref DefaultInterpolatedStringHandler connectorColor, ref DefaultInterpolatedStringHandler builtinRefAssemblies, ref DefaultInterpolatedStringHandler thisExpensiveCall, ref string filePath, ref DefaultInterpolatedStringHandler cspParameters, ref DefaultInterpolatedStringHandler metadataMap, ref DefaultInterpolatedStringHandler rgb32Bits, ref string runtimeMetadataVersion, ref int mvid, ref GH_ParamAccess metadataId, ref DefaultInterpolatedStringHandler machineType, ref DefaultInterpolatedStringHandler sourceHash, ref string targetFramework, ref int targetFrameworkName, ref DefaultInterpolatedStringHandler index0, ref string reportCulturePrinters, ref int file, ref List<string> frameworkReferences, ref List<string> cachedReferences, ref string[] cachedFrameworkReferences, ref int IID, ref string performance, ref string cachedFiles, ref string currentFramework, ref string projectName, ref (int, int) interesting, ref DefaultInterpolatedStringHandler sequence, ref string ideSnippetContent, ref string text, ref XDocument hResultExceptionMarshaler, ref IEnumerator<string> entry, ref string defaultExportCrtHeader, ref string currentFolder, ref IEnumerator<(string name, string attributeHeader)> expressionText, ref (string name, string fileExplorerName) cachedReference, ref string lastAssemblyVersion, ref Exception attributeValue, ref ScriptOptions getConfigurationList, ref Script<object> getVersionGuid, ref Compilation type, ref IEnumerable<Diagnostic> lastTable, ref string assemblyPath, ref CancellationToken sharedBool, ref ScriptState<object> tempDirectory, ref System.Reflection.MethodInfo tempDirectoryRoot, ref Exception diagnosticMessageHvcix, CodeIDECSharpComponent ideSnippet)
        {
            // GetEnumerator only positions the enumerator before the first pair; no pair is read
            // until MoveNext is called on it.
            IEnumerator<(string name, string attributeHeader)> suggestionTail = Properties.TaiwanLunisolarCalendarGetDateTime.WaitAllgetCurrentTimeZone.UnmanagedMarshalTryOpenExisting(hResultExceptionMarshaler).GetEnumerator();
            // Assigning through the ref parameter means the caller's own variable, not a copy
            // local to this method, holds the enumerator afterward.
            expressionText = suggestionTail;
            // Fixed next-step number: unlike the branch steps, this one has a single outcome.
            v = 377;
        }

        /// <summary>
        /// Cleanup step for the walk over class declarations. It releases the list enumerator,
        /// records 4 in v0 and returns false. The syntax tree, semantic model, symbols and flags
        /// are passed through untouched.
        /// </summary>
        private static bool KeyIReflect(ref int v, ref int v0, ref int v1, Exception e, ref object rootPath, ref CancellationToken textContents, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode syntaxNode, ref MetadataReferenceProperties cachedReferenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedTypeSymbol, ref bool markType, ref bool type, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classDeclarationSyntax, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclarationSyntax0, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedTypeSymbol0, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedTypeSymbol1, ref bool type0, ref Exception validateNames, ref string reader0, string currentIndex)
        {
            // List<T>.Enumerator is a struct, so it is disposed through the ref parameter;
            // disposing a copy would leave the caller's instance as it was.
            classDeclarationSyntax.Dispose();
            // The outcome goes into v0 rather than v, so the caller reads this step's result from
            // the second state slot.
            v0 = 4;
            return false;
        }

        /// <summary>
        /// Branch step that checks how the parameter description at the current index is accessed.
        /// </summary>
        private static void DisableReplacementCustomCultureTokenRestrictedDeviceGroups(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref Exception capacity, ref object rootPath, ref bool cCKernel, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> suggestions, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lookupComplete, ref string userPath, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator suggestion, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage expectedFingerprint, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage messages, ref DefaultInterpolatedStringHandler dWORDLSBSEnableExtensionPrivacy, ref string externalReferenceDirective, ref int index, ref string currentFrameworkName, ref string cachedRef, ref string exportCrtHeader, ref string referenceName, ref DefaultInterpolatedStringHandler connectorColor, ref DefaultInterpolatedStringHandler builtinRefAssemblies, ref DefaultInterpolatedStringHandler thisExpensiveCall, ref string filePath, ref DefaultInterpolatedStringHandler cspParameters, ref DefaultInterpolatedStringHandler metadataMap, ref DefaultInterpolatedStringHandler rgb32Bits, ref string runtimeMetadataVersion, ref int mvid, ref GH_ParamAccess metadataId, ref DefaultInterpolatedStringHandler machineType, ref DefaultInterpolatedStringHandler sourceHash, ref string targetFramework, ref int targetFrameworkName, ref DefaultInterpolatedStringHandler index0, ref string reportCulturePrinters, ref int file, ref List<string> frameworkReferences, ref List<string> cachedReferences, ref string[] cachedFrameworkReferences, ref int IID, ref string performance, ref string cachedFiles, ref string currentFramework, ref string projectName, ref (int, int) interesting, ref DefaultInterpolatedStringHandler sequence, ref string ideSnippetContent, ref string text, ref XDocument hResultExceptionMarshaler, ref IEnumerator<string> entry, ref string defaultExportCrtHeader, ref string currentFolder, ref IEnumerator<(string name, string attributeHeader)> expressionText, ref (string name, string fileExplorerName) cachedReference, ref string lastAssemblyVersion, ref Exception attributeValue, ref ScriptOptions getConfigurationList, ref Script<object> getVersionGuid, ref Compilation type, ref IEnumerable<Diagnostic> lastTable, ref string assemblyPath, ref CancellationToken sharedBool, ref ScriptState<object> tempDirectory, ref System.Reflection.MethodInfo tempDirectoryRoot, ref Exception diagnosticMessageHvcix, CodeIDECSharpComponent ideSnippet)
        {
            // Gives 322 when the entry at index uses item access and 323 for any other access. For
            // example, with tree access the result is 1*1+322 = 323. index must lie in
            // 0..suggestions.Count-1, or the List indexer throws ArgumentOutOfRangeException.
            v = (suggestions[index].Access != GH_ParamAccess.item ? 1 : 0) * 1 + 322;
        }

        /// <summary>
        /// One pass of a loop over array. It appends projectInfo to list3, advances i, and sets v
        /// to show whether another element remains.
        /// </summary>
        private static string FieldTokenBinaryFormatter(ref int v, ref int v0, ref int v1, Exception e, ref BaseUtcOffsetTOKENUSER request, ref object rootPath, ref string assemblyPaths, ref HashSet<string> set, ref List<string> list, ref List<string>.Enumerator existingItemTask, ref List<string> list0, ref List<string> list1, ref string[] array, ref int i, ref string assemblyPath0, ref string generatedContent, ref List<string>.Enumerator entry, ref string extracted, ref List<string> list2, ref List<string> list3, ref string projectInfo, ref string projectId, ref string projectFile, ref List<string> list4, string extractedDll)
        {
            // The item is appended before the counter moves, so the current position's item is
            // kept even when it is the last element.
            list3.Add(projectInfo);
            // The counter is advanced through a local and written back through ref, so the
            // caller's loop counter is the one that moves.
            int num = i + 1;
            i = num;
            // When more elements remain the result is 1*-6+287 = 281, otherwise 287. With
            // array.Length 3 and i just raised from 1 to 2, 2 < 3 gives 281; raised from 2 to 3 it
            // gives 287.
            v = (i < array.Length ? 1 : 0) * -6 + 287;
            // The null result means nothing; the outcome is carried by v, i and list3.
            return null;
        }

        /// <summary>
        /// Tests whether currentFrameworkName is empty and encodes the answer in v. It also stores
        /// a new empty char array in rootPath.
        /// </summary>
        private static List<string> setURIQueue(ref int v, ref int v0, ref int v1, Exception e, ref List<string> assemblyPathHashset, ref object rootPath, ref CancellationToken replacementAnchor, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> entry, ref KeyValuePair<string, string> expressionText, ref string currentFrameworkName, ref string reference, ref DefaultInterpolatedStringHandler directoryExists, ref IEnumerator<(string name, string attributeHeader)> suggestionTail, ref (string name, string fileExplorerName) secondReference, ref string text, ref Exception openResult, string ideSnippetFilePath, CodeIDECSharpComponent ideSnippet)
        {
            string text0 = currentFrameworkName;
            // The same empty array becomes rootPath's new value and is also the source of the
            // string compared against below.
            char[] array = [];
            rootPath = array;
            // String inequality compares contents ordinally, so only a zero-length string matches.
            // A null currentFrameworkName differs from the empty string and therefore counts as
            // non-empty.
            int num = text0 != new string(array) ? 0 : 1;
            // A non-empty name gives 0*4+108 = 108; an empty name gives 1*4+108 = 112.
            v = num * 4 + 108;
            return null;
        }

        /// <summary>
        /// Writes 0 into v0 and returns false; no other parameter changes.
        /// </summary>
        private static bool CurrentEraCreateFromSignedFile(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref string userPath, ref string namespace0, ref bool cCKernel, ref string target, ref object rootPath, CodeIDECSharpComponent cSharpPublicSealed, string externalReferences)
        {
            v0 = 0;
            return false;
        }

        /// <summary>
        /// Records its outcome across three slots: it clears the cCKernel flag, sets v0 to 3 and v1
        /// to 21, then returns false.
        /// </summary>
        private static bool CspParametersgetHasInfo(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref string userPath, ref string namespace0, ref bool cCKernel, ref string target, ref object rootPath, CodeIDECSharpComponent cSharpPublicSealed, string externalReferences)
        {
            // Written through ref, so the flag the caller holds is false once this step returns,
            // whatever it was before.
            cCKernel = false;
            v0 = 3;
            v1 = 21;
            return false;
        }

        /// <summary>
        /// Sets only v, to 15, and returns false. v0 and v1 keep whatever values the caller passed
        /// in.
        /// </summary>
        private static bool AuthenticationMethodStringFormatMask(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref string userPath, ref string namespace0, ref bool cCKernel, ref string target, ref object rootPath, CodeIDECSharpComponent cSharpPublicSealed, string externalReferences)
        {
            v = 15;
            return false;
        }

        /// <summary>
        /// Checks whether the extension of assemblyPath is in clsidBasedDisambiguation and hands
        /// the extension back to the caller through extension.
        /// </summary>
        private static bool DefaultThreadCurrentCultureFromOADate(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref object rootPath, ref HashSet<string> clsidBasedDisambiguation, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex localReferences, ref IEnumerator<string> existingItemTask, ref string assemblyPath, ref string extension, ref bool type0, CodeIDECSharpComponent ideSnippet)
        {
            string extension0;
            // Path.GetExtension includes the leading dot, so the set has to hold entries like
            // ".dll" rather than "dll", and a path with no extension yields an empty string. For
            // "Plugin.dll" the extension is ".dll": if the set holds it v becomes 426, otherwise
            // 425. Matching uses the set's own comparer.
            v = (clsidBasedDisambiguation.Contains(extension0 = Path.GetExtension(assemblyPath)) ? 1 : 0) * 1 + 425;
            // The extension is handed back after v is computed, so the caller receives exactly the
            // string that was tested.
            extension = extension0;
            return false;
        }

        /// <summary>
        /// Branch step that checks whether cachedFiles already appears in frameworkReferences.
        /// </summary>
        private static void getNextActivatorCharSetAnsi(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref Exception capacity, ref object rootPath, ref bool cCKernel, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> suggestions, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lookupComplete, ref string userPath, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator suggestion, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage expectedFingerprint, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage messages, ref DefaultInterpolatedStringHandler dWORDLSBSEnableExtensionPrivacy, ref string externalReferenceDirective, ref int index, ref string currentFrameworkName, ref string cachedRef, ref string exportCrtHeader, ref string referenceName, ref DefaultInterpolatedStringHandler connectorColor, ref DefaultInterpolatedStringHandler builtinRefAssemblies, ref DefaultInterpolatedStringHandler thisExpensiveCall, ref string filePath, ref DefaultInterpolatedStringHandler cspParameters, ref DefaultInterpolatedStringHandler metadataMap, ref DefaultInterpolatedStringHandler rgb32Bits, ref string runtimeMetadataVersion, ref int mvid, ref GH_ParamAccess metadataId, ref DefaultInterpolatedStringHandler machineType, ref DefaultInterpolatedStringHandler sourceHash, ref string targetFramework, ref int targetFrameworkName, ref DefaultInterpolatedStringHandler index0, ref string reportCulturePrinters, ref int file, ref List<string> frameworkReferences, ref List<string> cachedReferences, ref string[] cachedFrameworkReferences, ref int IID, ref string performance, ref string cachedFiles, ref string currentFramework, ref string projectName, ref (int, int) interesting, ref DefaultInterpolatedStringHandler sequence, ref string ideSnippetContent, ref string text, ref XDocument hResultExceptionMarshaler, ref IEnumerator<string> entry, ref string defaultExportCrtHeader, ref string currentFolder, ref IEnumerator<(string name, string attributeHeader)> expressionText, ref (string name, string fileExplorerName) cachedReference, ref string lastAssemblyVersion, ref Exception attributeValue, ref ScriptOptions getConfigurationList, ref Script<object> getVersionGuid, ref Compilation type, ref IEnumerable<Diagnostic> lastTable, ref string assemblyPath, ref CancellationToken sharedBool, ref ScriptState<object> tempDirectory, ref System.Reflection.MethodInfo tempDirectoryRoot, ref Exception diagnosticMessageHvcix, CodeIDECSharpComponent ideSnippet)
        {
            // List<string>.Contains uses default string equality, which is ordinal and
            // case-sensitive, so an entry differing only in case counts as missing. Found gives
            // 358, not found gives 357.
            v = (frameworkReferences.Contains(cachedFiles) ? 1 : 0) * 1 + 357;
        }

        /// <summary>
        /// Cleanup step: disposes the string-list enumerator entry, records 3 in v0 and returns
        /// null.
        /// </summary>
        private static string NotInProgressLocalSymInfo(ref int v, ref int v0, ref int v1, Exception e, ref BaseUtcOffsetTOKENUSER request, ref object rootPath, ref string assemblyPaths, ref HashSet<string> set, ref List<string> list, ref List<string>.Enumerator existingItemTask, ref List<string> list0, ref List<string> list1, ref string[] array, ref int i, ref string assemblyPath0, ref string generatedContent, ref List<string>.Enumerator entry, ref string extracted, ref List<string> list2, ref List<string> list3, ref string projectInfo, ref string projectId, ref string projectFile, ref List<string> list4, string extractedDll)
        {
            // Disposing through the ref parameter ensures the caller's own enumerator struct is
            // the one released.
            entry.Dispose();
            v0 = 3;
            return null;
        }

        /// <summary>
        /// Only writes 3 into v0 and returns null; every other argument passes through unchanged.
        /// </summary>
        private static List<string> CustomAttributeDataDefaultFilter(ref int v, ref int v0, ref int v1, Exception e, ref List<string> assemblyPathHashset, ref object rootPath, ref CancellationToken replacementAnchor, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> entry, ref KeyValuePair<string, string> expressionText, ref string currentFrameworkName, ref string reference, ref DefaultInterpolatedStringHandler directoryExists, ref IEnumerator<(string name, string attributeHeader)> suggestionTail, ref (string name, string fileExplorerName) secondReference, ref string text, ref Exception openResult, string ideSnippetFilePath, CodeIDECSharpComponent ideSnippet)
        {
            v0 = 3;
            return null;
        }

        /// <summary>
        /// Branch step on whether the object a helper resolves from cachedRef has a Name.
        /// </summary>
        private static void TokenLogonSidCustomAttributeExtensions(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref Exception capacity, ref object rootPath, ref bool cCKernel, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> suggestions, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lookupComplete, ref string userPath, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator suggestion, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage expectedFingerprint, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage messages, ref DefaultInterpolatedStringHandler dWORDLSBSEnableExtensionPrivacy, ref string externalReferenceDirective, ref int index, ref string currentFrameworkName, ref string cachedRef, ref string exportCrtHeader, ref string referenceName, ref DefaultInterpolatedStringHandler connectorColor, ref DefaultInterpolatedStringHandler builtinRefAssemblies, ref DefaultInterpolatedStringHandler thisExpensiveCall, ref string filePath, ref DefaultInterpolatedStringHandler cspParameters, ref DefaultInterpolatedStringHandler metadataMap, ref DefaultInterpolatedStringHandler rgb32Bits, ref string runtimeMetadataVersion, ref int mvid, ref GH_ParamAccess metadataId, ref DefaultInterpolatedStringHandler machineType, ref DefaultInterpolatedStringHandler sourceHash, ref string targetFramework, ref int targetFrameworkName, ref DefaultInterpolatedStringHandler index0, ref string reportCulturePrinters, ref int file, ref List<string> frameworkReferences, ref List<string> cachedReferences, ref string[] cachedFrameworkReferences, ref int IID, ref string performance, ref string cachedFiles, ref string currentFramework, ref string projectName, ref (int, int) interesting, ref DefaultInterpolatedStringHandler sequence, ref string ideSnippetContent, ref string text, ref XDocument hResultExceptionMarshaler, ref IEnumerator<string> entry, ref string defaultExportCrtHeader, ref string currentFolder, ref IEnumerator<(string name, string attributeHeader)> expressionText, ref (string name, string fileExplorerName) cachedReference, ref string lastAssemblyVersion, ref Exception attributeValue, ref ScriptOptions getConfigurationList, ref Script<object> getVersionGuid, ref Compilation type, ref IEnumerable<Diagnostic> lastTable, ref string assemblyPath, ref CancellationToken sharedBool, ref ScriptState<object> tempDirectory, ref System.Reflection.MethodInfo tempDirectoryRoot, ref Exception diagnosticMessageHvcix, CodeIDECSharpComponent ideSnippet)
        {
            // A non-null Name gives 0*1+325 = 325; a null Name gives 1*1+325 = 326. The helper is
            // called each time this step runs, since nothing here caches its result.
            v = (Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength.TextPCData.InternalCrossContextDelegateAsUi(cachedRef).Name is not null ? 0 : 1) * 1 + 325;
        }

        /// <summary>
        /// Setup for a walk over the parameter descriptions held on the component. It splits them
        /// into two filtered lists, resets userPath to empty and starts an enumerator over the
        /// first list, then sets v to 304.
        /// </summary>
        private static void asyncResultgetGlobalAssemblyCache(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref Exception capacity, ref object rootPath, ref bool cCKernel, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> suggestions, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lookupComplete, ref string userPath, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator suggestion, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage expectedFingerprint, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage messages, ref DefaultInterpolatedStringHandler dWORDLSBSEnableExtensionPrivacy, ref string externalReferenceDirective, ref int index, ref string currentFrameworkName, ref string cachedRef, ref string exportCrtHeader, ref string referenceName, ref DefaultInterpolatedStringHandler connectorColor, ref DefaultInterpolatedStringHandler builtinRefAssemblies, ref DefaultInterpolatedStringHandler thisExpensiveCall, ref string filePath, ref DefaultInterpolatedStringHandler cspParameters, ref DefaultInterpolatedStringHandler metadataMap, ref DefaultInterpolatedStringHandler rgb32Bits, ref string runtimeMetadataVersion, ref int mvid, ref GH_ParamAccess metadataId, ref DefaultInterpolatedStringHandler machineType, ref DefaultInterpolatedStringHandler sourceHash, ref string targetFramework, ref int targetFrameworkName, ref DefaultInterpolatedStringHandler index0, ref string reportCulturePrinters, ref int file, ref List<string> frameworkReferences, ref List<string> cachedReferences, ref string[] cachedFrameworkReferences, ref int IID, ref string performance, ref string cachedFiles, ref string currentFramework, ref string projectName, ref (int, int) interesting, ref DefaultInterpolatedStringHandler sequence, ref string ideSnippetContent, ref string text, ref XDocument hResultExceptionMarshaler, ref IEnumerator<string> entry, ref string defaultExportCrtHeader, ref string currentFolder, ref IEnumerator<(string name, string attributeHeader)> expressionText, ref (string name, string fileExplorerName) cachedReference, ref string lastAssemblyVersion, ref Exception attributeValue, ref ScriptOptions getConfigurationList, ref Script<object> getVersionGuid, ref Compilation type, ref IEnumerable<Diagnostic> lastTable, ref string assemblyPath, ref CancellationToken sharedBool, ref ScriptState<object> tempDirectory, ref System.Reflection.MethodInfo tempDirectoryRoot, ref Exception diagnosticMessageHvcix, CodeIDECSharpComponent ideSnippet)
        {
            // FindAll returns a new list holding the matching entries in their original order, or
            // an empty list when nothing matches. Adding to or removing from suggestions later
            // does not change the component's list.
            suggestions = ideSnippet.GetMethodFromDocumentPositionAggregateDictionary.FindAll(getNewEnumTrailingNewLine.AddFieldEventName.FileSizeMyDocuments);
            // A second filter runs over the same source list with a different predicate. Whether
            // an entry lands in one list, both or neither depends only on the two predicates.
            lookupComplete = ideSnippet.GetMethodFromDocumentPositionAggregateDictionary.FindAll(getNewEnumTrailingNewLine.AddFieldEventName.FindTypesReadWriteParameters);
            // The empty array is stored in rootPath and also used to build the empty userPath.
            char[] array = [];
            rootPath = array;
            // userPath starts as an empty string, replacing whatever value the caller's variable
            // held.
            userPath = new string(array);
            // The enumerator is created after suggestions is reassigned, so it walks the freshly
            // filtered list and starts before its first element.
            suggestion = suggestions.GetEnumerator();
            // Single next-step number, since this setup has no branch.
            v = 304;
        }

        /// <summary>
        /// Branch step on whether one reference field of the component is set.
        /// </summary>
        private static void SharedBoolExplicitThis(ref int v, ref int v0, ref int v1, Exception e, ref object rootPath, ref object[] cachedAssemblyFileName, ref object[] cachedFolder, ref int int632FromBool, ref int length, ref object visibility, ref Type fileExists, ref object extensions, ref MethodInfo clmProjectEditor, ref object[] commandsCommandId, ref MethodInfo keysPressed, ref object vsCodeCommandId, ref Type fileInfo, ref object visualStudio, ref MethodInfo mouseCoords, ref object[] args, ref object[] fileInfoAnalogCommands, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> elements, ref int startIndex, ref int i, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException clmProjectFile, ref Exception rationale, CodeIDECSharpComponent ideSnippet, Grasshopper.Kernel.IGH_DataAccess property)
        {
            // A non-null field gives 1*1+206 = 207 and a null field gives 206. Only the reference
            // is tested, not its contents.
            v = (ideSnippet.removeUnobservedTaskExceptionEventCacheEntry is not null ? 1 : 0) * 1 + 206;
        }

        /// <summary>
        /// Branch step on whether the parameter description at the current index uses list access.
        /// </summary>
        private static void IterationCountgetCustomAttributeEncodedArgument(ref int v, ref int v0, ref int v1, Exception e, ref string externalDependency, ref Exception capacity, ref object rootPath, ref bool cCKernel, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> suggestions, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lookupComplete, ref string userPath, ref List<Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator suggestion, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage expectedFingerprint, ref Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage messages, ref DefaultInterpolatedStringHandler dWORDLSBSEnableExtensionPrivacy, ref string externalReferenceDirective, ref int index, ref string currentFrameworkName, ref string cachedRef, ref string exportCrtHeader, ref string referenceName, ref DefaultInterpolatedStringHandler connectorColor, ref DefaultInterpolatedStringHandler builtinRefAssemblies, ref DefaultInterpolatedStringHandler thisExpensiveCall, ref string filePath, ref DefaultInterpolatedStringHandler cspParameters, ref DefaultInterpolatedStringHandler metadataMap, ref DefaultInterpolatedStringHandler rgb32Bits, ref string runtimeMetadataVersion, ref int mvid, ref GH_ParamAccess metadataId, ref DefaultInterpolatedStringHandler machineType, ref DefaultInterpolatedStringHandler sourceHash, ref string targetFramework, ref int targetFrameworkName, ref DefaultInterpolatedStringHandler index0, ref string reportCulturePrinters, ref int file, ref List<string> frameworkReferences, ref List<string> cachedReferences, ref string[] cachedFrameworkReferences, ref int IID, ref string performance, ref string cachedFiles, ref string currentFramework, ref string projectName, ref (int, int) interesting, ref DefaultInterpolatedStringHandler sequence, ref string ideSnippetContent, ref string text, ref XDocument hResultExceptionMarshaler, ref IEnumerator<string> entry, ref string defaultExportCrtHeader, ref string currentFolder, ref IEnumerator<(string name, string attributeHeader)> expressionText, ref (string name, string fileExplorerName) cachedReference, ref string lastAssemblyVersion, ref Exception attributeValue, ref ScriptOptions getConfigurationList, ref Script<object> getVersionGuid, ref Compilation type, ref IEnumerable<Diagnostic> lastTable, ref string assemblyPath, ref CancellationToken sharedBool, ref ScriptState<object> tempDirectory, ref System.Reflection.MethodInfo tempDirectoryRoot, ref Exception diagnosticMessageHvcix, CodeIDECSharpComponent ideSnippet)
        {
            // For list access: (1-1)*-1*3+324 = 324. For any other access: (0-1)*-1*3+324 = 327.
            // index must lie within suggestions, as the List indexer throws otherwise.
            v = ((((suggestions[index].Access == GH_ParamAccess.list ? 1 : 0) - 1) * -1) * 3) + 324;
        }
    }
}

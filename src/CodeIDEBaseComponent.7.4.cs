/*
 * Splits work on a CodeIDEBaseComponent into small static steps that each take the component and
 * the caller's locals by reference, do one piece of work, and say what comes next by writing a
 * number into state, or an action code and sometimes a target. Two-way branches are computed, not
 * written with if: a condition becomes 0 or 1, is multiplied by an offset and added to a base, so
 * one expression picks one of two successor states. The steps walk the script folder's files into
 * FileContentInfo entries and write them back, copy read values into fields, compare script code
 * and agent instructions, iterate over lists of components, and rebind the component to a new id
 * and path. Locals live in the caller and pass by ref, so enumerators, paths and counters filled
 * by one step are what later steps read. A step must therefore run only after the step that fills
 * its inputs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Gets a snapshot for the component and folder from a static helper and stores it in the
        /// caller's snapshot slot. It then runs a second helper on the same folder and clears
        /// FieldOnTypeBuilderInstantiationInstanceCount. Last, it hands the folder,
        /// AgentSnapshotRuntimeName, the snapshot and AgentSnapshotRuntimeInfo to a third helper.
        /// The next state depends on isNew.
        /// </summary>
        private static void TokenizerStringBlockChainSelector(ref int state, ref int action, ref int target, ref string folder, ref bool isNew, ref bool flag, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern snapshot, CodeIDEBaseComponent component)
        {
            System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern loaded = System.Runtime.CompilerServices.IPrincipalPropagateOutParameters.ToBaseCharArrayConstantSplittableMap.getSourcePathgetNamedArguments.MetadataSectionResourceTypeResourcesDependencySoapInteger(component, folder);
            snapshot = loaded;
            System.Runtime.CompilerServices.IPrincipalPropagateOutParameters.ToBaseCharArrayConstantSplittableMap.getSourcePathgetNamedArguments.ResolveROAsmEventApplyToMembers(folder);
            // The flag is cleared before the component goes to the call below, so that call sees
            // it as false on entry.
            component.FieldOnTypeBuilderInstantiationInstanceCount = false;
            GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.IsolatedStorageFilePermissionAttributeForkJoin.PadRightIsNestedPublic(component, folder, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            // isNew true gives 0*1+363 = 363; isNew false gives 1*1+363 = 364.
            int next = (isNew ? 0 : 1) * 1 + 363;
            state = next;
        }
        /// <summary>
        /// Starts a pass over the component's DefinitionAppIdApplicationAllocCoTaskMem list. It
        /// puts the script folder path in folder and an enumerator over the list in files, then
        /// moves to state 85. List&lt;T&gt;.Enumerator is a struct, so later steps must advance the
        /// caller's files slot itself; advancing a copy would lose the position.
        /// </summary>
        private static void DecodeXmlNamespaceForClrTypeNamespacevalue(ref int state, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string fileName, ref string text, CodeIDEBaseComponent component)
        {
            string folderPath = component.GetScriptFolderPath();
            folder = folderPath;
            List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator = component.DefinitionAppIdApplicationAllocCoTaskMem.GetEnumerator();
            files = enumerator;
            state = 85;
        }
        /// <summary>
        /// Increment step for an index-based walk over DefinitionAppIdApplicationAllocCoTaskMem.
        /// The returned bool is the default false and carries nothing; only state matters.
        /// </summary>
        private static bool AccessDeniedCallbackObjectSetFlags(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref Guid guid, ref string[] folders, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception entryError, ref int count, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] parts, ref int partIndex, ref string relativePath, ref string fullPath, ref string fileName, ref string text, ref string content, ref byte[] bytes, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            // Goes to 30 while index is still below Count and to 37 once it reaches Count.
            // Example: Count 3 and index 2 becomes 3, so the test is false and 0*-7+37 = 37. An
            // empty list ends the walk at once.
            int next = ((index < component.DefinitionAppIdApplicationAllocCoTaskMem.Count) ? 1 : 0) * -7 + 37;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Returns a short prefix of the component's RuntimeGuid with action 0, and also leaves the
        /// guid in the caller's guid slot.
        /// </summary>
        private static string AsyncDelegateWaitOne(ref int state, ref int action, ref int target, ref string name, ref ReadOnlySpan<char> source, ref ReadOnlySpan<char> trimmed, ref object lockObject, ref Guid guid, CodeIDEBaseComponent component)
        {
            Guid id = component.RuntimeGuid;
            guid = id;
            // Guid.ToString() uses the hyphenated "D" format, so element 0 of the split is the
            // first group of 8 hex digits.
            string prefix = guid.ToString().Split(new char[]{'-'})[0];
            action = 0;
            return prefix;
        }
        /// <summary>
        /// Loop test on index against count. An unused default false is returned.
        /// </summary>
        private static bool getPackingSizeDeploymentProviderCodebase(ref int state, ref int action, ref int target, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref byte[] bytes, ref Exception readError, ref string text, ref string storedValue, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // index below count gives 1*-6+60 = 54, the loop body. Otherwise the result is 60, so
            // a count of 0 skips the body entirely.
            int next = ((index < count) ? 1 : 0) * -6 + 60;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Moves straight to state 430 and changes none of its ref slots. The parameter list is the
        /// same as that of TypeLibTypeFlagsAsyncCallback, which works on the same set of locals.
        /// </summary>
        private static void URLStringGenericArraySortHelper(ref int state, ref int action, ref int target, Exception error, ref List<IGH_Param> oldInputs, ref List<IGH_Param> oldOutputs, ref List<IGH_Param> removed, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator specEnumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> specs)
        {
            state = 430;
        }
        /// <summary>
        /// Copies the caller's storedValue into RemotingIdentityIDGuidReadChar, then branches on
        /// the field as it now stands.
        /// </summary>
        private static bool ConfigLoaderExceptions(ref int state, ref int action, ref int target, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref byte[] bytes, ref Exception readError, ref string text, ref string storedValue, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // The value is assigned even when it is blank, so a blank stored value replaces
            // whatever the field held.
            component.RemotingIdentityIDGuidReadChar = storedValue;
            int present = string.IsNullOrWhiteSpace(component.RemotingIdentityIDGuidReadChar) ? 0 : 1;
            // A null, empty or whitespace value gives 64; anything else gives 65.
            int next = present * 1 + 64;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Gets the component's script file path and leaves it in scriptPath. Returns the result of
        /// getIsRetvalCommonMusic applied to the given path and that script path, with action 0.
        /// </summary>
        private static bool FOleAutomationWindowsBuiltInRole(ref int state, ref int action, ref int target, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            string filePath = component.GetScriptFilePath();
            scriptPath = filePath;
            bool same = getIsRetvalCommonMusic(path, scriptPath);
            action = 0;
            return same;
        }
        /// <summary>
        /// Compares code with AttributeTypeCompleting using an ordinal, case-sensitive comparison.
        /// The returned bool is unused.
        /// </summary>
        private static bool OnlyOnRanToCompletionCriticalHandleZeroOrMinusOneIsInvalid(ref int state, ref int action, ref int target, ref string code, CodeIDEBaseComponent component)
        {
            // string.Equals counts two nulls as equal. So null code against a null field takes the
            // unchanged branch, 228. Any difference, including case alone, gives 229.
            int changed = string.Equals(component.AttributeTypeCompleting, code, StringComparison.Ordinal) ? 0 : 1;
            int next = changed * 1 + 228;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Reads the whole file at path into text with File.ReadAllText, then sets action 4 with
        /// target 182 instead of a next state. The returned string is the default null; the content
        /// travels in the text slot, which UTFBufferMarshalergetIsClass later returns.
        /// </summary>
        private static string AddArgumentsUCOMIConnectionPoint(ref int state, ref int action, ref int target, Exception error, ref string path, ref string text, ref Exception readError, ref object lockObject, CodeIDEBaseComponent component)
        {
            // File.ReadAllText throws if the file is missing or can't be read.
            string content = File.ReadAllText(path);
            text = content;
            action = 4;
            target = 182;
            string result = default;
            return result;
        }
        /// <summary>
        /// Disposes the caller's option enumerator, then sets action 3.
        /// </summary>
        private static void DisconnectedObjectsetCursorTop(ref int state, ref int action, ref int target, Exception error, ref int index, ref object lockObject, ref string label, ref ToolStripMenuItem menuItem, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive registry, ref ToolStripMenuItem subItem, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource>.Enumerator options, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource option, ref CodeIDEBaseComponent.GetCurrentIndexGetInterfaceMap closure, ref bool hasOptions, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            options.Dispose();
            action = 3;
        }
        /// <summary>
        /// Branches on getScopeGetDayName: true gives 0*1+407 = 407, false gives 408. The registry
        /// slot is not touched.
        /// </summary>
        private static void PinnedPOLICYTRUSTADMIN(ref int state, ref int action, ref int target, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive registry, ref object lockObject, CodeIDEBaseComponent component)
        {
            int flag = component.getScopeGetDayName() ? 0 : 1;
            int next = flag * 1 + 407;
            state = next;
        }
        /// <summary>
        /// Loop body over a list of components. It calls DarkBlueDefineParameter(false) on the
        /// current element and then advances. Current is read before MoveNext, so the enumerator
        /// must already sit on an element when this step runs.
        /// </summary>
        private static void KeyDataFieldNames(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool value)
        {
            components.Current.DarkBlueDefineParameter(false);
            // Another element gives 1*-2+257 = 255, back to the body. At the end of the list the
            // result is 257.
            int next = (components.MoveNext() ? 1 : 0) * -2 + 257;
            state = next;
        }
        /// <summary>
        /// Parses guidText into the caller's guid slot. Guid.TryParse writes that slot in either
        /// case, and on failure it holds the default Guid rather than any earlier value.
        /// </summary>
        private static bool UserProtectedgetCharUnknownHigh(ref int state, ref int action, ref int target, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref string fileName, ref string relativePath, ref DateTime lastModified, ref bool isBinary, ref byte[] bytes, ref Exception readError, ref string text, ref string storedValue, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int invalid = Guid.TryParse(guidText, out guid) ? 0 : 1;
            // A successful parse gives 0*2+51 = 51; a failed one gives 53.
            int next = invalid * 2 + 51;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on CommitUsagePatterns: set gives 285, null gives 286.
        /// </summary>
        private static void GetTypeKindCrossAppDomainChannel(ref int state, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            int missing = component.CommitUsagePatterns != null ? 0 : 1;
            int next = missing * 1 + 285;
            state = next;
        }
        /// <summary>
        /// Returns an empty string with action 0. It reads neither text nor the lines and index
        /// slots.
        /// </summary>
        private static string getInputBlockSizegetAlgorithm(ref int state, ref int action, ref int target, ref string[] lines, ref int index, ref string line, string text)
        {
            string result = string.Empty;
            action = 0;
            return result;
        }
        /// <summary>
        /// Sets action 4 with target 239 and returns an unused default false; it changes no other
        /// slot.
        /// </summary>
        private static bool CultureNotFoundExceptionSetByte(ref int state, ref int action, ref int target, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            action = 4;
            target = 239;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Moves to state 43 and returns an unused default false.
        /// </summary>
        private static bool mversionAuthorizationDecision(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref Guid guid, ref string[] folders, ref string folder, ref int index, ref CodeIDEBaseComponent.FileContentInfo entry, ref Exception entryError, ref int count, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] parts, ref int partIndex, ref string relativePath, ref string fullPath, ref string fileName, ref string text, ref string content, ref byte[] bytes, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            state = 43;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Sets action 4 with target 269 and leaves the enumerator and current slots as they are.
        /// </summary>
        private static void EventSourceSettingsLoggers(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            action = 4;
            target = 269;
        }
        /// <summary>
        /// Disposes the caller's component enumerator, then sets action 3.
        /// </summary>
        private static void QueueEnumeratorReleaseTLibAttr(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref string path, ref string json, ref string key, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
        {
            components.Dispose();
            action = 3;
        }
        /// <summary>
        /// Returns a null dictionary with action 0.
        /// </summary>
        private static Dictionary<string, object> SetProfileRootgetRemovable(ref int state, ref int action, ref int target)
        {
            action = 0;
            return null;
        }
        /// <summary>
        /// Copies the enumerator's current component into current and checks whether it is this
        /// very component.
        /// </summary>
        private static void NonVersionableAttributeINVOCATIONFLAGSUNKNOWN(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            CodeIDEBaseComponent item = components.Current;
            current = item;
            // The check uses ReferenceEquals, so a different object that compares equal by value
            // still counts as another instance. The same instance gives 319; any other gives 318.
            int isSelf = ReferenceEquals(current, component) ? 1 : 0;
            int next = isSelf * 1 + 318;
            state = next;
        }
        /// <summary>
        /// Disposes the caller's paths enumerator and sets action 2, returning an unused default
        /// false.
        /// </summary>
        private static bool ExceptionResourceLoaderAllocatorScout(ref int state, ref int action, ref int target, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            paths.Dispose();
            action = 2;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Advance step for the same component walk: another element gives 1*-3+320 = 317, the end
        /// of the list gives 320.
        /// </summary>
        private static void InvalidOperationEnumFailedVersionCloseScope(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            int next = (components.MoveNext() ? 1 : 0) * -3 + 320;
            state = next;
        }
        /// <summary>
        /// Sets action 3 with target 305 and changes no other slot.
        /// </summary>
        private static void AppendCharIMessageSink(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
        {
            action = 3;
            target = 305;
        }
        /// <summary>
        /// Branches on option.IsAvailable: available gives 16, not available gives 17.
        /// </summary>
        private static void NoKeyStackBehaviourPop(ref int state, ref int action, ref int target, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive registry, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource option, ref string name, CodeIDEBaseComponent component)
        {
            int unavailable = option.IsAvailable ? 0 : 1;
            int next = unavailable * 1 + 16;
            state = next;
        }
        /// <summary>
        /// Marks each component met in the walk by reference identity. When the walk ends, only
        /// entries that are this very instance hold true in
        /// getApplicationTrustManagerCommonTemplates; all the others hold false.
        /// </summary>
        private static void SystemThreadingThreadLocalDebugViewThreadPoolWorkQueue(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent item = enumerator.Current;
            item.getApplicationTrustManagerCommonTemplates = ReferenceEquals(item, component);
            // Another element gives 1*-2+303 = 301; the end of the list gives 303.
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 303;
            state = next;
        }
        /// <summary>
        /// Calls IsUnknownSurrogateEnvoySinks on the component, then sets action 6 with target 163.
        /// </summary>
        private static void KeyContainerPermissionDescriptionMetadataPublisher(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref Guid guid, ref string path, ref bool success, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.IsUnknownSurrogateEnvoySinks();
            action = 6;
            target = 163;
        }
        /// <summary>
        /// Sets action 0 and changes no other slot.
        /// </summary>
        private static void getResourceTypeManifestResourcesDependencyGetSigOfFieldDef(ref int state, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string fileName, ref string text, CodeIDEBaseComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Chooses how a FileContentInfo entry is handled, by whether it has text: TextContent set
        /// gives 103, null gives 104.
        /// </summary>
        private static void MuiResourceTypeIdIntStringIdsSizeMarshalTypeRef(ref int state, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string fileName, ref string text, CodeIDEBaseComponent component)
        {
            int missing = (entry.TextContent != null) ? 0 : 1;
            int next = missing * 1 + 103;
            state = next;
        }
        /// <summary>
        /// Sets action 0 and changes no other slot.
        /// </summary>
        private static void DescriptionMetadataEntryFieldIdsetIgnorePersistedDecision(ref int state, ref int action, ref int target, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey closure, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Takes the list returned by IgnoreCaseCaster(null) and stores its enumerator in
        /// components, then moves to 254. The enumerator starts before the first element, so
        /// MoveNext must run before Current is read.
        /// </summary>
        private static void CheckTypeSecuritysetHelpLink(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component, bool value)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.IgnoreCaseCaster(null).GetEnumerator();
            components = enumerator;
            state = 254;
        }
        /// <summary>
        /// Finds the folder that contains filePath and stores it in directory. Branches on whether
        /// that folder exists: existing gives 189, missing gives 188.
        /// </summary>
        private static void AssemblyRequestEntryFieldIdStoreAssemblyFileEnumeration(ref int state, ref int action, ref int target, ref string filePath, ref string content, ref string directory, CodeIDEBaseComponent component, string text)
        {
            // A filePath with no folder part yields an empty or null directory. Directory.Exists
            // returns false for that, so such a path takes 188.
            string folder = Path.GetDirectoryName(filePath);
            directory = folder;
            int next = (Directory.Exists(directory) ? 1 : 0) * 1 + 188;
            state = next;
        }
        /// <summary>
        /// Gets a registry object for the component from a helper and stores it in the registry
        /// slot. It then looks up the option keyed by RemotingIdentityIDGuidReadChar, written
        /// straight into the caller's option slot through out.
        /// </summary>
        private static void SafeViewOfFileHandleBleS(ref int state, ref int action, ref int target, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive registry, ref System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource option, ref string name, CodeIDEBaseComponent component)
        {
            System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive found = GhostWriter.Properties.ITaskCompletionActionReadKey.RSASignaturePaddingModegetTags.UserDirectorieshaveWrittenPreamble(component);
            registry = found;
            int missing = registry.GetRootSectionManifestPath(component.RemotingIdentityIDGuidReadChar, out option) ? 0 : 1;
            // A found entry gives 0*2+15 = 15; a failed lookup gives 17.
            int next = missing * 2 + 15;
            state = next;
        }
        /// <summary>
        /// Returns the scriptBox that getSystemConfigurationFileIIDIManifestInformation filled
        /// earlier, with action 0.
        /// </summary>
        private static BoundingBox DateBufferGetSafeUninitializedObject(ref int state, ref int action, ref int target, ref BoundingBox clippingBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            BoundingBox box = scriptBox;
            action = 0;
            return box;
        }
        /// <summary>
        /// Returns whether folder exists, with action 0. Directory.Exists gives false for a null or
        /// empty folder and does not throw.
        /// </summary>
        private static bool IsCaseInsensitiveGetInArg(ref int state, ref int action, ref int target, ref string folder, CodeIDEBaseComponent component)
        {
            bool exists = Directory.Exists(folder);
            action = 0;
            return exists;
        }
        /// <summary>
        /// Puts the script folder path in folder and calls NewKeysetFieldToken. It then branches on
        /// EVENTACTIVITYCTRLSETIDFormatterTypeStyle: true gives 414, false gives 413.
        /// NewKeysetFieldToken runs whichever way the check goes.
        /// </summary>
        private static void CommonOemLinksTokenStatistics(ref int state, ref int action, ref int target, ref string folder, ref System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern snapshot, CodeIDEBaseComponent component)
        {
            string path = component.GetScriptFolderPath();
            folder = path;
            component.NewKeysetFieldToken();
            int next = (component.EVENTACTIVITYCTRLSETIDFormatterTypeStyle() ? 1 : 0) * 1 + 413;
            state = next;
        }
        /// <summary>
        /// Loop test over the files array: index below Length gives 1*-5+129 = 124, otherwise 129.
        /// An empty array goes straight to 129.
        /// </summary>
        private static void ContractHelperFreeCoTaskMem(ref int state, ref int action, ref int target, ref string[] files, ref int index, ref string path, ref FileInfo info, ref double size, ref object lockObject, CodeIDEBaseComponent component)
        {
            int more = (index < files.Length) ? 1 : 0;
            int next = more * -5 + 129;
            state = next;
        }
        /// <summary>
        /// Sets action 3 with target 441 and changes no other slot.
        /// </summary>
        private static void TypeLibTypeFlagsAsyncCallback(ref int state, ref int action, ref int target, Exception error, ref List<IGH_Param> oldInputs, ref List<IGH_Param> oldOutputs, ref List<IGH_Param> removed, ref List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator specEnumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> specs)
        {
            action = 3;
            target = 441;
        }
        /// <summary>
        /// Branches on whether filePath exists: an existing file gives 185, a missing one gives
        /// 186.
        /// </summary>
        private static void LdlocaSgetHasFlushedFinalBlock(ref int state, ref int action, ref int target, ref string filePath, ref string content, ref string directory, CodeIDEBaseComponent component, string text)
        {
            int missing = File.Exists(filePath) ? 0 : 1;
            int next = missing * 1 + 185;
            state = next;
        }
        /// <summary>
        /// Branches on ScrollLockOnReplacementCultures: 0 gives 155, any other value gives 156.
        /// </summary>
        private static void RuntimeCompatibilityAttributeMbcsString(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref Guid guid, ref string path, ref bool success, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            int nonZero = (component.ScrollLockOnReplacementCultures() == 0) ? 0 : 1;
            int next = nonZero * 1 + 155;
            state = next;
        }
        /// <summary>
        /// Reads one file as text and adds it to DefinitionAppIdApplicationAllocCoTaskMem, then
        /// increments count and moves to 120.
        /// </summary>
        private static void GetGenericArgumentsStrongNameSignatureGeneration(ref int state, ref int action, ref int target, Exception error, ref string folder, ref object lockObject, ref string[] directories, ref int count, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            string content = File.ReadAllText(filePath);
            text = content;
            // The entry is marked non-binary with null BinaryContent and keeps the file name and
            // relative path from earlier steps. Its LastModified is the file's last write time in
            // UTC, so the value does not shift with the machine's time zone.
            component.DefinitionAppIdApplicationAllocCoTaskMem.Add(new CodeIDEBaseComponent.FileContentInfo{FileName=fileName, IsBinary=false, TextContent=text, BinaryContent=null, RelativePath=relativePath, LastModified=File.GetLastWriteTimeUtc(filePath)});
            int nextCount = count + 1;
            count = nextCount;
            state = 120;
        }
        /// <summary>
        /// Retry counter. It increments attempt and returns an unused default false.
        /// </summary>
        private static bool NotSupportedExceptionThreadPriority(ref int state, ref int action, ref int target, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            int nextAttempt = attempt + 1;
            attempt = nextAttempt;
            // Example: attempt 3 becomes 4, and 4 < 5 gives 1*-17+248 = 231. Attempt 4 becomes 5,
            // and the test is false, giving 248, so the retries stop once attempt reaches 5.
            int next = ((attempt < 5) ? 1 : 0) * -17 + 248;
            state = next;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Sets action 0 and changes no other slot.
        /// </summary>
        private static void GetFieldTypeAndNameFromXmlElementEVENTACTIVITYCTRLCREATESETID(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref Guid guid, ref string path, ref bool success, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Runs SponsorStateEnumCustomAttributes through the Grasshopper document editor when one
        /// exists; with no editor it just sets action 0.
        /// </summary>
        private static void InheritedEnumerateSubKeys(ref int state, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            Grasshopper.GUI.GH_DocumentEditor editor = Instances.DocumentEditor;
            if (editor == null)
            {
                action = 0;
                return;
            }
            // Control.Invoke runs the delegate on the thread that owns the editor and waits until
            // it returns. The code after it therefore runs only once that work is done.
            editor.Invoke(new Action(component.SponsorStateEnumCustomAttributes));
            action = 0;
        }
        /// <summary>
        /// Moves to state 164 and changes no other slot.
        /// </summary>
        private static void DssgetFullVersion(ref int state, ref int action, ref int target, Exception error, ref object lockObject, ref Guid guid, ref string path, ref bool success, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            state = 164;
        }
        /// <summary>
        /// Deletes the component's script folder together with every file and subfolder in it, then
        /// sets action 1 with target 373.
        /// </summary>
        private static void getIsFixedSizeSetPublicKeyToken(ref int state, ref int action, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Directory.Delete with recursive true throws if the folder is missing or a file in it
            // can't be removed.
            Directory.Delete(component.GetScriptFolderPath(), true);
            action = 1;
            target = 373;
        }
        /// <summary>
        /// Stores the folder that holds the script file in folder. Branches on whether the script
        /// file exists: existing gives 277, missing gives 276. The handler slots are not touched
        /// here.
        /// </summary>
        private static void setEncoderFallbackResourceManagerNeutralResourceAttributeMissing(ref int state, ref int action, ref int target, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            string filePath = component.GetScriptFilePath();
            string directory = Path.GetDirectoryName(filePath);
            folder = directory;
            int next = (File.Exists(filePath) ? 1 : 0) * 1 + 276;
            state = next;
        }
        private static void setAllowUnassignedExecuteAssembly(ref int state, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Gets code from getEventTagSectionLeaseState through its out parameter, straight into the
        /// caller's code slot. True gives 193, false gives 192. The returned string is the default
        /// null.
        /// </summary>
        private static string IsContextfulgetServicePackMinor(ref int state, ref int action, ref int target, ref string code, ref object lockObject, CodeIDEBaseComponent component)
        {
            int next = (component.getEventTagSectionLeaseState(out code) ? 1 : 0) * 1 + 192;
            state = next;
            string result = default;
            return result;
        }
        /// <summary>
        /// Stores the result of IsNewContextOKResourceSetType in AttributeTypeCompleting, the value
        /// that OnlyOnRanToCompletionCriticalHandleZeroOrMinusOneIsInvalid compares code against.
        /// Sets action 0.
        /// </summary>
        private static void getNextSpinWillYieldThrowIfCancellationRequested(ref int state, ref int action, ref int target, CodeIDEBaseComponent component)
        {
            component.AttributeTypeCompleting = component.IsNewContextOKResourceSetType();
            action = 0;
        }
        /// <summary>
        /// Writes the full path of the parent folder of MulticastDelegateSid into parent and
        /// returns true with action 0. Example: a path of C:\a\b.gh gives C:\a.
        /// </summary>
        private static bool INVOCATIONFLAGSFIELDSPECIALCASTSecurityPermissionAttribute(ref int state, ref int action, ref int target, ref object lockObject, ref GH_Document document, ref string documentPath, ref string folder, CodeIDEBaseComponent component, ref string parent)
        {
            parent = Directory.GetParent(component.MulticastDelegateSid).FullName;
            bool found = true;
            action = 0;
            return found;
        }
        /// <summary>
        /// Rebinds the component to a new id and path. It stops its running work, resets its cached
        /// script state and optionally restores file content. It then makes sure the script files
        /// exist and refreshes parameters; the next state depends on whether the component was
        /// active on entry.
        /// </summary>
        private static void setRenewOnCallTimeFamily(ref int state, ref int action, ref int target, CodeIDEBaseComponent component, Guid id, string path, bool restore, bool recompute)
        {
            // This is read before the calls below, so the branch at the end uses the value on
            // entry whatever those calls do.
            bool wasActive = component.getApplicationTrustManagerCommonTemplates;
            if (wasActive)
                component.KeyValuePairsHomePhone(null);
            component.EndAllProcess();
            component.RuntimeGuid = id;
            // A null path becomes an empty string, so MulticastDelegateSid is never null after
            // this step.
            component.MulticastDelegateSid = path ?? string.Empty;
            component.setAccessMaskAlways = null;
            component.ScriptCode = null;
            // With AttributeTypeCompleting cleared, a later ordinal comparison with a non-null
            // code takes the changed branch, 229.
            component.AttributeTypeCompleting = null;
            component.Message = component.ScriptName;
            // Restoring runs while IMPLTYPEFLAGSSingleDomain is false. The flag is set true right
            // after, with or without restore, so EnsureScriptFiles and the calls after it see true
            // when they start.
            if (restore)
            {
                component.IMPLTYPEFLAGSSingleDomain = false;
                component.RestoreDeserialisedFileContent();
            }
            component.IMPLTYPEFLAGSSingleDomain = true;
            component.EnsureScriptFiles();
            // recompute is passed through unchanged, unlike the component walk that calls
            // DarkBlueDefineParameter(false).
            component.DarkBlueDefineParameter(recompute);
            component.IsUnknownSurrogateEnvoySinks();
            // Active on entry gives 0*1+172 = 172; not active gives 173.
            int next = (wasActive ? 0 : 1) * 1 + 172;
            state = next;
        }
        /// <summary>
        /// Maps each parameter to an int through closure.PARAMFLAGFOPTExecution and stores the
        /// array in indices. It then checks whether any value matches a shared predicate.
        /// </summary>
        private static void SoapNotationUnmarshaledObject(ref int state, ref int action, ref int target, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey closure, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent component)
        {
            int[] values = System.Linq.Enumerable.Select(parameters, new Func<IGH_Param, int>(closure.PARAMFLAGFOPTExecution)).ToArray();
            indices = values;
            // The static delegate field is filled from LightHasExtension on first use and reused
            // after, so the delegate is built once. Any match gives 460; no match gives 461, and
            // Enumerable.Any on an empty array is false, so an empty parameter list gives 461 as
            // well.
            int none = System.Linq.Enumerable.Any(indices, CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.CharCapacitygetCommandLineFile ?? (CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.CharCapacitygetCommandLineFile = CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.ThaiBuddhistEraSetRange.LightHasExtension)) ? 0 : 1;
            int next = none * 1 + 460;
            state = next;
        }
        /// <summary>
        /// Increment step for the inner walk over files: the next index still inside the array
        /// gives 1*-8+122 = 114, and past the end gives 122.
        /// </summary>
        private static void LocalDataStoreHolderCheckSecuritySettings(ref int state, ref int action, ref int target, Exception error, ref string folder, ref object lockObject, ref string[] directories, ref int count, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            int nextIndex = fileIndex + 1;
            fileIndex = nextIndex;
            int next = ((fileIndex < files.Length) ? 1 : 0) * -8 + 122;
            state = next;
        }
        /// <summary>
        /// Returns the text that AddArgumentsUCOMIConnectionPoint read from disk, with action 0.
        /// </summary>
        private static string UTFBufferMarshalergetIsClass(ref int state, ref int action, ref int target, Exception error, ref string path, ref string text, ref Exception readError, ref object lockObject, CodeIDEBaseComponent component)
        {
            string result = text;
            action = 0;
            return result;
        }
        /// <summary>
        /// Takes the current value from IsNewCaptureGetFrame into current. It then checks whether
        /// the incoming instructions differ from DefaultAgentInstructions.
        /// </summary>
        private static void TimeZoneNotFoundExceptionAssert(ref int state, ref int action, ref int target, ref string current, ref string stored, ref string merged, CodeIDEBaseComponent component, string instructions)
        {
            string captured = component.IsNewCaptureGetFrame();
            current = captured;
            // Both sides go through RenewRoundtripKind before the comparison, with null
            // instructions treated as empty. So only differences that survive that normalisation
            // count as a change.
            string normalizedInput = RenewRoundtripKind(instructions ?? string.Empty);
            string normalizedStored = RenewRoundtripKind(component.DefaultAgentInstructions);
            stored = normalizedStored;
            int changed = string.Equals(normalizedInput, stored, StringComparison.Ordinal) ? 0 : 1;
            // Equal gives 0*3+184 = 184; different gives 187. The merged slot is not set here.
            int next = changed * 3 + 184;
            state = next;
        }
        /// <summary>
        /// Sets action 0 and changes no other slot.
        /// </summary>
        private static void ContractReferenceAssemblyAttributePolicyStatementAttribute(ref int state, ref int action, ref int target, Exception error, ref string folder, ref object lockObject, ref string[] directories, ref int count, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] files, ref int fileIndex, ref string filePath, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception fileError, CodeIDEBaseComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Disposes the component enumerator once the walk is done, then sets action 1.
        /// </summary>
        private static void getCounterSetSectionBuiltinAuthorizationAccessSid(ref int state, ref int action, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator components, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            components.Dispose();
            action = 1;
        }
        /// <summary>
        /// Writes the entry's BinaryContent to fullPath, then moves to 107. File.WriteAllBytes
        /// creates the file or overwrites an existing one completely.
        /// </summary>
        private static void getDeclaredNestedTypesdDsa(ref int state, ref int action, ref int target, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator files, ref CodeIDEBaseComponent.FileContentInfo entry, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string fileName, ref string text, CodeIDEBaseComponent component)
        {
            File.WriteAllBytes(fullPath, entry.BinaryContent);
            state = 107;
        }
        /// <summary>
        /// Copies the component's ClippingBox into clippingBox and tries to get the script's own
        /// box into scriptBox. The returned box is the default; the results travel through the ref
        /// slots.
        /// </summary>
        private static BoundingBox getSystemConfigurationFileIIDIManifestInformation(ref int state, ref int action, ref int target, ref BoundingBox clippingBox, ref BoundingBox scriptBox, CodeIDEBaseComponent component)
        {
            BoundingBox box = component.ClippingBox;
            clippingBox = box;
            // Success gives 131; failure gives 132. On success
            // DateBufferGetSafeUninitializedObject later returns scriptBox.
            int missing = component.TryGetScriptClippingBox(out scriptBox) ? 0 : 1;
            int next = missing * 1 + 131;
            state = next;
            BoundingBox result = default;
            return result;
        }
    }
}

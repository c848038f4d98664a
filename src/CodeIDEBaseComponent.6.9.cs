/*
 * Holds single steps of a Grasshopper scripting component's logic, each written as a static method
 * that receives the component and the shared locals as ref arguments. A step does a small piece of
 * work, then either writes the number of the next step into state or sets exitCode to stop. Branch
 * steps turn a condition into 0 or 1 and scale it into one of two state numbers; loop steps
 * advance an index or enumerator and pick between a back-edge state and an exit state. Some steps
 * that stop also record a resumeState next to a nonzero exitCode. Enumerators, parsed JSON,
 * parameter lists and paths live in the ref arguments, so a step depends on earlier steps having
 * filled them and calls must follow the state sequence.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Removes removedParam from the component's inputs, then advances the parameter loop.
        /// paramEnumerator is a ref to a struct enumerator, so MoveNext moves the caller's copy and
        /// later steps read the same position.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyInvalidOperationEnumNotStarted(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator definitionEnumerator, ref SecurityControlPrincipalProfileOptimization closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param currentParam, ref object syncRoot, bool flag, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> definitions)
        {
            component.Params.UnregisterInputParameter(removedParam, true);
            // A remaining parameter gives 1 * -4 + 439 = 435; an exhausted enumerator gives 0 * -4
            // + 439 = 439, which leaves the loop.
            int nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 439;
            state = nextState;
        }

        /// <summary>
        /// Branches on whether RestGetTypeForObject is set; menuState and syncRoot are carried
        /// through untouched for later steps.
        /// </summary>
        private static void DESCKINDPort(ref int state, ref int exitCode, ref int resumeState, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence menuState, ref object syncRoot, CodeIDEBaseComponent component)
        {
            int branch;

            if (component.RestGetTypeForObject != null) branch = 0; else
            {
                branch = 1;
            }

            // Non-null gives 0 * 2 + 406 = 406; null gives 1 * 2 + 406 = 408, which is also the
            // false target of EnumerateSubKeysConstruction.
            int nextState = branch * 2 + 406;
            state = nextState;
        }

        /// <summary>
        /// Loop test over index and count; the returned bool is always the default false, so the
        /// outcome travels only through state.
        /// </summary>
        private static bool MaxChunkSizeWinRTClassActivator(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string text, ref object syncRoot, ref System.Guid guid, ref int count, ref int index, ref string name, ref string path, ref System.DateTime timestamp, ref bool flag, ref byte[] bytes, ref Exception error, ref string fileName, ref string content, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            // index below count gives 1 * -6 + 60 = 54; index equal to or past count gives 60.
            // With count 0 the first test already yields 60.
            int nextState = (index < count ? 1 : 0) * -6 + 60;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// exists true gives 360 and false gives 359, so here the true case takes the higher
        /// number.
        /// </summary>
        private static void getPriorityIChannelInfo(ref int state, ref int exitCode, ref int resumeState, ref string path, ref bool changed, ref bool exists, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty context, CodeIDEBaseComponent component)
        {
            int nextState = (exists ? 1 : 0) * 1 + 359;
            state = nextState;
        }

        /// <summary>
        /// The CheckAssertionGetFieldName result picks 274 when true and 275 when false;
        /// ISymbolWriterLocalActivator tests the same call but targets 271 and 272.
        /// </summary>
        private static void ParallelLoopStategetPayloadNames(ref int state, ref int exitCode, ref int resumeState, ref string folder, ref object syncRoot, ref System.IO.FileSystemEventHandler changedHandler, ref System.IO.RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            int branch;

            if (component.CheckAssertionGetFieldName()) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 274;
            state = nextState;
        }

        /// <summary>
        /// Calls OptimizeDefaultCaseGenerateReferenceKey on the component before the helper creates
        /// the process, so that call always happens first; the helper's Process is returned as-is
        /// and exitCode 0 ends the step.
        /// </summary>
        private static System.Diagnostics.Process LdstrIDeferredDisposable(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            component.OptimizeDefaultCaseGenerateReferenceKey();
            System.Diagnostics.Process process = IgnorePortablePDBsInStackTracesHebrewToken.TSHEBREW.SetRootObjectAsyncProcessRequest(component, fileName, arguments);
            exitCode = 0;
            return process;
        }

        /// <summary>
        /// Tests whether the JSON document was produced; the object cast makes this a plain
        /// reference null check.
        /// </summary>
        private static void getKeyAvailableToSByte(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object syncRoot, ref string text, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            int branch;

            if ((object)document != null) branch = 0; else
            {
                branch = 1;
            }

            // A parsed document gives 336 and a null one 337.
            int nextState = branch * 1 + 336;
            state = nextState;
        }

        /// <summary>
        /// Ends the sequence with exitCode 0 and leaves every ref argument unchanged.
        /// </summary>
        private static void GetDeclaredMethodsdBneUnS(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object syncRoot, ref string text, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Reads the component's script file path, keeps it in scriptPath for later steps, and
        /// returns whatever StableNestedFamANDAssem reports for the given path against it.
        /// </summary>
        private static bool SynchronizationContextPropertiesHours(ref int state, ref int exitCode, ref int resumeState, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            string filePath = component.GetScriptFilePath();
            scriptPath = filePath;
            bool same = StableNestedFamANDAssem(path, scriptPath);
            exitCode = 0;
            return same;
        }

        /// <summary>
        /// Gives the component a new RuntimeGuid and clears EndGetResponseSetMethodBody. After
        /// this, SkipSizeOnDeserialization no longer treats the component as equal to any component
        /// that still holds the old Guid.
        /// </summary>
        private static void IRemotingTypeInfosetParamTypes(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            System.Guid guid = System.Guid.NewGuid();
            component.RuntimeGuid = guid;
            bool flag = false;
            component.EndGetResponseSetMethodBody = flag;
            exitCode = 0;
        }

        /// <summary>
        /// Branches on BleUngetDateStart: true goes to 407, false to 408.
        /// </summary>
        private static void EnumerateSubKeysConstruction(ref int state, ref int exitCode, ref int resumeState, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence menuState, ref object syncRoot, CodeIDEBaseComponent component)
        {
            int branch;

            if (component.BleUngetDateStart()) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 407;
            state = nextState;
        }

        /// <summary>
        /// Calls ArraySingleStringBreak, then stops with exitCode 5 and records 169 as the resume
        /// state instead of writing a next state.
        /// </summary>
        private static void BindToStorageGetAttributes(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object syncRoot, ref System.Guid guid, ref string text, ref bool flag, ref setSurrogateSelectorStoreCategoryEnumeration closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            component.ArraySingleStringBreak();
            exitCode = 5;
            resumeState = 169;
        }

        /// <summary>
        /// Advances the line loop: index is incremented first and then compared, so every element
        /// from the starting index is visited once.
        /// </summary>
        private static void GetManagedThunkForUnmanagedMethodPtrInsertAt(ref int state, ref int exitCode, ref int resumeState, ref string[] lines, ref int index, ref string line, ref FileInfo fileInfo, ref double size, ref object syncRoot, CodeIDEBaseComponent component)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            // With lines.Length 3, index 1 becomes 2 and gives 1 * -5 + 129 = 124; index 2 becomes
            // 3 and gives 129, leaving the loop.
            int nextState = (index < lines.Length ? 1 : 0) * -5 + 129;
            state = nextState;
        }

        /// <summary>
        /// Stops with exitCode 1 and returns null; the dialog and fileName are not read in this
        /// step.
        /// </summary>
        private static string SerializationInfoGacInstalled(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            exitCode = 1;
            string result = default;
            return result;
        }

        /// <summary>
        /// Returns the clippingBox argument as the result and ends with exitCode 0.
        /// </summary>
        private static BoundingBox RuntimeFieldInfoKerbSmartCardLogon(ref int state, ref int exitCode, ref int resumeState, ref BoundingBox box, ref BoundingBox clippingBox, CodeIDEBaseComponent component)
        {
            BoundingBox result = clippingBox;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Compares the two strings ordinally while ignoring case, so "Path" and "PATH" match. The
        /// result is kept only in equal; the method itself returns the default false and stops with
        /// exitCode 4 and resume state 216.
        /// </summary>
        private static bool converterStdCall(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref bool equal, ref string first, ref string second)
        {
            bool same = string.Equals(first, second, System.StringComparison.OrdinalIgnoreCase);
            equal = same;

            exitCode = 4;
            resumeState = 216;

            bool result = default;
            return result;
        }

        /// <summary>
        /// Jumps straight to 232 without touching count, the line enumerator or the stream.
        /// </summary>
        private static bool EventChannelTypecPropertiesToTest(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            state = 232;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Hands secondParams and flag to TokenUIAccessgetDefaultThreadCurrentUICulture and ends;
        /// firstParams and thirdParams are left for other steps.
        /// </summary>
        private static void ObjectEqualityComparerEnumApplicationPrivateFiles(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator definitionEnumerator, ref SecurityControlPrincipalProfileOptimization closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param currentParam, ref object syncRoot, bool flag, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> definitions)
        {
            component.TokenUIAccessgetDefaultThreadCurrentUICulture(secondParams, flag);
            exitCode = 0;
        }

        /// <summary>
        /// Saves the component's current RuntimeGuid and CurrencySymbolParsingInfo before calling
        /// ILOffsetgetUri with the incoming guid and name. Afterwards the caller's guid and name
        /// are overwritten with the saved values, so the caller ends up holding the component's
        /// previous identity.
        /// </summary>
        private static void getNoPromptApplicationId(ref int state, ref int exitCode, ref int resumeState, ref System.Guid oldGuid, ref string oldName, CodeIDEBaseComponent component, ref System.Guid guid, ref string name)
        {
            System.Guid currentGuid = component.RuntimeGuid;
            oldGuid = currentGuid;
            string currentName = component.CurrencySymbolParsingInfo;
            oldName = currentName;

            component.ILOffsetgetUri(guid, name, false, false);
            guid = oldGuid;
            name = oldName;
            exitCode = 0;
        }

        /// <summary>
        /// Splits text on '|' and starts index at 1, so parts[0] is skipped by the following steps.
        /// For "a|b;c" parts becomes ["a", "b;c"] and the loop begins at "b;c".
        /// </summary>
        private static string ReparsePointcharLen(ref int state, ref int exitCode, ref int resumeState, ref string[] parts, ref int index, ref string part, string text)
        {
            string[] split = text.Split(new char[] { '|' });
            parts = split;
            int start = 1;
            index = start;
            state = 496;
            string result = default;
            return result;
        }

        /// <summary>
        /// Copies the enumerator's current parameter into currentParam before branching, so both
        /// targets can read it; flag true goes to 445, false to 444.
        /// </summary>
        private static void TaskIsCOMObject(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator definitionEnumerator, ref SecurityControlPrincipalProfileOptimization closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param currentParam, ref object syncRoot, bool flag, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> definitions)
        {
            IGH_Param current = paramEnumerator.Current;
            currentParam = current;
            int nextState = (flag ? 1 : 0) * 1 + 444;
            state = nextState;
        }

        /// <summary>
        /// Stops with exitCode 4 and records no resume state.
        /// </summary>
        private static void bstrSourcegetIgnoreCase(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object syncRoot, ref string text, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitCode = 4;
        }

        /// <summary>
        /// Drops the first character of part: "=x" becomes "x", and a one-character part becomes
        /// "". An empty part makes Substring(1) throw ArgumentOutOfRangeException, and a null part
        /// throws NullReferenceException.
        /// </summary>
        private static string ResolveNamespaceFileLocation(ref int state, ref int exitCode, ref int resumeState, ref string[] parts, ref int index, ref string part, string text)
        {
            string result = part.Substring(1);

            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Stores the script file's directory in folder for later steps, then branches on whether
        /// the file itself exists: present gives 277, missing gives 276.
        /// </summary>
        private static void UIntPtrTypeInfogetPermissionSet(ref int state, ref int exitCode, ref int resumeState, ref string folder, ref object syncRoot, ref System.IO.FileSystemEventHandler changedHandler, ref System.IO.RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            string filePath = component.GetScriptFilePath();
            string directory = System.IO.Path.GetDirectoryName(filePath);
            folder = directory;
            int nextState = (System.IO.File.Exists(filePath) ? 1 : 0) * 1 + 276;
            state = nextState;
        }

        /// <summary>
        /// Moves directly to 438.
        /// </summary>
        private static void UpdateTimeOutNoAccess(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator definitionEnumerator, ref SecurityControlPrincipalProfileOptimization closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param currentParam, ref object syncRoot, bool flag, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> definitions)
        {
            state = 438;
        }

        /// <summary>
        /// Interlocked.Increment bumps the component's counter atomically and returns the new
        /// value, which the closure keeps. If several rename events arrive close together, each
        /// queued task therefore carries its own distinct, increasing number.
        /// </summary>
        private static void IMonikerFixedSizeList(ref int state, ref int exitCode, ref int resumeState, ref XNameReadAllText closure, CodeIDEBaseComponent component, System.IO.RenamedEventArgs args)
        {
            int version = System.Threading.Interlocked.Increment(ref component.AssemblyFullNameGetSignerCertificate);
            closure.UnmanagedTypebody = version;
            // The closure's method runs on the thread pool; the step does not wait for it and ends
            // at once with exitCode 0.
            System.Threading.Tasks.Task.Run(new System.Action(closure.WindowsCodePageEnumComponents));
            exitCode = 0;
        }

        /// <summary>
        /// Stops with exitCode 3 and returns the default false.
        /// </summary>
        private static bool ArchivableSetCursorPosition(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            exitCode = 3;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Advances index over the component's DTSubStringPercentDecimalDigits list, reading Count
        /// again on each pass.
        /// </summary>
        private static bool CompletingAuthenticode(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object syncRoot, ref System.Guid guid, ref string[] names, ref string name, ref int index, ref FileContentInfo file, ref Exception error, ref int count, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription options, ref string[] lines, ref int lineIndex, ref string path, ref string folder, ref string content, ref string key, ref string value, ref byte[] bytes, ref Exception writeError, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int nextIndex = index + 1;
            index = nextIndex;
            // When Count is 4, index 2 becomes 3 and gives 1 * -7 + 37 = 30; index 3 becomes 4 and
            // gives 37.
            int nextState = (index < component.DTSubStringPercentDecimalDigits.Count ? 1 : 0) * -7 + 37;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Ends with exitCode 0 and changes no state.
        /// </summary>
        private static void TotalSecondsgetIV(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string text, ref object syncRoot, ref string[] names, ref int index, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription options, ref string[] lines, ref int lineIndex, ref string path, ref string folder, ref string content, ref string key, ref string value, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Checks whether the component's DTSubStringPercentDecimalDigits list is empty: empty
        /// gives 83, otherwise 84.
        /// </summary>
        private static void SecurityEnabledNativeCppClassAttribute(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object syncRoot, ref string path, ref string name, ref string extension, ref string content, ref string target, CodeIDEBaseComponent component)
        {
            int branch;

            if (component.DTSubStringPercentDecimalDigits.Count == 0) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 83;
            state = nextState;
        }

        /// <summary>
        /// Gathers every CodeIDEBaseComponent in the document that passes the component's RNGObject
        /// filter, then branches on whether the component itself is among them: included gives 153,
        /// absent gives 152. The list is handed on through matches; the returned value is the
        /// default null.
        /// </summary>
        private static List<CodeIDEBaseComponent> COREENDOFSTREAMUntrusted(ref int state, ref int exitCode, ref int resumeState, ref List<CodeIDEBaseComponent> matches, ref GH_Document document, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent> found = document.Objects.OfType<CodeIDEBaseComponent>().Where(component.RNGObject).ToList();
            matches = found;
            int nextState = (matches.Contains(component) ? 1 : 0) * 1 + 152;
            state = nextState;
            List<CodeIDEBaseComponent> result = default;
            return result;
        }

        /// <summary>
        /// Clears text to null, then stops with exitCode 4 and resume state 221; the returned
        /// string is also null.
        /// </summary>
        private static string SafeSerializationManagerBSTRMarshaler(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<string> lines, ref string text, ref object syncRoot, CodeIDEBaseComponent component)
        {
            string empty = null;
            text = empty;
            exitCode = 4;
            resumeState = 221;

            string result = default;
            return result;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is stored through the ref argument. A local
        /// copy would leave the caller's enumerator at its start and later MoveNext calls would not
        /// advance it.
        /// </summary>
        private static void ArgIteratorCMSSECTIONIDPERMISSIONSETSECTION(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = components.GetEnumerator();
            componentEnumerator = enumerator;
            state = 306;
        }

        /// <summary>
        /// Takes the directory part of path. A bare file name gives "", which Directory.Exists
        /// rejects, so such paths go to 188; an existing folder goes to 189.
        /// </summary>
        private static void IsNeutralCultureStop(ref int state, ref int exitCode, ref int resumeState, ref string path, ref string name, ref string folder, CodeIDEBaseComponent component, string text)
        {
            string directory = System.IO.Path.GetDirectoryName(path);
            folder = directory;
            int nextState = (System.IO.Directory.Exists(folder) ? 1 : 0) * 1 + 188;
            state = nextState;
        }

        /// <summary>
        /// Resets count to 0 before the counting loop that starts at 247.
        /// </summary>
        private static bool OnDeserializingAttributeGroup(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            int start = 0;
            count = start;

            state = 247;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Stops with exitCode 6 and resume state 81.
        /// </summary>
        private static void BUILDNUMBERArgumentOutOfRangeBiggerThanCollection(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref int index, ref object syncRoot, ref string text, ref ToolStripMenuItem menuItem, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence menuState, ref ToolStripMenuItem subItem, ref List<NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand>.Enumerator commandEnumerator, ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand command, ref VTLPSTRPlatformHelper closure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            exitCode = 6;
            resumeState = 81;
        }

        /// <summary>
        /// Moves directly to 319.
        /// </summary>
        private static void TryRemovesetPercentSymbol(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            state = 319;
        }

        /// <summary>
        /// Builds the context from the component and path first, because the last helper call
        /// receives it. CurrentAssemblyDecimalDigitNumber is cleared before that call, and the two
        /// AgentSnapshotRuntime fields are read at that moment.
        /// </summary>
        private static void IVectorMemberInfo(ref int state, ref int exitCode, ref int resumeState, ref string path, ref bool changed, ref bool exists, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty context, CodeIDEBaseComponent component)
        {
            ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty created = JapaneseLunisolarCalendarTraceGuidQueryInfo.ClientWellKnownEntryWindowsCodePage.LastIndexOfgetUseUserOverride(component, path);
            context = created;
            JapaneseLunisolarCalendarTraceGuidQueryInfo.ClientWellKnownEntryWindowsCodePage.getNoneChineseEra(path);
            component.CurrentAssemblyDecimalDigitNumber = false;
            CustomAttributeExtensionsAllocateDataSlot.ReferenceTypeConstraintGenitive.FileInfoResultHandlerITupleInternal(component, path, component.AgentSnapshotRuntimeName, context, component.AgentSnapshotRuntimeInfo);
            int branch;

            if (changed) branch = 0; else
            {
                branch = 1;
            }

            // changed true gives 363 and false gives 364.
            int nextState = branch * 1 + 363;
            state = nextState;
        }

        /// <summary>
        /// Calls MaxBinaryLengthGetFieldSigHelper(false) on each component in turn. Current must
        /// already have been set by an earlier MoveNext that returned true, or it holds null.
        /// </summary>
        private static void ReadDataLengthInTextElements(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool flag)
        {
            componentEnumerator.Current.MaxBinaryLengthGetFieldSigHelper(false);
            // Another component gives 1 * -2 + 257 = 255 (the loop repeats); an exhausted
            // enumerator gives 257.
            int nextState = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 257;
            state = nextState;
        }

        /// <summary>
        /// Disposes the component enumerator before stopping with exitCode 4.
        /// </summary>
        private static void SeekCpobj(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object syncRoot, ref string text, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            componentEnumerator.Dispose();
            exitCode = 4;
        }

        /// <summary>
        /// Chooses a path by the file's kind: BinaryContent present gives 96, absent gives 1 * 11 +
        /// 96 = 107.
        /// </summary>
        private static void getHandlerLengthMVID(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object syncRoot, ref string path, ref string name, ref string extension, ref string content, ref string target, CodeIDEBaseComponent component)
        {
            int branch;

            if (file.BinaryContent != null) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 11 + 96;
            state = nextState;
        }

        /// <summary>
        /// Two components count as the same when their RuntimeGuid values match, even if they are
        /// different objects; a fresh Guid from IRemotingTypeInfosetParamTypes or
        /// UnwindSoapYearMonth ends such a match.
        /// </summary>
        private static bool SkipSizeOnDeserialization(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            bool same = component.RuntimeGuid == other.RuntimeGuid;

            exitCode = 0;
            return same;
        }

        /// <summary>
        /// Runs the same component call that LdstrIDeferredDisposable makes before starting a
        /// process, then ends with exitCode 0.
        /// </summary>
        private static void getBuildVersionTransformMetadata(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, System.Guid guid, string name, bool firstFlag, bool secondFlag)
        {
            component.OptimizeDefaultCaseGenerateReferenceKey();
            exitCode = 0;
        }

        /// <summary>
        /// Branches on the number of menu entries: none gives 21, one or more gives 22. menuState
        /// arrives by value here, unlike in the other menu steps.
        /// </summary>
        private static void SubCleanupWorkList(ref int state, ref int exitCode, ref int resumeState, ref object syncRoot, NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence menuState, CodeIDEBaseComponent component)
        {
            int branch;

            if (menuState.Entries.Count == 0) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 21;
            state = nextState;
        }

        /// <summary>
        /// Moves directly to 239.
        /// </summary>
        private static bool BinaryConverterPropertyAttributes(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref int count, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            state = 239;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Splits the current segment on ';', maps each piece with a cached string-to-string
        /// delegate and keeps the first mapped piece that passes a cached predicate. The ??
        /// assignments build each delegate only on the first call and reuse it afterwards.
        /// </summary>
        private static string GetWindowsOnlyCultures(ref int state, ref int exitCode, ref int resumeState, ref string[] parts, ref int index, ref string part, string text)
        {
            string found = parts[index].Split(new char[] { ';' }).Select(CodeIDEBaseComponent.TypeLibTypeFlagsLcid.FiltersKerbSmartCardLogon ?? (CodeIDEBaseComponent.TypeLibTypeFlagsLcid.FiltersKerbSmartCardLogon = new Func<string, string>(CodeIDEBaseComponent.TypeLibTypeFlagsLcid.AllowCurrencySymbolCreateSHA.DefineConstructorMin))).FirstOrDefault(CodeIDEBaseComponent.TypeLibTypeFlagsLcid.ReRegisterForFinalizeBeginWrite ?? (CodeIDEBaseComponent.TypeLibTypeFlagsLcid.ReRegisterForFinalizeBeginWrite = new Func<string, bool>(CodeIDEBaseComponent.TypeLibTypeFlagsLcid.AllowCurrencySymbolCreateSHA.setWindowWidthGetCallingAssembly)));
            part = found;
            // FirstOrDefault yields null when no piece passes, and IsNullOrWhiteSpace sends that,
            // "", or blanks to 495; a usable piece goes to 494.
            int nextState = (string.IsNullOrWhiteSpace(part) ? 1 : 0) * 1 + 494;
            state = nextState;
            string result = default;
            return result;
        }

        /// <summary>
        /// Moves directly to 430.
        /// </summary>
        private static void RenewOnCallTimeReadSByte(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> firstParams, ref List<IGH_Param> secondParams, ref List<IGH_Param> thirdParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator definitionEnumerator, ref SecurityControlPrincipalProfileOptimization closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param removedParam, ref IGH_Param currentParam, ref object syncRoot, bool flag, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> definitions)
        {
            state = 430;
        }

        /// <summary>
        /// Switches off event raising before Dispose, so no further callbacks start while the
        /// object is torn down. The field is then set to null, and later steps see no object.
        /// </summary>
        private static void GuidSchemeIMuiResourceTypeIdStringEntry(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            component.getIsFullyTrustedSEPMonthSuff.EnableRaisingEvents = false;
            component.getIsFullyTrustedSEPMonthSuff.Dispose();
            component.getIsFullyTrustedSEPMonthSuff = null;
            exitCode = 0;
        }

        /// <summary>
        /// Stores the chosen name on the component's
        /// setPrivateBinPathRunContinuationsAsynchronously field and ends.
        /// </summary>
        private static void getDateConstructorCallMessage(ref int state, ref int exitCode, ref int resumeState, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence menuState, ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand command, ref string name, CodeIDEBaseComponent component)
        {
            component.setPrivateBinPathRunContinuationsAsynchronously = name;
            exitCode = 0;
        }

        /// <summary>
        /// Ends with exitCode 0; the closure and text are not changed.
        /// </summary>
        private static void NotationConfigNodeSubType(ref int state, ref int exitCode, ref int resumeState, ref XmlNsForClrTypeWithAssemblyToUniversalTime closure, ref object syncRoot, ref string text, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Loaded gives (1 - 1) * -1 * 6 + 367 = 367. Any other context gives (0 - 1) * -1 * 6 +
        /// 367 = 373, the same number EmptyReadOnlyDictionaryInternalgetDelta records as its resume
        /// state.
        /// </summary>
        private static void BadSignatureTrace(ref int state, ref int exitCode, ref int resumeState, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            int nextState = ((context == GH_DocumentContext.Loaded ? 1 : 0) + -1) * -1 * 6 + 367;
            state = nextState;
        }

        /// <summary>
        /// flag true gives 458 and false gives 459; the parameter lists and indices are carried
        /// through unchanged.
        /// </summary>
        private static void DeserializeOutTypeMask(ref int state, ref int exitCode, ref int resumeState, ref BinaryObjectCurrentThreadActivityId closure, ref List<IGH_Param> parameters, ref bool flag, ref int index, ref int[] indices, ref object syncRoot, List<IGH_Param> source, bool isInput, CodeIDEBaseComponent component)
        {
            int branch;

            if (flag) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 458;
            state = nextState;
        }

        /// <summary>
        /// Creates a fresh closure and links the component to it before branching, so either target
        /// step can reach the component through the closure.
        /// IsInfinityDefaultDllImportSearchPathsAttribute true gives 289, false gives 288.
        /// </summary>
        private static void GetResourceStringLongPath(ref int state, ref int exitCode, ref int resumeState, ref XmlNsForClrTypeWithAssemblyToUniversalTime closure, ref object syncRoot, ref string text, CodeIDEBaseComponent component)
        {
            XmlNsForClrTypeWithAssemblyToUniversalTime created = new XmlNsForClrTypeWithAssemblyToUniversalTime();
            closure = created;
            closure.getInvariantCultureObjectReader = component;

            int nextState = (component.IsInfinityDefaultDllImportSearchPathsAttribute() ? 1 : 0) * 1 + 288;
            state = nextState;
        }

        /// <summary>
        /// Moves directly to 118.
        /// </summary>
        private static void GetUnicodeAnonymous(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string text, ref object syncRoot, ref string[] names, ref int index, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription options, ref string[] lines, ref int lineIndex, ref string path, ref string folder, ref string content, ref string key, ref string value, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
        {
            state = 118;
        }

        /// <summary>
        /// Ends with exitCode 0 and changes no state.
        /// </summary>
        private static void GetHRForLastWinErrorHandlerOffset(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object syncRoot, ref string text, ref string key, ref string value, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Deletes the component's script folder with all of its files and subfolders.
        /// Directory.Delete throws if the folder is missing or a file is in use, and in that case
        /// this step does not reach its exitCode.
        /// </summary>
        private static void EmptyReadOnlyDictionaryInternalgetDelta(ref int state, ref int exitCode, ref int resumeState, Exception caught, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            string folder = component.GetScriptFolderPath();
            System.IO.Directory.Delete(folder, true);
            // After the delete, stops with exitCode 4 and resume state 373.
            exitCode = 4;
            resumeState = 373;
        }

        /// <summary>
        /// Tests the same condition as ParallelLoopStategetPayloadNames, but true goes to 271 and
        /// false to 272.
        /// </summary>
        private static void ISymbolWriterLocalActivator(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            int branch;

            if (component.CheckAssertionGetFieldName()) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 271;
            state = nextState;
        }

        /// <summary>
        /// Copies the dialog's chosen FileName into fileName, which is where the caller finds it;
        /// the method's own return value is null. It stops with exitCode 3 and resume state 396.
        /// </summary>
        private static string KeyContainerPermissionAccessEntryCollectionIsAmbiguousTime(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            string selected = dialog.FileName;
            fileName = selected;
            exitCode = 3;
            resumeState = 396;

            string result = default;
            return result;
        }

        /// <summary>
        /// Stops with exitCode 5 and resume state 312.
        /// </summary>
        private static void CommonAclConfigId(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
        {
            exitCode = 5;
            resumeState = 312;
        }

        /// <summary>
        /// Gives the component a fresh RuntimeGuid and shows ScriptName as its message before
        /// AddedToDocument runs, so that call already sees the new identity.
        /// CovariantXmlNsForClrTypeWithAssembly runs last.
        /// </summary>
        private static void UnwindSoapYearMonth(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, GH_Document document)
        {
            System.Guid guid = System.Guid.NewGuid();
            component.RuntimeGuid = guid;
            string name = component.ScriptName;
            component.Message = name;
            component.AddedToDocument(document);
            component.CovariantXmlNsForClrTypeWithAssembly();

            exitCode = 0;
        }

        /// <summary>
        /// Passes path to the helper and ends with exitCode 0; the changed and exists flags and the
        /// context are not read here.
        /// </summary>
        private static void GetAbbreviatedMonthNamesemaphoreLockTask(ref int state, ref int exitCode, ref int resumeState, ref string path, ref bool changed, ref bool exists, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty context, CodeIDEBaseComponent component)
        {
            CustomAttributeExtensionsAllocateDataSlot.ReferenceTypeConstraintGenitive.ElementgetEncodedType(path);
            exitCode = 0;
        }
    }
}

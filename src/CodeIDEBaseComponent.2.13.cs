/*
 * Holds one-step static routines for a Grasshopper script component, each doing a small piece of a
 * larger procedure and then choosing what runs next. Every routine receives nextState, exitCode
 * and resumeState by reference. It sets nextState to a number naming the following step, or sets
 * exitCode, sometimes with resumeState, to end or leave the sequence. Locals that must survive
 * between steps, such as enumerators, paths, file contents and saved runtime identity, are passed
 * in as ref parameters, so steps of one procedure must be called with the same variables. The
 * procedures cover recompiling script code, changing the script runtime, saving and restoring
 * script files, expiring sibling components and building menus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading.Tasks;

using GH_IO.Serialization;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Types.Transforms;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using Python.Runtime;

using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

using SearchOption = System.IO.SearchOption;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Decides whether the script must be compiled before running. It compiles when the
        /// component's force flag is set or the recompile check on the code says so, runs the code,
        /// then goes to step 415 when the first check on the code was true and to 416 otherwise.
        /// </summary>
        private static void SymmetricAlgorithmIsRemotelyActivatedClientType(ref int nextState, ref int exitCode, ref int resumeState, ref string code, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel compiled, CodeIDEBaseComponent component)
        {
            // Evaluated on the code before any compile or run, so the branch at the end reflects
            // the code as it was passed in.
            bool check = Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.SetCanceledgetOpaqueLength.DispatchWrapperTypeflushEncoder(code);
            // The component flag forces a recompile even when the code check alone would not.
            bool recompile = component.getASCIIRightCtrlPressed || Microsoft.CodeAnalysis.NInameInsert.setDynamicBaseCallingConvention.LUIDRemoveAccessSpecific(code);
            Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel compiledScript = null;
            // Clears the caller's compiled slot first, so a run without a recompile gets null here
            // and not a script left over from an earlier call.
            compiled = compiledScript;
            if (recompile)
            {
                // Compiles the code against this component. The result goes to both the local and
                // the ref slot so the run call below gets the new script.
                compiledScript = Microsoft.CodeAnalysis.NInameInsert.setDynamicBaseCallingConvention.CFMutexIndex(component, code);
                compiled = compiledScript;
                // Called with the same code right after compiling.
                Microsoft.CodeAnalysis.NInameInsert.setDynamicBaseCallingConvention.RestrictedSkipVisibilityChecksRemoteServer(code);
                // Resets the force flag so only this one run is forced to recompile. Later runs
                // fall back to the code check.
                component.getASCIIRightCtrlPressed = false;
            }
            // Runs with the current runtime name and info, whether the script was just compiled or
            // compiled is null.
            Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.SetCanceledgetOpaqueLength.headLowSetOnInvokeMres(component, code, component.AgentSnapshotRuntimeName, compiled, component.AgentSnapshotRuntimeInfo);
            int branch;
            if (check)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // For example, check true gives branch 0 and target 415. Check false gives branch 1
            // and target 416.
            int target = branch * 1 + 415;
            nextState = target;
        }
        /// <summary>
        /// Reads a string value from the component into the identifier slot and moves on to step
        /// 177. Its own return value is always the default, so callers read the result through
        /// identifier.
        /// </summary>
        private static string SingleGetGuid(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref string identifier, ref string text, ref Exception readError, ref object scratch, CodeIDEBaseComponent component)
        {
            string value = component.XmlNamespaceEncoderBuildNumber();
            identifier = value;
            nextState = 177;
            string result = default;
            return result;
        }
        /// <summary>
        /// Stamps the shared state object with a new count and starts its work item on the thread
        /// pool, then ends with exitCode 0 without waiting for that work.
        /// </summary>
        private static void getParameterInternalLow(ref int nextState, ref int exitCode, ref int resumeState, 
            ref CodeIDEBaseComponent.LdelemIsPersistent state, CodeIDEBaseComponent component, RenamedEventArgs eventArgs)
        {
            // Interlocked.Increment keeps the count correct when several rename events arrive on
            // different threads. Each state object gets its own distinct value, which the
            // background work can compare against the latest count.
            state.RefFlagsResourceWriter = System.Threading.Interlocked.Increment(ref component.KeywordsExceptionMessage);
            // The work runs on a thread-pool thread, so this handler returns at once. Anything the
            // task touches on the component must be safe to use from another thread.
            Task.Run(new Action(state.OrdinalIgnoreCaseCMSSECTIONIDWINDOWCLASSSECTION));
            exitCode = 0;
        }
        /// <summary>
        /// Compares two strings without regard to case, stores the answer in equal and leaves with
        /// exitCode 4 and resumeState 216.
        /// </summary>
        private static bool getCurrentCountCMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUT(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref bool equal, ref string first, ref string second)
        {
            // Ordinal ignore-case compares character codes after case folding and ignores culture.
            // Two nulls compare equal, and one null against a non-null value gives false.
            bool same = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            equal = same;
            exitCode = 4;
            resumeState = 216;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Pauses the current thread for 150 milliseconds, then leaves with exitCode 4 and
        /// resumeState 246. Because it blocks, calling it on the UI thread freezes the interface
        /// for that time.
        /// </summary>
        private static bool InternetStoreOperationSetCanonicalizationContext(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            System.Threading.Thread.Sleep(150);
            exitCode = 4;
            resumeState = 246;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Picks how to write one saved file entry: step 106 when it has binary content, step 107
        /// when it does not.
        /// </summary>
        private static void ObjectModeWrappedObject(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string placeholder, ref string relativePath, ref string textPath, ref string textContent, ref string binaryPath, CodeIDEBaseComponent component)
        {
            int branch;
            if (fileInfo.BinaryContent != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // BinaryContent not null gives 0 + 106 = 106. A null BinaryContent gives 107.
            int target = branch * 1 + 106;
            nextState = target;
        }
        /// <summary>
        /// Ends the folder-scan procedure with exitCode 0.
        /// </summary>
        private static void ConstructionIsStateAvailable(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref string folderPath, ref object scratch, ref string[] files, ref int fileIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] names, ref int nameIndex, ref string filePath, ref string relativePath, ref string fileName, ref string extension, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Runs after an exception during a runtime change. It puts back the saved runtime GUID and
        /// name, clears the compiled script, code and the extra text slot, and goes to step 161.
        /// </summary>
        private static void FamANDAssemCOREPATHTOOLONG(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref object scratch, ref Guid runtimeGuid, ref string runtimeName, ref bool flag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess state, ref Exception caughtError, ref Exception innerError, ref Exception outerError, CodeIDEBaseComponent component)
        {
            // The exception is kept in caughtError so later steps can still report it after this
            // cleanup.
            Exception ex = error;
            caughtError = ex;
            // runtimeGuid and runtimeName here hold the values saved before the change, so the
            // component returns to its earlier runtime.
            component.RuntimeGuid = runtimeGuid;
            component.FindEnumerableElementTypeHashElementTransformMetadata = runtimeName;
            component.DebugActivityIddwReserved = null;
            component.ScriptCode = null;
            component.IDynamicPropertyC = null;
            // Set to true after the reset, as the normal runtime-change path does.
            component.getYearAppendData = true;
            // Shows the script name as the component message, replacing any error or status text.
            component.Message = component.ScriptName;
            nextState = 161;
        }
        /// <summary>
        /// Saves the component's current runtime GUID and name, switches to the runtime in the ref
        /// parameters, then writes the saved values back into those parameters. On return the
        /// caller holds the runtime that was active before the switch, ready for a later restore.
        /// </summary>
        private static void getMethodSignaturegetParentWindowHandle(ref int nextState, ref int exitCode, ref int resumeState, 
            ref Guid previousGuid, ref string previousName, CodeIDEBaseComponent component, ref Guid runtimeGuid, ref string runtimeName)
        {
            Guid currentGuid = component.RuntimeGuid;
            previousGuid = currentGuid;
            string currentName = component.FindEnumerableElementTypeHashElementTransformMetadata;
            previousName = currentName;
            // The two trailing arguments are passed as default values.
            component.getKeyContainerNameTNNt(runtimeGuid, runtimeName, default, default);
            runtimeGuid = previousGuid;
            runtimeName = previousName;
            exitCode = 0;
        }
        /// <summary>
        /// Ends with exitCode 0 and returns false.
        /// </summary>
        private static bool GetArgNameWmiGuidObject(ref int nextState, ref int exitCode, ref int resumeState)
        {
            bool result = default;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Branches on the length of the runtime name: step 24 when it has characters and step 25
        /// when it is empty. A null name throws on Length.
        /// </summary>
        private static string ToUniversalTimeBeginChildren(ref int nextState, ref int exitCode, ref int resumeState, 
            ref string text, ref ReadOnlySpan<char> first, ref ReadOnlySpan<char> second, ref object scratch, ref Guid runtimeGuid, CodeIDEBaseComponent component)
        {
            // Length > 0 gives (1 - 1) * -1 + 24 = 24. Length 0 gives (0 - 1) * -1 + 24 = 25.
            int target = (((component.FindEnumerableElementTypeHashElementTransformMetadata.Length > 0) ? 1 : 0) + (-1)) * (-1) * 1 + 24;
            nextState = target;
            string result = default;
            return result;
        }
        /// <summary>
        /// Switches the component to a new runtime. It tears down running work, stores the new GUID
        /// and name, clears compiled state, restores saved file content if asked, makes sure script
        /// files exist and refreshes. It goes to step 172 when the component was marked set on
        /// entry and to 173 otherwise.
        /// </summary>
        private static void UnknownWrappergetCurrentThread(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, Guid runtimeGuid, string runtimeName, bool restoreContent, bool option)
        {
            // Read before anything is torn down, so the final branch reflects the state on entry.
            bool wasSet = component.IsSetEnumerableTypeInfo;
            if (wasSet)
            {
                component.getMemberNameAccessDenied(null);
            }
            // Processes are stopped before the runtime identity changes, so nothing keeps running
            // under the old runtime.
            component.EndAllProcess();
            component.RuntimeGuid = runtimeGuid;
            // A null name is stored as an empty string, so later Length checks on the name do not
            // throw.
            component.FindEnumerableElementTypeHashElementTransformMetadata = (runtimeName ?? string.Empty);
            // Compiled script, code and the extra text slot are cleared so nothing built for the
            // old runtime is reused.
            component.DebugActivityIddwReserved = null;
            component.ScriptCode = null;
            component.IDynamicPropertyC = null;
            component.Message = component.ScriptName;
            if (restoreContent)
            {
                // The flag stays false while deserialised content is written back, and is set to
                // true right after.
                component.getYearAppendData = false;
                component.RestoreDeserialisedFileContent();
            }
            component.getYearAppendData = true;
            // Runs after any restore so only files the restore did not create are added.
            component.EnsureScriptFiles();
            component.getStructuralEqualityComparerGetLastWriteTime(option);
            component.RijndaelManagedTransformOem();
            int branch;
            if (wasSet)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 172;
            nextState = target;
        }
        /// <summary>
        /// Tests the path index against the file list: step 39 while files remain and step 47 once
        /// all have been visited.
        /// </summary>
        private static bool GCCollectionModeRunAndCollect(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref object scratch, ref Guid runtimeGuid, ref string[] lines, ref string text, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref Exception fileError, ref int counter, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] files, ref int pathIndex, ref string filePath, ref string relativePath, ref string fileName, ref string extension, ref string content, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // For example, index 2 of 5 files gives 1 * -8 + 47 = 39. Index 5 of 5 gives 47.
            int target = ((pathIndex < files.Length) ? 1 : 0) * (-8) + 47;
            nextState = target;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Compares the runtime name with a string built from a zero-length array held in scratch.
        /// It goes to step 202 when they differ and 203 when they match.
        /// </summary>
        private static bool HasSameLocalValuesSafeFindHandle(ref int nextState, ref int exitCode, ref int resumeState, ref object scratch, ref GH_Document document, ref string first, ref string second, CodeIDEBaseComponent component, ref string text)
        {
            string runtimeName = component.FindEnumerableElementTypeHashElementTransformMetadata;
            char[] value = new char[0];
            object obj = value;
            scratch = obj;
            int branch;
            if (runtimeName != new string((char[])obj))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 202;
            nextState = target;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Goes to step 281 when the component's array field is set and 282 when it is null.
        /// </summary>
        private static void XmlAttributeGetApplicationProperties(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.LdlocaIntArray != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 281;
            nextState = target;
        }
        /// <summary>
        /// Advances the saved-file enumerator: step 86 handles the next entry, and step 108 runs
        /// once the list is used up.
        /// </summary>
        private static void opLessThanOrEqualAdapter(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string placeholder, ref string relativePath, ref string textPath, ref string textContent, ref string binaryPath, CodeIDEBaseComponent component)
        {
            // MoveNext true gives 1 * -22 + 108 = 86. False gives 108.
            int target = (fileEnumerator.MoveNext() ? 1 : 0) * (-22) + 108;
            nextState = target;
        }
        /// <summary>
        /// Ends the compile-and-run procedure with exitCode 0.
        /// </summary>
        private static void getRestrictedMemberAccessHasCopySemanticsAttribute(ref int nextState, ref int exitCode, ref int resumeState, 
            ref string code, ref bool first, ref bool second, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel compiled, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Moves straight on to step 438.
        /// </summary>
        private static void CerFromHours(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException itemState, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param newParam, ref object scratch, bool recompute, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            nextState = 438;
        }
        /// <summary>
        /// Gets an enumerator over the component list from a call with a null argument, keeps it in
        /// the ref slot and goes to step 254.
        /// </summary>
        private static void EnableEventgetDefaultAlias(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool flag)
        {
            // List<T>.Enumerator is a struct, so it lives in the ref slot. Advancing a copy would
            // leave the stored one where it was.
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.CreateEphemeralKeyPoprefpopipopr(null).GetEnumerator();
            componentEnumerator = enumerator;
            nextState = 254;
        }
        /// <summary>
        /// Detaches the component from its document: it calls the handler with the document, stops
        /// processes, then passes the document on to RemovedFromDocument.
        /// </summary>
        private static void VTERRORgetfVersioned(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent component, GH_Document document)
        {
            component.getMemberNameAccessDenied(document);
            // Processes stop before RemovedFromDocument runs, so none stay alive once the
            // component leaves the document.
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            exitCode = 0;
        }
        /// <summary>
        /// Ends the JSON settings procedure with exitCode 0.
        /// </summary>
        private static void SmuggledMethodCallMessageCngSignatureID(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref object scratch, ref string path, ref string text, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Ends the runtime-change procedure with exitCode 0.
        /// </summary>
        private static void GetRuntimeFieldHandleFromMetadataTokenLdstr(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref object scratch, ref Guid runtimeGuid, ref string runtimeName, ref bool flag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess state, ref Exception caughtError, ref Exception innerError, ref Exception outerError, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Moves to the next saved file entry: step 30 while entries remain and step 37 once the
        /// list is done.
        /// </summary>
        private static bool IsFixedSizeDisallowBindingRedirects(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref object scratch, ref Guid runtimeGuid, ref string[] lines, ref string text, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref Exception fileError, ref int counter, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] files, ref int pathIndex, ref string filePath, ref string relativePath, ref string fileName, ref string extension, ref string content, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int index = fileIndex + 1;
            fileIndex = index;
            // For example, index 3 of 4 entries gives 1 * -7 + 37 = 30. Index 4 gives 37.
            int target = ((fileIndex < component.getCurrentDirectorygetClsid.Count) ? 1 : 0) * (-7) + 37;
            nextState = target;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Goes to step 291 when the component check returns true and to 292 otherwise.
        /// </summary>
        private static void getReturnTypeCustomAttributesProgIdRedirectionRedirectedGuid(ref int nextState, ref int exitCode, ref int resumeState, 
            ref CodeIDEBaseComponent.SelectStrongName state, ref object scratch, ref string text, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.ArgumentItemNotExistGetStringConstant())
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 291;
            nextState = target;
        }
        /// <summary>
        /// Always returns true with exitCode 0.
        /// </summary>
        private static bool VisibleToAllHostsgetProcessId(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent component)
        {
            bool result = true;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Starts a scan of the script folder. It resolves the script file and folder paths, lists
        /// matching files in the folder and all its subfolders, then goes to step 112 when nothing
        /// matches and 113 otherwise.
        /// </summary>
        private static void StlocSObjectAceFlags(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref string folderPath, ref object scratch, ref string[] files, ref int fileIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] names, ref int nameIndex, ref string filePath, ref string relativePath, ref string fileName, ref string extension, ref string content, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            // Called for its side effects only. The returned path is not kept.
            component.GetScriptFilePath();
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            string path = folderPath;
            // The three-character search pattern is built at run time in scratch, and the same
            // array is turned into the string passed below.
            char[] array = new char[3];
            object obj = array;
            scratch = obj;
            ((char[])scratch)[0] = (char)(149 ^ 191);
            ((char[])scratch)[1] = (char)(236 ^ 194);
            ((char[])scratch)[2] = (char)(70 ^ 108);
            // AllDirectories makes the search recurse, so files in nested folders are returned
            // with full paths. A missing folder makes Directory.GetFiles throw.
            string[] found = Directory.GetFiles(path, new string((char[])obj), SearchOption.AllDirectories);
            files = found;
            int branch;
            if (files.Length == 0)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // Zero files gives 0 + 112 = 112. Any files give 113.
            int target = branch * 1 + 112;
            nextState = target;
        }
        /// <summary>
        /// Tries to draw viewport wires for the script: step 141 when drawing succeeded and 140
        /// when it did not.
        /// </summary>
        private static void ZoneIdentityPermissionOwnClipboard(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent component, IGH_PreviewArgs previewArgs)
        {
            int target = (component.TryDrawScriptViewportWires(previewArgs) ? 1 : 0) * 1 + 140;
            nextState = target;
        }
        /// <summary>
        /// Calls the component method with true and ends with exitCode 0.
        /// </summary>
        private static void LoggingLevelsArgRegSetStrArrNull(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent component)
        {
            component.BindingFlagsIRuntimeEvidenceFactory(true);
            exitCode = 0;
        }
        /// <summary>
        /// Advances the menu action enumerator: step 77 handles the next action and step 79 runs
        /// after the last one.
        /// </summary>
        private static void GetParametersgetAssemblyFlags(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref int counter, ref object scratch, ref string text, ref ToolStripMenuItem menuItem, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode option, ref ToolStripMenuItem subItem, ref List<Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction>.Enumerator actionEnumerator, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction action, ref CodeIDEBaseComponent.NlsVersionInfoExCreateConstructionReturnMessage state, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // MoveNext true gives 1 * -2 + 79 = 77. False gives 79.
            int target = (actionEnumerator.MoveNext() ? 1 : 0) * (-2) + 79;
            nextState = target;
        }
        /// <summary>
        /// Reads the whole file at path into text, then leaves with exitCode 4 and resumeState 182.
        /// The returned value is always default, so the caller takes the content from text.
        /// </summary>
        private static string EnvoyTerminatorSinkCalendarType(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref string path, ref string text, ref Exception readError, ref object scratch, CodeIDEBaseComponent component)
        {
            // File.ReadAllText detects the encoding from a byte order mark and defaults to UTF-8.
            // A missing or locked file throws here.
            string content = File.ReadAllText(path);
            text = content;
            exitCode = 4;
            resumeState = 182;
            string result = default;
            return result;
        }
        /// <summary>
        /// Writes one entry's binary content to its path, then advances the enumerator just as step
        /// 108's check does: 86 for another entry and 108 when done.
        /// </summary>
        private static void LogicalCallContextGetBindOptions(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string placeholder, ref string relativePath, ref string textPath, ref string textContent, ref string binaryPath, CodeIDEBaseComponent component)
        {
            // WriteAllBytes creates the file or overwrites an existing one.
            File.WriteAllBytes(binaryPath, fileInfo.BinaryContent);
            int target = (fileEnumerator.MoveNext() ? 1 : 0) * (-22) + 108;
            nextState = target;
        }
        /// <summary>
        /// Ends the compare procedure with exitCode 0 and returns false.
        /// </summary>
        private static bool InternalParseStateEFUNCFLAGFDEFAULTBIND(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref bool equal, ref string first, ref string second)
        {
            bool result = default;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Runs a component preparation step, then starts a process for the given file name and
        /// arguments and returns it with exitCode 0.
        /// </summary>
        private static Process StartOfTokenSortableDateTimePattern(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent component, string fileName, string arguments)
        {
            // Runs before the process is created.
            component.GetSignerCertificateIsExplicitlyDereferenced();
            Process result = Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.TimeOfDayOperationCanceledException.getCreateAwaitOnCompleted(component, fileName, arguments);
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Creates the target folder of a binary entry, then goes to step 100 when a file is
        /// already at that path and 101 when not.
        /// </summary>
        private static void GetSingleEmitCalli(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string placeholder, ref string relativePath, ref string textPath, ref string textContent, ref string binaryPath, CodeIDEBaseComponent component)
        {
            // CreateDirectory does nothing when the folder exists, so this is safe to repeat for
            // every entry.
            Directory.CreateDirectory(Path.GetDirectoryName(binaryPath));
            int branch;
            if (File.Exists(binaryPath))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 100;
            nextState = target;
        }
        /// <summary>
        /// Writes one text entry after replacing every occurrence of the placeholder with the
        /// component identifier, then goes to step 107.
        /// </summary>
        private static void getAccountDomainSidXmlNsForClrType(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string placeholder, ref string relativePath, ref string textPath, ref string textContent, ref string binaryPath, CodeIDEBaseComponent component)
        {
            // String.Replace swaps every occurrence. An empty placeholder makes it throw, and a
            // null TextContent throws before the call.
            string replaced = fileInfo.TextContent.Replace(placeholder, component.GetComponentIdentifier);
            textContent = replaced;
            // WriteAllText overwrites any existing file at textPath.
            File.WriteAllText(textPath, textContent);
            nextState = 107;
        }
        /// <summary>
        /// Removes one output parameter from the component, then goes to step 438.
        /// </summary>
        private static void BrfalseHandleRef(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException itemState, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param newParam, ref object scratch, bool recompute, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            // The true argument also isolates the parameter, cutting its wire links to other
            // components.
            component.Params.UnregisterOutputParameter(outputParam, true);
            nextState = 438;
        }
        /// <summary>
        /// Expires the current component in the list, then advances: step 264 for the next one and
        /// 267 after the last.
        /// </summary>
        private static void DayNamesAdapter(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            current.ExpireSolution(default);
            // MoveNext true gives 1 * -3 + 267 = 264. False gives 267.
            int target = (componentEnumerator.MoveNext() ? 1 : 0) * (-3) + 267;
            nextState = target;
        }
        /// <summary>
        /// Runs the component preparation step and ends the runtime-change procedure with exitCode
        /// 0.
        /// </summary>
        private static void endActionEnumAssemblies(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent component, Guid runtimeGuid, string runtimeName, bool restoreContent, bool option)
        {
            component.GetSignerCertificateIsExplicitlyDereferenced();
            exitCode = 0;
        }
        /// <summary>
        /// Disposes the saved-file enumerator after the loop and leaves with exitCode 4.
        /// </summary>
        private static void GenericParUnicodeEncoded(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref string folderPath, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref object scratch, ref string placeholder, ref string relativePath, ref string textPath, ref string textContent, ref string binaryPath, CodeIDEBaseComponent component)
        {
            fileEnumerator.Dispose();
            exitCode = 4;
        }
        /// <summary>
        /// Ends the JSON settings procedure with exitCode 0.
        /// </summary>
        private static void CMSSECTIONIDPERMISSIONSETSECTIONUnauthorizedAccessException(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref object scratch, ref string path, ref string text, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Ends the expire-components procedure with exitCode 0.
        /// </summary>
        private static void RuntimeEventInfoTrackResurrection(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Ends the procedure with exitCode 0.
        /// </summary>
        private static void RecordDelayedFixupUseUserOverride(ref int nextState, ref int exitCode, ref int resumeState, 
            ref string first, ref string second, ref string third, CodeIDEBaseComponent component, string text)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Checks whether the script folder exists: step 369 when it does and 371 when it does not.
        /// </summary>
        private static void getRequestedPermissionsByteEqualityComparer(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            int branch;
            if (component.ScriptFolderPathExist())
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // This step uses a multiplier of 2, so an existing folder gives 369 and a missing one
            // gives 0 + ... 1 * 2 + 369 = 371, skipping 370.
            int target = branch * 2 + 369;
            nextState = target;
        }
        /// <summary>
        /// Leaves the file-dialog procedure with exitCode 6 and returns default.
        /// </summary>
        private static string TryOffsetWriteData(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref OpenFileDialog dialog, ref string selectedPath, string title, string filter)
        {
            exitCode = 6;
            string result = default;
            return result;
        }
        /// <summary>
        /// Tests the file index against the file list: step 124 while files remain and 129 when
        /// done.
        /// </summary>
        private static void UnmanagedFindAll(ref int nextState, ref int exitCode, ref int resumeState, ref string[] files, 
            ref int fileIndex, ref string filePath, ref FileInfo fileInfo, ref double size, ref object scratch, CodeIDEBaseComponent component)
        {
            // Index below Length gives 1 * -5 + 129 = 124. Otherwise 129.
            int target = ((fileIndex < files.Length) ? 1 : 0) * (-5) + 129;
            nextState = target;
        }
        /// <summary>
        /// Calls one component method and ends with exitCode 0.
        /// </summary>
        private static void AreTextualDefinitionsEqualgetIsHomogenous(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent component, Guid runtimeGuid, string runtimeName, bool restoreContent, bool option)
        {
            component.PhonegetKeyAvailable();
            exitCode = 0;
        }
        /// <summary>
        /// Gets a fresh enumerator over the component list from a call with a null argument and
        /// goes to step 263.
        /// </summary>
        private static void SingleArrayTypeInfoAdjustDefault(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            List<CodeIDEBaseComponent>.Enumerator enumerator = component.CreateEphemeralKeyPoprefpopipopr(null).GetEnumerator();
            componentEnumerator = enumerator;
            nextState = 263;
        }
        /// <summary>
        /// Goes to step 260 when flag is true and 261 when it is false.
        /// </summary>
        private static void EastAsianLunisolarCalendarsetAsDecimal(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool flag)
        {
            int branch;
            if (flag)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 260;
            nextState = target;
        }
        /// <summary>
        /// Goes to step 409 when no compiled script is stored and 410 when one is.
        /// </summary>
        private static void UseDigitPrefixInTokensIsProperty(ref int nextState, ref int exitCode, ref int resumeState, 
            ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode option, ref object scratch, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.DebugActivityIddwReserved == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int target = branch * 1 + 409;
            nextState = target;
        }
        /// <summary>
        /// Tests whether both arguments are the same instance: step 474 when they are and 472 when
        /// not.
        /// </summary>
        private static bool AvailableFreeSpaceActivityFilter(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent first, CodeIDEBaseComponent second)
        {
            // The object casts force a reference comparison, ignoring any overloaded equality. The
            // same instance gives 1 * 2 + 472 = 474.
            int target = (((object)first == (object)second) ? 1 : 0) * 2 + 472;
            nextState = target;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Advances the item enumerator: step 424 handles the next item and 431 runs after the
        /// last.
        /// </summary>
        private static void KeyContainerPermissionAccessEntryEnumeratorCreateSubKey(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException itemState, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param newParam, ref object scratch, bool recompute, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            // MoveNext true gives 1 * -7 + 431 = 424. False gives 431.
            int target = (itemEnumerator.MoveNext() ? 1 : 0) * (-7) + 431;
            nextState = target;
        }
        /// <summary>
        /// Disposes the component enumerator and leaves with exitCode 5.
        /// </summary>
        private static void GetDirectoriesPOLICYCREATESECRET(ref int nextState, ref int exitCode, ref int resumeState, 
            Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
        {
            componentEnumerator.Dispose();
            exitCode = 5;
        }
        /// <summary>
        /// Ends with exitCode 0 and returns false.
        /// </summary>
        private static bool DefineParameterMemberTypes(ref int nextState, ref int exitCode, ref int resumeState)
        {
            bool result = default;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Loads the saved entry at fileIndex, then goes to step 32 for binary entries and 31 for
        /// text entries.
        /// </summary>
        private static bool JapaneseEraTokenArgumentOutOfRangeCount(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref object scratch, ref Guid runtimeGuid, ref string[] lines, ref string text, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref Exception fileError, ref int counter, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] files, ref int pathIndex, ref string filePath, ref string relativePath, ref string fileName, ref string extension, ref string content, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // The index must be below the list count, which the step that increments fileIndex
            // checks first. Otherwise the indexer throws.
            CodeIDEBaseComponent.FileContentInfo fileContentInfo = component.getCurrentDirectorygetClsid[fileIndex];
            fileInfo = fileContentInfo;
            // The result is discarded. The call only throws when the file name holds invalid path
            // characters.
            Path.GetExtension(fileInfo.FileName);
            // IsBinary true gives 1 + 31 = 32. False gives 31.
            int target = (component.getCurrentDirectorygetClsid[fileIndex].IsBinary ? 1 : 0) * 1 + 31;
            nextState = target;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Moves on to step 213 and returns false.
        /// </summary>
        private static bool FullTrustZoneInternetGetNativeVariantForObject(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref bool equal, ref string first, ref string second)
        {
            nextState = 213;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Stores the text in the component field and returns true with exitCode 0.
        /// </summary>
        private static bool getRootURI(ref int nextState, ref int exitCode, ref int resumeState, 
            ref string text, CodeIDEBaseComponent component)
        {
            component.IDynamicPropertyC = text;
            bool result = true;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Expires the component's own solution with true, so it recomputes, and ends with exitCode
        /// 0.
        /// </summary>
        private static void BeginEndAwaitableAdapterGetNextChar(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Passing true also asks the document to start a new solution at once.
            component.ExpireSolution(true);
            exitCode = 0;
        }
        /// <summary>
        /// Returns a lazy sequence built with initial state -2 and linked to this component. No
        /// work happens until the caller enumerates it.
        /// </summary>
        private static IEnumerable<string> GREGORIANXLITENGLISHIsThreadPoolThread(ref int nextState, ref int exitCode, ref int resumeState, 
            CodeIDEBaseComponent component)
        {
            CodeIDEBaseComponent.getChannelUrisModifyAccessRule sequence = new CodeIDEBaseComponent.getChannelUrisModifyAccessRule(-2);
            sequence.getEnvoyInfoResourceManagerManifestResourceAccessDenied = component;
            exitCode = 0;
            return sequence;
        }
        /// <summary>
        /// Moves to the next file path, then goes to step 39 while paths remain and 47 once all are
        /// done.
        /// </summary>
        private static bool IsNameBinaryCrossAppDomainMap(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref object scratch, ref Guid runtimeGuid, ref string[] lines, ref string text, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref Exception fileError, ref int counter, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] files, ref int pathIndex, ref string filePath, ref string relativePath, ref string fileName, ref string extension, ref string content, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // For example, pathIndex 4 with 5 files goes to 5, and 5 < 5 is false, so the target
            // is 47.
            int index = pathIndex + 1;
            pathIndex = index;
            int target = ((pathIndex < files.Length) ? 1 : 0) * (-8) + 47;
            nextState = target;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Leaves the expire-components procedure with exitCode 5 and resumeState 269.
        /// </summary>
        private static void WindowsImpersonationContextGetDaysInMonth(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            exitCode = 5;
            resumeState = 269;
        }
        /// <summary>
        /// Disposes the item enumerator once the loop ends and leaves with exitCode 4.
        /// </summary>
        private static void GetGuidArrayMuiResourceTypeIdIntIntegerIdsSize(ref int nextState, ref int exitCode, ref int resumeState, Exception error, 
            ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException itemState, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param outputParam, ref IGH_Param newParam, ref object scratch, bool recompute, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
        {
            itemEnumerator.Dispose();
            exitCode = 4;
        }
    }
}

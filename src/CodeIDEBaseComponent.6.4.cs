/*
 * Static step helpers for a Grasshopper script component. They cover script files and their
 * folder, matching output parameters to definitions, walking components in a document, bounding
 * boxes, the file watcher, serialization and menu building. Every helper receives the caller's
 * `state`, `exitCode` and `resumeState` by reference, so a caller can drive a routine by calling
 * the helper that matches the current `state`. Most helpers do one piece of work and then write
 * the next `state`. Where a step branches, the choice is encoded arithmetically as `(condition ? 1
 * : 0) * step + base`, so the same condition always maps to the same pair of states. Helpers that
 * finish a routine set `exitCode` (0, 1 or 4 here), and some also store a `resumeState` where the
 * caller picks up again. Any value the routine produces travels either through `ref` locals shared
 * between steps or through the return value of the final step.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;
using System.Diagnostics;
using System.Security.Cryptography;
using Rhino.Geometry;
using System.Runtime.CompilerServices;
using System.Collections.Generic;


namespace GhostWriter
{
    /// <summary>
    /// Base component for Grasshopper IDE implementations with code editing capabilities.
    /// Provides foundational functionality for script-based components including:
    /// - Script file management
    /// - Parameter management and synchronization
    /// - File system monitoring for external script changes
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Branches on `getApplicationTrustManagerCommonTemplates`: true gives 1*1+314 = 315, false
        /// gives 314. The other `ref` arguments are part of the shared step signature and are not
        /// touched here.
        /// </summary>
        private static void HandlerLengthOpenRead(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
        {
            int num = (component.getApplicationTrustManagerCommonTemplates ? 1 : 0) * 1 + 314;
            state = num;
        }
        private static IEnumerable<string> InvokeMethodPermissionToken(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            // Creates the sequence object with -2 passed to its constructor and attaches the
            // component, so enumeration runs against this component. Setting `exitCode` to 0 ends
            // the step and hands the object back as the `IEnumerable<string>` result.
            CodeIDEBaseComponent.CreatePermissionUnsafeValueTypeAttribute result = new CodeIDEBaseComponent.CreatePermissionUnsafeValueTypeAttribute(-2);
            result.LdargaSDomainIsolationByRoamingUser = component;
            exitCode = 0;
            return result;
        }
        private static void getCurrencyGroupSeparatorsetDemanded(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool flag)
        {
            // `componentEnumerator` is a struct enumerator passed by `ref`, so this disposes the
            // caller's own instance rather than a copy. The step then ends with `exitCode` 4,
            // which is distinct from the 0 used by normal completions in this file.
            componentEnumerator.Dispose();
            exitCode = 4;
        }
        private static void GetHashToMatchStrongNameGetBlob(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
        {
            // Unconditional jump to state 309; no data changes in this step.
            state = 309;
        }
        private static bool IsFromThisAppDomaingetEvidenceType(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            int num;
            // Equal `RuntimeGuid` values give 0*1+473 = 473, different ones give 474. The step
            // compares a component with itself this way, for example while skipping the current
            // component during a walk over the document.
            if (component.RuntimeGuid == other.RuntimeGuid)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 473;
            state = num2;
            // The returned `false` is only a placeholder, because the real outcome of the
            // comparison is carried by `state`.
            bool result = default(bool);
            return result;
        }
        private static bool DomainIsolationByRoamingUserBrtrue(ref int state, ref int exitCode, ref int resumeState, ref string text, CodeIDEBaseComponent component)
        {
            // Finishes the routine with a `false` result and `exitCode` 0, without reading `text`
            // or the component.
            bool result = false;
            exitCode = 0;
            return result;
        }
        private static void ChannelUrissetItem(ref int state, ref int exitCode, ref int resumeState, ref BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive closure, ref object lockObject, CodeIDEBaseComponent component)
        {
            int num;
            // A null `setAccessMaskAlways` leads to state 409 and a non-null one leads to 410.
            if (component.setAccessMaskAlways == null)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 409;
            state = num2;
        }
        private static void getDelaySignIsSortable(ref int state, ref int exitCode, ref int resumeState, ref string path, ref bool firstFlag, ref bool secondFlag, ref BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern closure, CodeIDEBaseComponent component)
        {
            // When `EVENTACTIVITYCTRLSETIDFormatterTypeStyle()` returns true the next state is
            // 357, otherwise 356. The call runs on every pass through this step, so any side
            // effect it has repeats each time.
            int num = (component.EVENTACTIVITYCTRLSETIDFormatterTypeStyle() ? 1 : 0) * 1 + 356;
            state = num;
        }
        private static void SetInterfaceConstraintsIncreaseQuota(ref int state, ref int exitCode, ref int resumeState, ref string path, ref bool firstFlag, ref bool secondFlag, ref BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern closure, CodeIDEBaseComponent component)
        {
            // Terminal step: it only reports completion with `exitCode` 0 and leaves the shared
            // path and flag locals as they are.
            exitCode = 0;
        }
        private static void UnobservedTaskExceptionEventArgsGetTotalMemory(ref int state, ref int exitCode, ref int resumeState, ref BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive closure, ref IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource item, ref string text, CodeIDEBaseComponent component)
        {
            // Hands the accumulated `closure` to `OpcodeSetUserEntryPoint` and then completes. The
            // call must come before `exitCode` is set, because the caller stops stepping once
            // `exitCode` is written.
            component.OpcodeSetUserEntryPoint(closure);
            exitCode = 0;
        }
        private static Process creationOptionsForReplicasToValueTuple(ref int state, ref int exitCode, ref int resumeState, ref string path, ref object lockObject, ref string fileName, ref string arguments, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string argument)
        {
            // Completion path that yields no process: it returns null with `exitCode` 0, so a
            // caller must handle a null `Process`.
            exitCode = 0;
            return null;
        }
        private static List<CodeIDEBaseComponent> getCurrencyEnglishNameSetRange(ref int state, ref int exitCode, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            int num;
            // The test is the reverse of the one in `ManualResetEventHResult`: here a non-null
            // document gives 149 and a null one gives 150.
            if (document != null)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 149;
            state = num2;
            // The null list is a placeholder; the list the routine builds is held in the shared
            // `components` local, not in this return value.
            List<CodeIDEBaseComponent> result = default(List<CodeIDEBaseComponent>);
            return result;
        }
        private static BoundingBox TaiwanLunisolarCalendarContractClassAttribute(ref int state, ref int exitCode, ref int resumeState, ref BoundingBox box, ref BoundingBox otherBox, CodeIDEBaseComponent component)
        {
            // A valid `otherBox` leads to 133 and an invalid one to 132, so the routine can treat
            // the second box separately before it combines the two.
            int num = (otherBox.IsValid ? 1 : 0) * 1 + 132;
            state = num;
            BoundingBox result = default(BoundingBox);
            return result;
        }
        private static void GetPropertyEnumerateFileSystemEntries(ref int state, ref int exitCode, ref int resumeState, ref string path, ref BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern closure, CodeIDEBaseComponent component)
        {
            // `AfterSolveInstance` runs before the folder check, so its work happens whether or
            // not the script folder exists.
            component.AfterSolveInstance();
            int num;
            if (component.ScriptFolderPathExist())
                num = 0;
            else
            {
                num = 1;
            }
            // This branch uses a stride of 4 rather than 1: an existing folder gives 0*4+412 = 412
            // and a missing one gives 416.
            int num2 = num * 4 + 412;
            state = num2;
        }
        private static void setBindingRedirectssetAttributes(ref int state, ref int exitCode, ref int resumeState, Exception error, ref int index, ref object lockObject, ref string text, ref ToolStripMenuItem menuItem, ref BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive closure, ref ToolStripMenuItem subItem, ref List<IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource>.Enumerator itemEnumerator, ref IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource item, ref CodeIDEBaseComponent.GetCurrentIndexGetInterfaceMap menuClosure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Entry jump of the menu-building routine to state 78. The menu, enumerators and
            // closures in the signature are filled by later steps.
            state = 78;
        }
        private static void GetActiveObjectRsa(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            int num;
            // A non-null `EventWaitHandleAuditRulePersistKeySet` leads to 281 and a null one to
            // 282.
            if (component.EventWaitHandleAuditRulePersistKeySet != null)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 281;
            state = num2;
        }
        private static string WorkingSetReuseSlot(ref int state, ref int exitCode, ref int resumeState, ref string path, ref object lockObject, CodeIDEBaseComponent component)
        {
            // `Directory.CreateDirectory` also creates any missing parent folders and does nothing
            // if the folder already exists. That makes this step idempotent: calling it twice on
            // "C:\a\b" is the same as calling it once.
            Directory.CreateDirectory(path);
            // Returns the same path the caller passed in, so the caller can chain folder creation
            // and path lookup in one expression.
            string result = path;
            exitCode = 0;
            return result;
        }
        private static void EndInvokeCalledgetConfigurationFile(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // `ExpireSolution(true)` marks the component as expired and asks Grasshopper to
            // recompute, so the new solution sees any script changes made earlier in the routine.
            component.ExpireSolution(true);
            exitCode = 0;
        }
        private static Guid GetTimeSpanArrayDependencyAttribute(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            // Reads `PackForNativeGCLatencyMode` once and returns that value as the routine's
            // result, ending with `exitCode` 0.
            Guid packForNativeGCLatencyMode = component.PackForNativeGCLatencyMode;
            exitCode = 0;
            return packForNativeGCLatencyMode;
        }
        private static void VTSTOREDOBJECTExecuteFile(ref int state, ref int exitCode, ref int resumeState, ref BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive closure, ref object lockObject, CodeIDEBaseComponent component)
        {
            // `Message` is the caption Grasshopper draws under the component on the canvas, so
            // this shows the current script name there.
            component.Message = component.ScriptName;
            exitCode = 0;
        }
        private static void RSASignaturePaddingEntryPointSection(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            // Same test as in `getDelaySignIsSortable`, on different states: true gives 325, false
            // gives 324.
            int num = (component.EVENTACTIVITYCTRLSETIDFormatterTypeStyle() ? 1 : 0) * 1 + 324;
            state = num;
        }
        private static bool DateTimeKindOverflowException(ref int state, ref int exitCode, ref int resumeState, Exception error, ref bool flag, ref string path, ref string text)
        {
            // Completion step that returns `false` whatever the shared `error`, `flag`, `path` and
            // `text` hold.
            bool result = false;
            exitCode = 0;
            return result;
        }
        private static bool lpvarValueRemoveEventHandler(ref int state, ref int exitCode, ref int resumeState, ref BoundingBox box)
        {
            // Resets the shared box to `BoundingBox.Empty` before returning `false`, so a caller
            // that still reads `box` sees an invalid box rather than a stale one.
            box = BoundingBox.Empty;
            bool result = false;
            exitCode = 0;
            return result;
        }
        private static string getDefaultStringNoPrompt(ref int state, ref int exitCode, ref int resumeState, Exception error, ref string path, ref string content, ref Exception caught, ref object lockObject, CodeIDEBaseComponent component)
        {
            int num;
            // An existing file gives 178 and a missing one gives 179, which lets the routine skip
            // reading when there is nothing on disk.
            if (File.Exists(path))
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 178;
            state = num2;
            // The null string is a placeholder; any file text is carried in the shared `content`
            // local.
            string result = default(string);
            return result;
        }
        private static void SecurityManagerPermissionTokenType(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool flag)
        {
            // Ends the component-walk routine with `exitCode` 0 and leaves the enumerator as it
            // is. Compare `getCurrencyGroupSeparatorsetDemanded`, which disposes it and exits with
            // 4.
            exitCode = 0;
        }
        private static void setUnicodeEncodedAcquireReaderLock(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> definitions)
        {
            // `RegisterOutputParam` returns whether the parameter was added. A registered
            // `created` parameter leads to 447 and a rejected one to 446.
            int num = (component.Params.RegisterOutputParam(created) ? 1 : 0) * 1 + 446;
            state = num;
        }
        private static void NamespacesetUri(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            // `NumberBufferToDecimalHashElementDigestValue` runs before the null test, so whatever
            // it does to `CommitUsagePatterns` is already visible to that test.
            component.NumberBufferToDecimalHashElementDigestValue();
            int num;
            // A non-null `CommitUsagePatterns` leads to 285 and a null one to 286.
            if (component.CommitUsagePatterns != null)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 285;
            state = num2;
        }
        private static bool KeysNormalizedgetUtcTicks(ref int state, ref int exitCode, ref int resumeState, Exception error, ref int index, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            // Only watcher files that exist on disk are kept. The `File.Exists` delegate is
            // created on first use and stored in a static field, so later calls reuse it. The
            // filter is lazy: each existence check happens when the enumerator advances, not here.
            IEnumerator<string> enumerator = component.GetScriptWatcherFiles().Where(CodeIDEBaseComponent.MachineAccountXmlNameSpace.MulticastNotSupportedExceptionGetSignatureFromToken ?? (CodeIDEBaseComponent.MachineAccountXmlNameSpace.MulticastNotSupportedExceptionGetSignatureFromToken = new Func<string, bool>(File.Exists))).GetEnumerator();
            fileEnumerator = enumerator;
            // The filtered enumerator is kept in the shared `fileEnumerator` local so that later
            // steps can iterate it and dispose it.
            state = 233;
            bool result = default(bool);
            return result;
        }
        private static void ArgArrayPlusOffTooSmallsetAsUnknown(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> definitions)
        {
            // Disposes the definition enumerator through its `ref` and ends with `exitCode` 1.
            definitionEnumerator.Dispose();
            exitCode = 1;
        }
        private static void ASSEMBLYFLAGSINITIALIZEDIsInputRedirected(ref int state, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref Guid id, ref string text, ref bool flag, ref CodeIDEBaseComponent.getLoadedAssemblyMaxSupportedDateTime closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            // An empty or null `MulticastDelegateSid` gives 158; any other value gives 157.
            int num = (string.IsNullOrEmpty(component.MulticastDelegateSid) ? 1 : 0) * 1 + 157;
            state = num;
        }
        private static Process getDomainIdentityNameInfo(ref int state, ref int exitCode, ref int resumeState, ref string path, ref object lockObject, ref string fileName, ref string arguments, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string argument)
        {
            // `EnsureScriptFiles` runs before the null test, so the script files are prepared
            // whichever branch follows.
            component.EnsureScriptFiles();
            int num;
            // A null `EventWaitHandleAuditRulePersistKeySet` gives 377 and a non-null one gives
            // 378; the null/non-null mapping is the reverse of `GetActiveObjectRsa`.
            if (component.EventWaitHandleAuditRulePersistKeySet == null)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 377;
            state = num2;
            Process result = default(Process);
            return result;
        }
        private static void setLeaseManagerPollTimeIsPrime(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> definitions)
        {
            // Takes a separate list of the current outputs, so adding or removing parameters later
            // does not change this snapshot while it is compared with the definitions.
            List<IGH_Param> list = new List<IGH_Param>(component.Params.Output.ToList());
            existingOutputs = list;
            // Preallocates capacity for one new output per definition; for example, 3 definitions
            // reserve 3 slots. Removed outputs are collected in their own empty list.
            List<IGH_Param> list2 = new List<IGH_Param>(definitions.Count);
            newOutputs = list2;
            List<IGH_Param> list3 = new List<IGH_Param>();
            removedOutputs = list3;
            // The definition enumerator is stored in the shared local so that the matching loop
            // can advance it and a later step can dispose it.
            List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator enumerator = definitions.GetEnumerator();
            definitionEnumerator = enumerator;
            state = 423;
        }
        private static bool WindowsDeviceGroupGregorianCalendarTypes(ref int state, ref int exitCode, ref int resumeState, Exception error, ref string text, ref object lockObject, ref Guid id, ref int major, ref int minor, ref string name, ref string code, ref DateTime timestamp, ref bool flag, ref byte[] data, ref Exception caught, ref string path, ref string content, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // `IsUnknownSurrogateEnvoySinks` runs before the base read, so its effect is already
            // in place when Grasshopper deserializes the component.
            component.IsUnknownSurrogateEnvoySinks();
            // The result of the base `Read` becomes the routine's result, so a failed base read is
            // reported as `false`.
            bool result = component.ReadThroughBase(reader);
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// A static helper cannot use `base.` on another instance, so this instance wrapper exposes
        /// `GH_Component.Read` to the steps.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);
        private static void RevertAllGetStringComparer(ref int state, ref int exitCode, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Ends all processes first and then clears
            // `getApplicationTrustManagerCommonTemplates`, so `HandlerLengthOpenRead` takes its
            // false branch afterwards.
            component.EndAllProcess();
            component.getApplicationTrustManagerCommonTemplates = false;
            state = 368;
        }
        private static void GacInstalledSignal(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            // If `TryDrawScriptViewportMeshes` reports it drew something the next state is 138,
            // otherwise 137.
            int num = (component.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 137;
            state = num;
        }
        private static void getHandlerLengthGetSerializationInfo(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
        {
            // Loop step with a negative stride: when `MoveNext` succeeds the next state is
            // 1*-2+303 = 301 (process the next component); at the end of the list it is 303.
            int num = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 303;
            state = num;
        }
        private static void getGlobalAssemblyCachegetCurrentThread(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // Loop step over components: when another component is available the next state is
            // 1*-3+267 = 264; when the list is exhausted it is 267.
            int num = (componentEnumerator.MoveNext() ? 1 : 0) * -3 + 267;
            state = num;
        }
        private static bool TaskgetSchedulerPair(ref int state, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref Guid id, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref Exception caught, ref int count, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] entries, ref int entryIndex, ref string entry, ref string name, ref string path, ref string content, ref string hash, ref byte[] data, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Bound check for the entry loop: while `entryIndex < entries.Length` the next state
            // is 1*-8+47 = 39; otherwise it is 47. An empty array goes straight to 47.
            int num = (entryIndex < entries.Length ? 1 : 0) * -8 + 47;
            state = num;
            // The `false` is a placeholder, because the branch outcome is carried by `state`.
            bool result = default(bool);
            return result;
        }
        private static void GetLogicalDrivesSynchronizationContextTaskScheduler(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> definitions)
        {
            // A set `flag` gives 422 and a clear one gives 421.
            int num = (flag ? 1 : 0) * 1 + 421;
            state = num;
        }
        private static void RangesetApplicationName(ref int state, ref int exitCode, ref int resumeState, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> inputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> outputs, CodeIDEBaseComponent component)
        {
            // Splits the definitions into two lists, each built with `ToList` against its own
            // predicate. Each predicate delegate is created on first use and then reused from a
            // static field.
            List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> list = component.CopyToAsyncInternaldTypeLibTypeAttribute.Where(CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.CalendarHijrigetFeedbackSize ?? (CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.CalendarHijrigetFeedbackSize = new Func<IsInterfacegetUtcDateTime.setCurrencySymbolStloc, bool>(CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.ThaiBuddhistEraSetRange.addEventCommandExecutedgetHandle))).ToList();
            inputs = list;
            List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> list2 = component.CopyToAsyncInternaldTypeLibTypeAttribute.Where(CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.FirstChanceExceptionEventArgsAreAccessRulesProtected ?? (CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.FirstChanceExceptionEventArgsAreAccessRulesProtected = new Func<IsInterfacegetUtcDateTime.setCurrencySymbolStloc, bool>(CodeIDEBaseComponent.CMSASSEMBLYREFERENCEFLAGCULTUREWILDCARDEDgetOwner.ThaiBuddhistEraSetRange.NullTextWriterWaitingForChildrenToComplete))).ToList();
            outputs = list2;
            // Inputs are applied before outputs, with `false` for inputs and `true` for outputs. A
            // definition that matched both predicates would be passed in both calls.
            component.PermissionSetTripleInvariant(inputs, false);
            component.PermissionSetTripleInvariant(outputs, true);
            exitCode = 0;
        }
        private static void ValueTupleDenyOnlyPrimaryGroupSid(ref int state, ref int exitCode, ref int resumeState, Exception error, ref int index, ref object lockObject, ref string text, ref ToolStripMenuItem menuItem, ref BaseOctetApplicationIsolationByUser.AddAccessRulegetIsPrimitive closure, ref ToolStripMenuItem subItem, ref List<IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource>.Enumerator itemEnumerator, ref IsInterfacegetUtcDateTime.LIBFLAGFCONTROLThrowExceptionIfDisposedCancellationTokenSource item, ref CodeIDEBaseComponent.GetCurrentIndexGetInterfaceMap menuClosure, ref bool flag, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Leaves the menu routine with `exitCode` 4 and records state 81 in `resumeState` as
            // the point to continue from.
            exitCode = 4;
            resumeState = 81;
        }
        private static string GenericEqualityComparerATTPresence(ref int state, ref int exitCode, ref int resumeState, Exception error, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
        {
            // Only the dialog is created here; `title` and `filter` are not applied in this step,
            // and the dialog is kept in the shared `dialog` local for the next state, 390.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            dialog = openFileDialog;
            state = 390;
            string result = default(string);
            return result;
        }
        private static void XsdTypeStackBuilderSink(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey closure, ref List<IGH_Param> inputs, ref bool sameCount, ref int index, ref int[] order, ref object lockObject, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent component)
        {
            List<IGH_Param> input = component.Params.Input;
            inputs = input;
            // Checks whether the component has as many inputs as the closure's list holds.
            // Matching counts allow the later steps to compare positions one by one.
            bool flag2 = inputs.Count == closure.DelaySigngetIsPointer.Count;
            sameCount = flag2;
            // The index starts at 0 for the walk over the inputs that begins at state 455.
            int num = 0;
            index = num;
            state = 455;
        }
        private static void bodyWithStategetIsLcid(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEBaseComponent.IApplicationContextgetSpecialKey closure, ref List<IGH_Param> inputs, ref bool sameCount, ref int index, ref int[] order, ref object lockObject, List<IGH_Param> parameters, bool flag, CodeIDEBaseComponent component)
        {
            int num;
            // Equal counts lead to 456 and different counts lead to 457.
            if (sameCount)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 456;
            state = num2;
        }
        private static void TypeDefGetEndComSlot(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEBaseComponent.getSchemeGetGetMethod closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // Creates a fresh closure object on each watcher event and stores the component on it,
            // so later steps can reach the component through the closure.
            CodeIDEBaseComponent.getSchemeGetGetMethod getSchemeGetGetMethod = new CodeIDEBaseComponent.getSchemeGetGetMethod();
            closure = getSchemeGetGetMethod;
            closure.GetGetMethodAttributes = component;
            // A path that belongs to the script watcher gives 483; any other path gives 482, which
            // lets events for unrelated files be ignored.
            int num = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1 + 482;
            state = num;
        }
        private static void TotalFreeSpacegetItems(ref int state, ref int exitCode, ref int resumeState, ref string path, ref bool firstFlag, ref bool secondFlag, ref BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern closure, CodeIDEBaseComponent component)
        {
            // Clears the shared closure before branching, so a closure from an earlier pass is not
            // carried into later steps.
            BaseOctetApplicationIsolationByUser.SByteTypeInfogetFullDateTimePattern cleared = null;
            closure = cleared;
            int num;
            // A set `secondFlag` gives 361 and a clear one gives 362.
            if (secondFlag)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 361;
            state = num2;
        }
        private static BoundingBox TypeLibImportClassAttributePurgeAuditRules(ref int state, ref int exitCode, ref int resumeState, ref BoundingBox box, ref BoundingBox otherBox, CodeIDEBaseComponent component)
        {
            // A valid `box` leads to 135 and an invalid one to 134. Paired with the `otherBox`
            // test, this lets the routine handle each combination of valid and invalid boxes.
            int num = (box.IsValid ? 1 : 0) * 1 + 134;
            state = num;
            BoundingBox result = default(BoundingBox);
            return result;
        }
        private static bool pAttributeVPattern(ref int state, ref int exitCode, ref int resumeState, Exception error, ref int index, ref IEnumerator<string> fileEnumerator, ref FileStream stream, ref bool flag, CodeIDEBaseComponent component)
        {
            // Unconditional jump to state 239 in the file-walk routine.
            state = 239;
            bool result = default(bool);
            return result;
        }
        private static bool UIntGetUnmanagedType(ref int state, ref int exitCode, ref int resumeState, Exception error, ref object lockObject, ref Guid id, ref string[] lines, ref string text, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref Exception caught, ref int count, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref string[] entries, ref int entryIndex, ref string entry, ref string name, ref string path, ref string content, ref string hash, ref byte[] data, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Resets the counter and builds a parser from `text` before the entry loop starts.
            int num = 0;
            count = num;
            GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser setUIStringParser = GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser.ObfuscationAttributeTryGetSwitchOverride(text);
            parser = setUIStringParser;
            // `entries` refers to the same array as `lines`, so the loop reads the lines without
            // copying them. `entryIndex` 0 starts the walk that `TaskgetSchedulerPair` bounds by
            // `entries.Length`.
            string[] array = lines;
            entries = array;
            int num2 = 0;
            entryIndex = num2;
            state = 46;
            bool result = default(bool);
            return result;
        }
        private static void HashReferencegetHostDll(ref int state, ref int exitCode, ref int resumeState, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Leaves the document-context routine with `exitCode` 1 and saves 373 in `resumeState`
            // for the caller to continue from.
            exitCode = 1;
            resumeState = 373;
        }
        private static bool EventFieldFormatAssemblyRef(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            // Reports `true` when the two components hold different `ScriptCode` values. Two
            // components with the same code report `false`.
            bool result = component.ScriptCode != other.ScriptCode;
            exitCode = 0;
            return result;
        }
        private static void GetSurrogateNode(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
        {
            int num;
            // A null `getEnvoyInfoDarkCyan` gives 294 and a non-null one gives 295.
            if (component.getEnvoyInfoDarkCyan == null)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 294;
            state = num2;
        }
        private static List<CodeIDEBaseComponent> ManualResetEventHResult(ref int state, ref int exitCode, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
        {
            int num;
            // The reverse of the test in `getCurrencyEnglishNameSetRange`: a null document gives
            // 147 and a non-null one gives 148.
            if (document == null)
                num = 0;
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 147;
            state = num2;
            // The null list is a placeholder; any collected components are left in the shared
            // `components` local.
            List<CodeIDEBaseComponent> result = default(List<CodeIDEBaseComponent>);
            return result;
        }
        private static void DomainCompressedStackReplaceAll(ref int state, ref int exitCode, ref int resumeState, Exception error, ref List<IGH_Param> existingOutputs, ref List<IGH_Param> newOutputs, ref List<IGH_Param> removedOutputs, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator definitionEnumerator, ref CodeIDEBaseComponent.PoprefpopipopiXdrPrimitive closure, ref IGH_Param match, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool flag, CodeIDEBaseComponent component, List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> definitions)
        {
            // Unconditional jump to state 447, the same state reached when `RegisterOutputParam`
            // accepts a new output.
            state = 447;
        }
    }
}

/*
 * Holds single-step routines for a state machine in a Grasshopper script component. Each static
 * method receives the shared `state`, `flow` and `target` integers by reference, along with the
 * running routine's locals as ref parameters. It does one small action and then either writes the
 * next state number or sets `flow`, sometimes with a `target` state. A branch is usually written
 * as `(condition ? 1 : 0) * k + base`, so the false case lands on `base` and the true case on
 * `base + k`. The steps cover several jobs: writing and collecting script files as
 * `FileContentInfo` records, rebuilding parameters from descriptors, building the context menu,
 * reading JSON, picking a file and merging bounding boxes. Because locals travel by ref, the
 * caller must pass the same variables to every step of one run.
 */
#pragma warning disable ETO001
#pragma warning disable GH001
#pragma warning disable GH002
#pragma warning disable GH004

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using GH_IO.Serialization;
using Python.Runtime;
using Microsoft.Win32;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {

        /// <summary>
        /// Clears `selectedPath` to null and hands control on with `flow` 5 and `target` 396. The
        /// string returned here is always null, so the chosen path reaches later steps only through
        /// the `selectedPath` ref.
        /// </summary>
        private static System.String MemoryStreamStrongNameFreeBuffer(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref System.String selectedPath, System.String filter, System.String title)
        {
            System.String emptyPath = null;
            selectedPath = emptyPath;
            flow = 5;
            target = 396;
            System.String result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the component's
        /// `FindEnumerableElementTypeHashElementTransformMetadata` path is set. A null or empty
        /// path gives 1 * 1 + 8 = state 9; any other value gives state 8.
        /// </summary>
        private static void CMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONSGetTokenFor(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document)
        {
            System.Int32 next = ((System.String.IsNullOrEmpty(component.FindEnumerableElementTypeHashElementTransformMetadata)) ? 1 : 0) * 1 + 8;
            state = next;
        }

        /// <summary>
        /// Only sets `flow` to 0 and leaves `state` and `target` untouched.
        /// </summary>
        private static void FreeBSTRsetAsInt(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Copies the descriptor held in `binding` onto `param`. Name and NickName both receive the
        /// descriptor's Name. A null Description becomes an empty string, so the parameter never
        /// carries null text.
        /// </summary>
        private static void BrSLoadWithPartialName(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> existingParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> otherParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> newParams, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptorEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException binding, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param matchedParam, ref System.Object boxed, System.Boolean isInput, CodeIDEBaseComponent component, System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> descriptors)
        {
            param.Name = binding.LCIDConversionAttributeCMSSECTIONID.Name;
            param.NickName = binding.LCIDConversionAttributeCMSSECTIONID.Name;
            param.Description = binding.LCIDConversionAttributeCMSSECTIONID.Description ?? string.Empty;
            param.Access = binding.LCIDConversionAttributeCMSSECTIONID.Access;
            // Input parameters go to state 429 and output parameters to state 428, so the two
            // sides continue along separate paths.
            System.Int32 next = ((isInput) ? 1 : 0) * 1 + 428;
            state = next;
        }

        /// <summary>
        /// Reads the component's current version string and stores it for later steps.
        /// </summary>
        private static void MaximumAllowedVARFLAGFNONBROWSABLE(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String currentVersion, ref System.String defaultInstructions, ref System.String encodedText, CodeIDEBaseComponent component, System.String instructions)
        {
            System.String version = component.XmlNamespaceEncoderBuildNumber();
            currentVersion = version;
            // Both strings pass through the same `setSiteASSEMBLYFLAGSSAFEREFLECTION` transform
            // before comparison, so the check sees transformed forms. Null instructions are
            // treated as empty first.
            System.String encodedInstructions = setSiteASSEMBLYFLAGSSAFEREFLECTION(instructions ?? string.Empty);
            System.String encodedDefault = setSiteASSEMBLYFLAGSSAFEREFLECTION(component.DefaultAgentInstructions);
            defaultInstructions = encodedDefault;
            System.Int32 differs;
            // The comparison is ordinal, so case or culture differences count as a difference.
            if (System.String.Equals(encodedInstructions, defaultInstructions, System.StringComparison.Ordinal)) differs = 0; else
            {
                differs = 1;
            }
            // Equal text gives 0 * 3 + 184 = state 184; differing text gives 187.
            System.Int32 next = differs * 3 + 184;
            state = next;
        }

        /// <summary>
        /// Checks whether `MaxStackSizeSoapParameterAttribute` holds a value. The descriptor refs
        /// are passed through unchanged in this step.
        /// </summary>
        private static void ValuesAndNamesGetBindOptions(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> descriptors, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> previousDescriptors, CodeIDEBaseComponent component)
        {
            System.Int32 hasValue;
            if (component.MaxStackSizeSoapParameterAttribute is null) hasValue = 0; else {
                hasValue = 1;
            }
            // A null property leads to state 418 and a set one to state 419.
            System.Int32 next = hasValue * 1 + 418;
            state = next;
        }

        private static void ArgumentInvalidArrayTypeToByte(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> existingParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> otherParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> newParams, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptorEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException binding, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param matchedParam, ref System.Object boxed, System.Boolean isInput, CodeIDEBaseComponent component, System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> descriptors)
        {
            // Advances the parameter enumerator. Another element gives 1 * -5 + 448 = state 443;
            // an exhausted enumerator gives 448, which leaves the loop.
            System.Int32 next = ((paramEnumerator.MoveNext()) ? 1 : 0) * -5 + 428 + 20;
            state = next;
        }

        private static void TaskSchedulerAwaitTaskContinuationSysUInt(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Int32 itemCount, ref System.Object sender, ref System.String text, ref System.Windows.Forms.ToolStripMenuItem menuItem, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode option, ref System.Windows.Forms.ToolStripMenuItem subItem, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction>.Enumerator actionEnumerator, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction action, ref CodeIDEBaseComponent.NlsVersionInfoExCreateConstructionReturnMessage menuState, ref System.Boolean flag, CodeIDEBaseComponent component, System.Windows.Forms.ToolStripDropDown menu)
        {
            // Moves unconditionally to state 78, with no side effects.
            state = 78;
        }

        /// <summary>
        /// Collects every `CodeIDEBaseComponent` in the document's objects that passes the
        /// component's `GetIndexedPropertyDriveType` predicate. The list is materialised at once,
        /// so later changes to the document do not alter it.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEBaseComponent> TaskCanceledExceptionHashDefinition(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, ref Grasshopper.Kernel.GH_Document document, CodeIDEBaseComponent component)
        {
            System.Collections.Generic.List<CodeIDEBaseComponent> matching = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.OfType<CodeIDEBaseComponent>(document.Objects), component.GetIndexedPropertyDriveType));
            components = matching;
            // If the component itself is in the filtered list, the next state is 153; otherwise it
            // is 152.
            System.Int32 next = ((components.Contains(component)) ? 1 : 0) * 1 + 152;
            state = next;
            // The method always returns null; the list reaches later steps only through the
            // `components` ref.
            System.Collections.Generic.List<CodeIDEBaseComponent> result = default;
            return result;
        }

        /// <summary>
        /// Always yields false and sets `flow` to 0, without looking at either component.
        /// </summary>
        private static System.Boolean setTaskParallel(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, CodeIDEBaseComponent self, CodeIDEBaseComponent other)
        {
            System.Boolean result = false;
            flow = 0;
            return result;
        }

        private static System.Boolean KeyEventRecordsetIsBackground(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Boolean handled, ref System.String text, ref System.String value)
        {
            // Text that is null, empty or only whitespace leads to state 211; anything else leads
            // to state 210. The returned value is always false.
            System.Int32 next = ((System.String.IsNullOrWhiteSpace(text)) ? 1 : 0) * 1 + 210;
            state = next;
            System.Boolean result = default;
            return result;
        }

        /// <summary>
        /// Branches on the result of `ArgumentItemNotExistGetStringConstant`. True gives 0 * 1 +
        /// 274 = state 274; false gives 275. The folder and event-handler refs are carried along
        /// untouched.
        /// </summary>
        private static void IChannelReceiverCompany(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String folderPath, ref System.Object boxed, ref System.IO.FileSystemEventHandler changedHandler, ref System.IO.RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            System.Int32 check;
            if (component.ArgumentItemNotExistGetStringConstant()) check = 0; else
            {
                check = 1;
            }
            System.Int32 next = check * 1 + 274;
            state = next;
        }

        private static void EventInfogetSystemDirectory(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String folderPath, ref System.Boolean exists, ref System.Boolean isValid, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
        {
            // A true result from `getLocalSignatureMetadataTokenGetDigitValue` moves to state 357;
            // false moves to 356.
            System.Int32 next = ((component.getLocalSignatureMetadataTokenGetDigitValue()) ? 1 : 0) * 1 + 356;
            state = next;
        }

        private static void TNtICategoryMembershipDataEntry(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref CodeIDEBaseComponent.PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired entry, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> parameters, ref System.Boolean changed, ref System.Int32 index, ref System.Int32[] indices, ref System.Object boxed, System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> paramList, System.Boolean isInput, CodeIDEBaseComponent component)
        {
            // The continue condition `index < parameters.Count` maps to 1 * -3 + 457 = state 454.
            // Once the index reaches the count, the loop exits to state 457.
            System.Int32 next = ((index < parameters.Count) ? 1 : 0) * -3 + 457;
            state = next;
        }

        private static void GetResourceSetgetPositiveInfinitySymbol(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Object boxed, ref System.String filePath, ref System.String folderPath, ref System.String json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref System.Exception caught, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // Checks the type of the JSON property just read. Any value kind other than a JSON
            // string (number, object, null, and so on) goes to state 334. Only string values reach
            // state 333.
            System.Int32 next = ((property.ValueKind != System.Text.Json.JsonValueKind.String) ? 1 : 0) * 1 + 333;
            state = next;
        }

        private static void StsfldIDRole(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.String folderPath, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref System.Object boxed, ref System.String name, ref System.String directory, ref System.String relativeName, ref System.String subPath, ref System.String filePath, CodeIDEBaseComponent component)
        {
            // `File.WriteAllText` creates the file or replaces its whole contents with the entry's
            // text, then control moves to state 107.
            System.IO.File.WriteAllText(filePath, fileInfo.TextContent);
            state = 107;
        }

        private static Rhino.Geometry.BoundingBox IsLowSurrogateLifetimeServices(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref Rhino.Geometry.BoundingBox first, ref Rhino.Geometry.BoundingBox second, CodeIDEBaseComponent component)
        {
            System.Int32 next = ((first.IsValid) ? 1 : 0) * 1 + 134;
            state = next;
            Rhino.Geometry.BoundingBox result = default;
            return result;
        }

        private static void DoNotVerifyCSlocals(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String filePath, ref System.String name, ref System.String source, CodeIDEBaseComponent component, System.String content)
        {
            // Null content is written as an empty file rather than failing. Any existing file at
            // `filePath` is overwritten.
            System.IO.File.WriteAllText(filePath, content ?? string.Empty);
            flow = 0;
        }

        private static void oInstIdOps(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref System.String text, CodeIDEBaseComponent self)
        {
            // Stores the enumerator's current component so the following steps can inspect it.
            CodeIDEBaseComponent item = componentEnumerator.Current;
            current = item;
            // Comparison is by reference, not by value. Only the very instance passed as `self`
            // goes to state 309; every other component goes to state 308.
            System.Int32 next = ((System.Object.ReferenceEquals(current, self)) ? 1 : 0) * 1 + 308;
            state = next;
        }

        private static Rhino.Geometry.BoundingBox TypeForwardedFromAttributeSetImplementationFlags(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref Rhino.Geometry.BoundingBox first, ref Rhino.Geometry.BoundingBox second, CodeIDEBaseComponent component)
        {
            // Same pattern for the second box: valid gives state 133, invalid gives 132. The
            // returned box is again a default value.
            System.Int32 next = ((second.IsValid) ? 1 : 0) * 1 + 132;
            state = next;
            Rhino.Geometry.BoundingBox result = default;
            return result;
        }

        private static void NativeObjectSecurityRSACryptoServiceProvider(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String folderPath, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
        {
            // Passes the folder path to a static helper and then sets `flow` to 0. The `language`
            // ref is not used in this step.
            Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.SetCanceledgetOpaqueLength.CommonObjectSecuritygetIgnorePortablePDBsInStackTraces(folderPath);
            flow = 0;
        }

        /// <summary>
        /// Returns the text unchanged and sets `flow` to 0.
        /// </summary>
        private static System.String DTDAttributeReleaseMutex(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String text, ref System.Object boxed, CodeIDEBaseComponent component)
        {
            System.String result = text;
            flow = 0;
            return result;
        }

        private static System.String getApplicationManifestBytesgetMonitoringTotalAllocatedMemorySize(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Windows.Forms.OpenFileDialog dialog, ref System.String selectedPath, System.String filter, System.String title)
        {
            // The dialog is configured before it is shown. `RestoreDirectory` makes WinForms put
            // the process's current directory back after the dialog closes, so browsing does not
            // shift relative paths used elsewhere.
            dialog.Filter = filter;
            dialog.Title = title;
            dialog.RestoreDirectory = true;
            // `ShowDialog` blocks until the user closes the dialog. OK maps to 0 * 1 + 391 = state
            // 391; Cancel or any other result maps to 392. The returned string is always null.
            System.Int32 next = ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) ? 0 : 1) * 1 + 391;
            state = next;
            System.String result = default;
            return result;
        }

        private static void ResolveNamespaceAccessAllowedObject(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode option, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction action, ref System.String text, CodeIDEBaseComponent component)
        {
            // Forwards the chosen menu option to the component's
            // `SecurityContextRunDataSubKeyCount`, then sets `flow` to 0.
            component.SecurityContextRunDataSubKeyCount(option);
            flow = 0;
        }

        private static void getNamedPermissionSetsIsWellKnown(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String folderPath, ref System.Boolean exists, ref System.Boolean isValid, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
        {
            // Resolves the script folder and records two separate checks on it: whether it exists
            // and whether the second helper accepts it.
            System.String scriptFolder = component.GetScriptFolderPath();
            folderPath = scriptFolder;
            System.Boolean folderExists = Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.SetCanceledgetOpaqueLength.DispatchWrapperTypeflushEncoder(folderPath);
            exists = folderExists;
            System.Boolean folderValid = Microsoft.CodeAnalysis.NInameInsert.setDynamicBaseCallingConvention.LUIDRemoveAccessSpecific(folderPath);
            isValid = folderValid;
            System.Int32 next = ((folderExists) ? 1 : 0) * 2 + 358;
            state = next;
        }

        private static System.Diagnostics.Process FILETIMENumber(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String filePath, ref System.Object boxed, ref System.String editorPath, ref System.String arguments, ref System.Diagnostics.ProcessStartInfo startInfo, CodeIDEBaseComponent component, System.String editor)
        {
            // `EnsureScriptFiles` runs before the `LdlocaIntArray` check, so the script files are
            // prepared before anything is opened.
            component.EnsureScriptFiles();
            System.Int32 hasWatcher;
            if (component.LdlocaIntArray is null) hasWatcher = 0; else {
                hasWatcher = 1;
            }
            // A null `LdlocaIntArray` leads to state 377 and a set one to 378. The returned
            // process is always null; the process details travel through the ref locals.
            System.Int32 next = hasWatcher * 1 + 377;
            state = next;
            System.Diagnostics.Process result = default;
            return result;
        }

        private static System.Boolean CreateProxyGetDeploymentComponentManifest(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Int32 index, ref System.Collections.Generic.IEnumerator<System.String> pathEnumerator, ref System.IO.FileStream stream, ref System.Boolean found, CodeIDEBaseComponent component)
        {
            // Returns the `found` flag as it stands and sets `flow` to 0.
            System.Boolean result = found;
            flow = 0;
            return result;
        }

        private static void getDaylightTransitionEndStsfld(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String folderPath, ref System.Boolean exists, ref System.Boolean isValid, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
        {
            System.Int32 next = ((isValid) ? 1 : 0) * 1 + 359;
            state = next;
        }

        private static void CMSSECTIONIDCATEGORYINSTANCESECTIONOpenStandardInput(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> existingParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> otherParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> newParams, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptorEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException binding, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param matchedParam, ref System.Object boxed, System.Boolean isInput, CodeIDEBaseComponent component, System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> descriptors)
        {
            // Hands control on with `flow` 5 and `target` 441 without touching any parameter data.
            flow = 5;
            target = 441;
        }

        private static void CaseInsensitiveHashCodeProvidersetShortDatePattern(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref System.String text, CodeIDEBaseComponent self)
        {
            // Sets `flow` to 4 with `target` 305 and leaves the component list untouched.
            flow = 4;
            target = 305;
        }

        private static void getSignatureGetCustData(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.String folderPath, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref System.Object boxed, ref System.String name, ref System.String directory, ref System.String relativeName, ref System.String subPath, ref System.String filePath, CodeIDEBaseComponent component)
        {
            // Binary entries go to 1 * 2 + 102 = state 104; text entries go to state 102.
            System.Int32 next = ((fileInfo.IsBinary) ? 1 : 0) * 2 + 102;
            state = next;
        }

        private static void RamSMC(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Int32 itemCount, ref System.Object sender, ref System.String text, ref System.Windows.Forms.ToolStripMenuItem menuItem, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode option, ref System.Windows.Forms.ToolStripMenuItem subItem, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction>.Enumerator actionEnumerator, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction action, ref CodeIDEBaseComponent.NlsVersionInfoExCreateConstructionReturnMessage menuState, ref System.Boolean flag, CodeIDEBaseComponent component, System.Windows.Forms.ToolStripDropDown menu)
        {
            // Appends the component's additional items and then a separator. The items counted on
            // the next line therefore appear after this divider.
            component.AppendAdditionalComponentMenuItems(menu);
            Grasshopper.Kernel.GH_DocumentObject.Menu_AppendSeparator(menu);
            System.Int32 count = component.ThreadTransferSendObjHost();
            itemCount = count;
            // A positive count leads to state 70. Zero or a negative count leads to state 69.
            System.Int32 next = ((itemCount > 0) ? 1 : 0) * 1 + 69;
            state = next;
        }

        private static void SynchronizationByteLength(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document)
        {
            // Releases the component enumerator and sets `flow` to 4, ending the loop over
            // components.
            componentEnumerator.Dispose();
            flow = 4;
        }

        private static void getHeaderNameAssemblyRegistrationFlags(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, System.Boolean flag)
        {
            // Calls `getStructuralEqualityComparerGetLastWriteTime(false)` on the current
            // component before advancing. This means the element the enumerator already points at
            // is handled first, so the enumerator must be positioned on an element when this step
            // runs.
            componentEnumerator.Current.getStructuralEqualityComparerGetLastWriteTime(false);
            // Another element gives 1 * -2 + 257 = state 255, which repeats this step; an
            // exhausted enumerator gives state 257.
            System.Int32 next = ((componentEnumerator.MoveNext()) ? 1 : 0) * -2 + 255 + 2;
            state = next;
        }

        private static void GetbstrHelpFile(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Object boxed, ref System.String filePath, ref System.String folderPath, ref System.String json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref System.Exception caught, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // `File.Delete` does not throw when the file is already absent, but it does throw if
            // the containing directory is missing. Control then passes with `flow` 4 and `target`
            // 353.
            System.IO.File.Delete(filePath);
            flow = 4;
            target = 353;
        }

        private static System.Boolean EvidenceISCIIEncoder(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.Object boxed, ref Grasshopper.Kernel.GH_Document document, ref System.String name, ref System.String path, CodeIDEBaseComponent component, ref System.String parentFolder)
        {
            // Stores the full path of the folder that contains the component's path in
            // `parentFolder`, then returns true.
            parentFolder = System.IO.Directory.GetParent(component.FindEnumerableElementTypeHashElementTransformMetadata).FullName;
            System.Boolean result = true;
            flow = 0;
            return result;
        }

        private static System.Boolean WindowsBuiltInRolegetIsOptional(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target)
        {
            // Returns false and sets `flow` to 0 without touching any other state.
            System.Boolean result = false;
            flow = 0;
            return result;
        }

        private static void LoadgetCOMRedirectionSection(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Object boxed, ref System.String filePath, ref System.String folderPath, ref System.String json, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement property, ref System.Exception caught, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            System.String text = json;
            // Resetting `options` to default keeps the standard `JsonDocument` rules: comments and
            // trailing commas are rejected and the depth limit is the library default. Input that
            // is not valid JSON makes `Parse` throw.
            options = default;
            System.Text.Json.JsonDocument parsed = System.Text.Json.JsonDocument.Parse(text, options);
            // The parsed `JsonDocument` rents pooled memory, so it should be disposed once the
            // steps that read `root` and `property` are done.
            document = parsed;
            state = 331;
        }

        private static System.Boolean EnumSubcategoriesAlgorithmSubId(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.String key, ref System.Object boxed, ref System.Guid id, ref System.Int32 count, ref System.Int32 index, ref System.String name, ref System.String value, ref System.DateTime timestamp, ref System.Boolean flag, ref System.Byte[] data, ref System.Exception caught, ref System.String path, ref System.String text, GH_IO.Serialization.GH_IReader reader, CodeIDEBaseComponent component)
        {
            System.Int32 isEmpty;
            // An empty GUID goes to state 53 and any other identifier to state 52. The returned
            // value is always false.
            if (id != System.Guid.Empty) isEmpty = 0; else {
                isEmpty = 1;
            }
            System.Int32 next = isEmpty * 1 + 52;
            state = next;
            System.Boolean result = default;
            return result;
        }

        private static void KindTryOffset(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> existingParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> otherParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> newParams, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptorEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException binding, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param matchedParam, ref System.Object boxed, System.Boolean isInput, CodeIDEBaseComponent component, System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> descriptors)
        {
            // A new binding is made for each descriptor, so no state carries over from the
            // previous parameter.
            CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException newBinding = new CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException();
            binding = newBinding;
            binding.LCIDConversionAttributeCMSSECTIONID = descriptorEnumerator.Current;
            binding.GetFileColumnNumberMemberFilter = Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.collectionValueFixupEnum.GetStandardSandboxgetNamespace(binding.LCIDConversionAttributeCMSSECTIONID.Type);
            // Searches the existing parameters with the binding's `AliasTS` predicate. If several
            // match, `List.Find` returns the first one.
            Grasshopper.Kernel.IGH_Param found = existingParams.Find(binding.AliasTS);
            param = found;
            System.Int32 exists;
            if (param is null) exists = 0; else {
                exists = 1;
            }
            // A found parameter leads to state 426, where it is reused; a missing one leads to
            // state 425, where it is created.
            System.Int32 next = exists * 1 + 425;
            state = next;
        }

        private static void FUNCDISPATCHgetEvidence(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.String folder, ref System.Object boxed, ref System.String[] files, ref System.Int32 fileCount, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref System.String[] parts, ref System.Int32 index, ref System.String filePath, ref System.String extension, ref System.String fileName, ref System.String relativePath, ref System.String name, ref System.Byte[] bytes, ref System.Exception caught, CodeIDEBaseComponent component)
        {
            // Reads the whole file into memory at once. The bytes are stored with a null
            // `TextContent`, so readers must branch on `IsBinary`.
            System.Byte[] content = System.IO.File.ReadAllBytes(filePath);
            bytes = content;
            // `LastModified` is taken in UTC, so timestamps compare the same way across time
            // zones.
            component.getCurrentDirectorygetClsid.Add(new CodeIDEBaseComponent.FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = System.IO.File.GetLastWriteTimeUtc(filePath)
            });
            // Each added entry raises `fileCount` by one, then control passes with `flow` 4 and
            // `target` 120.
            System.Int32 newCount = fileCount + 1;
            fileCount = newCount;
            flow = 4;
            target = 120;
        }

        private static void IntFUNCPUREVIRTUAL(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, CodeIDEBaseComponent component)
        {
            component.LdlocaIntArray.EnableRaisingEvents = false;
            component.LdlocaIntArray.Dispose();
            component.LdlocaIntArray = null;
            System.Int32 missing;
            if (component.setDynamicBaseFirstChanceExceptionEventArgs is object) missing = 0; else
            {
                missing = 1;
            }
            // A set `setDynamicBaseFirstChanceExceptionEventArgs` leads to state 283; a null one
            // leads to 284.
            System.Int32 next = missing * 1 + 283;
            state = next;
        }

        private static System.Boolean setCurrencySymbolNumberStyles(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String value, CodeIDEBaseComponent component)
        {
            // Stores the value on the component's `IDynamicPropertyC` as given, with no checks,
            // and always reports true.
            component.IDynamicPropertyC = value;
            System.Boolean result = true;
            flow = 0;
            return result;
        }

        private static void WrappedObjectEncode(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String[] files, ref System.Int32 index, ref System.String filePath, ref System.IO.FileInfo fileInfo, ref System.Double size, ref System.Object boxed, CodeIDEBaseComponent component)
        {
            System.Int32 nextIndex = index + 1;
            index = nextIndex;
            // After the increment, a remaining file gives 1 * -5 + 129 = state 124. Reaching
            // `files.Length` gives 129. For example, with 3 files an index of 2 continues and an
            // index of 3 exits.
            System.Int32 next = ((index < files.Length) ? 1 : 0) * -5 + 126 + 3;
            state = next;
        }

        private static System.String LazyHelpersgetSelfAffectingThreading(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<System.String> lines, ref System.String text, ref System.Object boxed, CodeIDEBaseComponent component)
        {
            // Clears `text` to null and passes control with `flow` 4 and `target` 221. The
            // returned string is always null.
            System.String emptyText = null;
            text = emptyText;
            flow = 4;
            target = 221;
            System.String result = default;
            return result;
        }

        private static Rhino.Geometry.BoundingBox CultureAwareComparerBSTRMarshaler(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref Rhino.Geometry.BoundingBox first, ref Rhino.Geometry.BoundingBox second, CodeIDEBaseComponent component)
        {
            Rhino.Geometry.BoundingBox boundingBox = Rhino.Geometry.BoundingBox.Union(first, second);
            flow = 0;
            return boundingBox;
        }

        private static void BeginEndAwaitableAdapterMethodToken(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, CodeIDEBaseComponent component)
        {
            // Only sets `flow` to 0.
            flow = 0;
        }

        private static void MethodTokengetScheduledConcurrent(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> existingParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> otherParams, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> newParams, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptorEnumerator, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException binding, ref Grasshopper.Kernel.IGH_Param param, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param matchedParam, ref System.Object boxed, System.Boolean isInput, CodeIDEBaseComponent component, System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> descriptors)
        {
            // The resolved type is instantiated through its public parameterless constructor. A
            // type without one, or one that does not implement `IGH_Param`, throws here.
            Grasshopper.Kernel.IGH_Param created = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(binding.GetFileColumnNumberMemberFilter);
            param = created;
            // The new parameter is only queued in `newParams` and is not attached here. Control
            // then moves to state 427.
            newParams.Add(param);
            state = 427;
        }

        private static void AsSeasonsetExclude(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document)
        {
            System.Int32 missing;
            if (document is object) missing = 0; else {
                missing = 1;
            }
            // A document leads to state 10; a null document leads to state 11.
            System.Int32 next = missing * 1 + 10;
            state = next;
        }

        private static System.String getNumberFormatEnumFields(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String[] parts, ref System.Int32 index, ref System.String result, System.String input)
        {
            // The index moves in steps of two, so `parts` is read as pairs. For example, with 5
            // parts index 2 becomes 4, which is still below 5 and goes to state 493; the next step
            // makes it 6 and goes to 497.
            System.Int32 nextIndex = index + 2;
            index = nextIndex;
            System.Int32 next = ((index < parts.Length) ? 1 : 0) * -4 + 497;
            state = next;
            System.String value = default;
            return value;
        }

        private static void EnsureByteCapacityTypedReference(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String[] files, ref System.Int32 index, ref System.String filePath, ref System.IO.FileInfo fileInfo, ref System.Double size, ref System.Object boxed, CodeIDEBaseComponent component)
        {
            // Lists only the files directly in the script's folder; subfolders are not searched.
            // The index restarts at 0 before the loop at state 128.
            System.String[] folderFiles = System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(component.GetScriptFilePath()));
            files = folderFiles;
            System.Int32 start = 0;
            index = start;
            state = 126 + 2;
        }

        private static void IsolatedStoragePermissionAttributeVARKIND(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode option, ref System.Object boxed, CodeIDEBaseComponent component)
        {
            // An existing file at the component's path gives 1 * 2 + 403 = state 405; a missing
            // file gives state 403.
            System.Int32 next = ((System.IO.File.Exists(component.FindEnumerableElementTypeHashElementTransformMetadata)) ? 1 : 0) * 2 + 403;
            state = next;
        }

        private static System.String TypeConstructorNameMAXPARAMS(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, ref System.String[] parts, ref System.Int32 index, ref System.String result, System.String input)
        {
            // Always returns an empty string and sets `flow` to 0, ignoring the input.
            System.String value = System.String.Empty;
            flow = 0;
            return value;
        }

        private static System.Boolean ByteCapacityApplicationTrustEnumerator(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Object boxed, ref System.Guid id, ref System.String[] files, ref System.String folder, ref System.Int32 fileIndex, ref CodeIDEBaseComponent.FileContentInfo fileInfo, ref System.Exception caught, ref System.Int32 count, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref System.String[] parts, ref System.Int32 index, ref System.String filePath, ref System.String extension, ref System.String fileName, ref System.String relativePath, ref System.String name, ref System.Byte[] bytes, ref System.Exception failure, GH_IO.Serialization.GH_IWriter writer, CodeIDEBaseComponent component)
        {
            System.Int32 isBinary;
            // Only extensions listed in `txtExts` are treated as text (state 41). Every other
            // extension, including an empty one, goes to state 42. The returned value is always
            // false.
            if (txtExts.Contains(extension)) isBinary = 0; else
            {
                isBinary = 1;
            }
            System.Int32 next = isBinary * 1 + 41;
            state = next;
            System.Boolean result = default;
            return result;
        }

        private static void GCCollectionModeParameterToken(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, System.Boolean flag)
        {
            // Calls `getStateConfiguredTaskAwaiter` on the component and ends with `flow` 0. The
            // enumerator and flag are not touched.
            component.getStateConfiguredTaskAwaiter();
            flow = 0;
        }

        private static void RestrictedMemberAccessTimeZone(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent> components, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref System.String text, CodeIDEBaseComponent self)
        {
            // Sets `flow` to 4 with `target` 312.
            flow = 4;
            target = 312;
        }

        private static System.Boolean IsModuleGetComSlotForMethodInfo(ref System.Int32 state, ref System.Int32 flow, ref System.Int32 target, System.Exception error, ref System.Int32 index, ref System.Collections.Generic.IEnumerator<System.String> pathEnumerator, ref System.IO.FileStream stream, ref System.Boolean found, CodeIDEBaseComponent component)
        {
            // `FileMode.Open` throws if the file is missing. `FileShare.ReadWrite` lets other
            // processes keep writing to the file while it is read.
            System.IO.FileStream opened = System.IO.File.Open(pathEnumerator.Current, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            stream = opened;
            // The open stream is held in the `stream` ref for state 235. The returned value is
            // always false, so the outcome is carried by `found`.
            state = 235;
            System.Boolean result = default;
            return result;
        }

    }
}

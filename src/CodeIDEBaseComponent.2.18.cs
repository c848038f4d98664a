/*
 * Static step helpers for a Grasshopper component with a code editor. They cover extracting and
 * hashing script files, syncing inputs and outputs, building menus, drawing viewport wires and
 * reading or writing text files. Each helper takes `nextState`, `exitMode` and `resumeState` by
 * reference and runs one short step. It then either writes the next state number, computed from
 * one condition as `(cond ? 1 : 0) * k + base`, or sets `exitMode` to hand control back. Locals
 * such as enumerators, paths and counters are also passed by reference, so consecutive steps share
 * one set of caller variables. The caller must pass the same variables on every call for loops and
 * retries to keep their position.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Builds the target path for one extracted file and chooses the next state by whether that
        /// path's parent folder already exists. For example, with `base_path` "C:\s",
        /// `RelativePath` "lib" and `FileName` "a.cs", `text` is "C:\s\lib\a.cs".
        /// </summary>
        private static void GetFactorySuppliedEvidenceSetHostExecutionContext(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, 
            ref string 
            base_path, ref List<FileContentInfo>.Enumerator 
            enumerator, 
            ref FileContentInfo 
            file, 
            ref object 
            content, 
            ref string 
            full_path, ref string 
            file_extension, 
            ref string 
            file_name, ref string 
            file_hash, ref string 
            extractDirectory, CodeIDEBaseComponent 
            component)
        {
            string text = Path.Combine(base_path, file.RelativePath, file.FileName);
            // `extractDirectory` receives the full file path including the file name, so the
            // existence check below tests its parent folder through `Path.GetDirectoryName`.
            extractDirectory = text;
            // The folder exists → 1 * 1 + 98 = 99. The folder is missing → 0 + 98 = 98, the state
            // that presumably creates the folder first; that reading rests only on the numbering.
            int num = (Directory.Exists(Path.GetDirectoryName(extractDirectory)) ? 1 : 0) * 1 + 98;
            nextState = num;
        }

        /// <summary>
        /// Stores the given string on the component and finishes the step with a `true` result.
        /// </summary>
        private static bool RandomNumberGeneratorsetRng(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            manifest, CodeIDEBaseComponent 
            component)
        {
            // Overwrites whatever `DeploymentIdCalendarWeekRule` held before. The string
            // comparison in `ActivatorSubcategoryMembership` reads this same property.
            component.DeploymentIdCalendarWeekRule = manifest;
            var notNull = true;
            // `exitMode` 0 ends this step sequence and returns `notNull`, always `true` here.
            exitMode = 0;

            return notNull;
        }

        /// <summary>
        /// Of all the values it is passed, this step only uses the state: it jumps straight to
        /// state 33 and returns `false`.
        /// </summary>
        private static bool setSignedFileVTPTR(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref object 
            sha256, ref Guid 
            rsaSignature, ref string[] 
            files, ref string 
            basePath, ref int 
            i, ref FileContentInfo 
            file, 
            ref DefaultInterpolatedStringHandler 
            binaryTypeEnum, 
            ref DefaultInterpolatedStringHandler 
            defaultArraySortHelper, 
            ref DefaultInterpolatedStringHandler 
            sandboxExceptionLowerCase, 
            ref DefaultInterpolatedStringHandler 
            mLangCodePageEncoding, 
            ref DefaultInterpolatedStringHandler 
            doubleTypeInfo, 
            ref DefaultInterpolatedStringHandler 
            vTPTRResultView, 
            ref DefaultInterpolatedStringHandler 
            asyncFlowControllerDocumentReference, 
            ref DefaultInterpolatedStringHandler 
            realProxybeforeCallSequenceNumber, 
            ref DefaultInterpolatedStringHandler 
            byteMarkFactoryHashtable, 
            ref DefaultInterpolatedStringHandler 
            partialTrustVisibilityLevelEnumerator, 
            ref Exception 
            appDomainIdRemoteCertificate, ref int 
            getTryOffsetLdsfldaChunksLargeMethodPointerXmlContent, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink 
            atomicGuidGUIDTestNamespaceHandle, ref string[] 
            muiResourceTypeIdIntStringIdsSizeFromDefaultContext, ref int 
            effectiveGracePeriod, ref string 
            revision, ref string 
            sessionValidationRandomizedString, ref string 
            environmentTypeXmlException, ref string 
            recipientsheader, 
            ref DefaultInterpolatedStringHandler 
            binDirectory, ref string 
            lowLevelNaming, 
            ref DefaultInterpolatedStringHandler 
            hashCode, 
            ref DefaultInterpolatedStringHandler 
            binaryResourceIDHashtable, 
            ref DefaultInterpolatedStringHandler 
            keysSAFECONTEXTSigBytes, 
            ref DefaultInterpolatedStringHandler 
            binaryTypeInfoOrPropertyAssemblyFlags, 
            ref DefaultInterpolatedStringHandler 
            savingChecksPartialTrustGuid, 
            ref byte[] 
            sigBytes, 
            ref DefaultInterpolatedStringHandler 
            memoryExceptionDivideByZero, 
            ref DefaultInterpolatedStringHandler 
            pointerDataTypeFlags, 
            ref DefaultInterpolatedStringHandler 
            variantDataTypeFlags, 
            ref DefaultInterpolatedStringHandler 
            frnamingReturnType, 
            ref DefaultInterpolatedStringHandler 
            headersindirectionReferencesLength, 
            ref Exception 
            memoryByValue, GH_IWriter 
            writer, CodeIDEBaseComponent 
            component)
        {
            // 0x21 is 33 in decimal. No condition is checked, so this transition is unconditional.
            nextState = 0x21;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Picks the next state from the `duplicate` flag alone, without touching the parameter
        /// lists passed in.
        /// </summary>
        private static void TaiwanCalendarIndexOfValue(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref List<IGH_Param> 
            outputList, ref List<IGH_Param> 
            inputList, ref List<IGH_Param> 
            existingParams, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator 
            enumerator, ref getOSXgetActivationType 
            containerReference, ref IGH_Param 
            param, ref List<IGH_Param>.Enumerator 
            enumeratorX, ref IGH_Param 
            outputParamEvaluationLevelExclusive, ref IGH_Param 
            inputParamReadLevel, ref object 
            processInfoAssert, 
            bool 
            duplicate, CodeIDEBaseComponent 
            component, List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> 
            fieldChangeParams)
        {
            // `duplicate` true → 379, false → 378. `IdentityReferenceReturnType` uses the same
            // flag with base 385.
            int 
                num = (duplicate ? 1 : 0) * 1 + 378;
            nextState = num;
        }
        /// <summary>
        /// Ends with `false` and never compares the two components it receives.
        /// `EncodedTypePanicLevel` is the variant with the same signature that does compare script
        /// code.
        /// </summary>
        private static bool ModuleRefgetTicks(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, CodeIDEBaseComponent 
            component, CodeIDEBaseComponent 
            doc)
        {
            // `exitMode` 0 marks completion, and `false` is the method's result.
            var flag = false;
            exitMode = 0;
            return flag;
        }

        /// <summary>
        /// Branches on whether the current file's extension is in the static `txtExts` set.
        /// </summary>
        private static bool SMCSectionName(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref object 
            sha256, ref Guid 
            rsaSignature, ref string[] 
            files, ref string 
            basePath, ref int 
            i, ref FileContentInfo 
            file, 
            ref DefaultInterpolatedStringHandler 
            binaryTypeEnum, 
            ref DefaultInterpolatedStringHandler 
            defaultArraySortHelper, 
            ref DefaultInterpolatedStringHandler 
            sandboxExceptionLowerCase, 
            ref DefaultInterpolatedStringHandler 
            mLangCodePageEncoding, 
            ref DefaultInterpolatedStringHandler 
            doubleTypeInfo, 
            ref DefaultInterpolatedStringHandler 
            vTPTRResultView, 
            ref DefaultInterpolatedStringHandler 
            asyncFlowControllerDocumentReference, 
            ref DefaultInterpolatedStringHandler 
            realProxybeforeCallSequenceNumber, 
            ref DefaultInterpolatedStringHandler 
            byteMarkFactoryHashtable, 
            ref DefaultInterpolatedStringHandler 
            partialTrustVisibilityLevelEnumerator, 
            ref Exception 
            appDomainIdRemoteCertificate, ref int 
            getTryOffsetLdsfldaChunksLargeMethodPointerXmlContent, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink 
            atomicGuidGUIDTestNamespaceHandle, ref string[] 
            muiResourceTypeIdIntStringIdsSizeFromDefaultContext, ref int 
            effectiveGracePeriod, ref string 
            revision, ref string 
            extension, ref string 
            environmentTypeXmlException, ref string 
            recipientsheader, 
            ref DefaultInterpolatedStringHandler 
            binDirectory, ref string 
            lowLevelNaming, 
            ref DefaultInterpolatedStringHandler 
            hashCode, 
            ref DefaultInterpolatedStringHandler 
            binaryResourceIDHashtable, 
            ref DefaultInterpolatedStringHandler 
            keysSAFECONTEXTSigBytes, 
            ref DefaultInterpolatedStringHandler 
            binaryTypeInfoOrPropertyAssemblyFlags, 
            ref DefaultInterpolatedStringHandler 
            savingChecksPartialTrustGuid, 
            ref byte[] 
            sigBytes, 
            ref DefaultInterpolatedStringHandler 
            memoryExceptionDivideByZero, 
            ref DefaultInterpolatedStringHandler 
            pointerDataTypeFlags, 
            ref DefaultInterpolatedStringHandler 
            variantDataTypeFlags, 
            ref DefaultInterpolatedStringHandler 
            frnamingReturnType, 
            ref DefaultInterpolatedStringHandler 
            headersindirectionReferencesLength, 
            ref Exception 
            memoryByValue, GH_IWriter 
            writer, CodeIDEBaseComponent 
            component)
        {
            // `txtExts.Contains(extension)` uses whatever comparer `txtExts` was built with, so
            // case-sensitivity depends on that collection. Extension not listed → 42. Listed (a
            // text extension) → 41.
            int 
                num = ((!txtExts.Contains(extension)) ? 1 : 0) * 1 + 41;
            nextState = num;
            // The returned value is `default(bool)`, which is false. The meaningful output of this
            // step is `nextState`.
            bool flag = default;
            return flag;
        }
        /// <summary>
        /// Completes immediately with `false` and sets no state.
        /// </summary>
        private static bool ComRedirectionProxyDomainCompressedStack(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState)
        {
            var notNull = false;
            exitMode = 0;

            return notNull;
        }

        /// <summary>
        /// Copies identity and access settings from a stored parameter definition onto an existing
        /// Grasshopper parameter, then branches on `duplicate`.
        /// </summary>
        private static void IdentityReferenceReturnType(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref List<IGH_Param> 
            outputList, ref List<IGH_Param> 
            inputList, ref List<IGH_Param> 
            existingParams, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator 
            enumerator, ref getOSXgetActivationType 
            containerReference, ref IGH_Param 
            param, ref List<IGH_Param>.Enumerator 
            enumeratorX, ref IGH_Param 
            outputParamEvaluationLevelExclusive, ref IGH_Param 
            inputParamReadLevel, ref object 
            processInfoAssert, 
            bool 
            duplicate, CodeIDEBaseComponent 
            component, List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> 
            fieldChangeParams)
        {
            // Name and NickName both take the source `Name`, so any nickname the parameter had
            // before is replaced.
            param.Name = containerReference.StackBuilderSinkPartialTrustVisibilityLevel.Name;
            param.NickName = containerReference.StackBuilderSinkPartialTrustVisibilityLevel.Name;
            // A null source description becomes an empty string, so `param.Description` is never
            // set to null here.
            param.Description = (containerReference.StackBuilderSinkPartialTrustVisibilityLevel.Description ?? string.Empty);
            param.Access = containerReference.StackBuilderSinkPartialTrustVisibilityLevel.Access;
            // `duplicate` true → 386, false → 385.
            int 
                num = (duplicate ? 1 : 0) * 1 + 385;
            nextState = num;
        }
        /// <summary>
        /// Lets the component try its own script-driven wire drawing and branches on whether that
        /// succeeded.
        /// </summary>
        private static void getidgetDeviceClaims(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, CodeIDEBaseComponent 
            component, IGH_PreviewArgs 
            args)
        {
            // `TryDrawScriptViewportWires(args)` is called while the state is computed, so drawing
            // happens here. It returns true → 141, false → 140.
            // `MLangCodePageEncodingSecurityDocumentElement` is the helper that calls the standard
            // `DrawViewportWires`.
            int 
                num = (component.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 140;
            nextState = num;
        }

        /// <summary>
        /// Branches on whether the current file entry carries binary content.
        /// </summary>
        private static void EnabledForAnyListenerTypeFilter(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref string 
            base_path, ref List<FileContentInfo>.Enumerator 
            enumerator, ref FileContentInfo 
            file, ref object 
            content, ref string 
            full_path, ref string 
            file_extension, ref string 
            file_name, ref string 
            file_hash, ref string 
            extractDirectory, CodeIDEBaseComponent 
            component)
        {
            // The multiplier is 11, not 1. `BinaryContent == null` → 1 * 11 + 96 = 107. Binary
            // content present → 96. So text entries and binary entries follow separate paths.
            int 
                num = (file.BinaryContent == null ? 1 : 0) * 11 + 96;
            nextState = num;
        }
        /// <summary>
        /// Loop test for walking the `deletedFiles` array with index `o`.
        /// </summary>
        private static void GetCurrentgetSynchronization(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref string 
            base_path, ref object 
            content, ref string[] 
            array, ref int 
            i, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink 
            enumerateAssemblies, ref string[] 
            deletedFiles, ref int 
            o, ref string 
            text, ref string 
            filePath, ref string 
            directoryName, ref string 
            src, ref string 
            dest, ref byte[] 
            buffer, ref Exception 
            unused, CodeIDEBaseComponent 
            component)
        {
            // The factor is negative: `o < deletedFiles.Length` → 1 * -8 + 122 = 114, the loop
            // body. `o` past the end → 122, leaving the loop. With an empty array, `o` = 0 gives 0
            // < 0 false and goes straight to 122.
            int 
                num = (o < deletedFiles.Length ? 1 : 0) * -8 + 122;
            nextState = num;
        }
        /// <summary>
        /// Branches on whether the document context says the document is being unloaded.
        /// </summary>
        private static void GetCertHashStringEnvironmentPermissionAttribute(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, GH_DocumentContext 
            context, CodeIDEBaseComponent 
            aliasCodeIDEContainerComponent, GH_Document 
            parentDocument)
        {
            // Unloaded: (1 - 1) * -1 * 6 + 326 = 326. Any other context: (0 - 1) * -1 = 1, times 6
            // gives 6, plus 326 = 332.
            int 
                num = ((context == GH_DocumentContext.Unloaded ? 1 : 0) - 1) * -1 * 6 + 326;
            nextState = num;
        }

        /// <summary>
        /// Compares the component's stored string with a candidate name using ordinal,
        /// case-sensitive equality.
        /// </summary>
        private static bool ActivatorSubcategoryMembership(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            assemblyQualifiedName, CodeIDEBaseComponent 
            component)
        {
            // Strings differ → 224. Equal → 223. Two nulls count as equal for `string.Equals`, so
            // they also lead to 223.
            int 
                num = ((!string.Equals(component.DeploymentIdCalendarWeekRule, assemblyQualifiedName, StringComparison.Ordinal)) ? 1 : 0) * 1 + 223;
            nextState = num;
            bool flag = default;
            return flag;
        }
        /// <summary>
        /// Retry counter step: adds one attempt, then decides whether to try again or stop.
        /// </summary>
        private static bool GetNamesContractReferenceAssemblyAttribute(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref int 
            attempt, ref IEnumerator<string> 
            enumerator, ref FileStream 
            fs, ref bool 
            c3, CodeIDEBaseComponent 
            component)
        {
            // `attempt` is incremented before the test, so the test sees the updated count.
            int 
                num = attempt + 1;
            attempt = num;
            // `attempt` < 5 → 1 * -17 + 243 = 226, the retry path. Otherwise → 243. Starting from
            // 0 (see `tdescAliassetKeyPair`), attempts 1 through 4 go to 226 and the fifth goes to
            // 243.
            int 
                num2 = (attempt < 5 ? 1 : 0) * -17 + 243;
            nextState = num2;
            bool flag = default;
            return flag;
        }
        /// <summary>
        /// Checks whether any `CodeIDEBaseComponent` in the document satisfies the component's
        /// `TYPEFLAGFRESTRICTEDUseGenitiveMonth` predicate.
        /// </summary>
        private static void BinaryTypeEnumgetUsedSize(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, CodeIDEBaseComponent 
            component, GH_Document 
            document)
        {
            // The mapping is inverted: a match → 0 * 1 + 12 = 12, no match → 13. `Any` stops at
            // the first match. An empty document gives `false`, so it leads to 13.
            int num = (document.Objects.OfType<CodeIDEBaseComponent>().Any(component.TYPEFLAGFRESTRICTEDUseGenitiveMonth) ? 0 : 1) * 1 + 12;
            nextState = num;
        }
        /// <summary>
        /// Falls back to Grasshopper's standard `DrawViewportWires` drawing for the preview
        /// arguments, then ends the sequence.
        /// </summary>
        private static void MLangCodePageEncodingSecurityDocumentElement(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, CodeIDEBaseComponent 
            component, IGH_PreviewArgs 
            args)
        {
            component.DrawViewportWires(args);
            exitMode = 0;
        }
        /// <summary>
        /// Ends the sequence straight away with `exitMode` 0; none of its other arguments are read.
        /// </summary>
        private static void PushrefStackEnumerator(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref ErrorReportUrlgetXML 
            reportData, ref object 
            toolStrip, ref string 
            base_path, CodeIDEBaseComponent 
            component)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Hands `arrayDimensions` to a static helper on the `Properties` classes and ends the
        /// step. The other flags passed in are not read.
        /// </summary>
        private static void AccessAllowedObjectAllowPartiallyTrustedCallersAttribute(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            arrayDimensions, ref bool 
            arrayDimensionsSpecified, ref bool 
            arrayIndexOffsetSpecified, ref Properties.RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData 
            hashCode, CodeIDEBaseComponent 
            component)
        {
            Properties.BadImageFormatExceptiongetCulture.PadLeftAssignPrimary.EncoderNLSgetSettings(arrayDimensions);
            exitMode = 0;
        }
        /// <summary>
        /// Advances the parameter enumerator and branches on whether another element exists.
        /// </summary>
        private static void getGetMethodConverter(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref List<IGH_Param> 
            outputList, ref List<IGH_Param> 
            inputList, ref List<IGH_Param> 
            existingParams, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator 
            enumerator, ref getOSXgetActivationType 
            containerReference, ref IGH_Param 
            param, ref List<IGH_Param>.Enumerator 
            enumeratorX, ref IGH_Param 
            outputParamEvaluationLevelExclusive, ref IGH_Param 
            inputParamReadLevel, ref object 
            processInfoAssert, 
            bool 
            duplicate, CodeIDEBaseComponent 
            component, List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> 
            fieldChangeParams)
        {
            // `MoveNext()` moves `enumeratorX` forward as a side effect, and because `enumeratorX`
            // is passed by reference the caller's enumerator moves with it. Another element → 1 *
            // -4 + 396 = 392. End of list → 396.
            int 
                num = (enumeratorX.MoveNext() ? 1 : 0) * -4 + 396;
            nextState = num;
        }
        /// <summary>
        /// Ends the step with `exitMode` 4 and `resumeState` 110, leaving the caller a mode code
        /// and the state to continue from.
        /// </summary>
        private static void getIgnoreCaseFrameCount(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref string 
            base_path, ref List<FileContentInfo>.Enumerator 
            enumerator, ref FileContentInfo 
            file, ref object 
            content, ref string 
            full_path, ref string 
            file_extension, ref string 
            file_name, ref string 
            file_hash, ref string 
            extractDirectory, CodeIDEBaseComponent 
            component)
        {
            exitMode = 4;
            resumeState = 110;
        }
        /// <summary>
        /// Branches on whether the target file already exists before reading or creating it.
        /// </summary>
        private static void ReflectionOnlyLoadingO(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            path, ref string 
            code, ref string 
            text, CodeIDEBaseComponent 
            component, string 
            source)
        {
            // File missing → 181. File present → 180.
            int 
                num = ((!File.Exists(path)) ? 1 : 0) * 1 + 180;
            nextState = num;
        }
        /// <summary>
        /// Starts a retry loop by resetting the counter and moving to the first attempt state.
        /// </summary>
        private static bool tdescAliassetKeyPair(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref int 
            attempt, ref IEnumerator<string> 
            enumerator, ref FileStream 
            fs, ref bool 
            c3, CodeIDEBaseComponent 
            component)
        {
            // `attempt` starts at 0, so `GetNamesContractReferenceAssemblyAttribute` allows up to
            // five attempts before it reaches 243.
            int 
                num = 0;
            attempt = num;
            nextState = 242;
            bool flag = default;
            return flag;
        }
        /// <summary>
        /// Unconditional jump to state 295.
        /// </summary>
        private static void SectionNameGetConnectionInterface(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref object 
            content, ref string 
            text, ref string 
            filePath, ref string 
            json, ref JsonDocumentOptions 
            jsonDocumentOptions, ref JsonDocument 
            jsonDocument, ref JsonElement 
            rootElement, ref JsonElement 
            instanceElement, ref Exception 
            unused, ref List<CodeIDEBaseComponent>.Enumerator 
            enumerator, CodeIDEBaseComponent 
            component)
        {
            nextState = 295;
        }

        /// <summary>
        /// Calls the component's `CreateDigestAccountDomainUsersSid` method with `true` and ends
        /// the sequence.
        /// </summary>
        private static void FUNCFLAGFSOURCEsetResponseXmlNamespace(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, CodeIDEBaseComponent 
            component)
        {
            component.CreateDigestAccountDomainUsersSid(true);
            exitMode = 0;
        }
        /// <summary>
        /// Passes the input parameter list and the `duplicate` flag to the component's handler,
        /// then ends the step.
        /// </summary>
        private static void NamespaceResolverForIntrospectionTrim(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref List<IGH_Param> 
            outputList, ref List<IGH_Param> 
            inputList, ref List<IGH_Param> 
            existingParams, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator 
            enumerator, ref getOSXgetActivationType 
            containerReference, ref IGH_Param 
            param, ref List<IGH_Param>.Enumerator 
            enumeratorX, ref IGH_Param 
            outputParamEvaluationLevelExclusive, ref IGH_Param 
            inputParamReadLevel, ref object 
            processInfoAssert, 
            bool 
            duplicate, CodeIDEBaseComponent 
            component, List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> 
            fieldChangeParams)
        {
            component.DocTypeGetXmlNamespaceForMethodCall(inputList, duplicate);
            exitMode = 0;
        }

        /// <summary>
        /// Starts a process through a helper that receives the component, application name and
        /// arguments, and returns that `Process` to the caller.
        /// </summary>
        private static Process LUIDANDATTRIBUTESParamDef(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, CodeIDEBaseComponent 
            component, string 
            appName, string 
            arguments)
        {
            var process = Properties.BadImageFormatExceptiongetCulture.DebuggerMemberFilter.MapAssemblyILease(component, appName, arguments);
            // `exitMode` is 0 and the process object is the result. Any disposal of the `Process`
            // after this point is left to whoever receives it.
            exitMode = 0;

            return process;
        }
        /// <summary>
        /// Cleanup step for the string-enumerator loop: disposes the enumerator, then sets
        /// `exitMode` to 4.
        /// </summary>
        private static bool AllowPartiallyTrustedCallersAttributeRedirectedGuid(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref int 
            attempt, ref IEnumerator<string> 
            enumerator, ref FileStream 
            fs, ref bool 
            c3, CodeIDEBaseComponent 
            component)
        {
            // Disposing here releases the sequence's enumerator. The caller should not call
            // `MoveNext` on it again afterwards.
            enumerator.Dispose();
            exitMode = 4;
            bool flag = default;
            return flag;
        }
        /// <summary>
        /// Completes with a null dictionary.
        /// </summary>
        private static Dictionary<string, object> getDynamicMethodApplicationData(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState)
        {
            exitMode = 0;

            return null;
        }
        /// <summary>
        /// Resolves the script file path, records its folder in `text`, and branches on whether the
        /// script file exists.
        /// </summary>
        private static void CDBurningInheritable(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            text, ref object 
            filename, ref FileSystemEventHandler 
            o, ref RenamedEventHandler 
            renamedEventHandler, CodeIDEBaseComponent 
            component)
        {
            string scriptFilePath = component.GetScriptFilePath();
            // `Path.GetDirectoryName` returns null for a root path or a null input, and that null
            // would then be stored in `text`.
            string directoryName = Path.GetDirectoryName(scriptFilePath);
            text = directoryName;
            // Script file present → 272. Missing → 271.
            int num = (File.Exists(scriptFilePath) ? 1 : 0) * 1 + 271;
            nextState = num;
        }

        /// <summary>
        /// Looks up the Grasshopper document that owns the component and branches on whether there
        /// is one.
        /// </summary>
        private static bool getSourceToUpperInvariant(ref int 
            nextState, ref int 
            exitMode, ref int
            resumeState, ref object 
            filename, ref GH_Document 
            doc, ref string 
            doc_path, ref DefaultInterpolatedStringHandler 
            str, ref string 
            binFilePathfile, CodeIDEBaseComponent 
            component, ref string 
            directory)
        {
            // `OnPingDocument` returns null when the component is not attached to a document, for
            // example when it has just been created and not yet placed on the canvas.
            GH_Document 
                doc2 = component.OnPingDocument();
            doc = doc2;
            // No document → 200. A document was found → 199.
            int num = (doc == null ? 1 : 0) * 1 + 199;
            nextState = num;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Hands the whole component to a static helper and ends the step.
        /// </summary>
        private static void AdjustDefaultArraySortHelper(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, CodeIDEBaseComponent 
            component)
        {
            Properties.BadImageFormatExceptiongetCulture.DebuggerMemberFilter.UnwrapPromisesetAsI(component);
            exitMode = 0;
        }
        /// <summary>
        /// Reports whether two components hold different script text.
        /// </summary>
        private static bool EncodedTypePanicLevel(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, CodeIDEBaseComponent 
            component, CodeIDEBaseComponent 
            doc)
        {
            // C# `!=` on strings compares values ordinally, so this is true only when the text
            // differs. "a" vs "a" gives false, and null vs "" gives true.
            var flag = component.ScriptCode != doc.ScriptCode;
            exitMode = 0;
            return flag;
        }
        /// <summary>
        /// Loop test over an indexed collection using `index` and `count`.
        /// </summary>
        private static bool ReflectionOnlyLoadLockMemory(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref string 
            base_path, ref object 
            content, ref Guid 
            @ref, ref int 
            count, ref int 
            index, ref DefaultInterpolatedStringHandler 
            str, ref string 
            filename, ref string 
            path, ref DateTime 
            date, ref bool 
            value, ref DefaultInterpolatedStringHandler 
            day, ref DefaultInterpolatedStringHandler 
            time, ref DefaultInterpolatedStringHandler 
            val, ref DefaultInterpolatedStringHandler 
            row, ref byte[] 
            buffer, ref Exception 
            e, ref DefaultInterpolatedStringHandler 
            defaultGraphicsUnifyingOverwrite, ref string 
            fileDataBinaryReaderToUpper, ref string 
            hash, GH_IReader 
            reader, CodeIDEBaseComponent 
            component)
        {
            // `index` < `count` → 1 * -6 + 60 = 54, the loop body. Otherwise → 60. If `count` is
            // 0, the first test already exits to 60.
            int 
                num = (index < count ? 1 : 0) * -6 + 60;
            nextState = num;
            bool flag = default;
            return flag;
        }

        /// <summary>
        /// Starts iterating over the list of components returned by `DomainIdentityManifestHash`
        /// and moves to state 298.
        /// </summary>
        private static void CheckSubKeyWritePermissiongetHijriAdjustment(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref object 
            content, ref string 
            text, ref string 
            filePath, ref string 
            json, ref JsonDocumentOptions 
            jsonDocumentOptions, ref JsonDocument 
            jsonDocument, ref JsonElement 
            rootElement, ref JsonElement 
            instanceElement, ref Exception 
            unused, ref List<CodeIDEBaseComponent>.Enumerator 
            enumerator, CodeIDEBaseComponent 
            component)
        {
            // `List<T>.Enumerator` is a struct. Storing it in the `ref` parameter keeps iteration
            // state in the caller's variable. Copying it to another local would make a separate
            // cursor. Changing the list while iterating makes later `MoveNext` calls throw.
            List<CodeIDEBaseComponent>.Enumerator 
                enumerator2 = component.DomainIdentityManifestHash().GetEnumerator();
            enumerator = enumerator2;
            nextState = 298;
        }
        /// <summary>
        /// Completes with `false`.
        /// </summary>
        private static bool getDependentAssemblyStrongNameCompareAssemblies(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            value, CodeIDEBaseComponent 
            component)
        {
            var commaFiveTwo = false;
            exitMode = 0;

            return commaFiveTwo;
        }
        /// <summary>
        /// Checks whether the second bounding box is valid before the two boxes are combined.
        /// </summary>
        private static BoundingBox NowStandardDate(ref int
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref BoundingBox 
            boundingBox, ref BoundingBox 
            boundingBox2, CodeIDEBaseComponent 
            component)
        {
            // `boundingBox2` valid → 133. Invalid (for example an empty box) → 132.
            // `THAIgetDynamicMethod` performs the union.
            int num = (boundingBox2.IsValid ? 1 : 0) * 1 + 132;
            nextState = num;
            BoundingBox boundingBox3 = default;
            return boundingBox3;
        }
        /// <summary>
        /// Gathers every file under the script folder that matches a three-character search pattern
        /// and branches on whether any were found.
        /// </summary>
        private static void RegisterProvidergetDayNames(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref string 
            base_path, ref object
            code, ref string[] 
            array, ref int 
            i, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink 
            enumerateAssemblies, ref string[] 
            deletedFiles, ref int 
            o, ref string 
            text, ref string 
            filePath, ref string 
            directoryName, ref string 
            src, ref string 
            dest, ref byte[] 
            buffer, ref Exception 
            unused, CodeIDEBaseComponent 
            component)
        {
            // The return value of `GetScriptFilePath` is not stored. Only the folder path from the
            // next call is used.
            component.GetScriptFilePath();
            string scriptFolderPath = component.GetScriptFolderPath();
            base_path = scriptFolderPath;
            string searchPath = base_path;
            // Each pattern character is the XOR of two byte constants. The resulting array is also
            // stored in `code` so later steps can reach it.
            char[] pattern = new char[3];
            code = pattern;
            pattern[0] = (char)(160u ^ 138u);
            pattern[1] = (char)(167u ^ 137u);
            pattern[2] = (char)(135u ^ 173u);
            // `SearchOption.AllDirectories` walks all subfolders. `Directory.GetFiles` throws
            // `DirectoryNotFoundException` if `base_path` does not exist.
            string[] files = Directory.GetFiles(searchPath, new string(pattern), SearchOption.AllDirectories);
            array = files;
            // No matches → 0 + 112 = 112. One or more matches → 113.
            int num = ((array.Length == 0) ? 0 : 1) * 1 + 112;
            nextState = num;
        }
        /// <summary>
        /// Ends the sequence immediately with `exitMode` 0.
        /// </summary>
        private static void getExceptionTypecharBuffer(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            base_path, ref object 
            code, ref FileSystemEventHandler 
            o, ref RenamedEventHandler 
            renamedEventHandler, CodeIDEBaseComponent 
            component)
        {
            exitMode = 0;
        }
        /// <summary>
        /// Returns the union of two bounding boxes, the smallest box that contains both.
        /// </summary>
        private static BoundingBox THAIgetDynamicMethod(ref int
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref BoundingBox 
            boundingBox, ref BoundingBox 
            boundingBox2, CodeIDEBaseComponent 
            component)
        {
            // Rhino's `BoundingBox.Union` copes with an invalid input, so combining an empty box
            // with a valid one yields the valid box.
            BoundingBox 
                boundingBox3 = BoundingBox.Union(boundingBox, boundingBox2);
            exitMode = 0;

            return boundingBox3;
        }
        /// <summary>
        /// Writes text content to a file and creates its folder first.
        /// </summary>
        private static void MayCorruptAppDomainUtfJson(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            txtFilePath, ref string 
            text, ref string 
            directoryPath, CodeIDEBaseComponent 
            component, string 
            content)
        {
            // `CreateDirectory` does nothing if the folder already exists, so it is safe to call
            // every time. Without it, `WriteAllText` would throw when the folder is missing.
            Directory.CreateDirectory(directoryPath);
            // Null content becomes an empty file instead of an exception. An existing file is
            // overwritten, not appended to.
            File.WriteAllText(txtFilePath, content ?? string.Empty);
            exitMode = 0;
        }
        /// <summary>
        /// Runs the component's after-solve hook, then branches on whether the script folder
        /// exists.
        /// </summary>
        private static void LeaseTimegetDaylightName(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            scriptName, ref Properties.RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData 
            eventArgs, CodeIDEBaseComponent 
            component)
        {
            component.AfterSolveInstance();
            // Folder exists → 0 * 2 + 371 = 371. Missing → 1 * 2 + 371 = 373. The multiplier 2
            // skips state 372.
            int num = (component.ScriptFolderPathExist() ? 0 : 1) * 2 + 371;
            nextState = num;
        }
        /// <summary>
        /// Ends straight away with `exitMode` 0.
        /// </summary>
        private static void ControllerCommandSecurityTreatAsSafeAttribute(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            disposing, ref Properties.RemainderFormatPtr.AddAssemblyEvidenceRemotingFieldCachedData 
            hashCode, CodeIDEBaseComponent 
            component)
        {
            exitMode = 0;
        }
        /// <summary>
        /// Completes with `false`.
        /// </summary>
        private static bool GetDirectoryRootLazyCancellation(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState)
        {
            var notNull = false;
            exitMode = 0;

            return notNull;
        }
        /// <summary>
        /// Creates a new `DateStartTan` holder and fills it with the given parameter list.
        /// </summary>
        private static void BinaryObjectStringStringSplitOptions(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref DateStartTan 
            dateStartTan, ref List<IGH_Param> 
            localRemotingServices, ref bool 
            disposed, ref int 
            unused, ref int[] 
            query, ref object 
            o, List<IGH_Param> 
            strongIdentities, bool 
            unused2, CodeIDEBaseComponent 
            component)
        {
            DateStartTan 
                dateStartTan2 = new();
            dateStartTan = dateStartTan2;
            // The holder keeps a reference to the caller's list, not a copy, so later changes to
            // `strongIdentities` show through it.
            dateStartTan.COREPATHTOOLONGCultureAwareRandomizedComparer = strongIdentities;
            // `unused2` true → 410, false → 409.
            int num = (unused2 ? 1 : 0) * 1 + 409;
            nextState = num;
        }
        /// <summary>
        /// Builds the context menu: appends the component's extra items and a separator, then
        /// counts further entries to decide whether a section is added.
        /// </summary>
        private static void NotEscapedCMSSECTIONIDCOMPATIBLEFRAMEWORKSSECTION(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref int 
            count, ref DefaultInterpolatedStringHandler 
            summand, ref object 
            machine, ref string 
            signature, ref ToolStripMenuItem 
            menuItem, ref MathSymbolgetRevision.setUsageAllowedManaged 
            environment, ref ToolStripMenuItem 
            location, ref List<Properties.getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext>.Enumerator 
            enumerator, ref Properties.getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext 
            muiDefaultString, ref PartialTrustVisibilityLevelGetObject 
            partialTrustVisibilityLevelGetObjectTypeRemotingListSize, ref bool 
            arg, CodeIDEBaseComponent 
            component, ToolStripDropDown 
            trustRegion)
        {
            component.AppendAdditionalComponentMenuItems(trustRegion);
            // The separator is added before the count is known, so it appears even when `count` is
            // 0.
            GH_DocumentObject.Menu_AppendSeparator(trustRegion);
            int itemCount = component.AnySchemeRemotingConfigInfo();
            count = itemCount;
            // `count` > 0 → 70. Zero → 69.
            int num = (count > 0 ? 1 : 0) * 1 + 69;
            nextState = num;
        }
        /// <summary>
        /// Branches on whether the component's `InitOnlyWriteAllText` member is set.
        /// </summary>
        private static void AppDomainIDopSubtraction(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> 
            fieldChangeParams, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> 
            fieldChanges, CodeIDEBaseComponent 
            component)
        {
            // Null → 375. Set → 376.
            int num = (component.InitOnlyWriteAllText == null ? 0 : 1) * 1 + 375;
            nextState = num;
        }
        /// <summary>
        /// Branches on whether the current menu entry reports itself as available.
        /// </summary>
        private static void SecurityContextSwitcherCreatorOwnerSid(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref MathSymbolgetRevision.setUsageAllowedManaged 
            environment, ref Properties.getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext 
            muiDefault, ref string 
            text, CodeIDEBaseComponent 
            component)
        {
            // Available → 0 + 16 = 16. Not available → 17.
            int num = (muiDefault.IsAvailable ? 0 : 1) * 1 + 16;
            nextState = num;
        }
        /// <summary>
        /// Branches on whether a file dialog object exists yet.
        /// </summary>
        private static string AutomationProxyAttributeThreadContextChanged(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref OpenFileDialog 
            dialog, ref string 
            value, string 
            arg, string 
            arg2)
        {
            // `dialog` null → 354. Otherwise → 353.
            int num = (dialog == null ? 1 : 0) * 1 + 353;
            nextState = num;
            string result = default;
            return result;
        }
        /// <summary>
        /// Takes the path chosen in the open-file dialog and sets `exitMode` 5 with `resumeState`
        /// 355.
        /// </summary>
        private static string GetApplicationComponentManifestReRegisterForFinalize(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref OpenFileDialog 
            dialog, ref string 
            value, string 
            arg, string 
            arg2)
        {
            // `FileName` is an empty string when the user has not picked a file, so `value` can be
            // "" but is not null.
            string fileName = dialog.FileName;
            value = fileName;
            exitMode = 5;
            resumeState = 355;
            string result = default;
            return result;
        }
        /// <summary>
        /// Gets the folder of the target path and branches on whether it exists.
        /// </summary>
        private static void setCertificateMarshalDirectiveException(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            path, ref string 
            text, ref string 
            directoryName, CodeIDEBaseComponent 
            component, string 
            content)
        {
            string directoryName2 = Path.GetDirectoryName(path);
            directoryName = directoryName2;
            int num = (Directory.Exists(directoryName) ? 1 : 0) * 1 + 183;
            nextState = num;
        }
        /// <summary>
        /// Completes with an empty string.
        /// </summary>
        private static string TKINDINTERFACEMDStreamVersion(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string[]
            paths, ref int 
            counter, ref string 
            text, string 
            throwAway)
        {
            string text2 = string.Empty;
            exitMode = 0;

            return text2;
        }
        /// <summary>
        /// Returns the `val` flag as the result of the step.
        /// </summary>
        private static bool GetManifestResourceNamesEventChannelAttribute(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref bool 
            val, ref string 
            fileName, ref string 
            a)
        {
            bool flag = val;
            exitMode = 0;
            return flag;
        }
        /// <summary>
        /// Calls the component's `DoubleTypeInfogetRelativeSearchPath` method, then sets `exitMode`
        /// 4 with `resumeState` 161.
        /// </summary>
        private static void GetFieldTypeAndNameFromXmlElementgetOffendingNumber(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref object 
            content, ref Guid 
            result, ref string 
            url, ref CodeIDEBaseComponent.SaveCompletedCLRSurrogateClassName 
            uRI, ref Exception 
            e2, ref Exception 
            e3, ref Exception 
            e4, CodeIDEBaseComponent 
            component)
        {
            component.DoubleTypeInfogetRelativeSearchPath();
            exitMode = 4;
            resumeState = 161;
        }
        /// <summary>
        /// Disposes the component-list enumerator created in
        /// `CheckSubKeyWritePermissiongetHijriAdjustment` and sets `exitMode` 4.
        /// </summary>
        private static void CompatibilitySwitchgetIsSignature(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref object 
            content, ref string 
            text, ref string 
            filePath, ref string 
            json, ref JsonDocumentOptions 
            jsonDocumentOptions, ref JsonDocument 
            jsonDocument, ref JsonElement 
            rootElement, ref JsonElement 
            instanceElement, ref Exception 
            unused, ref List<CodeIDEBaseComponent>.Enumerator 
            enumerator, CodeIDEBaseComponent 
            component)
        {
            enumerator.Dispose();
            exitMode = 4;
        }
        /// <summary>
        /// Reads the current component from the shared enumerator and branches on whether it is the
        /// same instance as the alias component.
        /// </summary>
        private static void EnabledCommonOemLinks(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref List<CodeIDEBaseComponent>.Enumerator 
            enumerator, ref CodeIDEBaseComponent 
            otherCodeIDEContainerComponent, CodeIDEBaseComponent 
            aliasCodeIDEContainerComponent)
        {
            CodeIDEBaseComponent
                otherCodeIDEContainerComponent2 = enumerator.Current;
            otherCodeIDEContainerComponent = otherCodeIDEContainerComponent2;
            // `==` here compares references, so two distinct components with identical content
            // still count as different. Same instance → 261. Different → 260.
            int num = (otherCodeIDEContainerComponent == aliasCodeIDEContainerComponent ? 1 : 0) * 1 + 260;
            nextState = num;
        }
        /// <summary>
        /// Branches on whether a file exists at `base_path`.
        /// </summary>
        private static string getFullPathProgId(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref string 
            base_path, ref string 
            text, ref Exception 
            e, ref object 
            filePath, CodeIDEBaseComponent 
            component)
        {
            // The mapping is inverted: exists → 173, missing → 174.
            int num = (File.Exists(base_path) ? 0 : 1) * 1 + 173;
            nextState = num;
            string text2 = default;
            return text2;
        }
        /// <summary>
        /// Completes with a null `Process`.
        /// </summary>
        private static Process CspKeyContainerInfoSafeViewOfFileHandle(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, ref string 
            scriptFilePath, ref object 
            filePath, ref string 
            arg, ref string 
            text, ref DefaultInterpolatedStringHandler 
            message, CodeIDEBaseComponent 
            component, string 
            query)
        {
            exitMode = 0;

            return null;
        }
        /// <summary>
        /// Calls the component's `IsInISecurityPolicyEncodable` method, then sets `exitMode` 4 with
        /// `resumeState` 164.
        /// </summary>
        private static void NoCustomMarshaluserPath(ref int 
            nextState, ref int 
            exitMode, ref int 
            resumeState, Exception 
            ex, ref object 
            content, ref Guid 
            result, ref string 
            url, ref CodeIDEBaseComponent.SaveCompletedCLRSurrogateClassName 
            uRI, ref Exception 
            e2, ref Exception 
            e3, ref Exception 
            e4, CodeIDEBaseComponent 
            component)
        {
            component.IsInISecurityPolicyEncodable();
            exitMode = 4;
            resumeState = 164;
        }
    }
}

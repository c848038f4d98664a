/*
 * Static step helpers for the partial class CodeIDEBaseComponent, a Grasshopper component with a
 * variable parameter list. Each helper takes the component and a block of shared locals by
 * reference, and does one small piece of work. That work includes restoring identity after a
 * failed step, collecting script-folder files into FileContentInfo entries, rebuilding output
 * parameters, choosing a clipping box and filtering watcher events. Each helper reports where to
 * go next through the ref ints a, b and c, and a is usually computed from a boolean as (cond ? x :
 * y) * k + base. Helpers with identical parameter lists work on the same locals, so a value
 * written by one is read by the next. The order of steps is set by whatever reads a, b and c.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using GH_IO.Serialization;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Writes only b = 0 and leaves every other ref argument as it was, so the output-parameter
        /// locals keep whatever earlier steps put there.
        /// </summary>
        private static void DeploymentFlagsByteLength(ref int a, ref int b, ref int c, ref BinaryObjectCurrentThreadActivityId d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            b = 0;
        }

        /// <summary>
        /// Shows the script name as the component's message label before signalling b = 0.
        /// </summary>
        private static void SafeSerializationManagerFileTime(ref int a, ref int b, ref int c, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence d, ref object e, CodeIDEBaseComponent f)
        {
            f.Message = f.ScriptName;
            b = 0;
        }

        private static void IDLFLAGNONEExactSpelling(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // Chooses the next step from the document: a null document gives 1 * 1 + 10 = 11, a
            // live document gives 10.
            a = (ReferenceEquals(e, null) ? 1 : 0) * 1 + 10;
        }

        private static bool XdrStringVARFLAGFRESTRICTED(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref string g, CodeIDEBaseComponent i, ref string j)
        {
            // Returns true together with the full path of the folder that contains
            // CurrencySymbolParsingInfo, so the caller receives both the enabled flag and the
            // folder in one step.
            j = Directory.GetParent(i.CurrencySymbolParsingInfo).FullName;
            bool enabled = true;
            b = 0;
            return enabled;
        }

        private static void MaxDefinedAceTypeIsolatedStorageException(ref int a, ref int b, ref int c, Exception e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IGH_Param> i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator j, ref SecurityControlPrincipalProfileOptimization k, ref IGH_Param l, ref List<IGH_Param>.Enumerator m, ref IGH_Param n, ref IGH_Param o, ref object p, bool r, CodeIDEBaseComponent q, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> s)
        {
            // Copies the optional flag from k's inner member onto the parameter before it is
            // appended to g, so the rebuilt parameter keeps the optionality of its source entry.
            l.Optional = k.StargSReadLinesIterator.IsOptional;
            var cScodesCreateWrapperOfType = g;
            (cScodesCreateWrapperOfType).Add(l);
            // MoveNext advances the shared enumerator, and because j is passed by ref the advance
            // persists for later steps. While items remain, a = 1 * -7 + 431 = 424; at the end, a
            // = 431.
            int a_ = (j.MoveNext() ? 1 : 0) * -7 + 431;
            a = a_;
        }

        private static void ThreadContextChangedgetEventHandleIntPtr(ref int a, ref int b, ref int c, Exception e, ref string f, ref List<FileContentInfo>.Enumerator g, ref FileContentInfo i, ref object j, ref string k, ref string l, ref string m, ref string n, ref string o, CodeIDEBaseComponent p)
        {
            b = 0;
        }

        /// <summary>
        /// Disabled counterpart of XdrStringVARFLAGFRESTRICTED: returns false and clears the folder
        /// output j.
        /// </summary>
        private static bool StoreOperationStageComponentgetSignatureAlgorithm(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref string g, CodeIDEBaseComponent i, ref string j)
        {
            j = null;
            bool enabled = false;
            b = 0;
            return enabled;
        }

        private static void getRankElementDecl(ref int a, ref int b, ref int c, ref ForwardRefaddFirstChanceException d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            // Wraps the component in a fresh holder object stored in d for later steps. a is 483
            // when the changed path belongs to the script watcher's files, and 482 otherwise.
            ForwardRefaddFirstChanceException g = new ForwardRefaddFirstChanceException();
            d = g;
            d.ClientSendStoreCategoryInstanceEnumeration = e;
            a = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 1 + 482;
        }

        private static BoundingBox PostconditionAddOvfUn(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            // d keeps the component's own clipping box as a fallback, and e receives the script's
            // box through the out argument. a is 131 when the script supplies a box and 132 when
            // it does not; the return value is unused, because the boxes travel through d and e.
            d = f.ClippingBox;
            a = (f.TryGetScriptClippingBox(out e) ? 0 : 1) * 1 + 131;
            return default;
        }

        private static void SequentialLayoutAssemblyDescriptionAttribute(ref int a, ref int b, ref int c, Exception e, ref string f, ref object g, ref string[] h, ref int i, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // Resets both loop counters to zero before a new scan of the script folder.
            int j_ = 0;
            i = j_;
            var cleanCache = NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription.FinalIsEvent(f);
            j = cleanCache;
            // Empties the component's file list so the scan rebuilds it from nothing instead of
            // appending to earlier entries.
            t.DTSubStringPercentDecimalDigits.Clear();
            var files = h;
            // k and h now refer to the same array of file paths, and the index l walks that array.
            k = files;
            int nn_ = 0;
            l = nn_;
            a = 121;
        }

        private static void MethodCodeTypeParagraphSeparator(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Calls UNKNOWNFRestricted with true and then signals b = 0.
            d.UNKNOWNFRestricted(true);
            b = 0;
        }

        private static void SoapIdrefUnbox(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            b = 0;
        }

        private static void ReferenceMatchesDefinitionGenerate(ref int a, ref int b, ref int c, Exception e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IGH_Param> i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator j, ref SecurityControlPrincipalProfileOptimization k, ref IGH_Param l, ref List<IGH_Param>.Enumerator m, ref IGH_Param n, ref IGH_Param o, ref object p, bool r, CodeIDEBaseComponent q, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> s)
        {
            // Always continues at step 447, whatever the inputs are.
            a = 447;
        }

        private static void IVectorViewIntrospectionExtensions(ref int a, ref int b, ref int c, Exception e, ref string f, ref List<FileContentInfo>.Enumerator g, ref FileContentInfo i, ref object j, ref string k, ref string l, ref string m, ref string n, ref string o, CodeIDEBaseComponent p)
        {
            // Branches on whether the entry holds bytes: null BinaryContent gives 107, present
            // bytes give 106.
            a = (i.BinaryContent == null ? 1 : 0) * 1 + 106;
        }

        private static void ShaQueryValues(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // The component's own cleanup for the document and its process shutdown run before
            // RemovedFromDocument is called, so that call sees the component already torn down.
            d.FileGetVarCustData(e);
            d.EndAllProcess();
            d.RemovedFromDocument(e);
            b = 0;
        }

        private static void LdlocaSCheck(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty g, CodeIDEBaseComponent i)
        {
            // Continues at 357 when IsInfinityDefaultDllImportSearchPathsAttribute reports true,
            // and at 356 otherwise.
            a = (i.IsInfinityDefaultDllImportSearchPathsAttribute() ? 1 : 0) * 1 + 356;
        }

        private static void MyVideosWriteMetadata(ref int a, ref int b, ref int c, Exception e, ref object f, ref Guid g, ref string h, ref bool i, ref CodeIDEBaseComponent.setSurrogateSelectorStoreCategoryEnumeration j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
        {
            // Keeps the caught exception in k for later steps.
            var cexp_ = e;
            k = cexp_;
            // g and h hold the guid and path captured earlier by
            // getCanTransformMultipleBlocksExpandString, so these lines put the component's
            // identity back as it was before the failing step.
            n.RuntimeGuid = g;
            n.CurrencySymbolParsingInfo = h;
            // Drops the three cached values so that nothing from the failed attempt is reused.
            n.RestGetTypeForObject = null;
            n.ScriptCode = null;
            n.InternalSinkAddSerializedState = null;
            n.EndGetResponseSetMethodBody = true;
            n.Message = n.ScriptName;
            a = 161;
        }

        private static void KeyValuePairGetUIntArray(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // A null or empty CurrencySymbolParsingInfo leads to step 9; any other value leads to
            // step 8.
            a = (string.IsNullOrEmpty(d.CurrencySymbolParsingInfo) ? 1 : 0) * 1 + 8;
        }

        private static bool AddIdentitiesThreadPoolTaskScheduler(ref int a, ref int b, ref int c, Exception e, ref string f, ref object g, ref Guid h, ref int i, ref int j, ref string k, ref string l, ref DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            // Goes to 65 when setPrivateBinPathRunContinuationsAsynchronously has visible text,
            // and to 64 when it is null, empty or whitespace.
            a = (string.IsNullOrWhiteSpace(t.setPrivateBinPathRunContinuationsAsynchronously) ? 0 : 1) * 1 + 64;
            return default;
        }

        private static void FailedFindTokenByIndex(ref int a, ref int b, ref int c, ref string d, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty e, CodeIDEBaseComponent f)
        {
            // scFlag is computed before the block below clears CurrentAssemblyDecimalDigitNumber,
            // so the branch taken at the end does not depend on that reset.
            bool scFlag = CustomAttributeExtensionsAllocateDataSlot.ReferenceTypeConstraintGenitive.setSecurityEnabledCMSSECTIONIDENTRYPOINTSECTION(d);
            // The work below runs when the component's pending flag is set or when the static
            // check on d reports true.
            var dflag = f.CurrentAssemblyDecimalDigitNumber || JapaneseLunisolarCalendarTraceGuidQueryInfo.ClientWellKnownEntryWindowsCodePage.getIsGenericMethodFileTime(d);
            ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty jwtTimeInfo = null;
            e = jwtTimeInfo;
            // When the condition fails, e stays null and is passed as null to the call after the
            // block.
            if (dflag)
            {
                jwtTimeInfo = JapaneseLunisolarCalendarTraceGuidQueryInfo.ClientWellKnownEntryWindowsCodePage.LastIndexOfgetUseUserOverride(f, d);
                e = jwtTimeInfo;
                JapaneseLunisolarCalendarTraceGuidQueryInfo.ClientWellKnownEntryWindowsCodePage.getNoneChineseEra(d);
                // Clears the pending flag so the next call only repeats this work if the static
                // check on d succeeds again.
                f.CurrentAssemblyDecimalDigitNumber = false;
            }
            CustomAttributeExtensionsAllocateDataSlot.ReferenceTypeConstraintGenitive.FileInfoResultHandlerITupleInternal(f, d, f.AgentSnapshotRuntimeName, e, f.AgentSnapshotRuntimeInfo);
            // a is 415 when scFlag was true and 416 otherwise.
            a = (scFlag ? 0 : 1) * 1 + 415;
        }

        private static void MakePointerTypeSetError(ref int a, ref int b, ref int c, Exception e, ref object f, ref string g, ref string h, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // Each successful MoveNext continues at 345; the end of the list goes to 347.
            a = (o.MoveNext() ? 1 : 0) * -2 + 347;
        }

        private static void UCOMIMonikergetAppDomainInitializer(ref int a, ref int b, ref int c, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence d, ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand e, ref string f, CodeIDEBaseComponent g)
        {
            // Builds the helper object d from the component and then asks it to resolve the
            // component's text value into e.
            d = IgnorePortablePDBsInStackTracesHebrewToken.TSHEBREW.getUserNameSerObjectInfoCache(g);
            // Success goes to step 15 and failure to 0 * ... wait reversed: failure gives 1 * 2 +
            // 15 = 17, success gives 15.
            a = (d.lpValueXmlSyntaxException(g.setPrivateBinPathRunContinuationsAsynchronously, out e) ? 0 : 1) * 2 + 15;
        }

        private static void TryGetSwitchOverrideIsEqualDomainSid(ref int a, ref int b, ref int c, Exception e, ref object f, ref Guid g, ref string h, ref bool i, ref CodeIDEBaseComponent.setSurrogateSelectorStoreCategoryEnumeration j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
        {
            // A zero result from FreeHStringDeserializeMethodResponse goes to 155; any other
            // result goes to 156.
            a = (n.FreeHStringDeserializeMethodResponse() == 0 ? 0 : 1) * 1 + 155;
        }

        private static bool getDeploymentManifestBytesTypeFormat(ref int a, ref int b, ref int c, Exception e, ref object f, ref Guid g, ref string[] h, ref string i, ref int j, ref FileContentInfo k, ref Exception l, ref int m, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            // Advances the file index first, then tests it against the array length. With three
            // files, moving from 1 to 2 gives 1 * -8 + 47 = 39 (keep looping), and moving from 2
            // to 3 gives 47 (done).
            int files_ = p + 1;
            p = files_;
            a = (files_ < o.Length ? 1 : 0) * -8 + 47;
            return default;
        }

        private static bool IsFixedDateRuleIMessage(ref int a, ref int b, ref int c, Exception e, ref string f, ref object g, ref Guid h, ref int i, ref int j, ref string k, ref string l, ref DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            // A readable guid string goes to 51 and an unreadable one to 53. On failure
            // Guid.TryParse leaves h as Guid.Empty.
            int j_ = (Guid.TryParse(f, out h) ? 0 : 1) * 2 + 51;
            a = j_;
            return default;
        }

        private static bool IResourceTableMappingEntryEnumName(ref int a, ref int b, ref int c, ref BoundingBox d)
        {
            // Reports that no box is available: an empty box together with false.
            d = BoundingBox.Empty;
            b = 0;
            return false;
        }

        private static bool KeySpecOSX(ref int a, ref int b, ref int c, Exception e, ref string f, ref object g, ref Guid h, ref int i, ref int j, ref string k, ref string l, ref DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            // Static code cannot use base, so the read goes through ReadThroughBase.
            bool read = t.ReadThroughBase(s);
            b = 0;
            return read;
        }

        /// <summary>
        /// Lets the static helpers call GH_Component.Read on this instance rather than any override
        /// in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);

        private static void ColorsetCurrencyDecimalSeparator(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            // Signals b = 0 and leaves the watcher handlers untouched.
            b = 0;
        }

        private static string SoapNameInternalObjectTypeE(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid h, CodeIDEBaseComponent i)
        {
            // The guid is also written to h for later steps.
            var re = i.RuntimeGuid;
            h = re;
            // Guid.ToString() uses 8-4-4-4-12 hex groups, so splitting on '-' and taking element 0
            // returns the first eight hex digits as the short code.
            var code = h.ToString().Split('-')[0];
            b = 0;
            return code;
        }

        private static void SetParametersCreateType(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
        {
            // Marks the solution expired and asks Grasshopper to recompute; e does not affect
            // this.
            d.ExpireSolution(true);
            b = 0;
        }

        private static void SetLastAccessTimegetShadowCopyFiles(ref int a, ref int b, ref int c, Exception e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IGH_Param> i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator j, ref SecurityControlPrincipalProfileOptimization k, ref IGH_Param l, ref List<IGH_Param>.Enumerator m, ref IGH_Param n, ref IGH_Param o, ref object p, bool r, CodeIDEBaseComponent q, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> s)
        {
            // Leaves a untouched and signals b = 1 with c = 441.
            b = 1;
            c = 441;
        }

        private static void getCanTransformMultipleBlocksExpandString(ref int a, ref int b, ref int c, Exception e, ref object f, ref Guid g, ref string h, ref bool i, ref CodeIDEBaseComponent.setSurrogateSelectorStoreCategoryEnumeration j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
        {
            // Snapshots the guid, path and flag, plus a new holder built around the component, so
            // that MyVideosWriteMetadata can restore them if a later step throws.
            var re = n.RuntimeGuid;
            g = re;
            var pc = n.CurrencySymbolParsingInfo;
            h = pc;
            var kmsflag = n.getComparerTimeZone;
            i = kmsflag;
            var vn = new CodeIDEBaseComponent.setSurrogateSelectorStoreCategoryEnumeration(n);
            j = vn;
            a = 159;
        }

        private static void GetChargetNoAsyncCurrentCulture(ref int a, ref int b, ref int c, Exception e, ref object f, ref Guid g, ref string h, ref bool i, ref CodeIDEBaseComponent.setSurrogateSelectorStoreCategoryEnumeration j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
        {
            b = 0;
        }

        private static void TraceGuidQueryProcessPoprefpopipopref(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
        {
            // d receives the component's current value before the comparison.
            var ae = g.StoreAssemblyFileEnumerationAssemblyBuilderData();
            d = ae;
            // A null argument is treated as an empty string, so a missing value is compared just
            // like "" after SyncAgentResolvedAssemblyFiles has processed it.
            var source = SyncAgentResolvedAssemblyFiles(i ?? String.Empty);
            e = SyncAgentResolvedAssemblyFiles(g.DefaultAgentInstructions);
            // The two processed texts are compared ordinally: equal goes to 184, different goes to
            // 187. After this line e holds the processed default text.
            a = (string.Equals(source, e, StringComparison.Ordinal) ? 0 : 1) * 3 + 184;
        }

        private static void ListBuildergetIdentifier(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Calls SuspendRequestedSynchronizationContextNoFlow and then signals b = 0.
            d.SuspendRequestedSynchronizationContextNoFlow();
            b = 0;
        }

        private static void ActivationDatagetCachePath(ref int a, ref int b, ref int c, Exception e, ref string f, ref object g, ref string[] h, ref int i, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // Reads the whole file into memory as one byte array.
            var so = File.ReadAllBytes(m);
            r = so;
            // Records the file as a binary entry with its name, path relative to the script
            // folder, and last write time in UTC. The UTC time is what
            // FileSystemEnumerableIteratorsetDigestAlgorithm later compares against.
            t.DTSubStringPercentDecimalDigits.Add(new FileContentInfo
            {
                FileName = o,
                IsBinary = true,
                TextContent = null,
                BinaryContent = r,
                RelativePath = p,
                LastModified = File.GetLastWriteTimeUtc(m)
            });
            // Counts one more collected file, then signals b = 4 with c = 120.
            var jan = i + 1;
            i = jan;
            b = 4;
            c = 120;
        }

        private static void BindingFlagsOriginPort(ref int a, ref int b, ref int c, ref BinaryObjectCurrentThreadActivityId d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // e refers to the component's output parameter list.
            e = m.Params.Output;
            // f records whether the output count already matches the count in d's list; the
            // counter g starts at 0 for the walk that follows.
            f = e.Count == d.SearchForChildByTagSetPermission.Count;
            g = 0;
            a = 455;
        }

        /// <summary>
        /// Returns false and signals b = 0.
        /// </summary>
        private static bool AssertionAsError(ref int a, ref int b, ref int c)
        {
            b = 0;
            return false;
        }

        private static void StringToLongAuditRuleType(ref int a, ref int b, ref int c, ref string d, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty e, CodeIDEBaseComponent f)
        {
            // Stores the script folder path in d, then calls ArraySingleStringBreak before the
            // flag check.
            var ce = f.GetScriptFolderPath();
            d = ce;
            f.ArraySingleStringBreak();
            // Continues at 414 when the flag check is true and at 413 otherwise.
            a = (f.IsInfinityDefaultDllImportSearchPathsAttribute() ? 1 : 0) * 1 + 413;
        }

        private static void FileSystemEnumerableIteratorsetDigestAlgorithm(ref int a, ref int b, ref int c, Exception e, ref string f, ref List<FileContentInfo>.Enumerator g, ref FileContentInfo i, ref object j, ref string k, ref string l, ref string m, ref string n, ref string o, CodeIDEBaseComponent p)
        {
            // When the file on disk is newer than the stored timestamp, a = 1 * 16 + 91 = 107;
            // otherwise a = 91.
            a = (File.GetLastWriteTimeUtc(l) > i.LastModified ? 1 : 0) * 16 + 91;
        }

        /// <summary>
        /// Signals b = 0 only.
        /// </summary>
        private static void RemoveAccessRuleAllsetCursorSize(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty g, CodeIDEBaseComponent i)
        {
            b = 0;
        }

        private static bool GetComInterfaceForObjectAssemblyDelaySignAttribute(ref int a, ref int b, ref int c, Exception e, ref string f, ref object g, ref Guid h, ref int i, ref int j, ref string k, ref string l, ref DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            // getHostContextMethodImplAttributes runs before the base read, so its effects are in
            // place when the stored data is loaded.
            t.getHostContextMethodImplAttributes();
            bool read = t.ReadThroughBase(s);
            b = 0;
            return read;
        }

        private static void DriveInfogetVersionCompatibility(ref int a, ref int b, ref int c, Exception e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IGH_Param> i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator j, ref SecurityControlPrincipalProfileOptimization k, ref IGH_Param l, ref List<IGH_Param>.Enumerator m, ref IGH_Param n, ref IGH_Param o, ref object p, bool r, CodeIDEBaseComponent q, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> s)
        {
            // Releases the entry enumerator once the walk is over, then signals b = 3.
            j.Dispose();
            b = 3;
        }

        private static void IsIngetRequestedExecutionLevel(ref int a, ref int b, ref int c, ref ForwardRefaddFirstChanceException d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            b = 0;
        }

        /// <summary>
        /// Always returns true with b = 0.
        /// </summary>
        private static bool GetEnumeratorgetAreAccessRulesCanonical(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            bool enabled = true;
            b = 0;
            return enabled;
        }

        private static void PropertyTypegetCompany(ref int a, ref int b, ref int c, Exception e, GH_DocumentContext f, CodeIDEBaseComponent g, GH_Document h)
        {
            // An existing script folder goes to 369; a missing folder goes to 371.
            a = (g.ScriptFolderPathExist() ? 0 : 1) * 2 + 369;
        }

        private static void PrimaryInteropAssemblyAttributeIsValueFaulted(ref int a, ref int b, ref int c, Exception e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IGH_Param> i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator j, ref SecurityControlPrincipalProfileOptimization k, ref IGH_Param l, ref List<IGH_Param>.Enumerator m, ref IGH_Param n, ref IGH_Param o, ref object p, bool r, CodeIDEBaseComponent q, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> s)
        {
            // The List enumerator is a struct, so later steps must keep advancing this same ref
            // copy in m; a copy would restart or lose its position.
            var it = i.GetEnumerator();
            m = it;
            a = 442;
        }

        private static void ReadBooleansetRNG(ref int a, ref int b, ref int c, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence d, ref object e, CodeIDEBaseComponent f)
        {
            // Hands d to the component first; the path test that follows reads the component's
            // CurrencySymbolParsingInfo afterwards.
            f.IBindableIterablegetConfigurationFile(d);
            // An empty path goes to 405 and a set path goes to 402.
            a = (string.IsNullOrEmpty(f.CurrencySymbolParsingInfo) ? 1 : 0) * 3 + 402;
        }

        /// <summary>
        /// Returns false and signals b = 0.
        /// </summary>
        private static bool RegistryAccessRuleLineNumberInfo(ref int a, ref int b, ref int c)
        {
            b = 0;
            return false;
        }

        private static List<CodeIDEBaseComponent> cScodesCreateWrapperOfType(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            // A live document goes to 148 and a null document to 147. The returned list is unused,
            // since results travel through the ref arguments.
            a = (ReferenceEquals(e, null) ? 0 : 1) * 1 + 147;
            return default;
        }

        private static void ICustomFormattergetStart(ref int a, ref int b, ref int c, Exception e, ref List<CodeIDEBaseComponent> f, ref List<CodeIDEBaseComponent>.Enumerator g, ref CodeIDEBaseComponent i, ref string j, CodeIDEBaseComponent k)
        {
            // Each further component goes to 307; the end of the list goes to 310.
            a = (g.MoveNext() ? 1 : 0) * -3 + 310;
        }

        private static void IsLayoutSequentialUnsafeQueueNativeOverlapped(ref int a, ref int b, ref int c, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, CodeIDEBaseComponent f)
        {
            // A non-null list goes to 419 and a null list to 418.
            a = (ReferenceEquals(f.getCompressedStackEnumApplicationPrivateFiles, null) ? 0 : 1) * 1 + 418;
        }

        private static void getPercentGroupSeparatorInsertLineBreaks(ref int a, ref int b, ref int c, Exception e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<IGH_Param> i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator j, ref SecurityControlPrincipalProfileOptimization k, ref IGH_Param l, ref List<IGH_Param>.Enumerator m, ref IGH_Param n, ref IGH_Param o, ref object p, bool r, CodeIDEBaseComponent q, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> s)
        {
            // Leaves a untouched and signals b = 1 with c = 450.
            b = 1;
            c = 450;
        }

        private static bool IsAsyncWdiContext(ref int a, ref int b, ref int c, Exception e, ref bool f, ref string g, ref string h)
        {
            // Returns the flag it was given, unchanged, and signals b = 0.
            var kms = f;
            b = 0;
            return kms;
        }
    }

}

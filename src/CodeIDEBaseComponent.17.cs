/*
 * Carries out single steps of the larger routines of a Grasshopper script component: it updates
 * parameters, reads, writes and resolves script files, handles file-watcher events, and resets or
 * restarts the component's script and processes. Each static helper works on the component passed
 * as self and on locals passed by ref, so values written in one step are still there for the next.
 * Most helpers end by writing a step number into one of their three ref counters, and that number
 * picks which step follows. A boolean test scaled by a factor and added to a base turns one
 * condition into a choice between two step numbers. Helpers that return bool, string or Process
 * mostly return the type's default, and their real results are the ref values they set.
 */
using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Runtime;
using GH_IO.Serialization;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Registers param3 as an output of self, then branches on the result. RegisterOutputParam
        /// returning true sets the next step to 447, and false sets it to 446.
        /// </summary>
        private static void ActivityIdCspKeyContainerInfo(ref int _steps_q, ref int _steps_q74, ref int _steps_q75, Exception _traceback_, ref List<IGH_Param> allParams, ref List<IGH_Param> InputParameters, ref List<IGH_Param> OutputParameters, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator _enumerator, ref SecurityControlPrincipalProfileOptimization param, ref IGH_Param new_out, ref List<IGH_Param>.Enumerator _enumerator3, ref IGH_Param param2, ref IGH_Param param3, ref object args, bool bake, CodeIDEBaseComponent self, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> temp)
        {
            _steps_q = (self.Params.RegisterOutputParam(param3) ? 1 : 0) * 1 + 446;
        }

        /// <summary>
        /// Asks self to draw the script's viewport wires. The next step is 141 when
        /// TryDrawScriptViewportWires reports success, otherwise 140.
        /// </summary>
        private static void UseSpacesInDayNamesDynamicPartitionerForIEnumerable(ref int _steps_q96, ref int _steps_q97, ref int _steps_q98, CodeIDEBaseComponent self, IGH_PreviewArgs args)
        {
            _steps_q96 = (self.TryDrawScriptViewportWires(args) ? 1 : 0) * 1 + 140;
        }

        /// <summary>
        /// Branches on the bake flag alone: a non-bake call continues at 463 and a bake call at
        /// 462.
        /// </summary>
        private static void getOEMCodePageSetBufferSize(ref int _steps_q133, ref int _steps_q134, ref int _steps_q135, ref CodeIDEBaseComponent.BinaryObjectCurrentThreadActivityId param, ref List<IGH_Param> allParams, ref bool created, ref int pointCount, ref int[] pathCounts, ref object args, List<IGH_Param> InputParameters, bool bake, CodeIDEBaseComponent self)
        {
            _steps_q133 = ((!bake) ? 1 : 0) * 1 + 462;
        }

        /// <summary>
        /// Opens the path the enumerator currently points at for reading. FileShare.ReadWrite lets
        /// the open succeed while another handle has the file open for reading or writing.
        /// FileMode.Open throws if the file does not exist, so the step number is only set after a
        /// successful open.
        /// </summary>
        private static bool getProcessArchitecturePreviousValue(ref int _steps_q152, ref int _steps_q153, ref int _steps_q154, Exception _traceback_, ref int f, ref IEnumerator<string> _enumerator1, ref FileStream file, ref bool created, CodeIDEBaseComponent self)
        {
            file = File.Open(_enumerator1.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            _steps_q152 = 235;
            return default(bool);
        }

        private static void RoaminggetServicePackMajor(ref int _steps_q31, ref int _steps_q32, ref int _steps_q33, Exception _traceback_, ref List<CodeIDEBaseComponent> secondaryVaultComponents, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent compoent, ref string scriptName, CodeIDEBaseComponent self)
        {
            _steps_q31 = 302;
        }

        /// <summary>
        /// Tests whether the working directory exists. The factor of 3 makes the step 197 when it
        /// exists and 194 when it does not.
        /// </summary>
        private static string OpenBaseKeycharBuffer(ref int _steps_q40, ref int _steps_q41, ref int _steps_q42, ref string workingDirectory, ref object args, CodeIDEBaseComponent self)
        {
            _steps_q40 = (Directory.Exists(workingDirectory) ? 1 : 0) * 3 + 194;
            return default(string);
        }

        /// <summary>
        /// Reads the whole file named by input into script, with input used as a path. The second
        /// counter gets 5 and the third 182. The returned string is always null, and the text comes
        /// back only through script.
        /// </summary>
        private static string PropertyNametask(ref int _steps_q5, ref int _steps_q6, ref int _steps_q7, Exception _traceback_, ref string input, ref string script, ref Exception exception, ref object args, CodeIDEBaseComponent self)
        {
            script = File.ReadAllText(input);
            _steps_q6 = 5;
            _steps_q7 = 182;
            return default(string);
        }

        private static bool SoapNmtokengetCallingConvention(ref int _steps_q34, ref int _steps_q35, ref int _steps_q36, Exception _traceback_, ref int created, ref IEnumerator<string> _enumerator1, ref FileStream file, ref bool created2, CodeIDEBaseComponent self)
        {
            _steps_q35 = 3;
            return default(bool);
        }

        /// <summary>
        /// Hands self to a static routine on another type and then marks the second counter as 0.
        /// </summary>
        private static void TargetMethodsUCOMIEnumerable(ref int _steps_q0, ref int _steps_q1, ref int _steps_q2, CodeIDEBaseComponent self)
        {
            IgnorePortablePDBsInStackTracesHebrewToken.TSHEBREW.setTypeNamesetContextAttributes(self);
            _steps_q1 = 0;
        }

        /// <summary>
        /// Always returns false and ignores its inputs apart from zeroing the second counter.
        /// </summary>
        private static bool SettingsNumberStyles(ref int _steps_q161, ref int _steps_q162, ref int _steps_q163)
        {
            bool result = false;
            _steps_q162 = 0;
            return result;
        }

        /// <summary>
        /// Chooses the next step from the component's getComparerTimeZone flag: 315 when it is set,
        /// 314 when it is clear.
        /// </summary>
        private static void TokenUsergetMonthNames(ref int _steps_q99, ref int _steps_q100, ref int _steps_q101, Exception _traceback_, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent self, GH_Document doc)
        {
            _steps_q99 = (self.getComparerTimeZone ? 1 : 0) * 1 + 314;
        }

        private static void ComponentGuaranteesOptionsLocalSiteString(ref int _steps_q52, ref int _steps_q53, ref int _steps_q54, CodeIDEBaseComponent self)
        {
            _steps_q53 = 0;
        }

        /// <summary>
        /// Returns an empty string whatever the arguments are.
        /// </summary>
        private static string LdelemCspProviderFlags(ref int _steps_q124, ref int _steps_q125, ref int _steps_q126, ref string[] esriClasses, ref int i, ref string field, string c)
        {
            string result = string.Empty;
            _steps_q125 = 0;
            return result;
        }

        private static void MakePointerTypeINVOCATIONFLAGSISDELEGATECTOR(ref int _steps_q125, ref int _steps_q126, ref int _steps_q127, ref string line, ref bool fileFlag, ref bool dataFlag, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty json, CodeIDEBaseComponent self)
        {
            _steps_q126 = 0;
        }

        private static void EventSourceOperationStarted(ref int _steps_q178, ref int _steps_q179, ref int _steps_q180, Exception _traceback_, ref string file, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo item, ref object args, ref string dir, ref string path, ref string json, ref string deserialisePath, ref string fullPath, CodeIDEBaseComponent self)
        {
            _steps_q178 = ((!File.Exists(json)) ? 1 : 0) * 1 + 90;
        }

        /// <summary>
        /// Maps every parameter in allParams to an int through a delegate taken from param and
        /// stores the results as pathCounts, one entry per parameter and in the same order.
        /// </summary>
        private static void NetCodeGroupIStoreBindingResultBoundVersion(ref int _steps_q18, ref int _steps_q19, ref int _steps_q20, ref CodeIDEBaseComponent.BinaryObjectCurrentThreadActivityId param, ref List<IGH_Param> allParams, ref bool created, ref int pointCount, ref int[] pathCounts, ref object args, List<IGH_Param> InputParameters, bool bake, CodeIDEBaseComponent self)
        {
            int[] array = allParams.Select(param.ObjectNamegetArgumentCount).ToArray();
            pathCounts = array;
            // The predicate is a static delegate cached on first use through ??=, so later calls
            // reuse the same instance. When no count matches it the next step is 461, and when any
            // count matches it is 460. An empty pathCounts has no matches, so it gives 461.
            _steps_q18 = ((!pathCounts.Any(CodeIDEBaseComponent.TypeLibTypeFlagsLcid.StateMachineAttributeCurrency ?? (CodeIDEBaseComponent.TypeLibTypeFlagsLcid.StateMachineAttributeCurrency = CodeIDEBaseComponent.TypeLibTypeFlagsLcid.AllowCurrencySymbolCreateSHA.FromDaysgetSourceName))) ? 1 : 0) * 1 + 460;
        }

        /// <summary>
        /// Reports whether path names an existing directory. A file at that path, or a null path,
        /// gives false.
        /// </summary>
        private static bool getPermissionStateExclusiveScheduler(ref int _steps_q57, ref int _steps_q58, ref int _steps_q59, ref string path, CodeIDEBaseComponent self)
        {
            bool result = Directory.Exists(path);
            _steps_q58 = 0;
            return result;
        }

        /// <summary>
        /// Always returns false and never reads target.
        /// </summary>
        private static bool AddTaskGetEra(ref int _steps_q42, ref int _steps_q43, ref int _steps_q44, CodeIDEBaseComponent self, CodeIDEBaseComponent target)
        {
            bool result = false;
            _steps_q43 = 0;
            return result;
        }

        /// <summary>
        /// Returns true only when target is a different component from self, using the != operator
        /// on the two references.
        /// </summary>
        private static bool getStreamingContextSystemAlarmObject(ref int _steps_q9, ref int _steps_q10, ref int _steps_q11, CodeIDEBaseComponent self, CodeIDEBaseComponent target)
        {
            bool result = self != target;
            _steps_q10 = 0;
            return result;
        }

        /// <summary>
        /// Handles a rename event by checking the file's old full path, not the new one, against
        /// the watched script files. A match continues at 488 and no match at 487.
        /// </summary>
        private static void IsSecurityTransparentReadonly(ref int _steps_q84, ref int _steps_q85, ref int _steps_q86, ref XNameReadAllText _disposer, CodeIDEBaseComponent self, RenamedEventArgs e)
        {
            _steps_q84 = (self.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0) * 1 + 487;
        }

        /// <summary>
        /// Closes the main window of the object held in getHasElementTypeDescriptor, disposes it
        /// and clears the field. The field must be non-null here, because both calls dereference it
        /// before the null is written.
        /// </summary>
        private static void GetEventTokenColorMask(ref int _steps_q59, ref int _steps_q60, ref int _steps_q61, CodeIDEBaseComponent self)
        {
            self.getHasElementTypeDescriptor.CloseMainWindow();
            self.getHasElementTypeDescriptor.Dispose();
            self.getHasElementTypeDescriptor = null;
            _steps_q60 = 0;
        }

        /// <summary>
        /// Ends every process the component started and then clears getComparerTimeZone, in that
        /// order, before going on to step 368.
        /// </summary>
        private static void itemComparison(ref int _steps_q182, ref int _steps_q183, ref int _steps_q184, Exception _traceback_, GH_DocumentContext sender, CodeIDEBaseComponent self, GH_Document doccontext)
        {
            self.EndAllProcess();
            self.getComparerTimeZone = false;
            _steps_q182 = 368;
        }

        /// <summary>
        /// Advances through temp's enumerator. Another item continues at 424, and the end of the
        /// list jumps to 431.
        /// </summary>
        private static void FormattableStringFactoryReturnParameter(ref int _steps_q103, ref int _steps_q104, ref int _steps_q105, Exception _traceback_, ref List<IGH_Param> dup, ref List<IGH_Param> InputParameters, ref List<IGH_Param> allParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator _enumerator, ref SecurityControlPrincipalProfileOptimization param, ref IGH_Param param2, ref List<IGH_Param>.Enumerator _enumerator4, ref IGH_Param param3, ref IGH_Param new_param, ref object args, bool bake, CodeIDEBaseComponent self, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> temp)
        {
            _steps_q103 = _enumerator.MoveNext() ? 424 : 431;
        }

        private static void setDateSeparatorFromMilliseconds(ref int _steps_q80, ref int _steps_q81, ref int _steps_q82, ref string file, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty json, CodeIDEBaseComponent self)
        {
            _steps_q81 = 0;
        }

        /// <summary>
        /// Continues at 405 when the file named by CurrencySymbolParsingInfo exists and at 403 when
        /// it does not, using a factor of 2.
        /// </summary>
        private static void SaveInherited(ref int _steps_q135, ref int _steps_q136, ref int _steps_q137, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence _disposer, ref object args, CodeIDEBaseComponent self)
        {
            _steps_q135 = (File.Exists(self.CurrencySymbolParsingInfo) ? 1 : 0) * 2 + 403;
        }

        /// <summary>
        /// Clears the chosen file, so a caller reading file after this step sees null, and sets the
        /// counters to 3 and 396.
        /// </summary>
        private static string ReadWriteTaskIsExceptional(ref int _steps_q131, ref int _steps_q132, ref int _steps_q133, Exception _traceback_, ref OpenFileDialog dlg, ref string file, string content, string default_ext)
        {
            file = null;
            _steps_q132 = 3;
            _steps_q133 = 396;
            return default(string);
        }

        /// <summary>
        /// Draws the component's preview meshes into the viewport described by args through the
        /// standard GH_Component preview call.
        /// </summary>
        private static void getWriterSeqNumgetIsNetFxLegacySecurityPolicy(ref int _steps_q71, ref int _steps_q72, ref int _steps_q73, CodeIDEBaseComponent self, IGH_PreviewArgs args)
        {
            self.DrawViewportMeshes(args);
            _steps_q72 = 0;
        }

        private static void IChannelReceiverAuto(ref int _steps_q10, ref int _steps_q11, ref int _steps_q12, CodeIDEBaseComponent self)
        {
            self.UNKNOWNFRestricted(true);
            _steps_q11 = 0;
        }

        private static void AnnotationIsNested(ref int _steps_q76, ref int _steps_q77, ref int _steps_q78, Exception _traceback_, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent self)
        {
            _steps_q76 = 266;
        }

        /// <summary>
        /// CreateDirectory does nothing if the folder already exists and otherwise creates every
        /// missing parent. This makes the file check below run against an existing folder.
        /// </summary>
        private static void IAppDomainSetupMajor(ref int _steps_q172, ref int _steps_q173, ref int _steps_q174, Exception _traceback_, ref string path, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo item, ref object args, ref string dir, ref string file_path, ref string json, ref string deserialisePath, ref string fullPath, CodeIDEBaseComponent self)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(json));
            // The next step is 91 when the target file is still missing and 90 when it is already
            // present.
            _steps_q172 = ((!File.Exists(json)) ? 1 : 0) * 1 + 90;
        }

        /// <summary>
        /// Fetches a class name from self and stores it in className. A non-null name continues at
        /// 225 and null at 224.
        /// </summary>
        private static bool ListGetRect(ref int _steps_q0, ref int _steps_q1, ref int _steps_q2, ref string className, CodeIDEBaseComponent self)
        {
            className = self.getKeyContainerNameGetChannelKeyword();
            _steps_q0 = ((className != null) ? 1 : 0) * 1 + 224;
            return default(bool);
        }

        /// <summary>
        /// Interlocked.Increment gives each file-system event a distinct, rising number even when
        /// watcher callbacks arrive on several threads at once. The number is stored on the closure
        /// object before its action is queued, so the background task sees the value that was
        /// current for this event.
        /// </summary>
        private static void FieldAccessMaskLocalApplicationData(ref int _steps_q45, ref int _steps_q46, ref int _steps_q47, ref CodeIDEBaseComponent.ForwardRefaddFirstChanceException _, CodeIDEBaseComponent self, FileSystemEventArgs e)
        {
            _.ByRefgetIsInvalid = Interlocked.Increment(ref self.AssemblyFullNameGetSignerCertificate);
            // Runs the handler's work on the thread pool, so the watcher callback returns without
            // waiting for it.
            Task.Run(new Action(_.bufferGuidTypeInfo));
            _steps_q46 = 0;
        }

        private static void SecurityContextSourceCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION(ref int _steps_q18, ref int _steps_q19, ref int _steps_q20, Exception _traceback_, ref List<IGH_Param> dup, ref List<IGH_Param> InputParameters, ref List<IGH_Param> allParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator _enumerator, ref SecurityControlPrincipalProfileOptimization param, ref IGH_Param param2, ref List<IGH_Param>.Enumerator _enumerator4, ref IGH_Param param3, ref IGH_Param new_param, ref object args, bool bake, CodeIDEBaseComponent self, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> temp)
        {
            // Creates a new parameter from the Type held on param using its parameterless
            // constructor. The cast throws InvalidCastException if that type does not implement
            // IGH_Param. Each new instance is appended to allParams.
            param2 = (IGH_Param)Activator.CreateInstance(param.CompilationRelaxationsAttributeDomain);
            allParams.Add(param2);
            _steps_q18 = 427;
        }

        /// <summary>
        /// A false created flag sends the flow to 457, and a true one to 456.
        /// </summary>
        private static void WindowsCodePageUnk(ref int _steps_q130, ref int _steps_q131, ref int _steps_q132, ref CodeIDEBaseComponent.BinaryObjectCurrentThreadActivityId param, ref List<IGH_Param> allParams, ref bool created, ref int pointCount, ref int[] pathCounts, ref object args, List<IGH_Param> InputParameters, bool bake, CodeIDEBaseComponent self)
        {
            _steps_q130 = ((!created) ? 1 : 0) * 1 + 456;
        }

        /// <summary>
        /// Points the component at a new script identity and rebuilds its state.
        /// getComparerTimeZone is read once at entry, so the branch at the end reacts to that value
        /// and not to anything the calls in between may leave.
        /// </summary>
        private static void GetCustomPropertyCategoryMembershipData(ref int _steps_q57, ref int _steps_q58, ref int _steps_q59, CodeIDEBaseComponent self, Guid new_guid, string new_name, bool load_contents, bool clean_dir)
        {
            bool flag = self.getComparerTimeZone;
            if (flag)
            {
                // When the flag was set, FileGetVarCustData is called with null before any process
                // is ended.
                self.FileGetVarCustData(null);
            }
            self.EndAllProcess();
            self.RuntimeGuid = new_guid;
            // A null new_name is stored as an empty string, so later path and name code never sees
            // null here.
            self.CurrencySymbolParsingInfo = (new_name ?? string.Empty);
            // Clears the cached script data so that the next access sees the new identity and not
            // the old script.
            self.RestGetTypeForObject = null;
            self.ScriptCode = null;
            self.InternalSinkAddSerializedState = null;
            self.Message = self.ScriptName;
            // When contents are to be loaded, EndGetResponseSetMethodBody is held false while the
            // deserialised files are restored. It is then set to true whether or not loading
            // happened.
            if (load_contents)
            {
                self.EndGetResponseSetMethodBody = false;
                self.RestoreDeserialisedFileContent();
            }
            self.EndGetResponseSetMethodBody = true;
            // The script files are checked and the directory is handled according to clean_dir
            // only after the flag is true again.
            self.EnsureScriptFiles();
            self.MaxBinaryLengthGetFieldSigHelper(clean_dir);
            self.getHostContextMethodImplAttributes();
            // The next step is 173 when the flag was clear at entry and 172 when it was set.
            _steps_q57 = ((!flag) ? 1 : 0) * 1 + 172;
        }

        private static void opAdditionInterfaceMethods(ref int _steps_q26, ref int _steps_q27, ref int _steps_q28, Exception _traceback_, ref string path, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo item, ref object args, ref string dir, ref string file_path, ref string json, ref string deserialisePath, ref string fullPath, CodeIDEBaseComponent self)
        {
            // Sends text items to 107 and binary items to 105, using a factor of 2.
            _steps_q26 = ((!item.IsBinary) ? 1 : 0) * 2 + 105;
        }

        private static Process addEventSourceCreatedsetExternalThreading(ref int _steps_q139, ref int _steps_q140, ref int _steps_q141, ref string rawFolderName, ref object args, ref string executableName, ref string writeablePath, ref ProcessStartInfo processInfo, CodeIDEBaseComponent self, string s)
        {
            // Continues at 376 when CheckAssertionGetFieldName returns false and at 375 when it
            // returns true. The Process returned from this step is always null.
            _steps_q139 = ((!self.CheckAssertionGetFieldName()) ? 1 : 0) * 1 + 375;
            return default(Process);
        }

        private static void FirstPermissionThatFailedRequestRefuse(ref int _steps_q167, ref int _steps_q168, ref int _steps_q169, Exception _traceback_, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent self)
        {
            // Disposes the list enumerator to end the walk over other components, and puts 4 in
            // the second counter.
            _enumerator.Dispose();
            _steps_q168 = 4;
        }

        private static void setNumberDecimalDigitssetPermissionType(ref int _steps_q179, ref int _steps_q180, ref int _steps_q181, Exception _traceback_, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent self, GH_Document doc)
        {
            // Runs ArraySingleStringBreak on the current other component, then advances. Another
            // component leads back to 317 to handle it, and the end of the list leads to 320.
            other.ArraySingleStringBreak();
            _steps_q179 = (_enumerator.MoveNext() ? 1 : 0) * -3 + 320;
        }

        private static void ConverterIFormattable(ref int _steps_q163, ref int _steps_q164, ref int _steps_q165, Exception _traceback_, ref object response, ref string input, ref string model_name, ref string script, ref JsonDocumentOptions options, ref JsonDocument jsondata, ref JsonElement jcontent, ref JsonElement generated_code, ref Exception ex2, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent self)
        {
            // Clears the cached type and script code of each component in the enumeration. The
            // next step is 345 while more components remain and 347 when the list is done.
            CodeIDEBaseComponent current = _enumerator.Current;
            current.RestGetTypeForObject = null;
            current.ScriptCode = null;
            _steps_q163 = ((_enumerator.MoveNext() ? 1 : 0) * -2 + 347);
        }

        private static void VARSTATICAsDayFraction(ref int _steps_q157, ref int _steps_q158, ref int _steps_q159, Exception _traceback_, ref int file_count, ref object _converted, ref string file, ref ToolStripMenuItem menu_item, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence _disposer, ref ToolStripMenuItem clicked, ref List<NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand>.Enumerator _enumerator, ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand item, ref CodeIDEBaseComponent.VTLPSTRPlatformHelper item2, ref bool ret, CodeIDEBaseComponent self, ToolStripDropDown menu)
        {
            // Moves to the next menu command: 77 while items remain and 79 once the list is
            // exhausted.
            _steps_q157 = (_enumerator.MoveNext() ? 1 : 0) * -2 + 79;
        }

        private static void EtwManifestEventFormatRunAndCollect(ref int _steps_q11, ref int _steps_q12, ref int _steps_q13, CodeIDEBaseComponent self, GH_Document doc)
        {
            _steps_q12 = 0;
        }

        private static void NTAuthoritySidUseSpacesInDayNames(ref int _steps_q71, ref int _steps_q72, ref int _steps_q73, ref string file, ref bool new_elem, ref bool rebuild, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty json, CodeIDEBaseComponent self)
        {
            // Drops any previous json object before deciding whether to rebuild. A false rebuild
            // continues at 362 and a true one at 361.
            ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty createDefinitionContextProperty2 = null;
            json = createDefinitionContextProperty2;
            _steps_q71 = ((!rebuild) ? 1 : 0) * 1 + 361;
        }

        /// <summary>
        /// Starts a fresh enumeration over dup. The enumerator is stored through ref so the
        /// following steps keep advancing the same one.
        /// </summary>
        private static void ResolveEventHandlerIdentityReference(ref int _steps_q18, ref int _steps_q19, ref int _steps_q20, Exception _traceback_, ref List<IGH_Param> dup, ref List<IGH_Param> InputParameters, ref List<IGH_Param> allParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator _enumerator, ref SecurityControlPrincipalProfileOptimization param, ref IGH_Param param2, ref List<IGH_Param>.Enumerator _enumerator4, ref IGH_Param param3, ref IGH_Param new_param, ref object args, bool bake, CodeIDEBaseComponent self, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> temp)
        {
            _enumerator4 = dup.GetEnumerator();
            _steps_q18 = 434;
        }

        private static string BoundaryNeutralFileIOAccess(ref int _steps_q18, ref int _steps_q19, ref int _steps_q20, Exception _traceback_, ref List<string> args, ref string joined, ref object _arg0, CodeIDEBaseComponent self)
        {
            // Builds a one-character separator whose code is the XOR of two constants. The array
            // is also kept in _arg0.
            object obj = _arg0 = new char[]
            {
                unchecked((char)(54U ^ 60U))
            };
            // Joins every string in args with that separator. An empty list gives an empty string,
            // and the returned string is always null, so the result travels only in joined.
            joined = string.Join(new string((char[])obj), args);
            _steps_q19 = 4;
            _steps_q20 = 221;
            return default(string);
        }

        /// <summary>
        /// Loops over _spaces by index: while apt_n is below the length the step is 39, the loop
        /// body, and once it reaches the length it is 47.
        /// </summary>
        private static bool schedulerAddClaim(ref int _steps_q12, ref int _steps_q13, ref int _steps_q14, Exception _traceback_, ref object file_writer, ref Guid rhdoc_runtime_serial_number, ref string[] headers, ref string f_name, ref int n_files, ref CodeIDEBaseComponent.FileContentInfo item, ref Exception ex, ref int i, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription _refMspace, ref string[] _spaces, ref int apt_n, ref string raw_path, ref string span_tag, ref string script_name, ref string this_file, ref string code, ref byte[] _formations, ref Exception _e, GH_IWriter writer, CodeIDEBaseComponent self)
        {
            _steps_q12 = ((apt_n < _spaces.Length) ? 1 : 0) * -8 + 47;
            return default(bool);
        }

        private static void AddMillisecondsDSA(ref int _steps_q135, ref int _steps_q136, ref int _steps_q137, Exception _traceback_, ref string path, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator _enumerator, ref CodeIDEBaseComponent.FileContentInfo item, ref object args, ref string dir, ref string file_path, ref string json, ref string deserialisePath, ref string fullPath, CodeIDEBaseComponent self)
        {
            // Takes the item's name without its extension and builds the on-disk file name from
            // the component identifier plus the item's original extension.
            dir = Path.GetFileNameWithoutExtension(item.FileName);
            file_path = self.GetComponentIdentifier + Path.GetExtension(item.FileName);
            // For example, an identifier "c1" and FileName "run.py" give file_path "c1.py" and
            // json path\RelativePath\c1.py.
            json = Path.Combine(path, item.RelativePath, file_path);
            // Continues at 89 when the folder holding json exists and at 88 when it does not.
            _steps_q135 = ((Directory.Exists(Path.GetDirectoryName(json)) ? 1 : 0) * 1 + 88);
        }

        /// <summary>
        /// Passes the name to a static routine on another type, leaving json untouched.
        /// </summary>
        private static void setHashNameSetEnvironmentVariable(ref int _steps_q40, ref int _steps_q41, ref int _steps_q42, ref string name, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty json, CodeIDEBaseComponent self)
        {
            CustomAttributeExtensionsAllocateDataSlot.ReferenceTypeConstraintGenitive.ElementgetEncodedType(name);
            _steps_q41 = 0;
        }

        /// <summary>
        /// Resets the file count to zero before the counting steps that start at 36.
        /// </summary>
        private static bool ReservedMaskMemberEnd(ref int _steps_q18, ref int _steps_q19, ref int _steps_q20, Exception _traceback_, ref object file_writer, ref Guid rhdoc_runtime_serial_number, ref string[] headers, ref string f_name, ref int n_files, ref CodeIDEBaseComponent.FileContentInfo item, ref Exception ex, ref int i, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription _refMspace, ref string[] _spaces, ref int apt_n, ref string raw_path, ref string span_tag, ref string script_name, ref string this_file, ref string code, ref byte[] _formations, ref Exception _e, GH_IWriter writer, CodeIDEBaseComponent self)
        {
            int n_files2 = 0;
            n_files = n_files2;
            _steps_q18 = 36;
            return default(bool);
        }

        /// <summary>
        /// Extensions not found in txtExts continue at 117, and those found continue at 116.
        /// </summary>
        private static void GetDeclaredPropertyUtils(ref int _steps_q65, ref int _steps_q66, ref int _steps_q67, Exception _traceback_, ref string line, ref object _formations, ref string[] _spaces, ref int apt_n, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription _refMspace, ref string[] linespace, ref int n, ref string span_tag, ref string indicatorCom, ref string script_name, ref string this_file, ref string code, ref byte[] _formations2, ref Exception _e, CodeIDEBaseComponent self)
        {
            _steps_q65 = ((!txtExts.Contains(indicatorCom)) ? 1 : 0) * 1 + 116;
        }

        /// <summary>
        /// A missing dialog continues at 395 and an existing one at 394.
        /// </summary>
        private static string getLocalDateTimeGeneratedTypeNamePostfix(ref int _steps_q130, ref int _steps_q131, ref int _steps_q132, Exception _traceback_, ref OpenFileDialog dlg, ref string file, string content, string default_ext)
        {
            _steps_q130 = ((dlg == null) ? 1 : 0) * 1 + 394;
            return default(string);
        }

        /// <summary>
        /// Counts the components returned by HashMembershipConditionTargetFrameworkAttribute(null)
        /// that satisfy the predicate self supplies. The cast to IEnumerable selects LINQ's Count
        /// with a predicate.
        /// </summary>
        private static int INVOCATIONFLAGSRISKYMETHODParallelForEach(ref int _steps_q157, ref int _steps_q158, ref int _steps_q159, CodeIDEBaseComponent self)
        {
            int result = ((IEnumerable<CodeIDEBaseComponent>)self.HashMembershipConditionTargetFrameworkAttribute(null)).Count(self.AssemblyTitleAttributeGetResourceData);
            _steps_q158 = 0;
            return result;
        }

        /// <summary>
        /// While components remain the flow returns to 264, and when none are left it goes to 267.
        /// </summary>
        private static void removeTypeResolveUserDirectories(ref int _steps_q67, ref int _steps_q68, ref int _steps_q69, Exception _traceback_, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent other, CodeIDEBaseComponent self)
        {
            _steps_q67 = (_enumerator.MoveNext() ? 1 : 0) * -3 + 267;
        }

        /// <summary>
        /// Writes txt to ghlib_path, creating the file or overwriting it. A null txt leaves an
        /// empty file instead of throwing.
        /// </summary>
        private static void setSelfAffectingProcessMgmtSetPrincipalPolicy(ref int _steps_q164, ref int _steps_q165, ref int _steps_q166, ref string ghlib_path, ref string result_path, ref string full_path, CodeIDEBaseComponent self, string txt)
        {
            File.WriteAllText(ghlib_path, txt ?? string.Empty);
            _steps_q165 = 0;
        }

        /// <summary>
        /// Collects the components returned for a null argument and begins enumerating them. The
        /// list and enumerator are stored through ref so the following steps at 300 walk the same
        /// snapshot.
        /// </summary>
        private static void setYearMonthPatternSetLocalSymInfo(ref int _steps_q160, ref int _steps_q161, ref int _steps_q162, Exception _traceback_, ref List<CodeIDEBaseComponent> secondaryVaultComponents, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, ref CodeIDEBaseComponent self, ref string scriptName, CodeIDEBaseComponent instance)
        {
            List<CodeIDEBaseComponent> list = instance.HashMembershipConditionTargetFrameworkAttribute(null);
            secondaryVaultComponents = list;
            _enumerator = secondaryVaultComponents.GetEnumerator();
            _steps_q160 = 300;
        }

        /// <summary>
        /// Turns both json and fullPath into absolute, normalised paths, resolving relative parts
        /// against the process's current directory. GetFullPath throws on null or malformed paths,
        /// so the counters are set only after both succeed.
        /// </summary>
        private static bool DarkBlueEnumerableToBindableIterableAdapter(ref int _steps_q18, ref int _steps_q19, ref int _steps_q20, Exception _traceback_, ref bool success, ref string json, ref string fullPath)
        {
            string fullPath2 = Path.GetFullPath(json);
            json = fullPath2;
            string fullPath3 = Path.GetFullPath(fullPath);
            fullPath = fullPath3;
            _steps_q19 = 4;
            _steps_q20 = 215;
            return default(bool);
        }

        private static void FromFileTimeLocalDataStoreElement(ref int _steps_q103, ref int _steps_q104, ref int _steps_q105, Exception _traceback_, ref object response, ref string input, ref string model_name, ref string script, ref JsonDocumentOptions options, ref JsonDocument jsondata, ref JsonElement jcontent, ref JsonElement generated_code, ref Exception ex2, ref List<CodeIDEBaseComponent>.Enumerator _enumerator, CodeIDEBaseComponent self)
        {
            _steps_q104 = 5;
            _steps_q105 = 338;
        }

        /// <summary>
        /// Runs the two preparation calls on self before starting the executable. The Process
        /// returned here is the one produced by the static launcher.
        /// </summary>
        private static Process IsStateAvailableResourceExposureLevel(ref int _steps_q71, ref int _steps_q72, ref int _steps_q73, CodeIDEBaseComponent self, string exe, string args)
        {
            self.getHostContextMethodImplAttributes();
            self.OptimizeDefaultCaseGenerateReferenceKey();
            Process result = IgnorePortablePDBsInStackTracesHebrewToken.TSHEBREW.SetRootObjectAsyncProcessRequest(self, exe, args);
            _steps_q72 = 0;
            return result;
        }

        /// <summary>
        /// A null file enumerator continues at 243 and a live one at 242.
        /// </summary>
        private static bool opOnesComplementbufferSize(ref int _steps_q131, ref int _steps_q132, ref int _steps_q133, Exception _traceback_, ref int c, ref IEnumerator<string> _enumerator1, ref FileStream file, ref bool created, CodeIDEBaseComponent self)
        {
            _steps_q131 = ((_enumerator1 == null) ? 1 : 0) * 1 + 242;
            return default(bool);
        }

        private static void DecoderUTFFallbackBufferDescriptionMetadataSuiteName(ref int _steps_q18, ref int _steps_q19, ref int _steps_q20, Exception _traceback_, ref object response, ref Guid new_guid, ref string new_name, ref bool load_contents, ref CodeIDEBaseComponent.setSurrogateSelectorStoreCategoryEnumeration p, ref Exception e, ref Exception exception, ref Exception e2, CodeIDEBaseComponent self)
        {
            _steps_q19 = 5;
            _steps_q20 = 169;
        }

        /// <summary>
        /// Completes the solve on self first, then checks the script folder. A missing folder
        /// continues at 416 and an existing one at 412, using a factor of 4.
        /// </summary>
        private static void GetUpperBoundCall(ref int _steps_q16, ref int _steps_q17, ref int _steps_q18, ref string path, ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty json, CodeIDEBaseComponent self)
        {
            self.AfterSolveInstance();
            _steps_q16 = ((!self.ScriptFolderPathExist()) ? 1 : 0) * 4 + 412;
        }

        private static void LogMessageSetThrowOnRelative(ref int _steps_q11, ref int _steps_q12, ref int _steps_q13)
        {
            _steps_q12 = 0;
        }

        /// <summary>
        /// Walks linespace by index: while n is below its length the step is 114, and once n
        /// reaches the length it is 122.
        /// </summary>
        private static void MiddaySetCurrentDirectory(ref int _steps_q67, ref int _steps_q68, ref int _steps_q69, Exception _traceback_, ref string file_path, ref object _formations, ref string[] _spaces, ref int apt_n, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription _refMspace, ref string[] linespace, ref int n, ref string span_tag, ref string indicatorCom, ref string script_name, ref string this_file, ref string code, ref byte[] _formations2, ref Exception _e, CodeIDEBaseComponent self)
        {
            _steps_q67 = ((n < linespace.Length) ? 1 : 0) * -8 + 122;
        }

        /// <summary>
        /// With no object held in getHasElementTypeDescriptor the flow goes to 286, and otherwise
        /// to 285.
        /// </summary>
        private static void MetadataSectionManifestFlagsLazyHelpers(ref int _steps_q43, ref int _steps_q44, ref int _steps_q45, CodeIDEBaseComponent self)
        {
            _steps_q43 = ((self.getHasElementTypeDescriptor == null) ? 1 : 0) * 1 + 285;
        }

        /// <summary>
        /// Runs ArraySingleStringBreak on self only; the new identity arguments are not read in
        /// this step.
        /// </summary>
        private static void RunAndSavesetRead(ref int _steps_q31, ref int _steps_q32, ref int _steps_q33, CodeIDEBaseComponent self, Guid new_guid, string new_name, bool load_contents, bool clean_dir)
        {
            self.ArraySingleStringBreak();
            _steps_q32 = 0;
        }
    }
}
